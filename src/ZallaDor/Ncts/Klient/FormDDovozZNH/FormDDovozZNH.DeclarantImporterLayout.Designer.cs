namespace ZallaDor.Ncts.Klient.FormDDovozZNH
{
    partial class FormDDovozZNH
    {
        private void InitializeComponentPart4()
        {
            // 
            // tp01
            // 
            this.tp01.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F)});
            this.tp01.Size = new System.Drawing.Size(409, 264);
            this.tp01.TabIndex = 0;
            // 
            // btDeclarantFill
            // 
            this.tp01.SetColumn(this.btDeclarantFill, 1);
            this.btDeclarantFill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btDeclarantFill.Location = new System.Drawing.Point(122, 187);
            this.btDeclarantFill.Name = "btDeclarantFill";
            this.tp01.SetRow(this.btDeclarantFill, 7);
            this.btDeclarantFill.Size = new System.Drawing.Size(39, 20);
            this.btDeclarantFill.TabIndex = 51;
            this.btDeclarantFill.Text = "->";
            // 
            // labelControl14
            // 
            this.tp01.SetColumn(this.labelControl14, 0);
            this.labelControl14.Location = new System.Drawing.Point(6, 61);
            this.labelControl14.Margin = new System.Windows.Forms.Padding(6);
            this.labelControl14.Name = "labelControl14";
            this.tp01.SetRow(this.labelControl14, 2);
            this.labelControl14.Size = new System.Drawing.Size(38, 13);
            this.labelControl14.TabIndex = 64;
            this.labelControl14.Text = "Klíč CRS";
            // 
            // gcDeclarant_Address_country
            // 
            this.gcDeclarant_Address_country.DataSource = null;
            this.gcDeclarant_Address_country.DisplayMember = "";
            this.gcDeclarant_Address_country.DropDownHeight = 0;
            this.gcDeclarant_Address_country.DropDownWidth = 0;
            this.tp01.SetColumn(this.gcDeclarant_Address_country, 4);
            this.gcDeclarant_Address_country.Location = new System.Drawing.Point(338, 136);
            this.gcDeclarant_Address_country.Margin = new System.Windows.Forms.Padding(3, 3, 6, 3);
            this.gcDeclarant_Address_country.Name = "gcDeclarant_Address_country";
            // 
            // gcDeclarant_Address_country.Properties
            // 
            this.gcDeclarant_Address_country.Properties.AllowMouseWheel = false;
            this.gcDeclarant_Address_country.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcDeclarant_Address_country.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcDeclarant_Address_country.Properties.MaxLength = 2;
            this.gcDeclarant_Address_country.Properties.NullText = "";
            this.gcDeclarant_Address_country.Properties.PopupView = this.gridView1;
            this.gcDeclarant_Address_country.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.tp01.SetRow(this.gcDeclarant_Address_country, 5);
            this.gcDeclarant_Address_country.SelectedValue = null;
            this.gcDeclarant_Address_country.Size = new System.Drawing.Size(65, 20);
            this.gcDeclarant_Address_country.TabIndex = 12;
            this.gcDeclarant_Address_country.ValueMember = "";
            // 
            // gridView1
            // 
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // teDeclarant_ContactPerson_name
            // 
            this.tp01.SetColumn(this.teDeclarant_ContactPerson_name, 2);
            this.tp01.SetColumnSpan(this.teDeclarant_ContactPerson_name, 3);
            this.teDeclarant_ContactPerson_name.EditValue = "";
            this.teDeclarant_ContactPerson_name.Location = new System.Drawing.Point(167, 187);
            this.teDeclarant_ContactPerson_name.Margin = new System.Windows.Forms.Padding(3, 3, 6, 3);
            this.teDeclarant_ContactPerson_name.Name = "teDeclarant_ContactPerson_name";
            this.teDeclarant_ContactPerson_name.Properties.MaxLength = 70;
            this.tp01.SetRow(this.teDeclarant_ContactPerson_name, 7);
            this.teDeclarant_ContactPerson_name.Size = new System.Drawing.Size(236, 20);
            this.teDeclarant_ContactPerson_name.TabIndex = 14;
            // 
            // teDeclarant_ContactPerson_eMailAddress
            // 
            this.tp01.SetColumn(this.teDeclarant_ContactPerson_eMailAddress, 2);
            this.tp01.SetColumnSpan(this.teDeclarant_ContactPerson_eMailAddress, 3);
            this.teDeclarant_ContactPerson_eMailAddress.EditValue = "";
            this.teDeclarant_ContactPerson_eMailAddress.Location = new System.Drawing.Point(167, 239);
            this.teDeclarant_ContactPerson_eMailAddress.Margin = new System.Windows.Forms.Padding(3, 3, 6, 3);
            this.teDeclarant_ContactPerson_eMailAddress.Name = "teDeclarant_ContactPerson_eMailAddress";
            this.teDeclarant_ContactPerson_eMailAddress.Properties.MaxLength = 256;
            this.tp01.SetRow(this.teDeclarant_ContactPerson_eMailAddress, 9);
            this.teDeclarant_ContactPerson_eMailAddress.Size = new System.Drawing.Size(236, 20);
            this.teDeclarant_ContactPerson_eMailAddress.TabIndex = 18;
            // 
            // teDeclarant_CRSKey
            // 
            this.tp01.SetColumn(this.teDeclarant_CRSKey, 2);
            this.tp01.SetColumnSpan(this.teDeclarant_CRSKey, 3);
            this.teDeclarant_CRSKey.EditValue = "";
            this.teDeclarant_CRSKey.Location = new System.Drawing.Point(167, 58);
            this.teDeclarant_CRSKey.Margin = new System.Windows.Forms.Padding(3, 3, 6, 3);
            this.teDeclarant_CRSKey.Name = "teDeclarant_CRSKey";
            this.teDeclarant_CRSKey.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.teDeclarant_CRSKey.Properties.MaxLength = 36;
            this.tp01.SetRow(this.teDeclarant_CRSKey, 2);
            this.teDeclarant_CRSKey.Size = new System.Drawing.Size(236, 20);
            this.teDeclarant_CRSKey.TabIndex = 4;
            // 
            // teDeclarant_ContactPerson_phoneNumber
            // 
            this.tp01.SetColumn(this.teDeclarant_ContactPerson_phoneNumber, 2);
            this.tp01.SetColumnSpan(this.teDeclarant_ContactPerson_phoneNumber, 3);
            this.teDeclarant_ContactPerson_phoneNumber.EditValue = "";
            this.teDeclarant_ContactPerson_phoneNumber.Location = new System.Drawing.Point(167, 213);
            this.teDeclarant_ContactPerson_phoneNumber.Margin = new System.Windows.Forms.Padding(3, 3, 6, 3);
            this.teDeclarant_ContactPerson_phoneNumber.Name = "teDeclarant_ContactPerson_phoneNumber";
            this.teDeclarant_ContactPerson_phoneNumber.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.teDeclarant_ContactPerson_phoneNumber.Properties.MaxLength = 35;
            this.tp01.SetRow(this.teDeclarant_ContactPerson_phoneNumber, 8);
            this.teDeclarant_ContactPerson_phoneNumber.Size = new System.Drawing.Size(236, 20);
            this.teDeclarant_ContactPerson_phoneNumber.TabIndex = 16;
            // 
            // labelControl1
            // 
            this.tp01.SetColumn(this.labelControl1, 3);
            this.labelControl1.Location = new System.Drawing.Point(300, 139);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(6);
            this.labelControl1.Name = "labelControl1";
            this.tp01.SetRow(this.labelControl1, 5);
            this.labelControl1.Size = new System.Drawing.Size(26, 13);
            this.labelControl1.TabIndex = 50;
            this.labelControl1.Text = "Země";
            // 
            // labelControl26
            // 
            this.tp01.SetColumn(this.labelControl26, 0);
            this.labelControl26.Location = new System.Drawing.Point(18, 242);
            this.labelControl26.Margin = new System.Windows.Forms.Padding(18, 6, 6, 6);
            this.labelControl26.Name = "labelControl26";
            this.tp01.SetRow(this.labelControl26, 9);
            this.labelControl26.Size = new System.Drawing.Size(28, 13);
            this.labelControl26.TabIndex = 50;
            this.labelControl26.Text = "E-mail";
            // 
            // beDeclarant_name
            // 
            this.tp01.SetColumn(this.beDeclarant_name, 2);
            this.tp01.SetColumnSpan(this.beDeclarant_name, 3);
            this.beDeclarant_name.Location = new System.Drawing.Point(167, 6);
            this.beDeclarant_name.Margin = new System.Windows.Forms.Padding(3, 6, 6, 3);
            this.beDeclarant_name.Name = "beDeclarant_name";
            this.beDeclarant_name.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.beDeclarant_name.Properties.MaxLength = 70;
            this.beDeclarant_name.Properties.Tag = "Metadata_IdSubjektu";
            this.tp01.SetRow(this.beDeclarant_name, 0);
            this.beDeclarant_name.Size = new System.Drawing.Size(236, 20);
            this.beDeclarant_name.TabIndex = 0;
            // 
            // labelControl25
            // 
            this.tp01.SetColumn(this.labelControl25, 0);
            this.labelControl25.Location = new System.Drawing.Point(18, 216);
            this.labelControl25.Margin = new System.Windows.Forms.Padding(18, 6, 6, 6);
            this.labelControl25.Name = "labelControl25";
            this.tp01.SetRow(this.labelControl25, 8);
            this.labelControl25.Size = new System.Drawing.Size(36, 13);
            this.labelControl25.TabIndex = 50;
            this.labelControl25.Text = "Telefon";
            // 
            // teDeclarant_Address_postcode
            // 
            this.tp01.SetColumn(this.teDeclarant_Address_postcode, 2);
            this.teDeclarant_Address_postcode.EditValue = "";
            this.teDeclarant_Address_postcode.Location = new System.Drawing.Point(167, 136);
            this.teDeclarant_Address_postcode.Margin = new System.Windows.Forms.Padding(3, 3, 6, 3);
            this.teDeclarant_Address_postcode.Name = "teDeclarant_Address_postcode";
            this.teDeclarant_Address_postcode.Properties.MaxLength = 17;
            this.tp01.SetRow(this.teDeclarant_Address_postcode, 5);
            this.teDeclarant_Address_postcode.Size = new System.Drawing.Size(121, 20);
            this.teDeclarant_Address_postcode.TabIndex = 10;
            // 
            // teDeclarant_Address_streetAndNumber
            // 
            this.tp01.SetColumn(this.teDeclarant_Address_streetAndNumber, 2);
            this.tp01.SetColumnSpan(this.teDeclarant_Address_streetAndNumber, 3);
            this.teDeclarant_Address_streetAndNumber.EditValue = "";
            this.teDeclarant_Address_streetAndNumber.Location = new System.Drawing.Point(167, 84);
            this.teDeclarant_Address_streetAndNumber.Margin = new System.Windows.Forms.Padding(3, 3, 6, 3);
            this.teDeclarant_Address_streetAndNumber.Name = "teDeclarant_Address_streetAndNumber";
            this.teDeclarant_Address_streetAndNumber.Properties.MaxLength = 70;
            this.tp01.SetRow(this.teDeclarant_Address_streetAndNumber, 3);
            this.teDeclarant_Address_streetAndNumber.Size = new System.Drawing.Size(236, 20);
            this.teDeclarant_Address_streetAndNumber.TabIndex = 6;
            // 
            // teDeclarant_Address_city
            // 
            this.tp01.SetColumn(this.teDeclarant_Address_city, 2);
            this.tp01.SetColumnSpan(this.teDeclarant_Address_city, 3);
            this.teDeclarant_Address_city.EditValue = "";
            this.teDeclarant_Address_city.Location = new System.Drawing.Point(167, 110);
            this.teDeclarant_Address_city.Margin = new System.Windows.Forms.Padding(3, 3, 6, 3);
            this.teDeclarant_Address_city.Name = "teDeclarant_Address_city";
            this.teDeclarant_Address_city.Properties.MaxLength = 35;
            this.tp01.SetRow(this.teDeclarant_Address_city, 4);
            this.teDeclarant_Address_city.Size = new System.Drawing.Size(236, 20);
            this.teDeclarant_Address_city.TabIndex = 8;
            // 
            // labelControl8
            // 
            this.tp01.SetColumn(this.labelControl8, 0);
            this.labelControl8.Location = new System.Drawing.Point(18, 190);
            this.labelControl8.Margin = new System.Windows.Forms.Padding(18, 6, 6, 6);
            this.labelControl8.Name = "labelControl8";
            this.tp01.SetRow(this.labelControl8, 7);
            this.labelControl8.Size = new System.Drawing.Size(31, 13);
            this.labelControl8.TabIndex = 50;
            this.labelControl8.Text = "Jméno";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl6.Appearance.Options.UseFont = true;
            this.tp01.SetColumn(this.labelControl6, 0);
            this.labelControl6.Location = new System.Drawing.Point(6, 165);
            this.labelControl6.Margin = new System.Windows.Forms.Padding(6);
            this.labelControl6.Name = "labelControl6";
            this.tp01.SetRow(this.labelControl6, 6);
            this.labelControl6.Size = new System.Drawing.Size(104, 13);
            this.labelControl6.TabIndex = 51;
            this.labelControl6.Text = "Odpovědná osoba:";
            // 
            // labelControl2
            // 
            this.tp01.SetColumn(this.labelControl2, 0);
            this.labelControl2.Location = new System.Drawing.Point(6, 9);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(6, 9, 6, 6);
            this.labelControl2.Name = "labelControl2";
            this.tp01.SetRow(this.labelControl2, 0);
            this.labelControl2.Size = new System.Drawing.Size(31, 13);
            this.labelControl2.TabIndex = 50;
            this.labelControl2.Text = "Jméno";
            // 
            // labelControl3
            // 
            this.tp01.SetColumn(this.labelControl3, 0);
            this.labelControl3.Location = new System.Drawing.Point(6, 35);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(6);
            this.labelControl3.Name = "labelControl3";
            this.tp01.SetRow(this.labelControl3, 1);
            this.labelControl3.Size = new System.Drawing.Size(81, 13);
            this.labelControl3.TabIndex = 50;
            this.labelControl3.Text = "Identifikační číslo";
            // 
            // labelControl5
            // 
            this.tp01.SetColumn(this.labelControl5, 0);
            this.labelControl5.Location = new System.Drawing.Point(6, 139);
            this.labelControl5.Margin = new System.Windows.Forms.Padding(6);
            this.labelControl5.Name = "labelControl5";
            this.tp01.SetRow(this.labelControl5, 5);
            this.labelControl5.Size = new System.Drawing.Size(19, 13);
            this.labelControl5.TabIndex = 50;
            this.labelControl5.Text = "PSČ";
            // 
            // teDeclarant_identificationNumber
            // 
            this.tp01.SetColumn(this.teDeclarant_identificationNumber, 2);
            this.tp01.SetColumnSpan(this.teDeclarant_identificationNumber, 3);
            this.teDeclarant_identificationNumber.EditValue = "";
            this.teDeclarant_identificationNumber.Location = new System.Drawing.Point(167, 32);
            this.teDeclarant_identificationNumber.Margin = new System.Windows.Forms.Padding(3, 3, 6, 3);
            this.teDeclarant_identificationNumber.Name = "teDeclarant_identificationNumber";
            this.teDeclarant_identificationNumber.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.teDeclarant_identificationNumber.Properties.MaxLength = 17;
            this.tp01.SetRow(this.teDeclarant_identificationNumber, 1);
            this.teDeclarant_identificationNumber.Size = new System.Drawing.Size(236, 20);
            this.teDeclarant_identificationNumber.TabIndex = 2;
            // 
            // labelControl7
            // 
            this.tp01.SetColumn(this.labelControl7, 0);
            this.labelControl7.Location = new System.Drawing.Point(6, 113);
            this.labelControl7.Margin = new System.Windows.Forms.Padding(6);
            this.labelControl7.Name = "labelControl7";
            this.tp01.SetRow(this.labelControl7, 4);
            this.labelControl7.Size = new System.Drawing.Size(29, 13);
            this.labelControl7.TabIndex = 50;
            this.labelControl7.Text = "Město";
            // 
            // labelControl11
            // 
            this.tp01.SetColumn(this.labelControl11, 0);
            this.labelControl11.Location = new System.Drawing.Point(6, 87);
            this.labelControl11.Margin = new System.Windows.Forms.Padding(6);
            this.labelControl11.Name = "labelControl11";
            this.tp01.SetRow(this.labelControl11, 3);
            this.labelControl11.Size = new System.Drawing.Size(54, 13);
            this.labelControl11.TabIndex = 50;
            this.labelControl11.Text = "Ulice a číslo";
            // 
            // grcImporter
            // 
            this.tablePanel8.SetColumn(this.grcImporter, 0);
            this.grcImporter.Controls.Add(this.tablePanel26);
            this.grcImporter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grcImporter.Location = new System.Drawing.Point(2, 2);
            this.grcImporter.Margin = new System.Windows.Forms.Padding(2);
            this.grcImporter.Name = "grcImporter";
            this.tablePanel8.SetRow(this.grcImporter, 0);
            this.grcImporter.Size = new System.Drawing.Size(413, 161);
            this.grcImporter.TabIndex = 0;
            this.grcImporter.Text = "DOVOZCE";
            // 
            // tablePanel26
            // 
            this.tablePanel26.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 32.17F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 11.89F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 34.94F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 11F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 20F)});
            this.tablePanel26.Controls.Add(this.gcImporter_Address_country);
            this.tablePanel26.Controls.Add(this.beImporter_name);
            this.tablePanel26.Controls.Add(this.teImporter_Address_postcode);
            this.tablePanel26.Controls.Add(this.teImporter_Address_streetAndNumber);
            this.tablePanel26.Controls.Add(this.teImporter_Address_city);
            this.tablePanel26.Controls.Add(this.labelControl22);
            this.tablePanel26.Controls.Add(this.labelControl20);
            this.tablePanel26.Controls.Add(this.teImporter_identificationNumber);
            this.tablePanel26.Controls.Add(this.labelControl23);
            this.tablePanel26.Controls.Add(this.labelControl21);
            this.tablePanel26.Controls.Add(this.labelControl19);
            this.tablePanel26.Controls.Add(this.labelControl24);
            this.tablePanel26.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel26.Location = new System.Drawing.Point(2, 23);
            this.tablePanel26.Name = "tablePanel26";
            this.tablePanel26.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F)});
            this.tablePanel26.Size = new System.Drawing.Size(409, 136);
            this.tablePanel26.TabIndex = 17;
            // 
            // gcImporter_Address_country
            // 
            this.gcImporter_Address_country.DataSource = null;
            this.gcImporter_Address_country.DisplayMember = "";
            this.gcImporter_Address_country.DropDownHeight = 0;
            this.gcImporter_Address_country.DropDownWidth = 0;
            this.tablePanel26.SetColumn(this.gcImporter_Address_country, 4);
            this.gcImporter_Address_country.Location = new System.Drawing.Point(338, 110);
            this.gcImporter_Address_country.Margin = new System.Windows.Forms.Padding(3, 3, 6, 3);
            this.gcImporter_Address_country.Name = "gcImporter_Address_country";
            // 
            // gcImporter_Address_country.Properties
            // 
            this.gcImporter_Address_country.Properties.AllowMouseWheel = false;
            this.gcImporter_Address_country.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcImporter_Address_country.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcImporter_Address_country.Properties.MaxLength = 2;
            this.gcImporter_Address_country.Properties.NullText = "";
            this.gcImporter_Address_country.Properties.PopupView = this.gridView4;
            this.gcImporter_Address_country.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.tablePanel26.SetRow(this.gcImporter_Address_country, 4);
            this.gcImporter_Address_country.SelectedValue = null;
            this.gcImporter_Address_country.Size = new System.Drawing.Size(65, 20);
            this.gcImporter_Address_country.TabIndex = 10;
            this.gcImporter_Address_country.ValueMember = "";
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
            // beImporter_name
            // 
            this.tablePanel26.SetColumn(this.beImporter_name, 2);
            this.tablePanel26.SetColumnSpan(this.beImporter_name, 3);
            this.beImporter_name.Location = new System.Drawing.Point(167, 6);
            this.beImporter_name.Margin = new System.Windows.Forms.Padding(3, 6, 6, 3);
            this.beImporter_name.Name = "beImporter_name";
            this.beImporter_name.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.beImporter_name.Properties.MaxLength = 70;
            this.beImporter_name.Properties.Tag = "Metadata_IdSubjektu";
            this.tablePanel26.SetRow(this.beImporter_name, 0);
            this.beImporter_name.Size = new System.Drawing.Size(236, 20);
            this.beImporter_name.TabIndex = 0;
            // 
            // teImporter_Address_postcode
            // 
            this.tablePanel26.SetColumn(this.teImporter_Address_postcode, 2);
            this.teImporter_Address_postcode.EditValue = "";
            this.teImporter_Address_postcode.Location = new System.Drawing.Point(167, 110);
            this.teImporter_Address_postcode.Name = "teImporter_Address_postcode";
            this.teImporter_Address_postcode.Properties.MaxLength = 17;
            this.tablePanel26.SetRow(this.teImporter_Address_postcode, 4);
            this.teImporter_Address_postcode.Size = new System.Drawing.Size(124, 20);
            this.teImporter_Address_postcode.TabIndex = 8;
            // 
            // teImporter_Address_streetAndNumber
            // 
            this.tablePanel26.SetColumn(this.teImporter_Address_streetAndNumber, 2);
            this.tablePanel26.SetColumnSpan(this.teImporter_Address_streetAndNumber, 3);
            this.teImporter_Address_streetAndNumber.EditValue = "";
            this.teImporter_Address_streetAndNumber.Location = new System.Drawing.Point(167, 58);
            this.teImporter_Address_streetAndNumber.Margin = new System.Windows.Forms.Padding(3, 3, 6, 3);
            this.teImporter_Address_streetAndNumber.Name = "teImporter_Address_streetAndNumber";
            this.teImporter_Address_streetAndNumber.Properties.MaxLength = 70;
            this.tablePanel26.SetRow(this.teImporter_Address_streetAndNumber, 2);
            this.teImporter_Address_streetAndNumber.Size = new System.Drawing.Size(236, 20);
            this.teImporter_Address_streetAndNumber.TabIndex = 4;
            // 
            // teImporter_Address_city
            // 
            this.tablePanel26.SetColumn(this.teImporter_Address_city, 2);
            this.tablePanel26.SetColumnSpan(this.teImporter_Address_city, 3);
            this.teImporter_Address_city.EditValue = "";
            this.teImporter_Address_city.Location = new System.Drawing.Point(167, 84);
            this.teImporter_Address_city.Margin = new System.Windows.Forms.Padding(3, 3, 6, 3);
            this.teImporter_Address_city.Name = "teImporter_Address_city";
            this.teImporter_Address_city.Properties.MaxLength = 35;
            this.tablePanel26.SetRow(this.teImporter_Address_city, 3);
            this.teImporter_Address_city.Size = new System.Drawing.Size(236, 20);
            this.teImporter_Address_city.TabIndex = 6;
            // 
            // labelControl22
            // 
            this.tablePanel26.SetColumn(this.labelControl22, 3);
            this.labelControl22.Location = new System.Drawing.Point(300, 113);
            this.labelControl22.Margin = new System.Windows.Forms.Padding(6);
            this.labelControl22.Name = "labelControl22";
            this.tablePanel26.SetRow(this.labelControl22, 4);
            this.labelControl22.Size = new System.Drawing.Size(26, 13);
            this.labelControl22.TabIndex = 50;
            this.labelControl22.Text = "Země";
            // 
            // labelControl20
            // 
            this.tablePanel26.SetColumn(this.labelControl20, 0);
            this.labelControl20.Location = new System.Drawing.Point(6, 9);
            this.labelControl20.Margin = new System.Windows.Forms.Padding(6, 9, 6, 6);
            this.labelControl20.Name = "labelControl20";
            this.tablePanel26.SetRow(this.labelControl20, 0);
            this.labelControl20.Size = new System.Drawing.Size(31, 13);
            this.labelControl20.TabIndex = 50;
            this.labelControl20.Text = "Jméno";
            // 
            // teImporter_identificationNumber
            // 
            this.tablePanel26.SetColumn(this.teImporter_identificationNumber, 2);
            this.tablePanel26.SetColumnSpan(this.teImporter_identificationNumber, 3);
            this.teImporter_identificationNumber.EditValue = "";
            this.teImporter_identificationNumber.Location = new System.Drawing.Point(167, 32);
            this.teImporter_identificationNumber.Margin = new System.Windows.Forms.Padding(3, 3, 6, 3);
            this.teImporter_identificationNumber.Name = "teImporter_identificationNumber";
            this.teImporter_identificationNumber.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.teImporter_identificationNumber.Properties.MaxLength = 17;
            this.tablePanel26.SetRow(this.teImporter_identificationNumber, 1);
            this.teImporter_identificationNumber.Size = new System.Drawing.Size(236, 20);
            this.teImporter_identificationNumber.TabIndex = 2;
            // 
            // labelControl23
            // 
            this.tablePanel26.SetColumn(this.labelControl23, 0);
            this.labelControl23.Location = new System.Drawing.Point(6, 35);
            this.labelControl23.Margin = new System.Windows.Forms.Padding(6);
            this.labelControl23.Name = "labelControl23";
            this.tablePanel26.SetRow(this.labelControl23, 1);
            this.labelControl23.Size = new System.Drawing.Size(81, 13);
            this.labelControl23.TabIndex = 50;
            this.labelControl23.Text = "Identifikační číslo";
            // 
            // labelControl21
            // 
            this.tablePanel26.SetColumn(this.labelControl21, 0);
            this.labelControl21.Location = new System.Drawing.Point(6, 113);
            this.labelControl21.Margin = new System.Windows.Forms.Padding(6);
            this.labelControl21.Name = "labelControl21";
            this.tablePanel26.SetRow(this.labelControl21, 4);
            this.labelControl21.Size = new System.Drawing.Size(19, 13);
            this.labelControl21.TabIndex = 50;
            this.labelControl21.Text = "PSČ";
            // 
            // labelControl19
            // 
            this.tablePanel26.SetColumn(this.labelControl19, 0);
            this.labelControl19.Location = new System.Drawing.Point(6, 87);
            this.labelControl19.Margin = new System.Windows.Forms.Padding(6);
            this.labelControl19.Name = "labelControl19";
            this.tablePanel26.SetRow(this.labelControl19, 3);
            this.labelControl19.Size = new System.Drawing.Size(29, 13);
            this.labelControl19.TabIndex = 50;
            this.labelControl19.Text = "Město";
            // 
            // labelControl24
            // 
            this.tablePanel26.SetColumn(this.labelControl24, 0);
            this.labelControl24.Location = new System.Drawing.Point(6, 61);
            this.labelControl24.Margin = new System.Windows.Forms.Padding(6);
            this.labelControl24.Name = "labelControl24";
            this.tablePanel26.SetRow(this.labelControl24, 2);
            this.labelControl24.Size = new System.Drawing.Size(54, 13);
            this.labelControl24.TabIndex = 50;
            this.labelControl24.Text = "Ulice a číslo";
            // 
            // tabItems
            // 
            this.tabItems.Controls.Add(this.tablePanel9);
            this.tabItems.Name = "tabItems";
            this.tabItems.Size = new System.Drawing.Size(1270, 587);
            this.tabItems.Text = "Položky zboží";
            // 
            // tablePanel9
            // 
            this.tablePanel9.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F)});
            this.tablePanel9.Controls.Add(this.tcGoodsShipmentItem);
            this.tablePanel9.Controls.Add(this.ucGoodsShipmentItem);
            this.tablePanel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel9.Location = new System.Drawing.Point(0, 0);
            this.tablePanel9.Name = "tablePanel9";
            this.tablePanel9.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 170F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F)});
            this.tablePanel9.Size = new System.Drawing.Size(1270, 587);
            this.tablePanel9.TabIndex = 1;
            // 
            // tcGoodsShipmentItem
            // 
            this.tablePanel9.SetColumn(this.tcGoodsShipmentItem, 0);
            this.tcGoodsShipmentItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcGoodsShipmentItem.Enabled = false;
            this.tcGoodsShipmentItem.Location = new System.Drawing.Point(3, 173);
            this.tcGoodsShipmentItem.Name = "tcGoodsShipmentItem";
            this.tablePanel9.SetRow(this.tcGoodsShipmentItem, 1);
            this.tcGoodsShipmentItem.SelectedTabPage = this.tabGoodsShipmentItem;
            this.tcGoodsShipmentItem.ShowTabHeader = DevExpress.Utils.DefaultBoolean.True;
            this.tcGoodsShipmentItem.Size = new System.Drawing.Size(1264, 411);
            this.tcGoodsShipmentItem.TabIndex = 2;
            this.tcGoodsShipmentItem.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabGoodsShipmentItem,
            this.tabPersonas});
            // 
            // tabGoodsShipmentItem
            // 
            this.tabGoodsShipmentItem.Controls.Add(this.tablePanel6);
            this.tabGoodsShipmentItem.Name = "tabGoodsShipmentItem";
            this.tabGoodsShipmentItem.Size = new System.Drawing.Size(1262, 386);
            this.tabGoodsShipmentItem.Text = "POLOŽKA ZBOŽÍ";
            // 
            // tablePanel6
            // 
            this.tablePanel6.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 70F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F)});
            this.tablePanel6.Controls.Add(this.tablePanel12);
            this.tablePanel6.Controls.Add(this.tablePanel10);
            this.tablePanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel6.Location = new System.Drawing.Point(0, 0);
            this.tablePanel6.Name = "tablePanel6";
            this.tablePanel6.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F)});
            this.tablePanel6.Size = new System.Drawing.Size(1262, 386);
            this.tablePanel6.TabIndex = 0;
            // 
            // tablePanel12
            // 
            this.tablePanel6.SetColumn(this.tablePanel12, 1);
            this.tablePanel12.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 55F)});
            this.tablePanel6.SetColumnSpan(this.tablePanel12, 4);
            this.tablePanel12.Controls.Add(this.ucAdditionalInformation);
            this.tablePanel12.Controls.Add(this.groupControl2);
            this.tablePanel12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel12.Location = new System.Drawing.Point(739, 3);
            this.tablePanel12.Name = "tablePanel12";
            this.tablePanel6.SetRow(this.tablePanel12, 0);
            this.tablePanel12.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 23.76F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 28.24F)});
            this.tablePanel12.Size = new System.Drawing.Size(520, 380);
            this.tablePanel12.TabIndex = 1;
            // 
            // ucAdditionalInformation
            // 
            this.ucAdditionalInformation.CheckBoxChecked = false;
            this.ucAdditionalInformation.CheckBoxState = ZallaDor.Ncts.Klient.Frm.CheckBoxState.HideHeaderCheckBox;
            this.ucAdditionalInformation.CheckBoxText = "Celý dokad";
            this.ucAdditionalInformation.Ciselniky = null;
            this.tablePanel12.SetColumn(this.ucAdditionalInformation, 0);
            this.ucAdditionalInformation.ContentEnabled = true;
            this.ucAdditionalInformation.DataContext = null;
            this.ucAdditionalInformation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucAdditionalInformation.HeaderExpandedText = null;
            this.ucAdditionalInformation.HeaderText = "ZVLÁŠTNÍ ZÁZNAMY";
            this.ucAdditionalInformation.Items = null;
            this.ucAdditionalInformation.Location = new System.Drawing.Point(3, 177);
            this.ucAdditionalInformation.MaxItemsCount = 99;
            this.ucAdditionalInformation.Name = "ucAdditionalInformation";
            this.tablePanel12.SetRow(this.ucAdditionalInformation, 1);
            this.ucAdditionalInformation.ServerConnection = null;
            this.ucAdditionalInformation.Size = new System.Drawing.Size(514, 200);
            this.ucAdditionalInformation.TabIndex = 40;
            this.ucAdditionalInformation.UzivatelskeCiselniky = null;
            // 
            // groupControl2
            // 
            this.tablePanel12.SetColumn(this.groupControl2, 0);
            this.groupControl2.Controls.Add(this.tablePanel17);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl2.Location = new System.Drawing.Point(3, 3);
            this.groupControl2.Name = "groupControl2";
            this.tablePanel12.SetRow(this.groupControl2, 0);
            this.groupControl2.ShowCaption = false;
            this.groupControl2.Size = new System.Drawing.Size(514, 168);
            this.groupControl2.TabIndex = 332;
            this.groupControl2.Text = "groupControl2";
            // 
            // tablePanel17
            // 
            this.tablePanel17.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 43.71F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 42.86F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 24.83F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 8.04F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 57.96F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 34.71F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 81F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 25.04F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 81F)});
            this.tablePanel17.Controls.Add(this.btnADD_AdditionalCosts);
            this.tablePanel17.Controls.Add(this.labelControl69);
            this.tablePanel17.Controls.Add(this.gcIntrinsicValue_currency);
            this.tablePanel17.Controls.Add(this.labelControl70);
            this.tablePanel17.Controls.Add(this.teTransportAndInsuranceCostToTheDestination_amount);
            this.tablePanel17.Controls.Add(this.labelControl74);
            this.tablePanel17.Controls.Add(this.gcTransportAndInsuranceCostToTheDestination_currency);
            this.tablePanel17.Controls.Add(this.labelControl68);
            this.tablePanel17.Controls.Add(this.teIntrinsicValue_amount);
            this.tablePanel17.Controls.Add(this.labelControl73);
            this.tablePanel17.Controls.Add(this.labelControl13);
            this.tablePanel17.Controls.Add(this.teMetadata_CostToTheDestinationRate);
            this.tablePanel17.Controls.Add(this.teMetadata_IntrinsicValueExchangeRate);
            this.tablePanel17.Controls.Add(this.labelControl33);
            this.tablePanel17.Controls.Add(this.labelControl40);
            this.tablePanel17.Controls.Add(this.labelControl41);
            this.tablePanel17.Controls.Add(this.labelControl42);
            this.tablePanel17.Controls.Add(this.teMetadata_IntrinsicValueCZK);
            this.tablePanel17.Controls.Add(this.teMetadata_CostToTheDestinationCZK);
            this.tablePanel17.Controls.Add(this.teMetadata_AdditionalCosts);
            this.tablePanel17.Controls.Add(this.teMetadata_VatBase);
            this.tablePanel17.Controls.Add(this.labelControl43);
            this.tablePanel17.Controls.Add(this.teMetadata_Vat);
            this.tablePanel17.Controls.Add(this.labelControl44);
            this.tablePanel17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel17.Location = new System.Drawing.Point(2, 2);
            this.tablePanel17.Name = "tablePanel17";
            this.tablePanel17.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 1F)});
            this.tablePanel17.Size = new System.Drawing.Size(510, 164);
            this.tablePanel17.TabIndex = 0;
            // 
            // btnADD_AdditionalCosts
            // 
            this.tablePanel17.SetColumn(this.btnADD_AdditionalCosts, 2);
            this.tablePanel17.SetColumnSpan(this.btnADD_AdditionalCosts, 2);
            this.btnADD_AdditionalCosts.Location = new System.Drawing.Point(114, 111);
            this.btnADD_AdditionalCosts.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.btnADD_AdditionalCosts.Name = "btnADD_AdditionalCosts";
            this.tablePanel17.SetRow(this.btnADD_AdditionalCosts, 4);
            this.btnADD_AdditionalCosts.Size = new System.Drawing.Size(35, 20);
            this.btnADD_AdditionalCosts.TabIndex = 38;
            this.btnADD_AdditionalCosts.Text = "+";
            this.btnADD_AdditionalCosts.Visible = false;
            // 
            // labelControl69
            // 
            this.tablePanel17.SetColumn(this.labelControl69, 0);
            this.labelControl69.Location = new System.Drawing.Point(6, 60);
            this.labelControl69.Margin = new System.Windows.Forms.Padding(6);
            this.labelControl69.Name = "labelControl69";
            this.tablePanel17.SetRow(this.labelControl69, 2);
            this.labelControl69.Size = new System.Drawing.Size(275, 13);
            this.labelControl69.TabIndex = 406;
            this.labelControl69.Text = "NÁKLADY NA PŘEPRAVU A POJIŠTĚNÍ DO MÍSTA URČENÍ";
            // 
            // gcIntrinsicValue_currency
            // 
            this.gcIntrinsicValue_currency.DataSource = null;
            this.gcIntrinsicValue_currency.DisplayMember = "";
            this.gcIntrinsicValue_currency.DropDownHeight = 0;
            this.gcIntrinsicValue_currency.DropDownWidth = 0;
            this.tablePanel17.SetColumn(this.gcIntrinsicValue_currency, 1);
            this.gcIntrinsicValue_currency.EditValue = "30";
            this.gcIntrinsicValue_currency.Location = new System.Drawing.Point(59, 31);
            this.gcIntrinsicValue_currency.Margin = new System.Windows.Forms.Padding(3, 3, 6, 3);
            this.gcIntrinsicValue_currency.Name = "gcIntrinsicValue_currency";
            // 
            // gcIntrinsicValue_currency.Properties
            // 
            this.gcIntrinsicValue_currency.Properties.AllowMouseWheel = false;
            this.gcIntrinsicValue_currency.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcIntrinsicValue_currency.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcIntrinsicValue_currency.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.gcIntrinsicValue_currency.Properties.NullText = "";
            this.gcIntrinsicValue_currency.Properties.PopupView = this.gridView14;
            this.gcIntrinsicValue_currency.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.tablePanel17.SetRow(this.gcIntrinsicValue_currency, 1);
            this.gcIntrinsicValue_currency.SelectedValue = "30";
            this.gcIntrinsicValue_currency.Size = new System.Drawing.Size(46, 20);
            this.gcIntrinsicValue_currency.TabIndex = 24;
            this.gcIntrinsicValue_currency.ValueMember = "";
            // 
            // gridView14
            // 
            this.gridView14.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView14.Name = "gridView14";
            this.gridView14.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView14.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView14.OptionsView.ShowAutoFilterRow = true;
            this.gridView14.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl70
            // 
            this.labelControl70.Appearance.Options.UseTextOptions = true;
            this.labelControl70.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.tablePanel17.SetColumn(this.labelControl70, 0);
            this.labelControl70.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl70.Location = new System.Drawing.Point(3, 82);
            this.labelControl70.Name = "labelControl70";
            this.tablePanel17.SetRow(this.labelControl70, 3);
            this.labelControl70.Size = new System.Drawing.Size(50, 20);
            this.labelControl70.TabIndex = 404;
            this.labelControl70.Text = "Kód měny";
            // 
            // teTransportAndInsuranceCostToTheDestination_amount
            // 
            this.tablePanel17.SetColumn(this.teTransportAndInsuranceCostToTheDestination_amount, 6);
            this.teTransportAndInsuranceCostToTheDestination_amount.EditValue = "";
            this.teTransportAndInsuranceCostToTheDestination_amount.Location = new System.Drawing.Point(274, 82);
            this.teTransportAndInsuranceCostToTheDestination_amount.Name = "teTransportAndInsuranceCostToTheDestination_amount";
            this.teTransportAndInsuranceCostToTheDestination_amount.Properties.MaxLength = 20;
            this.tablePanel17.SetRow(this.teTransportAndInsuranceCostToTheDestination_amount, 3);
            this.teTransportAndInsuranceCostToTheDestination_amount.Size = new System.Drawing.Size(97, 20);
            this.teTransportAndInsuranceCostToTheDestination_amount.TabIndex = 34;
            // 
            // labelControl74
            // 
            this.labelControl74.Appearance.Options.UseTextOptions = true;
            this.labelControl74.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.tablePanel17.SetColumn(this.labelControl74, 6);
            this.tablePanel17.SetColumnSpan(this.labelControl74, 2);
            this.labelControl74.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl74.Location = new System.Drawing.Point(274, 108);
            this.labelControl74.Name = "labelControl74";
            this.tablePanel17.SetRow(this.labelControl74, 4);
        }
    }
}
