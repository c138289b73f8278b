/*
 * Event handlers for a customs-entry form. They copy goods-item text into the current row of dtG
 * and open picker dialogs that fill address, subject-ID and goods-code fields. They also enable or
 * clear dependent fields from combo-box values and validate numeric and date input through
 * errProvider, cancelling focus changes on bad input. The last helpers run over the attachments
 * nested in a DovozCP. They clear file paths, number unnumbered attachments after the highest
 * existing FILENUMBER, and upload each existing file as Base64 through Páťa. Each dialog helper
 * copies uživatelskéČíselníky back from the dialog whatever its result.
 */
using System;
using System.ComponentModel;
using System.Configuration;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;
using ZallaDor.CommonForms;
using ZallaDor.Common;
using ZallaDor.Common.HtmlSupport;
using ZallaDor.Common.FileSupport;
using ZallaDor.Ncts.Klient;
using ZallaDor.Ncts.Klient.Dovoz_CP;
using GC = ZallaDor.Ncts.Klient.Dovoz_CP.GC;
using ZallaDor.Ncts.Klient.Frm;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using ZallaDor.Ncts.Klient.FrmDovoz_CP.Pomocnici;

namespace ZallaDor.Ncts.Klient.FrmDovozCP
{
	public partial class FormDovozCP : ZallaDor.CommonForms.PostLineBaseForm
	{
    private void txtG04_TextChanged(object sender, EventArgs ea)
    {
        // Writes straight into the goods row selected by IndexPoložkyZboží. Any exception, for
        // example when no row exists at that index, is swallowed, so the text then stays only in
        // the control.
        try { dtG.Rows[IndexPoložkyZboží][dcG04] = txtG04.Text; }
        catch { }
    }
    private void txtG13_TextChanged(object sender, EventArgs ea)
    {
        try { dtG.Rows[IndexPoložkyZboží][dcG13] = txtG13.Text; }
        catch { }
    }
    private void txtG27_TextChanged(object sender, EventArgs ea)
    {
        try { dtG.Rows[IndexPoložkyZboží][dcG27] = txtG27.Text; }
        catch { }
    }
    private void txtG38_TextChanged(object sender, EventArgs ea)
    {
        try { dtG.Rows[IndexPoložkyZboží][dcG38] = txtG38.Text; }
        catch { }
    }
    private void txtIdSubjektu_Activate(object sender, EventArgs ea)
    {
        // The dialog gets the current uživatelskéČíselníky and may change them. They are read back
        // on the next lines whether the user confirms or cancels.
        IdSubjektuSeznamForm f = new ZallaDor.Ncts.Klient.Frm.IdSubjektuSeznamForm(Páťa, cis, uživatelskéČíselníky, true);
        f.Icon = this.Icon;
        DialogResult dr = f.ShowDialog();
        uživatelskéČíselníky = f.UživatelskéČíselníky;
        if (dr == DialogResult.OK)
        {
            txtIdSubjektu.Text = f.VybranéIdSubjektu;
            if (txtZJP02.Enabled)
            {
                // V případě, že je povoleno editovat textové pole s číslem jdnacího povolení, nabídni v tomto poli
                // z adresáře vyplněné číslo jednací povolení
                txtZJP02.Text = f.VybranéČísloJednacíhoPovolení;
            }
            // přeskočení vyplnění výběru odesílatele, se kterým by se musel zadat duplicitní Id subjetu
            Control c = GetNextControl(grpUmisteniZboziPriOdjezdu, true);
            while (c != null && (c.TabStop == false || c.Enabled == false)) c = GetNextControl(c, true);
            // Finds the first control after grpUmisteniZboziPriOdjezdu in tab order that is both a
            // tab stop and enabled. If the chain runs out, focus is left where it is.
            if (c != null) c.Focus();
        }
        f.Dispose();
    }
    private void txtH07_Activate(object sender, EventArgs ea)
    {
        // Same pattern as the subject-ID picker: show the dialog modally, copy the lists back, and
        // apply the selection only on OK.
        KódSchválenéhoUZSeznamForm f = new ZallaDor.Ncts.Klient.Frm.KódSchválenéhoUZSeznamForm(Páťa, cis, uživatelskéČíselníky, true);
        f.Icon = this.Icon;
        DialogResult dr = f.ShowDialog();
        uživatelskéČíselníky = f.UživatelskéČíselníky;
        if (dr == DialogResult.OK)
        {
            txtH63.Text = f.VybranýKódSchválenéhoUZ;
        }
        f.Dispose();
    }
    private void txtGZB01_ButtonClick(object sender, ButtonPressedEventArgs e)
    {
      // Button 0 opens the goods-code picker, seeded with the code already typed. Button 1
      // launches a process with the URL stored under the TaricURL app setting.
      if (txtGZB01.Properties.Buttons[0] == e.Button)
      {
        FormMiniCIT frmMiniCIT = new FormMiniCIT(Páťa, cis, txtGZB01.Text);
        frmMiniCIT.Icon = this.Icon;
        if (frmMiniCIT.ShowDialog() == DialogResult.OK)
        {
          // Each picked value is applied only when non-null. A null unit is the exception: it
          // resets the unit combo to "" instead of keeping the old value.
          if (frmMiniCIT.VybranéId != null)
            txtGZB01.Text = frmMiniCIT.VybranéId;
          if (frmMiniCIT.VybranaMJ != null)
            try { cmbGMJ01.SelectedValue = frmMiniCIT.VybranaMJ; }
            catch { }
          else cmbGMJ01.SelectedValue = "";
          if (frmMiniCIT.VybranýPopis != null)
            txtG04.Text = frmMiniCIT.VybranýPopis;
          txtG06.Focus();
        }
      }
      else if (txtGZB01.Properties.Buttons[1] == e.Button)
        Process.Start("iexplore.exe", System.Configuration.ConfigurationSettings.AppSettings["TaricURL"]);
    }
    private void btnTZ_Click(object sender, EventArgs e)
    {
      // Appends the description for the entered code to the existing text rather than replacing
      // it. Pressing the button twice therefore adds the description twice.
      txtG04.Text = txtG04.Text + cis.GetHSDescriptionTarzbozi(txtGZB01.Text);
    }
    private void txtGZB01_KeyDown(object sender, KeyEventArgs e)
    {
      // Ctrl+T reuses the button-click handler by building event args for button 1, so the
      // shortcut and the button behave the same.
      if (e.Control && e.KeyCode == Keys.T)
      {
        txtGZB01_ButtonClick(sender, new ButtonPressedEventArgs(txtGZB01.Properties.Buttons[1]));
        e.Handled = true;
        return;
      }
      e.Handled = false;
    }
    private void FormDovozCP_KeyDown(object sender, KeyEventArgs e)
    {
      // Ctrl+1, Ctrl+3 and Ctrl+4 switch to tab pages 0, 2 and 3 and focus a field there. The tab
      // control is focused first, and the page changes only if that succeeded. If the current
      // editor's Validating handler cancels, focus stays put and the page does not switch.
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
      else if (e.Control && e.KeyCode == Keys.D3)
      {
          tabControl.Focus();
          if (tabControl.Focused)
          {
              tabControl.SelectedTabPage = tabControl.TabPages[2];
              cmbCOIMP01.Focus();
          }
          e.Handled = true;
      }
      else if (e.Control && e.KeyCode == Keys.D4)
      {
        tabControl.Focus();
        if (tabControl.Focused)
        {
          tabControl.SelectedTabPage = tabControl.TabPages[3];
          txtGZB01.Focus();
        }
        e.Handled = true;
      }
    }
    private void txtAdresa_KeyDown(object sender, KeyEventArgs e)
    {
      if (e.Control && e.KeyCode == Keys.Return)
      {
          // Shared Ctrl+Enter handler for several address name boxes. The sender's control name
          // selects the element code passed to VyberZAdresáře, and names not listed here do
          // nothing.
          switch (((Control)sender).Name)
                {
            case "txtTCR01":
              VyberZAdresáře("TCR");
              break;
            case "txtTOP01":
              VyberZAdresáře("TOP");
              break;
            case "txtTMAN01":
              VyberZAdresáře("TMAN");
              break;
            case "txtTCE01":
              VyberZAdresáře("TCE");
              break;
            case "txtTDKL01":
              VyberZAdresáře("TDKL");
              break;
            case "txtDV1TCR01":
              VyberZAdresáře("DV1TCR");
              break;
          }

      }
    }
    private void txtTDKL01_ButtonClick(object sender, ButtonPressedEventArgs e)
    {
      VyberZAdresáře("TDKL");
    }
    private void txtTCE01_ButtonClick(object sender, ButtonPressedEventArgs e)
    {
      VyberZAdresáře("TCE");
    }
    private void txtTCR01_ButtonClick(object sender, ButtonPressedEventArgs e)
    {
      VyberZAdresáře("TCR");
    }
    private void txtDV1TCR01_ButtonClick(object sender, ButtonPressedEventArgs e)
    {
      VyberZAdresáře("DV1TCR");
    }
    private void txtTOP01_ButtonClick(object sender, ButtonPressedEventArgs e)
    {
      VyberZAdresáře("TOP");
    }
    private void txtTMAN01_ButtonClick(object sender, ButtonPressedEventArgs e)
    {
      VyberZAdresáře("TMAN");
    }

