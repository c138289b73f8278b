/*
 * Edits one address in a modal dialog: the constructor binds the country combo to the "zeme" table
 * of the code lists, and the Adresa property moves values between an Adresa object and the edit
 * boxes. Empty text becomes null on read, and null becomes empty text on write. The name box can
 * fill the address fields from an address book entry, through its button or Ctrl+Enter. Save stays
 * disabled until the name box holds text, and a button derives a short name of at most 70
 * characters from the full name.
 */
using System;
using System.Windows.Forms;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.Ncts.Klient;
using System.Data;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;

namespace ZallaDor.Ncts.Klient.FrmDovozCP
{
	public partial class FormAdresaVPolozkach : DevExpress.XtraEditors.XtraForm
	{
		/// <summary>
		/// A single provider holds the TIN error mark, which is set or cleared on every validation
		/// pass.
		/// </summary>
		private ErrorProvider errProvider = new ErrorProvider();

		public FormAdresaVPolozkach(IAppServerConnection Páťa,
			Ciselniky číselníky,
			System.Data.DataSet uživatelskéČíselníky)
		{
			InitializeComponent();
			PostInitializeComponents();
			this.cmbStát.AddColumn("ZEME", 50, "Kód");
			this.cmbStát.AddColumn("POPIS", 150, "Popis");
			this.cmbStát.DataSource = číselníky.Tables["zeme"];
			// Display and value both use the ZEME column, so SelectedValue is the same code the
			// user sees.
			this.cmbStát.DisplayMember = "ZEME";
			this.cmbStát.ValueMember = "ZEME";
			this.Páťa = Páťa;
			this.číselníky = číselníky;
			this.UživatelskéČíselníky = uživatelskéČíselníky;
			this.txtNázevJméno.TextChanged += new System.EventHandler(this.txtNázevJméno_TextChanged);
			this.txtNázevJméno.ButtonClick += new ButtonPressedEventHandler(this.txtNázevJméno_ButtonClick);
			this.txtNázevJméno.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNázevJméno_KeyDown);
			// The TextChanged handler wired above re-enables Save as soon as the name box gets
			// text, including when the Adresa setter fills it.
			btnUlozit.Enabled = false;
		}

		protected void PostInitializeComponents()
		{
		}

		public void txtNázevJméno_ButtonClick(object sender, ButtonPressedEventArgs ea)
		{
			VyberZAdresáře();
		}

		public void VyberZAdresáře()
		{
			AdresarForm AdresarForm = new AdresarForm(Páťa, číselníky, UživatelskéČíselníky, true);
			AdresarForm.Icon = this.Icon;
			AdresarForm.ShowInTaskbar = false;
			DialogResult Volba = AdresarForm.ShowDialog();
			// This is copied back before the result is checked, so it also happens on Cancel.
			UživatelskéČíselníky = AdresarForm.UživatelskéČíselníky;
			if (Volba == DialogResult.Cancel)
			{
				AdresarForm.Dispose();
				return;
			}
			else
			{
				Adresa VybranáAdresa = AdresarForm.VybranáAdresa;
				// An OK without a selected address leaves every field unchanged.
				if (VybranáAdresa == null)
				{
					AdresarForm.Dispose();
					return;
				}
				txtNázevJméno.Text = VybranáAdresa.NázevJméno;
				txtUlice.Text = VybranáAdresa.Ulice != null ? VybranáAdresa.Ulice : "";
				txtPSČ.Text = VybranáAdresa.PSČ != null ? VybranáAdresa.PSČ : "";
				txtMěsto.Text = VybranáAdresa.Město != null ? VybranáAdresa.Město : "";
				// Here a missing country becomes an empty string, while the Adresa setter passes
				// null.
				cmbStát.SelectedValue = VybranáAdresa.Stát != null ? VybranáAdresa.Stát : "";
				txtTIN.Text = VybranáAdresa.TIN != null ? VybranáAdresa.TIN : "";
				txtDIC.Text = VybranáAdresa.DIC != null ? VybranáAdresa.DIC : "";
			}
			AdresarForm.Dispose();
		}

