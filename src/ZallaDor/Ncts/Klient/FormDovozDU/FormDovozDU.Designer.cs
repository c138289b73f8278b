namespace ZallaDor.Ncts.Klient.FormDovozDU
{
    public partial class FormDovozDU
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart2()
        {
            this.gcrepresentative_address_country.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcrepresentative_address_country.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.gcrepresentative_address_country.Properties.NullText = "";
            this.gcrepresentative_address_country.Properties.PopupView = this.gridView1;
            this.gcrepresentative_address_country.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.gcrepresentative_address_country.SelectedValue = null;
            this.gcrepresentative_address_country.Size = new System.Drawing.Size(47, 20);
            this.gcrepresentative_address_country.TabIndex = 7;
            this.gcrepresentative_address_country.ValueMember = "";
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
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(9, 152);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(29, 13);
            this.labelControl3.TabIndex = 50;
            this.labelControl3.Text = "Město";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(8, 29);
            this.labelControl4.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(31, 13);
            this.labelControl4.TabIndex = 50;
            this.labelControl4.Text = "Jméno";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(9, 177);
            this.labelControl5.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(19, 13);
            this.labelControl5.TabIndex = 50;
            this.labelControl5.Text = "PSČ";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(253, 177);
            this.labelControl6.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(26, 13);
            this.labelControl6.TabIndex = 50;
            this.labelControl6.Text = "Země";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(8, 54);
            this.labelControl8.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(81, 13);
            this.labelControl8.TabIndex = 50;
            this.labelControl8.Text = "Identifikační číslo";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(9, 105);
            this.labelControl9.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(22, 13);
            this.labelControl9.TabIndex = 50;
            this.labelControl9.Text = "Ulice";
            // 
            // terepresentative_address_street
            // 
            this.terepresentative_address_street.EditValue = "";
            this.terepresentative_address_street.Location = new System.Drawing.Point(147, 102);
            this.terepresentative_address_street.Margin = new System.Windows.Forms.Padding(2);
            this.terepresentative_address_street.Name = "terepresentative_address_street";
            this.terepresentative_address_street.Properties.MaxLength = 100;
            this.terepresentative_address_street.Size = new System.Drawing.Size(183, 20);
            this.terepresentative_address_street.TabIndex = 3;
            // 
            // terepresentative_address_postCode
            // 
            this.terepresentative_address_postCode.EditValue = "";
            this.terepresentative_address_postCode.Location = new System.Drawing.Point(147, 174);
            this.terepresentative_address_postCode.Margin = new System.Windows.Forms.Padding(2);
            this.terepresentative_address_postCode.Name = "terepresentative_address_postCode";
            this.terepresentative_address_postCode.Properties.MaxLength = 9;
            this.terepresentative_address_postCode.Size = new System.Drawing.Size(102, 20);
            this.terepresentative_address_postCode.TabIndex = 6;
            // 
            // terepresentative_address_city
            // 
            this.terepresentative_address_city.EditValue = "";
            this.terepresentative_address_city.Location = new System.Drawing.Point(147, 150);
            this.terepresentative_address_city.Margin = new System.Windows.Forms.Padding(2);
            this.terepresentative_address_city.Name = "terepresentative_address_city";
            this.terepresentative_address_city.Properties.MaxLength = 35;
            this.terepresentative_address_city.Size = new System.Drawing.Size(183, 20);
            this.terepresentative_address_city.TabIndex = 5;
            // 
            // terepresentative_identificationNumber
            // 
            this.terepresentative_identificationNumber.EditValue = "";
            this.terepresentative_identificationNumber.Location = new System.Drawing.Point(147, 52);
            this.terepresentative_identificationNumber.Margin = new System.Windows.Forms.Padding(2);
            this.terepresentative_identificationNumber.Name = "terepresentative_identificationNumber";
            this.terepresentative_identificationNumber.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.terepresentative_identificationNumber.Properties.MaxLength = 17;
            this.terepresentative_identificationNumber.Size = new System.Drawing.Size(183, 20);
            this.terepresentative_identificationNumber.TabIndex = 1;
            // 
            // gcdeclarant
            // 
            this.gcdeclarant.Controls.Add(this.ucdeclarant_communication);
            this.gcdeclarant.Controls.Add(this.labelControl1);
            this.gcdeclarant.Controls.Add(this.tedeclarant_address_number);
            this.gcdeclarant.Controls.Add(this.bedeclarant_name);
            this.gcdeclarant.Controls.Add(this.gcdeclarant_address_country);
            this.gcdeclarant.Controls.Add(this.labelControl43);
            this.gcdeclarant.Controls.Add(this.labelControl44);
            this.gcdeclarant.Controls.Add(this.labelControl45);
            this.gcdeclarant.Controls.Add(this.labelControl46);
            this.gcdeclarant.Controls.Add(this.labelControl47);
            this.gcdeclarant.Controls.Add(this.labelControl48);
            this.gcdeclarant.Controls.Add(this.tedeclarant_address_street);
            this.gcdeclarant.Controls.Add(this.tedeclarant_address_postCode);
            this.gcdeclarant.Controls.Add(this.tedeclarant_address_city);
            this.gcdeclarant.Controls.Add(this.tedeclarant_identificationNumber);
            this.gcdeclarant.Location = new System.Drawing.Point(579, 30);
            this.gcdeclarant.Margin = new System.Windows.Forms.Padding(2);
            this.gcdeclarant.Name = "gcdeclarant";
            this.gcdeclarant.Size = new System.Drawing.Size(341, 316);
            this.gcdeclarant.TabIndex = 6;
            this.gcdeclarant.Text = "DEKLARANT";
            // 
            // ucdeclarant_communication
            // 
            this.ucdeclarant_communication.Ciselniky = null;
            this.ucdeclarant_communication.Communication = null;
            this.ucdeclarant_communication.Location = new System.Drawing.Point(5, 174);
            this.ucdeclarant_communication.Margin = new System.Windows.Forms.Padding(4);
            this.ucdeclarant_communication.Name = "ucdeclarant_communication";
            this.ucdeclarant_communication.Size = new System.Drawing.Size(325, 137);
            this.ucdeclarant_communication.TabIndex = 7;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(9, 103);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(22, 13);
            this.labelControl1.TabIndex = 58;
            this.labelControl1.Text = "Číslo";
            // 
            // tedeclarant_address_number
            // 
            this.tedeclarant_address_number.EditValue = "";
            this.tedeclarant_address_number.Location = new System.Drawing.Point(147, 100);
            this.tedeclarant_address_number.Margin = new System.Windows.Forms.Padding(2);
            this.tedeclarant_address_number.Name = "tedeclarant_address_number";
            this.tedeclarant_address_number.Properties.MaxLength = 100;
            this.tedeclarant_address_number.Size = new System.Drawing.Size(183, 20);
            this.tedeclarant_address_number.TabIndex = 3;
            // 
            // bedeclarant_name
            // 
            this.bedeclarant_name.Location = new System.Drawing.Point(147, 27);
            this.bedeclarant_name.Name = "bedeclarant_name";
            this.bedeclarant_name.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bedeclarant_name.Properties.Tag = "Metadata_IdSubjektu";
            this.bedeclarant_name.Size = new System.Drawing.Size(183, 20);
            this.bedeclarant_name.TabIndex = 0;
            // 
            // gcdeclarant_address_country
            // 
            this.gcdeclarant_address_country.DataSource = null;
            this.gcdeclarant_address_country.DisplayMember = "";
            this.gcdeclarant_address_country.DropDownWidth = 0;
            this.gcdeclarant_address_country.Location = new System.Drawing.Point(283, 148);
            this.gcdeclarant_address_country.Name = "gcdeclarant_address_country";
            this.gcdeclarant_address_country.Properties.AllowMouseWheel = false;
            this.gcdeclarant_address_country.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcdeclarant_address_country.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.gcdeclarant_address_country.Properties.NullText = "";
            this.gcdeclarant_address_country.Properties.PopupView = this.gridView35;
            this.gcdeclarant_address_country.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.gcdeclarant_address_country.SelectedValue = null;
            this.gcdeclarant_address_country.Size = new System.Drawing.Size(47, 20);
            this.gcdeclarant_address_country.TabIndex = 6;
            this.gcdeclarant_address_country.ValueMember = "";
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
            // labelControl43
            // 
            this.labelControl43.Location = new System.Drawing.Point(9, 126);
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
            this.labelControl45.Location = new System.Drawing.Point(9, 151);
            this.labelControl45.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl45.Name = "labelControl45";
            this.labelControl45.Size = new System.Drawing.Size(19, 13);
            this.labelControl45.TabIndex = 50;
            this.labelControl45.Text = "PSČ";
            // 
            // labelControl46
            // 
            this.labelControl46.Location = new System.Drawing.Point(253, 151);
            this.labelControl46.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl46.Name = "labelControl46";
            this.labelControl46.Size = new System.Drawing.Size(26, 13);
            this.labelControl46.TabIndex = 50;
            this.labelControl46.Text = "Země";
            // 
            // labelControl47
            // 
            this.labelControl47.Location = new System.Drawing.Point(8, 54);
            this.labelControl47.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl47.Name = "labelControl47";
            this.labelControl47.Size = new System.Drawing.Size(81, 13);
            this.labelControl47.TabIndex = 50;
            this.labelControl47.Text = "Identifikační číslo";
            // 
            // labelControl48
            // 
            this.labelControl48.Location = new System.Drawing.Point(9, 79);
            this.labelControl48.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl48.Name = "labelControl48";
            this.labelControl48.Size = new System.Drawing.Size(22, 13);
            this.labelControl48.TabIndex = 50;
            this.labelControl48.Text = "Ulice";
            // 
            // tedeclarant_address_street
            // 
            this.tedeclarant_address_street.EditValue = "";
            this.tedeclarant_address_street.Location = new System.Drawing.Point(147, 76);
            this.tedeclarant_address_street.Margin = new System.Windows.Forms.Padding(2);
            this.tedeclarant_address_street.Name = "tedeclarant_address_street";
            this.tedeclarant_address_street.Properties.MaxLength = 100;
            this.tedeclarant_address_street.Size = new System.Drawing.Size(183, 20);
            this.tedeclarant_address_street.TabIndex = 2;
            // 
            // tedeclarant_address_postCode
            // 
            this.tedeclarant_address_postCode.EditValue = "";
            this.tedeclarant_address_postCode.Location = new System.Drawing.Point(147, 148);
            this.tedeclarant_address_postCode.Margin = new System.Windows.Forms.Padding(2);
            this.tedeclarant_address_postCode.Name = "tedeclarant_address_postCode";
            this.tedeclarant_address_postCode.Properties.MaxLength = 9;
            this.tedeclarant_address_postCode.Size = new System.Drawing.Size(102, 20);
            this.tedeclarant_address_postCode.TabIndex = 5;
            // 
            // tedeclarant_address_city
            // 
            this.tedeclarant_address_city.EditValue = "";
            this.tedeclarant_address_city.Location = new System.Drawing.Point(147, 124);
            this.tedeclarant_address_city.Margin = new System.Windows.Forms.Padding(2);
            this.tedeclarant_address_city.Name = "tedeclarant_address_city";
            this.tedeclarant_address_city.Properties.MaxLength = 35;
            this.tedeclarant_address_city.Size = new System.Drawing.Size(183, 20);
            this.tedeclarant_address_city.TabIndex = 4;
            // 
            // tedeclarant_identificationNumber
            // 
            this.tedeclarant_identificationNumber.EditValue = "";
            this.tedeclarant_identificationNumber.Location = new System.Drawing.Point(147, 52);
            this.tedeclarant_identificationNumber.Margin = new System.Windows.Forms.Padding(2);
            this.tedeclarant_identificationNumber.Name = "tedeclarant_identificationNumber";
            this.tedeclarant_identificationNumber.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tedeclarant_identificationNumber.Properties.MaxLength = 17;
            this.tedeclarant_identificationNumber.Size = new System.Drawing.Size(183, 20);
            this.tedeclarant_identificationNumber.TabIndex = 1;
            // 
            // groupControl4
            // 
            this.groupControl4.Controls.Add(this.ucguarantee_guaranteeReference);
            this.groupControl4.Controls.Add(this.teguarantee_otherGuaranteeReference);
            this.groupControl4.Controls.Add(this.labelControl73);
            this.groupControl4.Controls.Add(this.labelControl74);
            this.groupControl4.Controls.Add(this.gcguarantee_guaranteeType);
            this.groupControl4.Location = new System.Drawing.Point(11, 184);
            this.groupControl4.Margin = new System.Windows.Forms.Padding(2);
            this.groupControl4.Name = "groupControl4";
            this.groupControl4.Size = new System.Drawing.Size(385, 205);
            this.groupControl4.TabIndex = 5;
            this.groupControl4.Text = "JISTOTA";
            // 
            // ucguarantee_guaranteeReference
            // 
            this.ucguarantee_guaranteeReference.Ciselniky = null;
            this.ucguarantee_guaranteeReference.guaranteeReference = null;
            this.ucguarantee_guaranteeReference.Location = new System.Drawing.Point(5, 85);
            this.ucguarantee_guaranteeReference.Margin = new System.Windows.Forms.Padding(4);
            this.ucguarantee_guaranteeReference.Name = "ucguarantee_guaranteeReference";
            this.ucguarantee_guaranteeReference.Size = new System.Drawing.Size(367, 109);
            this.ucguarantee_guaranteeReference.TabIndex = 3;
            // 
            // teguarantee_otherGuaranteeReference
            // 
            this.teguarantee_otherGuaranteeReference.EditValue = "";
            this.teguarantee_otherGuaranteeReference.Location = new System.Drawing.Point(165, 59);
            this.teguarantee_otherGuaranteeReference.Name = "teguarantee_otherGuaranteeReference";
            this.teguarantee_otherGuaranteeReference.Properties.MaxLength = 100;
            this.teguarantee_otherGuaranteeReference.Properties.Tag = "Metadata_Nazev";
            this.teguarantee_otherGuaranteeReference.Size = new System.Drawing.Size(207, 20);
            this.teguarantee_otherGuaranteeReference.TabIndex = 1;
            // 
            // labelControl73
            // 
            this.labelControl73.Location = new System.Drawing.Point(10, 62);
            this.labelControl73.Name = "labelControl73";
            this.labelControl73.Size = new System.Drawing.Size(87, 13);
            this.labelControl73.TabIndex = 226;
            this.labelControl73.Text = "Značka jiné jistoty";
            // 
            // labelControl74
            // 
            this.labelControl74.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.labelControl74.Location = new System.Drawing.Point(10, 40);
            this.labelControl74.Name = "labelControl74";
            this.labelControl74.Size = new System.Drawing.Size(56, 13);
            this.labelControl74.TabIndex = 225;
            this.labelControl74.Text = "Druh jistoty";
            // 
            // gcguarantee_guaranteeType
            // 
            this.gcguarantee_guaranteeType.DataSource = null;
            this.gcguarantee_guaranteeType.DisplayMember = "";
            this.gcguarantee_guaranteeType.DropDownWidth = 0;
            this.gcguarantee_guaranteeType.Location = new System.Drawing.Point(165, 33);
            this.gcguarantee_guaranteeType.Name = "gcguarantee_guaranteeType";
            this.gcguarantee_guaranteeType.Properties.AllowMouseWheel = false;
            this.gcguarantee_guaranteeType.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcguarantee_guaranteeType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.gcguarantee_guaranteeType.Properties.NullText = "";
            this.gcguarantee_guaranteeType.Properties.PopupView = this.gridView28;
            this.gcguarantee_guaranteeType.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.gcguarantee_guaranteeType.SelectedValue = null;
            this.gcguarantee_guaranteeType.Size = new System.Drawing.Size(91, 20);
            this.gcguarantee_guaranteeType.TabIndex = 0;
            this.gcguarantee_guaranteeType.ValueMember = "";
            // 
            // gridView28
            // 
            this.gridView28.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView28.Name = "gridView28";
            this.gridView28.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView28.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView28.OptionsView.ShowAutoFilterRow = true;
            this.gridView28.OptionsView.ShowGroupPanel = false;
            // 
            // gcsupervisingCustomsOffice
            // 
            this.gcsupervisingCustomsOffice.Controls.Add(this.labelControl11);
            this.gcsupervisingCustomsOffice.Controls.Add(this.gcsupervisingCustomsOffice_referenceNumber);
            this.gcsupervisingCustomsOffice.Location = new System.Drawing.Point(11, 118);
            this.gcsupervisingCustomsOffice.Margin = new System.Windows.Forms.Padding(2);
            this.gcsupervisingCustomsOffice.Name = "gcsupervisingCustomsOffice";
            this.gcsupervisingCustomsOffice.Size = new System.Drawing.Size(385, 59);
            this.gcsupervisingCustomsOffice.TabIndex = 4;
            this.gcsupervisingCustomsOffice.Text = "CELNÍ ÚŘAD VYKONÁVAJÍCÍ DOHLED";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(10, 34);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(75, 13);
            this.labelControl11.TabIndex = 224;
            this.labelControl11.Text = "Referenční číslo";
            // 
            // gcsupervisingCustomsOffice_referenceNumber
            // 
            this.gcsupervisingCustomsOffice_referenceNumber.DataSource = null;
            this.gcsupervisingCustomsOffice_referenceNumber.DisplayMember = "";
            this.gcsupervisingCustomsOffice_referenceNumber.DropDownWidth = 0;
            this.gcsupervisingCustomsOffice_referenceNumber.Location = new System.Drawing.Point(165, 31);
            this.gcsupervisingCustomsOffice_referenceNumber.Name = "gcsupervisingCustomsOffice_referenceNumber";
            this.gcsupervisingCustomsOffice_referenceNumber.Properties.AllowMouseWheel = false;
            this.gcsupervisingCustomsOffice_referenceNumber.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcsupervisingCustomsOffice_referenceNumber.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.gcsupervisingCustomsOffice_referenceNumber.Properties.NullText = "";
            this.gcsupervisingCustomsOffice_referenceNumber.Properties.PopupView = this.gridView3;
            this.gcsupervisingCustomsOffice_referenceNumber.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.gcsupervisingCustomsOffice_referenceNumber.SelectedValue = null;
            this.gcsupervisingCustomsOffice_referenceNumber.Size = new System.Drawing.Size(183, 20);
            this.gcsupervisingCustomsOffice_referenceNumber.TabIndex = 0;
            this.gcsupervisingCustomsOffice_referenceNumber.ValueMember = "";
            // 
            // gridView3
            // 
            this.gridView3.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView3.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView3.OptionsView.ShowAutoFilterRow = true;
            this.gridView3.OptionsView.ShowGroupPanel = false;
            // 
            // gctemporaryStorageOperation
            // 
            this.gctemporaryStorageOperation.Controls.Add(this.labelControl26);
            this.gctemporaryStorageOperation.Controls.Add(this.txtProcentoZajisteni);
            this.gctemporaryStorageOperation.Controls.Add(this.lblVyseZajisteniCelnihoDluhu);
            this.gctemporaryStorageOperation.Controls.Add(this.beVyseZajisteni);
            this.gctemporaryStorageOperation.Controls.Add(this.labelControl7);
            this.gctemporaryStorageOperation.Controls.Add(this.gctemporaryStorageOperation_specificCircumstanceIndicator);
            this.gctemporaryStorageOperation.Location = new System.Drawing.Point(10, 30);
            this.gctemporaryStorageOperation.Margin = new System.Windows.Forms.Padding(2);
            this.gctemporaryStorageOperation.Name = "gctemporaryStorageOperation";
            this.gctemporaryStorageOperation.Size = new System.Drawing.Size(386, 82);
            this.gctemporaryStorageOperation.TabIndex = 3;
            this.gctemporaryStorageOperation.Text = "HLAVIČKA PROHLÁŠENÍ O DOČASNÉM USKLADNĚNÍ";
            // 
            // labelControl26
            // 
            this.labelControl26.Location = new System.Drawing.Point(370, 60);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(11, 13);
            this.labelControl26.TabIndex = 443;
            this.labelControl26.Text = "%";
            // 
            // txtProcentoZajisteni
            // 
            this.txtProcentoZajisteni.Location = new System.Drawing.Point(315, 57);
            this.txtProcentoZajisteni.Name = "txtProcentoZajisteni";
            this.txtProcentoZajisteni.Properties.Appearance.BackColor = System.Drawing.Color.Gainsboro;
            this.txtProcentoZajisteni.Properties.Appearance.Options.UseBackColor = true;
            this.txtProcentoZajisteni.Properties.MaxLength = 20;
            this.txtProcentoZajisteni.Size = new System.Drawing.Size(50, 20);
            this.txtProcentoZajisteni.TabIndex = 442;
            // 
            // lblVyseZajisteniCelnihoDluhu
            // 
            this.lblVyseZajisteniCelnihoDluhu.Location = new System.Drawing.Point(11, 60);
            this.lblVyseZajisteniCelnihoDluhu.Name = "lblVyseZajisteniCelnihoDluhu";
            this.lblVyseZajisteniCelnihoDluhu.Size = new System.Drawing.Size(130, 13);
            this.lblVyseZajisteniCelnihoDluhu.TabIndex = 351;
            this.lblVyseZajisteniCelnihoDluhu.Text = "Výše zajištění celního dluhu";
            // 
            // beVyseZajisteni
            // 
            this.beVyseZajisteni.EditValue = "";
            this.beVyseZajisteni.Location = new System.Drawing.Point(166, 57);
            this.beVyseZajisteni.Name = "beVyseZajisteni";
            this.beVyseZajisteni.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Undo)});
            this.beVyseZajisteni.Size = new System.Drawing.Size(143, 20);
            this.beVyseZajisteni.TabIndex = 350;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(10, 34);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(137, 13);
            this.labelControl7.TabIndex = 224;
            this.labelControl7.Text = "Ukazatel zvláštních okolností";
            // 
            // gctemporaryStorageOperation_specificCircumstanceIndicator
            // 
            this.gctemporaryStorageOperation_specificCircumstanceIndicator.DataSource = null;
            this.gctemporaryStorageOperation_specificCircumstanceIndicator.DisplayMember = "";
            this.gctemporaryStorageOperation_specificCircumstanceIndicator.DropDownWidth = 0;
            this.gctemporaryStorageOperation_specificCircumstanceIndicator.Location = new System.Drawing.Point(166, 31);
            this.gctemporaryStorageOperation_specificCircumstanceIndicator.Name = "gctemporaryStorageOperation_specificCircumstanceIndicator";
            this.gctemporaryStorageOperation_specificCircumstanceIndicator.Properties.AllowMouseWheel = false;
            this.gctemporaryStorageOperation_specificCircumstanceIndicator.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gctemporaryStorageOperation_specificCircumstanceIndicator.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.gctemporaryStorageOperation_specificCircumstanceIndicator.Properties.NullText = "";
            this.gctemporaryStorageOperation_specificCircumstanceIndicator.Properties.PopupView = this.gridView4;
            this.gctemporaryStorageOperation_specificCircumstanceIndicator.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.gctemporaryStorageOperation_specificCircumstanceIndicator.SelectedValue = null;
            this.gctemporaryStorageOperation_specificCircumstanceIndicator.Size = new System.Drawing.Size(75, 20);
            this.gctemporaryStorageOperation_specificCircumstanceIndicator.TabIndex = 0;
            this.gctemporaryStorageOperation_specificCircumstanceIndicator.ValueMember = "";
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
            // labelControl99
            // 
            this.labelControl99.Location = new System.Drawing.Point(650, 8);
            this.labelControl99.Name = "labelControl99";
            this.labelControl99.Size = new System.Drawing.Size(48, 13);
            this.labelControl99.TabIndex = 350;
            this.labelControl99.Text = "Poznámka";
            // 
            // teMetadata_Poznamka
            // 
            this.teMetadata_Poznamka.EditValue = "";
            this.teMetadata_Poznamka.Location = new System.Drawing.Point(704, 5);
            this.teMetadata_Poznamka.Name = "teMetadata_Poznamka";
            this.teMetadata_Poznamka.Properties.MaxLength = 100;
            this.teMetadata_Poznamka.Properties.Tag = "Metadata_Nazev";
            this.teMetadata_Poznamka.Size = new System.Drawing.Size(561, 20);
            this.teMetadata_Poznamka.TabIndex = 2;
            // 
            // beMetadata_IdSubjektu
            // 
            this.beMetadata_IdSubjektu.Location = new System.Drawing.Point(469, 5);
            this.beMetadata_IdSubjektu.Name = "beMetadata_IdSubjektu";
            this.beMetadata_IdSubjektu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.beMetadata_IdSubjektu.Properties.Tag = "Metadata_IdSubjektu";
            this.beMetadata_IdSubjektu.Size = new System.Drawing.Size(151, 20);
            this.beMetadata_IdSubjektu.TabIndex = 1;
            // 
            // lblIdSubjektu
            // 
            this.lblIdSubjektu.Location = new System.Drawing.Point(411, 8);
            this.lblIdSubjektu.Name = "lblIdSubjektu";
            this.lblIdSubjektu.Size = new System.Drawing.Size(52, 13);
            this.lblIdSubjektu.TabIndex = 349;
            this.lblIdSubjektu.Text = "IdSubjektu";
            // 
            // teMetadata_Nazev
            // 
            this.teMetadata_Nazev.EditValue = "";
            this.teMetadata_Nazev.Location = new System.Drawing.Point(47, 5);
            this.teMetadata_Nazev.Name = "teMetadata_Nazev";
            this.teMetadata_Nazev.Properties.MaxLength = 100;
            this.teMetadata_Nazev.Properties.Tag = "Metadata_Nazev";
            this.teMetadata_Nazev.Size = new System.Drawing.Size(349, 20);
            this.teMetadata_Nazev.TabIndex = 0;
            // 
            // lblNazev
            // 
            this.lblNazev.Location = new System.Drawing.Point(11, 8);
            this.lblNazev.Name = "lblNazev";
            this.lblNazev.Size = new System.Drawing.Size(30, 13);
            this.lblNazev.TabIndex = 348;
            this.lblNazev.Text = "Název";
            // 
            // tabConsignment
            // 
            this.tabConsignment.Controls.Add(this.gcconsignment_warehouse);
            this.tabConsignment.Controls.Add(this.ucconsignment_previousDocument);
            this.tabConsignment.Controls.Add(this.groupControl9);
            this.tabConsignment.Controls.Add(this.groupControl8);
            this.tabConsignment.Controls.Add(this.ucconsignment_supportingDocuments);
            this.tabConsignment.Controls.Add(this.ucconsignment_transportEquipment);
            this.tabConsignment.Controls.Add(this.gcconsignment_transportDocumentMasterLevel);
            this.tabConsignment.Controls.Add(this.ucconsignment_additionalSupplyChainActor);
            this.tabConsignment.Controls.Add(this.ucconsignment_additionalInformation);
            this.tabConsignment.Controls.Add(this.ucconsignment_arrivalTransportMeans);
            this.tabConsignment.Controls.Add(this.ucconsignment_receptacle);
            this.tabConsignment.Controls.Add(this.teconsignment_totalGrossMass);
            this.tabConsignment.Controls.Add(this.labelControl72);
            this.tabConsignment.Controls.Add(this.ucconsignment_placeOfLoading);
            this.tabConsignment.Name = "tabConsignment";
            this.tabConsignment.Size = new System.Drawing.Size(1276, 586);
            this.tabConsignment.Text = "SOUHRNNÁ ZÁSILKA";
            // 
            // gcconsignment_warehouse
            // 
            this.gcconsignment_warehouse.Controls.Add(this.teconsignment_warehouse_identifier);
            this.gcconsignment_warehouse.Controls.Add(this.gcconsignment_warehouse_type);
            this.gcconsignment_warehouse.Controls.Add(this.labelControl34);
            this.gcconsignment_warehouse.Controls.Add(this.labelControl35);
            this.gcconsignment_warehouse.Location = new System.Drawing.Point(417, 492);
            this.gcconsignment_warehouse.Margin = new System.Windows.Forms.Padding(2);
            this.gcconsignment_warehouse.Name = "gcconsignment_warehouse";
            this.gcconsignment_warehouse.Size = new System.Drawing.Size(400, 92);
            this.gcconsignment_warehouse.TabIndex = 10;
            this.gcconsignment_warehouse.Text = "DOČASNÝ SKLAD";
            // 
            // teconsignment_warehouse_identifier
            // 
            this.teconsignment_warehouse_identifier.EditValue = "";
            this.teconsignment_warehouse_identifier.Location = new System.Drawing.Point(119, 58);
            this.teconsignment_warehouse_identifier.Margin = new System.Windows.Forms.Padding(2);
            this.teconsignment_warehouse_identifier.Name = "teconsignment_warehouse_identifier";
            this.teconsignment_warehouse_identifier.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.teconsignment_warehouse_identifier.Properties.MaxLength = 17;
            this.teconsignment_warehouse_identifier.Size = new System.Drawing.Size(255, 20);
            this.teconsignment_warehouse_identifier.TabIndex = 1;
            // 
            // gcconsignment_warehouse_type
            // 
            this.gcconsignment_warehouse_type.DataSource = null;
            this.gcconsignment_warehouse_type.DisplayMember = "";
            this.gcconsignment_warehouse_type.DropDownWidth = 0;
            this.gcconsignment_warehouse_type.Location = new System.Drawing.Point(119, 33);
            this.gcconsignment_warehouse_type.Name = "gcconsignment_warehouse_type";
            this.gcconsignment_warehouse_type.Properties.AllowMouseWheel = false;
            this.gcconsignment_warehouse_type.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcconsignment_warehouse_type.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.gcconsignment_warehouse_type.Properties.NullText = "";
            this.gcconsignment_warehouse_type.Properties.PopupView = this.gridView18;
            this.gcconsignment_warehouse_type.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.gcconsignment_warehouse_type.SelectedValue = null;
            this.gcconsignment_warehouse_type.Size = new System.Drawing.Size(78, 20);
            this.gcconsignment_warehouse_type.TabIndex = 0;
            this.gcconsignment_warehouse_type.ValueMember = "";
            // 
            // gridView18
            // 
            this.gridView18.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView18.Name = "gridView18";
            this.gridView18.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView18.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView18.OptionsView.ShowAutoFilterRow = true;
            this.gridView18.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl34
            // 
            this.labelControl34.Location = new System.Drawing.Point(11, 61);
            this.labelControl34.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl34.Name = "labelControl34";
            this.labelControl34.Size = new System.Drawing.Size(75, 13);
            this.labelControl34.TabIndex = 50;
            this.labelControl34.Text = "Referenční číslo";
            // 
            // labelControl35
            // 
            this.labelControl35.Location = new System.Drawing.Point(11, 36);
            this.labelControl35.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl35.Name = "labelControl35";
            this.labelControl35.Size = new System.Drawing.Size(23, 13);
            this.labelControl35.TabIndex = 50;
            this.labelControl35.Text = "Druh";
            // 
            // ucconsignment_previousDocument
            // 
            this.ucconsignment_previousDocument.Ciselniky = null;
            this.ucconsignment_previousDocument.Location = new System.Drawing.Point(823, 36);
            this.ucconsignment_previousDocument.Margin = new System.Windows.Forms.Padding(4);
            this.ucconsignment_previousDocument.Name = "ucconsignment_previousDocument";
            this.ucconsignment_previousDocument.previousDocument = null;
            this.ucconsignment_previousDocument.Size = new System.Drawing.Size(400, 138);
            this.ucconsignment_previousDocument.TabIndex = 11;
            // 
            // groupControl9
            // 
            this.groupControl9.Controls.Add(this.teconsignment_placeOfUnloading_location);
            this.groupControl9.Controls.Add(this.gcconsignment_placeOfUnloading_address_country);
            this.groupControl9.Controls.Add(this.labelControl103);
            this.groupControl9.Controls.Add(this.labelControl104);
            this.groupControl9.Location = new System.Drawing.Point(11, 132);
            this.groupControl9.Margin = new System.Windows.Forms.Padding(2);
            this.groupControl9.Name = "groupControl9";
            this.groupControl9.Size = new System.Drawing.Size(400, 92);
            this.groupControl9.TabIndex = 2;
            this.groupControl9.Text = "MÍSTO VYKLÁDKY";
            // 
            // teconsignment_placeOfUnloading_location
            // 
            this.teconsignment_placeOfUnloading_location.EditValue = "";
            this.teconsignment_placeOfUnloading_location.Location = new System.Drawing.Point(116, 33);
            this.teconsignment_placeOfUnloading_location.Margin = new System.Windows.Forms.Padding(2);
            this.teconsignment_placeOfUnloading_location.Name = "teconsignment_placeOfUnloading_location";
            this.teconsignment_placeOfUnloading_location.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.teconsignment_placeOfUnloading_location.Properties.MaxLength = 17;
            this.teconsignment_placeOfUnloading_location.Size = new System.Drawing.Size(272, 20);
            this.teconsignment_placeOfUnloading_location.TabIndex = 0;
            // 
            // gcconsignment_placeOfUnloading_address_country
            // 
            this.gcconsignment_placeOfUnloading_address_country.DataSource = null;
            this.gcconsignment_placeOfUnloading_address_country.DisplayMember = "";
            this.gcconsignment_placeOfUnloading_address_country.DropDownWidth = 0;
            this.gcconsignment_placeOfUnloading_address_country.Location = new System.Drawing.Point(116, 60);
            this.gcconsignment_placeOfUnloading_address_country.Name = "gcconsignment_placeOfUnloading_address_country";
            this.gcconsignment_placeOfUnloading_address_country.Properties.AllowMouseWheel = false;
            this.gcconsignment_placeOfUnloading_address_country.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcconsignment_placeOfUnloading_address_country.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.gcconsignment_placeOfUnloading_address_country.Properties.NullText = "";
            this.gcconsignment_placeOfUnloading_address_country.Properties.PopupView = this.gridView37;
            this.gcconsignment_placeOfUnloading_address_country.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.gcconsignment_placeOfUnloading_address_country.SelectedValue = null;
            this.gcconsignment_placeOfUnloading_address_country.Size = new System.Drawing.Size(78, 20);
            this.gcconsignment_placeOfUnloading_address_country.TabIndex = 1;
            this.gcconsignment_placeOfUnloading_address_country.ValueMember = "";
            // 
            // gridView37
            // 
            this.gridView37.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView37.Name = "gridView37";
            this.gridView37.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView37.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView37.OptionsView.ShowAutoFilterRow = true;
            this.gridView37.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl103
            // 
            this.labelControl103.Location = new System.Drawing.Point(8, 36);
            this.labelControl103.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl103.Name = "labelControl103";
            this.labelControl103.Size = new System.Drawing.Size(41, 13);
            this.labelControl103.TabIndex = 50;
            this.labelControl103.Text = "Umístění";
            // 
            // labelControl104
            // 
            this.labelControl104.Location = new System.Drawing.Point(8, 63);
            this.labelControl104.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl104.Name = "labelControl104";
            this.labelControl104.Size = new System.Drawing.Size(26, 13);
            this.labelControl104.TabIndex = 50;
            this.labelControl104.Text = "Země";
            // 
            // groupControl8
            // 
            this.groupControl8.Controls.Add(this.labelControl102);
            this.groupControl8.Controls.Add(this.teconsignment_referenceNumberUCR_referenceNumberUCR);
            this.groupControl8.Location = new System.Drawing.Point(417, 422);
            this.groupControl8.Name = "groupControl8";
            this.groupControl8.Size = new System.Drawing.Size(400, 65);
            this.groupControl8.TabIndex = 9;
            this.groupControl8.Text = "REFERENČNÍ ČÍSLO / UCR";
            // 
            // labelControl102
            // 
            this.labelControl102.Location = new System.Drawing.Point(10, 39);
            this.labelControl102.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl102.Name = "labelControl102";
            this.labelControl102.Size = new System.Drawing.Size(106, 13);
            this.labelControl102.TabIndex = 321;
            this.labelControl102.Text = "Referenční číslo / UCR";
            // 
            // teconsignment_referenceNumberUCR_referenceNumberUCR
            // 
            this.teconsignment_referenceNumberUCR_referenceNumberUCR.EditValue = "";
            this.teconsignment_referenceNumberUCR_referenceNumberUCR.Location = new System.Drawing.Point(120, 36);
            this.teconsignment_referenceNumberUCR_referenceNumberUCR.Margin = new System.Windows.Forms.Padding(2);
            this.teconsignment_referenceNumberUCR_referenceNumberUCR.Name = "teconsignment_referenceNumberUCR_referenceNumberUCR";
            this.teconsignment_referenceNumberUCR_referenceNumberUCR.Properties.MaxLength = 100;
            this.teconsignment_referenceNumberUCR_referenceNumberUCR.Size = new System.Drawing.Size(272, 20);
            this.teconsignment_referenceNumberUCR_referenceNumberUCR.TabIndex = 0;
            // 
            // ucconsignment_supportingDocuments
            // 
            this.ucconsignment_supportingDocuments.Ciselniky = null;
            this.ucconsignment_supportingDocuments.Location = new System.Drawing.Point(823, 180);
            this.ucconsignment_supportingDocuments.Margin = new System.Windows.Forms.Padding(4);
            this.ucconsignment_supportingDocuments.Name = "ucconsignment_supportingDocuments";
            this.ucconsignment_supportingDocuments.Size = new System.Drawing.Size(400, 138);
            this.ucconsignment_supportingDocuments.supportingDocuments = null;
            this.ucconsignment_supportingDocuments.TabIndex = 12;
            // 
            // ucconsignment_transportEquipment
            // 
            this.ucconsignment_transportEquipment.Ciselniky = null;
            this.ucconsignment_transportEquipment.DataContext = null;
            this.ucconsignment_transportEquipment.Location = new System.Drawing.Point(417, 277);
            this.ucconsignment_transportEquipment.Margin = new System.Windows.Forms.Padding(4);
            this.ucconsignment_transportEquipment.Name = "ucconsignment_transportEquipment";
            this.ucconsignment_transportEquipment.Size = new System.Drawing.Size(400, 139);
            this.ucconsignment_transportEquipment.transportEquipment = null;
            this.ucconsignment_transportEquipment.TabIndex = 8;
            // 
            // gcconsignment_transportDocumentMasterLevel
            // 
            this.gcconsignment_transportDocumentMasterLevel.Controls.Add(this.teconsignment_transportDocumentMasterLevel_referenceNumber);
            this.gcconsignment_transportDocumentMasterLevel.Controls.Add(this.gcconsignment_transportDocumentMasterLevel_type);
            this.gcconsignment_transportDocumentMasterLevel.Controls.Add(this.labelControl100);
            this.gcconsignment_transportDocumentMasterLevel.Controls.Add(this.labelControl101);
            this.gcconsignment_transportDocumentMasterLevel.Location = new System.Drawing.Point(417, 180);
            this.gcconsignment_transportDocumentMasterLevel.Margin = new System.Windows.Forms.Padding(2);
            this.gcconsignment_transportDocumentMasterLevel.Name = "gcconsignment_transportDocumentMasterLevel";
            this.gcconsignment_transportDocumentMasterLevel.Size = new System.Drawing.Size(400, 92);
            this.gcconsignment_transportDocumentMasterLevel.TabIndex = 7;
            this.gcconsignment_transportDocumentMasterLevel.Text = "PŘEPRAVNÍ DOKLAD SOUHRNNÉ ZÁSILKY";
            // 
            // teconsignment_transportDocumentMasterLevel_referenceNumber
            // 
            this.teconsignment_transportDocumentMasterLevel_referenceNumber.EditValue = "";
            this.teconsignment_transportDocumentMasterLevel_referenceNumber.Location = new System.Drawing.Point(119, 58);
            this.teconsignment_transportDocumentMasterLevel_referenceNumber.Margin = new System.Windows.Forms.Padding(2);
            this.teconsignment_transportDocumentMasterLevel_referenceNumber.Name = "teconsignment_transportDocumentMasterLevel_referenceNumber";
            this.teconsignment_transportDocumentMasterLevel_referenceNumber.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        }
    }
}
