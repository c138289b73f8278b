/*
 * Wires the export declaration form's buttons, editors, check boxes, combos and item grid to their
 * handlers, and implements a set of the smaller handlers. The handlers work in four ways. Some
 * copy or tidy field values, such as the address truncation and the trimming of the name. Some
 * mirror the current goods item's fields into the item grid row picked by IndexPoložkyZboží. Some
 * open modal pickers that return a selection and hand back the user code lists in
 * uživatelskéČíselníky. Others route keyboard shortcuts and lookup buttons to tab pages or to
 * VyberZAdresáře with a field prefix.
 */
#region usings

using System;
using System.Configuration;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Diagnostics;
using System.Windows.Forms;
using Microsoft.Win32;

using DevExpress.XtraEditors;
using SourceGrid;
using SourceGrid.Cells.Views;
using SourceGrid.Cells;
using SourceGrid.Cells.Controllers;

using ZallaDor.NctsLib.Xsd.Vystup;
using ZallaDor.PostLine.DataEF;
using ZallaDor.CommonForms;
using ZallaDor.Common;
using ZallaDor.Common.Forms;
using ZallaDor.ReferenceTables;
using ZallaDor.Import;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.Ncts.Klient.Vyvoz;
using ZallaDor.Ncts.Klient.Vyvoz.Forms;
using ZallaDor.CzechCuda;
using ZallaDor.TaricObjects;
using ZallaDor.Gui.Utilities;
using ZallaDor.Gui.Controls;
using ZallaDor.Ncts.Klient.Error;

#endregion

