namespace ZallaDor.Ncts.Klient.FrmDovozCP
{
	partial class FormAdresaVPolozkach
	{

		private System.ComponentModel.Container components = null;
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.cmbStát = new ZallaDor.Ncts.Klient.Frm.GridCombo();
			this.lblZucastnenyStát = new DevExpress.XtraEditors.LabelControl();
			this.txtMěsto = new DevExpress.XtraEditors.TextEdit();
			this.lblZucastnenyMěsto = new DevExpress.XtraEditors.LabelControl();
			this.txtPSČ = new DevExpress.XtraEditors.TextEdit();
			this.lblZucastnenyPSČ = new DevExpress.XtraEditors.LabelControl();
			this.txtUlice = new DevExpress.XtraEditors.TextEdit();
			this.lblZucastnenyUlice = new DevExpress.XtraEditors.LabelControl();
			this.txtTIN = new DevExpress.XtraEditors.TextEdit();
			this.lblZucastnenyTIN = new DevExpress.XtraEditors.LabelControl();
			this.txtNázevJméno = new DevExpress.XtraEditors.ButtonEdit();
			this.lblZucastnenyNázevJméno = new DevExpress.XtraEditors.LabelControl();
			this.btnStorno = new DevExpress.XtraEditors.SimpleButton();
			this.btnUlozit = new DevExpress.XtraEditors.SimpleButton();
			this.txtDIC = new DevExpress.XtraEditors.TextEdit();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.grpTCE_EOT = new DevExpress.XtraEditors.GroupControl();
			this.txtCisloOP = new DevExpress.XtraEditors.TextEdit();
			this.lblEOT06 = new DevExpress.XtraEditors.LabelControl();
			this.btnSetEOT01A = new DevExpress.XtraEditors.SimpleButton();
			this.txtZkracenyNazev = new DevExpress.XtraEditors.TextEdit();
			this.blbEOT01A = new DevExpress.XtraEditors.LabelControl();
			((System.ComponentModel.ISupportInitialize)(this.cmbStát.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMěsto.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPSČ.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtUlice.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTIN.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNázevJméno.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDIC.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grpTCE_EOT)).BeginInit();
			this.grpTCE_EOT.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtCisloOP.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtZkracenyNazev.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// cmbStát
			// 
			this.cmbStát.DataSource = null;
			this.cmbStát.DisplayMember = "";
			this.cmbStát.DropDownWidth = 0;
			this.cmbStát.Location = new System.Drawing.Point(152, 138);
			this.cmbStát.Name = "cmbStát";
			this.cmbStát.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cmbStát.Properties.NullText = "";
			this.cmbStát.SelectedValue = null;
			this.cmbStát.Size = new System.Drawing.Size(206, 20);
			this.cmbStát.TabIndex = 5;
			this.cmbStát.ValueMember = "";
			((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.cmbStát.Properties)).MaxLength = 2;
			// 
			// lblZucastnenyStát
			// 
			this.lblZucastnenyStát.Location = new System.Drawing.Point(12, 141);
			this.lblZucastnenyStát.Name = "lblZucastnenyStát";
			this.lblZucastnenyStát.Size = new System.Drawing.Size(20, 13);
			this.lblZucastnenyStát.TabIndex = 10;
			this.lblZucastnenyStát.Text = "Stát";
			// 
			// txtMěsto
			// 
			this.txtMěsto.Location = new System.Drawing.Point(152, 86);
			this.txtMěsto.Name = "txtMěsto";
			this.txtMěsto.Properties.MaxLength = 35;
			this.txtMěsto.Size = new System.Drawing.Size(206, 20);
			this.txtMěsto.TabIndex = 3;
			// 
			// lblZucastnenyMěsto
			// 
			this.lblZucastnenyMěsto.Location = new System.Drawing.Point(12, 89);
			this.lblZucastnenyMěsto.Name = "lblZucastnenyMěsto";
			this.lblZucastnenyMěsto.Size = new System.Drawing.Size(29, 13);
			this.lblZucastnenyMěsto.TabIndex = 6;
			this.lblZucastnenyMěsto.Text = "Město";
			// 
			// txtPSČ
			// 
			this.txtPSČ.Location = new System.Drawing.Point(152, 112);
			this.txtPSČ.Name = "txtPSČ";
			this.txtPSČ.Properties.MaxLength = 9;
			this.txtPSČ.Size = new System.Drawing.Size(80, 20);
			this.txtPSČ.TabIndex = 4;
			// 
			// lblZucastnenyPSČ
			// 
			this.lblZucastnenyPSČ.Location = new System.Drawing.Point(12, 115);
			this.lblZucastnenyPSČ.Name = "lblZucastnenyPSČ";
			this.lblZucastnenyPSČ.Size = new System.Drawing.Size(19, 13);
			this.lblZucastnenyPSČ.TabIndex = 8;
			this.lblZucastnenyPSČ.Text = "PSČ";
			// 
			// txtUlice
			// 
			this.txtUlice.Location = new System.Drawing.Point(152, 60);
			this.txtUlice.Name = "txtUlice";
			this.txtUlice.Properties.MaxLength = 100;
			this.txtUlice.Size = new System.Drawing.Size(206, 20);
			this.txtUlice.TabIndex = 2;
			// 
			// lblZucastnenyUlice
			// 
			this.lblZucastnenyUlice.Location = new System.Drawing.Point(12, 63);
			this.lblZucastnenyUlice.Name = "lblZucastnenyUlice";
			this.lblZucastnenyUlice.Size = new System.Drawing.Size(58, 13);
			this.lblZucastnenyUlice.TabIndex = 4;
			this.lblZucastnenyUlice.Text = "Ulice + č. p.";
			// 
			// txtTIN
			// 
			this.txtTIN.Location = new System.Drawing.Point(152, 34);
			this.txtTIN.Name = "txtTIN";
			this.txtTIN.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtTIN.Properties.MaxLength = 17;
			this.txtTIN.Size = new System.Drawing.Size(206, 20);
			this.txtTIN.TabIndex = 1;
			this.txtTIN.Validating += new System.ComponentModel.CancelEventHandler(this.pr84_Validating);
			// 
			// lblZucastnenyTIN
			// 
			this.lblZucastnenyTIN.Location = new System.Drawing.Point(12, 37);
			this.lblZucastnenyTIN.Name = "lblZucastnenyTIN";
			this.lblZucastnenyTIN.Size = new System.Drawing.Size(107, 13);
			this.lblZucastnenyTIN.TabIndex = 2;
			this.lblZucastnenyTIN.Text = "TIN (identifikační číslo)";
			// 
			// txtNázevJméno
			// 
			this.txtNázevJméno.EditValue = "";
			this.txtNázevJméno.Location = new System.Drawing.Point(152, 9);
			this.txtNázevJméno.Name = "txtNázevJméno";
			this.txtNázevJméno.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.txtNázevJméno.Properties.MaxLength = 250;
			this.txtNázevJméno.Size = new System.Drawing.Size(206, 20);
			this.txtNázevJméno.TabIndex = 0;
			// 
			// lblZucastnenyNázevJméno
			// 
			this.lblZucastnenyNázevJméno.Location = new System.Drawing.Point(12, 12);
			this.lblZucastnenyNázevJméno.Name = "lblZucastnenyNázevJméno";
			this.lblZucastnenyNázevJméno.Size = new System.Drawing.Size(71, 13);
			this.lblZucastnenyNázevJméno.TabIndex = 0;
			this.lblZucastnenyNázevJméno.Text = "Název / Jméno";
			// 
			// btnStorno
			// 
			this.btnStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnStorno.Location = new System.Drawing.Point(281, 280);
			this.btnStorno.Name = "btnStorno";
			this.btnStorno.Size = new System.Drawing.Size(75, 24);
			this.btnStorno.TabIndex = 8;
			this.btnStorno.Text = "Storno";
			// 
			// btnUlozit
			// 
			this.btnUlozit.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnUlozit.Location = new System.Drawing.Point(200, 280);
			this.btnUlozit.Name = "btnUlozit";
			this.btnUlozit.Size = new System.Drawing.Size(75, 24);
			this.btnUlozit.TabIndex = 7;
			this.btnUlozit.Text = "Uložit";
			// 
			// txtDIC
			// 
			this.txtDIC.Location = new System.Drawing.Point(152, 164);
			this.txtDIC.Name = "txtDIC";
			this.txtDIC.Properties.MaxLength = 17;
			this.txtDIC.Size = new System.Drawing.Size(206, 20);
			this.txtDIC.TabIndex = 6;
			// 
			// labelControl1
			// 
			this.labelControl1.Location = new System.Drawing.Point(12, 167);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(18, 13);
			this.labelControl1.TabIndex = 16;
			this.labelControl1.Text = "DIČ";
			// 
			// grpTCE_EOT
			// 
			this.grpTCE_EOT.Controls.Add(this.txtCisloOP);
			this.grpTCE_EOT.Controls.Add(this.lblEOT06);
			this.grpTCE_EOT.Controls.Add(this.btnSetEOT01A);
			this.grpTCE_EOT.Controls.Add(this.txtZkracenyNazev);
			this.grpTCE_EOT.Controls.Add(this.blbEOT01A);
			this.grpTCE_EOT.Location = new System.Drawing.Point(11, 190);
			this.grpTCE_EOT.Name = "grpTCE_EOT";
			this.grpTCE_EOT.Size = new System.Drawing.Size(352, 82);
			this.grpTCE_EOT.TabIndex = 55;
			this.grpTCE_EOT.Text = "Příjemce - žádost o ad-hoc EORI";
			this.grpTCE_EOT.Visible = false;
			// 
			// txtCisloOP
			// 
			this.txtCisloOP.EditValue = "";
			this.txtCisloOP.Location = new System.Drawing.Point(84, 52);
			this.txtCisloOP.Name = "txtTCE_EOT06";
			this.txtCisloOP.Properties.MaxLength = 30;
			this.txtCisloOP.Size = new System.Drawing.Size(263, 20);
			this.txtCisloOP.TabIndex = 54;
			// 
			// lblEOT06
			// 
			this.lblEOT06.Location = new System.Drawing.Point(5, 56);
			this.lblEOT06.Name = "lblEOT06";
			this.lblEOT06.Size = new System.Drawing.Size(66, 13);
			this.lblEOT06.TabIndex = 55;
			this.lblEOT06.Text = "Číslo OP/pasu";
			// 
			// btnSetEOT01A
			// 
			this.btnSetEOT01A.Location = new System.Drawing.Point(84, 26);
			this.btnSetEOT01A.Name = "btnSetEOT01A";
			this.btnSetEOT01A.Size = new System.Drawing.Size(19, 20);
			this.btnSetEOT01A.TabIndex = 53;
			this.btnSetEOT01A.Text = "->";
			this.btnSetEOT01A.Click += new System.EventHandler(this.btnSetEOT01A_Click);
			// 
			// txtZkracenyNazev
			// 
			this.txtZkracenyNazev.EditValue = "";
			this.txtZkracenyNazev.Location = new System.Drawing.Point(101, 26);
			this.txtZkracenyNazev.Name = "txtTCE_EOT01A";
			this.txtZkracenyNazev.Properties.MaxLength = 70;
			this.txtZkracenyNazev.Size = new System.Drawing.Size(246, 20);
			this.txtZkracenyNazev.TabIndex = 51;
			// 
			// blbEOT01A
			// 
			this.blbEOT01A.Location = new System.Drawing.Point(5, 30);
			this.blbEOT01A.Name = "blbEOT01A";
			this.blbEOT01A.Size = new System.Drawing.Size(76, 13);
			this.blbEOT01A.TabIndex = 52;
			this.blbEOT01A.Text = "Zkrácený název";
			// 
			// FormAdresaVPolozkach
			// 
			this.AcceptButton = this.btnUlozit;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.CancelButton = this.btnStorno;
			this.ClientSize = new System.Drawing.Size(368, 316);
			this.Controls.Add(this.grpTCE_EOT);
			this.Controls.Add(this.txtDIC);
			this.Controls.Add(this.labelControl1);
			this.Controls.Add(this.btnStorno);
			this.Controls.Add(this.btnUlozit);
			this.Controls.Add(this.cmbStát);
			this.Controls.Add(this.lblZucastnenyStát);
			this.Controls.Add(this.txtMěsto);
			this.Controls.Add(this.lblZucastnenyMěsto);
			this.Controls.Add(this.txtPSČ);
			this.Controls.Add(this.lblZucastnenyPSČ);
			this.Controls.Add(this.txtUlice);
			this.Controls.Add(this.lblZucastnenyUlice);
			this.Controls.Add(this.txtTIN);
			this.Controls.Add(this.lblZucastnenyTIN);
			this.Controls.Add(this.txtNázevJméno);
			this.Controls.Add(this.lblZucastnenyNázevJméno);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormAdresaVPolozkach";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Adresa";
			((System.ComponentModel.ISupportInitialize)(this.cmbStát.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMěsto.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPSČ.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtUlice.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTIN.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNázevJméno.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDIC.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grpTCE_EOT)).EndInit();
			this.grpTCE_EOT.ResumeLayout(false);
			this.grpTCE_EOT.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtCisloOP.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtZkracenyNazev.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}		
		#endregion

