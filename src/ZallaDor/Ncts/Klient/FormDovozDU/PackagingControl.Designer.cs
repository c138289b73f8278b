namespace ZallaDor.Ncts.Klient.FormDovozDU
{
    partial class PackagingControl
    {
        /// <summary> 
        /// Vyžaduje se proměnná návrháře.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Uvolněte všechny používané prostředky.
        /// </summary>
        /// <param name="disposing">true, když by se měl spravovaný prostředek odstranit; jinak false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kód vygenerovaný pomocí Návrháře komponent

        /// <summary> 
        /// Metoda vyžadovaná pro podporu Návrháře - neupravovat
        /// obsah této metody v editoru kódu.
        /// </summary>
        private void InitializeComponent()
        {
            this.gcPackaging = new DevExpress.XtraEditors.GroupControl();
            this.btEdit = new DevExpress.XtraEditors.SimpleButton();
            this.btDel = new DevExpress.XtraEditors.SimpleButton();
            this.btAdd = new DevExpress.XtraEditors.SimpleButton();
            this.grid = new DevExpress.XtraGrid.GridControl();
            this.gvMain = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcSequenceNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gctypeOfPackages = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcnumberOfPackages = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gcPackaging)).BeginInit();
            this.gcPackaging.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMain)).BeginInit();
            this.SuspendLayout();
            // 
            // gcPackaging
            // 
            this.gcPackaging.Controls.Add(this.btEdit);
            this.gcPackaging.Controls.Add(this.btDel);
            this.gcPackaging.Controls.Add(this.btAdd);
            this.gcPackaging.Controls.Add(this.grid);
            this.gcPackaging.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcPackaging.Location = new System.Drawing.Point(0, 0);
            this.gcPackaging.Name = "gcPackaging";
            this.gcPackaging.Size = new System.Drawing.Size(460, 167);
            this.gcPackaging.TabIndex = 10;
            this.gcPackaging.Text = "NÁKLADOVÉ KUSY";
            // 
            // btEdit
            // 
            this.btEdit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btEdit.Location = new System.Drawing.Point(400, 2);
            this.btEdit.Name = "btEdit";
            this.btEdit.Size = new System.Drawing.Size(50, 18);
            this.btEdit.TabIndex = 2;
            this.btEdit.Text = "Upravit";
            // 
            // btDel
            // 
            this.btDel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btDel.Location = new System.Drawing.Point(370, 2);
            this.btDel.Name = "btDel";
            this.btDel.Size = new System.Drawing.Size(29, 18);
            this.btDel.TabIndex = 1;
            this.btDel.Text = "-";
            // 
            // btAdd
            // 
            this.btAdd.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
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
            this.gctypeOfPackages,
            this.gcnumberOfPackages});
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
            this.gcSequenceNumber.Width = 92;
            // 
            // gctypeOfPackages
            // 
            this.gctypeOfPackages.Caption = "Druh nákladových kusů";
            this.gctypeOfPackages.FieldName = "typeOfPackages";
            this.gctypeOfPackages.Name = "gctypeOfPackages";
            this.gctypeOfPackages.Visible = true;
            this.gctypeOfPackages.VisibleIndex = 2;
            this.gctypeOfPackages.Width = 203;
            // 
            // gcnumberOfPackages
            // 
            this.gcnumberOfPackages.Caption = "Počet nákladových kusů";
            this.gcnumberOfPackages.FieldName = "numberOfPackages";
            this.gcnumberOfPackages.Name = "gcnumberOfPackages";
            this.gcnumberOfPackages.Visible = true;
            this.gcnumberOfPackages.VisibleIndex = 1;
            this.gcnumberOfPackages.Width = 138;
            // 
            // PackagingControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gcPackaging);
            this.Name = "PackagingControl";
            this.Size = new System.Drawing.Size(460, 167);
            ((System.ComponentModel.ISupportInitialize)(this.gcPackaging)).EndInit();
            this.gcPackaging.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMain)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.GroupControl gcPackaging;
        private DevExpress.XtraGrid.GridControl grid;
        private DevExpress.XtraGrid.Views.Grid.GridView gvMain;
        private DevExpress.XtraGrid.Columns.GridColumn gcSequenceNumber;
        private DevExpress.XtraEditors.SimpleButton btEdit;
        private DevExpress.XtraEditors.SimpleButton btDel;
        private DevExpress.XtraEditors.SimpleButton btAdd;
        private DevExpress.XtraGrid.Columns.GridColumn gctypeOfPackages;
        private DevExpress.XtraGrid.Columns.GridColumn gcnumberOfPackages;
    }
}