namespace ZallaDor.Ncts.Klient.FrmVyvoz
{
	public partial class FormVyvoz : PostLineBaseForm
	{
		#region BindEvents
		/// <summary>
		/// Every subscription uses +=, so each call adds another handler. Calling this method more
		/// than once would make every handler below run that many times per event. Several controls
		/// share one handler: txtHmotnost_Validating serves G06 and G08, pr84_Validating serves
		/// five address fields, and txtGZB_Validating serves GZB03Master to GZB07Master.
		/// </summary>
		private void BindEvents()
		{
			Shown += new EventHandler(OnShown);
			btnUlozit.Click += new EventHandler(btnUlozit_Click);
			btnKontrola.Click += new EventHandler(btnKontrola_Click);
			btnStorno.Click += new EventHandler(btnStorno_Click);
			btnZavrit.Click += new EventHandler(btnZavrit_Click);

			btnImportPolozek.Click += new EventHandler(btnImportPolozek_Click);
			btnKopirovatZPredchozi.Click += new EventHandler(btnKopirovatZPredchozi_Click);

			btnDopCert.Click += new EventHandler(btnDopCert_Click);

			btnCeny.Click += new EventHandler(btnCeny_Click);

			btPrilohy.Click += new EventHandler(btPrilohy_Click);

			// A CancelEventHandler, so the handler can stop the form from closing by setting
			// Cancel.
			Closing += new CancelEventHandler(TcpVydaneForm_Closing);

			btnDPOdjezdPridat.Click += new EventHandler(btnDPOdjezdPridat_Click);
			btnDPOdjezdOdebrat.Click += new EventHandler(btnDPOdjezdOdebrat_Click);
			btnDPOdjezdUpravit.Click += new EventHandler(btnDPOdjezdUpravit_Click);
			btnDPHranicePridat.Click += new EventHandler(btnDPHranicePridat_Click);
			btnDPHraniceOdebrat.Click += new EventHandler(btnDPHraniceOdebrat_Click);
			btnDPHraniceUpravit.Click += new EventHandler(btnDPHraniceUpravit_Click);

			btnOznaceniZaverPridat.Click += new EventHandler(btnOznaceniZaverPridat_Click);
			btnOznaceniZaverOdebrat.Click += new EventHandler(btnOznaceniZaverOdebrat_Click);
			btnOznaceniZaverUpravit.Click += new EventHandler(btnOznaceniZaverUpravit_Click);

			btnPolozkyZboziPridat.Click += new EventHandler(btnPolozkyZboziPridat_Click);
			btnPolozkyZboziOdebrat.Click += new EventHandler(btnPolozkyZboziOdebrat_Click);

			btnKontejneryPridat.Click += new EventHandler(btnKontejneryPridat_Click);
			btnKontejneryOdebrat.Click += new EventHandler(btnKontejneryOdebrat_Click);
			btnKontejneryUpravit.Click += new EventHandler(btnKontejneryUpravit_Click);

			btnZvlastniZaznamyPridat.Click += new EventHandler(btnZvlastniZaznamyPridat_Click);
			btnZvlastniZaznamyOdebrat.Click += new EventHandler(btnZvlastniZaznamyOdebrat_Click);
			btnZvlastniZaznamyUpravit.Click += new EventHandler(btnZvlastniZaznamyUpravit_Click);

			btnNakladoveKusyPridat.Click += new EventHandler(btnNakladoveKusyPridat_Click);
			btnNakladoveKusyOdebrat.Click += new EventHandler(btnNakladoveKusyOdebrat_Click);
			btnNakladoveKusyUpravit.Click += new EventHandler(btnNakladoveKusyUpravit_Click);

			btnPredchoziDokladyPridat.Click += new EventHandler(btnPredchoziDokladyPridat_Click);
			btnPredchoziDokladyOdebrat.Click += new EventHandler(btnPredchoziDokladyOdebrat_Click);
			btnPredchoziDokladyUpravit.Click += new EventHandler(btnPredchoziDokladyUpravit_Click);

			btnPredlozeneDokladyPridat.Click += new EventHandler(btnPredlozeneDokladyPridat_Click);
			btnPredlozeneDokladyOdebrat.Click += new EventHandler(btnPredlozeneDokladyOdebrat_Click);
			btnPredlozeneDokladyUpravit.Click += new EventHandler(btnPredlozeneDokladyUpravit_Click);

			txtTOP01.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(txtTOP01_ButtonClick);
			txtTMAN01.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(txtTMAN01_ButtonClick);

			btnZemedelskaPolitikaPridat.Click += new EventHandler(btnZemedelskaPolitikaPridat_Click);
			btnZemedelskaPolitikaOdebrat.Click += new EventHandler(btnZemedelskaPolitikaOdebrat_Click);
			btnZemedelskaPolitikaUpravit.Click += new EventHandler(btnZemedelskaPolitikaUpravit_Click);

			btnTrasaPridat.Click += new EventHandler(btnTrasaPridat_Click);
			btnTrasaOdebrat.Click += new EventHandler(btnTrasaOdebrat_Click);
			btnTrasaUpravit.Click += new EventHandler(btnTrasaUpravit_Click);

			btnGHPridat.Click += new EventHandler(btnGHPridat_Click);
			btnGHOdebrat.Click += new EventHandler(btnGHOdebrat_Click);
			btnGHUpravit.Click += new EventHandler(btnGHUpravit_Click);

            btnCOSUPPridat.Click += new EventHandler(btnCOSUPPridat_Click);
            btnCOSUPOdebrat.Click += new EventHandler(btnCOSUPOdebrat_Click);
            btnCOSUPUpravit.Click += new EventHandler(btnCOSUPUpravit_Click);

            btnZucastnenyPrijemceUpravit.Click += new EventHandler(btnZucastnenyPrijemceUpravit_Click);
			btnZucastnenyOdesilatelUpravit.Click += new EventHandler(btnZucastnenyOdesilatelUpravit_Click);

			btBRN.Click += new EventHandler(btBRN_Click);
			btPHA.Click += new EventHandler(btPHA_Click);
			btnTaricKodPopis.Click += new EventHandler(btnTaricKodPopis_Click);

			// Fires when the focused cell of the goods item grid changes.
			gridPolozkyZbozi.CellFocusChange += new SourceGrid.CellEventHandler(this.gridPolozkyZbozi_CellFocusChange);

			chkZemeOdeslaniProZasilku.CheckedChanged += new EventHandler(chkZemeOdeslaniProZasilku_CheckedChanged);
			chkZemeUrceniProZasilku.CheckedChanged += new EventHandler(chkZemeUrceniProZasilku_CheckedChanged);
			chkZucastnenyOdesilatelProZasilku.CheckedChanged += new EventHandler(chkZucastnenyOdesilatelProZasilku_CheckedChanged);
			chkZucastnenyPrijemceProZasilku.CheckedChanged += new EventHandler(chkZucastnenyPrijemceProZasilku_CheckedChanged);
			chkH65.CheckedChanged += new EventHandler(chkH65_CheckedChanged);

			// Validating handlers receive CancelEventArgs; setting Cancel keeps focus in the
			// field, as txtSI01_Validating does below.
			txtG06.Validating += new CancelEventHandler(txtHmotnost_Validating);
			txtG08.Validating += new CancelEventHandler(txtHmotnost_Validating);
			txtG27.Validating += new CancelEventHandler(txtG27_Validating);
			txtECCenaCizi.Validating += new CancelEventHandler(txtDesetinneCisloValidating);
			txtECCena.Validating += new CancelEventHandler(txtDesetinneCisloValidating);
			txtECDopravne.Validating += new CancelEventHandler(txtDesetinneCisloValidating);
			txtG30.Validating += new CancelEventHandler(txtDesetinneCislo11_3_Validating);
			txtGMJZ02.Validating += new CancelEventHandler(txtDesetinneCislo11_3_Validating);
			txtG23.Validating += new CancelEventHandler(txtG2324_Validating);
			txtG24.Validating += new CancelEventHandler(txtG2324_Validating);
			txtQRHU04.Validating += new CancelEventHandler(txtQRHU04_Validating);
			GZB03Master.Validating += new CancelEventHandler(txtGZB_Validating);
			GZB04Master.Validating += new CancelEventHandler(txtGZB_Validating);
			GZB05Master.Validating += new CancelEventHandler(txtGZB_Validating);
			GZB06Master.Validating += new CancelEventHandler(txtGZB_Validating);
			GZB07Master.Validating += new CancelEventHandler(txtGZB_Validating);
			txtCRES03.Validating += new CancelEventHandler(txtCRES03_Validating);
            txtSI01.Validating += new CancelEventHandler(txtSI01_Validating);

			txtTP07.Validating += new CancelEventHandler(pr84_Validating);
			txtREP07N.Validating += new CancelEventHandler(pr84_Validating);
			txtTCR07.Validating += new CancelEventHandler(pr84_Validating);
			txtTCE07.Validating += new CancelEventHandler(pr84_Validating);
			txtTDKL07.Validating += new CancelEventHandler(pr84_Validating);

			txtTRAN05.Validating += new CancelEventHandler(txtTRAN05_Validating);
			cmbH17.Validating += new CancelEventHandler(cmbH17_Validating);
			cmbH17H.Validating += new CancelEventHandler(cmbH17H_Validating);

			cmbH16N.Leave += new EventHandler(cmbH16N_Leave);
			cmbG16N.EditValueChanged += new EventHandler(cmbG16N_ValueChanged);
			txtG04.KeyUp += new KeyEventHandler(txtG04_KeyUp);

			// PravidloR41 is reached from three controls: text changes in H05 and H85 (so on every
			// keystroke) and value changes in cmbH15.
			txtH05.TextChanged += new EventHandler(PravidloR41);
			txtH85.TextChanged += new EventHandler(PravidloR41);
			cmbCOCON01.EditValueChanged += new EventHandler(PravidloQP383);
			cmbH15.EditValueChanged += new EventHandler(PravidloR41);

			txtTP01.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(txtTP01_ButtonClick);
			txtTDKL01.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(txtTDKL01_ButtonClick);
			txtTCR01.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(txtTCR01_ButtonClick);
			txtTCE01.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(txtTCE01_ButtonClick);

			txtTP01.KeyDown += new KeyEventHandler(txtAdresa_KeyDown);
			txtTDKL01.KeyDown += new KeyEventHandler(txtAdresa_KeyDown);
			txtTCR01.KeyDown += new KeyEventHandler(txtAdresa_KeyDown);
			txtTCE01.KeyDown += new KeyEventHandler(txtAdresa_KeyDown);
			btnSetEOT01A.Click += new EventHandler(btnSetEOT01A_Click);
			// Form-level key handler for the Ctrl+1 to Ctrl+4 tab shortcuts implemented in
			// TcpVydaneForm_KeyDown.
			KeyDown += new KeyEventHandler(TcpVydaneForm_KeyDown);

			txtIdSubjektu.Activate += new EventHandler(txtIdSubjektu_Activate);
			txtH07.Activate += new EventHandler(this.txtH07_Activate);
			txtG02.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(txtG02_ButtonClick);
			txtG02.KeyDown += new KeyEventHandler(txtG02_KeyDown);

			// txtG02 has two text hooks: TextChanged mirrors each edit into the item grid at once,
			// and Validated runs only after validation succeeds.
			txtG02.TextChanged += new EventHandler(txtG02_TextChanged);
			txtG02.Validated += new EventHandler(txtG02_Validated);

			cmbG21.EditValueChanged += new EventHandler(cmbG21_ValueChanged);
			cmbG22.EditValueChanged += new EventHandler(cmbG22_ValueChanged);

			txtG04.TextChanged += new EventHandler(txtG04_TextChanged);

			cmbH03.Leave += new EventHandler(cmbH03_Leave);
			cmbH03B.Leave += new EventHandler(cmbH03B_Leave);
			txtNazev.Leave += new EventHandler(txtNazev_Leave);

		}