    /// <summary>
    /// Element selects which group of address fields is filled. Returning on Cancel or on a null
    /// selection leaves every field unchanged, and the dialog is disposed on every path.
    /// </summary>
    private void VyberZAdresáře(String Element)
    {
      ZallaDor.Ncts.Klient.Frm.AdresarForm f = new ZallaDor.Ncts.Klient.Frm.AdresarForm(Páťa, cis, uživatelskéČíselníky, true);
      f.Icon = this.Icon;
      DialogResult dr = f.ShowDialog();
      uživatelskéČíselníky = f.UživatelskéČíselníky;
      if (dr == DialogResult.Cancel)
      {
        f.Dispose();
        return;
      }
      ZallaDor.Ncts.Klient.Adresa a = f.VybranáAdresa;
      if (a == null)
      {
        f.Dispose();
        return;
      }
      switch (Element)
      {
        case "TCR":
          txtTCR01.Text = a.NázevJméno;
          // Each null address part becomes "" so that the old value of the field is overwritten,
          // not kept.
          txtTCR02.Text = (a.Ulice == null) ? "" : a.Ulice;
          txtTCR03.Text = (a.PSČ == null) ? "" : a.PSČ;
          txtTCR04.Text = (a.Město == null) ? "" : a.Město;
          cmbTCR05.SelectedValue = (a.Stát == null) ? "" : a.Stát;
          txtTCR07.Text = (a.TIN == null) ? "" : a.TIN;
          // Only the TCR, TCE and TDKL branches move focus onward: TCR to TCE, TCE to TDKL, TDKL
          // to REP. The other branches leave focus where it is.
          txtTCE01.Focus();
          break;
        case "TCE":
          txtTCE01.Text = a.NázevJméno;
          txtTCE02.Text = (a.Ulice == null) ? "" : a.Ulice;
          txtTCE03.Text = (a.PSČ == null) ? "" : a.PSČ;
          txtTCE04.Text = (a.Město == null) ? "" : a.Město;
          cmbTCE05.SelectedValue = (a.Stát == null) ? "" : a.Stát;
          txtTCE07.Text = (a.TIN == null) ? "" : a.TIN;
          // TCE08 is filled only while it is enabled, so a disabled field keeps its value.
          if (txtTCE08.Enabled) txtTCE08.Text = (a.DIC == null) ? "" : a.DIC;
          txtTDKL01.Focus();
          break;
        case "TOP":
          txtTOP01.Text = a.NázevJméno;
          txtTOP02.Text = (a.Ulice == null) ? "" : a.Ulice;
          txtTOP03.Text = (a.PSČ == null) ? "" : a.PSČ;
          txtTOP04.Text = (a.Město == null) ? "" : a.Město;
          cmbTOP05.SelectedValue = (a.Stát == null) ? "" : a.Stát;
          txtTOP07.Text = (a.TIN == null) ? "" : a.TIN;
          break;
        case "TMAN":
          txtTMAN01.Text = a.NázevJméno;
          txtTMAN02.Text = (a.Ulice == null) ? "" : a.Ulice;
          txtTMAN03.Text = (a.PSČ == null) ? "" : a.PSČ;
          txtTMAN04.Text = (a.Město == null) ? "" : a.Město;
          cmbTMAN05.SelectedValue = (a.Stát == null) ? "" : a.Stát;
          txtTMAN07.Text = (a.TIN == null) ? "" : a.TIN;
          break;
        case "DV1TCR":
            txtDV1TCR01.Text = a.NázevJméno;
            txtDV1TCR02.Text = (a.Ulice == null) ? "" : a.Ulice;
            txtDV1TCR03.Text = (a.PSČ == null) ? "" : a.PSČ;
            txtDV1TCR04.Text = (a.Město == null) ? "" : a.Město;
            cmbDV1TCR05.SelectedValue = (a.Stát == null) ? "" : a.Stát;
            txtDV1TCR07.Text = (a.TIN == null) ? "" : a.TIN;
            break;
        case "TDKL":
          // Shortens the DIC on the address object returned by the dialog to its first 12
          // characters before it is shown. For example, a 14-character value keeps characters 0 to
          // 11.
          if (a.DIC != null && a.DIC.Length > 12)
            a.DIC = a.DIC.Substring(0, 12);
          txtTDKL01.Text = a.NázevJméno;
          txtTDKL02.Text = (a.Ulice == null) ? "" : a.Ulice;
          txtTDKL03.Text = (a.PSČ == null) ? "" : a.PSČ;
          txtTDKL04.Text = (a.Město == null) ? "" : a.Město;
          cmbTDKL05.SelectedValue = (a.Stát == null) ? "" : a.Stát;
          txtTDKL07.Text = (a.TIN == null) ? "" : a.TIN;
          txtTDKL09.Text = (a.DIC == null) ? "" : a.DIC;
          txtREP01.Focus();
          break;
      }
      f.Dispose();
    }
    private void txtG04_KeyUp(object sender, KeyEventArgs ea)
    {
      // Ctrl+Enter replaces the description with the POPIS column of the first "polsa" row whose
      // POLSA equals the entered code. Nothing happens when the code box is empty or no row
      // matches.
      if (txtGZB01.Text == String.Empty) return;
      if (ea.Control && ea.KeyCode == Keys.Return)
      {
        // Single quotes are doubled so that a code containing ' does not end the string literal in
        // the DataTable filter expression.
        DataRow[] dr2 = cis.Tables["polsa"].Select("POLSA = '" + txtGZB01.Text.Replace("'", "''") + "'");
        if (dr2.Length > 0) txtG04.Text = dr2[0]["POPIS"].ToString();
        ea.Handled = true;
      }
    }

