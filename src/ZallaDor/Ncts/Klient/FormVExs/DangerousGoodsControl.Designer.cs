namespace ZallaDor.Ncts.Klient.FormVExs
{
    partial class DangerousGoodsControl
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
            gcDangerousGoods = new DevExpress.XtraEditors.GroupControl();
            btEdit = new DevExpress.XtraEditors.SimpleButton();
            btDel = new DevExpress.XtraEditors.SimpleButton();
            btAdd = new DevExpress.XtraEditors.SimpleButton();
            grid = new DevExpress.XtraGrid.GridControl();
            gvMain = new DevExpress.XtraGrid.Views.Grid.GridView();
            gcSequenceNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            gcUNNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)gcDangerousGoods).BeginInit();
            gcDangerousGoods.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)grid).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvMain).BeginInit();
            SuspendLayout();
            // 
            // gcDangerousGoods
            // 
            gcDangerousGoods.Controls.Add(btEdit);
            gcDangerousGoods.Controls.Add(btDel);
            gcDangerousGoods.Controls.Add(btAdd);
            gcDangerousGoods.Controls.Add(grid);
            gcDangerousGoods.Dock = System.Windows.Forms.DockStyle.Fill;
            gcDangerousGoods.Location = new System.Drawing.Point(0, 0);
            gcDangerousGoods.Name = "gcDangerousGoods";
            gcDangerousGoods.Size = new System.Drawing.Size(460, 167);
            gcDangerousGoods.TabIndex = 10;
            gcDangerousGoods.Text = "NEBEZPEČNÉ ZBOŽÍ";
            // 
            // btEdit
            // 
            btEdit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btEdit.Location = new System.Drawing.Point(400, 2);
            btEdit.Name = "btEdit";
            btEdit.Size = new System.Drawing.Size(50, 18);
            btEdit.TabIndex = 2;
            btEdit.Text = "Upravit";
            // 
            // btDel
            // 
            btDel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btDel.Location = new System.Drawing.Point(370, 2);
            btDel.Name = "btDel";
            btDel.Size = new System.Drawing.Size(29, 18);
            btDel.TabIndex = 1;
            btDel.Text = "-";
            // 
            // btAdd
            // 
            btAdd.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btAdd.Location = new System.Drawing.Point(340, 2);
            btAdd.Name = "btAdd";
            btAdd.Size = new System.Drawing.Size(29, 18);
            btAdd.TabIndex = 0;
            btAdd.Text = "+";
            // 
            // grid
            // 
            grid.Dock = System.Windows.Forms.DockStyle.Fill;
            grid.Font = new System.Drawing.Font("Tahoma", 8F);
            grid.Location = new System.Drawing.Point(2, 23);
            grid.MainView = gvMain;
            grid.Name = "grid";
            grid.Size = new System.Drawing.Size(456, 142);
            grid.TabIndex = 3;
            grid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvMain });
            // 
            // gvMain
            // 
            gvMain.Appearance.ViewCaption.Options.UseFont = true;
            gvMain.Appearance.ViewCaption.Options.UseTextOptions = true;
            gvMain.Appearance.ViewCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gvMain.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { gcSequenceNumber, gcUNNumber });
            gvMain.GridControl = grid;
            gvMain.Name = "gvMain";
            gvMain.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            gvMain.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            gvMain.OptionsBehavior.Editable = false;
            gvMain.OptionsCustomization.AllowGroup = false;
            gvMain.OptionsFind.AllowFindPanel = false;
            gvMain.OptionsMenu.EnableGroupPanelMenu = false;
            gvMain.OptionsSelection.EnableAppearanceFocusedCell = false;
            gvMain.OptionsView.ShowGroupPanel = false;
            // 
            // gcSequenceNumber
            // 
            gcSequenceNumber.Caption = "Pořadové číslo";
            gcSequenceNumber.FieldName = "sequenceNumber";
            gcSequenceNumber.Name = "gcSequenceNumber";
            gcSequenceNumber.Visible = true;
            gcSequenceNumber.VisibleIndex = 0;
            gcSequenceNumber.Width = 110;
            // 
            // gcUNNumber
            // 
            gcUNNumber.Caption = "OSN číslo";
            gcUNNumber.FieldName = "UNNumber";
            gcUNNumber.Name = "gcUNNumber";
            gcUNNumber.Visible = true;
            gcUNNumber.VisibleIndex = 1;
            gcUNNumber.Width = 323;
            // 
            // DangerousGoodsControl
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(gcDangerousGoods);
            Name = "DangerousGoodsControl";
            Size = new System.Drawing.Size(460, 167);
            ((System.ComponentModel.ISupportInitialize)gcDangerousGoods).EndInit();
            gcDangerousGoods.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)grid).EndInit();
            ((System.ComponentModel.ISupportInitialize)gvMain).EndInit();
            ResumeLayout(false);
        }

        private DevExpress.XtraEditors.GroupControl gcDangerousGoods;
        private DevExpress.XtraGrid.GridControl grid;
        private DevExpress.XtraGrid.Views.Grid.GridView gvMain;
        private DevExpress.XtraGrid.Columns.GridColumn gcSequenceNumber;
        private DevExpress.XtraEditors.SimpleButton btEdit;
        private DevExpress.XtraEditors.SimpleButton btDel;
        private DevExpress.XtraEditors.SimpleButton btAdd;
        private DevExpress.XtraGrid.Columns.GridColumn gcUNNumber;
    }
}