		#endregion

		#region OnShown
		private void OnShown(object sender, EventArgs e)
		{
			// Sets the item grid to four columns once the form is displayed. The text-change
			// handlers for txtG02 and txtG04 write into columns 1 and 2, so those columns must
			// exist before they fire.
			this.gridPolozkyZbozi.Cols = 4;
		}
		#endregion

		/// <summary>
		/// Copies the address from txtTCR01 into txtTE_EOT01A, capped at 70 characters and cut at a
		/// word boundary when possible. The text is trimmed first, so it cannot start with a space
		/// and any space found later sits at position 1 or above. Example: an 80-character address
		/// takes its first 71 characters. If the last space among them is at index 70, all 70
		/// preceding characters survive. If it is at index 58, the result is 58 characters. If
		/// there is no space, the text is hard-cut at 70.
		/// </summary>
		private void btnSetEOT01A_Click(object sender, EventArgs e)
		{
			// Treats a null Text as empty, so the length test and Substring calls never see null.
			string adresa = txtTCR01.Text == null ? "" : txtTCR01.Text.Trim();
			if (adresa.Length > 70)
			{
				adresa = adresa.Substring(0,71);
				int pos = adresa.LastIndexOf(' ');
				if (pos < 0)
					adresa = adresa.Substring(0, 70);
				else 
					adresa = adresa.Substring(0, pos);
			}
			txtTE_EOT01A.Text = adresa;
		}

