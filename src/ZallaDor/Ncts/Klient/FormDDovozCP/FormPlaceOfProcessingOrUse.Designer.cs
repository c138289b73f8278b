namespace ZallaDor.Ncts.Klient.FormDDovozCP
{
    partial class FormPlaceOfProcessingOrUse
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
            this.btStorno = new DevExpress.XtraEditors.SimpleButton();
            this.btUlozit = new DevExpress.XtraEditors.SimpleButton();
            this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            this.tablePanel11 = new DevExpress.Utils.Layout.TablePanel();
            this.beauthorisationNumber = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl33 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl35 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl37 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl38 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl40 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl41 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl42 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl43 = new DevExpress.XtraEditors.LabelControl();
            this.gcAddress_country = new ZallaDor.Ncts.Klient.Frm.GridCombo();
            this.gridView10 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.teadditionalIdentifier = new DevExpress.XtraEditors.TextEdit();
            this.labelControl44 = new DevExpress.XtraEditors.LabelControl();
            this.teAddress_streetAndNumber = new DevExpress.XtraEditors.TextEdit();
            this.teAddress_city = new DevExpress.XtraEditors.TextEdit();
            this.teAddress_postcode = new DevExpress.XtraEditors.TextEdit();
            this.gctypeOfLocation = new ZallaDor.Ncts.Klient.Frm.GridCombo();
            this.gridView11 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcqualifierOfIdentification = new ZallaDor.Ncts.Klient.Frm.GridCombo();
            this.gridView12 = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
            this.tablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel11)).BeginInit();
            this.tablePanel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.beauthorisationNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcAddress_country.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teadditionalIdentifier.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teAddress_streetAndNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teAddress_city.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teAddress_postcode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gctypeOfLocation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcqualifierOfIdentification.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView12)).BeginInit();
            this.SuspendLayout();
            // 
            // btStorno
            // 
            this.tablePanel1.SetColumn(this.btStorno, 2);
            this.btStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btStorno.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btStorno.Location = new System.Drawing.Point(275, 219);
            this.btStorno.Margin = new System.Windows.Forms.Padding(2, 6, 2, 6);
            this.btStorno.Name = "btStorno";
            this.tablePanel1.SetRow(this.btStorno, 1);
            this.btStorno.Size = new System.Drawing.Size(72, 24);
            this.btStorno.TabIndex = 100;
            this.btStorno.Text = "Storno";
            // 
            // btUlozit
            // 
            this.tablePanel1.SetColumn(this.btUlozit, 1);
            this.btUlozit.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btUlozit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btUlozit.Location = new System.Drawing.Point(199, 219);
            this.btUlozit.Margin = new System.Windows.Forms.Padding(2, 6, 2, 6);
            this.btUlozit.Name = "btUlozit";
            this.tablePanel1.SetRow(this.btUlozit, 1);
            this.btUlozit.Size = new System.Drawing.Size(72, 24);
            this.btUlozit.TabIndex = 99;
            this.btUlozit.Text = "Uložit";
            // 
            // tablePanel1
            // 
            this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 60F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 22F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 22F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 1F)});
            this.tablePanel1.Controls.Add(this.tablePanel11);
            this.tablePanel1.Controls.Add(this.btStorno);
            this.tablePanel1.Controls.Add(this.btUlozit);
            this.tablePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel1.Location = new System.Drawing.Point(0, 0);
            this.tablePanel1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tablePanel1.Name = "tablePanel1";
            this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 43.89F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 9.41F)});
            this.tablePanel1.Size = new System.Drawing.Size(352, 249);
            this.tablePanel1.TabIndex = 225;
            // 
            // tablePanel11
            // 
            this.tablePanel1.SetColumn(this.tablePanel11, 0);
            this.tablePanel11.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 40F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 16F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 13F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 11F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 20F)});
            this.tablePanel1.SetColumnSpan(this.tablePanel11, 4);
            this.tablePanel11.Controls.Add(this.beauthorisationNumber);
            this.tablePanel11.Controls.Add(this.labelControl33);
            this.tablePanel11.Controls.Add(this.labelControl35);
            this.tablePanel11.Controls.Add(this.labelControl37);
            this.tablePanel11.Controls.Add(this.labelControl38);
            this.tablePanel11.Controls.Add(this.labelControl40);
            this.tablePanel11.Controls.Add(this.labelControl41);
            this.tablePanel11.Controls.Add(this.labelControl42);
            this.tablePanel11.Controls.Add(this.labelControl43);
            this.tablePanel11.Controls.Add(this.gcAddress_country);
            this.tablePanel11.Controls.Add(this.teadditionalIdentifier);
            this.tablePanel11.Controls.Add(this.labelControl44);
            this.tablePanel11.Controls.Add(this.teAddress_streetAndNumber);
            this.tablePanel11.Controls.Add(this.teAddress_city);
            this.tablePanel11.Controls.Add(this.teAddress_postcode);
            this.tablePanel11.Controls.Add(this.gctypeOfLocation);
            this.tablePanel11.Controls.Add(this.gcqualifierOfIdentification);
            this.tablePanel11.Location = new System.Drawing.Point(2, 3);
            this.tablePanel11.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tablePanel11.Name = "tablePanel11";
            this.tablePanel1.SetRow(this.tablePanel11, 0);
            this.tablePanel11.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F)});
            this.tablePanel11.Size = new System.Drawing.Size(348, 207);
            this.tablePanel11.TabIndex = 4;
            // 
            // beauthorisationNumber
            // 
            this.tablePanel11.SetColumn(this.beauthorisationNumber, 1);
            this.tablePanel11.SetColumnSpan(this.beauthorisationNumber, 4);
            this.beauthorisationNumber.Location = new System.Drawing.Point(141, 58);
            this.beauthorisationNumber.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.beauthorisationNumber.Name = "beauthorisationNumber";
            this.beauthorisationNumber.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.beauthorisationNumber.Properties.Tag = "Metadata_IdSubjektu";
            this.tablePanel11.SetRow(this.beauthorisationNumber, 2);
            this.beauthorisationNumber.Size = new System.Drawing.Size(205, 20);
            this.beauthorisationNumber.TabIndex = 2;
            // 
            // labelControl33
            // 
            this.tablePanel11.SetColumn(this.labelControl33, 3);
            this.labelControl33.Location = new System.Drawing.Point(244, 187);
            this.labelControl33.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.labelControl33.Name = "labelControl33";
            this.tablePanel11.SetRow(this.labelControl33, 7);
            this.labelControl33.Size = new System.Drawing.Size(26, 13);
            this.labelControl33.TabIndex = 50;
            this.labelControl33.Text = "Země";
            // 
            // labelControl35
            // 
            this.tablePanel11.SetColumn(this.labelControl35, 0);
            this.labelControl35.Location = new System.Drawing.Point(4, 87);
            this.labelControl35.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.labelControl35.Name = "labelControl35";
            this.tablePanel11.SetRow(this.labelControl35, 3);
            this.labelControl35.Size = new System.Drawing.Size(82, 13);
            this.labelControl35.TabIndex = 50;
            this.labelControl35.Text = "Další identifikátor";
            // 
            // labelControl37
            // 
            this.tablePanel11.SetColumn(this.labelControl37, 0);
            this.labelControl37.Location = new System.Drawing.Point(4, 61);
            this.labelControl37.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.labelControl37.Name = "labelControl37";
            this.tablePanel11.SetRow(this.labelControl37, 2);
            this.labelControl37.Size = new System.Drawing.Size(66, 13);
            this.labelControl37.TabIndex = 50;
            this.labelControl37.Text = "Číslo povolení";
            // 
            // labelControl38
            // 
            this.labelControl38.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl38.Appearance.Options.UseFont = true;
            this.tablePanel11.SetColumn(this.labelControl38, 0);
            this.labelControl38.Location = new System.Drawing.Point(4, 112);
            this.labelControl38.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.labelControl38.Name = "labelControl38";
            this.tablePanel11.SetRow(this.labelControl38, 4);
            this.labelControl38.Size = new System.Drawing.Size(43, 13);
            this.labelControl38.TabIndex = 51;
            this.labelControl38.Text = "Adresa:";
            // 
            // labelControl40
            // 
            this.tablePanel11.SetColumn(this.labelControl40, 0);
            this.labelControl40.Location = new System.Drawing.Point(4, 9);
            this.labelControl40.Margin = new System.Windows.Forms.Padding(4, 9, 4, 6);
            this.labelControl40.Name = "labelControl40";
            this.tablePanel11.SetRow(this.labelControl40, 0);
            this.labelControl40.Size = new System.Drawing.Size(61, 13);
            this.labelControl40.TabIndex = 50;
            this.labelControl40.Text = "Typ umístění";
            // 
            // labelControl41
            // 
            this.tablePanel11.SetColumn(this.labelControl41, 0);
            this.labelControl41.Location = new System.Drawing.Point(4, 35);
            this.labelControl41.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.labelControl41.Name = "labelControl41";
            this.tablePanel11.SetRow(this.labelControl41, 1);
            this.labelControl41.Size = new System.Drawing.Size(110, 13);
            this.labelControl41.TabIndex = 50;
            this.labelControl41.Text = "Kvalifikátor identifikace";
            // 
            // labelControl42
            // 
            this.tablePanel11.SetColumn(this.labelControl42, 0);
            this.labelControl42.Location = new System.Drawing.Point(14, 187);
            this.labelControl42.Margin = new System.Windows.Forms.Padding(14, 6, 4, 6);
            this.labelControl42.Name = "labelControl42";
            this.tablePanel11.SetRow(this.labelControl42, 7);
            this.labelControl42.Size = new System.Drawing.Size(19, 13);
            this.labelControl42.TabIndex = 50;
            this.labelControl42.Text = "PSČ";
            // 
            // labelControl43
            // 
            this.tablePanel11.SetColumn(this.labelControl43, 0);
            this.labelControl43.Location = new System.Drawing.Point(14, 162);
            this.labelControl43.Margin = new System.Windows.Forms.Padding(14, 6, 4, 6);
            this.labelControl43.Name = "labelControl43";
            this.tablePanel11.SetRow(this.labelControl43, 6);
            this.labelControl43.Size = new System.Drawing.Size(29, 13);
            this.labelControl43.TabIndex = 50;
            this.labelControl43.Text = "Město";
            // 
            // gcAddress_country
            // 
            this.tablePanel11.SetColumn(this.gcAddress_country, 4);
            this.gcAddress_country.DataSource = null;
            this.gcAddress_country.DisplayMember = "";
            this.gcAddress_country.DropDownHeight = 0;
            this.gcAddress_country.DropDownWidth = 0;
            this.gcAddress_country.Location = new System.Drawing.Point(280, 184);
            this.gcAddress_country.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.gcAddress_country.Name = "gcAddress_country";
            this.gcAddress_country.Properties.AllowMouseWheel = false;
            this.gcAddress_country.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcAddress_country.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcAddress_country.Properties.MaxLength = 2;
            this.gcAddress_country.Properties.NullText = "";
            this.gcAddress_country.Properties.PopupView = this.gridView10;
            this.gcAddress_country.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.tablePanel11.SetRow(this.gcAddress_country, 7);
            this.gcAddress_country.SelectedValue = null;
            this.gcAddress_country.Size = new System.Drawing.Size(66, 20);
            this.gcAddress_country.TabIndex = 7;
            this.gcAddress_country.ValueMember = "";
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
            // teadditionalIdentifier
            // 
            this.tablePanel11.SetColumn(this.teadditionalIdentifier, 1);
            this.teadditionalIdentifier.EditValue = "";
            this.teadditionalIdentifier.Location = new System.Drawing.Point(140, 83);
            this.teadditionalIdentifier.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.teadditionalIdentifier.Name = "teadditionalIdentifier";
            this.teadditionalIdentifier.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.teadditionalIdentifier.Properties.MaxLength = 4;
            this.tablePanel11.SetRow(this.teadditionalIdentifier, 3);
            this.teadditionalIdentifier.Size = new System.Drawing.Size(54, 20);
            this.teadditionalIdentifier.TabIndex = 3;
            // 
            // labelControl44
            // 
            this.tablePanel11.SetColumn(this.labelControl44, 0);
            this.labelControl44.Location = new System.Drawing.Point(14, 137);
            this.labelControl44.Margin = new System.Windows.Forms.Padding(14, 6, 4, 6);
            this.labelControl44.Name = "labelControl44";
            this.tablePanel11.SetRow(this.labelControl44, 5);
            this.labelControl44.Size = new System.Drawing.Size(54, 13);
            this.labelControl44.TabIndex = 50;
            this.labelControl44.Text = "Ulice a číslo";
            // 
            // teAddress_streetAndNumber
            // 
            this.tablePanel11.SetColumn(this.teAddress_streetAndNumber, 1);
            this.tablePanel11.SetColumnSpan(this.teAddress_streetAndNumber, 4);
            this.teAddress_streetAndNumber.EditValue = "";
            this.teAddress_streetAndNumber.Location = new System.Drawing.Point(140, 133);
            this.teAddress_streetAndNumber.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.teAddress_streetAndNumber.Name = "teAddress_streetAndNumber";
            this.teAddress_streetAndNumber.Properties.MaxLength = 70;
            this.tablePanel11.SetRow(this.teAddress_streetAndNumber, 5);
            this.teAddress_streetAndNumber.Size = new System.Drawing.Size(207, 20);
            this.teAddress_streetAndNumber.TabIndex = 4;
            // 
            // teAddress_city
            // 
            this.tablePanel11.SetColumn(this.teAddress_city, 1);
            this.tablePanel11.SetColumnSpan(this.teAddress_city, 4);
            this.teAddress_city.EditValue = "";
            this.teAddress_city.Location = new System.Drawing.Point(140, 158);
            this.teAddress_city.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.teAddress_city.Name = "teAddress_city";
            this.teAddress_city.Properties.MaxLength = 35;
            this.tablePanel11.SetRow(this.teAddress_city, 6);
            this.teAddress_city.Size = new System.Drawing.Size(207, 20);
            this.teAddress_city.TabIndex = 5;
            // 
            // teAddress_postcode
            // 
            this.tablePanel11.SetColumn(this.teAddress_postcode, 1);
            this.tablePanel11.SetColumnSpan(this.teAddress_postcode, 2);
            this.teAddress_postcode.EditValue = "";
            this.teAddress_postcode.Location = new System.Drawing.Point(140, 183);
            this.teAddress_postcode.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.teAddress_postcode.Name = "teAddress_postcode";
            this.teAddress_postcode.Properties.MaxLength = 17;
            this.tablePanel11.SetRow(this.teAddress_postcode, 7);
            this.teAddress_postcode.Size = new System.Drawing.Size(99, 20);
            this.teAddress_postcode.TabIndex = 6;
            // 
            // gctypeOfLocation
            // 
            this.tablePanel11.SetColumn(this.gctypeOfLocation, 1);
            this.gctypeOfLocation.DataSource = null;
            this.gctypeOfLocation.DisplayMember = "";
            this.gctypeOfLocation.DropDownHeight = 0;
            this.gctypeOfLocation.DropDownWidth = 0;
            this.gctypeOfLocation.Location = new System.Drawing.Point(141, 6);
            this.gctypeOfLocation.Margin = new System.Windows.Forms.Padding(2, 6, 2, 3);
            this.gctypeOfLocation.Name = "gctypeOfLocation";
            this.gctypeOfLocation.Properties.AllowMouseWheel = false;
            this.gctypeOfLocation.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gctypeOfLocation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gctypeOfLocation.Properties.MaxLength = 1;
            this.gctypeOfLocation.Properties.NullText = "";
            this.gctypeOfLocation.Properties.PopupView = this.gridView11;
            this.gctypeOfLocation.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.tablePanel11.SetRow(this.gctypeOfLocation, 0);
            this.gctypeOfLocation.SelectedValue = null;
            this.gctypeOfLocation.Size = new System.Drawing.Size(52, 20);
            this.gctypeOfLocation.TabIndex = 0;
            this.gctypeOfLocation.ValueMember = "";
            // 
            // gridView11
            // 
            this.gridView11.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView11.Name = "gridView11";
            this.gridView11.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView11.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView11.OptionsView.ShowAutoFilterRow = true;
            this.gridView11.OptionsView.ShowGroupPanel = false;
            // 
            // gcqualifierOfIdentification
            // 
            this.tablePanel11.SetColumn(this.gcqualifierOfIdentification, 1);
            this.gcqualifierOfIdentification.DataSource = null;
            this.gcqualifierOfIdentification.DisplayMember = "";
            this.gcqualifierOfIdentification.DropDownHeight = 0;
            this.gcqualifierOfIdentification.DropDownWidth = 0;
            this.gcqualifierOfIdentification.Location = new System.Drawing.Point(141, 32);
            this.gcqualifierOfIdentification.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.gcqualifierOfIdentification.Name = "gcqualifierOfIdentification";
            this.gcqualifierOfIdentification.Properties.AllowMouseWheel = false;
            this.gcqualifierOfIdentification.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcqualifierOfIdentification.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcqualifierOfIdentification.Properties.MaxLength = 1;
            this.gcqualifierOfIdentification.Properties.NullText = "";
            this.gcqualifierOfIdentification.Properties.PopupView = this.gridView12;
            this.gcqualifierOfIdentification.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.tablePanel11.SetRow(this.gcqualifierOfIdentification, 1);
            this.gcqualifierOfIdentification.SelectedValue = null;
            this.gcqualifierOfIdentification.Size = new System.Drawing.Size(52, 20);
            this.gcqualifierOfIdentification.TabIndex = 1;
            this.gcqualifierOfIdentification.ValueMember = "";
            // 
            // gridView12
            // 
            this.gridView12.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView12.Name = "gridView12";
            this.gridView12.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView12.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView12.OptionsView.ShowAutoFilterRow = true;
            this.gridView12.OptionsView.ShowGroupPanel = false;
            // 
            // FormPlaceOfProcessingOrUse
            // 
            this.AcceptButton = this.btUlozit;
            this.AutoScaleDimensions = new System.Drawing.SizeF(5F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btStorno;
            this.ClientSize = new System.Drawing.Size(352, 249);
            this.ControlBox = false;
            this.Controls.Add(this.tablePanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormPlaceOfProcessingOrUse";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "MÍSTO ZPRACOVÁNÍ NEBO POUŽITÍ";
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
            this.tablePanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel11)).EndInit();
            this.tablePanel11.ResumeLayout(false);
            this.tablePanel11.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.beauthorisationNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcAddress_country.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teadditionalIdentifier.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teAddress_streetAndNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teAddress_city.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teAddress_postcode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gctypeOfLocation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcqualifierOfIdentification.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView12)).EndInit();
            this.ResumeLayout(false);
        }

        public DevExpress.XtraEditors.SimpleButton btStorno;
        private DevExpress.XtraEditors.SimpleButton btUlozit;
        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.Utils.Layout.TablePanel tablePanel11;
        private DevExpress.XtraEditors.ButtonEdit beauthorisationNumber;
        private DevExpress.XtraEditors.LabelControl labelControl33;
        private DevExpress.XtraEditors.LabelControl labelControl35;
        private DevExpress.XtraEditors.LabelControl labelControl37;
        private DevExpress.XtraEditors.LabelControl labelControl38;
        private DevExpress.XtraEditors.LabelControl labelControl40;
        private DevExpress.XtraEditors.LabelControl labelControl41;
        private DevExpress.XtraEditors.LabelControl labelControl42;
        private DevExpress.XtraEditors.LabelControl labelControl43;
        private ZallaDor.Ncts.Klient.Frm.GridCombo gcAddress_country;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView10;
        private DevExpress.XtraEditors.TextEdit teadditionalIdentifier;
        private DevExpress.XtraEditors.LabelControl labelControl44;
        private DevExpress.XtraEditors.TextEdit teAddress_streetAndNumber;
        private DevExpress.XtraEditors.TextEdit teAddress_city;
        private DevExpress.XtraEditors.TextEdit teAddress_postcode;
        private ZallaDor.Ncts.Klient.Frm.GridCombo gctypeOfLocation;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView11;
        private ZallaDor.Ncts.Klient.Frm.GridCombo gcqualifierOfIdentification;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView12;
    }
}