		private DevExpress.XtraEditors.SimpleButton btnStorno;
		private DevExpress.XtraEditors.SimpleButton btnUlozit;
		private DevExpress.XtraEditors.LabelControl lblZucastnenyMěsto;
		private DevExpress.XtraEditors.LabelControl lblZucastnenyNázevJméno;
		private DevExpress.XtraEditors.LabelControl lblZucastnenyPSČ;
		private DevExpress.XtraEditors.LabelControl lblZucastnenyStát;
		private DevExpress.XtraEditors.LabelControl lblZucastnenyTIN;
		private DevExpress.XtraEditors.LabelControl lblZucastnenyUlice;
		internal ZallaDor.Ncts.Klient.Frm.GridCombo cmbStát;
		public DevExpress.XtraEditors.TextEdit txtMěsto;
		public DevExpress.XtraEditors.ButtonEdit txtNázevJméno;
		public DevExpress.XtraEditors.TextEdit txtPSČ;
		public DevExpress.XtraEditors.TextEdit txtTIN;
		public DevExpress.XtraEditors.TextEdit txtUlice;
		private ZallaDor.Ncts.Klient.IAppServerConnection Páťa;
		private ZallaDor.Ncts.Klient.Ciselniky číselníky;
		public System.Data.DataSet UživatelskéČíselníky;
		public DevExpress.XtraEditors.TextEdit txtDIC;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		public DevExpress.XtraEditors.GroupControl grpTCE_EOT;
		private DevExpress.XtraEditors.TextEdit txtCisloOP;
		private DevExpress.XtraEditors.LabelControl lblEOT06;
		private DevExpress.XtraEditors.SimpleButton btnSetEOT01A;
		private DevExpress.XtraEditors.TextEdit txtZkracenyNazev;
		private DevExpress.XtraEditors.LabelControl blbEOT01A;
	}
}
