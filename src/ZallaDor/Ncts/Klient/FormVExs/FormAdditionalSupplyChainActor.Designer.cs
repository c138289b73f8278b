using ZallaDor.Ncts.Klient.Frm;

namespace ZallaDor.Ncts.Klient.FormVExs
{
	partial class FormAdditionalSupplyChainActor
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
			this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
			this.teIdentificationNumber = new DevExpress.XtraEditors.TextEdit();
			this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
			this.gcRole = new GridCombo();
			this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.btStorno = new DevExpress.XtraEditors.SimpleButton();
			this.btUlozit = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.teIdentificationNumber.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gcRole.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
			this.SuspendLayout();
			// 
			// labelControl5
			// 
			this.labelControl5.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.labelControl5.Location = new System.Drawing.Point(15, 15);
			this.labelControl5.Name = "labelControl5";
			this.labelControl5.Size = new System.Drawing.Size(21, 13);
			this.labelControl5.TabIndex = 220;
			this.labelControl5.Text = "Role";
			// 
			// teIdentificationNumber
			// 
			this.teIdentificationNumber.EditValue = "";
			this.teIdentificationNumber.Location = new System.Drawing.Point(118, 38);
			this.teIdentificationNumber.Name = "teIdentificationNumber";
			this.teIdentificationNumber.Properties.MaxLength = 100;
			this.teIdentificationNumber.Properties.Tag = "Metadata_Nazev";
			this.teIdentificationNumber.Size = new System.Drawing.Size(225, 20);
			this.teIdentificationNumber.TabIndex = 1;
			// 
			// labelControl4
			// 
			this.labelControl4.Location = new System.Drawing.Point(15, 41);
			this.labelControl4.Name = "labelControl4";
			this.labelControl4.Size = new System.Drawing.Size(81, 13);
			this.labelControl4.TabIndex = 222;
			this.labelControl4.Text = "Identifikační číslo";
			// 
			// gcRole
			// 
			this.gcRole.DataSource = null;
			this.gcRole.DisplayMember = "";
			this.gcRole.DropDownWidth = 0;
			this.gcRole.Location = new System.Drawing.Point(118, 12);
			this.gcRole.Name = "gcRole";
			this.gcRole.Properties.AllowMouseWheel = false;
			this.gcRole.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
			this.gcRole.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
			this.gcRole.Properties.NullText = "";
			this.gcRole.Properties.PopupView = this.gridView2;
			this.gcRole.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.SingleClick;
			this.gcRole.SelectedValue = null;
			this.gcRole.Size = new System.Drawing.Size(70, 20);
			this.gcRole.TabIndex = 0;
			this.gcRole.ValueMember = "";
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
			// btStorno
			// 
			this.btStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btStorno.Location = new System.Drawing.Point(308, 78);
			this.btStorno.Name = "btStorno";
			this.btStorno.Size = new System.Drawing.Size(75, 24);
			this.btStorno.TabIndex = 3;
			this.btStorno.Text = "Storno";
			// 
			// btUlozit
			// 
			this.btUlozit.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btUlozit.Location = new System.Drawing.Point(227, 78);
			this.btUlozit.Name = "btUlozit";
			this.btUlozit.Size = new System.Drawing.Size(75, 24);
			this.btUlozit.TabIndex = 2;
			this.btUlozit.Text = "Uložit";
			// 
			// FormAdditionalSupplyChainActor
			// 
			this.AcceptButton = this.btUlozit;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btStorno;
			this.ClientSize = new System.Drawing.Size(395, 114);
			this.ControlBox = false;
			this.Controls.Add(this.btStorno);
			this.Controls.Add(this.btUlozit);
			this.Controls.Add(this.teIdentificationNumber);
			this.Controls.Add(this.labelControl4);
			this.Controls.Add(this.labelControl5);
			this.Controls.Add(this.gcRole);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormAdditionalSupplyChainActor";
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "DALŠÍ ÚČASTNÍK DODAVATELSKÉHO ŘETĚZCE";
			((System.ComponentModel.ISupportInitialize)(this.teIdentificationNumber.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gcRole.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}


		#endregion

		private DevExpress.XtraEditors.LabelControl labelControl5;
		private GridCombo gcRole;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
		private DevExpress.XtraEditors.TextEdit teIdentificationNumber;
		private DevExpress.XtraEditors.LabelControl labelControl4;
		public DevExpress.XtraEditors.SimpleButton btStorno;
		private DevExpress.XtraEditors.SimpleButton btUlozit;
	}
}