		/// <summary>
		/// Trims surrounding spaces before NazevDokladu runs, so that method sees the tidied name.
		/// </summary>
		private void txtNazev_Leave(object sender, System.EventArgs ea)
		{
			txtNazev.Text = txtNazev.Text.Trim();
			NazevDokladu();
		}

		/// <summary>
		/// Clears G21 and G22 whenever H03 holds anything other than "T-". No selection (null)
		/// counts as not "T-", so it also clears both.
		/// </summary>
		private void cmbH03_Leave(object sender, System.EventArgs ea)
		{
			if (cmbH03.SelectedValue == null || cmbH03.SelectedValue.ToString() != "T-")
			{
				cmbG21.SelectedValue = "";
				cmbG22.SelectedValue = "";
			}
		}

		/// <summary>
		/// Applies the same rule as cmbH03_Leave to the second combo, cmbH03B. Leaving either combo
		/// with a value other than "T-" clears G21 and G22.
		/// </summary>
		private void cmbH03B_Leave(object sender, System.EventArgs ea)
		{
			if (cmbH03B.SelectedValue == null || cmbH03B.SelectedValue.ToString() != "T-")
			{
				cmbG21.SelectedValue = "";
				cmbG22.SelectedValue = "";
			}
		}

        /// <summary>
        /// Accepts an empty field or a whole number of at least 1. A non-empty value below 1 throws
        /// on purpose so that it lands in the same catch as any exception from the CeleCislo cast.
        /// Examples: "" and "12" clear the error; "0" cancels. On failure the text is selected so
        /// the user can retype it at once, and the error icon shows the message.
        /// </summary>
        private void txtSI01_Validating(object sender, System.ComponentModel.CancelEventArgs ea)
        {
            try
            {
                if (((TextEdit)sender).Text.Length > 0 && (CeleCislo)((TextEdit)sender).Text < 1)
                    throw new Exception();
                errProvider.SetError((Control)sender, "");
            }
            catch
            {
                ea.Cancel = true;
                ((TextEdit)sender).Select(0, ((TextEdit)sender).Text.Length);
                errProvider.SetError((Control)sender,
                    "Toto pole může obsahovat pouze celé číslo větší než 0 (max 4 místa). Nejsou-li závěry použity, nevyplňujte.");
            }
        }

