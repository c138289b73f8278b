namespace ZallaDor.Ncts.Klient.FrmVyvoz
{
	partial class StornoForm
	{
		public DevExpress.XtraEditors.MemoEdit txtDůvodStorna;
		public DevExpress.XtraEditors.SimpleButton btnOK;
		public readonly int Id;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		private DevExpress.XtraEditors.LabelControl lblQSTO14;
		public DevExpress.XtraEditors.ComboBoxEdit cmbQSTO14;
		private string Report;


		public StornoForm(int Id, string náhled)
		{
			this.Id = Id;
			InitializeComponent();
			this.Report = náhled;
			this.cmbQSTO14.Properties.Items.Add("");
			this.cmbQSTO14.Properties.Items.Add("omyl");
			this.cmbQSTO14.Properties.Items.Add("zvláštní okolnosti");
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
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
			this.txtDůvodStorna = new DevExpress.XtraEditors.MemoEdit();
			this.btnOK = new DevExpress.XtraEditors.SimpleButton();
			this.lblQSTO14 = new DevExpress.XtraEditors.LabelControl();
			this.cmbQSTO14 = new DevExpress.XtraEditors.ComboBoxEdit();
			((System.ComponentModel.ISupportInitialize)(this.txtDůvodStorna.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbQSTO14.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// txtDůvodStorna
			// 
			this.txtDůvodStorna.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.txtDůvodStorna.EditValue = "";
			this.txtDůvodStorna.Location = new System.Drawing.Point(10, 11);
			this.txtDůvodStorna.Name = "txtDůvodStorna";
			this.txtDůvodStorna.Properties.MaxLength = 350;
			this.txtDůvodStorna.Size = new System.Drawing.Size(480, 86);
			this.txtDůvodStorna.TabIndex = 0;
			// 
			// btnOK
			// 
			this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.btnOK.Location = new System.Drawing.Point(213, 133);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 24);
			this.btnOK.TabIndex = 1;
			this.btnOK.Text = "OK";
			// 
			// lblQSTO14
			// 
			this.lblQSTO14.Location = new System.Drawing.Point(10, 106);
			this.lblQSTO14.Name = "lblQSTO14";
			this.lblQSTO14.Size = new System.Drawing.Size(77, 13);
			this.lblQSTO14.TabIndex = 5;
			this.lblQSTO14.Text = "Typ odůvodnění";
			// 
			// cmbQSTO14
			// 
			this.cmbQSTO14.EditValue = "";
			this.cmbQSTO14.Location = new System.Drawing.Point(106, 103);
			this.cmbQSTO14.Name = "cmbQSTO14";
			this.cmbQSTO14.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cmbQSTO14.Size = new System.Drawing.Size(112, 20);
			this.cmbQSTO14.TabIndex = 6;
			// 
			// StornoForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.ClientSize = new System.Drawing.Size(500, 170);
			this.Controls.Add(this.cmbQSTO14);
			this.Controls.Add(this.lblQSTO14);
			this.Controls.Add(this.txtDůvodStorna);
			this.Controls.Add(this.btnOK);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(500, 135);
			this.Name = "StornoForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Uveďte důvod žádosti o storno";
			((System.ComponentModel.ISupportInitialize)(this.txtDůvodStorna.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbQSTO14.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		protected override void OnLoad(System.EventArgs ea)
		{
			base.OnLoad(ea);
		}

		protected override void OnKeyDown(System.Windows.Forms.KeyEventArgs ea)
		{
			if (ea.KeyCode == System.Windows.Forms.Keys.Escape) {
				ea.Handled = true;
				this.Close();
			}
		}
	}
}
