namespace ZallaDor.Reports.ZensaVo
{
    partial class FormAWBReport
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnExport = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.dateEditOd = new DevExpress.XtraEditors.DateEdit();
            this.dateEditDo = new DevExpress.XtraEditors.DateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.checkEditVyvoz = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditVystup = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditVystupExs = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditManifest = new DevExpress.XtraEditors.CheckEdit();
            this.groupControlVyvoz = new DevExpress.XtraEditors.GroupControl();
            this.btnVyvozToggleGroup = new DevExpress.XtraEditors.SimpleButton();
            this.groupControlDovoz = new DevExpress.XtraEditors.GroupControl();
            this.btnDovozToggleGroup = new DevExpress.XtraEditors.SimpleButton();
            this.checkEditDovoz = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditDovozEcd = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditDovozSd = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditDovozZnh = new DevExpress.XtraEditors.CheckEdit();
            this.groupControlTranzit = new DevExpress.XtraEditors.GroupControl();
            this.btnTranzitToggleGroup = new DevExpress.XtraEditors.SimpleButton();
            this.checkEditTranzitEtdUrceni = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditTranzitVydany = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditTranzitEtdOdeslani = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditTranzitPrijaty = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditOpenFile = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditOpenFolder = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditAutoClose = new DevExpress.XtraEditors.CheckEdit();
            this.textEditKey = new DevExpress.XtraEditors.MemoEdit();
            this.btnImport = new DevExpress.XtraEditors.SimpleButton();
            this.labelKeyCounter = new DevExpress.XtraEditors.LabelControl();
            this.labelErrorKeyCounter = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditOd.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditOd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDo.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditVyvoz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditVystup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditVystupExs.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditManifest.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlVyvoz)).BeginInit();
            this.groupControlVyvoz.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlDovoz)).BeginInit();
            this.groupControlDovoz.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditDovoz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditDovozEcd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditDovozSd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditDovozZnh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlTranzit)).BeginInit();
            this.groupControlTranzit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditTranzitEtdUrceni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditTranzitVydany.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditTranzitEtdOdeslani.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditTranzitPrijaty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOpenFile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOpenFolder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAutoClose.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditKey.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(371, 305);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(2);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(49, 25);
            this.btnCancel.TabIndex = 32;
            this.btnCancel.Text = "Zrušit";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnExport
            // 
            this.btnExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExport.Enabled = false;
            this.btnExport.Location = new System.Drawing.Point(293, 305);
            this.btnExport.Margin = new System.Windows.Forms.Padding(2);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(75, 25);
            this.btnExport.TabIndex = 30;
            this.btnExport.Text = "Exportovat";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(9, 38);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(21, 13);
            this.labelControl1.TabIndex = 3;
            this.labelControl1.Text = "Klíče";
            // 
            // dateEditOd
            // 
            this.dateEditOd.EditValue = null;
            this.dateEditOd.Location = new System.Drawing.Point(35, 11);
            this.dateEditOd.Margin = new System.Windows.Forms.Padding(2);
            this.dateEditOd.Name = "dateEditOd";
            this.dateEditOd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditOd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditOd.Size = new System.Drawing.Size(78, 20);
            this.dateEditOd.TabIndex = 4;
            // 
            // dateEditDo
            // 
            this.dateEditDo.EditValue = null;
            this.dateEditDo.Location = new System.Drawing.Point(138, 11);
            this.dateEditDo.Margin = new System.Windows.Forms.Padding(2);
            this.dateEditDo.Name = "dateEditDo";
            this.dateEditDo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditDo.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditDo.Size = new System.Drawing.Size(78, 20);
            this.dateEditDo.TabIndex = 5;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(9, 14);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(14, 13);
            this.labelControl2.TabIndex = 6;
            this.labelControl2.Text = "Od";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(120, 14);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(13, 13);
            this.labelControl3.TabIndex = 7;
            this.labelControl3.Text = "Do";
            // 
            // checkEditVyvoz
            // 
            this.checkEditVyvoz.EditValue = true;
            this.checkEditVyvoz.Location = new System.Drawing.Point(6, 28);
            this.checkEditVyvoz.Margin = new System.Windows.Forms.Padding(2);
            this.checkEditVyvoz.Name = "checkEditVyvoz";
            this.checkEditVyvoz.Properties.Caption = "Vývoz";
            this.checkEditVyvoz.Size = new System.Drawing.Size(75, 20);
            this.checkEditVyvoz.TabIndex = 8;
            this.checkEditVyvoz.CheckedChanged += new System.EventHandler(this.checkEdit_CheckedChanged);
            // 
            // checkEditVystup
            // 
            this.checkEditVystup.EditValue = true;
            this.checkEditVystup.Location = new System.Drawing.Point(6, 52);
            this.checkEditVystup.Margin = new System.Windows.Forms.Padding(2);
            this.checkEditVystup.Name = "checkEditVystup";
            this.checkEditVystup.Properties.Caption = "Výstup";
            this.checkEditVystup.Size = new System.Drawing.Size(75, 20);
            this.checkEditVystup.TabIndex = 9;
            this.checkEditVystup.CheckedChanged += new System.EventHandler(this.checkEdit_CheckedChanged);
            // 
            // checkEditVystupExs
            // 
            this.checkEditVystupExs.EditValue = true;
            this.checkEditVystupExs.Location = new System.Drawing.Point(6, 76);
            this.checkEditVystupExs.Margin = new System.Windows.Forms.Padding(2);
            this.checkEditVystupExs.Name = "checkEditVystupExs";
            this.checkEditVystupExs.Properties.Caption = "Výstup EXS";
            this.checkEditVystupExs.Size = new System.Drawing.Size(75, 20);
            this.checkEditVystupExs.TabIndex = 10;
            this.checkEditVystupExs.CheckedChanged += new System.EventHandler(this.checkEdit_CheckedChanged);
            // 
            // checkEditManifest
            // 
            this.checkEditManifest.EditValue = true;
            this.checkEditManifest.Location = new System.Drawing.Point(6, 100);
            this.checkEditManifest.Margin = new System.Windows.Forms.Padding(2);
            this.checkEditManifest.Name = "checkEditManifest";
            this.checkEditManifest.Properties.Caption = "Manifest";
            this.checkEditManifest.Size = new System.Drawing.Size(75, 20);
            this.checkEditManifest.TabIndex = 13;
            this.checkEditManifest.CheckedChanged += new System.EventHandler(this.checkEdit_CheckedChanged);
            // 
            // groupControlVyvoz
            // 
            this.groupControlVyvoz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.groupControlVyvoz.Controls.Add(this.btnVyvozToggleGroup);
            this.groupControlVyvoz.Controls.Add(this.checkEditVyvoz);
            this.groupControlVyvoz.Controls.Add(this.checkEditManifest);
            this.groupControlVyvoz.Controls.Add(this.checkEditVystup);
            this.groupControlVyvoz.Controls.Add(this.checkEditVystupExs);
            this.groupControlVyvoz.Location = new System.Drawing.Point(8, 136);
            this.groupControlVyvoz.Margin = new System.Windows.Forms.Padding(2);
            this.groupControlVyvoz.Name = "groupControlVyvoz";
            this.groupControlVyvoz.Size = new System.Drawing.Size(135, 127);
            this.groupControlVyvoz.TabIndex = 14;
            this.groupControlVyvoz.Text = "Vývoz";
            this.groupControlVyvoz.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.groupControlVyvoz_MouseDoubleClick);
            // 
            // btnVyvozToggleGroup
            // 
            this.btnVyvozToggleGroup.AllowFocus = false;
            this.btnVyvozToggleGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnVyvozToggleGroup.Location = new System.Drawing.Point(111, 3);
            this.btnVyvozToggleGroup.Margin = new System.Windows.Forms.Padding(2);
            this.btnVyvozToggleGroup.Name = "btnVyvozToggleGroup";
            this.btnVyvozToggleGroup.Size = new System.Drawing.Size(21, 16);
            this.btnVyvozToggleGroup.TabIndex = 33;
            this.btnVyvozToggleGroup.Text = " ✓";
            this.btnVyvozToggleGroup.ToolTip = "Vybrat vše / Odebrat vše";
            this.btnVyvozToggleGroup.Click += new System.EventHandler(this.btnVyvozToggleGroup_Click);
            // 
            // groupControlDovoz
            // 
            this.groupControlDovoz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.groupControlDovoz.Controls.Add(this.btnDovozToggleGroup);
            this.groupControlDovoz.Controls.Add(this.checkEditDovoz);
            this.groupControlDovoz.Controls.Add(this.checkEditDovozEcd);
            this.groupControlDovoz.Controls.Add(this.checkEditDovozSd);
            this.groupControlDovoz.Controls.Add(this.checkEditDovozZnh);
            this.groupControlDovoz.Location = new System.Drawing.Point(147, 136);
            this.groupControlDovoz.Margin = new System.Windows.Forms.Padding(2);
            this.groupControlDovoz.Name = "groupControlDovoz";
            this.groupControlDovoz.Size = new System.Drawing.Size(135, 127);
            this.groupControlDovoz.TabIndex = 15;
            this.groupControlDovoz.Text = "Dovoz";
            this.groupControlDovoz.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.groupControlDovoz_MouseDoubleClick);
            // 
            // btnDovozToggleGroup
            // 
            this.btnDovozToggleGroup.AllowFocus = false;
            this.btnDovozToggleGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDovozToggleGroup.Location = new System.Drawing.Point(110, 3);
            this.btnDovozToggleGroup.Margin = new System.Windows.Forms.Padding(2);
            this.btnDovozToggleGroup.Name = "btnDovozToggleGroup";
            this.btnDovozToggleGroup.Size = new System.Drawing.Size(21, 16);
            this.btnDovozToggleGroup.TabIndex = 34;
            this.btnDovozToggleGroup.Text = " ✓";
            this.btnDovozToggleGroup.ToolTip = "Vybrat vše / Odebrat vše";
            this.btnDovozToggleGroup.Click += new System.EventHandler(this.btnDovozToggleGroup_Click);
            // 
            // checkEditDovoz
            // 
            this.checkEditDovoz.EditValue = true;
            this.checkEditDovoz.Location = new System.Drawing.Point(6, 28);
            this.checkEditDovoz.Margin = new System.Windows.Forms.Padding(2);
            this.checkEditDovoz.Name = "checkEditDovoz";
            this.checkEditDovoz.Properties.Caption = "Dovoz";
            this.checkEditDovoz.Size = new System.Drawing.Size(75, 20);
            this.checkEditDovoz.TabIndex = 17;
            this.checkEditDovoz.CheckedChanged += new System.EventHandler(this.checkEdit_CheckedChanged);
            // 
            // checkEditDovozEcd
            // 
            this.checkEditDovozEcd.EditValue = true;
            this.checkEditDovozEcd.Location = new System.Drawing.Point(6, 52);
            this.checkEditDovozEcd.Margin = new System.Windows.Forms.Padding(2);
            this.checkEditDovozEcd.Name = "checkEditDovozEcd";
            this.checkEditDovozEcd.Properties.Caption = "Dovoz ESD";
            this.checkEditDovozEcd.Size = new System.Drawing.Size(75, 20);
            this.checkEditDovozEcd.TabIndex = 18;
            this.checkEditDovozEcd.CheckedChanged += new System.EventHandler(this.checkEdit_CheckedChanged);
            // 
            // checkEditDovozSd
            // 
            this.checkEditDovozSd.EditValue = true;
            this.checkEditDovozSd.Location = new System.Drawing.Point(6, 76);
            this.checkEditDovozSd.Margin = new System.Windows.Forms.Padding(2);
            this.checkEditDovozSd.Name = "checkEditDovozSd";
            this.checkEditDovozSd.Properties.Caption = "Dovoz DU";
            this.checkEditDovozSd.Size = new System.Drawing.Size(75, 20);
            this.checkEditDovozSd.TabIndex = 19;
            this.checkEditDovozSd.CheckedChanged += new System.EventHandler(this.checkEdit_CheckedChanged);
            // 
            // checkEditDovozZnh
            // 
            this.checkEditDovozZnh.EditValue = true;
            this.checkEditDovozZnh.Location = new System.Drawing.Point(6, 100);
            this.checkEditDovozZnh.Margin = new System.Windows.Forms.Padding(2);
            this.checkEditDovozZnh.Name = "checkEditDovozZnh";
            this.checkEditDovozZnh.Properties.Caption = "Dovoz ZNH";
            this.checkEditDovozZnh.Size = new System.Drawing.Size(75, 20);
            this.checkEditDovozZnh.TabIndex = 21;
            this.checkEditDovozZnh.CheckedChanged += new System.EventHandler(this.checkEdit_CheckedChanged);
            // 
            // groupControlTranzit
            // 
            this.groupControlTranzit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.groupControlTranzit.Controls.Add(this.btnTranzitToggleGroup);
            this.groupControlTranzit.Controls.Add(this.checkEditTranzitEtdUrceni);
            this.groupControlTranzit.Controls.Add(this.checkEditTranzitVydany);
            this.groupControlTranzit.Controls.Add(this.checkEditTranzitEtdOdeslani);
            this.groupControlTranzit.Controls.Add(this.checkEditTranzitPrijaty);
            this.groupControlTranzit.Location = new System.Drawing.Point(285, 136);
            this.groupControlTranzit.Margin = new System.Windows.Forms.Padding(2);
            this.groupControlTranzit.Name = "groupControlTranzit";
            this.groupControlTranzit.Size = new System.Drawing.Size(135, 127);
            this.groupControlTranzit.TabIndex = 16;
            this.groupControlTranzit.Text = "Tranzit";
            this.groupControlTranzit.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.groupControlTranzit_MouseDoubleClick);
            // 
            // btnTranzitToggleGroup
            // 
            this.btnTranzitToggleGroup.AllowFocus = false;
            this.btnTranzitToggleGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnTranzitToggleGroup.Location = new System.Drawing.Point(110, 3);
            this.btnTranzitToggleGroup.Margin = new System.Windows.Forms.Padding(2);
            this.btnTranzitToggleGroup.Name = "btnTranzitToggleGroup";
            this.btnTranzitToggleGroup.Size = new System.Drawing.Size(21, 16);
            this.btnTranzitToggleGroup.TabIndex = 34;
            this.btnTranzitToggleGroup.Text = " ✓";
            this.btnTranzitToggleGroup.ToolTip = "Vybrat vše / Odebrat vše";
            this.btnTranzitToggleGroup.Click += new System.EventHandler(this.btnTranzitToggleGroup_Click);
            // 
            // checkEditTranzitEtdUrceni
            // 
            this.checkEditTranzitEtdUrceni.EditValue = true;
            this.checkEditTranzitEtdUrceni.Location = new System.Drawing.Point(6, 99);
            this.checkEditTranzitEtdUrceni.Margin = new System.Windows.Forms.Padding(2);
            this.checkEditTranzitEtdUrceni.Name = "checkEditTranzitEtdUrceni";
            this.checkEditTranzitEtdUrceni.Properties.Caption = "ETD určení";
            this.checkEditTranzitEtdUrceni.Size = new System.Drawing.Size(94, 20);
            this.checkEditTranzitEtdUrceni.TabIndex = 25;
            this.checkEditTranzitEtdUrceni.CheckedChanged += new System.EventHandler(this.checkEdit_CheckedChanged);
            // 
            // checkEditTranzitVydany
            // 
            this.checkEditTranzitVydany.EditValue = true;
            this.checkEditTranzitVydany.Location = new System.Drawing.Point(6, 28);
            this.checkEditTranzitVydany.Margin = new System.Windows.Forms.Padding(2);
            this.checkEditTranzitVydany.Name = "checkEditTranzitVydany";
            this.checkEditTranzitVydany.Properties.Caption = "Tranzit vydaný";
            this.checkEditTranzitVydany.Size = new System.Drawing.Size(94, 20);
            this.checkEditTranzitVydany.TabIndex = 22;
            this.checkEditTranzitVydany.CheckedChanged += new System.EventHandler(this.checkEdit_CheckedChanged);
            // 
            // checkEditTranzitEtdOdeslani
            // 
            this.checkEditTranzitEtdOdeslani.EditValue = true;
            this.checkEditTranzitEtdOdeslani.Location = new System.Drawing.Point(6, 75);
            this.checkEditTranzitEtdOdeslani.Margin = new System.Windows.Forms.Padding(2);
            this.checkEditTranzitEtdOdeslani.Name = "checkEditTranzitEtdOdeslani";
            this.checkEditTranzitEtdOdeslani.Properties.Caption = "ETD odeslání";
            this.checkEditTranzitEtdOdeslani.Size = new System.Drawing.Size(94, 20);
            this.checkEditTranzitEtdOdeslani.TabIndex = 24;
            this.checkEditTranzitEtdOdeslani.CheckedChanged += new System.EventHandler(this.checkEdit_CheckedChanged);
            // 
            // checkEditTranzitPrijaty
            // 
            this.checkEditTranzitPrijaty.EditValue = true;
            this.checkEditTranzitPrijaty.Location = new System.Drawing.Point(6, 51);
            this.checkEditTranzitPrijaty.Margin = new System.Windows.Forms.Padding(2);
            this.checkEditTranzitPrijaty.Name = "checkEditTranzitPrijaty";
            this.checkEditTranzitPrijaty.Properties.Caption = "Tranzit přijatý";
            this.checkEditTranzitPrijaty.Size = new System.Drawing.Size(94, 20);
            this.checkEditTranzitPrijaty.TabIndex = 23;
            this.checkEditTranzitPrijaty.CheckedChanged += new System.EventHandler(this.checkEdit_CheckedChanged);
            // 
            // checkEditOpenFile
            // 
            this.checkEditOpenFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.checkEditOpenFile.EditValue = true;
            this.checkEditOpenFile.Location = new System.Drawing.Point(7, 289);
            this.checkEditOpenFile.Margin = new System.Windows.Forms.Padding(2);
            this.checkEditOpenFile.Name = "checkEditOpenFile";
            this.checkEditOpenFile.Properties.Caption = "Otevřít exportovaný soubor?";
            this.checkEditOpenFile.Size = new System.Drawing.Size(167, 20);
            this.checkEditOpenFile.TabIndex = 22;
            // 
            // checkEditOpenFolder
            // 
            this.checkEditOpenFolder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.checkEditOpenFolder.Location = new System.Drawing.Point(7, 310);
            this.checkEditOpenFolder.Margin = new System.Windows.Forms.Padding(2);
            this.checkEditOpenFolder.Name = "checkEditOpenFolder";
            this.checkEditOpenFolder.Properties.Caption = "Otevřít složku exportu?";
            this.checkEditOpenFolder.Size = new System.Drawing.Size(143, 20);
            this.checkEditOpenFolder.TabIndex = 24;
            // 
            // checkEditAutoClose
            // 
            this.checkEditAutoClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.checkEditAutoClose.Location = new System.Drawing.Point(7, 269);
            this.checkEditAutoClose.Margin = new System.Windows.Forms.Padding(2);
            this.checkEditAutoClose.Name = "checkEditAutoClose";
            this.checkEditAutoClose.Properties.Caption = "Zavřít automaticky toto okno?";
            this.checkEditAutoClose.Size = new System.Drawing.Size(167, 20);
            this.checkEditAutoClose.TabIndex = 20;
            // 
            // textEditKey
            // 
            this.textEditKey.Location = new System.Drawing.Point(35, 36);
            this.textEditKey.Name = "textEditKey";
            this.textEditKey.Size = new System.Drawing.Size(386, 85);
            this.textEditKey.TabIndex = 34;
            this.textEditKey.EditValueChanged += new System.EventHandler(this.textEditKey_EditValueChanged);
            // 
            // btnImport
            // 
            this.btnImport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnImport.Location = new System.Drawing.Point(257, 6);
            this.btnImport.Margin = new System.Windows.Forms.Padding(2);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(164, 25);
            this.btnImport.TabIndex = 35;
            this.btnImport.Text = "Importovat klíče ze souboru ...";
            this.btnImport.Visible = false;
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // labelKeyCounter
            // 
            this.labelKeyCounter.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelKeyCounter.Appearance.Options.UseFont = true;
            this.labelKeyCounter.Appearance.Options.UseTextOptions = true;
            this.labelKeyCounter.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelKeyCounter.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelKeyCounter.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelKeyCounter.Location = new System.Drawing.Point(2, 55);
            this.labelKeyCounter.Margin = new System.Windows.Forms.Padding(2);
            this.labelKeyCounter.Name = "labelKeyCounter";
            this.labelKeyCounter.Size = new System.Drawing.Size(31, 22);
            this.labelKeyCounter.TabIndex = 36;
            this.labelKeyCounter.Text = "0";
            this.labelKeyCounter.Visible = false;
            // 
            // labelErrorKeyCounter
            // 
            this.labelErrorKeyCounter.Appearance.ForeColor = System.Drawing.Color.Maroon;
            this.labelErrorKeyCounter.Appearance.Options.UseForeColor = true;
            this.labelErrorKeyCounter.Appearance.Options.UseTextOptions = true;
            this.labelErrorKeyCounter.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelErrorKeyCounter.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelErrorKeyCounter.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelErrorKeyCounter.Location = new System.Drawing.Point(2, 81);
            this.labelErrorKeyCounter.Margin = new System.Windows.Forms.Padding(2);
            this.labelErrorKeyCounter.Name = "labelErrorKeyCounter";
            this.labelErrorKeyCounter.Size = new System.Drawing.Size(31, 22);
            this.labelErrorKeyCounter.TabIndex = 37;
            this.labelErrorKeyCounter.Text = "0";
            this.labelErrorKeyCounter.ToolTip = "Chybné klíče\r\n\r\nJednotlivé klíče mohou být v rozsahu 5 až 120 znaků.\r\nSeznam klíčů nesmí obsahovat prázdné řádky.";
            this.labelErrorKeyCounter.Visible = false;
            // 
            // FormAWBReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(429, 338);
            this.Controls.Add(this.labelErrorKeyCounter);
            this.Controls.Add(this.labelKeyCounter);
            this.Controls.Add(this.btnImport);
            this.Controls.Add(this.textEditKey);
            this.Controls.Add(this.checkEditAutoClose);
            this.Controls.Add(this.checkEditOpenFolder);
            this.Controls.Add(this.groupControlTranzit);
            this.Controls.Add(this.checkEditOpenFile);
            this.Controls.Add(this.groupControlDovoz);
            this.Controls.Add(this.groupControlVyvoz);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.dateEditDo);
            this.Controls.Add(this.dateEditOd);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormAWBReport";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "Export záznamů obsahujících zadané klíče";
            this.Load += new System.EventHandler(this.FormAWBReport_Load);
            this.Shown += new System.EventHandler(this.FormAWBReport_Shown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FormAWBReport_KeyUp);
            this.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.FormAWBReport_MouseDoubleClick);
            ((System.ComponentModel.ISupportInitialize)(this.dateEditOd.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditOd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDo.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditVyvoz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditVystup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditVystupExs.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditManifest.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlVyvoz)).EndInit();
            this.groupControlVyvoz.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlDovoz)).EndInit();
            this.groupControlDovoz.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditDovoz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditDovozEcd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditDovozSd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditDovozZnh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlTranzit)).EndInit();
            this.groupControlTranzit.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditTranzitEtdUrceni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditTranzitVydany.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditTranzitEtdOdeslani.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditTranzitPrijaty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOpenFile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOpenFolder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAutoClose.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditKey.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnExport;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.DateEdit dateEditOd;
        private DevExpress.XtraEditors.DateEdit dateEditDo;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.CheckEdit checkEditVyvoz;
        private DevExpress.XtraEditors.CheckEdit checkEditVystup;
        private DevExpress.XtraEditors.CheckEdit checkEditVystupExs;
        private DevExpress.XtraEditors.CheckEdit checkEditManifest;
        private DevExpress.XtraEditors.GroupControl groupControlVyvoz;
        private DevExpress.XtraEditors.GroupControl groupControlDovoz;
        private DevExpress.XtraEditors.GroupControl groupControlTranzit;
        private DevExpress.XtraEditors.CheckEdit checkEditDovoz;
        private DevExpress.XtraEditors.CheckEdit checkEditDovozEcd;
        private DevExpress.XtraEditors.CheckEdit checkEditDovozSd;
        private DevExpress.XtraEditors.CheckEdit checkEditDovozZnh;
        private DevExpress.XtraEditors.CheckEdit checkEditTranzitEtdUrceni;
        private DevExpress.XtraEditors.CheckEdit checkEditTranzitVydany;
        private DevExpress.XtraEditors.CheckEdit checkEditTranzitEtdOdeslani;
        private DevExpress.XtraEditors.CheckEdit checkEditTranzitPrijaty;
        private DevExpress.XtraEditors.CheckEdit checkEditOpenFile;
        private DevExpress.XtraEditors.CheckEdit checkEditOpenFolder;
        private DevExpress.XtraEditors.CheckEdit checkEditAutoClose;
        private DevExpress.XtraEditors.SimpleButton btnVyvozToggleGroup;
        private DevExpress.XtraEditors.SimpleButton btnDovozToggleGroup;
        private DevExpress.XtraEditors.SimpleButton btnTranzitToggleGroup;
        private DevExpress.XtraEditors.MemoEdit textEditKey;
        private DevExpress.XtraEditors.SimpleButton btnImport;
        private DevExpress.XtraEditors.LabelControl labelKeyCounter;
        private DevExpress.XtraEditors.LabelControl labelErrorKeyCounter;
    }
}
