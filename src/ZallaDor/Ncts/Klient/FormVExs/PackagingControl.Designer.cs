namespace ZallaDor.Ncts.Klient.FormVExs
{
    partial class PackagingControl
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
            gcPackaging = new DevExpress.XtraEditors.GroupControl();
            btEdit = new DevExpress.XtraEditors.SimpleButton();
            btDel = new DevExpress.XtraEditors.SimpleButton();
            btAdd = new DevExpress.XtraEditors.SimpleButton();
            grid = new DevExpress.XtraGrid.GridControl();
            gvMain = new DevExpress.XtraGrid.Views.Grid.GridView();
            gcSequenceNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            gctypeOfPackages = new DevExpress.XtraGrid.Columns.GridColumn();
            gcshippingMarks = new DevExpress.XtraGrid.Columns.GridColumn();
            gcnumberOfPackages = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)gcPackaging).BeginInit();
            gcPackaging.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)grid).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvMain).BeginInit();
            SuspendLayout();
            // 
            // gcPackaging
            // 
            gcPackaging.Controls.Add(btEdit);
            gcPackaging.Controls.Add(btDel);
            gcPackaging.Controls.Add(btAdd);
            gcPackaging.Controls.Add(grid);
            gcPackaging.Dock = System.Windows.Forms.DockStyle.Fill;
            gcPackaging.Location = new System.Drawing.Point(0, 0);
            gcPackaging.Name = "gcPackaging";
            gcPackaging.Size = new System.Drawing.Size(460, 167);
            gcPackaging.TabIndex = 10;
            gcPackaging.Text = "BALENÍ";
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
            gvMain.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { gcSequenceNumber, gctypeOfPackages, gcnumberOfPackages, gcshippingMarks });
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
            // gctypeOfPackages
            // 
            gctypeOfPackages.Caption = "Druh nákladových kusů";
            gctypeOfPackages.FieldName = "typeOfPackages";
            gctypeOfPackages.Name = "gctypeOfPackages";
            gctypeOfPackages.Visible = true;
            gctypeOfPackages.VisibleIndex = 3;
            gctypeOfPackages.Width = 323;
            // 
            // gcshippingMarks
            // 
            gcshippingMarks.Caption = "Dopravní označení obalu";
            gcshippingMarks.FieldName = "shippingMarks";
            gcshippingMarks.Name = "gcshippingMarks";
            gcshippingMarks.Visible = true;
            gcshippingMarks.VisibleIndex = 1;
            // 
            // gcnumberOfPackages
            // 
            gcnumberOfPackages.Caption = "Počet nákladových kusů";
            gcnumberOfPackages.FieldName = "numberOfPackages";
            gcnumberOfPackages.Name = "gcnumberOfPackages";
            gcnumberOfPackages.Visible = true;
            gcnumberOfPackages.VisibleIndex = 2;
            // 
            // PackagingControl
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(gcPackaging);
            Name = "PackagingControl";
            Size = new System.Drawing.Size(460, 167);
            ((System.ComponentModel.ISupportInitialize)gcPackaging).EndInit();
            gcPackaging.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)grid).EndInit();
            ((System.ComponentModel.ISupportInitialize)gvMain).EndInit();
            ResumeLayout(false);
        }

        private DevExpress.XtraEditors.GroupControl gcPackaging;
        private DevExpress.XtraGrid.GridControl grid;
        private DevExpress.XtraGrid.Views.Grid.GridView gvMain;
        private DevExpress.XtraGrid.Columns.GridColumn gcSequenceNumber;
        private DevExpress.XtraEditors.SimpleButton btEdit;
        private DevExpress.XtraEditors.SimpleButton btDel;
        private DevExpress.XtraEditors.SimpleButton btAdd;
        private DevExpress.XtraGrid.Columns.GridColumn gctypeOfPackages;
        private DevExpress.XtraGrid.Columns.GridColumn gcshippingMarks;
        private DevExpress.XtraGrid.Columns.GridColumn gcnumberOfPackages;
    }
}
