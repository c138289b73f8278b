namespace ZallaDor.Ncts.Klient.FormDDovozCP
{
    partial class FormDeferredPayment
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
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.btStorno = new DevExpress.XtraEditors.SimpleButton();
            this.btUlozit = new DevExpress.XtraEditors.SimpleButton();
            this.gcccQualifier = new ZallaDor.Ncts.Klient.Frm.GridCombo();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tedeferredPayment = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            this.tablePanel2 = new DevExpress.Utils.Layout.TablePanel();
            ((System.ComponentModel.ISupportInitialize)(this.gcccQualifier.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tedeferredPayment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
            this.tablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel2)).BeginInit();
            this.tablePanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelControl5
            // 
            this.tablePanel2.SetColumn(this.labelControl5, 0);
            this.labelControl5.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.labelControl5.Location = new System.Drawing.Point(6, 32);
            this.labelControl5.Margin = new System.Windows.Forms.Padding(6);
            this.labelControl5.Name = "labelControl5";
            this.tablePanel2.SetRow(this.labelControl5, 1);
            this.labelControl5.Size = new System.Drawing.Size(53, 13);
            this.labelControl5.TabIndex = 220;
            this.labelControl5.Text = "Kvalifikátor";
            // 
            // btStorno
            // 
            this.tablePanel1.SetColumn(this.btStorno, 2);
            this.btStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btStorno.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btStorno.Location = new System.Drawing.Point(283, 93);
            this.btStorno.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.btStorno.Name = "btStorno";
            this.tablePanel1.SetRow(this.btStorno, 1);
            this.btStorno.Size = new System.Drawing.Size(74, 24);
            this.btStorno.TabIndex = 100;
            this.btStorno.Text = "Storno";
            // 
            // btUlozit
            // 
            this.tablePanel1.SetColumn(this.btUlozit, 1);
            this.btUlozit.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btUlozit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btUlozit.Location = new System.Drawing.Point(203, 93);
            this.btUlozit.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.btUlozit.Name = "btUlozit";
            this.tablePanel1.SetRow(this.btUlozit, 1);
            this.btUlozit.Size = new System.Drawing.Size(74, 24);
            this.btUlozit.TabIndex = 99;
            this.btUlozit.Text = "Uložit";
            // 
            // gcccQualifier
            // 
            this.tablePanel2.SetColumn(this.gcccQualifier, 1);
            this.gcccQualifier.DataSource = null;
            this.gcccQualifier.DisplayMember = "";
            this.gcccQualifier.DropDownWidth = 0;
            this.gcccQualifier.Location = new System.Drawing.Point(162, 29);
            this.gcccQualifier.Name = "gcccQualifier";
            this.gcccQualifier.Properties.AllowMouseWheel = false;
            this.gcccQualifier.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcccQualifier.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.gcccQualifier.Properties.MaxLength = 2;
            this.gcccQualifier.Properties.NullText = "";
            this.gcccQualifier.Properties.PopupView = this.gridView2;
            this.gcccQualifier.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.tablePanel2.SetRow(this.gcccQualifier, 1);
            this.gcccQualifier.SelectedValue = null;
            this.gcccQualifier.Size = new System.Drawing.Size(74, 20);
            this.gcccQualifier.TabIndex = 1;
            this.gcccQualifier.ValueMember = "";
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
            // tedeferredPayment
            // 
            this.tablePanel2.SetColumn(this.tedeferredPayment, 1);
            this.tablePanel2.SetColumnSpan(this.tedeferredPayment, 2);
            this.tedeferredPayment.EditValue = "";
            this.tedeferredPayment.Location = new System.Drawing.Point(162, 3);
            this.tedeferredPayment.Name = "tedeferredPayment";
            this.tedeferredPayment.Properties.MaxLength = 35;
            this.tedeferredPayment.Properties.Tag = "Metadata_Nazev";
            this.tablePanel2.SetRow(this.tedeferredPayment, 0);
            this.tedeferredPayment.Size = new System.Drawing.Size(193, 20);
            this.tedeferredPayment.TabIndex = 0;
            // 
            // labelControl1
            // 
            this.tablePanel2.SetColumn(this.labelControl1, 0);
            this.labelControl1.Location = new System.Drawing.Point(6, 6);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(6);
            this.labelControl1.Name = "labelControl1";
            this.tablePanel2.SetRow(this.labelControl1, 0);
            this.labelControl1.Size = new System.Drawing.Size(66, 13);
            this.labelControl1.TabIndex = 224;
            this.labelControl1.Text = "Odklad platby";
            // 
            // tablePanel1
            // 
            this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 55F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 22F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 22F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 1F)});
            this.tablePanel1.Controls.Add(this.tablePanel2);
            this.tablePanel1.Controls.Add(this.btStorno);
            this.tablePanel1.Controls.Add(this.btUlozit);
            this.tablePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel1.Location = new System.Drawing.Point(0, 0);
            this.tablePanel1.Name = "tablePanel1";
            this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 37.8F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 15.5F)});
            this.tablePanel1.Size = new System.Drawing.Size(364, 123);
            this.tablePanel1.TabIndex = 225;
            // 
            // tablePanel2
            // 
            this.tablePanel1.SetColumn(this.tablePanel2, 0);
            this.tablePanel2.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 40F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 20F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 30F)});
            this.tablePanel1.SetColumnSpan(this.tablePanel2, 4);
            this.tablePanel2.Controls.Add(this.labelControl5);
            this.tablePanel2.Controls.Add(this.tedeferredPayment);
            this.tablePanel2.Controls.Add(this.labelControl1);
            this.tablePanel2.Controls.Add(this.gcccQualifier);
            this.tablePanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel2.Location = new System.Drawing.Point(3, 3);
            this.tablePanel2.Name = "tablePanel2";
            this.tablePanel1.SetRow(this.tablePanel2, 0);
            this.tablePanel2.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F)});
            this.tablePanel2.Size = new System.Drawing.Size(358, 81);
            this.tablePanel2.TabIndex = 0;
            // 
            // FormDeferredPayment
            // 
            this.AcceptButton = this.btUlozit;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btStorno;
            this.ClientSize = new System.Drawing.Size(364, 123);
            this.ControlBox = false;
            this.Controls.Add(this.tablePanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormDeferredPayment";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ODKLAD PLATBY";
            ((System.ComponentModel.ISupportInitialize)(this.gcccQualifier.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tedeferredPayment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
            this.tablePanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel2)).EndInit();
            this.tablePanel2.ResumeLayout(false);
            this.tablePanel2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.Utils.Layout.TablePanel tablePanel2;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private Frm.GridCombo gcccQualifier;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        public DevExpress.XtraEditors.SimpleButton btStorno;
        private DevExpress.XtraEditors.SimpleButton btUlozit;
        private DevExpress.XtraEditors.TextEdit tedeferredPayment;
        private DevExpress.XtraEditors.LabelControl labelControl1;
    }
}
