namespace ZallaDor.Ncts.Klient.FormVVyvoz
{
    partial class FormSetreni
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.btAlternativeEvidenceAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btAlternativeEvidenceDel = new DevExpress.XtraEditors.SimpleButton();
            this.btAlternativeEvidenceEdit = new DevExpress.XtraEditors.SimpleButton();
            this.gridAlternativeEvidence = new DevExpress.XtraGrid.GridControl();
            this.gvAuthorisation = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcSequenceNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcReferenceNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.deExportOperation_exitDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.gcExportOperation = new DevExpress.XtraEditors.GroupControl();
            this.gcExportOperation_enquiryInformationCode = new ZallaDor.Ncts.Klient.Frm.GridCombo();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcCustomOffices = new DevExpress.XtraEditors.GroupControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.gcCustomsOfficeOfExitActual_referenceNumber = new ZallaDor.Ncts.Klient.Frm.GridCombo();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcExitCarrier = new DevExpress.XtraEditors.GroupControl();
            this.beExitCarrier_name = new DevExpress.XtraEditors.ButtonEdit();
            this.gcExitCarrier_Address_country = new ZallaDor.Ncts.Klient.Frm.GridCombo();
            this.gridView43 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl74 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl75 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl76 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl77 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl78 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl79 = new DevExpress.XtraEditors.LabelControl();
            this.teExitCarrier_Address_streetAndNumber = new DevExpress.XtraEditors.TextEdit();
            this.teExitCarrier_Address_postcode = new DevExpress.XtraEditors.TextEdit();
            this.teExitCarrier_Address_city = new DevExpress.XtraEditors.TextEdit();
            this.teExitCarrier_identificationNumber = new DevExpress.XtraEditors.TextEdit();
            this.btnStorno = new DevExpress.XtraEditors.SimpleButton();
            this.btnUlozit = new DevExpress.XtraEditors.SimpleButton();
            this.btnOdeslat = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridAlternativeEvidence)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAuthorisation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deExportOperation_exitDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deExportOperation_exitDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcExportOperation)).BeginInit();
            this.gcExportOperation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcExportOperation_enquiryInformationCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcCustomOffices)).BeginInit();
            this.gcCustomOffices.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcCustomsOfficeOfExitActual_referenceNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcExitCarrier)).BeginInit();
            this.gcExitCarrier.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.beExitCarrier_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcExitCarrier_Address_country.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView43)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teExitCarrier_Address_streetAndNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teExitCarrier_Address_postcode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teExitCarrier_Address_city.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teExitCarrier_identificationNumber.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btAlternativeEvidenceAdd
            // 
            this.btAlternativeEvidenceAdd.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btAlternativeEvidenceAdd.Location = new System.Drawing.Point(222, 336);
            this.btAlternativeEvidenceAdd.Name = "btAlternativeEvidenceAdd";
            this.btAlternativeEvidenceAdd.Size = new System.Drawing.Size(29, 18);
            this.btAlternativeEvidenceAdd.TabIndex = 3;
            this.btAlternativeEvidenceAdd.Text = "+";
            // 
            // btAlternativeEvidenceDel
            // 
            this.btAlternativeEvidenceDel.Location = new System.Drawing.Point(252, 336);
            this.btAlternativeEvidenceDel.Name = "btAlternativeEvidenceDel";
            this.btAlternativeEvidenceDel.Size = new System.Drawing.Size(29, 18);
            this.btAlternativeEvidenceDel.TabIndex = 4;
            this.btAlternativeEvidenceDel.Text = "-";
            // 
            // btAlternativeEvidenceEdit
            // 
            this.btAlternativeEvidenceEdit.Location = new System.Drawing.Point(282, 336);
            this.btAlternativeEvidenceEdit.Name = "btAlternativeEvidenceEdit";
            this.btAlternativeEvidenceEdit.Size = new System.Drawing.Size(50, 18);
            this.btAlternativeEvidenceEdit.TabIndex = 5;
            this.btAlternativeEvidenceEdit.Text = "Upravit";
            // 
            // gridAlternativeEvidence
            // 
            this.gridAlternativeEvidence.Font = new System.Drawing.Font("Tahoma", 8F);
            this.gridAlternativeEvidence.Location = new System.Drawing.Point(7, 330);
            this.gridAlternativeEvidence.MainView = this.gvAuthorisation;
            this.gridAlternativeEvidence.Name = "gridAlternativeEvidence";
            this.gridAlternativeEvidence.Size = new System.Drawing.Size(333, 130);
            this.gridAlternativeEvidence.TabIndex = 2;
            this.gridAlternativeEvidence.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvAuthorisation});
            // 
            // gvAuthorisation
            // 
            this.gvAuthorisation.Appearance.ViewCaption.Options.UseFont = true;
            this.gvAuthorisation.Appearance.ViewCaption.Options.UseTextOptions = true;
            this.gvAuthorisation.Appearance.ViewCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gvAuthorisation.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcSequenceNumber,
            this.gcReferenceNumber});
            this.gvAuthorisation.GridControl = this.gridAlternativeEvidence;
            this.gvAuthorisation.Name = "gvAuthorisation";
            this.gvAuthorisation.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gvAuthorisation.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gvAuthorisation.OptionsBehavior.Editable = false;
            this.gvAuthorisation.OptionsCustomization.AllowGroup = false;
            this.gvAuthorisation.OptionsFind.AllowFindPanel = false;
            this.gvAuthorisation.OptionsMenu.EnableGroupPanelMenu = false;
            this.gvAuthorisation.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvAuthorisation.OptionsView.ShowGroupPanel = false;
            this.gvAuthorisation.OptionsView.ShowViewCaption = true;
            this.gvAuthorisation.ViewCaption = "ALTERNATIVNÍ DŮKAZY";
            // 
            // gcSequenceNumber
            // 
            this.gcSequenceNumber.Caption = "Pořadové číslo";
            this.gcSequenceNumber.FieldName = "sequenceNumber";
            this.gcSequenceNumber.Name = "gcSequenceNumber";
            this.gcSequenceNumber.Visible = true;
            this.gcSequenceNumber.VisibleIndex = 0;
            this.gcSequenceNumber.Width = 448;
            // 
            // gcReferenceNumber
            // 
            this.gcReferenceNumber.Caption = "Druh";
            this.gcReferenceNumber.FieldName = "type";
            this.gcReferenceNumber.Name = "gcReferenceNumber";
            this.gcReferenceNumber.Visible = true;
            this.gcReferenceNumber.VisibleIndex = 1;
            this.gcReferenceNumber.Width = 471;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(5, 55);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(130, 13);
            this.labelControl10.TabIndex = 192;
            this.labelControl10.Text = "Kód požadované informace";
            // 
            // deExportOperation_exitDate
            // 
            this.deExportOperation_exitDate.EditValue = null;
            this.deExportOperation_exitDate.Location = new System.Drawing.Point(140, 26);
            this.deExportOperation_exitDate.Name = "deExportOperation_exitDate";
            this.deExportOperation_exitDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.deExportOperation_exitDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deExportOperation_exitDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deExportOperation_exitDate.Size = new System.Drawing.Size(100, 20);
            this.deExportOperation_exitDate.TabIndex = 0;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(5, 29);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(73, 13);
            this.labelControl7.TabIndex = 194;
            this.labelControl7.Text = "Datum výstupu";
            // 
            // gcExportOperation
            // 
            this.gcExportOperation.Controls.Add(this.gcExportOperation_enquiryInformationCode);
            this.gcExportOperation.Controls.Add(this.labelControl7);
            this.gcExportOperation.Controls.Add(this.deExportOperation_exitDate);
            this.gcExportOperation.Controls.Add(this.labelControl10);
            this.gcExportOperation.Location = new System.Drawing.Point(7, -2);
            this.gcExportOperation.Name = "gcExportOperation";
            this.gcExportOperation.Size = new System.Drawing.Size(333, 81);
            this.gcExportOperation.TabIndex = 231;
            this.gcExportOperation.Text = "VÝVOZNÍ OPERACE";
            // 
            // gcExportOperation_enquiryInformationCode
            // 
            this.gcExportOperation_enquiryInformationCode.DataSource = null;
            this.gcExportOperation_enquiryInformationCode.DisplayMember = "";
            this.gcExportOperation_enquiryInformationCode.DropDownWidth = 0;
            this.gcExportOperation_enquiryInformationCode.Location = new System.Drawing.Point(140, 52);
            this.gcExportOperation_enquiryInformationCode.Name = "gcExportOperation_enquiryInformationCode";
            this.gcExportOperation_enquiryInformationCode.Properties.AllowMouseWheel = false;
            this.gcExportOperation_enquiryInformationCode.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcExportOperation_enquiryInformationCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcExportOperation_enquiryInformationCode.Properties.NullText = "";
            this.gcExportOperation_enquiryInformationCode.Properties.PopupView = this.gridView1;
            this.gcExportOperation_enquiryInformationCode.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.gcExportOperation_enquiryInformationCode.SelectedValue = null;
            this.gcExportOperation_enquiryInformationCode.Size = new System.Drawing.Size(47, 20);
            this.gcExportOperation_enquiryInformationCode.TabIndex = 1;
            this.gcExportOperation_enquiryInformationCode.ValueMember = "";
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
            // gcCustomOffices
            // 
            this.gcCustomOffices.Controls.Add(this.labelControl2);
            this.gcCustomOffices.Controls.Add(this.gcCustomsOfficeOfExitActual_referenceNumber);
            this.gcCustomOffices.Location = new System.Drawing.Point(7, 84);
            this.gcCustomOffices.Margin = new System.Windows.Forms.Padding(2);
            this.gcCustomOffices.Name = "gcCustomOffices";
            this.gcCustomOffices.Size = new System.Drawing.Size(333, 55);
            this.gcCustomOffices.TabIndex = 233;
            this.gcCustomOffices.Text = "CÚ";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(5, 29);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(61, 13);
            this.labelControl2.TabIndex = 224;
            this.labelControl2.Text = "CÚ VÝSTUPU";
            // 
            // gcCustomsOfficeOfExitActual_referenceNumber
            // 
            this.gcCustomsOfficeOfExitActual_referenceNumber.DataSource = null;
            this.gcCustomsOfficeOfExitActual_referenceNumber.DisplayMember = "";
            this.gcCustomsOfficeOfExitActual_referenceNumber.DropDownWidth = 0;
            this.gcCustomsOfficeOfExitActual_referenceNumber.Location = new System.Drawing.Point(140, 26);
            this.gcCustomsOfficeOfExitActual_referenceNumber.Name = "gcCustomsOfficeOfExitActual_referenceNumber";
            this.gcCustomsOfficeOfExitActual_referenceNumber.Properties.AllowMouseWheel = false;
            this.gcCustomsOfficeOfExitActual_referenceNumber.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcCustomsOfficeOfExitActual_referenceNumber.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcCustomsOfficeOfExitActual_referenceNumber.Properties.NullText = "";
            this.gcCustomsOfficeOfExitActual_referenceNumber.Properties.PopupView = this.gridView4;
            this.gcCustomsOfficeOfExitActual_referenceNumber.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.gcCustomsOfficeOfExitActual_referenceNumber.SelectedValue = null;
            this.gcCustomsOfficeOfExitActual_referenceNumber.Size = new System.Drawing.Size(96, 20);
            this.gcCustomsOfficeOfExitActual_referenceNumber.TabIndex = 0;
            this.gcCustomsOfficeOfExitActual_referenceNumber.ValueMember = "";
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
            // gcExitCarrier
            // 
            this.gcExitCarrier.Controls.Add(this.beExitCarrier_name);
            this.gcExitCarrier.Controls.Add(this.gcExitCarrier_Address_country);
            this.gcExitCarrier.Controls.Add(this.labelControl74);
            this.gcExitCarrier.Controls.Add(this.labelControl75);
            this.gcExitCarrier.Controls.Add(this.labelControl76);
            this.gcExitCarrier.Controls.Add(this.labelControl77);
            this.gcExitCarrier.Controls.Add(this.labelControl78);
            this.gcExitCarrier.Controls.Add(this.labelControl79);
            this.gcExitCarrier.Controls.Add(this.teExitCarrier_Address_streetAndNumber);
            this.gcExitCarrier.Controls.Add(this.teExitCarrier_Address_postcode);
            this.gcExitCarrier.Controls.Add(this.teExitCarrier_Address_city);
            this.gcExitCarrier.Controls.Add(this.teExitCarrier_identificationNumber);
            this.gcExitCarrier.Location = new System.Drawing.Point(7, 143);
            this.gcExitCarrier.Margin = new System.Windows.Forms.Padding(2);
            this.gcExitCarrier.Name = "gcExitCarrier";
            this.gcExitCarrier.Size = new System.Drawing.Size(333, 182);
            this.gcExitCarrier.TabIndex = 234;
            this.gcExitCarrier.Text = "Dopravce na výstupu";
            // 
            // beExitCarrier_name
            // 
            this.beExitCarrier_name.Location = new System.Drawing.Point(162, 25);
            this.beExitCarrier_name.Name = "beExitCarrier_name";
            this.beExitCarrier_name.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.beExitCarrier_name.Properties.Tag = "Metadata_IdSubjektu";
            this.beExitCarrier_name.Size = new System.Drawing.Size(154, 20);
            this.beExitCarrier_name.TabIndex = 0;
            // 
            // gcExitCarrier_Address_country
            // 
            this.gcExitCarrier_Address_country.DataSource = null;
            this.gcExitCarrier_Address_country.DisplayMember = "";
            this.gcExitCarrier_Address_country.DropDownWidth = 0;
            this.gcExitCarrier_Address_country.Location = new System.Drawing.Point(162, 151);
            this.gcExitCarrier_Address_country.Name = "gcExitCarrier_Address_country";
            this.gcExitCarrier_Address_country.Properties.AllowMouseWheel = false;
            this.gcExitCarrier_Address_country.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcExitCarrier_Address_country.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcExitCarrier_Address_country.Properties.NullText = "";
            this.gcExitCarrier_Address_country.Properties.PopupView = this.gridView43;
            this.gcExitCarrier_Address_country.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.gcExitCarrier_Address_country.SelectedValue = null;
            this.gcExitCarrier_Address_country.Size = new System.Drawing.Size(47, 20);
            this.gcExitCarrier_Address_country.TabIndex = 5;
            this.gcExitCarrier_Address_country.ValueMember = "";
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
            this.labelControl74.Location = new System.Drawing.Point(17, 104);
            this.labelControl74.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl74.Name = "labelControl74";
            this.labelControl74.Size = new System.Drawing.Size(29, 13);
            this.labelControl74.TabIndex = 50;
            this.labelControl74.Text = "Město";
            // 
            // labelControl75
            // 
            this.labelControl75.Location = new System.Drawing.Point(16, 28);
            this.labelControl75.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl75.Name = "labelControl75";
            this.labelControl75.Size = new System.Drawing.Size(31, 13);
            this.labelControl75.TabIndex = 50;
            this.labelControl75.Text = "Jméno";
            // 
            // labelControl76
            // 
            this.labelControl76.Location = new System.Drawing.Point(16, 130);
            this.labelControl76.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl76.Name = "labelControl76";
            this.labelControl76.Size = new System.Drawing.Size(19, 13);
            this.labelControl76.TabIndex = 50;
            this.labelControl76.Text = "PSČ";
            // 
            // labelControl77
            // 
            this.labelControl77.Location = new System.Drawing.Point(15, 155);
            this.labelControl77.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl77.Name = "labelControl77";
            this.labelControl77.Size = new System.Drawing.Size(26, 13);
            this.labelControl77.TabIndex = 50;
            this.labelControl77.Text = "Země";
            // 
            // labelControl78
            // 
            this.labelControl78.Location = new System.Drawing.Point(17, 54);
            this.labelControl78.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl78.Name = "labelControl78";
            this.labelControl78.Size = new System.Drawing.Size(81, 13);
            this.labelControl78.TabIndex = 2;
            this.labelControl78.Text = "Identifikační číslo";
            // 
            // labelControl79
            // 
            this.labelControl79.Location = new System.Drawing.Point(16, 79);
            this.labelControl79.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl79.Name = "labelControl79";
            this.labelControl79.Size = new System.Drawing.Size(54, 13);
            this.labelControl79.TabIndex = 50;
            this.labelControl79.Text = "Ulice a číslo";
            // 
            // teExitCarrier_Address_streetAndNumber
            // 
            this.teExitCarrier_Address_streetAndNumber.EditValue = "";
            this.teExitCarrier_Address_streetAndNumber.Location = new System.Drawing.Point(162, 75);
            this.teExitCarrier_Address_streetAndNumber.Margin = new System.Windows.Forms.Padding(2);
            this.teExitCarrier_Address_streetAndNumber.Name = "teExitCarrier_Address_streetAndNumber";
            this.teExitCarrier_Address_streetAndNumber.Properties.MaxLength = 100;
            this.teExitCarrier_Address_streetAndNumber.Size = new System.Drawing.Size(154, 20);
            this.teExitCarrier_Address_streetAndNumber.TabIndex = 2;
            // 
            // teExitCarrier_Address_postcode
            // 
            this.teExitCarrier_Address_postcode.EditValue = "";
            this.teExitCarrier_Address_postcode.Location = new System.Drawing.Point(162, 127);
            this.teExitCarrier_Address_postcode.Margin = new System.Windows.Forms.Padding(2);
            this.teExitCarrier_Address_postcode.Name = "teExitCarrier_Address_postcode";
            this.teExitCarrier_Address_postcode.Properties.MaxLength = 9;
            this.teExitCarrier_Address_postcode.Size = new System.Drawing.Size(85, 20);
            this.teExitCarrier_Address_postcode.TabIndex = 4;
            // 
            // teExitCarrier_Address_city
            // 
            this.teExitCarrier_Address_city.EditValue = "";
            this.teExitCarrier_Address_city.Location = new System.Drawing.Point(162, 101);
            this.teExitCarrier_Address_city.Margin = new System.Windows.Forms.Padding(2);
            this.teExitCarrier_Address_city.Name = "teExitCarrier_Address_city";
            this.teExitCarrier_Address_city.Properties.MaxLength = 35;
            this.teExitCarrier_Address_city.Size = new System.Drawing.Size(154, 20);
            this.teExitCarrier_Address_city.TabIndex = 3;
            // 
            // teExitCarrier_identificationNumber
            // 
            this.teExitCarrier_identificationNumber.EditValue = "";
            this.teExitCarrier_identificationNumber.Location = new System.Drawing.Point(162, 50);
            this.teExitCarrier_identificationNumber.Margin = new System.Windows.Forms.Padding(2);
            this.teExitCarrier_identificationNumber.Name = "teExitCarrier_identificationNumber";
            this.teExitCarrier_identificationNumber.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.teExitCarrier_identificationNumber.Properties.MaxLength = 17;
            this.teExitCarrier_identificationNumber.Size = new System.Drawing.Size(154, 20);
            this.teExitCarrier_identificationNumber.TabIndex = 1;
            // 
            // btnStorno
            // 
            this.btnStorno.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnStorno.Location = new System.Drawing.Point(265, 485);
            this.btnStorno.Name = "btnStorno";
            this.btnStorno.Size = new System.Drawing.Size(75, 24);
            this.btnStorno.TabIndex = 308;
            this.btnStorno.Text = "Storno";
            // 
            // btnUlozit
            // 
            this.btnUlozit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUlozit.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnUlozit.Location = new System.Drawing.Point(166, 485);
            this.btnUlozit.Name = "btnUlozit";
            this.btnUlozit.Size = new System.Drawing.Size(92, 24);
            this.btnUlozit.TabIndex = 307;
            this.btnUlozit.Text = "Uložit a zavřít";
            // 
            // btnOdeslat
            // 
            this.btnOdeslat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOdeslat.DialogResult = System.Windows.Forms.DialogResult.Yes;
            this.btnOdeslat.Location = new System.Drawing.Point(86, 485);
            this.btnOdeslat.Name = "btnOdeslat";
            this.btnOdeslat.Size = new System.Drawing.Size(75, 24);
            this.btnOdeslat.TabIndex = 309;
            this.btnOdeslat.Text = "Odeslat";
            // 
            // FormSetreni
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnStorno;
            this.ClientSize = new System.Drawing.Size(348, 518);
            this.Controls.Add(this.btnOdeslat);
            this.Controls.Add(this.btnStorno);
            this.Controls.Add(this.btnUlozit);
            this.Controls.Add(this.gcExitCarrier);
            this.Controls.Add(this.gcCustomOffices);
            this.Controls.Add(this.gcExportOperation);
            this.Controls.Add(this.btAlternativeEvidenceAdd);
            this.Controls.Add(this.btAlternativeEvidenceDel);
            this.Controls.Add(this.btAlternativeEvidenceEdit);
            this.Controls.Add(this.gridAlternativeEvidence);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSetreni";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Odpověď deklaranta na šetření";
            ((System.ComponentModel.ISupportInitialize)(this.gridAlternativeEvidence)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAuthorisation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deExportOperation_exitDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deExportOperation_exitDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcExportOperation)).EndInit();
            this.gcExportOperation.ResumeLayout(false);
            this.gcExportOperation.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcExportOperation_enquiryInformationCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcCustomOffices)).EndInit();
            this.gcCustomOffices.ResumeLayout(false);
            this.gcCustomOffices.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcCustomsOfficeOfExitActual_referenceNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcExitCarrier)).EndInit();
            this.gcExitCarrier.ResumeLayout(false);
            this.gcExitCarrier.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.beExitCarrier_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcExitCarrier_Address_country.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView43)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teExitCarrier_Address_streetAndNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teExitCarrier_Address_postcode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teExitCarrier_Address_city.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teExitCarrier_identificationNumber.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.SimpleButton btAlternativeEvidenceAdd;
        private DevExpress.XtraEditors.SimpleButton btAlternativeEvidenceDel;
        private DevExpress.XtraEditors.SimpleButton btAlternativeEvidenceEdit;
        private DevExpress.XtraGrid.GridControl gridAlternativeEvidence;
        private DevExpress.XtraGrid.Views.Grid.GridView gvAuthorisation;
        private DevExpress.XtraGrid.Columns.GridColumn gcSequenceNumber;
        private DevExpress.XtraGrid.Columns.GridColumn gcReferenceNumber;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.DateEdit deExportOperation_exitDate;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.GroupControl gcExportOperation;
        private DevExpress.XtraEditors.GroupControl gcCustomOffices;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private ZallaDor.Ncts.Klient.Frm.GridCombo gcCustomsOfficeOfExitActual_referenceNumber;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraEditors.GroupControl gcExitCarrier;
        private DevExpress.XtraEditors.ButtonEdit beExitCarrier_name;
        private ZallaDor.Ncts.Klient.Frm.GridCombo gcExitCarrier_Address_country;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView43;
        private DevExpress.XtraEditors.LabelControl labelControl74;
        private DevExpress.XtraEditors.LabelControl labelControl75;
        private DevExpress.XtraEditors.LabelControl labelControl76;
        private DevExpress.XtraEditors.LabelControl labelControl77;
        private DevExpress.XtraEditors.LabelControl labelControl78;
        private DevExpress.XtraEditors.LabelControl labelControl79;
        private DevExpress.XtraEditors.TextEdit teExitCarrier_Address_streetAndNumber;
        private DevExpress.XtraEditors.TextEdit teExitCarrier_Address_postcode;
        private DevExpress.XtraEditors.TextEdit teExitCarrier_Address_city;
        private DevExpress.XtraEditors.TextEdit teExitCarrier_identificationNumber;
        private ZallaDor.Ncts.Klient.Frm.GridCombo gcExportOperation_enquiryInformationCode;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        public DevExpress.XtraEditors.SimpleButton btnStorno;
        private DevExpress.XtraEditors.SimpleButton btnUlozit;
        private DevExpress.XtraEditors.SimpleButton btnOdeslat;
    }
}
