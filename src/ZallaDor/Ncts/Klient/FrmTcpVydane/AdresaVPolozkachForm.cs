/*
 * Edits one party address in a modal dialog. The constructor binds the country lookup to the
 * "zeme" table of číselníky and attaches the name-box handlers. The Adresa property moves values
 * between the edit boxes and an Adresa object. VyberZAdresáře fills the same boxes from an address
 * picked in AdresarForm and keeps the user lists that form returns. Save is enabled only while the
 * name box has text, and the TIN check keeps focus in its box until the text is valid.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using System.CodeDom;
using DevExpress.XtraEditors;
using ZallaDor.Ncts.Klient.Frm;

namespace ZallaDor.Ncts.Klient.FrmTcpVydane
{
	/// <summary>
	/// Dialog for one party address on a goods item; the Save button stays disabled until a name is
	/// entered.
	/// </summary>
	public class AdresaVPolozkachForm : DevExpress.XtraEditors.XtraForm
	{
		private DevExpress.XtraEditors.SimpleButton btnStorno;
		private DevExpress.XtraEditors.SimpleButton btnUlozit;
		private DevExpress.XtraEditors.LabelControl lblZucastnenyMěsto;
		private DevExpress.XtraEditors.LabelControl lblZucastnenyNázevJméno;
		private DevExpress.XtraEditors.LabelControl lblZucastnenyPSČ;
		private DevExpress.XtraEditors.LabelControl lblZucastnenyStát;
		private DevExpress.XtraEditors.LabelControl lblZucastnenyTIN;
		private DevExpress.XtraEditors.LabelControl lblZucastnenyUlice;
		/// <summary>
		/// Created empty in InitializeComponent; the constructor gives it its data source and
		/// columns, so it has no rows before then.
		/// </summary>
		internal GridCombo cmbStát;
		public DevExpress.XtraEditors.TextEdit txtMěsto;
		public DevExpress.XtraEditors.ButtonEdit txtNázevJméno;
		public DevExpress.XtraEditors.TextEdit txtPSČ;
		public DevExpress.XtraEditors.TextEdit txtTIN;
		public DevExpress.XtraEditors.TextEdit txtUlice;

		/// <summary>
		/// Used only to pass on to AdresarForm when the address book is opened.
		/// </summary>
		private IAppServerConnection Páťa;
		private Ciselniky číselníky;
		/// <summary>
		/// Shows the TIN error next to the box; setting an empty string removes it.
		/// </summary>
		private ErrorProvider errProvider = new ErrorProvider();

		/// <summary>
		/// Replaced by the address book's DataSet after every picker run, so callers should read it
		/// back after the dialog rather than rely on the one they passed in.
		/// </summary>
		public DataSet UživatelskéČíselníky;

		private System.ComponentModel.Container components;

		/// <summary>
		/// Getter maps empty fields to null; setter maps null back to empty text, so a round trip
		/// keeps nulls as nulls.
		/// </summary>
		public Adresa Adresa
		{
			get
			{
				return new Adresa
				{
					NázevJméno = txtNázevJméno.Text.Length > 0 ? txtNázevJméno.Text : null,
					Ulice = txtUlice.Text.Length > 0 ? txtUlice.Text : null,
					PSČ = txtPSČ.Text.Length > 0 ? txtPSČ.Text : null,
					Město = txtMěsto.Text.Length > 0 ? txtMěsto.Text : null,
					Stát = cmbStát.SelectedValue != null && cmbStát.SelectedValue.ToString().Length > 0 ? cmbStát.SelectedValue.ToString() : null,
					TIN = txtTIN.Text.Length > 0 ? txtTIN.Text : null
				};
			}
			set
			{
				// value must not be null, since each line reads a member of it. Setting a
				// non-empty name raises TextChanged and so enables Save.
				txtNázevJméno.Text = value.NázevJméno != null ? value.NázevJméno : "";
				txtUlice.Text = value.Ulice != null ? value.Ulice : "";
				txtPSČ.Text = value.PSČ != null ? value.PSČ : "";
				txtMěsto.Text = value.Město != null ? value.Město : "";
				// Passing null clears the country selection rather than selecting an empty code.
				cmbStát.SelectedValue = value.Stát != null ? value.Stát : null;
				txtTIN.Text = value.TIN != null ? value.TIN : "";
			}
		}

		/// <summary>
		/// Cuts name, street and city to 35 characters in place and returns the same object; nulls
		/// pass through. Example: a 40-character street keeps its first 35. Postcode and TIN are
		/// left as they are.
		/// </summary>
		public Adresa ZkratAdresu(Adresa a)
		{
			// a must not be null. The name and street boxes accept 250 and 100 characters, so
			// typed values can exceed 35. Example: a 100-character street comes back with its
			// first 35 characters.
			a.NázevJméno = a.NázevJméno != null && a.NázevJméno.Length > 35 ? a.NázevJméno.Substring(0, 35) : a.NázevJméno;
			a.Ulice = a.Ulice != null && a.Ulice.Length > 35 ? a.Ulice.Substring(0, 35) : a.Ulice;
			a.Město = a.Město != null && a.Město.Length > 35 ? a.Město.Substring(0, 35) : a.Město;

			return a;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
					components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Sets TIN to upper casing with a 17-character limit and hooks its Validating handler. The
		/// two buttons return OK and Cancel as the dialog result.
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
			this.txtTIN = new DevExpress.XtraEditors.TextEdit();
			this.lblZucastnenyTIN = new DevExpress.XtraEditors.LabelControl();
			this.txtNázevJméno = new DevExpress.XtraEditors.ButtonEdit();
			this.lblZucastnenyNázevJméno = new DevExpress.XtraEditors.LabelControl();
			this.btnStorno = new DevExpress.XtraEditors.SimpleButton();
			this.btnUlozit = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.cmbStát.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMěsto.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPSČ.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtUlice.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTIN.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNázevJméno.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// cmbStát
			// 
			this.cmbStát.DataSource = null;
			this.cmbStát.DisplayMember = "";
			this.cmbStát.Location = new System.Drawing.Point(152, 138);
			this.cmbStát.Name = "cmbStát";
			this.cmbStát.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
			this.cmbStát.Properties.NullText = "";
			this.cmbStát.SelectedValue = null;
			this.cmbStát.Size = new System.Drawing.Size(144, 20);
			this.cmbStát.TabIndex = 11;
			this.cmbStát.ValueMember = "";
			// 
			// lblZucastnenyStát
			// 
			this.lblZucastnenyStát.Location = new System.Drawing.Point(8, 138);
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
			this.txtMěsto.Size = new System.Drawing.Size(144, 20);
			this.txtMěsto.TabIndex = 7;
			// 
			// lblZucastnenyMěsto
			// 
			this.lblZucastnenyMěsto.Location = new System.Drawing.Point (8, 86);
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
			this.txtPSČ.TabIndex = 9;
			// 
			// lblZucastnenyPSČ
			// 
			this.lblZucastnenyPSČ.Location = new System.Drawing.Point(8, 112);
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
			this.txtUlice.Size = new System.Drawing.Size(144, 20);
			this.txtUlice.TabIndex = 5;
			// 
			// lblZucastnenyUlice
			// 
			this.lblZucastnenyUlice.Location = new System.Drawing.Point(8, 60);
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
			this.txtTIN.Size = new System.Drawing.Size(144, 20);
			this.txtTIN.TabIndex = 3;
			this.txtTIN.Validating += new System.ComponentModel.CancelEventHandler(this.pr84_Validating);
			// 
			// lblZucastnenyTIN
			// 
			this.lblZucastnenyTIN.Location = new System.Drawing.Point(8, 34);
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
			this.txtNázevJméno.Size = new System.Drawing.Size(144, 20);
			this.txtNázevJméno.TabIndex = 1;
			// 
			// lblZucastnenyNázevJméno
			// 
			this.lblZucastnenyNázevJméno.Location = new System.Drawing.Point(8, 9);
			this.lblZucastnenyNázevJméno.Name = "lblZucastnenyNázevJméno";
			this.lblZucastnenyNázevJméno.Size = new System.Drawing.Size(71, 13);
			this.lblZucastnenyNázevJméno.TabIndex = 0;
			this.lblZucastnenyNázevJméno.Text = "Název / Jméno";
			// 
			// btnStorno
			// 
			this.btnStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnStorno.Location = new System.Drawing.Point(216, 164);
			this.btnStorno.Name = "btnStorno";
			this.btnStorno.Size = new System.Drawing.Size(75, 24);
			this.btnStorno.TabIndex = 15;
			this.btnStorno.Text = "Storno";
			// 
			// btnUlozit
			// 
			this.btnUlozit.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnUlozit.Location = new System.Drawing.Point(136, 164);
			this.btnUlozit.Name = "btnUlozit";
			this.btnUlozit.Size = new System.Drawing.Size(75, 24);
			this.btnUlozit.TabIndex = 14;
			this.btnUlozit.Text = "Uložit";
			// 
			// AdresaVPolozkachForm
			// 
			this.AcceptButton = this.btnUlozit;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.CancelButton = this.btnStorno;
			this.ClientSize = new System.Drawing.Size(304, 196);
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
			this.Name = "AdresaVPolozkachForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Adresa";
			((System.ComponentModel.ISupportInitialize)(this.cmbStát.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMěsto.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPSČ.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtUlice.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTIN.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNázevJméno.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		protected void PostInitializeComponents()
		{
		}

		/// <summary>
		/// The country lookup shows the "zeme" table and both displays and stores the ZEME code.
		/// </summary>
		public AdresaVPolozkachForm(IAppServerConnection Páťa, Ciselniky číselníky, DataSet uživatelskéČíselníky)
		{
			InitializeComponent();
			PostInitializeComponents();

			// This must come after InitializeComponent, which creates cmbStát.
			cmbStát.DataSource = číselníky.Tables["zeme"];
			cmbStát.DisplayMember = "ZEME";
			cmbStát.ValueMember = "ZEME";
			cmbStát.AddColumn("ZEME", 50, "Kód");
			cmbStát.AddColumn("POPIS", 150, "Popis");

			this.Páťa = Páťa;
			this.číselníky = číselníky;
			this.UživatelskéČíselníky = uživatelskéČíselníky;

			txtNázevJméno.TextChanged += new EventHandler(txtNázevJméno_TextChanged);
			txtNázevJméno.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(txtNázevJméno_ButtonClick);
			txtNázevJméno.KeyDown += new KeyEventHandler(txtNázevJméno_KeyDown);
			// Starts disabled because the name box is empty until text is set.
			btnUlozit.Enabled = false;
		}

		public void txtNázevJméno_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs ea)
		{
			VyberZAdresáře();
		}

		/// <summary>
		/// Opens the address book for picking; its user lists are copied back even when the pick is
		/// cancelled, so edits made there are kept.
		/// </summary>
		public void VyberZAdresáře()
		{
			// The final true is passed through unchanged. The picker gets the current user lists,
			// which may already be replaced from an earlier run.
			AdresarForm AdresarForm = new AdresarForm(Páťa, číselníky, UživatelskéČíselníky, true);
			AdresarForm.Icon = this.Icon;
			AdresarForm.ShowInTaskbar = false;

			DialogResult Výsledek = AdresarForm.ShowDialog();
			// Copied before the result is checked, so changes are kept on every exit path.
			UživatelskéČíselníky = AdresarForm.UživatelskéČíselníky;

			if (Výsledek == DialogResult.Cancel)
			{
				AdresarForm.Dispose();
				return;
			}

			Adresa adr = AdresarForm.VybranáAdresa;

			// The book can close without Cancel and still have no selected address; the fields are
			// then left untouched.
			if (adr == null)
			{
				AdresarForm.Dispose();
                return;
			}

			// Setting the name raises TextChanged, which enables Save when the picked name is
			// non-empty.
			txtNázevJméno.Text = adr.NázevJméno;
			txtUlice.Text = adr.Ulice != null ? adr.Ulice : "";
			txtPSČ.Text = adr.PSČ != null ? adr.PSČ : "";
			txtMěsto.Text = adr.Město != null ? adr.Město : "";
			// Unlike the Adresa setter, a missing country here selects an empty value instead of
			// null.
			cmbStát.SelectedValue = adr.Stát != null ? adr.Stát : "";
			txtTIN.Text = adr.TIN != null ? adr.TIN : "";

			// Forms shown with ShowDialog are not disposed when they close, so each exit path
			// disposes the picker itself.
			AdresarForm.Dispose();
		}

		/// <summary>
		/// Accepts only letters and digits in the TIN; an empty box passes. Any other character
		/// cancels leaving the field, selects the text and shows the error until fixed.
		/// </summary>
		private void pr84_Validating(object sender, System.ComponentModel.CancelEventArgs ea)
		{
			try
			{
				// Accented letters are refused as non-ASCII; the box's upper casing takes care of
				// lowercase.
				foreach (char znak in ((TextEdit)sender).Text.ToCharArray())
					if (!char.IsLetterOrDigit(znak) || znak > '\u007F')
						throw new Exception("");
				// Reached only when every character passed, which clears any earlier error.
				errProvider.SetError((Control)sender, "");
			}
			catch
			{
				// Cancel keeps focus in the TIN box, so the user cannot tab away until the text
				// passes or is emptied.
				ea.Cancel = true;
				((TextEdit)sender).SelectAll();
				errProvider.SetError((Control)sender, "Toto pole může obsahovat pouze velká písmena bez diakritiky a číslice.");
			}
		}

		private void txtNázevJméno_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Ctrl+Enter opens the address book; plain Enter falls through to the accept button.
			if (e.Control && e.KeyCode == System.Windows.Forms.Keys.Return)
			{
				VyberZAdresáře();
			}
		}

		/// <summary>
		/// Metoda aktivuje tlačítko Ulozit
		/// </summary>
		public void txtNázevJméno_TextChanged(object sender, EventArgs ea)
		{
			// Runs on every edit. Example: deleting the last character of the name gives length 0
			// and disables Save again.
			if (txtNázevJméno.Text.Length == 0)
			{
				btnUlozit.Enabled = false;
			}
			else
			{
				btnUlozit.Enabled = true;
			}
		}

		private void txtNázevJméno_Properties_Click(object sender, EventArgs e)
		{
			VyberZAdresáře();
		}
	}
}