        private void cmbG16N_ValueChanged(object sender, EventArgs ea)
        {
            // G17N is usable only when G16N is "WZE". For any other value, or no value, it is
            // disabled and cleared so that no stale value remains.
            if (cmbG16N.SelectedValue != null && cmbG16N.SelectedValue.ToString() == "WZE")
            {
                cmbG17N.Enabled = true;
            }
            else
            {
                cmbG17N.Enabled = false;
                cmbG17N.SelectedValue = "";
            }
        }

        private void cmbH16N_Leave(object sender, EventArgs ea)
        {
            // Value "1" disables and empties all six REP…N fields. Any other value only re-enables
            // them, so text cleared earlier does not come back.
            if (cmbH16N.SelectedValue != null && cmbH16N.SelectedValue.ToString() == "1")
            {
                txtREP01N.Enabled = false;
                txtREP02N.Enabled = false;
                txtREP03N.Enabled = false;
                txtREP04N.Enabled = false;
                cmbREP05N.Enabled = false;
                txtREP07N.Enabled = false;
                txtREP01N.Text = "";
                txtREP02N.Text = "";
                txtREP03N.Text = "";
                txtREP04N.Text = "";
                cmbREP05N.SelectedValue = "";
                txtREP07N.Text = "";
            }
            else
            {
                txtREP01N.Enabled = true;
                txtREP02N.Enabled = true;
                txtREP03N.Enabled = true;
                txtREP04N.Enabled = true;
                cmbREP05N.Enabled = true;
                txtREP07N.Enabled = true;
            }
        }