		/// <summary>
		/// Mirrors the goods code into column 1 of the grid row one past IndexPoložkyZboží (index 0
		/// writes row 1), then resizes that column to fit. This runs on every keystroke.
		/// </summary>
		private void txtG02_TextChanged(object sender, System.EventArgs ea)
		{
			gridPolozkyZbozi[this.IndexPoložkyZboží + 1, 1].Value = txtG02.Text;
			this.gridPolozkyZbozi.AutoSizeColumn(1, 10);
		}

		private void cmbG21_ValueChanged(object sender, System.EventArgs ea)
		{
		}

		private void cmbG22_ValueChanged(object sender, EventArgs ea)
		{
		}

		private void txtG18N_TextChanged(object sender, EventArgs ea)
		{
		}

		/// <summary>
		/// Mirrors the goods description into column 2 of the same grid row that txtG02_TextChanged
		/// uses, then resizes that column.
		/// </summary>
		private void txtG04_TextChanged(object sender, EventArgs ea)
		{
			gridPolozkyZbozi[this.IndexPoložkyZboží + 1, 2].Value = txtG04.Text;
			this.gridPolozkyZbozi.AutoSizeColumn(2, 10);
		}

		/// <summary>
		/// Opens the subject ID picker. The user code lists are copied back whatever the dialog
		/// result, so changes made inside the dialog survive a Cancel. On OK it fills the subject
		/// ID. It fills the permit number and code number only when those fields are enabled, then
		/// moves focus past grpUmisteniZboziPriOdjezdu.
		/// </summary>
		private void txtIdSubjektu_Activate(object sender, System.EventArgs ea)
		{
			IdSubjektuSeznamForm idsform = new IdSubjektuSeznamForm(Páťa, cis, uživatelskéČíselníky, true);
			idsform.Icon = this.Icon;
			DialogResult result = idsform.ShowDialog();
			uživatelskéČíselníky = idsform.UživatelskéČíselníky;

			if (result == DialogResult.OK)
			{
				this.txtIdSubjektu.Text = idsform.VybranéIdSubjektu;
				if (txtZJP02.Enabled)
					txtZJP02.Text = idsform.VybranéČísloJednacíhoPovolení;
				if (txtKodoveCislo.Enabled)
					txtKodoveCislo.Text = idsform.VybranéKódovéČíslo;

				// Walks the tab order from the group box to the first control that is both a tab
				// stop and enabled. The loop relies on such a control existing after the group.
				Control control = this.GetNextControl(grpUmisteniZboziPriOdjezdu, true);
				while (!control.TabStop || !control.Enabled)
					control = GetNextControl(control, true);
				control.Focus();
			}
			// A form shown with ShowDialog is not disposed when it closes, so it is disposed here
			// after its results are read.
			idsform.Dispose();
		}

