using Devexpress = DevExpress.XtraEditors;
using System.Resources;
using System.Windows.Forms;

namespace ZallaDor.Ncts.Klient.FormDovozDU
{
    partial class FormDovozDU
    {
        private void InitializeComponentPart4()
        {
            this.gcconsignment_consignor.Controls.Add(this.teconsignment_consignor_address_street);
            this.gcconsignment_consignor.Controls.Add(this.teconsignment_consignor_address_postCode);
            this.gcconsignment_consignor.Controls.Add(this.teconsignment_consignor_address_city);
            this.gcconsignment_consignor.Controls.Add(this.teconsignment_consignor_identificationNumber);
            this.gcconsignment_consignor.Location = new System.Drawing.Point(10, 300);
            this.gcconsignment_consignor.Margin = new System.Windows.Forms.Padding(2);
            this.gcconsignment_consignor.Name = "gcconsignment_consignor";
            this.gcconsignment_consignor.Size = new System.Drawing.Size(341, 298);
            this.gcconsignment_consignor.TabIndex = 1;
            this.gcconsignment_consignor.Text = "ODESÍLATEL";
            // 
            // gcconsignment_consignor_typeOfPerson
            // 
            this.gcconsignment_consignor_typeOfPerson.DataSource = null;
            this.gcconsignment_consignor_typeOfPerson.DisplayMember = "";
            this.gcconsignment_consignor_typeOfPerson.DropDownWidth = 0;
            this.gcconsignment_consignor_typeOfPerson.Location = new System.Drawing.Point(103, 77);
            this.gcconsignment_consignor_typeOfPerson.Name = "gcconsignment_consignor_typeOfPerson";
            this.gcconsignment_consignor_typeOfPerson.Properties.AllowMouseWheel = false;
            this.gcconsignment_consignor_typeOfPerson.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcconsignment_consignor_typeOfPerson.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Clear)});
            this.gcconsignment_consignor_typeOfPerson.Properties.NullText = "";
            this.gcconsignment_consignor_typeOfPerson.Properties.PopupView = this.gridView31;
            this.gcconsignment_consignor_typeOfPerson.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.gcconsignment_consignor_typeOfPerson.SelectedValue = null;
            this.gcconsignment_consignor_typeOfPerson.Size = new System.Drawing.Size(75, 20);
            this.gcconsignment_consignor_typeOfPerson.TabIndex = 2;
            this.gcconsignment_consignor_typeOfPerson.ValueMember = "";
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
            // labelControl83
            // 
            this.labelControl83.Location = new System.Drawing.Point(9, 80);
            this.labelControl83.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl83.Name = "labelControl83";
            this.labelControl83.Size = new System.Drawing.Size(50, 13);
            this.labelControl83.TabIndex = 229;
            this.labelControl83.Text = "Typ osoby";
            // 
            // ucconsignment_consignor_communication
            // 
            this.ucconsignment_consignor_communication.Ciselniky = null;
            this.ucconsignment_consignor_communication.Communication = null;
            this.ucconsignment_consignor_communication.Location = new System.Drawing.Point(5, 201);
            this.ucconsignment_consignor_communication.Margin = new System.Windows.Forms.Padding(4);
            this.ucconsignment_consignor_communication.Name = "ucconsignment_consignor_communication";
            this.ucconsignment_consignor_communication.Size = new System.Drawing.Size(325, 82);
            this.ucconsignment_consignor_communication.TabIndex = 8;
            // 
            // labelControl84
            // 
            this.labelControl84.Location = new System.Drawing.Point(8, 129);
            this.labelControl84.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl84.Name = "labelControl84";
            this.labelControl84.Size = new System.Drawing.Size(59, 13);
            this.labelControl84.TabIndex = 58;
            this.labelControl84.Text = "Číslo (domu)";
            // 
            // teconsignment_consignor_address_number
            // 
            this.teconsignment_consignor_address_number.EditValue = "";
            this.teconsignment_consignor_address_number.Location = new System.Drawing.Point(103, 126);
            this.teconsignment_consignor_address_number.Margin = new System.Windows.Forms.Padding(2);
            this.teconsignment_consignor_address_number.Name = "teconsignment_consignor_address_number";
            this.teconsignment_consignor_address_number.Properties.MaxLength = 100;
            this.teconsignment_consignor_address_number.Size = new System.Drawing.Size(75, 20);
            this.teconsignment_consignor_address_number.TabIndex = 4;
            // 
            // beconsignment_consignor_name
            // 
            this.beconsignment_consignor_name.Location = new System.Drawing.Point(103, 27);
            this.beconsignment_consignor_name.Name = "beconsignment_consignor_name";
            this.beconsignment_consignor_name.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.beconsignment_consignor_name.Properties.Tag = "Metadata_IdSubjektu";
            this.beconsignment_consignor_name.Size = new System.Drawing.Size(227, 20);
            this.beconsignment_consignor_name.TabIndex = 0;
            // 
            // gcconsignment_consignor_address_country
            // 
            this.gcconsignment_consignor_address_country.DataSource = null;
            this.gcconsignment_consignor_address_country.DisplayMember = "";
            this.gcconsignment_consignor_address_country.DropDownWidth = 0;
            this.gcconsignment_consignor_address_country.Location = new System.Drawing.Point(283, 174);
            this.gcconsignment_consignor_address_country.Name = "gcconsignment_consignor_address_country";
            this.gcconsignment_consignor_address_country.Properties.AllowMouseWheel = false;
            this.gcconsignment_consignor_address_country.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcconsignment_consignor_address_country.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Clear)});
            this.gcconsignment_consignor_address_country.Properties.NullText = "";
            this.gcconsignment_consignor_address_country.Properties.PopupView = this.gridView32;
            this.gcconsignment_consignor_address_country.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.gcconsignment_consignor_address_country.SelectedValue = null;
            this.gcconsignment_consignor_address_country.Size = new System.Drawing.Size(47, 20);
            this.gcconsignment_consignor_address_country.TabIndex = 7;
            this.gcconsignment_consignor_address_country.ValueMember = "";
            // 
            // gridView32
            // 
            this.gridView32.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView32.Name = "gridView32";
            this.gridView32.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView32.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView32.OptionsView.ShowAutoFilterRow = true;
            this.gridView32.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl85
            // 
            this.labelControl85.Location = new System.Drawing.Point(9, 152);
            this.labelControl85.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl85.Name = "labelControl85";
            this.labelControl85.Size = new System.Drawing.Size(29, 13);
            this.labelControl85.TabIndex = 50;
            this.labelControl85.Text = "Město";
            // 
            // labelControl86
            // 
            this.labelControl86.Location = new System.Drawing.Point(8, 29);
            this.labelControl86.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl86.Name = "labelControl86";
            this.labelControl86.Size = new System.Drawing.Size(31, 13);
            this.labelControl86.TabIndex = 50;
            this.labelControl86.Text = "Jméno";
            // 
            // labelControl87
            // 
            this.labelControl87.Location = new System.Drawing.Point(9, 177);
            this.labelControl87.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl87.Name = "labelControl87";
            this.labelControl87.Size = new System.Drawing.Size(19, 13);
            this.labelControl87.TabIndex = 50;
            this.labelControl87.Text = "PSČ";
            // 
            // labelControl88
            // 
            this.labelControl88.Location = new System.Drawing.Point(253, 177);
            this.labelControl88.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl88.Name = "labelControl88";
            this.labelControl88.Size = new System.Drawing.Size(26, 13);
            this.labelControl88.TabIndex = 50;
            this.labelControl88.Text = "Země";
            // 
            // labelControl89
            // 
            this.labelControl89.Location = new System.Drawing.Point(8, 54);
            this.labelControl89.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl89.Name = "labelControl89";
            this.labelControl89.Size = new System.Drawing.Size(81, 13);
            this.labelControl89.TabIndex = 50;
            this.labelControl89.Text = "Identifikační číslo";
            // 
            // labelControl90
            // 
            this.labelControl90.Location = new System.Drawing.Point(9, 105);
            this.labelControl90.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl90.Name = "labelControl90";
            this.labelControl90.Size = new System.Drawing.Size(22, 13);
            this.labelControl90.TabIndex = 50;
            this.labelControl90.Text = "Ulice";
            // 
            // teconsignment_consignor_address_street
            // 
            this.teconsignment_consignor_address_street.EditValue = "";
            this.teconsignment_consignor_address_street.Location = new System.Drawing.Point(103, 102);
            this.teconsignment_consignor_address_street.Margin = new System.Windows.Forms.Padding(2);
            this.teconsignment_consignor_address_street.Name = "teconsignment_consignor_address_street";
            this.teconsignment_consignor_address_street.Properties.MaxLength = 100;
            this.teconsignment_consignor_address_street.Size = new System.Drawing.Size(227, 20);
            this.teconsignment_consignor_address_street.TabIndex = 3;
            // 
            // teconsignment_consignor_address_postCode
            // 
            this.teconsignment_consignor_address_postCode.EditValue = "";
            this.teconsignment_consignor_address_postCode.Location = new System.Drawing.Point(103, 174);
            this.teconsignment_consignor_address_postCode.Margin = new System.Windows.Forms.Padding(2);
            this.teconsignment_consignor_address_postCode.Name = "teconsignment_consignor_address_postCode";
            this.teconsignment_consignor_address_postCode.Properties.MaxLength = 9;
            this.teconsignment_consignor_address_postCode.Size = new System.Drawing.Size(102, 20);
            this.teconsignment_consignor_address_postCode.TabIndex = 6;
            // 
            // teconsignment_consignor_address_city
            // 
            this.teconsignment_consignor_address_city.EditValue = "";
            this.teconsignment_consignor_address_city.Location = new System.Drawing.Point(103, 149);
            this.teconsignment_consignor_address_city.Margin = new System.Windows.Forms.Padding(2);
            this.teconsignment_consignor_address_city.Name = "teconsignment_consignor_address_city";
            this.teconsignment_consignor_address_city.Properties.MaxLength = 35;
            this.teconsignment_consignor_address_city.Size = new System.Drawing.Size(227, 20);
            this.teconsignment_consignor_address_city.TabIndex = 5;
            // 
            // teconsignment_consignor_identificationNumber
            // 
            this.teconsignment_consignor_identificationNumber.EditValue = "";
            this.teconsignment_consignor_identificationNumber.Location = new System.Drawing.Point(103, 52);
            this.teconsignment_consignor_identificationNumber.Margin = new System.Windows.Forms.Padding(2);
            this.teconsignment_consignor_identificationNumber.Name = "teconsignment_consignor_identificationNumber";
            this.teconsignment_consignor_identificationNumber.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.teconsignment_consignor_identificationNumber.Properties.MaxLength = 17;
            this.teconsignment_consignor_identificationNumber.Size = new System.Drawing.Size(227, 20);
            this.teconsignment_consignor_identificationNumber.TabIndex = 1;
            // 
            // gcconsignment_consignee
            // 
            this.gcconsignment_consignee.Controls.Add(this.gcconsignment_consignee_typeOfPerson);
            this.gcconsignment_consignee.Controls.Add(this.labelControl75);
            this.gcconsignment_consignee.Controls.Add(this.ucconsignment_consignee_communication);
            this.gcconsignment_consignee.Controls.Add(this.labelControl76);
            this.gcconsignment_consignee.Controls.Add(this.teconsignment_consignee_address_number);
            this.gcconsignment_consignee.Controls.Add(this.beconsignment_consignee_name);
            this.gcconsignment_consignee.Controls.Add(this.gcconsignment_consignee_address_country);
            this.gcconsignment_consignee.Controls.Add(this.labelControl77);
            this.gcconsignment_consignee.Controls.Add(this.labelControl78);
            this.gcconsignment_consignee.Controls.Add(this.labelControl79);
            this.gcconsignment_consignee.Controls.Add(this.labelControl80);
            this.gcconsignment_consignee.Controls.Add(this.labelControl81);
            this.gcconsignment_consignee.Controls.Add(this.labelControl82);
            this.gcconsignment_consignee.Controls.Add(this.teconsignment_consignee_address_street);
            this.gcconsignment_consignee.Controls.Add(this.teconsignment_consignee_address_postCode);
            this.gcconsignment_consignee.Controls.Add(this.teconsignment_consignee_address_city);
            this.gcconsignment_consignee.Controls.Add(this.teconsignment_consignee_identificationNumber);
            this.gcconsignment_consignee.Location = new System.Drawing.Point(10, 6);
            this.gcconsignment_consignee.Margin = new System.Windows.Forms.Padding(2);
            this.gcconsignment_consignee.Name = "gcconsignment_consignee";
            this.gcconsignment_consignee.Size = new System.Drawing.Size(341, 290);
            this.gcconsignment_consignee.TabIndex = 0;
            this.gcconsignment_consignee.Text = "PŘÍJEMCE";
            // 
            // gcconsignment_consignee_typeOfPerson
            // 
            this.gcconsignment_consignee_typeOfPerson.DataSource = null;
            this.gcconsignment_consignee_typeOfPerson.DisplayMember = "";
            this.gcconsignment_consignee_typeOfPerson.DropDownWidth = 0;
            this.gcconsignment_consignee_typeOfPerson.Location = new System.Drawing.Point(103, 73);
            this.gcconsignment_consignee_typeOfPerson.Name = "gcconsignment_consignee_typeOfPerson";
            this.gcconsignment_consignee_typeOfPerson.Properties.AllowMouseWheel = false;
            this.gcconsignment_consignee_typeOfPerson.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcconsignment_consignee_typeOfPerson.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Clear)});
            this.gcconsignment_consignee_typeOfPerson.Properties.NullText = "";
            this.gcconsignment_consignee_typeOfPerson.Properties.PopupView = this.gridView29;
            this.gcconsignment_consignee_typeOfPerson.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.gcconsignment_consignee_typeOfPerson.SelectedValue = null;
            this.gcconsignment_consignee_typeOfPerson.Size = new System.Drawing.Size(75, 20);
            this.gcconsignment_consignee_typeOfPerson.TabIndex = 2;
            this.gcconsignment_consignee_typeOfPerson.ValueMember = "";
            // 
            // gridView29
            // 
            this.gridView29.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView29.Name = "gridView29";
            this.gridView29.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView29.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView29.OptionsView.ShowAutoFilterRow = true;
            this.gridView29.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl75
            // 
            this.labelControl75.Location = new System.Drawing.Point(9, 76);
            this.labelControl75.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl75.Name = "labelControl75";
            this.labelControl75.Size = new System.Drawing.Size(50, 13);
            this.labelControl75.TabIndex = 229;
            this.labelControl75.Text = "Typ osoby";
            // 
            // ucconsignment_consignee_communication
            // 
            this.ucconsignment_consignee_communication.Ciselniky = null;
            this.ucconsignment_consignee_communication.Communication = null;
            this.ucconsignment_consignee_communication.Location = new System.Drawing.Point(5, 195);
            this.ucconsignment_consignee_communication.Margin = new System.Windows.Forms.Padding(4);
            this.ucconsignment_consignee_communication.Name = "ucconsignment_consignee_communication";
            this.ucconsignment_consignee_communication.Size = new System.Drawing.Size(325, 86);
            this.ucconsignment_consignee_communication.TabIndex = 8;
            // 
            // labelControl76
            // 
            this.labelControl76.Location = new System.Drawing.Point(9, 125);
            this.labelControl76.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl76.Name = "labelControl76";
            this.labelControl76.Size = new System.Drawing.Size(59, 13);
            this.labelControl76.TabIndex = 58;
            this.labelControl76.Text = "Číslo (domu)";
            // 
            // teconsignment_consignee_address_number
            // 
            this.teconsignment_consignee_address_number.EditValue = "";
            this.teconsignment_consignee_address_number.Location = new System.Drawing.Point(103, 122);
            this.teconsignment_consignee_address_number.Margin = new System.Windows.Forms.Padding(2);
            this.teconsignment_consignee_address_number.Name = "teconsignment_consignee_address_number";
            this.teconsignment_consignee_address_number.Properties.MaxLength = 100;
            this.teconsignment_consignee_address_number.Size = new System.Drawing.Size(75, 20);
            this.teconsignment_consignee_address_number.TabIndex = 4;
            // 
            // beconsignment_consignee_name
            // 
            this.beconsignment_consignee_name.Location = new System.Drawing.Point(103, 25);
            this.beconsignment_consignee_name.Name = "beconsignment_consignee_name";
            this.beconsignment_consignee_name.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.beconsignment_consignee_name.Properties.Tag = "Metadata_IdSubjektu";
            this.beconsignment_consignee_name.Size = new System.Drawing.Size(227, 20);
            this.beconsignment_consignee_name.TabIndex = 0;
            // 
            // gcconsignment_consignee_address_country
            // 
            this.gcconsignment_consignee_address_country.DataSource = null;
            this.gcconsignment_consignee_address_country.DisplayMember = "";
            this.gcconsignment_consignee_address_country.DropDownWidth = 0;
            this.gcconsignment_consignee_address_country.Location = new System.Drawing.Point(283, 169);
            this.gcconsignment_consignee_address_country.Name = "gcconsignment_consignee_address_country";
            this.gcconsignment_consignee_address_country.Properties.AllowMouseWheel = false;
            this.gcconsignment_consignee_address_country.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcconsignment_consignee_address_country.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Clear)});
            this.gcconsignment_consignee_address_country.Properties.NullText = "";
            this.gcconsignment_consignee_address_country.Properties.PopupView = this.gridView30;
            this.gcconsignment_consignee_address_country.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.gcconsignment_consignee_address_country.SelectedValue = null;
            this.gcconsignment_consignee_address_country.Size = new System.Drawing.Size(47, 20);
            this.gcconsignment_consignee_address_country.TabIndex = 7;
            this.gcconsignment_consignee_address_country.ValueMember = "";
            // 
            // gridView30
            // 
            this.gridView30.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView30.Name = "gridView30";
            this.gridView30.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView30.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView30.OptionsView.ShowAutoFilterRow = true;
            this.gridView30.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl77
            // 
            this.labelControl77.Location = new System.Drawing.Point(9, 147);
            this.labelControl77.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl77.Name = "labelControl77";
            this.labelControl77.Size = new System.Drawing.Size(29, 13);
            this.labelControl77.TabIndex = 50;
            this.labelControl77.Text = "Město";
            // 
            // labelControl78
            // 
            this.labelControl78.Location = new System.Drawing.Point(8, 29);
            this.labelControl78.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl78.Name = "labelControl78";
            this.labelControl78.Size = new System.Drawing.Size(31, 13);
            this.labelControl78.TabIndex = 50;
            this.labelControl78.Text = "Jméno";
            // 
            // labelControl79
            // 
            this.labelControl79.Location = new System.Drawing.Point(9, 172);
            this.labelControl79.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl79.Name = "labelControl79";
            this.labelControl79.Size = new System.Drawing.Size(19, 13);
            this.labelControl79.TabIndex = 50;
            this.labelControl79.Text = "PSČ";
            // 
            // labelControl80
            // 
            this.labelControl80.Location = new System.Drawing.Point(253, 172);
            this.labelControl80.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl80.Name = "labelControl80";
            this.labelControl80.Size = new System.Drawing.Size(26, 13);
            this.labelControl80.TabIndex = 50;
            this.labelControl80.Text = "Země";
            // 
            // labelControl81
            // 
            this.labelControl81.Location = new System.Drawing.Point(8, 52);
            this.labelControl81.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl81.Name = "labelControl81";
            this.labelControl81.Size = new System.Drawing.Size(81, 13);
            this.labelControl81.TabIndex = 50;
            this.labelControl81.Text = "Identifikační číslo";
            // 
            // labelControl82
            // 
            this.labelControl82.Location = new System.Drawing.Point(9, 101);
            this.labelControl82.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl82.Name = "labelControl82";
            this.labelControl82.Size = new System.Drawing.Size(22, 13);
            this.labelControl82.TabIndex = 50;
            this.labelControl82.Text = "Ulice";
            // 
            // teconsignment_consignee_address_street
            // 
            this.teconsignment_consignee_address_street.EditValue = "";
            this.teconsignment_consignee_address_street.Location = new System.Drawing.Point(103, 98);
            this.teconsignment_consignee_address_street.Margin = new System.Windows.Forms.Padding(2);
            this.teconsignment_consignee_address_street.Name = "teconsignment_consignee_address_street";
            this.teconsignment_consignee_address_street.Properties.MaxLength = 100;
            this.teconsignment_consignee_address_street.Size = new System.Drawing.Size(227, 20);
            this.teconsignment_consignee_address_street.TabIndex = 3;
            // 
            // teconsignment_consignee_address_postCode
            // 
            this.teconsignment_consignee_address_postCode.EditValue = "";
            this.teconsignment_consignee_address_postCode.Location = new System.Drawing.Point(103, 170);
            this.teconsignment_consignee_address_postCode.Margin = new System.Windows.Forms.Padding(2);
            this.teconsignment_consignee_address_postCode.Name = "teconsignment_consignee_address_postCode";
            this.teconsignment_consignee_address_postCode.Properties.MaxLength = 9;
            this.teconsignment_consignee_address_postCode.Size = new System.Drawing.Size(102, 20);
            this.teconsignment_consignee_address_postCode.TabIndex = 6;
            // 
            // teconsignment_consignee_address_city
            // 
            this.teconsignment_consignee_address_city.EditValue = "";
            this.teconsignment_consignee_address_city.Location = new System.Drawing.Point(103, 145);
            this.teconsignment_consignee_address_city.Margin = new System.Windows.Forms.Padding(2);
            this.teconsignment_consignee_address_city.Name = "teconsignment_consignee_address_city";
            this.teconsignment_consignee_address_city.Properties.MaxLength = 35;
            this.teconsignment_consignee_address_city.Size = new System.Drawing.Size(227, 20);
            this.teconsignment_consignee_address_city.TabIndex = 5;
            // 
            // teconsignment_consignee_identificationNumber
            // 
            this.teconsignment_consignee_identificationNumber.EditValue = "";
            this.teconsignment_consignee_identificationNumber.Location = new System.Drawing.Point(103, 50);
            this.teconsignment_consignee_identificationNumber.Margin = new System.Windows.Forms.Padding(2);
            this.teconsignment_consignee_identificationNumber.Name = "teconsignment_consignee_identificationNumber";
            this.teconsignment_consignee_identificationNumber.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.teconsignment_consignee_identificationNumber.Properties.MaxLength = 17;
            this.teconsignment_consignee_identificationNumber.Size = new System.Drawing.Size(227, 20);
            this.teconsignment_consignee_identificationNumber.TabIndex = 1;
            // 
            // tabItems
            // 
            this.tabItems.Controls.Add(this.btGoodsItemDown);
            this.tabItems.Controls.Add(this.btGoodsItemUp);
            this.tabItems.Controls.Add(this.btGoodsItemDel);
            this.tabItems.Controls.Add(this.btGoodsItemAdd);
            this.tabItems.Controls.Add(this.btconsignmentHouseLevelDown);
            this.tabItems.Controls.Add(this.btconsignmentHouseLevelUp);
            this.tabItems.Controls.Add(this.btconsignmentHouseLevelDel);
            this.tabItems.Controls.Add(this.btconsignmentHouseLevelAdd);
            this.tabItems.Controls.Add(this.gridGoodsItem);
            this.tabItems.Controls.Add(this.tcConsignmentHouseLevel);
            this.tabItems.Controls.Add(this.gridconsignmentHouseLevel);
            this.tabItems.Name = "tabItems";
            this.tabItems.Size = new System.Drawing.Size(1276, 586);
            this.tabItems.Text = "Zboží";
            // 
            // btGoodsItemDown
            // 
            this.btGoodsItemDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btGoodsItemDown.Enabled = false;
            this.btGoodsItemDown.Location = new System.Drawing.Point(1242, 2);
            this.btGoodsItemDown.Margin = new System.Windows.Forms.Padding(2);
            this.btGoodsItemDown.Name = "btGoodsItemDown";
            this.btGoodsItemDown.Size = new System.Drawing.Size(25, 22);
            this.btGoodsItemDown.TabIndex = 177;
            this.btGoodsItemDown.Text = "˅";
            // 
            // btGoodsItemUp
            // 
            this.btGoodsItemUp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btGoodsItemUp.Enabled = false;
            this.btGoodsItemUp.Location = new System.Drawing.Point(1217, 2);
            this.btGoodsItemUp.Margin = new System.Windows.Forms.Padding(2);
            this.btGoodsItemUp.Name = "btGoodsItemUp";
            this.btGoodsItemUp.Size = new System.Drawing.Size(24, 22);
            this.btGoodsItemUp.TabIndex = 176;
            this.btGoodsItemUp.Text = "˄";
            // 
            // btGoodsItemDel
            // 
            this.btGoodsItemDel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btGoodsItemDel.Enabled = false;
            this.btGoodsItemDel.Location = new System.Drawing.Point(1128, 2);
            this.btGoodsItemDel.Margin = new System.Windows.Forms.Padding(2);
            this.btGoodsItemDel.Name = "btGoodsItemDel";
            this.btGoodsItemDel.Size = new System.Drawing.Size(85, 22);
            this.btGoodsItemDel.TabIndex = 175;
            this.btGoodsItemDel.Text = "-";
            // 
            // btGoodsItemAdd
            // 
            this.btGoodsItemAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btGoodsItemAdd.Enabled = false;
            this.btGoodsItemAdd.Location = new System.Drawing.Point(1042, 2);
            this.btGoodsItemAdd.Margin = new System.Windows.Forms.Padding(2);
            this.btGoodsItemAdd.Name = "btGoodsItemAdd";
            this.btGoodsItemAdd.Size = new System.Drawing.Size(85, 22);
            this.btGoodsItemAdd.TabIndex = 174;
            this.btGoodsItemAdd.Text = "+";
            // 
            // btconsignmentHouseLevelDown
            // 
            this.btconsignmentHouseLevelDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btconsignmentHouseLevelDown.Location = new System.Drawing.Point(498, 2);
            this.btconsignmentHouseLevelDown.Margin = new System.Windows.Forms.Padding(2);
            this.btconsignmentHouseLevelDown.Name = "btconsignmentHouseLevelDown";
            this.btconsignmentHouseLevelDown.Size = new System.Drawing.Size(25, 22);
            this.btconsignmentHouseLevelDown.TabIndex = 173;
            this.btconsignmentHouseLevelDown.Text = "˅";
            // 
            // btconsignmentHouseLevelUp
            // 
            this.btconsignmentHouseLevelUp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btconsignmentHouseLevelUp.Location = new System.Drawing.Point(473, 2);
            this.btconsignmentHouseLevelUp.Margin = new System.Windows.Forms.Padding(2);
            this.btconsignmentHouseLevelUp.Name = "btconsignmentHouseLevelUp";
            this.btconsignmentHouseLevelUp.Size = new System.Drawing.Size(24, 22);
            this.btconsignmentHouseLevelUp.TabIndex = 172;
            this.btconsignmentHouseLevelUp.Text = "˄";
            // 
            // btconsignmentHouseLevelDel
            // 
            this.btconsignmentHouseLevelDel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btconsignmentHouseLevelDel.Location = new System.Drawing.Point(384, 2);
            this.btconsignmentHouseLevelDel.Margin = new System.Windows.Forms.Padding(2);
            this.btconsignmentHouseLevelDel.Name = "btconsignmentHouseLevelDel";
            this.btconsignmentHouseLevelDel.Size = new System.Drawing.Size(85, 22);
            this.btconsignmentHouseLevelDel.TabIndex = 171;
            this.btconsignmentHouseLevelDel.Text = "-";
            // 
            // btconsignmentHouseLevelAdd
            // 
            this.btconsignmentHouseLevelAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btconsignmentHouseLevelAdd.Location = new System.Drawing.Point(298, 2);
            this.btconsignmentHouseLevelAdd.Margin = new System.Windows.Forms.Padding(2);
            this.btconsignmentHouseLevelAdd.Name = "btconsignmentHouseLevelAdd";
            this.btconsignmentHouseLevelAdd.Size = new System.Drawing.Size(85, 22);
            this.btconsignmentHouseLevelAdd.TabIndex = 170;
            this.btconsignmentHouseLevelAdd.Text = "+";
            // 
            // gridGoodsItem
            // 
            this.gridGoodsItem.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridGoodsItem.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridGoodsItem.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridGoodsItem.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridGoodsItem.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.gridGoodsItem.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridGoodsItem.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2);
            this.gridGoodsItem.Enabled = false;
            this.gridGoodsItem.Location = new System.Drawing.Point(537, 0);
            this.gridGoodsItem.MainView = this.gvGoodsItem;
            this.gridGoodsItem.Margin = new System.Windows.Forms.Padding(2);
            this.gridGoodsItem.Name = "gridGoodsItem";
            this.gridGoodsItem.Size = new System.Drawing.Size(740, 159);
            this.gridGoodsItem.TabIndex = 1;
            this.gridGoodsItem.TabStop = false;
            this.gridGoodsItem.UseEmbeddedNavigator = true;
            this.gridGoodsItem.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvGoodsItem});
            // 
            // gvGoodsItem
            // 
            this.gvGoodsItem.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gvGoodsItem.Appearance.HeaderPanel.Options.UseFont = true;
            this.gvGoodsItem.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gvGoodsItem.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gvGoodsItem.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gvGoodsItem.Appearance.ViewCaption.Options.UseFont = true;
            this.gvGoodsItem.Appearance.ViewCaption.Options.UseTextOptions = true;
            this.gvGoodsItem.Appearance.ViewCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gvGoodsItem.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colGoodsItemNumber,
            this.colDeclarationGoodsItemNumber,
            this.colcommodity_commodityCode_harmonizedSystemSubHeadingCode,
            this.colcommodity_commodityCode_combinedNomenclatureCode,
            this.colcommodity_descriptionOfGoods});
            this.gvGoodsItem.DetailHeight = 239;
            this.gvGoodsItem.FixedLineWidth = 1;
            this.gvGoodsItem.GridControl = this.gridGoodsItem;
            this.gvGoodsItem.Name = "gvGoodsItem";
            this.gvGoodsItem.OptionsBehavior.Editable = false;
            this.gvGoodsItem.OptionsDetail.EnableMasterViewMode = false;
            this.gvGoodsItem.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvGoodsItem.OptionsView.ShowGroupPanel = false;
            this.gvGoodsItem.OptionsView.ShowIndicator = false;
            this.gvGoodsItem.OptionsView.ShowViewCaption = true;
            this.gvGoodsItem.ViewCaption = "POLOŽKA ZÁSILKY";
            // 
            // colGoodsItemNumber
            // 
            this.colGoodsItemNumber.Caption = "Pořadové číslo";
            this.colGoodsItemNumber.FieldName = "goodsItemNumber";
            this.colGoodsItemNumber.Name = "colGoodsItemNumber";
            this.colGoodsItemNumber.Visible = true;
            this.colGoodsItemNumber.VisibleIndex = 0;
            this.colGoodsItemNumber.Width = 56;
            // 
            // colDeclarationGoodsItemNumber
            // 
            this.colDeclarationGoodsItemNumber.Caption = "Číslo položky";
            this.colDeclarationGoodsItemNumber.FieldName = "declarationGoodsItemNumber";
            this.colDeclarationGoodsItemNumber.Name = "colDeclarationGoodsItemNumber";
            this.colDeclarationGoodsItemNumber.Visible = true;
            this.colDeclarationGoodsItemNumber.VisibleIndex = 1;
            this.colDeclarationGoodsItemNumber.Width = 51;
            // 
            // colcommodity_commodityCode_harmonizedSystemSubHeadingCode
            // 
            this.colcommodity_commodityCode_harmonizedSystemSubHeadingCode.Caption = "Zbožový kód";
            this.colcommodity_commodityCode_harmonizedSystemSubHeadingCode.FieldName = "commodity_commodityCode_harmonizedSystemSubHeadingCode";
            this.colcommodity_commodityCode_harmonizedSystemSubHeadingCode.Name = "colcommodity_commodityCode_harmonizedSystemSubHeadingCode";
            this.colcommodity_commodityCode_harmonizedSystemSubHeadingCode.Visible = true;
            this.colcommodity_commodityCode_harmonizedSystemSubHeadingCode.VisibleIndex = 2;
            this.colcommodity_commodityCode_harmonizedSystemSubHeadingCode.Width = 71;
            // 
            // colcommodity_commodityCode_combinedNomenclatureCode
            // 
            this.colcommodity_commodityCode_combinedNomenclatureCode.Caption = "Kód KN";
            this.colcommodity_commodityCode_combinedNomenclatureCode.FieldName = "commodity_commodityCode_combinedNomenclatureCode";
            this.colcommodity_commodityCode_combinedNomenclatureCode.Name = "colcommodity_commodityCode_combinedNomenclatureCode";
            this.colcommodity_commodityCode_combinedNomenclatureCode.Visible = true;
            this.colcommodity_commodityCode_combinedNomenclatureCode.VisibleIndex = 3;
            this.colcommodity_commodityCode_combinedNomenclatureCode.Width = 47;
            // 
            // colcommodity_descriptionOfGoods
            // 
            this.colcommodity_descriptionOfGoods.Caption = "Popis";
            this.colcommodity_descriptionOfGoods.FieldName = "commodity_descriptionOfGoods";
            this.colcommodity_descriptionOfGoods.Name = "colcommodity_descriptionOfGoods";
            this.colcommodity_descriptionOfGoods.Visible = true;
            this.colcommodity_descriptionOfGoods.VisibleIndex = 4;
            this.colcommodity_descriptionOfGoods.Width = 513;
            // 
            // tcConsignmentHouseLevel
            // 
            this.tcConsignmentHouseLevel.Enabled = false;
            this.tcConsignmentHouseLevel.Location = new System.Drawing.Point(0, 159);
            this.tcConsignmentHouseLevel.Name = "tcConsignmentHouseLevel";
            this.tcConsignmentHouseLevel.SelectedTabPage = this.tabConsignmentHouseLevelItem;
            this.tcConsignmentHouseLevel.Size = new System.Drawing.Size(1276, 467);
            this.tcConsignmentHouseLevel.TabIndex = 2;
            this.tcConsignmentHouseLevel.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabConsignmentHouseLevelItem,
            this.tabPeople,
            this.tabGoodsItem});
            // 
            // tabConsignmentHouseLevelItem
            // 
            this.tabConsignmentHouseLevelItem.Controls.Add(this.benotifyParty_name_ref);
            this.tabConsignmentHouseLevelItem.Controls.Add(this.labelControl71);
            this.tabConsignmentHouseLevelItem.Controls.Add(this.beconsignor_name_ref);
            this.tabConsignmentHouseLevelItem.Controls.Add(this.labelControl70);
            this.tabConsignmentHouseLevelItem.Controls.Add(this.beconsignee_name_ref);
            this.tabConsignmentHouseLevelItem.Controls.Add(this.labelControl68);
            this.tabConsignmentHouseLevelItem.Controls.Add(this.groupControl3);
            this.tabConsignmentHouseLevelItem.Controls.Add(this.gxtransportDocumentHouseLevel);
            this.tabConsignmentHouseLevelItem.Controls.Add(this.uctransportEquipment);
            this.tabConsignmentHouseLevelItem.Controls.Add(this.ucsupportingDocuments);
            this.tabConsignmentHouseLevelItem.Controls.Add(this.ucpreviousDocument);
            this.tabConsignmentHouseLevelItem.Controls.Add(this.ucadditionalReference);
            this.tabConsignmentHouseLevelItem.Controls.Add(this.ucadditionalSupplyChainActor);
            this.tabConsignmentHouseLevelItem.Controls.Add(this.ucadditionalInformation);
            this.tabConsignmentHouseLevelItem.Controls.Add(this.tetotalGrossMass);
            this.tabConsignmentHouseLevelItem.Controls.Add(this.labelControl13);
            this.tabConsignmentHouseLevelItem.Name = "tabConsignmentHouseLevelItem";
            this.tabConsignmentHouseLevelItem.Size = new System.Drawing.Size(1271, 441);
            this.tabConsignmentHouseLevelItem.Text = "DÍLČÍ ZÁSILKA";
            // 
            // benotifyParty_name_ref
            // 
            this.benotifyParty_name_ref.Location = new System.Drawing.Point(165, 90);
            this.benotifyParty_name_ref.Name = "benotifyParty_name_ref";
            this.benotifyParty_name_ref.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.benotifyParty_name_ref.Properties.ReadOnly = true;
            this.benotifyParty_name_ref.Properties.Tag = "Metadata_IdSubjektu";
            this.benotifyParty_name_ref.Size = new System.Drawing.Size(247, 20);
            this.benotifyParty_name_ref.TabIndex = 3;
            // 
            // labelControl71
            // 
            this.labelControl71.Location = new System.Drawing.Point(12, 93);
            this.labelControl71.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl71.Name = "labelControl71";
            this.labelControl71.Size = new System.Drawing.Size(132, 13);
            this.labelControl71.TabIndex = 223;
            this.labelControl71.Text = "Komu oznámit příchod zboží";
            // 
            // beconsignor_name_ref
            // 
            this.beconsignor_name_ref.Location = new System.Drawing.Point(165, 64);
            this.beconsignor_name_ref.Name = "beconsignor_name_ref";
            this.beconsignor_name_ref.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.beconsignor_name_ref.Properties.ReadOnly = true;
            this.beconsignor_name_ref.Properties.Tag = "Metadata_IdSubjektu";
            this.beconsignor_name_ref.Size = new System.Drawing.Size(247, 20);
            this.beconsignor_name_ref.TabIndex = 2;
            // 
            // labelControl70
            // 
            this.labelControl70.Location = new System.Drawing.Point(12, 67);
            this.labelControl70.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl70.Name = "labelControl70";
            this.labelControl70.Size = new System.Drawing.Size(47, 13);
            this.labelControl70.TabIndex = 221;
            this.labelControl70.Text = "Odesílatel";
            // 
            // beconsignee_name_ref
            // 
            this.beconsignee_name_ref.Location = new System.Drawing.Point(165, 38);
            this.beconsignee_name_ref.Name = "beconsignee_name_ref";
            this.beconsignee_name_ref.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.beconsignee_name_ref.Properties.ReadOnly = true;
            this.beconsignee_name_ref.Properties.Tag = "Metadata_IdSubjektu";
            this.beconsignee_name_ref.Size = new System.Drawing.Size(247, 20);
            this.beconsignee_name_ref.TabIndex = 1;
            // 
            // labelControl68
            // 
            this.labelControl68.Location = new System.Drawing.Point(12, 41);
            this.labelControl68.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl68.Name = "labelControl68";
            this.labelControl68.Size = new System.Drawing.Size(40, 13);
            this.labelControl68.TabIndex = 219;
            this.labelControl68.Text = "Příjemce";
            // 
            // groupControl3
            // 
            this.groupControl3.Controls.Add(this.labelControl66);
            this.groupControl3.Controls.Add(this.tereferenceNumberUCR_referenceNumberUCR);
            this.groupControl3.Location = new System.Drawing.Point(12, 220);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(402, 65);
            this.groupControl3.TabIndex = 5;
            this.groupControl3.Text = "REFERENČNÍ ČÍSLO / UCR";
            // 
            // labelControl66
            // 
            this.labelControl66.Location = new System.Drawing.Point(10, 39);
            this.labelControl66.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl66.Name = "labelControl66";
            this.labelControl66.Size = new System.Drawing.Size(106, 13);
            this.labelControl66.TabIndex = 321;
            this.labelControl66.Text = "Referenční číslo / UCR";
            // 
            // tereferenceNumberUCR_referenceNumberUCR
            // 
            this.tereferenceNumberUCR_referenceNumberUCR.EditValue = "";
            this.tereferenceNumberUCR_referenceNumberUCR.Location = new System.Drawing.Point(120, 36);
            this.tereferenceNumberUCR_referenceNumberUCR.Margin = new System.Windows.Forms.Padding(2);
            this.tereferenceNumberUCR_referenceNumberUCR.Name = "tereferenceNumberUCR_referenceNumberUCR";
            this.tereferenceNumberUCR_referenceNumberUCR.Properties.MaxLength = 100;
            this.tereferenceNumberUCR_referenceNumberUCR.Size = new System.Drawing.Size(272, 20);
            this.tereferenceNumberUCR_referenceNumberUCR.TabIndex = 0;
            // 
            // gxtransportDocumentHouseLevel
            // 
            this.gxtransportDocumentHouseLevel.Controls.Add(this.labelControl64);
            this.gxtransportDocumentHouseLevel.Controls.Add(this.tetransportDocumentHouseLevel_referenceNumber);
            this.gxtransportDocumentHouseLevel.Controls.Add(this.labelControl65);
            this.gxtransportDocumentHouseLevel.Controls.Add(this.gctransportDocumentHouseLevel_type);
            this.gxtransportDocumentHouseLevel.Location = new System.Drawing.Point(12, 132);
            this.gxtransportDocumentHouseLevel.Name = "gxtransportDocumentHouseLevel";
            this.gxtransportDocumentHouseLevel.Size = new System.Drawing.Size(402, 82);
            this.gxtransportDocumentHouseLevel.TabIndex = 4;
            this.gxtransportDocumentHouseLevel.Text = "PŘEPRAVNÍ DOKLAD DÍLČÍ ZÁSILKY";
            // 
            // labelControl64
            // 
            this.labelControl64.Location = new System.Drawing.Point(10, 54);
            this.labelControl64.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl64.Name = "labelControl64";
            this.labelControl64.Size = new System.Drawing.Size(75, 13);
            this.labelControl64.TabIndex = 321;
            this.labelControl64.Text = "Referenční číslo";
            // 
            // tetransportDocumentHouseLevel_referenceNumber
            // 
            this.tetransportDocumentHouseLevel_referenceNumber.EditValue = "";
            this.tetransportDocumentHouseLevel_referenceNumber.Location = new System.Drawing.Point(120, 51);
            this.tetransportDocumentHouseLevel_referenceNumber.Margin = new System.Windows.Forms.Padding(2);
            this.tetransportDocumentHouseLevel_referenceNumber.Name = "tetransportDocumentHouseLevel_referenceNumber";
            this.tetransportDocumentHouseLevel_referenceNumber.Properties.MaxLength = 100;
            this.tetransportDocumentHouseLevel_referenceNumber.Size = new System.Drawing.Size(272, 20);
            this.tetransportDocumentHouseLevel_referenceNumber.TabIndex = 1;
            // 
            // labelControl65
            // 
            this.labelControl65.Location = new System.Drawing.Point(10, 29);
            this.labelControl65.Name = "labelControl65";
            this.labelControl65.Size = new System.Drawing.Size(23, 13);
            this.labelControl65.TabIndex = 312;
            this.labelControl65.Text = "Druh";
            // 
            // gctransportDocumentHouseLevel_type
            // 
            this.gctransportDocumentHouseLevel_type.DataSource = null;
            this.gctransportDocumentHouseLevel_type.DisplayMember = "";
            this.gctransportDocumentHouseLevel_type.DropDownWidth = 0;
            this.gctransportDocumentHouseLevel_type.Location = new System.Drawing.Point(120, 26);
            this.gctransportDocumentHouseLevel_type.Name = "gctransportDocumentHouseLevel_type";
            this.gctransportDocumentHouseLevel_type.Properties.AllowMouseWheel = false;
            this.gctransportDocumentHouseLevel_type.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gctransportDocumentHouseLevel_type.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Clear)});
            this.gctransportDocumentHouseLevel_type.Properties.NullText = "";
            this.gctransportDocumentHouseLevel_type.Properties.PopupView = this.gridView26;
            this.gctransportDocumentHouseLevel_type.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.gctransportDocumentHouseLevel_type.SelectedValue = null;
            this.gctransportDocumentHouseLevel_type.Size = new System.Drawing.Size(93, 20);
        }
    }
}
