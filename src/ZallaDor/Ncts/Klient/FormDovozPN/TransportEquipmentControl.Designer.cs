namespace ZallaDor.Ncts.Klient.FormDovozPN
{
    partial class TransportEquipmentControl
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
            this.gcTransportEquipment = new DevExpress.XtraEditors.GroupControl();
            this.btEdit = new DevExpress.XtraEditors.SimpleButton();
            this.btDel = new DevExpress.XtraEditors.SimpleButton();
            this.btAdd = new DevExpress.XtraEditors.SimpleButton();
            this.grid = new DevExpress.XtraGrid.GridControl();
            this.gvMain = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcSequenceNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcContainerIdentificationNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gcTransportEquipment)).BeginInit();
            this.gcTransportEquipment.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMain)).BeginInit();
            this.SuspendLayout();
            // 
            // gcTransportEquipment
            // 
            this.gcTransportEquipment.Controls.Add(this.btEdit);
            this.gcTransportEquipment.Controls.Add(this.btDel);
            this.gcTransportEquipment.Controls.Add(this.btAdd);
            this.gcTransportEquipment.Controls.Add(this.grid);
            this.gcTransportEquipment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcTransportEquipment.Location = new System.Drawing.Point(0, 0);
            this.gcTransportEquipment.Name = "gcTransportEquipment";
            this.gcTransportEquipment.Size = new System.Drawing.Size(460, 167);
            this.gcTransportEquipment.TabIndex = 3;
            this.gcTransportEquipment.Text = "PŘEPRAVNÍ ZAŘÍZENÍ";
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
            this.gcContainerIdentificationNumber});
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
            this.gcSequenceNumber.Width = 201;
            // 
            // gcContainerIdentificationNumber
            // 
            this.gcContainerIdentificationNumber.Caption = "Identifikační číslo kontejneru";
            this.gcContainerIdentificationNumber.FieldName = "containerIdentificationNumber";
            this.gcContainerIdentificationNumber.Name = "gcContainerIdentificationNumber";
            this.gcContainerIdentificationNumber.Visible = true;
            this.gcContainerIdentificationNumber.VisibleIndex = 1;
            this.gcContainerIdentificationNumber.Width = 718;
            // 
            // TransportEquipmentControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gcTransportEquipment);
            this.Name = "TransportEquipmentControl";
            this.Size = new System.Drawing.Size(460, 167);
            ((System.ComponentModel.ISupportInitialize)(this.gcTransportEquipment)).EndInit();
            this.gcTransportEquipment.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMain)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.GroupControl gcTransportEquipment;
        private DevExpress.XtraGrid.GridControl grid;
        private DevExpress.XtraGrid.Views.Grid.GridView gvMain;
        private DevExpress.XtraGrid.Columns.GridColumn gcSequenceNumber;
        private DevExpress.XtraGrid.Columns.GridColumn gcContainerIdentificationNumber;
        private DevExpress.XtraEditors.SimpleButton btEdit;
        private DevExpress.XtraEditors.SimpleButton btDel;
        private DevExpress.XtraEditors.SimpleButton btAdd;
    }
}