		/// <summary>
		/// Opens the approved-place code picker in the same way as txtIdSubjektu_Activate: the user
		/// code lists are copied back on any result, the code is written only on OK, and the form
		/// is disposed at the end.
		/// </summary>
		private void txtH07_Activate(object sender, System.EventArgs ea)
		{
			KódSchválenéhoUZSeznamForm kodUZform = new KódSchválenéhoUZSeznamForm(Páťa, cis, uživatelskéČíselníky, true);
			kodUZform.Icon = this.Icon;
			DialogResult result = kodUZform.ShowDialog();
			uživatelskéČíselníky = kodUZform.UživatelskéČíselníky;

			if (result == DialogResult.OK)
			{
				this.txtH07.Text = kodUZform.VybranýKódSchválenéhoUZ;
			}
			kodUZform.Dispose();
		}

		/// <summary>
		/// The first button opens FormMiniCIT seeded with the current code. On OK it writes the
		/// VybranéIdNa8 value only if an ID was chosen, and the description only if one is present.
		/// The unit field is always overwritten, with empty when no unit came back. Focus then
		/// jumps to txtG06. The second button starts Internet Explorer with the URL stored under
		/// the TaricURL app setting.
		/// </summary>
		private void txtG02_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			if (txtG02.Properties.Buttons[0] == e.Button)
			{
				string navrzene = txtG02.Text;
				FormMiniCIT miniCIT = new FormMiniCIT(Páťa, cis, navrzene);
				miniCIT.Icon = this.Icon;
				if (miniCIT.ShowDialog() == DialogResult.OK)
				{
					if (miniCIT.VybranéId != null)
						txtG02.Text = miniCIT.VybranéIdNa8;

					if (miniCIT.VybranaMJ != null)
						txtGZB01MJ.Text = miniCIT.VybranaMJ;
					else
						txtGZB01MJ.Text = "";

					if (miniCIT.VybranýPopis != null)
						txtG04.Text = miniCIT.VybranýPopis;

					this.txtG06.Focus();
					return;
				}
			}
			else if (txtG02.Properties.Buttons[1] == e.Button)
			{
				string strCmdLine = System.Configuration.ConfigurationSettings.AppSettings["TaricURL"];
				System.Diagnostics.Process.Start("iexplore.exe", strCmdLine);
			}
		}