        private void txtCeleCislo10_Validating(object sender, CancelEventArgs ea)
        {
            CeleCisloValidating("Toto pole může obsahovat pouze celá čísla (max {0} místo).", 10, sender, ea);
        }

        private void txtCeleCislo1_Validating(object sender, CancelEventArgs ea)
        {
            CeleCisloValidating("Toto pole může obsahovat pouze celá čísla (max {0} místo).", 1, sender, ea);
        }

        private void txtTRAN04_Validating(object sender, CancelEventArgs ea)
        {
            CeleCisloValidating("Toto pole může obsahovat pouze celá čísla (max {0} místo).", 1, sender, ea);
        }

        private void txtTRAN05_Validating(object sender, CancelEventArgs ea)
        {
            CeleCisloValidating("Toto pole může obsahovat pouze celá čísla (max {0} místo).", 1, sender, ea);
        }

        /// <summary>
        /// Empty text always passes. A failed conversion to CeleCislo or a failed
        /// ZkontrolujVelikost check both land in the catch. There ea.Cancel keeps focus in the
        /// editor, the whole text is selected for retyping, and the error message is filled with
        /// PocetCifer.
        /// </summary>
        private void CeleCisloValidating(string text, int PocetCifer, object sender, CancelEventArgs ea)
        {
            try
            {
                if (((DevExpress.XtraEditors.TextEdit)sender).Text.Length > 0)
                    if (!((CeleCislo)((DevExpress.XtraEditors.TextEdit)sender).Text).ZkontrolujVelikost(PocetCifer))
                        throw new Exception();
                // Clears any earlier error mark once the value passes.
                errProvider.SetError((DevExpress.XtraEditors.TextEdit)sender, "");
            }
            catch
            {
                string s = String.Format(text, PocetCifer);
                ea.Cancel = true;
                ((DevExpress.XtraEditors.TextEdit)sender).Select(0, ((DevExpress.XtraEditors.TextEdit)sender).Text.Length);
                errProvider.SetError((DevExpress.XtraEditors.TextEdit)sender, s);
            }
        }

