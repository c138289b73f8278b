/*
 * A Windows Forms dialog that edits one address record. The Adresa property copies values between
 * the editors and an Adresa object in both directions. The constructor binds the country picker to
 * the "zeme" table of Ciselniky and leaves saving blocked until a name is typed. Both save buttons
 * close the dialog with OK and Storno closes it with Cancel. The "Uložit a použít" button also
 * sets ApplyImmediately, so a caller checks that flag after OK to know which save was chosen.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ZallaDor.Ncts.Klient.Reg;
using DevExpress.XtraEditors;
using ZallaDor.Ncts.Klient;

namespace ZallaDor.Ncts.Klient.Frm
{
	/// <summary>
	/// Dialog for one address; callers read and write it through the Adresa property.
	/// </summary>
	public  class AdresaForm : DevExpress.XtraEditors.XtraForm
	{
		private DevExpress.XtraEditors.SimpleButton btnStorno;
		/// <summary>
		/// Also the form's AcceptButton, so pressing Enter acts like this button.
		/// </summary>
		private DevExpress.XtraEditors.SimpleButton btnUlozit;
		private DevExpress.XtraEditors.LabelControl lblZucastnenyMěsto;
		private DevExpress.XtraEditors.LabelControl lblZucastnenyNázevJméno;
		private DevExpress.XtraEditors.LabelControl lblZucastnenyPSČ;
		private DevExpress.XtraEditors.LabelControl lblZucastnenyStát;
		private DevExpress.XtraEditors.LabelControl lblZucastnenyTIN;
		private DevExpress.XtraEditors.LabelControl lblZucastnenyUlice;
		/// <summary>
		/// Its selected value becomes Adresa.Stát; the constructor binds it to the ZEME column of
		/// the country table.
		/// </summary>
		internal NewCombo cmbStát;
		public DevExpress.XtraEditors.TextEdit txtMěsto;
		public DevExpress.XtraEditors.TextEdit txtNázevJméno;
		public DevExpress.XtraEditors.TextEdit txtPSČ;
		public DevExpress.XtraEditors.TextEdit txtTIN;
		public DevExpress.XtraEditors.TextEdit txtUlice;
		public DevExpress.XtraEditors.TextEdit txtDIC;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		public DevExpress.XtraEditors.TextEdit txtTel;
		private DevExpress.XtraEditors.LabelControl lblTel;
		public DevExpress.XtraEditors.TextEdit txtFax;
		private DevExpress.XtraEditors.LabelControl lblFax;
		public DevExpress.XtraEditors.TextEdit txtEmail;
		private DevExpress.XtraEditors.LabelControl lblEmail;
		private DevExpress.XtraEditors.LabelControl lblPozn;
		private DevExpress.XtraEditors.MemoEdit txtPozn;
		/// <summary>
		/// Its caption asks to print the computed VAT base; it maps straight to PocitatZDPH, with
		/// no null handling.
		/// </summary>
		private DevExpress.XtraEditors.CheckEdit chkPZDPH;
		private DevExpress.XtraEditors.CheckEdit chkPVDPH;
		private DevExpress.XtraEditors.SimpleButton btnUlozitAPouzit;
		public DevExpress.XtraEditors.TextEdit txtOsoba;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// MaxLength in InitializeComponent limits what the user can type, for example 9 for PSČ,
		/// 17 for TIN and DIC, and 250 for the name.
		/// </summary>
		public Adresa Adresa
		{
			// Builds a new Adresa on every read; empty text becomes null, so a cleared field is
			// stored as null, never as an empty string.
			get { return (new Adresa { NázevJméno = txtNázevJméno.Text.Length > 0 ? txtNázevJméno.Text : null,
				Ulice = txtUlice.Text.Length > 0 ? txtUlice.Text : null,
				PSČ = txtPSČ.Text.Length > 0 ? txtPSČ.Text : null,
				Město = txtMěsto.Text.Length > 0 ? txtMěsto.Text : null,
				Stát = cmbStát.SelectedValue != null && cmbStát.SelectedValue.ToString().Length > 0 ? cmbStát.SelectedValue.ToString() : null,
				TIN = txtTIN.Text.Length > 0 ? txtTIN.Text : null,
				DIC = txtDIC.Text.Length > 0 ? txtDIC.Text : null,
				Tel = txtTel.Text.Length > 0 ? txtTel.Text : null,
				Fax = txtFax.Text.Length > 0 ? txtFax.Text : null,
				Email = txtEmail.Text.Length > 0 ? txtEmail.Text : null,
				Pozn = txtPozn.Text.Length > 0 ? txtPozn.Text : null,
				PocitatZDPH = chkPZDPH.Checked,
				PocitatVDPH = chkPVDPH.Checked,
				Osoba = txtOsoba.Text.Length > 0 ? txtOsoba.Text : null
				}); }
			// The reverse of the getter: null becomes an empty string so the editors never hold
			// null. A null value itself is not checked.
			set { 
                // Assigning the name raises TextChanged only when the text actually changes.
                // Filling an empty name into an empty editor raises no event, so the save buttons
                // stay disabled.
                txtNázevJméno.Text = value.NázevJméno != null ? value.NázevJméno : "";
				txtUlice.Text = value.Ulice != null ? value.Ulice : "";
				txtPSČ.Text = value.PSČ != null ? value.PSČ : "";
				txtMěsto.Text = value.Město != null ? value.Město : "";
				// A null Stát clears the selection, and the getter then reads it back as null.
				cmbStát.SelectedValue = value.Stát != null ?  value.Stát : null;
				txtTIN.Text = value.TIN != null ? value.TIN : "";
				txtDIC.Text = value.DIC != null ? value.DIC : "";
				txtTel.Text = value.Tel != null ? value.Tel : "";
				txtFax.Text = value.Fax != null ? value.Fax : "";
				txtEmail.Text = value.Email != null ? value.Email : "";
				txtPozn.Text = value.Pozn != null ? value.Pozn : "";
				chkPZDPH.Checked = value.PocitatZDPH;
				chkPVDPH.Checked = value.PocitatVDPH;
				txtOsoba.Text = value.Osoba != null ? value.Osoba : "";
                }
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Owned components are released only on an explicit dispose, not from a finalizer.
			if( disposing )
				if (components != null) 
				{
					components.Dispose();
				}
			// The base form disposes its own controls on both paths.
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.lblZucastnenyStát = new DevExpress.XtraEditors.LabelControl();
            this.txtMěsto = new DevExpress.XtraEditors.TextEdit();
            this.lblZucastnenyMěsto = new DevExpress.XtraEditors.LabelControl();
            this.txtPSČ = new DevExpress.XtraEditors.TextEdit();
            this.lblZucastnenyPSČ = new DevExpress.XtraEditors.LabelControl();
            this.txtUlice = new DevExpress.XtraEditors.TextEdit();
            this.lblZucastnenyUlice = new DevExpress.XtraEditors.LabelControl();
            this.txtTIN = new DevExpress.XtraEditors.TextEdit();
            this.lblZucastnenyTIN = new DevExpress.XtraEditors.LabelControl();
            this.txtNázevJméno = new DevExpress.XtraEditors.TextEdit();
            this.lblZucastnenyNázevJméno = new DevExpress.XtraEditors.LabelControl();
            this.btnStorno = new DevExpress.XtraEditors.SimpleButton();
            this.btnUlozit = new DevExpress.XtraEditors.SimpleButton();
            this.txtDIC = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtTel = new DevExpress.XtraEditors.TextEdit();
            this.lblTel = new DevExpress.XtraEditors.LabelControl();
            this.txtFax = new DevExpress.XtraEditors.TextEdit();
            this.lblFax = new DevExpress.XtraEditors.LabelControl();
            this.txtEmail = new DevExpress.XtraEditors.TextEdit();
            this.lblEmail = new DevExpress.XtraEditors.LabelControl();
            this.lblPozn = new DevExpress.XtraEditors.LabelControl();
            this.txtPozn = new DevExpress.XtraEditors.MemoEdit();
            this.chkPZDPH = new DevExpress.XtraEditors.CheckEdit();
            this.chkPVDPH = new DevExpress.XtraEditors.CheckEdit();
            this.btnUlozitAPouzit = new DevExpress.XtraEditors.SimpleButton();
            this.cmbStát = new NewCombo();
            this.txtOsoba = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.txtMěsto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPSČ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUlice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTIN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNázevJméno.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDIC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPozn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPZDPH.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPVDPH.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbStát.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOsoba.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblZucastnenyStát
            // 
            this.lblZucastnenyStát.Location = new System.Drawing.Point(12, 171);
            this.lblZucastnenyStát.Name = "lblZucastnenyStát";
            this.lblZucastnenyStát.Size = new System.Drawing.Size(20, 13);
            this.lblZucastnenyStát.TabIndex = 10;
            this.lblZucastnenyStát.Text = "Stát";
            // 
            // txtMěsto
            // 
            this.txtMěsto.EditValue = "";
            this.txtMěsto.Location = new System.Drawing.Point(152, 118);
            this.txtMěsto.Name = "txtMěsto";
            this.txtMěsto.Properties.MaxLength = 35;
            this.txtMěsto.Size = new System.Drawing.Size(144, 20);
            this.txtMěsto.TabIndex = 4;
            // 
            // lblZucastnenyMěsto
            // 
            this.lblZucastnenyMěsto.Location = new System.Drawing.Point(12, 121);
            this.lblZucastnenyMěsto.Name = "lblZucastnenyMěsto";
            this.lblZucastnenyMěsto.Size = new System.Drawing.Size(29, 13);
            this.lblZucastnenyMěsto.TabIndex = 6;
            this.lblZucastnenyMěsto.Text = "Město";
            // 
            // txtPSČ
            // 
            this.txtPSČ.EditValue = "";
            this.txtPSČ.Location = new System.Drawing.Point(152, 143);
            this.txtPSČ.Name = "txtPSČ";
            this.txtPSČ.Properties.MaxLength = 9;
            this.txtPSČ.Size = new System.Drawing.Size(80, 20);
            this.txtPSČ.TabIndex = 5;
            // 
            // lblZucastnenyPSČ
            // 
            this.lblZucastnenyPSČ.Location = new System.Drawing.Point(12, 146);
            this.lblZucastnenyPSČ.Name = "lblZucastnenyPSČ";
            this.lblZucastnenyPSČ.Size = new System.Drawing.Size(19, 13);
            this.lblZucastnenyPSČ.TabIndex = 8;
            this.lblZucastnenyPSČ.Text = "PSČ";
            // 
            // txtUlice
            // 
            this.txtUlice.EditValue = "";
            this.txtUlice.Location = new System.Drawing.Point(152, 93);
            this.txtUlice.Name = "txtUlice";
            this.txtUlice.Properties.MaxLength = 100;
            this.txtUlice.Size = new System.Drawing.Size(144, 20);
            this.txtUlice.TabIndex = 3;
            // 
            // lblZucastnenyUlice
            // 
            this.lblZucastnenyUlice.Location = new System.Drawing.Point(12, 96);
            this.lblZucastnenyUlice.Name = "lblZucastnenyUlice";
            this.lblZucastnenyUlice.Size = new System.Drawing.Size(58, 13);
            this.lblZucastnenyUlice.TabIndex = 5;
            this.lblZucastnenyUlice.Text = "Ulice + č. p.";
            // 
            // txtTIN
            // 
            this.txtTIN.EditValue = "";
            this.txtTIN.Location = new System.Drawing.Point(152, 37);
            this.txtTIN.Name = "txtTIN";
            this.txtTIN.Properties.MaxLength = 17;
            this.txtTIN.Size = new System.Drawing.Size(144, 20);
            this.txtTIN.TabIndex = 1;
            // 
            // lblZucastnenyTIN
            // 
            this.lblZucastnenyTIN.Location = new System.Drawing.Point(12, 40);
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
            this.txtNázevJméno.Properties.MaxLength = 250;
            this.txtNázevJméno.Size = new System.Drawing.Size(144, 20);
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
            this.btnStorno.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnStorno.Location = new System.Drawing.Point(388, 428);
            this.btnStorno.Name = "btnStorno";
            this.btnStorno.Size = new System.Drawing.Size(75, 24);
            this.btnStorno.TabIndex = 16;
            this.btnStorno.Text = "Storno";
            // 
            // btnUlozit
            // 
            this.btnUlozit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUlozit.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnUlozit.Location = new System.Drawing.Point(307, 428);
            this.btnUlozit.Name = "btnUlozit";
            this.btnUlozit.Size = new System.Drawing.Size(75, 24);
            this.btnUlozit.TabIndex = 15;
            this.btnUlozit.Text = "Uložit";
            // 
            // txtDIC
            // 
            this.txtDIC.EditValue = "";
            this.txtDIC.Location = new System.Drawing.Point(152, 65);
            this.txtDIC.Name = "txtDIC";
            this.txtDIC.Properties.MaxLength = 17;
            this.txtDIC.Size = new System.Drawing.Size(144, 20);
            this.txtDIC.TabIndex = 2;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 68);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(88, 13);
            this.labelControl1.TabIndex = 16;
            this.labelControl1.Text = "DIC (daňové číslo)";
            // 
            // txtTel
            // 
            this.txtTel.EditValue = "";
            this.txtTel.Location = new System.Drawing.Point(152, 220);
            this.txtTel.Name = "txtTel";
            this.txtTel.Properties.MaxLength = 100;
            this.txtTel.Size = new System.Drawing.Size(311, 20);
            this.txtTel.TabIndex = 8;
            // 
            // lblTel
            // 
            this.lblTel.Location = new System.Drawing.Point(12, 223);
            this.lblTel.Name = "lblTel";
            this.lblTel.Size = new System.Drawing.Size(40, 13);
            this.lblTel.TabIndex = 17;
            this.lblTel.Text = "Telefon:";
            // 
            // txtFax
            // 
            this.txtFax.EditValue = "";
            this.txtFax.Location = new System.Drawing.Point(152, 246);
            this.txtFax.Name = "txtFax";
            this.txtFax.Properties.MaxLength = 100;
            this.txtFax.Size = new System.Drawing.Size(311, 20);
            this.txtFax.TabIndex = 9;
            // 
            // lblFax
            // 
            this.lblFax.Location = new System.Drawing.Point(12, 249);
            this.lblFax.Name = "lblFax";
            this.lblFax.Size = new System.Drawing.Size(43, 13);
            this.lblFax.TabIndex = 19;
            this.lblFax.Text = "Fax/TIR:";
            // 
            // txtEmail
            // 
            this.txtEmail.EditValue = "";
            this.txtEmail.Location = new System.Drawing.Point(152, 272);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Properties.MaxLength = 100;
            this.txtEmail.Size = new System.Drawing.Size(311, 20);
            this.txtEmail.TabIndex = 10;
            // 
            // lblEmail
            // 
            this.lblEmail.Location = new System.Drawing.Point(12, 275);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(32, 13);
            this.lblEmail.TabIndex = 21;
            this.lblEmail.Text = "E-mail:";
            // 
            // lblPozn
            // 
            this.lblPozn.Location = new System.Drawing.Point(12, 301);
            this.lblPozn.Name = "lblPozn";
            this.lblPozn.Size = new System.Drawing.Size(52, 13);
            this.lblPozn.TabIndex = 23;
            this.lblPozn.Text = "Poznámka:";
            // 
            // txtPozn
            // 
            this.txtPozn.EditValue = "";
            this.txtPozn.Location = new System.Drawing.Point(152, 298);
            this.txtPozn.Name = "txtPozn";
            this.txtPozn.Properties.MaxLength = 256;
            this.txtPozn.Size = new System.Drawing.Size(311, 79);
            this.txtPozn.TabIndex = 11;
            // 
            // chkPZDPH
            // 
            this.chkPZDPH.Location = new System.Drawing.Point(10, 380);
            this.chkPZDPH.Name = "chkPZDPH";
            this.chkPZDPH.Properties.Caption = "tisknout vypočtený základ DPH";
            this.chkPZDPH.Size = new System.Drawing.Size(180, 20);
            this.chkPZDPH.TabIndex = 12;
            // 
            // chkPVDPH
            // 
            this.chkPVDPH.Location = new System.Drawing.Point(10, 405);
            this.chkPVDPH.Name = "chkPVDPH";
            this.chkPVDPH.Properties.Caption = "tisknout vypočtený výměr DPH";
            this.chkPVDPH.Size = new System.Drawing.Size(180, 20);
            this.chkPVDPH.TabIndex = 13;
            // 
            // btnUlozitAPouzit
            // 
            this.btnUlozitAPouzit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUlozitAPouzit.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnUlozitAPouzit.Location = new System.Drawing.Point(215, 428);
            this.btnUlozitAPouzit.Name = "btnUlozitAPouzit";
            this.btnUlozitAPouzit.Size = new System.Drawing.Size(86, 24);
            this.btnUlozitAPouzit.TabIndex = 14;
            this.btnUlozitAPouzit.Text = "Uložit a použít";
            this.btnUlozitAPouzit.Click += new System.EventHandler(this.btnUlozitAPouzit_Click);
            // 
            // cmbStát
            // 
            this.cmbStát.DataSource = null;
            this.cmbStát.DisplayMember = "";
            this.cmbStát.DropDownWidth = 0;
            this.cmbStát.Location = new System.Drawing.Point(152, 168);
            this.cmbStát.Name = "cmbStát";
            this.cmbStát.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[0]);
            this.cmbStát.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ZEME", "Kód", 50, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("POPIS", "Popis", 150, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.cmbStát.Properties.DropDownRows = 10;
            this.cmbStát.Properties.NullText = "";
            this.cmbStát.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.cmbStát.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cmbStát.SelectedValue = null;
            this.cmbStát.Size = new System.Drawing.Size(144, 20);
            this.cmbStát.TabIndex = 6;
            this.cmbStát.ValueMember = "";
            // 
            // txtOsoba
            // 
            this.txtOsoba.EditValue = "";
            this.txtOsoba.Location = new System.Drawing.Point(152, 194);
            this.txtOsoba.Name = "txtOsoba";
            this.txtOsoba.Properties.MaxLength = 100;
            this.txtOsoba.Size = new System.Drawing.Size(311, 20);
            this.txtOsoba.TabIndex = 7;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 197);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(77, 13);
            this.labelControl2.TabIndex = 28;
            this.labelControl2.Text = "Kontaktní osoba";
            // 
            // AdresaForm
            // 
            this.AcceptButton = this.btnUlozit;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.CancelButton = this.btnStorno;
            this.ClientSize = new System.Drawing.Size(475, 464);
            this.Controls.Add(this.txtOsoba);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.btnUlozitAPouzit);
            this.Controls.Add(this.chkPVDPH);
            this.Controls.Add(this.chkPZDPH);
            this.Controls.Add(this.lblPozn);
            this.Controls.Add(this.txtEmail);
            this.Controls.Add(this.lblEmail);
            this.Controls.Add(this.txtFax);
            this.Controls.Add(this.lblFax);
            this.Controls.Add(this.txtTel);
            this.Controls.Add(this.lblTel);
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
            this.Controls.Add(this.txtPozn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AdresaForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Adresa";
            ((System.ComponentModel.ISupportInitialize)(this.txtMěsto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPSČ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUlice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTIN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNázevJméno.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDIC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPozn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPZDPH.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPVDPH.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbStát.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOsoba.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// False on every new form; the setter is public, so a caller can also preset or clear it.
		/// </summary>
		public bool ApplyImmediately { get; set; }
		public AdresaForm(Ciselniky ciselniky)
		{
			// Required designer support
			InitializeComponent();

			// Display and value both use the ZEME column, so the stored country is the same code
			// the user sees.
			cmbStát.DataSource = ciselniky.Tables["zeme"];
			cmbStát.DisplayMember = "ZEME";
			cmbStát.ValueMember = "ZEME";
            // The handler is attached after InitializeComponent, so the designer's EditValue = ""
            // does not run it. The next two lines then force the buttons off.
            txtNázevJméno.TextChanged += new EventHandler(txtNázevJméno_TextChanged);
            // Both save buttons start disabled and only the name field's TextChanged enables them,
            // so a form that is filled through Adresa before showing still needs a non-empty name
            // to turn them on.
            btnUlozit.Enabled = false;
            btnUlozitAPouzit.Enabled = false;
		}

		/// <summary>
		/// Both save buttons follow the same rule: enabled only while the name is non-empty.
		/// </summary>
		public void txtNázevJméno_TextChanged(Object sender, EventArgs ea)
		{
            // Typing "A" gives length 1 and enables both buttons; deleting back to "" disables
            // them. Text made only of spaces still counts as non-empty.
            btnUlozit.Enabled = txtNázevJméno.Text.Length > 0;
            // Copying from the first button keeps both buttons in step.
            btnUlozitAPouzit.Enabled = btnUlozit.Enabled;
		}
		private void btnUlozitAPouzit_Click(object sender, EventArgs e)
		{
			// Only this button sets the flag; both save buttons close with DialogResult.OK, so the
			// caller must read ApplyImmediately to tell them apart. The flag is never reset, so a
			// reused form keeps it true.
			ApplyImmediately = true;
		}
    }
}