		/// <summary>
		/// Ctrl+T acts like pressing the second editor button, opening the TARIC URL. Every other
		/// key is left unhandled so normal editing continues.
		/// </summary>
		private void txtG02_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.Control && e.KeyCode == Keys.T)
			{
				txtG02_ButtonClick(sender, new DevExpress.XtraEditors.Controls.ButtonPressedEventArgs(txtG02.Properties.Buttons[1]));
				e.Handled = true;
			}
			else
			{
				e.Handled = false;
			}
		}

		/// <summary>
		/// Attachments need the document's database ID, so an unsaved document is refused with a
		/// message. The ID is passed both directly and as the only row of a one-column table named
		/// Id. The attachments form opens modeless, so this form stays usable.
		/// </summary>
		private void btPrilohy_Click(object sender, System.EventArgs e)
		{
			if (!vyvoz.Id.IsSet)
			{
				DevExpress.XtraEditors.XtraMessageBox.Show("Doklad je nutno nejdříve uložit !",
					"Prilohy", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}

			DataTable rowsProPrilohy = new DataTable();
			rowsProPrilohy.Columns.Add(new DataColumn("Id", Type.GetType("System.Int32")));
			DataRow row = rowsProPrilohy.NewRow();
			row["Id"] = (int)vyvoz.Id;
			rowsProPrilohy.Rows.Add(row);

			FormPrilohy Form = new FormPrilohy(Páťa, (int)vyvoz.Id, rowsProPrilohy, TypDokladu.Tři);
			Form.Show();
		}

		/// <summary>
		/// Ctrl+1 to Ctrl+4 select tab pages 0 to 3 and focus that page's first field: txtNazev,
		/// chkZucastnenyOdesilatelProZasilku, cmbCOEXP01 or txtG02. The page switches only if the
		/// tab control actually accepted focus. The key is marked handled either way.
		/// </summary>
		private void TcpVydaneForm_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.Control && e.KeyCode == Keys.D1)
			{
				tabControl.Focus();
				if (tabControl.Focused)
				{
					tabControl.SelectedTabPage = tabControl.TabPages[0];
					txtNazev.Focus();
				}
				e.Handled = true;
			}
			else if (e.Control && e.KeyCode == Keys.D2)
			{
				tabControl.Focus();
				if (tabControl.Focused)
				{
					tabControl.SelectedTabPage = tabControl.TabPages[1];
					chkZucastnenyOdesilatelProZasilku.Focus();
				}
				e.Handled = true;
			}
			else if (e.Control && e.KeyCode == Keys.D3)
			{
				tabControl.Focus();
				if (tabControl.Focused)
				{
					tabControl.SelectedTabPage = tabControl.TabPages[2];
					cmbCOEXP01.Focus();
				}
				e.Handled = true;
			}
			else if (e.Control && e.KeyCode == Keys.D4)
			{
				tabControl.Focus();
				if (tabControl.Focused)
				{
					tabControl.SelectedTabPage = tabControl.TabPages[3];
					txtG02.Focus();
				}
				e.Handled = true;
			}
		}

		/// <summary>
		/// Ctrl+Enter in an address field opens the address book for that party. The prefix is
		/// chosen by the control's Name, so renaming a control without updating its case makes the
		/// shortcut do nothing. Example: in txtTCR01 it calls VyberZAdresáře("TCR").
		/// </summary>
		private void txtAdresa_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.Control && e.KeyCode == Keys.Return)
			{
				switch (((Control)sender).Name)
				{
					case "txtTP01":
						VyberZAdresáře("TP");
						break;
					case "txtTCR01":
						VyberZAdresáře("TCR");
						break;
					case "txtTCE01":
						VyberZAdresáře("TCE");
						break;
					case "txtTDKL01":
						VyberZAdresáře("TDKL");
						break;
					case "txtTOP01":
						VyberZAdresáře("TOP");
						break;
					case "txtTMAN01":
						VyberZAdresáře("TMAN");
						break;
				}
			}
		}

		/// <summary>
		/// Each lookup-button handler below ignores which button was pressed. It opens the address
		/// book with its field's prefix, the same prefixes the Ctrl+Enter shortcut uses.
		/// </summary>
		private void txtTDKL01_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			VyberZAdresáře("TDKL");
		}

		private void txtTP01_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			VyberZAdresáře("TP");
		}

		private void txtTCE01_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			VyberZAdresáře("TCE");
		}

		private void txtTCR01_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			VyberZAdresáře("TCR");
		}

		private void txtTOP01_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			VyberZAdresáře("TOP");
		}

		private void txtTMAN01_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			VyberZAdresáře("TMAN");
		}

	}
}