        private void txtDesetinneCislo11_3_Validating(object sender, CancelEventArgs ea)
        {
            try
            {
                // Accepts only values that convert to DesetinneCislo and pass
                // ZkontrolujVelikost(11, 3). Empty text passes, and a failure blocks leaving the
                // editor.
                if (((DevExpress.XtraEditors.TextEdit)sender).Text.Length > 0)
                    if (!((DesetinneCislo)((DevExpress.XtraEditors.TextEdit)sender).Text).ZkontrolujVelikost(11, 3))
                        throw new Exception();
                errProvider.SetError((DevExpress.XtraEditors.TextEdit)sender, "");
            }
            catch
            {
                ea.Cancel = true;
                ((DevExpress.XtraEditors.TextEdit)sender).Select(0, ((DevExpress.XtraEditors.TextEdit)sender).Text.Length);
                errProvider.SetError((DevExpress.XtraEditors.TextEdit)sender, "Toto pole může obsahovat pouze celá nebo desetinná čísla (max 10 míst celého čísla a 3 desetinné části).");
            }
        }

        private void txtHmotnost_Validating(object sender, CancelEventArgs ea)
        {
            try
            {
                // Starts at 0 so that an empty box passes and skips the rounding below.
                DesetinneCislo dc = (DesetinneCislo)0m;
                if (((DevExpress.XtraEditors.TextEdit)sender).Text.Length > 0)
                {
                    dc = (DesetinneCislo)((DevExpress.XtraEditors.TextEdit)sender).Text;
                    if (!dc.ZkontrolujVelikost(11, 3)) throw new Exception();
                }
                errProvider.SetError((DevExpress.XtraEditors.TextEdit)sender, "");
                // Values above 1 with a fractional part are rewritten as whole numbers by
                // Math.Round(decimal), which rounds halves to even. For example, 2.4 becomes "2",
                // 2.5 becomes "2", 3.5 becomes "4" and 2.7 becomes "3". Values of 1 or less, such
                // as 0.7, keep their decimals.
                if ((decimal)dc > 1 && dc != (DesetinneCislo)Math.Ceiling((decimal)dc)) ((DevExpress.XtraEditors.TextEdit)sender).Text = Math.Round((decimal)dc).ToString();
            }
            catch
            {
                ea.Cancel = true;
                ((DevExpress.XtraEditors.TextEdit)sender).Select(0, ((DevExpress.XtraEditors.TextEdit)sender).Text.Length);
                errProvider.SetError((DevExpress.XtraEditors.TextEdit)sender, "Toto pole může obsahovat pouze celá nebo desetinná čísla (max 10 míst celého čísla a 3 desetinné části).");
            }
        }

