namespace ZallaDor.Ncts.Klient.FormDovozDU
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
			this.grid = new DevExpress.XtraGrid.GridControl();
			this.gvMain = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gcSequenceNumber = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gccontainerIdentificationNumber = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcContainerPackedStatus = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcnumberOfSeals = new DevExpress.XtraGrid.Columns.GridColumn();
			this.btEdit = new DevExpress.XtraEditors.SimpleButton();
			this.btDel = new DevExpress.XtraEditors.SimpleButton();
			this.btAdd = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.gcTransportEquipment)).BeginInit();
			this.gcTransportEquipment.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gvMain)).BeginInit();
			this.SuspendLayout();
			// 
			// gcTransportEquipment
			// 
			this.gcTransportEquipment.Controls.Add(this.grid);
			this.gcTransportEquipment.Controls.Add(this.btEdit);
			this.gcTransportEquipment.Controls.Add(this.btDel);
			this.gcTransportEquipment.Controls.Add(this.btAdd);
			this.gcTransportEquipment.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gcTransportEquipment.Location = new System.Drawing.Point(0, 0);
			this.gcTransportEquipment.Name = "gcTransportEquipment";
			this.gcTransportEquipment.Size = new System.Drawing.Size(460, 167);
			this.gcTransportEquipment.TabIndex = 10;
			this.gcTransportEquipment.Text = "PŘEPRAVNÍ ZAŘÍZENÍ";
			// 
			// grid
			// 
			this.grid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grid.Font = new System.Drawing.Font("Tahoma", 8F);
			this.grid.Location = new System.Drawing.Point(2, 23);
			this.grid.MainView = this.gvMain;
			this.grid.Name = "grid";
			this.grid.Size = new System.Drawing.Size(456, 142);
			this.grid.TabIndex = 4;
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
			this.gccontainerIdentificationNumber,
			this.gcContainerPackedStatus,
			this.gcnumberOfSeals});
			this.gvMain.GridControl = this.grid;
			this.gvMain.Name = "gvMain";
			this.gvMain.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
			this.gvMain.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
			this.gvMain.OptionsBehavior.Editable = false;
			this.gvMain.OptionsCustomization.AllowGroup = false;
			this.gvMain.OptionsDetail.EnableMasterViewMode = false;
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
			this.gcSequenceNumber.Width = 55;
			// 
			// gccontainerIdentificationNumber
			// 
			this.gccontainerIdentificationNumber.Caption = "Identifikační číslo";
			this.gccontainerIdentificationNumber.FieldName = "containerIdentificationNumber";
			this.gccontainerIdentificationNumber.Name = "gccontainerIdentificationNumber";
			this.gccontainerIdentificationNumber.Visible = true;
			this.gccontainerIdentificationNumber.VisibleIndex = 2;
			this.gccontainerIdentificationNumber.Width = 201;
			// 
			// gcContainerPackedStatus
			// 
			this.gcContainerPackedStatus.Caption = "Status";
			this.gcContainerPackedStatus.FieldName = "containerPackedStatus";
			this.gcContainerPackedStatus.Name = "gcContainerPackedStatus";
			this.gcContainerPackedStatus.Visible = true;
			this.gcContainerPackedStatus.VisibleIndex = 1;
			this.gcContainerPackedStatus.Width = 71;
			// 
			// gcnumberOfSeals
			// 
			this.gcnumberOfSeals.Caption = "Počet závěr";
			this.gcnumberOfSeals.FieldName = "numberOfSeals";
			this.gcnumberOfSeals.Name = "gcnumberOfSeals";
			this.gcnumberOfSeals.Visible = true;
			this.gcnumberOfSeals.VisibleIndex = 3;
			this.gcnumberOfSeals.Width = 106;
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
		private DevExpress.XtraEditors.SimpleButton btEdit;
		private DevExpress.XtraEditors.SimpleButton btDel;
		private DevExpress.XtraEditors.SimpleButton btAdd;
		private DevExpress.XtraGrid.GridControl grid;
		private DevExpress.XtraGrid.Views.Grid.GridView gvMain;
		private DevExpress.XtraGrid.Columns.GridColumn gcSequenceNumber;
		private DevExpress.XtraGrid.Columns.GridColumn gcContainerPackedStatus;
		private DevExpress.XtraGrid.Columns.GridColumn gccontainerIdentificationNumber;
		private DevExpress.XtraGrid.Columns.GridColumn gcnumberOfSeals;
	}
}
