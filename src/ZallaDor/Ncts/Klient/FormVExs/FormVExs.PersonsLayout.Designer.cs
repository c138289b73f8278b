using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using ZallaDor.Ncts.Common.BA;
using static ZallaDor.Ncts.Klient.Ciselniky;
using ZallaDor.Ncts.Klient.Tasks;
using ZallaDor.Ncts.Klient.ValidationAladin.FormVExs;
using ZallaDor.Ncts.Klient.ValidationAladin.Ro;

namespace ZallaDor.Ncts.Klient.FormVExs
{
    public partial class FormVExs
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        
        private void InitializeComponentPart3()
        {
            this.beRepresentativeAtLodgement_identificationNumber.TabIndex = 0;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.labelControl11);
            this.groupControl1.Controls.Add(this.gcRepresentative_status);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.teRepresentative_ContactPerson_eMailAddress);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.teRepresentative_ContactPerson_phoneNumber);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.teRepresentative_ContactPerson_name);
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Controls.Add(this.beRepresentative_identificationNumber);
            this.groupControl1.Location = new System.Drawing.Point(10, 144);
            this.groupControl1.Margin = new System.Windows.Forms.Padding(2);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(427, 163);
            this.groupControl1.TabIndex = 1;
            this.groupControl1.Text = "ZÁSTUPCE";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(7, 56);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(31, 13);
            this.labelControl11.TabIndex = 228;
            this.labelControl11.Text = "Status";
            // 
            // gcRepresentative_status
            // 
            this.gcRepresentative_status.DataSource = null;
            this.gcRepresentative_status.DisplayMember = "";
            this.gcRepresentative_status.DropDownWidth = 0;
            this.gcRepresentative_status.Location = new System.Drawing.Point(161, 54);
            this.gcRepresentative_status.Name = "gcRepresentative_status";
            this.gcRepresentative_status.Properties.AllowMouseWheel = false;
            this.gcRepresentative_status.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcRepresentative_status.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcRepresentative_status.Properties.NullText = "";
            this.gcRepresentative_status.Properties.PopupView = this.gridView3;
            this.gcRepresentative_status.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.gcRepresentative_status.SelectedValue = null;
            this.gcRepresentative_status.Size = new System.Drawing.Size(79, 20);
            this.gcRepresentative_status.TabIndex = 1;
            this.gcRepresentative_status.ValueMember = "";
            // 
            // gridView3
            // 
            this.gridView3.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView3.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView3.OptionsView.ShowAutoFilterRow = true;
            this.gridView3.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(7, 133);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(122, 13);
            this.labelControl2.TabIndex = 56;
            this.labelControl2.Text = "KONTAKTNÍ OSOBA email";
            // 
            // teRepresentative_ContactPerson_eMailAddress
            // 
            this.teRepresentative_ContactPerson_eMailAddress.EditValue = "";
            this.teRepresentative_ContactPerson_eMailAddress.Location = new System.Drawing.Point(161, 130);
            this.teRepresentative_ContactPerson_eMailAddress.Margin = new System.Windows.Forms.Padding(2);
            this.teRepresentative_ContactPerson_eMailAddress.Name = "teRepresentative_ContactPerson_eMailAddress";
            this.teRepresentative_ContactPerson_eMailAddress.Properties.MaxLength = 17;
            this.teRepresentative_ContactPerson_eMailAddress.Size = new System.Drawing.Size(262, 20);
            this.teRepresentative_ContactPerson_eMailAddress.TabIndex = 4;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(7, 108);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(132, 13);
            this.labelControl3.TabIndex = 54;
            this.labelControl3.Text = "KONTAKTNÍ OSOBA telefon";
            // 
            // teRepresentative_ContactPerson_phoneNumber
            // 
            this.teRepresentative_ContactPerson_phoneNumber.EditValue = "";
            this.teRepresentative_ContactPerson_phoneNumber.Location = new System.Drawing.Point(161, 105);
            this.teRepresentative_ContactPerson_phoneNumber.Margin = new System.Windows.Forms.Padding(2);
            this.teRepresentative_ContactPerson_phoneNumber.Name = "teRepresentative_ContactPerson_phoneNumber";
            this.teRepresentative_ContactPerson_phoneNumber.Properties.MaxLength = 17;
            this.teRepresentative_ContactPerson_phoneNumber.Size = new System.Drawing.Size(262, 20);
            this.teRepresentative_ContactPerson_phoneNumber.TabIndex = 3;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(7, 82);
            this.labelControl4.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(127, 13);
            this.labelControl4.TabIndex = 52;
            this.labelControl4.Text = "KONTAKTNÍ OSOBA jméno";
            // 
            // teRepresentative_ContactPerson_name
            // 
            this.teRepresentative_ContactPerson_name.EditValue = "";
            this.teRepresentative_ContactPerson_name.Location = new System.Drawing.Point(161, 80);
            this.teRepresentative_ContactPerson_name.Margin = new System.Windows.Forms.Padding(2);
            this.teRepresentative_ContactPerson_name.Name = "teRepresentative_ContactPerson_name";
            this.teRepresentative_ContactPerson_name.Properties.MaxLength = 17;
            this.teRepresentative_ContactPerson_name.Size = new System.Drawing.Size(262, 20);
            this.teRepresentative_ContactPerson_name.TabIndex = 2;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(7, 31);
            this.labelControl5.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(81, 13);
            this.labelControl5.TabIndex = 50;
            this.labelControl5.Text = "Identifikační číslo";
            // 
            // beRepresentative_identificationNumber
            // 
            this.beRepresentative_identificationNumber.EditValue = "";
            this.beRepresentative_identificationNumber.Location = new System.Drawing.Point(161, 29);
            this.beRepresentative_identificationNumber.Margin = new System.Windows.Forms.Padding(2);
            this.beRepresentative_identificationNumber.Name = "beRepresentative_identificationNumber";
            this.beRepresentative_identificationNumber.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.beRepresentative_identificationNumber.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.beRepresentative_identificationNumber.Properties.MaxLength = 17;
            this.beRepresentative_identificationNumber.Size = new System.Drawing.Size(175, 20);
            this.beRepresentative_identificationNumber.TabIndex = 0;
            // 
            // gcGoodsShipment_Consignment_ExitCarrier
            // 
            this.gcGoodsShipment_Consignment_ExitCarrier.Controls.Add(this.labelControl65);
            this.gcGoodsShipment_Consignment_ExitCarrier.Controls.Add(this.teDeclarant_ContactPerson_eMailAddress);
            this.gcGoodsShipment_Consignment_ExitCarrier.Controls.Add(this.labelControl66);
            this.gcGoodsShipment_Consignment_ExitCarrier.Controls.Add(this.teDeclarant_ContactPerson_phoneNumber);
            this.gcGoodsShipment_Consignment_ExitCarrier.Controls.Add(this.labelControl67);
            this.gcGoodsShipment_Consignment_ExitCarrier.Controls.Add(this.teDeclarant_ContactPerson_name);
            this.gcGoodsShipment_Consignment_ExitCarrier.Controls.Add(this.labelControl72);
            this.gcGoodsShipment_Consignment_ExitCarrier.Controls.Add(this.beDeclarant_identificationNumber);
            this.gcGoodsShipment_Consignment_ExitCarrier.Location = new System.Drawing.Point(10, 6);
            this.gcGoodsShipment_Consignment_ExitCarrier.Margin = new System.Windows.Forms.Padding(2);
            this.gcGoodsShipment_Consignment_ExitCarrier.Name = "gcGoodsShipment_Consignment_ExitCarrier";
            this.gcGoodsShipment_Consignment_ExitCarrier.Size = new System.Drawing.Size(427, 133);
            this.gcGoodsShipment_Consignment_ExitCarrier.TabIndex = 0;
            this.gcGoodsShipment_Consignment_ExitCarrier.Text = "DEKLARANT";
            // 
            // labelControl65
            // 
            this.labelControl65.Location = new System.Drawing.Point(7, 106);
            this.labelControl65.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl65.Name = "labelControl65";
            this.labelControl65.Size = new System.Drawing.Size(122, 13);
            this.labelControl65.TabIndex = 56;
            this.labelControl65.Text = "KONTAKTNÍ OSOBA email";
            // 
            // teDeclarant_ContactPerson_eMailAddress
            // 
            this.teDeclarant_ContactPerson_eMailAddress.EditValue = "";
            this.teDeclarant_ContactPerson_eMailAddress.Location = new System.Drawing.Point(161, 103);
            this.teDeclarant_ContactPerson_eMailAddress.Margin = new System.Windows.Forms.Padding(2);
            this.teDeclarant_ContactPerson_eMailAddress.Name = "teDeclarant_ContactPerson_eMailAddress";
            this.teDeclarant_ContactPerson_eMailAddress.Properties.MaxLength = 17;
            this.teDeclarant_ContactPerson_eMailAddress.Size = new System.Drawing.Size(262, 20);
            this.teDeclarant_ContactPerson_eMailAddress.TabIndex = 3;
            // 
            // labelControl66
            // 
            this.labelControl66.Location = new System.Drawing.Point(7, 81);
            this.labelControl66.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl66.Name = "labelControl66";
            this.labelControl66.Size = new System.Drawing.Size(132, 13);
            this.labelControl66.TabIndex = 54;
            this.labelControl66.Text = "KONTAKTNÍ OSOBA telefon";
            // 
            // teDeclarant_ContactPerson_phoneNumber
            // 
            this.teDeclarant_ContactPerson_phoneNumber.EditValue = "";
            this.teDeclarant_ContactPerson_phoneNumber.Location = new System.Drawing.Point(161, 78);
            this.teDeclarant_ContactPerson_phoneNumber.Margin = new System.Windows.Forms.Padding(2);
            this.teDeclarant_ContactPerson_phoneNumber.Name = "teDeclarant_ContactPerson_phoneNumber";
            this.teDeclarant_ContactPerson_phoneNumber.Properties.MaxLength = 17;
            this.teDeclarant_ContactPerson_phoneNumber.Size = new System.Drawing.Size(262, 20);
            this.teDeclarant_ContactPerson_phoneNumber.TabIndex = 2;
            // 
            // labelControl67
            // 
            this.labelControl67.Location = new System.Drawing.Point(7, 55);
            this.labelControl67.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl67.Name = "labelControl67";
            this.labelControl67.Size = new System.Drawing.Size(127, 13);
            this.labelControl67.TabIndex = 52;
            this.labelControl67.Text = "KONTAKTNÍ OSOBA jméno";
            // 
            // teDeclarant_ContactPerson_name
            // 
            this.teDeclarant_ContactPerson_name.EditValue = "";
            this.teDeclarant_ContactPerson_name.Location = new System.Drawing.Point(161, 53);
            this.teDeclarant_ContactPerson_name.Margin = new System.Windows.Forms.Padding(2);
            this.teDeclarant_ContactPerson_name.Name = "teDeclarant_ContactPerson_name";
            this.teDeclarant_ContactPerson_name.Properties.MaxLength = 17;
            this.teDeclarant_ContactPerson_name.Size = new System.Drawing.Size(262, 20);
            this.teDeclarant_ContactPerson_name.TabIndex = 1;
            // 
            // labelControl72
            // 
            this.labelControl72.Location = new System.Drawing.Point(7, 31);
            this.labelControl72.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl72.Name = "labelControl72";
            this.labelControl72.Size = new System.Drawing.Size(81, 13);
            this.labelControl72.TabIndex = 50;
            this.labelControl72.Text = "Identifikační číslo";
            // 
            // beDeclarant_identificationNumber
            // 
            this.beDeclarant_identificationNumber.EditValue = "";
            this.beDeclarant_identificationNumber.Location = new System.Drawing.Point(161, 29);
            this.beDeclarant_identificationNumber.Margin = new System.Windows.Forms.Padding(2);
            this.beDeclarant_identificationNumber.Name = "beDeclarant_identificationNumber";
            this.beDeclarant_identificationNumber.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.beDeclarant_identificationNumber.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.beDeclarant_identificationNumber.Properties.MaxLength = 17;
            this.beDeclarant_identificationNumber.Size = new System.Drawing.Size(175, 20);
            this.beDeclarant_identificationNumber.TabIndex = 0;
            // 
            // groupControl6
            // 
            this.groupControl6.Controls.Add(this.gcConsignment_Consignee_Address_country);
            this.groupControl6.Controls.Add(this.labelControl24);
            this.groupControl6.Controls.Add(this.teConsignment_Consignee_name);
            this.groupControl6.Controls.Add(this.labelControl25);
            this.groupControl6.Controls.Add(this.labelControl26);
            this.groupControl6.Controls.Add(this.teConsignment_Consignee_Address_postcode);
            this.groupControl6.Controls.Add(this.labelControl27);
            this.groupControl6.Controls.Add(this.teConsignment_Consignee_Address_city);
            this.groupControl6.Controls.Add(this.labelControl28);
            this.groupControl6.Controls.Add(this.teConsignment_Consignee_Address_streetAndNumber);
            this.groupControl6.Controls.Add(this.labelControl29);
            this.groupControl6.Controls.Add(this.beConsignment_Consignee_identificationNumber);
            this.groupControl6.Location = new System.Drawing.Point(441, 326);
            this.groupControl6.Margin = new System.Windows.Forms.Padding(2);
            this.groupControl6.Name = "groupControl6";
            this.groupControl6.Size = new System.Drawing.Size(427, 179);
            this.groupControl6.TabIndex = 5;
            this.groupControl6.Text = "PŘÍJEMCE";
            // 
            // gcConsignment_Consignee_Address_country
            // 
            this.gcConsignment_Consignee_Address_country.DataSource = null;
            this.gcConsignment_Consignee_Address_country.DisplayMember = "";
            this.gcConsignment_Consignee_Address_country.DropDownWidth = 0;
            this.gcConsignment_Consignee_Address_country.Location = new System.Drawing.Point(161, 152);
            this.gcConsignment_Consignee_Address_country.Name = "gcConsignment_Consignee_Address_country";
            this.gcConsignment_Consignee_Address_country.Properties.AllowMouseWheel = false;
            this.gcConsignment_Consignee_Address_country.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcConsignment_Consignee_Address_country.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcConsignment_Consignee_Address_country.Properties.NullText = "";
            this.gcConsignment_Consignee_Address_country.Properties.PopupView = this.gridView9;
            this.gcConsignment_Consignee_Address_country.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.gcConsignment_Consignee_Address_country.SelectedValue = null;
            this.gcConsignment_Consignee_Address_country.Size = new System.Drawing.Size(47, 20);
            this.gcConsignment_Consignee_Address_country.TabIndex = 5;
            this.gcConsignment_Consignee_Address_country.ValueMember = "";
            // 
            // gridView9
            // 
            this.gridView9.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            this.gridView9.Name = "gridView9";
            this.gridView9.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView9.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView9.OptionsView.ShowAutoFilterRow = true;
            this.gridView9.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl24
            // 
            this.labelControl24.Location = new System.Drawing.Point(7, 154);
            this.labelControl24.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(76, 13);
            this.labelControl24.TabIndex = 231;
            this.labelControl24.Text = "ADRESA - Země";
            // 
            // teConsignment_Consignee_name
            // 
            this.teConsignment_Consignee_name.EditValue = "";
            this.teConsignment_Consignee_name.Location = new System.Drawing.Point(161, 53);
            this.teConsignment_Consignee_name.Margin = new System.Windows.Forms.Padding(2);
            this.teConsignment_Consignee_name.Name = "teConsignment_Consignee_name";
            this.teConsignment_Consignee_name.Properties.MaxLength = 17;
            this.teConsignment_Consignee_name.Size = new System.Drawing.Size(262, 20);
            this.teConsignment_Consignee_name.TabIndex = 1;
            // 
            // labelControl25
            // 
            this.labelControl25.Location = new System.Drawing.Point(7, 56);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(31, 13);
            this.labelControl25.TabIndex = 228;
            this.labelControl25.Text = "Jméno";
            // 
            // labelControl26
            // 
            this.labelControl26.Location = new System.Drawing.Point(7, 130);
            this.labelControl26.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(62, 13);
            this.labelControl26.TabIndex = 56;
            this.labelControl26.Text = "ADRESA PSČ";
            // 
            // teConsignment_Consignee_Address_postcode
            // 
            this.teConsignment_Consignee_Address_postcode.EditValue = "";
            this.teConsignment_Consignee_Address_postcode.Location = new System.Drawing.Point(161, 127);
            this.teConsignment_Consignee_Address_postcode.Margin = new System.Windows.Forms.Padding(2);
            this.teConsignment_Consignee_Address_postcode.Name = "teConsignment_Consignee_Address_postcode";
            this.teConsignment_Consignee_Address_postcode.Properties.MaxLength = 17;
            this.teConsignment_Consignee_Address_postcode.Size = new System.Drawing.Size(85, 20);
            this.teConsignment_Consignee_Address_postcode.TabIndex = 4;
            // 
            // labelControl27
            // 
            this.labelControl27.Location = new System.Drawing.Point(7, 105);
            this.labelControl27.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(72, 13);
            this.labelControl27.TabIndex = 54;
            this.labelControl27.Text = "ADRESA Město";
            // 
            // teConsignment_Consignee_Address_city
            // 
            this.teConsignment_Consignee_Address_city.EditValue = "";
            this.teConsignment_Consignee_Address_city.Location = new System.Drawing.Point(161, 102);
            this.teConsignment_Consignee_Address_city.Margin = new System.Windows.Forms.Padding(2);
            this.teConsignment_Consignee_Address_city.Name = "teConsignment_Consignee_Address_city";
            this.teConsignment_Consignee_Address_city.Properties.MaxLength = 17;
            this.teConsignment_Consignee_Address_city.Size = new System.Drawing.Size(262, 20);
            this.teConsignment_Consignee_Address_city.TabIndex = 3;
            // 
            // labelControl28
            // 
            this.labelControl28.Location = new System.Drawing.Point(7, 79);
            this.labelControl28.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Size = new System.Drawing.Size(97, 13);
            this.labelControl28.TabIndex = 52;
            this.labelControl28.Text = "ADRESA Ulice a číslo";
            // 
            // teConsignment_Consignee_Address_streetAndNumber
            // 
            this.teConsignment_Consignee_Address_streetAndNumber.EditValue = "";
            this.teConsignment_Consignee_Address_streetAndNumber.Location = new System.Drawing.Point(161, 77);
            this.teConsignment_Consignee_Address_streetAndNumber.Margin = new System.Windows.Forms.Padding(2);
            this.teConsignment_Consignee_Address_streetAndNumber.Name = "teConsignment_Consignee_Address_streetAndNumber";
            this.teConsignment_Consignee_Address_streetAndNumber.Properties.MaxLength = 17;
            this.teConsignment_Consignee_Address_streetAndNumber.Size = new System.Drawing.Size(262, 20);
            this.teConsignment_Consignee_Address_streetAndNumber.TabIndex = 2;
            // 
            // labelControl29
            // 
            this.labelControl29.Location = new System.Drawing.Point(7, 31);
            this.labelControl29.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(81, 13);
            this.labelControl29.TabIndex = 50;
            this.labelControl29.Text = "Identifikační číslo";
            // 
            // beConsignment_Consignee_identificationNumber
            // 
            this.beConsignment_Consignee_identificationNumber.EditValue = "";
            this.beConsignment_Consignee_identificationNumber.Location = new System.Drawing.Point(161, 29);
            this.beConsignment_Consignee_identificationNumber.Margin = new System.Windows.Forms.Padding(2);
            this.beConsignment_Consignee_identificationNumber.Name = "beConsignment_Consignee_identificationNumber";
            this.beConsignment_Consignee_identificationNumber.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.beConsignment_Consignee_identificationNumber.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.beConsignment_Consignee_identificationNumber.Properties.MaxLength = 17;
            this.beConsignment_Consignee_identificationNumber.Size = new System.Drawing.Size(175, 20);
            this.beConsignment_Consignee_identificationNumber.TabIndex = 0;
            // 
            // groupControl5
            // 
            this.groupControl5.Controls.Add(this.gcConsignment_Consignor_Address_country);
            this.groupControl5.Controls.Add(this.labelControl23);
            this.groupControl5.Controls.Add(this.teConsignment_Consignor_name);
            this.groupControl5.Controls.Add(this.labelControl18);
            this.groupControl5.Controls.Add(this.labelControl19);
            this.groupControl5.Controls.Add(this.teConsignment_Consignor_Address_postcode);
            this.groupControl5.Controls.Add(this.labelControl20);
            this.groupControl5.Controls.Add(this.teConsignment_Consignor_Address_city);
            this.groupControl5.Controls.Add(this.labelControl21);
            this.groupControl5.Controls.Add(this.teConsignment_Consignor_Address_streetAndNumber);
            this.groupControl5.Controls.Add(this.labelControl22);
            this.groupControl5.Controls.Add(this.beConsignment_Consignor_identificationNumber);
            this.groupControl5.Location = new System.Drawing.Point(441, 144);
            this.groupControl5.Margin = new System.Windows.Forms.Padding(2);
            this.groupControl5.Name = "groupControl5";
            this.groupControl5.Size = new System.Drawing.Size(427, 179);
            this.groupControl5.TabIndex = 4;
            this.groupControl5.Text = "ODESÍLATEL";
            // 
            // gcConsignment_Consignor_Address_country
            // 
            this.gcConsignment_Consignor_Address_country.DataSource = null;
            this.gcConsignment_Consignor_Address_country.DisplayMember = "";
            this.gcConsignment_Consignor_Address_country.DropDownWidth = 0;
            this.gcConsignment_Consignor_Address_country.Location = new System.Drawing.Point(161, 151);
            this.gcConsignment_Consignor_Address_country.Name = "gcConsignment_Consignor_Address_country";
            this.gcConsignment_Consignor_Address_country.Properties.AllowMouseWheel = false;
            this.gcConsignment_Consignor_Address_country.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcConsignment_Consignor_Address_country.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcConsignment_Consignor_Address_country.Properties.NullText = "";
            this.gcConsignment_Consignor_Address_country.Properties.PopupView = this.gridView8;
            this.gcConsignment_Consignor_Address_country.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.gcConsignment_Consignor_Address_country.SelectedValue = null;
            this.gcConsignment_Consignor_Address_country.Size = new System.Drawing.Size(47, 20);
            this.gcConsignment_Consignor_Address_country.TabIndex = 5;
            this.gcConsignment_Consignor_Address_country.ValueMember = "";
            // 
            // gridView8
            // 
            this.gridView8.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            this.gridView8.Name = "gridView8";
            this.gridView8.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView8.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView8.OptionsView.ShowAutoFilterRow = true;
            this.gridView8.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl23
            // 
            this.labelControl23.Location = new System.Drawing.Point(7, 154);
            this.labelControl23.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(76, 13);
            this.labelControl23.TabIndex = 231;
            this.labelControl23.Text = "ADRESA - Země";
            // 
            // teConsignment_Consignor_name
            // 
            this.teConsignment_Consignor_name.EditValue = "";
            this.teConsignment_Consignor_name.Location = new System.Drawing.Point(161, 54);
            this.teConsignment_Consignor_name.Margin = new System.Windows.Forms.Padding(2);
            this.teConsignment_Consignor_name.Name = "teConsignment_Consignor_name";
            this.teConsignment_Consignor_name.Properties.MaxLength = 17;
            this.teConsignment_Consignor_name.Size = new System.Drawing.Size(262, 20);
            this.teConsignment_Consignor_name.TabIndex = 1;
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(7, 56);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(31, 13);
            this.labelControl18.TabIndex = 228;
            this.labelControl18.Text = "Jméno";
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(7, 130);
            this.labelControl19.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(62, 13);
            this.labelControl19.TabIndex = 56;
            this.labelControl19.Text = "ADRESA PSČ";
            // 
            // teConsignment_Consignor_Address_postcode
            // 
            this.teConsignment_Consignor_Address_postcode.EditValue = "";
            this.teConsignment_Consignor_Address_postcode.Location = new System.Drawing.Point(161, 127);
            this.teConsignment_Consignor_Address_postcode.Margin = new System.Windows.Forms.Padding(2);
            this.teConsignment_Consignor_Address_postcode.Name = "teConsignment_Consignor_Address_postcode";
            this.teConsignment_Consignor_Address_postcode.Properties.MaxLength = 17;
            this.teConsignment_Consignor_Address_postcode.Size = new System.Drawing.Size(85, 20);
            this.teConsignment_Consignor_Address_postcode.TabIndex = 4;
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(7, 105);
            this.labelControl20.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(72, 13);
            this.labelControl20.TabIndex = 54;
            this.labelControl20.Text = "ADRESA Město";
            // 
            // teConsignment_Consignor_Address_city
            // 
            this.teConsignment_Consignor_Address_city.EditValue = "";
            this.teConsignment_Consignor_Address_city.Location = new System.Drawing.Point(161, 102);
            this.teConsignment_Consignor_Address_city.Margin = new System.Windows.Forms.Padding(2);
            this.teConsignment_Consignor_Address_city.Name = "teConsignment_Consignor_Address_city";
            this.teConsignment_Consignor_Address_city.Properties.MaxLength = 17;
            this.teConsignment_Consignor_Address_city.Size = new System.Drawing.Size(262, 20);
            this.teConsignment_Consignor_Address_city.TabIndex = 3;
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(7, 79);
            this.labelControl21.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(97, 13);
            this.labelControl21.TabIndex = 52;
            this.labelControl21.Text = "ADRESA Ulice a číslo";
            // 
            // teConsignment_Consignor_Address_streetAndNumber
            // 
            this.teConsignment_Consignor_Address_streetAndNumber.EditValue = "";
            this.teConsignment_Consignor_Address_streetAndNumber.Location = new System.Drawing.Point(161, 77);
            this.teConsignment_Consignor_Address_streetAndNumber.Margin = new System.Windows.Forms.Padding(2);
            this.teConsignment_Consignor_Address_streetAndNumber.Name = "teConsignment_Consignor_Address_streetAndNumber";
            this.teConsignment_Consignor_Address_streetAndNumber.Properties.MaxLength = 17;
            this.teConsignment_Consignor_Address_streetAndNumber.Size = new System.Drawing.Size(262, 20);
            this.teConsignment_Consignor_Address_streetAndNumber.TabIndex = 2;
            // 
            // labelControl22
            // 
            this.labelControl22.Location = new System.Drawing.Point(7, 31);
            this.labelControl22.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(81, 13);
            this.labelControl22.TabIndex = 50;
            this.labelControl22.Text = "Identifikační číslo";
            // 
            // beConsignment_Consignor_identificationNumber
            // 
            this.beConsignment_Consignor_identificationNumber.EditValue = "";
            this.beConsignment_Consignor_identificationNumber.Location = new System.Drawing.Point(161, 29);
            this.beConsignment_Consignor_identificationNumber.Margin = new System.Windows.Forms.Padding(2);
            this.beConsignment_Consignor_identificationNumber.Name = "beConsignment_Consignor_identificationNumber";
            this.beConsignment_Consignor_identificationNumber.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.beConsignment_Consignor_identificationNumber.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.beConsignment_Consignor_identificationNumber.Properties.MaxLength = 17;
            this.beConsignment_Consignor_identificationNumber.Size = new System.Drawing.Size(175, 20);
            this.beConsignment_Consignor_identificationNumber.TabIndex = 0;
            // 
            // groupControl4
            // 
            this.groupControl4.Controls.Add(this.labelControl14);
            this.groupControl4.Controls.Add(this.teConsignment_Carrier_ContactPerson_eMailAddress);
            this.groupControl4.Controls.Add(this.labelControl15);
            this.groupControl4.Controls.Add(this.teConsignment_Carrier_ContactPerson_phoneNumber);
            this.groupControl4.Controls.Add(this.labelControl16);
            this.groupControl4.Controls.Add(this.teConsignment_Carrier_ContactPerson_name);
            this.groupControl4.Controls.Add(this.labelControl17);
            this.groupControl4.Controls.Add(this.beConsignment_Carrier_identificationNumber);
            this.groupControl4.Location = new System.Drawing.Point(441, 6);
            this.groupControl4.Margin = new System.Windows.Forms.Padding(2);
            this.groupControl4.Name = "groupControl4";
            this.groupControl4.Size = new System.Drawing.Size(427, 133);
            this.groupControl4.TabIndex = 3;
            this.groupControl4.Text = "DOPRAVCE";
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(7, 105);
            this.labelControl14.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(122, 13);
            this.labelControl14.TabIndex = 56;
            this.labelControl14.Text = "KONTAKTNÍ OSOBA email";
            // 
            // teConsignment_Carrier_ContactPerson_eMailAddress
            // 
            this.teConsignment_Carrier_ContactPerson_eMailAddress.EditValue = "";
            this.teConsignment_Carrier_ContactPerson_eMailAddress.Location = new System.Drawing.Point(161, 102);
            this.teConsignment_Carrier_ContactPerson_eMailAddress.Margin = new System.Windows.Forms.Padding(2);
            this.teConsignment_Carrier_ContactPerson_eMailAddress.Name = "teConsignment_Carrier_ContactPerson_eMailAddress";
            this.teConsignment_Carrier_ContactPerson_eMailAddress.Properties.MaxLength = 17;
            this.teConsignment_Carrier_ContactPerson_eMailAddress.Size = new System.Drawing.Size(262, 20);
            this.teConsignment_Carrier_ContactPerson_eMailAddress.TabIndex = 3;
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(7, 80);
            this.labelControl15.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(132, 13);
            this.labelControl15.TabIndex = 54;
            this.labelControl15.Text = "KONTAKTNÍ OSOBA telefon";
            // 
            // teConsignment_Carrier_ContactPerson_phoneNumber
            // 
            this.teConsignment_Carrier_ContactPerson_phoneNumber.EditValue = "";
            this.teConsignment_Carrier_ContactPerson_phoneNumber.Location = new System.Drawing.Point(161, 78);
            this.teConsignment_Carrier_ContactPerson_phoneNumber.Margin = new System.Windows.Forms.Padding(2);
            this.teConsignment_Carrier_ContactPerson_phoneNumber.Name = "teConsignment_Carrier_ContactPerson_phoneNumber";
            this.teConsignment_Carrier_ContactPerson_phoneNumber.Properties.MaxLength = 17;
            this.teConsignment_Carrier_ContactPerson_phoneNumber.Size = new System.Drawing.Size(262, 20);
            this.teConsignment_Carrier_ContactPerson_phoneNumber.TabIndex = 2;
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(7, 55);
            this.labelControl16.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(127, 13);
            this.labelControl16.TabIndex = 52;
            this.labelControl16.Text = "KONTAKTNÍ OSOBA jméno";
            // 
            // teConsignment_Carrier_ContactPerson_name
            // 
            this.teConsignment_Carrier_ContactPerson_name.EditValue = "";
            this.teConsignment_Carrier_ContactPerson_name.Location = new System.Drawing.Point(161, 53);
            this.teConsignment_Carrier_ContactPerson_name.Margin = new System.Windows.Forms.Padding(2);
            this.teConsignment_Carrier_ContactPerson_name.Name = "teConsignment_Carrier_ContactPerson_name";
            this.teConsignment_Carrier_ContactPerson_name.Properties.MaxLength = 17;
            this.teConsignment_Carrier_ContactPerson_name.Size = new System.Drawing.Size(262, 20);
            this.teConsignment_Carrier_ContactPerson_name.TabIndex = 1;
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(7, 31);
            this.labelControl17.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(81, 13);
            this.labelControl17.TabIndex = 50;
            this.labelControl17.Text = "Identifikační číslo";
            // 
            // beConsignment_Carrier_identificationNumber
            // 
            this.beConsignment_Carrier_identificationNumber.EditValue = "";
            this.beConsignment_Carrier_identificationNumber.Location = new System.Drawing.Point(161, 29);
            this.beConsignment_Carrier_identificationNumber.Margin = new System.Windows.Forms.Padding(2);
            this.beConsignment_Carrier_identificationNumber.Name = "beConsignment_Carrier_identificationNumber";
            this.beConsignment_Carrier_identificationNumber.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.beConsignment_Carrier_identificationNumber.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.beConsignment_Carrier_identificationNumber.Properties.MaxLength = 17;
            this.beConsignment_Carrier_identificationNumber.Size = new System.Drawing.Size(175, 20);
            this.beConsignment_Carrier_identificationNumber.TabIndex = 0;
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.pcConsignmentItem);
            this.xtraTabPage3.Controls.Add(this.btConsignmentItemDown);
            this.xtraTabPage3.Controls.Add(this.btConsignmentItemUp);
            this.xtraTabPage3.Controls.Add(this.btConsignmentItemDel);
            this.xtraTabPage3.Controls.Add(this.btConsignmentItemAdd);
            this.xtraTabPage3.Controls.Add(this.gridConsignmentItem);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(1276, 626);
            this.xtraTabPage3.Text = "ZBOŽÍ";
            // 
            // pcConsignmentItem
            // 
            this.pcConsignmentItem.Controls.Add(this.ucItemPackaging);
            this.pcConsignmentItem.Controls.Add(this.gcTransportCharges_methodOfPayment);
            this.pcConsignmentItem.Controls.Add(this.gcCommodity_cusCode);
            this.pcConsignmentItem.Controls.Add(this.labelControl44);
            this.pcConsignmentItem.Controls.Add(this.ucItemAdditionalInformation);
            this.pcConsignmentItem.Controls.Add(this.ucItemAdditionalReference);
            this.pcConsignmentItem.Controls.Add(this.ucItemSupportingDocument);
            this.pcConsignmentItem.Controls.Add(this.ucItemPreviousDocument);
            this.pcConsignmentItem.Controls.Add(this.ucItemDangerousGoods);
            this.pcConsignmentItem.Controls.Add(this.meCommodity_descriptionOfGoods);
            this.pcConsignmentItem.Controls.Add(this.labelControl100);
            this.pcConsignmentItem.Controls.Add(this.btHSCode);
            this.pcConsignmentItem.Controls.Add(this.teCommodity_CommodityCode_combinedNomenclatureCode);
            this.pcConsignmentItem.Controls.Add(this.teCommodity_CommodityCode_harmonizedSystemSubHeadingCode);
            this.pcConsignmentItem.Controls.Add(this.labelControl101);
            this.pcConsignmentItem.Controls.Add(this.ucItemAdditionalSupplyChainActor);
            this.pcConsignmentItem.Controls.Add(this.groupControl8);
            this.pcConsignmentItem.Controls.Add(this.groupControl9);
            this.pcConsignmentItem.Controls.Add(this.teCommodity_GoodsMeasure_grossMass);
            this.pcConsignmentItem.Controls.Add(this.tereferenceNumberUCR);
            this.pcConsignmentItem.Controls.Add(this.labelControl63);
            this.pcConsignmentItem.Controls.Add(this.labelControl47);
            this.pcConsignmentItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcConsignmentItem.Location = new System.Drawing.Point(0, 159);
            this.pcConsignmentItem.Name = "pcConsignmentItem";
            this.pcConsignmentItem.Size = new System.Drawing.Size(1276, 467);
            this.pcConsignmentItem.TabIndex = 1;
            // 
            // ucItemPackaging
            // 
            this.ucItemPackaging.Ciselniky = null;
            this.ucItemPackaging.Location = new System.Drawing.Point(10, 229);
            this.ucItemPackaging.Name = "ucItemPackaging";
            this.ucItemPackaging.Packaging = null;
            this.ucItemPackaging.Size = new System.Drawing.Size(428, 115);
            this.ucItemPackaging.TabIndex = 9;
            // 
            // gcTransportCharges_methodOfPayment
            // 
            this.gcTransportCharges_methodOfPayment.DataSource = null;
            this.gcTransportCharges_methodOfPayment.DisplayMember = "";
            this.gcTransportCharges_methodOfPayment.DropDownWidth = 0;
            this.gcTransportCharges_methodOfPayment.Location = new System.Drawing.Point(417, 87);
            this.gcTransportCharges_methodOfPayment.Name = "gcTransportCharges_methodOfPayment";
            this.gcTransportCharges_methodOfPayment.Properties.AllowMouseWheel = false;
            this.gcTransportCharges_methodOfPayment.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcTransportCharges_methodOfPayment.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcTransportCharges_methodOfPayment.Properties.NullText = "";
            this.gcTransportCharges_methodOfPayment.Properties.PopupView = this.gridView7;
            this.gcTransportCharges_methodOfPayment.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.gcTransportCharges_methodOfPayment.SelectedValue = null;
            this.gcTransportCharges_methodOfPayment.Size = new System.Drawing.Size(97, 20);
            this.gcTransportCharges_methodOfPayment.TabIndex = 7;
            this.gcTransportCharges_methodOfPayment.ValueMember = "";
            // 
            // gridView7
            // 
            this.gridView7.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            this.gridView7.Name = "gridView7";
            this.gridView7.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView7.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView7.OptionsView.ShowAutoFilterRow = true;
            this.gridView7.OptionsView.ShowGroupPanel = false;
            // 
            // gcCommodity_cusCode
            // 
            this.gcCommodity_cusCode.DataSource = null;
            this.gcCommodity_cusCode.DisplayMember = "";
            this.gcCommodity_cusCode.DropDownWidth = 0;
            this.gcCommodity_cusCode.Location = new System.Drawing.Point(129, 63);
            this.gcCommodity_cusCode.Name = "gcCommodity_cusCode";
            this.gcCommodity_cusCode.Properties.AllowMouseWheel = false;
            this.gcCommodity_cusCode.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcCommodity_cusCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcCommodity_cusCode.Properties.NullText = "";
            this.gcCommodity_cusCode.Properties.PopupView = this.gridView29;
            this.gcCommodity_cusCode.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.gcCommodity_cusCode.SelectedValue = null;
            this.gcCommodity_cusCode.Size = new System.Drawing.Size(97, 20);
            this.gcCommodity_cusCode.TabIndex = 5;
            this.gcCommodity_cusCode.ValueMember = "";
            // 
            // gridView29
            // 
            this.gridView29.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            this.gridView29.Name = "gridView29";
            this.gridView29.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView29.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView29.OptionsView.ShowAutoFilterRow = true;
            this.gridView29.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl44
            // 
            this.labelControl44.Location = new System.Drawing.Point(270, 90);
            this.labelControl44.Name = "labelControl44";
            this.labelControl44.Size = new System.Drawing.Size(141, 13);
            this.labelControl44.TabIndex = 443;
            this.labelControl44.Text = "PŘEPRAVNÉ \tZpůsob platby";
            // 
            // ucItemAdditionalInformation
            // 
            this.ucItemAdditionalInformation.AdditionalInformation = null;
            this.ucItemAdditionalInformation.Ciselniky = null;
            this.ucItemAdditionalInformation.Location = new System.Drawing.Point(444, 350);
            this.ucItemAdditionalInformation.Name = "ucItemAdditionalInformation";
            this.ucItemAdditionalInformation.Size = new System.Drawing.Size(428, 114);
            this.ucItemAdditionalInformation.TabIndex = 13;
            // 
            // ucItemAdditionalReference
            // 
            this.ucItemAdditionalReference.AdditionalReference = null;
            this.ucItemAdditionalReference.Ciselniky = null;
            this.ucItemAdditionalReference.Location = new System.Drawing.Point(444, 229);
            this.ucItemAdditionalReference.Name = "ucItemAdditionalReference";
            this.ucItemAdditionalReference.Size = new System.Drawing.Size(428, 115);
            this.ucItemAdditionalReference.TabIndex = 12;
            // 
            // ucItemSupportingDocument
            // 
            this.ucItemSupportingDocument.Ciselniky = null;
        }

        #endregion
    }
}