        private void txtDesetinneCislo11_5_Validating(object sender, CancelEventArgs ea)
        {
            try
            {
                // Same check as the 11/3 variant, but with ZkontrolujVelikost(11, 5).
                if (((DevExpress.XtraEditors.TextEdit)sender).Text.Length > 0)
                    if (!((DesetinneCislo)((DevExpress.XtraEditors.TextEdit)sender).Text).ZkontrolujVelikost(11, 5))
                        throw new Exception();
                errProvider.SetError((DevExpress.XtraEditors.TextEdit)sender, "");
            }
            catch
            {
                ea.Cancel = true;
                ((DevExpress.XtraEditors.TextEdit)sender).Select(0, ((DevExpress.XtraEditors.TextEdit)sender).Text.Length);
                errProvider.SetError((DevExpress.XtraEditors.TextEdit)sender, "Toto pole může obsahovat pouze celá nebo desetinná čísla (max 10 míst celého čísla a 5 desetinné části).");
            }
        }

        private void txtDesetinneCislo15_5_Validating(object sender, CancelEventArgs ea)
        {
            try
            {
                // Same check, with limits 15 and 5.
                if (((DevExpress.XtraEditors.TextEdit)sender).Text.Length > 0)
                    if (!((DesetinneCislo)((DevExpress.XtraEditors.TextEdit)sender).Text).ZkontrolujVelikost(15, 5))
                        throw new Exception();
                errProvider.SetError((DevExpress.XtraEditors.TextEdit)sender, "");
            }
            catch
            {
                ea.Cancel = true;
                ((DevExpress.XtraEditors.TextEdit)sender).Select(0, ((DevExpress.XtraEditors.TextEdit)sender).Text.Length);
                errProvider.SetError((DevExpress.XtraEditors.TextEdit)sender, "Toto pole může obsahovat pouze celá nebo desetinná čísla (max 15 míst celého čísla a 5 desetinné části).");
            }
        }

        private void txtDesetinneCislo15_2_Validating(object sender, CancelEventArgs ea)
        {
            try
            {
                // Same check, with limits 15 and 2.
                if (((DevExpress.XtraEditors.TextEdit)sender).Text.Length > 0)
                    if (!((DesetinneCislo)((DevExpress.XtraEditors.TextEdit)sender).Text).ZkontrolujVelikost(15, 2))
                        throw new Exception();
                errProvider.SetError((DevExpress.XtraEditors.TextEdit)sender, "");
            }
            catch
            {
                ea.Cancel = true;
                ((DevExpress.XtraEditors.TextEdit)sender).Select(0, ((DevExpress.XtraEditors.TextEdit)sender).Text.Length);
                errProvider.SetError((DevExpress.XtraEditors.TextEdit)sender, "Toto pole může obsahovat pouze celá nebo desetinná čísla (max 15 míst celého čísla a 2 desetinné části).");
            }
        }

