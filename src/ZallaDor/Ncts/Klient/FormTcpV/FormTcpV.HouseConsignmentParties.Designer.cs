namespace ZallaDor.Ncts.Klient.FormTcpV
{
    partial class FormTcpV
    {
        #region Windows Form Designer generated code


        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart8()
        {
            this.btHC_DepartureTransportMeansDel.Name = "btHC_DepartureTransportMeansDel";
            this.btHC_DepartureTransportMeansDel.Size = new System.Drawing.Size(29, 18);
            this.btHC_DepartureTransportMeansDel.TabIndex = 6;
            this.btHC_DepartureTransportMeansDel.Text = "-";
            this.btHC_DepartureTransportMeansEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btHC_DepartureTransportMeansEdit.Location = new System.Drawing.Point(232, 171);
            this.btHC_DepartureTransportMeansEdit.Name = "btHC_DepartureTransportMeansEdit";
            this.btHC_DepartureTransportMeansEdit.Size = new System.Drawing.Size(50, 18);
            this.btHC_DepartureTransportMeansEdit.TabIndex = 7;
            this.btHC_DepartureTransportMeansEdit.Text = "Upravit";
            this.gridHC_DepartureTransportMeans.Font = new System.Drawing.Font("Tahoma", 8F);
            this.gridHC_DepartureTransportMeans.Location = new System.Drawing.Point(5, 167);
            this.gridHC_DepartureTransportMeans.MainView = this.gridView26;
            this.gridHC_DepartureTransportMeans.Name = "gridHC_DepartureTransportMeans";
            this.gridHC_DepartureTransportMeans.Size = new System.Drawing.Size(283, 136);
            this.gridHC_DepartureTransportMeans.TabIndex = 4;
            this.gridHC_DepartureTransportMeans.TabStop = false;
            this.gridHC_DepartureTransportMeans.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView26});
            // 
            // gridView26
            // 
            this.gridView26.Appearance.ViewCaption.Options.UseFont = true;
            this.gridView26.Appearance.ViewCaption.Options.UseTextOptions = true;
            this.gridView26.Appearance.ViewCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridView26.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn28,
            this.gridColumn29,
            this.gridColumn30,
            this.gridColumn31});
            this.gridView26.GridControl = this.gridHC_DepartureTransportMeans;
            this.gridView26.Name = "gridView26";
            this.gridView26.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView26.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView26.OptionsBehavior.Editable = false;
            this.gridView26.OptionsCustomization.AllowGroup = false;
            this.gridView26.OptionsFind.AllowFindPanel = false;
            this.gridView26.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView26.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView26.OptionsView.ShowGroupPanel = false;
            this.gridView26.OptionsView.ShowViewCaption = true;
            this.gridView26.ViewCaption = "DOPR. PROSTŘ. PŘI ODJEZDU";
            // 
            // gridColumn28
            // 
            this.gridColumn28.Caption = "Pořadové číslo";
            this.gridColumn28.FieldName = "sequenceNumber";
            this.gridColumn28.Name = "gridColumn28";
            this.gridColumn28.Visible = true;
            this.gridColumn28.VisibleIndex = 0;
            this.gridColumn28.Width = 79;
            // 
            // gridColumn29
            // 
            this.gridColumn29.Caption = "Druh identifikace";
            this.gridColumn29.FieldName = "typeOfIdentification";
            this.gridColumn29.Name = "gridColumn29";
            this.gridColumn29.Visible = true;
            this.gridColumn29.VisibleIndex = 1;
            this.gridColumn29.Width = 86;
            // 
            // gridColumn30
            // 
            this.gridColumn30.Caption = "Identifikační číslo";
            this.gridColumn30.FieldName = "identificationNumber";
            this.gridColumn30.Name = "gridColumn30";
            this.gridColumn30.Visible = true;
            this.gridColumn30.VisibleIndex = 2;
            this.gridColumn30.Width = 361;
            // 
            // gridColumn31
            // 
            this.gridColumn31.Caption = "Státní příslušnost";
            this.gridColumn31.FieldName = "nationality";
            this.gridColumn31.Name = "gridColumn31";
            this.gridColumn31.Visible = true;
            this.gridColumn31.VisibleIndex = 3;
            this.gridColumn31.Width = 85;
            // 
            // btHC_AdditionalSupplyChainActorAdd
            // 
            this.btHC_AdditionalSupplyChainActorAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btHC_AdditionalSupplyChainActorAdd.Location = new System.Drawing.Point(817, 8);
            this.btHC_AdditionalSupplyChainActorAdd.Name = "btHC_AdditionalSupplyChainActorAdd";
            this.btHC_AdditionalSupplyChainActorAdd.Size = new System.Drawing.Size(29, 18);
            this.btHC_AdditionalSupplyChainActorAdd.TabIndex = 17;
            this.btHC_AdditionalSupplyChainActorAdd.Text = "+";
            this.btHC_AdditionalSupplyChainActorDel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btHC_AdditionalSupplyChainActorDel.Location = new System.Drawing.Point(847, 8);
            this.btHC_AdditionalSupplyChainActorDel.Name = "btHC_AdditionalSupplyChainActorDel";
            this.btHC_AdditionalSupplyChainActorDel.Size = new System.Drawing.Size(29, 18);
            this.btHC_AdditionalSupplyChainActorDel.TabIndex = 18;
            this.btHC_AdditionalSupplyChainActorDel.Text = "-";
            this.btHC_AdditionalSupplyChainActorEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btHC_AdditionalSupplyChainActorEdit.Location = new System.Drawing.Point(877, 8);
            this.btHC_AdditionalSupplyChainActorEdit.Name = "btHC_AdditionalSupplyChainActorEdit";
            this.btHC_AdditionalSupplyChainActorEdit.Size = new System.Drawing.Size(50, 18);
            this.btHC_AdditionalSupplyChainActorEdit.TabIndex = 19;
            this.btHC_AdditionalSupplyChainActorEdit.Text = "Upravit";
            this.gridHC_AdditionalSupplyChainActor.Font = new System.Drawing.Font("Tahoma", 8F);
            this.gridHC_AdditionalSupplyChainActor.Location = new System.Drawing.Point(631, 5);
            this.gridHC_AdditionalSupplyChainActor.MainView = this.gridView25;
            this.gridHC_AdditionalSupplyChainActor.Name = "gridHC_AdditionalSupplyChainActor";
            this.gridHC_AdditionalSupplyChainActor.Size = new System.Drawing.Size(301, 113);
            this.gridHC_AdditionalSupplyChainActor.TabIndex = 16;
            this.gridHC_AdditionalSupplyChainActor.TabStop = false;
            this.gridHC_AdditionalSupplyChainActor.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView25});
            // 
            // gridView25
            // 
            this.gridView25.Appearance.ViewCaption.Options.UseFont = true;
            this.gridView25.Appearance.ViewCaption.Options.UseTextOptions = true;
            this.gridView25.Appearance.ViewCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridView25.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn25,
            this.gridColumn26,
            this.gridColumn27});
            this.gridView25.GridControl = this.gridHC_AdditionalSupplyChainActor;
            this.gridView25.Name = "gridView25";
            this.gridView25.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView25.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView25.OptionsBehavior.Editable = false;
            this.gridView25.OptionsCustomization.AllowGroup = false;
            this.gridView25.OptionsFind.AllowFindPanel = false;
            this.gridView25.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView25.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView25.OptionsView.ShowGroupPanel = false;
            this.gridView25.OptionsView.ShowViewCaption = true;
            this.gridView25.ViewCaption = "DALŠÍ ÚČASTNÍK DODAV. ŘETĚZCE";
            // 
            // gridColumn25
            // 
            this.gridColumn25.Caption = "Pořadové číslo";
            this.gridColumn25.FieldName = "sequenceNumber";
            this.gridColumn25.Name = "gridColumn25";
            this.gridColumn25.Visible = true;
            this.gridColumn25.VisibleIndex = 0;
            this.gridColumn25.Width = 27;
            // 
            // gridColumn26
            // 
            this.gridColumn26.Caption = "Role";
            this.gridColumn26.FieldName = "role";
            this.gridColumn26.Name = "gridColumn26";
            this.gridColumn26.Visible = true;
            this.gridColumn26.VisibleIndex = 1;
            this.gridColumn26.Width = 31;
            // 
            // gridColumn27
            // 
            this.gridColumn27.Caption = "Identifikační číslo";
            this.gridColumn27.FieldName = "identificationNumber";
            this.gridColumn27.Name = "gridColumn27";
            this.gridColumn27.Visible = true;
            this.gridColumn27.VisibleIndex = 2;
            this.gridColumn27.Width = 906;
            // 
            // gcHC_Consignor
            // 
            this.gcHC_Consignor.Controls.Add(this.beHC_Consignor_name);
            this.gcHC_Consignor.Controls.Add(this.gcHC_Consignor_Address_country);
            this.gcHC_Consignor.Controls.Add(this.labelControl17);
            this.gcHC_Consignor.Controls.Add(this.teHC_Consignor_ContactPerson_eMailAddress);
            this.gcHC_Consignor.Controls.Add(this.labelControl16);
            this.gcHC_Consignor.Controls.Add(this.teHC_Consignor_ContactPerson_phoneNumber);
            this.gcHC_Consignor.Controls.Add(this.labelControl15);
            this.gcHC_Consignor.Controls.Add(this.teHC_Consignor_ContactPerson_name);
            this.gcHC_Consignor.Controls.Add(this.lblZucastnenyOdesilatelMesto);
            this.gcHC_Consignor.Controls.Add(this.lblZucastnenyOdesilatelNazevJmeno);
            this.gcHC_Consignor.Controls.Add(this.lblZucastnenyOdesilatelPSC);
            this.gcHC_Consignor.Controls.Add(this.lblZucastnenyOdesilatelStat);
            this.gcHC_Consignor.Controls.Add(this.lblZucastnenyOdesilatelTIN);
            this.gcHC_Consignor.Controls.Add(this.lblZucastnenyOdesilatelUlice);
            this.gcHC_Consignor.Controls.Add(this.teHC_Consignor_Address_streetAndNumber);
            this.gcHC_Consignor.Controls.Add(this.teHC_Consignor_Address_postcode);
            this.gcHC_Consignor.Controls.Add(this.teHC_Consignor_Address_city);
            this.gcHC_Consignor.Controls.Add(this.teHC_Consignor_identificationNumber);
            this.gcHC_Consignor.Location = new System.Drawing.Point(939, 1);
            this.gcHC_Consignor.Margin = new System.Windows.Forms.Padding(2);
            this.gcHC_Consignor.Name = "gcHC_Consignor";
            this.gcHC_Consignor.Size = new System.Drawing.Size(331, 227);
            this.gcHC_Consignor.TabIndex = 32;
            this.gcHC_Consignor.Text = "ODESÍLATEL";
            // 
            // beHC_Consignor_name
            // 
            this.beHC_Consignor_name.Location = new System.Drawing.Point(149, 24);
            this.beHC_Consignor_name.Name = "beHC_Consignor_name";
            this.beHC_Consignor_name.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.beHC_Consignor_name.Properties.Tag = "Metadata_IdSubjektu";
            this.beHC_Consignor_name.Size = new System.Drawing.Size(177, 20);
            this.beHC_Consignor_name.TabIndex = 0;
            // 
            // gcHC_Consignor_Address_country
            // 
            this.gcHC_Consignor_Address_country.DataSource = null;
            this.gcHC_Consignor_Address_country.DisplayMember = "";
            this.gcHC_Consignor_Address_country.DropDownHeight = 0;
            this.gcHC_Consignor_Address_country.DropDownWidth = 0;
            this.gcHC_Consignor_Address_country.Location = new System.Drawing.Point(279, 125);
            this.gcHC_Consignor_Address_country.Name = "gcHC_Consignor_Address_country";
            this.gcHC_Consignor_Address_country.Properties.AllowMouseWheel = false;
            this.gcHC_Consignor_Address_country.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcHC_Consignor_Address_country.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.gcHC_Consignor_Address_country.Properties.NullText = "";
            this.gcHC_Consignor_Address_country.Properties.PopupView = this.gridView9;
            this.gcHC_Consignor_Address_country.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.gcHC_Consignor_Address_country.SelectedValue = null;
            this.gcHC_Consignor_Address_country.Size = new System.Drawing.Size(47, 20);
            this.gcHC_Consignor_Address_country.TabIndex = 5;
            this.gcHC_Consignor_Address_country.ValueMember = "";
            // 
            // gridView9
            // 
            this.gridView9.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView9.Name = "gridView9";
            this.gridView9.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView9.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView9.OptionsView.ShowAutoFilterRow = true;
            this.gridView9.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(8, 207);
            this.labelControl17.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(122, 13);
            this.labelControl17.TabIndex = 56;
            this.labelControl17.Text = "KONTAKTNÍ OSOBA email";
            // 
            // teHC_Consignor_ContactPerson_eMailAddress
            // 
            this.teHC_Consignor_ContactPerson_eMailAddress.EditValue = "";
            this.teHC_Consignor_ContactPerson_eMailAddress.Location = new System.Drawing.Point(149, 203);
            this.teHC_Consignor_ContactPerson_eMailAddress.Margin = new System.Windows.Forms.Padding(2);
            this.teHC_Consignor_ContactPerson_eMailAddress.Name = "teHC_Consignor_ContactPerson_eMailAddress";
            this.teHC_Consignor_ContactPerson_eMailAddress.Properties.MaxLength = 17;
            this.teHC_Consignor_ContactPerson_eMailAddress.Size = new System.Drawing.Size(177, 20);
            this.teHC_Consignor_ContactPerson_eMailAddress.TabIndex = 8;
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(8, 181);
            this.labelControl16.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(132, 13);
            this.labelControl16.TabIndex = 54;
            this.labelControl16.Text = "KONTAKTNÍ OSOBA telefon";
            // 
            // teHC_Consignor_ContactPerson_phoneNumber
            // 
            this.teHC_Consignor_ContactPerson_phoneNumber.EditValue = "";
            this.teHC_Consignor_ContactPerson_phoneNumber.Location = new System.Drawing.Point(149, 179);
            this.teHC_Consignor_ContactPerson_phoneNumber.Margin = new System.Windows.Forms.Padding(2);
            this.teHC_Consignor_ContactPerson_phoneNumber.Name = "teHC_Consignor_ContactPerson_phoneNumber";
            this.teHC_Consignor_ContactPerson_phoneNumber.Properties.MaxLength = 17;
            this.teHC_Consignor_ContactPerson_phoneNumber.Size = new System.Drawing.Size(177, 20);
            this.teHC_Consignor_ContactPerson_phoneNumber.TabIndex = 7;
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(8, 155);
            this.labelControl15.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(127, 13);
            this.labelControl15.TabIndex = 52;
            this.labelControl15.Text = "KONTAKTNÍ OSOBA jméno";
            // 
            // teHC_Consignor_ContactPerson_name
            // 
            this.teHC_Consignor_ContactPerson_name.EditValue = "";
            this.teHC_Consignor_ContactPerson_name.Location = new System.Drawing.Point(149, 153);
            this.teHC_Consignor_ContactPerson_name.Margin = new System.Windows.Forms.Padding(2);
            this.teHC_Consignor_ContactPerson_name.Name = "teHC_Consignor_ContactPerson_name";
            this.teHC_Consignor_ContactPerson_name.Properties.MaxLength = 17;
            this.teHC_Consignor_ContactPerson_name.Size = new System.Drawing.Size(177, 20);
            this.teHC_Consignor_ContactPerson_name.TabIndex = 6;
            // 
            // lblZucastnenyOdesilatelMesto
            // 
            this.lblZucastnenyOdesilatelMesto.Location = new System.Drawing.Point(9, 102);
            this.lblZucastnenyOdesilatelMesto.Margin = new System.Windows.Forms.Padding(2);
            this.lblZucastnenyOdesilatelMesto.Name = "lblZucastnenyOdesilatelMesto";
            this.lblZucastnenyOdesilatelMesto.Size = new System.Drawing.Size(29, 13);
            this.lblZucastnenyOdesilatelMesto.TabIndex = 50;
            this.lblZucastnenyOdesilatelMesto.Text = "Město";
            // 
            // lblZucastnenyOdesilatelNazevJmeno
            // 
            this.lblZucastnenyOdesilatelNazevJmeno.Location = new System.Drawing.Point(8, 27);
            this.lblZucastnenyOdesilatelNazevJmeno.Margin = new System.Windows.Forms.Padding(2);
            this.lblZucastnenyOdesilatelNazevJmeno.Name = "lblZucastnenyOdesilatelNazevJmeno";
            this.lblZucastnenyOdesilatelNazevJmeno.Size = new System.Drawing.Size(31, 13);
            this.lblZucastnenyOdesilatelNazevJmeno.TabIndex = 50;
            this.lblZucastnenyOdesilatelNazevJmeno.Text = "Jméno";
            // 
            // lblZucastnenyOdesilatelPSC
            // 
            this.lblZucastnenyOdesilatelPSC.Location = new System.Drawing.Point(9, 128);
            this.lblZucastnenyOdesilatelPSC.Margin = new System.Windows.Forms.Padding(2);
            this.lblZucastnenyOdesilatelPSC.Name = "lblZucastnenyOdesilatelPSC";
            this.lblZucastnenyOdesilatelPSC.Size = new System.Drawing.Size(19, 13);
            this.lblZucastnenyOdesilatelPSC.TabIndex = 50;
            this.lblZucastnenyOdesilatelPSC.Text = "PSČ";
            // 
            // lblZucastnenyOdesilatelStat
            // 
            this.lblZucastnenyOdesilatelStat.Location = new System.Drawing.Point(249, 128);
            this.lblZucastnenyOdesilatelStat.Margin = new System.Windows.Forms.Padding(2);
            this.lblZucastnenyOdesilatelStat.Name = "lblZucastnenyOdesilatelStat";
            this.lblZucastnenyOdesilatelStat.Size = new System.Drawing.Size(26, 13);
            this.lblZucastnenyOdesilatelStat.TabIndex = 50;
            this.lblZucastnenyOdesilatelStat.Text = "Země";
            // 
            // lblZucastnenyOdesilatelTIN
            // 
            this.lblZucastnenyOdesilatelTIN.Location = new System.Drawing.Point(8, 52);
            this.lblZucastnenyOdesilatelTIN.Margin = new System.Windows.Forms.Padding(2);
            this.lblZucastnenyOdesilatelTIN.Name = "lblZucastnenyOdesilatelTIN";
            this.lblZucastnenyOdesilatelTIN.Size = new System.Drawing.Size(81, 13);
            this.lblZucastnenyOdesilatelTIN.TabIndex = 50;
            this.lblZucastnenyOdesilatelTIN.Text = "Identifikační číslo";
            // 
            // lblZucastnenyOdesilatelUlice
            // 
            this.lblZucastnenyOdesilatelUlice.Location = new System.Drawing.Point(9, 78);
            this.lblZucastnenyOdesilatelUlice.Margin = new System.Windows.Forms.Padding(2);
            this.lblZucastnenyOdesilatelUlice.Name = "lblZucastnenyOdesilatelUlice";
            this.lblZucastnenyOdesilatelUlice.Size = new System.Drawing.Size(54, 13);
            this.lblZucastnenyOdesilatelUlice.TabIndex = 50;
            this.lblZucastnenyOdesilatelUlice.Text = "Ulice a číslo";
            // 
            // teHC_Consignor_Address_streetAndNumber
            // 
            this.teHC_Consignor_Address_streetAndNumber.EditValue = "";
            this.teHC_Consignor_Address_streetAndNumber.Location = new System.Drawing.Point(149, 75);
            this.teHC_Consignor_Address_streetAndNumber.Margin = new System.Windows.Forms.Padding(2);
            this.teHC_Consignor_Address_streetAndNumber.Name = "teHC_Consignor_Address_streetAndNumber";
            this.teHC_Consignor_Address_streetAndNumber.Properties.MaxLength = 100;
            this.teHC_Consignor_Address_streetAndNumber.Size = new System.Drawing.Size(177, 20);
            this.teHC_Consignor_Address_streetAndNumber.TabIndex = 2;
            // 
            // teHC_Consignor_Address_postcode
            // 
            this.teHC_Consignor_Address_postcode.EditValue = "";
            this.teHC_Consignor_Address_postcode.Location = new System.Drawing.Point(149, 125);
            this.teHC_Consignor_Address_postcode.Margin = new System.Windows.Forms.Padding(2);
            this.teHC_Consignor_Address_postcode.Name = "teHC_Consignor_Address_postcode";
            this.teHC_Consignor_Address_postcode.Properties.MaxLength = 9;
            this.teHC_Consignor_Address_postcode.Size = new System.Drawing.Size(85, 20);
            this.teHC_Consignor_Address_postcode.TabIndex = 4;
            // 
            // teHC_Consignor_Address_city
            // 
            this.teHC_Consignor_Address_city.EditValue = "";
            this.teHC_Consignor_Address_city.Location = new System.Drawing.Point(149, 100);
            this.teHC_Consignor_Address_city.Margin = new System.Windows.Forms.Padding(2);
            this.teHC_Consignor_Address_city.Name = "teHC_Consignor_Address_city";
            this.teHC_Consignor_Address_city.Properties.MaxLength = 35;
            this.teHC_Consignor_Address_city.Size = new System.Drawing.Size(177, 20);
            this.teHC_Consignor_Address_city.TabIndex = 3;
            // 
            // teHC_Consignor_identificationNumber
            // 
            this.teHC_Consignor_identificationNumber.EditValue = "";
            this.teHC_Consignor_identificationNumber.Location = new System.Drawing.Point(149, 50);
            this.teHC_Consignor_identificationNumber.Margin = new System.Windows.Forms.Padding(2);
            this.teHC_Consignor_identificationNumber.Name = "teHC_Consignor_identificationNumber";
            this.teHC_Consignor_identificationNumber.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.teHC_Consignor_identificationNumber.Properties.MaxLength = 17;
            this.teHC_Consignor_identificationNumber.Size = new System.Drawing.Size(177, 20);
            this.teHC_Consignor_identificationNumber.TabIndex = 1;
            // 
            // gcHC_Consignee
            // 
            this.gcHC_Consignee.Controls.Add(this.beHC_Consignee_name);
            this.gcHC_Consignee.Controls.Add(this.gcHC_Consignee_Address_country);
            this.gcHC_Consignee.Controls.Add(this.lblZucastnenyPrijemceMesto);
            this.gcHC_Consignee.Controls.Add(this.lblZucastnenyPrijemceNazevJmeno);
            this.gcHC_Consignee.Controls.Add(this.lblZucastnenyPrijemcePSC);
            this.gcHC_Consignee.Controls.Add(this.lblZucastnenyPrijemceStat);
            this.gcHC_Consignee.Controls.Add(this.lblZucastnenyPrijemceTIN);
            this.gcHC_Consignee.Controls.Add(this.lblZucastnenyPrijemceUlice);
            this.gcHC_Consignee.Controls.Add(this.teHC_Consignee_Address_streetAndNumber);
            this.gcHC_Consignee.Controls.Add(this.teHC_Consignee_Address_postcode);
            this.gcHC_Consignee.Controls.Add(this.teHC_Consignee_Address_city);
            this.gcHC_Consignee.Controls.Add(this.teHC_Consignee_identificationNumber);
            this.gcHC_Consignee.Location = new System.Drawing.Point(937, 232);
            this.gcHC_Consignee.Margin = new System.Windows.Forms.Padding(2);
            this.gcHC_Consignee.Name = "gcHC_Consignee";
            this.gcHC_Consignee.Size = new System.Drawing.Size(333, 156);
            this.gcHC_Consignee.TabIndex = 33;
            this.gcHC_Consignee.Text = "PŘÍJEMCE";
            // 
            // beHC_Consignee_name
            // 
            this.beHC_Consignee_name.Location = new System.Drawing.Point(151, 27);
            this.beHC_Consignee_name.Name = "beHC_Consignee_name";
            this.beHC_Consignee_name.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.beHC_Consignee_name.Properties.Tag = "Metadata_IdSubjektu";
            this.beHC_Consignee_name.Size = new System.Drawing.Size(179, 20);
            this.beHC_Consignee_name.TabIndex = 0;
            // 
            // gcHC_Consignee_Address_country
            // 
            this.gcHC_Consignee_Address_country.DataSource = null;
            this.gcHC_Consignee_Address_country.DisplayMember = "";
            this.gcHC_Consignee_Address_country.DropDownHeight = 0;
            this.gcHC_Consignee_Address_country.DropDownWidth = 0;
            this.gcHC_Consignee_Address_country.Location = new System.Drawing.Point(281, 129);
            this.gcHC_Consignee_Address_country.Name = "gcHC_Consignee_Address_country";
            this.gcHC_Consignee_Address_country.Properties.AllowMouseWheel = false;
            this.gcHC_Consignee_Address_country.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcHC_Consignee_Address_country.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.gcHC_Consignee_Address_country.Properties.NullText = "";
            this.gcHC_Consignee_Address_country.Properties.PopupView = this.gridView10;
            this.gcHC_Consignee_Address_country.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.gcHC_Consignee_Address_country.SelectedValue = null;
            this.gcHC_Consignee_Address_country.Size = new System.Drawing.Size(47, 20);
            this.gcHC_Consignee_Address_country.TabIndex = 5;
            this.gcHC_Consignee_Address_country.ValueMember = "";
            // 
            // gridView10
            // 
            this.gridView10.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView10.Name = "gridView10";
            this.gridView10.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView10.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView10.OptionsView.ShowAutoFilterRow = true;
            this.gridView10.OptionsView.ShowGroupPanel = false;
            // 
            // lblZucastnenyPrijemceMesto
            // 
            this.lblZucastnenyPrijemceMesto.Location = new System.Drawing.Point(17, 104);
            this.lblZucastnenyPrijemceMesto.Margin = new System.Windows.Forms.Padding(2);
            this.lblZucastnenyPrijemceMesto.Name = "lblZucastnenyPrijemceMesto";
            this.lblZucastnenyPrijemceMesto.Size = new System.Drawing.Size(29, 13);
            this.lblZucastnenyPrijemceMesto.TabIndex = 50;
            this.lblZucastnenyPrijemceMesto.Text = "Město";
            // 
            // lblZucastnenyPrijemceNazevJmeno
            // 
            this.lblZucastnenyPrijemceNazevJmeno.Location = new System.Drawing.Point(16, 28);
            this.lblZucastnenyPrijemceNazevJmeno.Margin = new System.Windows.Forms.Padding(2);
            this.lblZucastnenyPrijemceNazevJmeno.Name = "lblZucastnenyPrijemceNazevJmeno";
            this.lblZucastnenyPrijemceNazevJmeno.Size = new System.Drawing.Size(31, 13);
            this.lblZucastnenyPrijemceNazevJmeno.TabIndex = 50;
            this.lblZucastnenyPrijemceNazevJmeno.Text = "Jméno";
            // 
            // lblZucastnenyPrijemcePSC
            // 
            this.lblZucastnenyPrijemcePSC.Location = new System.Drawing.Point(16, 130);
            this.lblZucastnenyPrijemcePSC.Margin = new System.Windows.Forms.Padding(2);
            this.lblZucastnenyPrijemcePSC.Name = "lblZucastnenyPrijemcePSC";
            this.lblZucastnenyPrijemcePSC.Size = new System.Drawing.Size(19, 13);
            this.lblZucastnenyPrijemcePSC.TabIndex = 50;
            this.lblZucastnenyPrijemcePSC.Text = "PSČ";
            // 
            // lblZucastnenyPrijemceStat
            // 
            this.lblZucastnenyPrijemceStat.Location = new System.Drawing.Point(251, 130);
            this.lblZucastnenyPrijemceStat.Margin = new System.Windows.Forms.Padding(2);
            this.lblZucastnenyPrijemceStat.Name = "lblZucastnenyPrijemceStat";
            this.lblZucastnenyPrijemceStat.Size = new System.Drawing.Size(26, 13);
            this.lblZucastnenyPrijemceStat.TabIndex = 50;
            this.lblZucastnenyPrijemceStat.Text = "Země";
            // 
            // lblZucastnenyPrijemceTIN
            // 
            this.lblZucastnenyPrijemceTIN.Location = new System.Drawing.Point(17, 54);
            this.lblZucastnenyPrijemceTIN.Margin = new System.Windows.Forms.Padding(2);
            this.lblZucastnenyPrijemceTIN.Name = "lblZucastnenyPrijemceTIN";
            this.lblZucastnenyPrijemceTIN.Size = new System.Drawing.Size(81, 13);
            this.lblZucastnenyPrijemceTIN.TabIndex = 2;
            this.lblZucastnenyPrijemceTIN.Text = "Identifikační číslo";
            // 
            // lblZucastnenyPrijemceUlice
            // 
            this.lblZucastnenyPrijemceUlice.Location = new System.Drawing.Point(16, 79);
            this.lblZucastnenyPrijemceUlice.Margin = new System.Windows.Forms.Padding(2);
            this.lblZucastnenyPrijemceUlice.Name = "lblZucastnenyPrijemceUlice";
            this.lblZucastnenyPrijemceUlice.Size = new System.Drawing.Size(54, 13);
            this.lblZucastnenyPrijemceUlice.TabIndex = 50;
            this.lblZucastnenyPrijemceUlice.Text = "Ulice a číslo";
            // 
            // teHC_Consignee_Address_streetAndNumber
            // 
            this.teHC_Consignee_Address_streetAndNumber.EditValue = "";
            this.teHC_Consignee_Address_streetAndNumber.Location = new System.Drawing.Point(151, 77);
            this.teHC_Consignee_Address_streetAndNumber.Margin = new System.Windows.Forms.Padding(2);
            this.teHC_Consignee_Address_streetAndNumber.Name = "teHC_Consignee_Address_streetAndNumber";
            this.teHC_Consignee_Address_streetAndNumber.Properties.MaxLength = 100;
            this.teHC_Consignee_Address_streetAndNumber.Size = new System.Drawing.Size(179, 20);
            this.teHC_Consignee_Address_streetAndNumber.TabIndex = 2;
            // 
            // teHC_Consignee_Address_postcode
            // 
            this.teHC_Consignee_Address_postcode.EditValue = "";
            this.teHC_Consignee_Address_postcode.Location = new System.Drawing.Point(151, 129);
            this.teHC_Consignee_Address_postcode.Margin = new System.Windows.Forms.Padding(2);
            this.teHC_Consignee_Address_postcode.Name = "teHC_Consignee_Address_postcode";
            this.teHC_Consignee_Address_postcode.Properties.MaxLength = 9;
            this.teHC_Consignee_Address_postcode.Size = new System.Drawing.Size(85, 20);
            this.teHC_Consignee_Address_postcode.TabIndex = 4;
            // 
            // teHC_Consignee_Address_city
            // 
            this.teHC_Consignee_Address_city.EditValue = "";
            this.teHC_Consignee_Address_city.Location = new System.Drawing.Point(151, 103);
            this.teHC_Consignee_Address_city.Margin = new System.Windows.Forms.Padding(2);
            this.teHC_Consignee_Address_city.Name = "teHC_Consignee_Address_city";
            this.teHC_Consignee_Address_city.Properties.MaxLength = 35;
            this.teHC_Consignee_Address_city.Size = new System.Drawing.Size(179, 20);
            this.teHC_Consignee_Address_city.TabIndex = 3;
            // 
            // teHC_Consignee_identificationNumber
            // 
            this.teHC_Consignee_identificationNumber.EditValue = "";
            this.teHC_Consignee_identificationNumber.Location = new System.Drawing.Point(151, 51);
            this.teHC_Consignee_identificationNumber.Margin = new System.Windows.Forms.Padding(2);
            this.teHC_Consignee_identificationNumber.Name = "teHC_Consignee_identificationNumber";
            this.teHC_Consignee_identificationNumber.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.teHC_Consignee_identificationNumber.Properties.MaxLength = 17;
            this.teHC_Consignee_identificationNumber.Size = new System.Drawing.Size(179, 20);
            this.teHC_Consignee_identificationNumber.TabIndex = 1;
            // 
            // teReferenceNumberUCR
            // 
            this.teReferenceNumberUCR.EditValue = "";
            this.teReferenceNumberUCR.Location = new System.Drawing.Point(107, 84);
            this.teReferenceNumberUCR.Name = "teReferenceNumberUCR";
            this.teReferenceNumberUCR.Properties.MaxLength = 100;
            this.teReferenceNumberUCR.Properties.Tag = "Metadata_Nazev";
            this.teReferenceNumberUCR.Size = new System.Drawing.Size(116, 20);
            this.teReferenceNumberUCR.TabIndex = 2;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(5, 86);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(99, 13);
            this.labelControl14.TabIndex = 210;
            this.labelControl14.Text = "Referenční číslo UCR";
            // 
            // teGrossMass
            // 
            this.teGrossMass.EditValue = "";
            this.teGrossMass.Enabled = false;
            this.teGrossMass.Location = new System.Drawing.Point(107, 59);
            this.teGrossMass.Name = "teGrossMass";
            this.teGrossMass.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.teGrossMass.Properties.MaxLength = 100;
            this.teGrossMass.Properties.Tag = "Metadata_Nazev";
            this.teGrossMass.Size = new System.Drawing.Size(116, 20);
            this.teGrossMass.TabIndex = 1;
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(5, 62);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(77, 13);
            this.labelControl13.TabIndex = 208;
            this.labelControl13.Text = "Hrubá hmotnost";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(5, 10);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(69, 13);
            this.labelControl12.TabIndex = 206;
            this.labelControl12.Text = "Země odeslání";
            // 
            // gcHC_CountryOfDispatch
            // 
            this.gcHC_CountryOfDispatch.DataSource = null;
            this.gcHC_CountryOfDispatch.DisplayMember = "";
            this.gcHC_CountryOfDispatch.DropDownHeight = 0;
            this.gcHC_CountryOfDispatch.DropDownWidth = 0;
            this.gcHC_CountryOfDispatch.Location = new System.Drawing.Point(107, 7);
            this.gcHC_CountryOfDispatch.Name = "gcHC_CountryOfDispatch";
            this.gcHC_CountryOfDispatch.Properties.AllowMouseWheel = false;
            this.gcHC_CountryOfDispatch.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcHC_CountryOfDispatch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.gcHC_CountryOfDispatch.Properties.NullText = "";
            this.gcHC_CountryOfDispatch.Properties.PopupView = this.gridView8;
            this.gcHC_CountryOfDispatch.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.gcHC_CountryOfDispatch.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.gcHC_CountryOfDispatch.SelectedValue = null;
            this.gcHC_CountryOfDispatch.Size = new System.Drawing.Size(70, 20);
            this.gcHC_CountryOfDispatch.TabIndex = 0;
            this.gcHC_CountryOfDispatch.ValueMember = "";
            // 
            // gridView8
            // 
            this.gridView8.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView8.Name = "gridView8";
            this.gridView8.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView8.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView8.OptionsView.ShowAutoFilterRow = true;
            this.gridView8.OptionsView.ShowGroupPanel = false;
            // 
            // tabConsignmentItem
            // 
            this.tabConsignmentItem.Controls.Add(this.btTaricKodPopis);
            this.tabConsignmentItem.Controls.Add(this.lblCelniHodnota);
            this.tabConsignmentItem.Controls.Add(this.teCI_Metadata_CelniHodnota);
            this.tabConsignmentItem.Controls.Add(this.btCI_AdditionalInformationAdd);
            this.tabConsignmentItem.Controls.Add(this.btCI_AdditionalInformationDel);
            this.tabConsignmentItem.Controls.Add(this.btCI_AdditionalInformationEdit);
            this.tabConsignmentItem.Controls.Add(this.gridCI_AdditionalInformation);
            this.tabConsignmentItem.Controls.Add(this.btCI_AdditionalReferenceAdd);
            this.tabConsignmentItem.Controls.Add(this.btCI_AdditionalReferenceDel);
            this.tabConsignmentItem.Controls.Add(this.btCI_AdditionalReferenceEdit);
            this.tabConsignmentItem.Controls.Add(this.gridCI_AdditionalReference);
            this.tabConsignmentItem.Controls.Add(this.btCI_SupportingDocumentAdd);
            this.tabConsignmentItem.Controls.Add(this.btCI_SupportingDocumentDel);
            this.tabConsignmentItem.Controls.Add(this.btCI_SupportingDocumentEdit);
            this.tabConsignmentItem.Controls.Add(this.gridCI_SupportingDocument);
            this.tabConsignmentItem.Controls.Add(this.btCI_PreviousDocumentAdd);
            this.tabConsignmentItem.Controls.Add(this.btCI_PreviousDocumentDel);
            this.tabConsignmentItem.Controls.Add(this.btCI_PreviousDocumentEdit);
            this.tabConsignmentItem.Controls.Add(this.gridCI_PreviousDocument);
            this.tabConsignmentItem.Controls.Add(this.btCI_PackagingAdd);
            this.tabConsignmentItem.Controls.Add(this.btCI_PackagingDel);
            this.tabConsignmentItem.Controls.Add(this.btCI_PackagingEdit);
            this.tabConsignmentItem.Controls.Add(this.gridCI_Packaging);
            this.tabConsignmentItem.Controls.Add(this.btCI_DangerousGoodsAdd);
            this.tabConsignmentItem.Controls.Add(this.btCI_DangerousGoodsDel);
            this.tabConsignmentItem.Controls.Add(this.btCI_DangerousGoodsEdit);
            this.tabConsignmentItem.Controls.Add(this.gridCI_DangerousGoods);
            this.tabConsignmentItem.Controls.Add(this.btCI_AdditionalSupplyChainActorAdd);
            this.tabConsignmentItem.Controls.Add(this.btCI_AdditionalSupplyChainActorDel);
            this.tabConsignmentItem.Controls.Add(this.btCI_AdditionalSupplyChainActorEdit);
            this.tabConsignmentItem.Controls.Add(this.gridCI_AdditionalSupplyChainActor);
            this.tabConsignmentItem.Controls.Add(this.labelControl32);
            this.tabConsignmentItem.Controls.Add(this.gcCI_PreviousRegime);
            this.tabConsignmentItem.Controls.Add(this.labelControl30);
            this.tabConsignmentItem.Controls.Add(this.gcCI_WasteRecoveryMethod);
            this.tabConsignmentItem.Controls.Add(this.labelControl31);
            this.tabConsignmentItem.Controls.Add(this.gcCI_WasteType);
            this.tabConsignmentItem.Controls.Add(this.teCI_WasteReferenceNumber);
            this.tabConsignmentItem.Controls.Add(this.labelControl29);
            this.tabConsignmentItem.Controls.Add(this.teCI_ReferenceNumberUCR);
            this.tabConsignmentItem.Controls.Add(this.labelControl28);
            this.tabConsignmentItem.Controls.Add(this.labelControl27);
            this.tabConsignmentItem.Controls.Add(this.gcCI_DeclarationType);
            this.tabConsignmentItem.Controls.Add(this.labelControl26);
            this.tabConsignmentItem.Controls.Add(this.gcCI_CountryOfDestination);
            this.tabConsignmentItem.Controls.Add(this.labelControl25);
            this.tabConsignmentItem.Controls.Add(this.gcCI_CountryOfDispatch);
            this.tabConsignmentItem.Controls.Add(this.teCommodity_GoodsMeasure_supplementaryUnits);
            this.tabConsignmentItem.Controls.Add(this.labelControl23);
            this.tabConsignmentItem.Controls.Add(this.teCommodity_GoodsMeasure_netMass);
            this.tabConsignmentItem.Controls.Add(this.labelControl22);
            this.tabConsignmentItem.Controls.Add(this.teCommodity_GoodsMeasure_grossMass);
            this.tabConsignmentItem.Controls.Add(this.labelControl21);
            this.tabConsignmentItem.Controls.Add(this.labelControl20);
            this.tabConsignmentItem.Controls.Add(this.meCommodity_descriptionOfGoods);
            this.tabConsignmentItem.Controls.Add(this.labelControl19);
            this.tabConsignmentItem.Controls.Add(this.gcCommodity_cusCode);
            this.tabConsignmentItem.Controls.Add(this.btHSCode);
            this.tabConsignmentItem.Controls.Add(this.teCommodity_CommodityCode_combinedNomenclatureCode);
            this.tabConsignmentItem.Controls.Add(this.teCommodity_CommodityCode_harmonizedSystemSubHeadingCode);
            this.tabConsignmentItem.Controls.Add(this.labelControl18);
            this.tabConsignmentItem.Name = "tabConsignmentItem";
            this.tabConsignmentItem.PageEnabled = false;
            this.tabConsignmentItem.Size = new System.Drawing.Size(1271, 441);
            this.tabConsignmentItem.Text = "POLOŽKY ZÁSILKY";
            // 
            // btTaricKodPopis
            // 
            this.btTaricKodPopis.Location = new System.Drawing.Point(243, 4);
            this.btTaricKodPopis.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.btTaricKodPopis.Name = "btTaricKodPopis";
            this.btTaricKodPopis.Size = new System.Drawing.Size(105, 20);
            this.btTaricKodPopis.TabIndex = 3;
            this.btTaricKodPopis.Text = "Historie 31<=>33";
            // 
            // lblCelniHodnota
            // 
            this.lblCelniHodnota.Location = new System.Drawing.Point(2, 345);
            this.lblCelniHodnota.Name = "lblCelniHodnota";
            this.lblCelniHodnota.Size = new System.Drawing.Size(66, 13);
            this.lblCelniHodnota.TabIndex = 306;
            this.lblCelniHodnota.Text = "Celní hodnota";
            // 
            // teCI_Metadata_CelniHodnota
            // 
            this.teCI_Metadata_CelniHodnota.Location = new System.Drawing.Point(104, 342);
            this.teCI_Metadata_CelniHodnota.Name = "teCI_Metadata_CelniHodnota";
            this.teCI_Metadata_CelniHodnota.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.teCI_Metadata_CelniHodnota.Size = new System.Drawing.Size(120, 20);
            this.teCI_Metadata_CelniHodnota.TabIndex = 19;
            // 
            // btCI_AdditionalInformationAdd
            // 
            this.btCI_AdditionalInformationAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btCI_AdditionalInformationAdd.Location = new System.Drawing.Point(791, 239);
            this.btCI_AdditionalInformationAdd.Name = "btCI_AdditionalInformationAdd";
            this.btCI_AdditionalInformationAdd.Size = new System.Drawing.Size(29, 18);
            this.btCI_AdditionalInformationAdd.TabIndex = 42;
            this.btCI_AdditionalInformationAdd.Text = "+";
            this.btCI_AdditionalInformationDel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btCI_AdditionalInformationDel.Location = new System.Drawing.Point(821, 239);
            this.btCI_AdditionalInformationDel.Name = "btCI_AdditionalInformationDel";
            this.btCI_AdditionalInformationDel.Size = new System.Drawing.Size(29, 18);
            this.btCI_AdditionalInformationDel.TabIndex = 43;
            this.btCI_AdditionalInformationDel.Text = "-";
            this.btCI_AdditionalInformationEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btCI_AdditionalInformationEdit.Location = new System.Drawing.Point(851, 239);
            this.btCI_AdditionalInformationEdit.Name = "btCI_AdditionalInformationEdit";
            this.btCI_AdditionalInformationEdit.Size = new System.Drawing.Size(50, 18);
            this.btCI_AdditionalInformationEdit.TabIndex = 44;
            this.btCI_AdditionalInformationEdit.Text = "Upravit";
            this.gridCI_AdditionalInformation.Font = new System.Drawing.Font("Tahoma", 8F);
            this.gridCI_AdditionalInformation.Location = new System.Drawing.Point(580, 236);
            this.gridCI_AdditionalInformation.MainView = this.gridView24;
            this.gridCI_AdditionalInformation.Name = "gridCI_AdditionalInformation";
            this.gridCI_AdditionalInformation.Size = new System.Drawing.Size(328, 156);
            this.gridCI_AdditionalInformation.TabIndex = 41;
            this.gridCI_AdditionalInformation.TabStop = false;
            this.gridCI_AdditionalInformation.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView24});
            // 
            // gridView24
            // 
            this.gridView24.Appearance.ViewCaption.Options.UseFont = true;
            this.gridView24.Appearance.ViewCaption.Options.UseTextOptions = true;
            this.gridView24.Appearance.ViewCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridView24.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn22,
            this.gridColumn23,
            this.gridColumn24});
            this.gridView24.GridControl = this.gridCI_AdditionalInformation;
            this.gridView24.Name = "gridView24";
            this.gridView24.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView24.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView24.OptionsBehavior.Editable = false;
            this.gridView24.OptionsCustomization.AllowGroup = false;
            this.gridView24.OptionsFind.AllowFindPanel = false;
            this.gridView24.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView24.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView24.OptionsView.ShowGroupPanel = false;
            this.gridView24.OptionsView.ShowViewCaption = true;
            this.gridView24.ViewCaption = "ZVLÁŠTNÍ ZÁZNAMY";
            // 
            // gridColumn22
            // 
            this.gridColumn22.Caption = "Pořadové číslo";
            this.gridColumn22.FieldName = "sequenceNumber";
            this.gridColumn22.Name = "gridColumn22";
            this.gridColumn22.Visible = true;
            this.gridColumn22.VisibleIndex = 0;
            this.gridColumn22.Width = 137;
            // 
            // gridColumn23
            // 
            this.gridColumn23.Caption = "Kód";
        }

        #endregion
    }
}
