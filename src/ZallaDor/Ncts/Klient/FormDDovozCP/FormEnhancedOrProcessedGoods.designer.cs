namespace ZallaDor.Ncts.Klient.FormDDovozCP
{
    partial class FormEnhancedOrProcessedGoods
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btUlozit = new DevExpress.XtraEditors.SimpleButton();
            this.btStorno = new DevExpress.XtraEditors.SimpleButton();
            this.tablePanel11 = new DevExpress.Utils.Layout.TablePanel();
            this.merateOfYield = new DevExpress.XtraEditors.MemoEdit();
            this.beharmonizedSystemSubheadingCode = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl35 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl37 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl40 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl41 = new DevExpress.XtraEditors.LabelControl();
            this.tecombinedNomenclatureCode = new DevExpress.XtraEditors.TextEdit();
            this.medescriptionOfGoods = new DevExpress.XtraEditors.MemoEdit();
            this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel11)).BeginInit();
            this.tablePanel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.merateOfYield.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.beharmonizedSystemSubheadingCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tecombinedNomenclatureCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.medescriptionOfGoods.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
            this.tablePanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btUlozit
            // 
            this.tablePanel1.SetColumn(this.btUlozit, 1);
            this.btUlozit.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btUlozit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btUlozit.Location = new System.Drawing.Point(313, 328);
            this.btUlozit.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.btUlozit.Name = "btUlozit";
            this.tablePanel1.SetRow(this.btUlozit, 1);
            this.btUlozit.Size = new System.Drawing.Size(87, 24);
            this.btUlozit.TabIndex = 99;
            this.btUlozit.Text = "Uložit";
            // 
            // btStorno
            // 
            this.tablePanel1.SetColumn(this.btStorno, 2);
            this.btStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btStorno.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btStorno.Location = new System.Drawing.Point(406, 328);
            this.btStorno.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.btStorno.Name = "btStorno";
            this.tablePanel1.SetRow(this.btStorno, 1);
            this.btStorno.Size = new System.Drawing.Size(87, 24);
            this.btStorno.TabIndex = 100;
            this.btStorno.Text = "Storno";
            // 
            // tablePanel11
            // 
            this.tablePanel1.SetColumn(this.tablePanel11, 0);
            this.tablePanel11.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 42F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 12F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 8F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 38F)});
            this.tablePanel1.SetColumnSpan(this.tablePanel11, 4);
            this.tablePanel11.Controls.Add(this.merateOfYield);
            this.tablePanel11.Controls.Add(this.beharmonizedSystemSubheadingCode);
            this.tablePanel11.Controls.Add(this.labelControl35);
            this.tablePanel11.Controls.Add(this.labelControl37);
            this.tablePanel11.Controls.Add(this.labelControl40);
            this.tablePanel11.Controls.Add(this.labelControl41);
            this.tablePanel11.Controls.Add(this.tecombinedNomenclatureCode);
            this.tablePanel11.Controls.Add(this.medescriptionOfGoods);
            this.tablePanel11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel11.Location = new System.Drawing.Point(3, 3);
            this.tablePanel11.Name = "tablePanel11";
            this.tablePanel1.SetRow(this.tablePanel11, 0);
            this.tablePanel11.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F)});
            this.tablePanel11.Size = new System.Drawing.Size(495, 316);
            this.tablePanel11.TabIndex = 4;
            // 
            // merateOfYield
            // 
            this.tablePanel11.SetColumn(this.merateOfYield, 0);
            this.tablePanel11.SetColumnSpan(this.merateOfYield, 4);
            this.merateOfYield.Location = new System.Drawing.Point(3, 213);
            this.merateOfYield.Name = "merateOfYield";
            this.merateOfYield.Properties.MaxLength = 2560;
            this.tablePanel11.SetRow(this.merateOfYield, 5);
            this.merateOfYield.Size = new System.Drawing.Size(489, 100);
            this.merateOfYield.TabIndex = 51;
            // 
            // beharmonizedSystemSubheadingCode
            // 
            this.tablePanel11.SetColumn(this.beharmonizedSystemSubheadingCode, 1);
            this.tablePanel11.SetColumnSpan(this.beharmonizedSystemSubheadingCode, 2);
            this.beharmonizedSystemSubheadingCode.Location = new System.Drawing.Point(211, 6);
            this.beharmonizedSystemSubheadingCode.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.beharmonizedSystemSubheadingCode.Name = "beharmonizedSystemSubheadingCode";
            this.beharmonizedSystemSubheadingCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.beharmonizedSystemSubheadingCode.Properties.MaxLength = 6;
            this.beharmonizedSystemSubheadingCode.Properties.Tag = "Metadata_IdSubjektu";
            this.tablePanel11.SetRow(this.beharmonizedSystemSubheadingCode, 0);
            this.beharmonizedSystemSubheadingCode.Size = new System.Drawing.Size(93, 20);
            this.beharmonizedSystemSubheadingCode.TabIndex = 2;
            // 
            // labelControl35
            // 
            this.tablePanel11.SetColumn(this.labelControl35, 0);
            this.labelControl35.Location = new System.Drawing.Point(6, 191);
            this.labelControl35.Margin = new System.Windows.Forms.Padding(6);
            this.labelControl35.Name = "labelControl35";
            this.tablePanel11.SetRow(this.labelControl35, 4);
            this.labelControl35.Size = new System.Drawing.Size(48, 13);
            this.labelControl35.TabIndex = 50;
            this.labelControl35.Text = "Výtěžnost";
            // 
            // labelControl37
            // 
            this.tablePanel11.SetColumn(this.labelControl37, 0);
            this.labelControl37.Location = new System.Drawing.Point(6, 60);
            this.labelControl37.Margin = new System.Windows.Forms.Padding(6);
            this.labelControl37.Name = "labelControl37";
            this.tablePanel11.SetRow(this.labelControl37, 2);
            this.labelControl37.Size = new System.Drawing.Size(53, 13);
            this.labelControl37.TabIndex = 50;
            this.labelControl37.Text = "Popis zboží";
            // 
            // labelControl40
            // 
            this.tablePanel11.SetColumn(this.labelControl40, 0);
            this.labelControl40.Location = new System.Drawing.Point(6, 9);
            this.labelControl40.Margin = new System.Windows.Forms.Padding(6, 9, 6, 6);
            this.labelControl40.Name = "labelControl40";
            this.tablePanel11.SetRow(this.labelControl40, 0);
            this.labelControl40.Size = new System.Drawing.Size(73, 13);
            this.labelControl40.TabIndex = 50;
            this.labelControl40.Text = "Kód položky HS";
            // 
            // labelControl41
            // 
            this.tablePanel11.SetColumn(this.labelControl41, 0);
            this.labelControl41.Location = new System.Drawing.Point(6, 35);
            this.labelControl41.Margin = new System.Windows.Forms.Padding(6);
            this.labelControl41.Name = "labelControl41";
            this.tablePanel11.SetRow(this.labelControl41, 1);
            this.labelControl41.Size = new System.Drawing.Size(152, 13);
            this.labelControl41.TabIndex = 50;
            this.labelControl41.Text = "Kód kombinované nomenklatury";
            // 
            // tecombinedNomenclatureCode
            // 
            this.tablePanel11.SetColumn(this.tecombinedNomenclatureCode, 1);
            this.tecombinedNomenclatureCode.EditValue = "";
            this.tecombinedNomenclatureCode.Location = new System.Drawing.Point(210, 31);
            this.tecombinedNomenclatureCode.Margin = new System.Windows.Forms.Padding(2);
            this.tecombinedNomenclatureCode.Name = "tecombinedNomenclatureCode";
            this.tecombinedNomenclatureCode.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tecombinedNomenclatureCode.Properties.MaxLength = 2;
            this.tablePanel11.SetRow(this.tecombinedNomenclatureCode, 1);
            this.tecombinedNomenclatureCode.Size = new System.Drawing.Size(55, 20);
            this.tecombinedNomenclatureCode.TabIndex = 3;
            // 
            // medescriptionOfGoods
            // 
            this.tablePanel11.SetColumn(this.medescriptionOfGoods, 0);
            this.tablePanel11.SetColumnSpan(this.medescriptionOfGoods, 4);
            this.medescriptionOfGoods.Location = new System.Drawing.Point(3, 82);
            this.medescriptionOfGoods.Name = "medescriptionOfGoods";
            this.medescriptionOfGoods.Properties.MaxLength = 2560;
            this.tablePanel11.SetRow(this.medescriptionOfGoods, 3);
            this.medescriptionOfGoods.Size = new System.Drawing.Size(489, 100);
            this.medescriptionOfGoods.TabIndex = 51;
            // 
            // tablePanel1
            // 
            this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 60F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 18.6F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 18.6F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 1F)});
            this.tablePanel1.Controls.Add(this.tablePanel11);
            this.tablePanel1.Controls.Add(this.btStorno);
            this.tablePanel1.Controls.Add(this.btUlozit);
            this.tablePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel1.Location = new System.Drawing.Point(0, 0);
            this.tablePanel1.Name = "tablePanel1";
            this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 43.89F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 9.41F)});
            this.tablePanel1.Size = new System.Drawing.Size(501, 358);
            this.tablePanel1.TabIndex = 225;
            // 
            // Form
            // 
            this.AcceptButton = this.btUlozit;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btStorno;
            this.ClientSize = new System.Drawing.Size(501, 358);
            this.ControlBox = false;
            this.Controls.Add(this.tablePanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormEnhancedOrProcessedGoods";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ZUŠLECHTĚNÉ NEBO PŘEPRACOVANÉ VÝROBKY";
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel11)).EndInit();
            this.tablePanel11.ResumeLayout(false);
            this.tablePanel11.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.merateOfYield.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.beharmonizedSystemSubheadingCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tecombinedNomenclatureCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.medescriptionOfGoods.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
            this.tablePanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        private DevExpress.XtraEditors.SimpleButton btUlozit;
        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.Utils.Layout.TablePanel tablePanel11;
        private DevExpress.XtraEditors.ButtonEdit beharmonizedSystemSubheadingCode;
        private DevExpress.XtraEditors.LabelControl labelControl35;
        private DevExpress.XtraEditors.LabelControl labelControl37;
        private DevExpress.XtraEditors.LabelControl labelControl40;
        private DevExpress.XtraEditors.LabelControl labelControl41;
        private DevExpress.XtraEditors.TextEdit tecombinedNomenclatureCode;
        public DevExpress.XtraEditors.SimpleButton btStorno;
        private DevExpress.XtraEditors.MemoEdit merateOfYield;
        private DevExpress.XtraEditors.MemoEdit medescriptionOfGoods;

        #endregion

    }
}