        private void txtCeleCislo11_Validating(object sender, CancelEventArgs ea)
        {
            CeleCisloValidating("Toto pole může obsahovat pouze celá čísla (max {0} místo).", 11, sender, ea);
        }

        private void txtDatum_Validating(object sender, System.ComponentModel.CancelEventArgs ea)
        {
            string Datum = ((DevExpress.XtraEditors.TextEdit)sender).Text;
            // Text that does not parse as Datum is tried as a whole-number day offset from today.
            // "3" becomes today plus three days and "-1" becomes yesterday, written in the "d. M.
            // yyyy" format.
            if (Datum.Length > 0 && !ValidDatum(Datum))
            {
                try
                {
                    int i = int.Parse(Datum);
                    ((DevExpress.XtraEditors.TextEdit)sender).Text = DateTime.Today.AddDays(i).ToString("d. M. yyyy");
                }
                catch
                {
                    // Reached when the text is neither a date nor an integer. The error is set and
                    // focus is kept in the editor.
                    errProvider.SetError((DevExpress.XtraEditors.TextEdit)sender, "Toto pole musí obsahovat platné datum (použijte běžný formát, tedy např. 28. 2. 2000).");
                    ea.Cancel = true;
                    return;
                }
            }
            // Reached for empty text, a valid date or a converted offset. The rewritten offset
            // text is not checked again here.
            errProvider.SetError((DevExpress.XtraEditors.TextEdit)sender, "");
            ea.Cancel = false;
        }

        private bool ValidDatum(string txtDatum)
        {
            try
            {
                // The explicit conversion throws on text that is not a date, and the catch turns
                // that into false.
                Datum d = (Datum)txtDatum;
                return true;
            }
            catch
            {
                return false;
            }
        }

        private void OdstranFilePath(ref DovozCP dovozCP)
        {
            // Walks every attachment under each G and each GPD and sets its file path to null.
            // This changes the objects inside dovozCP itself.
            foreach (G g in dovozCP.G)
            {
                foreach (GPD gPD in g.GPD)
                {
                    foreach (GPDH gPDH in gPD.GPDH)
                    {
                        gPDH.GPDH_FILEPATH = null;
                    }
                }
            }
        }

        private void DoplnFILENUMBER(ref DovozCP dovozCP)
        {
            // Numbering runs in two passes. The first finds the highest FILENUMBER already set,
            // and the second gives each unset attachment the next value in walk order. For
            // example, with existing numbers 3 and 5 and two unset attachments, those get 6 and 7.
            // If none are set, numbering starts at 1.
            CeleCislo FILENUMBER = (CeleCislo)0L;

            // Nejdřív se musí projít kompletní kolekce a příloha, kde už je přiřazen FILENUMBER s nejvyšší hodnotou,
            // a touto hodnotou se inicializuje proměnná FILENUMBER, která se použije dále k setrvačnému číslování.
            foreach (G g in dovozCP.G)
            {
                foreach (GPD gPD in g.GPD)
                {
                    foreach (GPDH gPDH in gPD.GPDH)
                    {
                        if (gPDH.GPDH_FILENUMBER.IsSet)
                        {
                            // The comparison casts to int, so it assumes the numbers fit in that
                            // range.
                            if ((int)gPDH.GPDH_FILENUMBER > (int)FILENUMBER)
                            {
                                FILENUMBER = gPDH.GPDH_FILENUMBER;
                            }
                        }
                    }
                }
            }

            // Poté se každé příloze bez nastaveného FILENUMBER přidělí další číslo v pořadí.
            foreach (G g in dovozCP.G)
            {
                foreach (GPD gPD in g.GPD)
                {
                    foreach (GPDH gPDH in gPD.GPDH)
                    {
                        if (!gPDH.GPDH_FILENUMBER.IsSet)
                        {
                            FILENUMBER++;
                            gPDH.GPDH_FILENUMBER = FILENUMBER;
                        }
                    }
                }
            }
        }

