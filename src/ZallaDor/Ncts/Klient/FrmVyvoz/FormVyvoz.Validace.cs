/*
 * Fills groups of address fields from an address-book dialog, looks up a description in a code
 * table, and turns dependent fields on or off so that only one of a set can be filled. It also
 * checks the text of edit boxes as the user leaves them. Most validators follow one pattern:
 * convert the text to a numeric or date type and check its size, sending any exception to the
 * catch. The catch sets Cancel, selects the whole text and shows a message through errProvider;
 * success clears that message. The cis data set, uživatelskéČíselníky and errProvider are form
 * state shared across these handlers.
 */
#region Using
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Mask;

using ZallaDor.Ncts.Klient;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.Ncts.Common;

using ZallaDor.Common;
using ZallaDor.CommonForms;
using ZallaDor.CommonImport;
using ZallaDor.Ncts.Klient;
using ZallaDor.TARIC;
using ZallaDor.DokladyCommon;
using ZallaDor.ReferenceTables;
using ZallaDor.CommonFunctions;
using ZallaDor.Ncts.Klient;
#endregion

namespace ZallaDor.Ncts.Klient.FrmVyvoz
{
  public partial class FormVyvoz : CommonForms.PostLineBaseForm
  {
    private void VyberZAdresáře(string Element)
    {
      Frm.AdresarForm frmAdresar = new Frm.AdresarForm(Páťa, cis, uživatelskéČíselníky, true);
      frmAdresar.Icon = this.Icon;

      DialogResult vrácenáHodnota = frmAdresar.ShowDialog();
      // This is read back before the Cancel check, so whatever the dialog holds in
      // UživatelskéČíselníky is kept even when the user cancels.
      uživatelskéČíselníky = frmAdresar.UživatelskéČíselníky;

      if (vrácenáHodnota == DialogResult.Cancel)
      { frmAdresar.Dispose(); return; }

      // The chosen address goes through ZkratAdresu before use. A null result leaves every field
      // untouched.
      Adresa vybranáAdresa = frmAdresar.ZkratAdresu(frmAdresar.VybranáAdresa);
      if (vybranáAdresa == null)
      { frmAdresar.Dispose(); return; }

      // Element picks one group of six controls: name, street, postcode, city, country combo and
      // TIN. Unknown values fall through with no change. Only NázevJméno is copied as it is; the
      // other fields turn null into "".
      switch (Element)
      {
        case "TP":
          txtTP01.Text = vybranáAdresa.NázevJméno;
          txtTP02.Text = vybranáAdresa.Ulice == null ? "" : vybranáAdresa.Ulice;
          txtTP03.Text = vybranáAdresa.PSČ != null ? vybranáAdresa.PSČ : "";
          txtTP04.Text = vybranáAdresa.Město != null ? vybranáAdresa.Město : "";
          cmbTP05.SelectedValue = vybranáAdresa.Stát != null ? vybranáAdresa.Stát : "";
          txtTP07.Text = vybranáAdresa.TIN != null ? vybranáAdresa.TIN : "";
          // Focus moves on to the next group to fill. TP and TDKL go to txtREP01, TCR goes to
          // txtTCE01, and TCE goes to txtTP01. TOP and TMAN leave focus where it is.
          txtREP01.Focus();
          break;
        case "TDKL":
          txtTDKL01.Text = vybranáAdresa.NázevJméno;
          txtTDKL02.Text = vybranáAdresa.Ulice == null ? "" : vybranáAdresa.Ulice;
          txtTDKL03.Text = vybranáAdresa.PSČ != null ? vybranáAdresa.PSČ : "";
          txtTDKL04.Text = vybranáAdresa.Město != null ? vybranáAdresa.Město : "";
          cmbTDKL05.SelectedValue = vybranáAdresa.Stát != null ? vybranáAdresa.Stát : "";
          txtTDKL07.Text = vybranáAdresa.TIN != null ? vybranáAdresa.TIN : "";
          txtREP01.Focus();
          break;
        case "TCR":
          txtTCR01.Text = vybranáAdresa.NázevJméno;
          txtTCR02.Text = vybranáAdresa.Ulice == null ? "" : vybranáAdresa.Ulice;
          txtTCR03.Text = vybranáAdresa.PSČ != null ? vybranáAdresa.PSČ : "";
          txtTCR04.Text = vybranáAdresa.Město != null ? vybranáAdresa.Město : "";
          cmbTCR05.SelectedValue = vybranáAdresa.Stát != null ? vybranáAdresa.Stát : "";
          txtTCR07.Text = vybranáAdresa.TIN != null ? vybranáAdresa.TIN : "";
          txtTCE01.Focus();
          break;
        case "TCE":
          txtTCE01.Text = vybranáAdresa.NázevJméno;
          txtTCE02.Text = vybranáAdresa.Ulice == null ? "" : vybranáAdresa.Ulice;
          txtTCE03.Text = vybranáAdresa.PSČ != null ? vybranáAdresa.PSČ : "";
          txtTCE04.Text = vybranáAdresa.Město != null ? vybranáAdresa.Město : "";
          cmbTCE05.SelectedValue = vybranáAdresa.Stát != null ? vybranáAdresa.Stát : "";
          txtTCE07.Text = vybranáAdresa.TIN != null ? vybranáAdresa.TIN : "";
          txtTP01.Focus();
          break;
        case "TOP":
          txtTOP01.Text = vybranáAdresa.NázevJméno;
          txtTOP02.Text = vybranáAdresa.Ulice == null ? "" : vybranáAdresa.Ulice;
          txtTOP03.Text = vybranáAdresa.PSČ != null ? vybranáAdresa.PSČ : "";
          txtTOP04.Text = vybranáAdresa.Město != null ? vybranáAdresa.Město : "";
          cmbTOP05.SelectedValue = vybranáAdresa.Stát != null ? vybranáAdresa.Stát : "";
          txtTOP07.Text = vybranáAdresa.TIN != null ? vybranáAdresa.TIN : "";
          break;
        case "TMAN":
          txtTMAN01.Text = vybranáAdresa.NázevJméno;
          txtTMAN02.Text = vybranáAdresa.Ulice == null ? "" : vybranáAdresa.Ulice;
          txtTMAN03.Text = vybranáAdresa.PSČ != null ? vybranáAdresa.PSČ : "";
          txtTMAN04.Text = vybranáAdresa.Město != null ? vybranáAdresa.Město : "";
          cmbTMAN05.SelectedValue = vybranáAdresa.Stát != null ? vybranáAdresa.Stát : "";
          txtTMAN07.Text = vybranáAdresa.TIN != null ? vybranáAdresa.TIN : "";
          break;
      }
      frmAdresar.Dispose();

    }

