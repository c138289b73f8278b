/*
 * A modal dialog that edits one address. The Adresa property moves an address into and out of the
 * editors, turning empty text into null on the way out and null into empty text on the way in.
 * VyberZAdresáře fills every editor from an address picked in AdresarForm, opened by the name
 * editor's button or by Ctrl+Enter. The constructor's connection, lookup tables and user lookup
 * tables are kept only to be handed to that address book. Saving follows the name field, and the
 * tax ID field is checked when it loses focus.
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZallaDor.Ncts.Klient;
using ZallaDor.Ncts.Klient.Frm;

namespace ZallaDor.Intrastat
{
	public class AdresaVPolozkachForm : DevExpress.XtraEditors.XtraForm
	{
		#region WindowsDesignerGenerated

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
		public DevExpress.XtraEditors.TextEdit txtDIC;
		public DevExpress.XtraEditors.TextEdit txtUlice;

		#region DataMembers

		private ZallaDor.Ncts.Klient.IAppServerConnection Páťa;
		private ZallaDor.Ncts.Klient.Ciselniky číselníky;
		/// <summary>
		/// Public so the caller can read it back: VyberZAdresáře replaces it with the address
		/// book's tables after each visit.
		/// </summary>
		public System.Data.DataSet UživatelskéČíselníky;
		public DevExpress.XtraEditors.TextEdit teKonOsoba;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		public DevExpress.XtraEditors.TextEdit teEmail;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		public DevExpress.XtraEditors.TextEdit teTel;
		private DevExpress.XtraEditors.LabelControl labelControl3;
		private System.ComponentModel.Container components = null;
		#endregion


		public Adresa Adresa
		{
			get
			{
				// A new object is built on every read, so changing the returned address does not
				// touch the dialog.
				Adresa a = new Adresa();

				// Each empty field is returned as null, not as an empty string; the setter turns
				// nulls back into "".
				a.NázevJméno = (txtNázevJméno.Text.Length > 0) ? txtNázevJméno.Text : null;
				a.Ulice = (txtUlice.Text.Length > 0) ? txtUlice.Text : null;
				a.PSČ = (txtPSČ.Text.Length > 0) ? txtPSČ.Text : null;
				a.Město = (txtMěsto.Text.Length > 0) ? txtMěsto.Text : null;
				// An unselected country, or one whose value prints as an empty string, becomes
				// null rather than "".
				a.Stát = (cmbStát.SelectedValue != null && cmbStát.SelectedValue.ToString().Length > 0) ? cmbStát.SelectedValue.ToString() : null;
				a.DIC = (txtDIC.Text.Length > 0) ? txtDIC.Text : null;
				// The tax ID is cut to at most 10 characters, so a longer text placed in the
				// editor by code never leaves the dialog longer than that.
				if (a.DIC != null && a.DIC.Length > 10) { a.DIC = a.DIC.Substring(0, 10); }
				a.Tel = (teTel.Text.Length > 0) ? teTel.Text : null;
				a.Email = (teEmail.Text.Length > 0) ? teEmail.Text : null;
				a.Pozn = (teKonOsoba.Text.Length > 0) ? teKonOsoba.Text : null;

				return a;
			}
			set
			{
				// value must not be null: the first field read would throw a
				// NullReferenceException.
				txtNázevJméno.Text = value.NázevJméno != null ? value.NázevJméno : "";
				txtUlice.Text = value.Ulice != null ? value.Ulice : "";
				txtPSČ.Text = value.PSČ != null ? value.PSČ : "";
				txtMěsto.Text = value.Město != null ? value.Město : "";
				// A null country clears the selection.
				cmbStát.SelectedValue = value.Stát != null ? value.Stát : null;
				txtDIC.Text = value.DIC != null ? value.DIC : "";
				teTel.Text = value.Tel != null ? value.Tel : "";
				teEmail.Text = value.Email != null ? value.Email : "";
				teKonOsoba.Text= value.Pozn != null ? value.Pozn : "";
			}
		}

		/// <summary>
		/// Cuts the given address in place to fixed lengths and returns the same object: name,
		/// street, city and contact note to 40, phone to 10, postcode to 5. A postcode of "123 45"
		/// becomes "123 4". The tax ID and e-mail are left as they are, and null fields stay null.
		/// </summary>
		public Adresa ZkratAdresu(Adresa a)
		{
			// a must not be null. Each field is checked for null before its length, so missing
			// parts pass through unchanged.
			a.NázevJméno = ((a.NázevJméno != null) && (a.NázevJméno.Length > 40)) ? a.NázevJméno.Substring(0, 40) : a.NázevJméno;
			a.Ulice = ((a.Ulice != null) && (a.Ulice.Length > 40)) ? a.Ulice.Substring(0, 40) : a.Ulice;
			a.Město = ((a.Město != null) && (a.Město.Length > 40)) ? a.Město.Substring(0, 40) : a.Město;
			a.Tel = ((a.Tel != null) && (a.Tel.Length > 10)) ? a.Tel.Substring(0, 10) : a.Tel;
			a.Pozn = ((a.Pozn != null) && (a.Pozn.Length > 40)) ? a.Pozn.Substring(0, 40) : a.Pozn;
			// The postcode editor allows 9 characters, so a postcode typed in the dialog can still
			// be cut here.
			a.PSČ = ((a.PSČ != null) && (a.PSČ.Length > 5)) ? a.PSČ.Substring(0, 5) : a.PSČ;
			return a;
		}
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Uložit and Storno close the dialog with OK and Cancel through their DialogResult, and
		/// Enter and Esc reach them as AcceptButton and CancelButton. The MaxLength values limit
		/// typing: 40 for name, street, city and contact note, 9 for postcode, 10 for tax ID and
		/// phone, 100 for e-mail.
		/// </summary>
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
			this.txtDIC = new DevExpress.XtraEditors.TextEdit();
			this.lblZucastnenyTIN = new DevExpress.XtraEditors.LabelControl();
			this.txtNázevJméno = new DevExpress.XtraEditors.ButtonEdit();
			this.lblZucastnenyNázevJméno = new DevExpress.XtraEditors.LabelControl();
			this.btnStorno = new DevExpress.XtraEditors.SimpleButton();
			this.btnUlozit = new DevExpress.XtraEditors.SimpleButton();
			this.teKonOsoba = new DevExpress.XtraEditors.TextEdit();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.teEmail = new DevExpress.XtraEditors.TextEdit();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.teTel = new DevExpress.XtraEditors.TextEdit();
			this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
			((System.ComponentModel.ISupportInitialize)(this.cmbStát.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMěsto.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPSČ.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtUlice.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDIC.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNázevJméno.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.teKonOsoba.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.teEmail.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.teTel.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// cmbStát
			// 
			this.cmbStát.DataSource = null;
			this.cmbStát.DisplayMember = "";
			this.cmbStát.DropDownWidth = 0;
			this.cmbStát.Location = new System.Drawing.Point(243, 170);
			this.cmbStát.Name = "cmbStát";
			this.cmbStát.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cmbStát.Properties.NullText = "";
			this.cmbStát.SelectedValue = null;
			this.cmbStát.Size = new System.Drawing.Size(231, 28);
			this.cmbStát.TabIndex = 5;
			this.cmbStát.ValueMember = "";
			// 
			// lblZucastnenyStát
			// 
			this.lblZucastnenyStát.Location = new System.Drawing.Point(13, 174);
			this.lblZucastnenyStát.Name = "lblZucastnenyStát";
			this.lblZucastnenyStát.Size = new System.Drawing.Size(27, 19);
			this.lblZucastnenyStát.TabIndex = 10;
			this.lblZucastnenyStát.Text = "Stát";
			// 
			// txtMěsto
			// 
			this.txtMěsto.Location = new System.Drawing.Point(243, 102);
			this.txtMěsto.Name = "txtMěsto";
			this.txtMěsto.Properties.MaxLength = 40;
			this.txtMěsto.Size = new System.Drawing.Size(231, 28);
			this.txtMěsto.TabIndex = 3;
			// 
			// lblZucastnenyMěsto
			// 
			this.lblZucastnenyMěsto.Location = new System.Drawing.Point(13, 102);
			this.lblZucastnenyMěsto.Name = "lblZucastnenyMěsto";
			this.lblZucastnenyMěsto.Size = new System.Drawing.Size(41, 19);
			this.lblZucastnenyMěsto.TabIndex = 6;
			this.lblZucastnenyMěsto.Text = "Město";
			// 
			// txtPSČ
			// 
			this.txtPSČ.Location = new System.Drawing.Point(243, 136);
			this.txtPSČ.Name = "txtPSČ";
			this.txtPSČ.Properties.MaxLength = 9;
			this.txtPSČ.Size = new System.Drawing.Size(128, 28);
			this.txtPSČ.TabIndex = 4;
			// 
			// lblZucastnenyPSČ
			// 
			this.lblZucastnenyPSČ.Location = new System.Drawing.Point(13, 140);
			this.lblZucastnenyPSČ.Name = "lblZucastnenyPSČ";
			this.lblZucastnenyPSČ.Size = new System.Drawing.Size(28, 19);
			this.lblZucastnenyPSČ.TabIndex = 8;
			this.lblZucastnenyPSČ.Text = "PSČ";
			// 
			// txtUlice
			// 
			this.txtUlice.Location = new System.Drawing.Point(243, 68);
			this.txtUlice.Name = "txtUlice";
			this.txtUlice.Properties.MaxLength = 40;
			this.txtUlice.Size = new System.Drawing.Size(231, 28);
			this.txtUlice.TabIndex = 2;
			// 
			// lblZucastnenyUlice
			// 
			this.lblZucastnenyUlice.Location = new System.Drawing.Point(13, 68);
			this.lblZucastnenyUlice.Name = "lblZucastnenyUlice";
			this.lblZucastnenyUlice.Size = new System.Drawing.Size(87, 19);
			this.lblZucastnenyUlice.TabIndex = 4;
			this.lblZucastnenyUlice.Text = "Ulice + č. p.";
			// 
			// txtDIC
			// 
			this.txtDIC.Location = new System.Drawing.Point(243, 34);
			this.txtDIC.Name = "txtDIC";
			this.txtDIC.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtDIC.Properties.MaxLength = 10;
			this.txtDIC.Size = new System.Drawing.Size(231, 28);
			this.txtDIC.TabIndex = 1;
			this.txtDIC.Validating += new System.ComponentModel.CancelEventHandler(this.pr84_Validating);
			// 
			// lblZucastnenyTIN
			// 
			this.lblZucastnenyTIN.Location = new System.Drawing.Point(13, 34);
			this.lblZucastnenyTIN.Name = "lblZucastnenyTIN";
			this.lblZucastnenyTIN.Size = new System.Drawing.Size(27, 19);
			this.lblZucastnenyTIN.TabIndex = 2;
			this.lblZucastnenyTIN.Text = "DIČ";
			// 
			// txtNázevJméno
			// 
			this.txtNázevJméno.EditValue = "";
			this.txtNázevJméno.Location = new System.Drawing.Point(243, 0);
			this.txtNázevJméno.Name = "txtNázevJméno";
			this.txtNázevJméno.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.txtNázevJméno.Properties.MaxLength = 40;
			this.txtNázevJméno.Size = new System.Drawing.Size(231, 28);
			this.txtNázevJméno.TabIndex = 0;
			// 
			// lblZucastnenyNázevJméno
			// 
			this.lblZucastnenyNázevJméno.Location = new System.Drawing.Point(13, 0);
			this.lblZucastnenyNázevJméno.Name = "lblZucastnenyNázevJméno";
			this.lblZucastnenyNázevJméno.Size = new System.Drawing.Size(105, 19);
			this.lblZucastnenyNázevJméno.TabIndex = 0;
			this.lblZucastnenyNázevJméno.Text = "Název / Jméno";
			// 
			// btnStorno
			// 
			this.btnStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnStorno.Location = new System.Drawing.Point(346, 316);
			this.btnStorno.Name = "btnStorno";
			this.btnStorno.Size = new System.Drawing.Size(120, 35);
			this.btnStorno.TabIndex = 10;
			this.btnStorno.Text = "Storno";
			// 
			// btnUlozit
			// 
			this.btnUlozit.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnUlozit.Location = new System.Drawing.Point(218, 316);
			this.btnUlozit.Name = "btnUlozit";
			this.btnUlozit.Size = new System.Drawing.Size(120, 35);
			this.btnUlozit.TabIndex = 9;
			this.btnUlozit.Text = "Uložit";
			// 
			// teKonOsoba
			// 
			this.teKonOsoba.Location = new System.Drawing.Point(243, 204);
			this.teKonOsoba.Name = "teKonOsoba";
			this.teKonOsoba.Properties.MaxLength = 40;
			this.teKonOsoba.Size = new System.Drawing.Size(231, 28);
			this.teKonOsoba.TabIndex = 6;
			// 
			// labelControl1
			// 
			this.labelControl1.Location = new System.Drawing.Point(13, 208);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(202, 19);
			this.labelControl1.TabIndex = 16;
			this.labelControl1.Text = "Kontaktní osoba (poznámka)";
			// 
			// teEmail
			// 
			this.teEmail.Location = new System.Drawing.Point(243, 272);
			this.teEmail.Name = "teEmail";
			this.teEmail.Properties.MaxLength = 100;
			this.teEmail.Size = new System.Drawing.Size(231, 28);
			this.teEmail.TabIndex = 8;
			// 
			// labelControl2
			// 
			this.labelControl2.Location = new System.Drawing.Point(13, 272);
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Size = new System.Drawing.Size(45, 19);
			this.labelControl2.TabIndex = 20;
			this.labelControl2.Text = "E-mail";
			// 
			// teTel
			// 
			this.teTel.Location = new System.Drawing.Point(243, 238);
			this.teTel.Name = "teTel";
			this.teTel.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.teTel.Properties.MaxLength = 10;
			this.teTel.Size = new System.Drawing.Size(231, 28);
			this.teTel.TabIndex = 7;
			// 
			// labelControl3
			// 
			this.labelControl3.Location = new System.Drawing.Point(13, 238);
			this.labelControl3.Name = "labelControl3";
			this.labelControl3.Size = new System.Drawing.Size(53, 19);
			this.labelControl3.TabIndex = 18;
			this.labelControl3.Text = "Telefon";
			// 
			// AdresaVPolozkachForm
			// 
			this.AcceptButton = this.btnUlozit;
			this.AutoScaleBaseSize = new System.Drawing.Size(8, 20);
			this.CancelButton = this.btnStorno;
			this.ClientSize = new System.Drawing.Size(512, 370);
			this.Controls.Add(this.teEmail);
			this.Controls.Add(this.labelControl2);
			this.Controls.Add(this.teTel);
			this.Controls.Add(this.labelControl3);
			this.Controls.Add(this.teKonOsoba);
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
			this.Controls.Add(this.txtDIC);
			this.Controls.Add(this.lblZucastnenyTIN);
			this.Controls.Add(this.txtNázevJméno);
			this.Controls.Add(this.lblZucastnenyNázevJméno);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "AdresaVPolozkachForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Adresa";
			((System.ComponentModel.ISupportInitialize)(this.cmbStát.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMěsto.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPSČ.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtUlice.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDIC.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNázevJméno.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.teKonOsoba.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.teEmail.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.teTel.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		/// <summary>
		/// Called by the constructor right after InitializeComponent; its body is empty here.
		/// </summary>
		protected void PostInitializeComponents()
		{
		}
		#endregion

		#endregion

		/// <summary>
		/// Shows the error mark next to the tax ID editor; pr84_Validating sets and clears it.
		/// </summary>
		private ErrorProvider errProvider = new ErrorProvider();

		/// <summary>
		/// Country choices come from the "zeme" table of the lookup tables; code and description
		/// are shown, and the code is both shown and stored.
		/// </summary>
		public AdresaVPolozkachForm(ZallaDor.Ncts.Klient.IAppServerConnection Páťa, ZallaDor.Ncts.Klient.Ciselniky číselníky, System.Data.DataSet uživatelskéČíselníky)
		{
			InitializeComponent();

			PostInitializeComponents();
			// The lookup tables must be set up before this line: the combo reads its country rows
			// from them here, before any Adresa value is assigned.
			cmbStát.DataSource = číselníky.Tables["zeme"];
			cmbStát.DisplayMember = "ZEME";
			cmbStát.ValueMember = "ZEME";
			cmbStát.AddColumn("ZEME", 50, "Kód");
			cmbStát.AddColumn("POPIS", 150, "Popis");
			this.Páťa = Páťa;
			this.číselníky = číselníky;
			this.UživatelskéČíselníky = uživatelskéČíselníky;

			// These handlers are attached here rather than in InitializeComponent, so they only
			// take effect once the constructor has run.
			txtNázevJméno.TextChanged += new EventHandler(this.txtNázevJméno_TextChanged);
			txtNázevJméno.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtNázevJméno_ButtonClick);
			txtNázevJméno.KeyDown += new KeyEventHandler(this.txtNázevJméno_KeyDown);

			// Saving stays off until a name is entered; the TextChanged handler turns it on and
			// off from then on.
			btnUlozit.Enabled = false;
		}

		public void txtNázevJméno_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs ea)
		{
			VyberZAdresáře();
		}

		

		/// <summary>
		/// Opens the address book and, if an address is picked, overwrites every field with it;
		/// missing parts become empty.
		/// </summary>
		public void VyberZAdresáře()
		{
			AdresarForm f = new AdresarForm(Páťa, číselníky, UživatelskéČíselníky, true);
			f.Icon = this.Icon;
			f.ShowInTaskbar = false;

			// Modal: this method does not go on until the address book is closed.
			DialogResult dr = f.ShowDialog();
			// The address book hands back its lookup tables whether the user picked an address or
			// cancelled, so they are taken over before the result is checked.
			UživatelskéČíselníky = f.UživatelskéČíselníky;

			// On cancel, or when no address was chosen, the fields keep what they held and the
			// address book is disposed before leaving.
			if (dr == DialogResult.Cancel) { f.Dispose(); return; }

			Adresa a = f.VybranáAdresa;
			if (a == null) { f.Dispose(); return; }

			// Same mapping as the Adresa setter, field by field; a null country clears the
			// selection.
			txtNázevJméno.Text = a.NázevJméno != null ? a.NázevJméno : "";
			txtUlice.Text = a.Ulice != null ? a.Ulice : "";
			txtPSČ.Text = a.PSČ != null ? a.PSČ : "";
			txtMěsto.Text = a.Město != null ? a.Město : "";
			cmbStát.SelectedValue = a.Stát != null ? a.Stát : null;
			txtDIC.Text = a.DIC != null ? a.DIC : "";
			teTel.Text = a.Tel != null ? a.Tel : "";
			teEmail.Text = a.Email != null ? a.Email : "";
			teKonOsoba.Text = a.Pozn != null ? a.Pozn : "";
			// Disposed only after its chosen address has been copied into the editors.
			f.Dispose();
		}

		/// <summary>
		/// Runs when the tax ID editor loses focus. Typed letters are already upper case because of
		/// the editor's CharacterCasing.Upper. char.IsLetterOrDigit also accepts letters outside
		/// ASCII, so the second test is needed to reject a letter such as "Č". Example: "CZ123"
		/// passes, while "CZ-1" fails at '-'.
		/// </summary>
		private void pr84_Validating(object sender, CancelEventArgs ea)
		{
			try
			{
				// Every character must be an ASCII letter or digit; an empty tax ID passes and clears the
				// error mark.
				foreach (char ch in ((TextEdit)sender).Text.ToCharArray())
					if (! char.IsLetterOrDigit(ch) || ch > '\u007F') { throw new Exception(); }
				// Clearing the error mark with an empty text hides the icon left by an earlier
				// failed check.
				errProvider.SetError((TextEdit)sender, "");
			}
			catch
			{
				// Cancelling keeps the focus in the tax ID field until the text passes or is
				// cleared.
				ea.Cancel = true;
				((TextEdit)sender).SelectAll();
				// This message text is shown beside the editor until the next check passes.
				errProvider.SetError((TextEdit)sender, "Toto pole může obsahovat pouze velká písmena bez diakritiky a číslice.");
			}
		}

		private void txtNázevJméno_KeyDown(object sender, KeyEventArgs e)
		{
			// Ctrl+Enter opens the address book, the same as the editor button.
			if (e.Control && (e.KeyCode == Keys.Return)) { 
				VyberZAdresáře(); 
			}
		}

		/// <summary>
		/// Wired in the constructor, and it also runs when the Adresa setter or VyberZAdresáře
		/// writes the name, so filling a name by code turns saving on as well.
		/// </summary>
		public void txtNázevJméno_TextChanged(object sender, EventArgs ea)
		{
			// An empty name disables saving, so OK can only close the dialog with a name filled
			// in.
			if (txtNázevJméno.Text.Length == 0) { btnUlozit.Enabled = false; return; }

			btnUlozit.Enabled = true;
		}

		private void txtNázevJméno_Properties_Click(object sender, EventArgs e)
		{
			VyberZAdresáře();
		}
	}
}