        private bool UlozPrilohy(ref DovozCP dovozCP)
        {
            // ok records only attachments whose path is set but whose file does not exist. These
            // are skipped and the loop goes on. Any exception stops the whole loop instead: the
            // remaining attachments are not sent and the method returns false after showing the
            // message.
            bool ok = true;
            try
            {
                foreach (G g in dovozCP.G)
                {
                    foreach (GPD gPD in g.GPD)
                    {
                        foreach (GPDH gPDH in gPD.GPDH)
                        {
                            // Attachments with a null or empty path are skipped and do not affect
                            // ok.
                            if (gPDH.GPDH_FILEPATH != null && gPDH.GPDH_FILEPATH.Length > 0)
                            {
                                if (System.IO.File.Exists(gPDH.GPDH_FILEPATH))
                                {
                                    string Extension = System.IO.Path.GetExtension(gPDH.GPDH_FILEPATH);
                                    // GetExtension returns the dot too, so a length under 2 means
                                    // no usable extension. Such a file is only logged and is still
                                    // uploaded, and a failure in logging is ignored.
                                    if (String.IsNullOrEmpty(Extension) || Extension.Length < 2)
                                    {
                                        try { ZallaDor.Common.Log.Write(String.Format("Dovoz ID {0} obshahuje přílohu bez přípony: \"{1}\" (načteno ze souboru: \"{2}\")", dovozCP.Id, gPDH.GPDH_FILENUMBER, gPDH.GPDH_FILEPATH)); }
                                        catch { /*Toto catchujeme naschvale, nepodarilo se nam ho udelat elegantneji*/ }
                                    }
                                    // The whole file is read into memory and Base64-encoded into
                                    // one string before it is sent.
                                    string FILE = System.Convert.ToBase64String(System.IO.File.ReadAllBytes(gPDH.GPDH_FILEPATH));
                                    // Left-pads the document Id with zeros and keeps the last 12
                                    // characters. For example, Id 42 gives "000000000042", and an
                                    // Id longer than 12 digits loses its leading digits.
                                    string ID = "000000000000" + dovozCP.Id.ToString().Trim();
                                    ID = ID.Substring(ID.Length - 12, 12);
                                    // Builds the attachment name from the zero-padded 12-digit
                                    // FILENUMBER plus the original extension. For example, number
                                    // 7 with "x.pdf" gives "000000000007.pdf". DoplnFILENUMBER is
                                    // meant to have set the number beforehand.
                                    string POLE3 = "000000000000" + gPDH.GPDH_FILENUMBER.ToString().Trim();
                                    POLE3 = POLE3.Substring(POLE3.Length - 12, 12);
                                    POLE3 = POLE3 + System.IO.Path.GetExtension(gPDH.GPDH_FILEPATH);
                                    Páťa.UlozPrilohy(ID, POLE3, FILE, TypDokladu.Dovoz);
                                    // Vynucení dealokování paměti, aby se snížil odkládací soubor Windows, který se zvětšval při každém ukládání dokumentu.
                                    System.GC.Collect();
                                }
                                else
                                    ok = false;
                            }
                        }
                    }
                }
            }
            catch(Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Nepodařilo se uložit přílohy k danému dokladu: " + Environment.NewLine + ex.Message, "Upozornění", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            // The warning about missing files is shown only after every attachment has been tried,
            // and false is returned to the caller.
            if(!ok)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Nepodařilo se uložit všechny přílohy k danému dokladu." + Environment.NewLine + "Zkuste to prosím znovu a v případě neúspěchu kontaktujte svého správce.", "Upozornění", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            return ok;
        }
  }
}