		private void pr84_Validating(object sender, System.ComponentModel.CancelEventArgs ea)
		{
			try
			{
				// An empty TIN passes. Every character must be an uppercase letter A-Z or a digit
				// 0-9; the uppercase casing on the box does not strip diacritics, so accented
				// letters are rejected by this check.
				foreach (char Char in ((TextEdit)sender).Text.ToCharArray())
				{
					if (!((Char >= 'A' && Char <= 'Z') || (Char >= '0' && Char <= '9')))
					{
						throw new Exception();
					}
				}
				errProvider.SetError(((TextEdit)sender), "");
			}
			catch
			{
				// Cancelling keeps focus in the box, and the invalid text is selected for
				// retyping.
				ea.Cancel = true;
				((TextEdit)sender).SelectAll();
				errProvider.SetError(((TextEdit)sender), "Toto pole může obsahovat pouze velká písmena bez diakritiky a číslice.");
			}
		}

		public Adresa Adresa
		{
			get
			{
				// Each read builds a new object from the current box texts, e.g. an empty PSČ box
				// gives PSČ = null.
				return new Adresa
				{
					NázevJméno = txtNázevJméno.Text.Length > 0 ? txtNázevJméno.Text : null,
					Ulice = txtUlice.Text.Length > 0 ? txtUlice.Text : null,
					PSČ = txtPSČ.Text.Length > 0 ? txtPSČ.Text : null,
					Město = txtMěsto.Text.Length > 0 ? txtMěsto.Text : null,
					Stát = (cmbStát.SelectedValue != null && cmbStát.SelectedValue.ToString().Length > 0) ? cmbStát.SelectedValue.ToString() : null,
					TIN = txtTIN.Text.Length > 0 ? txtTIN.Text : null,
					DIC = txtDIC.Text.Length > 0 ? txtDIC.Text : null,
					ZkracenyNazev = txtZkracenyNazev.Text.Length > 0 ? txtZkracenyNazev.Text : null,
					CisloOP = txtCisloOP.Text.Length > 0 ? txtCisloOP.Text : null
				};
			}

			set
			{
				// value must not be null, because its members are read directly.
				this.txtNázevJméno.Text = value.NázevJméno != null ? value.NázevJméno : "";
				this.txtUlice.Text = value.Ulice != null ? value.Ulice : "";
				this.txtPSČ.Text = value.PSČ != null ? value.PSČ : "";
				this.txtMěsto.Text = value.Město != null ? value.Město : "";
				this.cmbStát.SelectedValue = value.Stát != null ? value.Stát : null;
				this.txtTIN.Text = value.TIN != null ? value.TIN : "";
				this.txtDIC.Text = value.DIC != null ? value.DIC : "";
				this.txtZkracenyNazev.Text = value.ZkracenyNazev != null ? value.ZkracenyNazev : "";
				this.txtCisloOP.Text = value.CisloOP != null ? value.CisloOP : "";
			}
		}

		private void txtNázevJméno_KeyDown(object sender, KeyEventArgs e)
		{
			// Only Ctrl+Enter opens the address book; other keys pass through.
			if (e.Control && e.KeyCode == Keys.Return)
			{
				VyberZAdresáře();
			}
		}

		public void txtNázevJméno_TextChanged(object sender, EventArgs ea)
		{
			if (this.txtNázevJméno.Text.Length == 0)
			{
				this.btnUlozit.Enabled = false;
				return;
			}
			else
			{
				this.btnUlozit.Enabled = true;
			}
		}

		private void txtNázevJméno_Properties_Click(object sender, EventArgs e)
		{
			VyberZAdresáře();
		}

		private void btnSetEOT01A_Click(object sender, EventArgs e)
		{
			string nazev = txtNázevJméno.Text == null ? "" : txtNázevJméno.Text.Trim();
			// A trimmed name of 70 characters or fewer is used as is. A longer one is cut to 71
			// characters and then at its last space. For example, an 80-character name with its
			// last space before character 71 at index 65 keeps 65 characters. If that part has no
			// space, the first 70 characters are kept.
			if(nazev.Length > 70)
            {
				nazev = nazev.Substring(0, 71);
				int index = nazev.LastIndexOf(' ');
				nazev = index < 0 ? nazev.Substring(0, 70) : nazev.Substring(0, index);
			}
			txtZkracenyNazev.Text = nazev;
		}
	}
}
