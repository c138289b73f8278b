namespace ZallaDor.Ncts.Klient.FormVExs
{
    partial class SealControl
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
            this.gcSeal = new DevExpress.XtraEditors.GroupControl();
            this.btEdit = new DevExpress.XtraEditors.SimpleButton();
            this.btDel = new DevExpress.XtraEditors.SimpleButton();
            this.btAdd = new DevExpress.XtraEditors.SimpleButton();
            this.grid = new DevExpress.XtraGrid.GridControl();
            this.gvMain = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcSequenceNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcidentifier = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gcSeal)).BeginInit();
            this.gcSeal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMain)).BeginInit();
            this.SuspendLayout();
            // 
            // gcSeal
            // 
            this.gcSeal.Controls.Add(this.btEdit);
            this.gcSeal.Controls.Add(this.btDel);
            this.gcSeal.Controls.Add(this.btAdd);
            this.gcSeal.Controls.Add(this.grid);
            this.gcSeal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcSeal.Location = new System.Drawing.Point(0, 0);
            this.gcSeal.Name = "gcSeal";
            this.gcSeal.Size = new System.Drawing.Size(460, 167);
            this.gcSeal.TabIndex = 10;
            this.gcSeal.Text = "ZÁVĚRA";
            // 
            // btEdit
            // 
            this.btEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btEdit.Location = new System.Drawing.Point(400, 2);
            this.btEdit.Name = "btEdit";
            this.btEdit.Size = new System.Drawing.Size(50, 18);
            this.btEdit.TabIndex = 2;
            this.btEdit.Text = "Upravit";
            // 
            // btDel
            // 
            this.btDel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btDel.Location = new System.Drawing.Point(370, 2);
            this.btDel.Name = "btDel";
            this.btDel.Size = new System.Drawing.Size(29, 18);
            this.btDel.TabIndex = 1;
            this.btDel.Text = "-";
            // 
            // btAdd
            // 
            this.btAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btAdd.Location = new System.Drawing.Point(340, 2);
            this.btAdd.Name = "btAdd";
            this.btAdd.Size = new System.Drawing.Size(29, 18);
            this.btAdd.TabIndex = 0;
            this.btAdd.Text = "+";
            // 
            // grid
            // 
            this.grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid.Font = new System.Drawing.Font("Tahoma", 8F);
            this.grid.Location = new System.Drawing.Point(2, 23);
            this.grid.MainView = this.gvMain;
            this.grid.Name = "grid";
            this.grid.Size = new System.Drawing.Size(456, 142);
            this.grid.TabIndex = 3;
            this.grid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvMain});
            // 
            // gvMain
            // 
            this.gvMain.Appearance.ViewCaption.Options.UseFont = true;
            this.gvMain.Appearance.ViewCaption.Options.UseTextOptions = true;
            this.gvMain.Appearance.ViewCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gvMain.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcSequenceNumber,
            this.gcidentifier});
            this.gvMain.GridControl = this.grid;
            this.gvMain.Name = "gvMain";
            this.gvMain.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gvMain.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gvMain.OptionsBehavior.Editable = false;
            this.gvMain.OptionsCustomization.AllowGroup = false;
            this.gvMain.OptionsFind.AllowFindPanel = false;
            this.gvMain.OptionsMenu.EnableGroupPanelMenu = false;
            this.gvMain.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvMain.OptionsView.ShowGroupPanel = false;
            // 
            // gcSequenceNumber
            // 
            this.gcSequenceNumber.Caption = "Pořadové číslo";
            this.gcSequenceNumber.FieldName = "sequenceNumber";
            this.gcSequenceNumber.Name = "gcSequenceNumber";
            this.gcSequenceNumber.Visible = true;
            this.gcSequenceNumber.VisibleIndex = 0;
            this.gcSequenceNumber.Width = 110;
            // 
            // gcidentifier
            // 
            this.gcidentifier.Caption = "Identifikátor";
            this.gcidentifier.FieldName = "identifier";
            this.gcidentifier.Name = "gcidentifier";
            this.gcidentifier.Visible = true;
            this.gcidentifier.VisibleIndex = 1;
            this.gcidentifier.Width = 323;
            // 
            // SealControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gcSeal);
            this.Name = "SealControl";
            this.Size = new System.Drawing.Size(460, 167);
            ((System.ComponentModel.ISupportInitialize)(this.gcSeal)).EndInit();
            this.gcSeal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMain)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.GroupControl gcSeal;
        private DevExpress.XtraGrid.GridControl grid;
        private DevExpress.XtraGrid.Views.Grid.GridView gvMain;
        private DevExpress.XtraGrid.Columns.GridColumn gcSequenceNumber;
        private DevExpress.XtraEditors.SimpleButton btEdit;
        private DevExpress.XtraEditors.SimpleButton btDel;
        private DevExpress.XtraEditors.SimpleButton btAdd;
        private DevExpress.XtraGrid.Columns.GridColumn gcidentifier;
    }
}