    private void txtG04_KeyUp(object sender, KeyEventArgs ea)
    {
      // An empty code has nothing to look up, so the key is not handled and passes on.
      if (txtG02.Text == string.Empty) return;

      // Only Ctrl+Enter triggers the lookup. Handled is set even when no row matches, so the
      // keystroke is consumed either way.
      if (ea.Control && ea.KeyCode == Keys.Return)
      {
        // Apostrophes are doubled so the text stays one DataTable filter literal. For example, O'B
        // becomes POLSA = 'O''B'. If several rows match, only the first one's POPIS is used.
        DataRow[] řádkyČíselníku = this.cis.Tables["polsa"].Select("POLSA = '" + this.txtG02.Text.Replace("'", "''") + "'");
        if (řádkyČíselníku.Length > 0) this.txtG04.Text = řádkyČíselníku[0]["POPIS"].ToString();
        ea.Handled = true;
      }
    }
    private void PravidloQP383(object sender, EventArgs ea)
    {
      // txtCCR02 is usable only while cmbCOCON01 has a non-empty value. Disabling it also clears
      // it, so no stale text stays behind a disabled box.
      if (this.cmbCOCON01.SelectedValue != null && this.cmbCOCON01.SelectedValue.ToString().Length > 0)
      {
        this.txtCCR02.Enabled = true;
      }
      else
      {
        this.txtCCR02.Enabled = false;
        this.txtCCR02.Text = null;
      }
    }
    private void PravidloR41(object sender, EventArgs ea)
    {
      // txtH05, cmbH15 and txtH85 exclude one another, and the sender's Name picks the branch.
      // Filling one disables and clears the other two. Emptying it enables them again.
      switch (((Control)sender).Name)
      {
        case "txtH05":
          // Each branch disables a control before clearing it. If that clearing raises this
          // handler again, the Enabled guard returns at once. Without it, the disabled control
          // would re-enable the fields just switched off.
          if (!this.txtH05.Enabled) return;
          if (this.txtH05.Text != string.Empty)
          {
            this.cmbH15.Enabled = false;
            this.cmbH15.SelectedValue = string.Empty;
            this.txtH85.Enabled = false;
            this.txtH85.Text = string.Empty;
          }
          else
          {
            this.cmbH15.Enabled = true;
            this.txtH85.Enabled = true;
          }
          break;
        case "cmbH15":
          if (!this.cmbH15.Enabled) return;
          if (cmbH15.SelectedValue != null && cmbH15.SelectedValue.ToString() != string.Empty)
          {
            this.txtH05.Enabled = false;
            this.txtH85.Enabled = false;
            this.txtH05.Text = string.Empty;
            this.txtH85.Text = string.Empty;
          }
          else
          {
            this.txtH05.Enabled = true;
            this.txtH85.Enabled = true;
          }
          break;
        case "txtH85":
          if (!this.txtH85.Enabled) return;
          if (this.txtH85.Text != string.Empty)
          {
            this.txtH05.Enabled = false;
            this.cmbH15.Enabled = false;
            this.txtH05.Text = string.Empty;
            this.cmbH15.SelectedValue = string.Empty;
          }
          else
          {
            this.txtH05.Enabled = true;
            this.cmbH15.Enabled = true;
          }
          break;
      }
    }
    private void cmbG16N_ValueChanged(object sender, EventArgs ea)
    {
      // cmbG17N is usable only when cmbG16N holds exactly "WZE". Any other value, or none,
      // disables it and resets its selection.
      if (cmbG16N.SelectedValue != null && cmbG16N.SelectedValue.ToString() == "WZE")
        cmbG17N.Enabled = true;
      else
      {
        cmbG17N.Enabled = false;
        cmbG17N.SelectedValue = "";
      }
    }
    private void cmbH16N_Leave(object sender, EventArgs ea)
    {
      // This runs when focus leaves the combo. A value of "1" disables and empties all six REP..N
      // fields. Any other value only enables them again and leaves their contents as they are.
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
    private void cmbH17_Validating(object sender, CancelEventArgs ea)
    {
    }
    private void cmbH17H_Validating(object sender, CancelEventArgs ea)
    {
    }
    private void txtHmotnost_Validating(object sender, CancelEventArgs ea)
    {
      try
      {
        // The value starts at zero, so empty text skips the check and passes. Any exception from
        // the string conversion, or a failed ZkontrolujVelikost(11, 3), goes to the catch.
        DesetinneCislo výsledek = 0m;
        if (((TextEdit)sender).Text.Length > 0)
        {
          výsledek = ((TextEdit)sender).Text;
          if (!(výsledek.ZkontrolujVelikost(11, 3)))
            throw new Exception();
        }
        errProvider.SetError(((TextEdit)sender), "");
      }
      catch
      {
        // Cancel keeps focus in the box, and selecting the whole text lets the user retype it at
        // once.
        ea.Cancel = true;
        ((TextEdit)sender).Select(0, ((TextEdit)sender).Text.Length);
        errProvider.SetError(
          ((TextEdit)sender),
          "Toto pole může obsahovat pouze celá nebo desetinná čísla (max 10 míst celého čísla a 3 desetinné části).");
      }
    }
    private void txtTRAN04_Validating(object sender, CancelEventArgs ea)
    {
      // Both TRAN handlers share CeleCisloValidating with a one-digit limit.
      CeleCisloValidating("Toto pole může obsahovat pouze celá čísla (max {0} místo).", 1, sender, ea);
    }
    private void txtTRAN05_Validating(object sender, CancelEventArgs ea)
    {
      CeleCisloValidating("Toto pole může obsahovat pouze celá čísla (max {0} místo).", 1, sender, ea);
    }
    private void CeleCisloValidating(string text, int PocetCifer, object sender, CancelEventArgs ea)
    {
      try
      {
        if (((TextEdit)sender).Text.Length > 0)
        {
          if (!(((CeleCislo)(((TextEdit)sender).Text)).ZkontrolujVelikost(PocetCifer)))
            throw new Exception();
        }
        errProvider.SetError(((TextEdit)sender), "");
      }
      catch
      {
        // The digit count fills {0} in the message. For example, 1 gives "max 1 místo".
        string popis = String.Format(text, PocetCifer);
        ea.Cancel = true;
        ((TextEdit)sender).Select(0, ((TextEdit)sender).Text.Length);
        errProvider.SetError(((TextEdit)sender), popis);
      }
    }
    private void txtG27_Validating(object sender, CancelEventArgs ea)
    {
      try
      {
        if (((TextEdit)sender).Text.Length > 0)
        {
          // This is the same check as txtDesetinneCislo15_2_Validating, with
          // ZkontrolujVelikost(15, 2).
          if (!(((DesetinneCislo)(((TextEdit)sender).Text)).ZkontrolujVelikost(15, 2)))
            throw new Exception();
        }
        errProvider.SetError(((TextEdit)sender), "");
      }
      catch
      {
        ea.Cancel = true;
        ((TextEdit)sender).Select(0, ((TextEdit)sender).Text.Length);
        errProvider.SetError(
          ((TextEdit)sender),
          "Toto pole může obsahovat pouze celá nebo desetinná čísla (max 15 míst celého čísla a 2 desetinné části).");
      }
    }
    private void txtDesetinneCislo15_2_Validating(object sender, CancelEventArgs ea)
    {
      try
      {
        if (((TextEdit)sender).Text.Length > 0)
        {
          if (!(((DesetinneCislo)(((TextEdit)sender).Text)).ZkontrolujVelikost(15, 2)))
            throw new Exception();
        }
        errProvider.SetError(((TextEdit)sender), "");
      }
      catch
      {
        ea.Cancel = true;
        ((TextEdit)sender).Select(0, ((TextEdit)sender).Text.Length);
        errProvider.SetError(
          ((TextEdit)sender),
          "Toto pole může obsahovat pouze celá nebo desetinná čísla (max 15 míst celého čísla a 2 desetinné části).");
      }
    }
    private void txtDesetinneCislo6_5_Validating(object sender, CancelEventArgs ea)
    {
      try
      {
        if (((TextEdit)sender).Text.Length > 0)
        {
          if (!(((DesetinneCislo)(((TextEdit)sender).Text)).ZkontrolujVelikost(6, 5)))
            throw new Exception();
        }
        errProvider.SetError(((TextEdit)sender), "");
      }
      catch
      {
        ea.Cancel = true;
        ((TextEdit)sender).Select(0, ((TextEdit)sender).Text.Length);
        errProvider.SetError(
          ((TextEdit)sender),
          "Toto pole může obsahovat pouze celá nebo desetinná čísla (max 6 míst celého čísla a 5 desetinné části).");
      }
    }
    private void txtDesetinneCisloValidating(object sender, CancelEventArgs ea)
    {
      try
      {
        if (((TextEdit)sender).Text.Length > 0)
        {
          // The conversion is the only test here. No size limit applies, and the value is thrown
          // away.
          DesetinneCislo hodnota = ((TextEdit)sender).Text;
        }
        errProvider.SetError(((TextEdit)sender), "");
      }
      catch
      {
        ea.Cancel = true;
        ((TextEdit)sender).Select(0, ((TextEdit)sender).Text.Length);
        errProvider.SetError(
          ((TextEdit)sender),
          "Toto pole může obsahovat pouze celá nebo desetinná čísla.");
      }
    }
    private void txtDesetinneCislo11_3_Validating(object sender, CancelEventArgs ea)
    {
      try
      {
        if (((TextEdit)sender).Text.Length > 0)
        {
          DesetinneCislo hodnota = ((TextEdit)sender).Text;
          // The sign is removed before the size check, so a negative value is measured by its
          // magnitude. For example, -12.5 is checked as 12.5.
          if (hodnota < 0) hodnota = -hodnota;
          if (!(hodnota.ZkontrolujVelikost(11, 3)))
            throw new Exception();
        }
        errProvider.SetError(((TextEdit)sender), "");
      }
      catch
      {
        ea.Cancel = true;
        ((TextEdit)sender).Select(0, ((TextEdit)sender).Text.Length);
        errProvider.SetError(
          ((TextEdit)sender),
          "Toto pole může obsahovat pouze celá nebo desetinná čísla (max 11 míst celého čísla a 3 desetinné části).");
      }
    }
    private void txtCeleCislo10_Validating(object sender, CancelEventArgs ea)
    {
      try
      {
        if (((TextEdit)sender).Text.Length > 0)
        {
          // Empty text passes. Otherwise the text must convert to CeleCislo and pass
          // ZkontrolujVelikost(11).
          if (!(((CeleCislo)(((TextEdit)sender).Text)).ZkontrolujVelikost(11)))
            throw new Exception();
        }
      }
      catch
      {
        ea.Cancel = true;
        ((TextEdit)sender).Select(0, ((TextEdit)sender).Text.Length);
        errProvider.SetError(
          ((TextEdit)sender),
          "Toto pole může obsahovat pouze celá čísla (max 10 cifer).");
      }
    }
    private void txtG2324_Validating(object sender, CancelEventArgs ea)
    {
      try
      {
        int délka = ((TextEdit)sender).Text.Length;
        if (délka > 0)
        {
          // Non-empty text must be exactly two characters and convert to CeleCislo. For example,
          // "7" fails on length and "07" goes on to the conversion.
          if (délka != 2) throw new Exception();
          CeleCislo hodnota = ((TextEdit)sender).Text;
        }
        errProvider.SetError(((TextEdit)sender), "");
      }
      catch
      {
        ea.Cancel = true;
        ((TextEdit)sender).Select(0, ((TextEdit)sender).Text.Length);
        errProvider.SetError(
          ((TextEdit)sender), 
          "Toto pole může obsahovat pouze dvoumístné číselné hodnoty.");
      }
    }
    private void txtQRHU04_Validating(object sender, CancelEventArgs ea)
    {
      try
      {
        int délka = ((TextEdit)sender).Text.Length;
        if (délka > 0)
        {
          // Unlike txtG2324, one or two characters are allowed here, as long as they convert to
          // CeleCislo.
          if (délka > 2) throw new Exception();
          CeleCislo hodnota = ((TextEdit)sender).Text;
        }
        errProvider.SetError(((TextEdit)sender), "");
      }
      catch
      {
        ea.Cancel = true;
        ((TextEdit)sender).Select(0, ((TextEdit)sender).Text.Length);
        errProvider.SetError(
          ((TextEdit)sender),
          "Toto pole může obsahovat max. dvoumístné číselné hodnoty.");
      }
    }
    private void txtGZB_Validating(object sender, CancelEventArgs ea)
    {
      try
      {
        int délka = ((TextEdit)sender).Text.Length;
        // Only the length is checked: empty, or exactly four characters of any kind.
        if (délka > 0 && délka != 4) throw new Exception();

        errProvider.SetError(((TextEdit)sender), "");
      }
      catch
      {
        ea.Cancel = true;
        ((TextEdit)sender).Select(0, ((TextEdit)sender).Text.Length);
        errProvider.SetError(
          ((TextEdit)sender),
          "Toto pole může obsahovat pouze čtyřmístné hodnoty.");
      }
    }
    private Boolean ValidDatum(string txtDatum)
    {
      try
      {
        // The implicit conversion to Datum is the test. Any exception it throws turns into false.
        Datum vráceno = txtDatum;
        return true;
      }
      catch
      {
        return false;
      }
    }
    private void txtCRES03_Validating(object sender, CancelEventArgs ea)
    {
      // Text that is not a date is read as a whole number of days from today. For example, "14"
      // becomes today plus fourteen days, and "-1" becomes yesterday, written in the "d. M. yyyy"
      // form.
      if (txtCRES03.Text.Length > 0 && !ValidDatum(txtCRES03.Text))
      {
        try
        {
          // A failure in int.Parse, or an AddDays result outside the DateTime range, ends in the
          // catch below with the date message.
          int dnu = int.Parse(txtCRES03.Text);
          txtCRES03.Text = DateTime.Today.AddDays(dnu).ToString("d. M. yyyy");
        }
        catch
        {
          errProvider.SetError(
            ((TextEdit)sender),
              "Toto pole musí obsahovat platné datum (použijte běžný formát, tedy např. 28. 2. 2000).");
          txtCRES03.SelectAll();
          ea.Cancel = true;
          return;
        }
      }

      // This is reached for empty text, a valid date or a converted day offset. The converted text
      // is written back without a second ValidDatum check.
      errProvider.SetError(((TextEdit)sender), "");
      ea.Cancel = false;
    }
    private void txtVelkeCislo_Validating(object sender, CancelEventArgs ea)
    {
      try
      {
        string text;
        // This handler serves both TextEdit and NctsButtonEdit boxes, so the text is read through
        // whichever type the sender is.
        if (sender is TextEdit)
          text = ((TextEdit)sender).Text;
        else
          text = ((NctsButtonEdit)sender).Text;

        if (text.Length > 0)
        {
          VelkeCislo hodnota = text;
          // The size check comes first, then the sign. Either failure, like a failed conversion to
          // VelkeCislo, ends in the catch.
          if (!(hodnota.ZkontrolujVelikost(10)))
            throw new Exception();

          if (hodnota < 0)
            throw new Exception();
        }
        errProvider.SetError((Control)sender, "");
      }
      catch
      {
        ea.Cancel = true;
        // Text selection also depends on the sender type, and errProvider takes the sender as a
        // plain Control.
        if (sender is TextEdit)
          ((TextEdit)sender).SelectAll();
        else
          ((NctsButtonEdit)sender).SelectAll();

        errProvider.SetError(
          (Control)sender,
          "Toto pole může obsahovat pouze nezáporné celé číslo (max 10 míst).");
      }
    }
    /// <summary>
    /// Every character must be ASCII and satisfy Char.IsLetterOrDigit, so a letter with diacritics
    /// fails; upper case comes from the boxes' CharacterCasing. An empty field passes because the
    /// loop never runs.
    /// </summary>
    private void pr84_Validating(object sender, CancelEventArgs ea)
    {
      try
      {
        foreach (char c in ((TextEdit)sender).Text.ToCharArray())
          if(!Char.IsLetterOrDigit(c) || c > '\u007F')
            throw new Exception();

      errProvider.SetError(((TextEdit)sender), "");
      }
      catch
      {
        // A single character that is not an ASCII letter or digit cancels the whole value and
        // selects it for retyping.
        ea.Cancel = true;
        ((TextEdit)sender).SelectAll();
        errProvider.SetError(
          ((TextEdit)sender),
          "Toto pole může obsahovat pouze velká písmena bez diakritiky a číslice.");
      }
    }
  }
}
