namespace ZallaDor.Ncts.Klient.FrmDovozCP
{
	public partial class DopravniProstredekForm
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if(disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.lblTotoznost = new DevExpress.XtraEditors.LabelControl();
			this.lblStatniPrislusnost = new DevExpress.XtraEditors.LabelControl();
			this.txtTotoznost = new DevExpress.XtraEditors.TextEdit();
			this.btnStorno = new DevExpress.XtraEditors.SimpleButton();
			this.btnUlozit = new DevExpress.XtraEditors.SimpleButton();
			this.cmbStatniPrislusnost = new ZallaDor.Ncts.Klient.Frm.NewCombo();
			((System.ComponentModel.ISupportInitialize)(this.txtTotoznost.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbStatniPrislusnost.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// lblTotoznost
			// 
			this.lblTotoznost.Location = new System.Drawing.Point(12, 12);
			this.lblTotoznost.Name = "lblTotoznost";
			this.lblTotoznost.Size = new System.Drawing.Size(18, 13);
			this.lblTotoznost.TabIndex = 3;
			this.lblTotoznost.Text = "SPZ";
			// 
			// lblStatniPrislusnost
			// 
			this.lblStatniPrislusnost.Location = new System.Drawing.Point(12, 46);
			this.lblStatniPrislusnost.Name = "lblStatniPrislusnost";
			this.lblStatniPrislusnost.Size = new System.Drawing.Size(82, 13);
			this.lblStatniPrislusnost.TabIndex = 2;
			this.lblStatniPrislusnost.Text = "Státní příslušnost";
			// 
			// txtTotoznost
			// 
			this.txtTotoznost.EditValue = "";
			this.txtTotoznost.Location = new System.Drawing.Point(104, 9);
			this.txtTotoznost.Name = "txtTotoznost";
			this.txtTotoznost.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtTotoznost.Properties.MaxLength = 27;
			this.txtTotoznost.Size = new System.Drawing.Size(160, 20);
			this.txtTotoznost.TabIndex = 0;
			this.txtTotoznost.Validating += new System.ComponentModel.CancelEventHandler(this.pr84_Validating);
			// 
			// btnStorno
			// 
			this.btnStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnStorno.Location = new System.Drawing.Point(189, 78);
			this.btnStorno.Name = "btnStorno";
			this.btnStorno.Size = new System.Drawing.Size(75, 24);
			this.btnStorno.TabIndex = 3;
			this.btnStorno.Text = "Storno";
			// 
			// btnUlozit
			// 
			this.btnUlozit.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnUlozit.Location = new System.Drawing.Point(104, 78);
			this.btnUlozit.Name = "btnUlozit";
			this.btnUlozit.Size = new System.Drawing.Size(75, 24);
			this.btnUlozit.TabIndex = 2;
			this.btnUlozit.Text = "&Uložit";
			// 
			// cmbStatniPrislusnost
			// 
			this.cmbStatniPrislusnost.DataSource = null;
			this.cmbStatniPrislusnost.DisplayMember = "";
			this.cmbStatniPrislusnost.DropDownWidth = 0;
			this.cmbStatniPrislusnost.Location = new System.Drawing.Point(104, 43);
			this.cmbStatniPrislusnost.Name = "cmbStatniPrislusnost";
			this.cmbStatniPrislusnost.Properties.DropDownRows = 10;
			this.cmbStatniPrislusnost.Properties.NullText = "";
			this.cmbStatniPrislusnost.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoFilter;
			this.cmbStatniPrislusnost.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.cmbStatniPrislusnost.SelectedValue = null;
			this.cmbStatniPrislusnost.Size = new System.Drawing.Size(160, 20);
			this.cmbStatniPrislusnost.TabIndex = 1;
			this.cmbStatniPrislusnost.ValueMember = "";
			// 
			// DopravniProstredekForm
			// 
			this.AcceptButton = this.btnUlozit;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.CancelButton = this.btnStorno;
			this.ClientSize = new System.Drawing.Size(280, 108);
			this.Controls.Add(this.cmbStatniPrislusnost);
			this.Controls.Add(this.btnUlozit);
			this.Controls.Add(this.btnStorno);
			this.Controls.Add(this.txtTotoznost);
			this.Controls.Add(this.lblStatniPrislusnost);
			this.Controls.Add(this.lblTotoznost);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DopravniProstredekForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Dopravní prostředky";
			((System.ComponentModel.ISupportInitialize)(this.txtTotoznost.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbStatniPrislusnost.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		private DevExpress.XtraEditors.LabelControl lblTotoznost;
		private DevExpress.XtraEditors.LabelControl lblStatniPrislusnost;
		public DevExpress.XtraEditors.TextEdit txtTotoznost;
		private DevExpress.XtraEditors.SimpleButton btnStorno;
		private DevExpress.XtraEditors.SimpleButton btnUlozit;
		internal ZallaDor.Ncts.Klient.Frm.NewCombo cmbStatniPrislusnost;
	}
}
