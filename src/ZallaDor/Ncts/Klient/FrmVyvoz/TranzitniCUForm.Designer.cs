namespace ZallaDor.Ncts.Klient.FrmVyvoz
{
	partial class TranzitniCUForm
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		private DevExpress.XtraEditors.SimpleButton btnStorno;
		private DevExpress.XtraEditors.SimpleButton btnUlozit;
		private DevExpress.XtraEditors.LabelControl lblTranzitniCU;
		internal NewCombo cmbTranzitniCU;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) {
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
			this.lblTranzitniCU = new DevExpress.XtraEditors.LabelControl();
			this.cmbTranzitniCU = new NewCombo();
			this.btnStorno = new DevExpress.XtraEditors.SimpleButton();
			this.btnUlozit = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.cmbTranzitniCU.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// lblTranzitniCU
			// 
			this.lblTranzitniCU.Location = new System.Drawing.Point(12, 12);
			this.lblTranzitniCU.Name = "lblTranzitniCU";
			this.lblTranzitniCU.Size = new System.Drawing.Size(58, 13);
			this.lblTranzitniCU.TabIndex = 0;
			this.lblTranzitniCU.Text = "Tranzitní CÚ";
			// 
			// cmbTranzitniCU
			// 
			this.cmbTranzitniCU.DataSource = null;
			this.cmbTranzitniCU.DisplayMember = "";
			this.cmbTranzitniCU.DropDownWidth = 450;
			this.cmbTranzitniCU.Location = new System.Drawing.Point(124, 9);
			this.cmbTranzitniCU.Name = "cmbTranzitniCU";
			this.cmbTranzitniCU.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CELU", 50, "Číslo CÚ"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("POPIS", 150, "Název CÚ"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ULICE", 150, "Ulice")});
			this.cmbTranzitniCU.Properties.DropDownRows = 10;
			this.cmbTranzitniCU.Properties.NullText = "";
			this.cmbTranzitniCU.Properties.PopupWidth = 450;
			this.cmbTranzitniCU.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
			this.cmbTranzitniCU.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.cmbTranzitniCU.SelectedValue = null;
			this.cmbTranzitniCU.Size = new System.Drawing.Size(156, 20);
			this.cmbTranzitniCU.TabIndex = 1;
			this.cmbTranzitniCU.ValueMember = "";
			// 
			// btnStorno
			// 
			this.btnStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnStorno.Location = new System.Drawing.Point(205, 43);
			this.btnStorno.Name = "btnStorno";
			this.btnStorno.Size = new System.Drawing.Size(75, 25);
			this.btnStorno.TabIndex = 3;
			this.btnStorno.Text = "Storno";
			// 
			// btnUlozit
			// 
			this.btnUlozit.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnUlozit.Location = new System.Drawing.Point(124, 43);
			this.btnUlozit.Name = "btnUlozit";
			this.btnUlozit.Size = new System.Drawing.Size(75, 25);
			this.btnUlozit.TabIndex = 2;
			this.btnUlozit.Text = "Uložit";
			// 
			// TranzitniCUForm
			// 
			this.AcceptButton = this.btnUlozit;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.CancelButton = this.btnStorno;
			this.ClientSize = new System.Drawing.Size(288, 76);
			this.Controls.Add(this.btnStorno);
			this.Controls.Add(this.btnUlozit);
			this.Controls.Add(this.cmbTranzitniCU);
			this.Controls.Add(this.lblTranzitniCU);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "TranzitniCUForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Tranzitní celní úřad";
			((System.ComponentModel.ISupportInitialize)(this.cmbTranzitniCU.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
