/*
 * Holds the event handlers of the transit declaration dialog. They copy an address chosen in an
 * address book into one of several party blocks, and they enable or disable groups of fields that
 * exclude each other. They also check numeric, date and code fields through errProvider,
 * cancelling Validating to keep the focus on a bad value. Other handlers run a check whose HTML
 * result appears in a separate window, and they manage closing. Most of them share the document
 * object tcpv, the code tables in cis, the saved text obsahDokladu, the report window bf with its
 * flag formKontrolaShown, and the flag zavíráníHlavníhoFormuláře. Closing paths call UpdateTcp
 * before comparing tcpv.ToString() with obsahDokladu, so edits still in the controls count as
 * changes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Globalization;
using System.Xml.Serialization;
using System.Xml.Schema;
using ZallaDor.Common;
using ZallaDor.CommonForms;
using ZallaDor.Ncts.Klient.Tcp;
using ZallaDor.Ncts.Klient.DokladyCommon;
using ZallaDor.Ncts.DovozReport;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace ZallaDor.Ncts.Klient.FrmTcpVydane
{
  /// <summary>
  /// Dialogové okno editace tranzitního prohlášení pro výdané tranzity.
  /// </summary>  
  public partial class FormTcpVydane : PostLineBaseForm
  {
    /// <summary>
    /// Element selects the target block ("TP", "TCR", "TCE", "STCE", "STCR" or "SPRE"). The address
    /// dialog is modal, and fAdr is disposed on each of the three exits.
    /// </summary>
    void VyberZAdresáře(string Element)
    {
      Frm.AdresarForm fAdr;
      System.Windows.Forms.DialogResult res;

      fAdr = new ZallaDor.Ncts.Klient.Frm.AdresarForm(Páťa, cis, uživatelskéČíselníky, true);
      ((Form)fAdr).Icon = this.Icon;
      res = ((Form)fAdr).ShowDialog();
      // This is read before the cancel test, so user code lists edited in the address book are
      // kept even when no address is chosen.
      uživatelskéČíselníky = fAdr.UživatelskéČíselníky;
      
      // neprovedl se výběr
      if (res == DialogResult.Cancel)
      {
        fAdr.Dispose();
        return;
      }

      Adresa adresa;
      adresa = fAdr.ZkratAdresu(fAdr.VybranáAdresa);
      // If nothing usable was picked, the form is left untouched.
      if (adresa == null)
      {
        fAdr.Dispose();
        return;
      }

      // ZAPSÁNÍ VYBRANÉ HODNOTY DO FORMULÁŘE
      switch (Element)
      {
        case "TP":
          this.txtTP01.Text = adresa.NázevJméno;
          this.txtTP02.Text = (adresa.Ulice != null) ? adresa.Ulice : "";
          this.txtTP03.Text = (adresa.PSČ != null) ? adresa.PSČ : "";
          this.txtTP04.Text = (adresa.Město != null) ? adresa.Město : "";          
          // The country is set as the combo's SelectedValue, so it must match a value in the
          // combo's list.
          this.cmbTP05.SelectedValue = (adresa.Stát != null) ? adresa.Stát : "";         
          this.txtTP07.Text = (adresa.TIN != null) ? adresa.TIN : "";          
          this.txtREP01.Focus();
          break;
        case "TCR":
          this.txtTCR01.Text = adresa.NázevJméno;
          this.txtTCR02.Text = (adresa.Ulice != null) ? adresa.Ulice : "";
          this.txtTCR03.Text = (adresa.PSČ != null) ? adresa.PSČ : "";
          this.txtTCR04.Text = (adresa.Město != null) ? adresa.Město : "";
          this.cmbTCR05.SelectedValue = (adresa.Stát != null) ? adresa.Stát : "";
          this.txtTCR07.Text = (adresa.TIN != null) ? adresa.TIN : "";          
          this.txtTCE01.Focus();
          break;
        case "TCE":
          this.txtTCE01.Text = adresa.NázevJméno;
          this.txtTCE02.Text = (adresa.Ulice != null) ? adresa.Ulice : "";
          this.txtTCE03.Text = (adresa.PSČ != null) ? adresa.PSČ : "";
          this.txtTCE04.Text = (adresa.Město != null) ? adresa.Město : "";
          this.cmbTCE05.SelectedValue = (adresa.Stát != null) ? adresa.Stát : "";
          this.txtTCE07.Text = (adresa.TIN != null) ? adresa.TIN : "";          
          this.txtTP01.Focus();
          break;
        case "STCE":
          this.txtSTCE01.Text = adresa.NázevJméno;
          this.txtSTCE02.Text = (adresa.Ulice != null) ? adresa.Ulice : "";
          this.txtSTCE03.Text = (adresa.PSČ != null) ? adresa.PSČ : "";
          this.txtSTCE04.Text = (adresa.Město != null) ? adresa.Město : "";
          this.cmbSTCE05.SelectedValue = (adresa.Stát != null) ? adresa.Stát : "";
          this.txtSTCE07.Text = (adresa.TIN != null) ? adresa.TIN : "";          
          this.txtTP01.Focus();
          break;
        case "STCR":
          this.txtSTCR01.Text = adresa.NázevJméno;
          this.txtSTCR02.Text = (adresa.Ulice != null) ? adresa.Ulice : "";
          this.txtSTCR03.Text = (adresa.PSČ != null) ? adresa.PSČ : "";
          this.txtSTCR04.Text = (adresa.Město != null) ? adresa.Město : "";
          this.cmbSTCR05.SelectedValue = (adresa.Stát != null) ? adresa.Stát : "";
          this.txtSTCR07.Text = (adresa.TIN != null) ? adresa.TIN : "";          
          this.txtTP01.Focus();
          break;
        case "SPRE":
          this.txtSPRE01.Text = adresa.NázevJméno;
          this.txtSPRE02.Text = (adresa.Ulice != null) ? adresa.Ulice : "";
          this.txtSPRE03.Text = (adresa.PSČ != null) ? adresa.PSČ : "";
          this.txtSPRE04.Text = (adresa.Město != null) ? adresa.Město : "";
          this.cmbSPRE05.SelectedValue = (adresa.Stát != null) ? adresa.Stát : "";
          this.txtSPRE07.Text = (adresa.TIN != null) ? adresa.TIN : "";          
          this.txtTP01.Focus();
          break;
      }
      fAdr.Dispose();    
    }
    
    #region Handlery pro grid
    
    //
    // GPOD - Doplňkové informace - v seznamu
    //
    void txtG04_KeyUp(object sender, KeyEventArgs ea)
    {
      // Without a code in txtG02 there is nothing to look up.
      if (this.txtG02.Text == String.Empty)
        return;
      if (ea.Control && ea.KeyCode == Keys.Return)
      {
        // Ctrl+Enter looks up the code in the "polsa" table. Apostrophes are doubled for the
        // filter expression, so O'K is searched as 'O''K'. If no row matches, txtG04 keeps its
        // text, but the key is still marked handled.
        DataRow[] radek = cis.Tables["polsa"].Select("POLSA = '" + this.txtG02.Text.Replace("'", "''") + "'");
        if (radek.Length > 0)
          this.txtG04.Text = radek[0]["POPIS"].ToString();
        ea.Handled = true;
      }
    }

    #endregion

    #region Podrobnosti

    /// <summary>
    /// Shared by txtH05, cmbH15 and txtH85, dispatching on the sender's Name. The three are
    /// mutually exclusive: filling one, e.g. typing "ABC" into txtH05, disables and clears the
    /// other two, and emptying it enables them again.
    /// </summary>
    void PravidloR41(object sender, System.EventArgs ea)
    {
      // pravidlo R041Q - nemá se uvádět otisk pečeti vozidla tažícího náves i totožnost tohoto návěsu
      switch (((Control)sender).Name)
      {
        case "txtH05":
          // A sender that another of the trio has already disabled returns at once, so it does not
          // toggle the others back.
          if (this.txtH05.Enabled == false) return;
          if (this.txtH05.Text != String.Empty)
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
          if (this.cmbH15.Enabled == false) return;
          // A null or empty selection counts as no value and re-enables the two text fields.
          if (this.cmbH15.SelectedValue != null && this.cmbH15.SelectedValue.ToString() != String.Empty)
          {
            this.txtH05.Enabled = false;
            this.txtH85.Enabled = false;
            this.txtH05.Text = String.Empty;
            this.txtH85.Text = String.Empty;
          }
          else
          {
            this.txtH05.Enabled = true;
            this.txtH85.Enabled = true;
          }
          break;
        case "txtH85":
          if (this.txtH85.Enabled == false) return;
          if (this.txtH85.Text != String.Empty)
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

    void cmbQPRO06_ValueChanged(object sender, EventArgs ea)
    {
      // Only the code "DG4" enables txtQPRO07. Any other value, including none, disables it and
      // clears it so no stale text remains.
      if (cmbQPRO06.SelectedValue != null && cmbQPRO06.SelectedValue.ToString() == "DG4")
        txtQPRO07.Enabled = true;
      else
      {
        txtQPRO07.Enabled = false;
        txtQPRO07.Text = "";
      }
    }

    void cmbG16N_ValueChanged(object sender, EventArgs ea)
    {
      // Only "WZE" enables cmbG17N. Otherwise it is disabled and its selection is reset.
      if (cmbG16N.SelectedValue != null && cmbG16N.SelectedValue.ToString() == "WZE")
        cmbG17N.Enabled = true;
      else
      {
        cmbG17N.Enabled = false;
        cmbG17N.SelectedValue = "";
      }
    }
    
    #endregion

    #region Handlery pro generování zabezpečení
    
    void cmbH16N_Leave(System.Object sender, System.EventArgs ea)
    {
      //pokud vybraná hodnota je "Celní plombu zabezpečuje pouze odesílatel" (jedničkový kód - pole 16)
      if (this.cmbH16N.SelectedValue != null && this.cmbH16N.SelectedValue.ToString() == "1")
      {
        this.txtREP01N.Enabled =
        this.txtREP02N.Enabled =
        this.txtREP03N.Enabled =
        this.txtREP04N.Enabled =
        this.cmbREP05N.Enabled =
        this.txtREP07N.Enabled = false;
        this.txtREP01N.Text = "";
        this.txtREP02N.Text = "";
        this.txtREP03N.Text = "";
        this.txtREP04N.Text = "";
        this.cmbREP05N.SelectedValue = "";
        this.txtREP07N.Text = "";
      }
      else
      {
        this.txtREP01N.Enabled =
        this.txtREP02N.Enabled =
        this.txtREP03N.Enabled =
        this.txtREP04N.Enabled =
        this.cmbREP05N.Enabled =
        this.txtREP07N.Enabled = true;
      }
    }

    void cmbH17_Validating(object sender, CancelEventArgs ea)
    {
      // The first character of the transport mode code decides the rule. For example, "50" starts
      // with '5', so rule C005Q applies. Only the first row that breaks the rule triggers the
      // question.
      if (this.cmbH17.SelectedValue != null && this.cmbH17.SelectedValue.ToString().Length > 0)
      {
        // vybraný druh dopravního prostředku začíná číslem 5 nebo 7
        if (this.cmbH17.SelectedValue.ToString()[0] == '5' || this.cmbH17.SelectedValue.ToString()[0] == '7')
        {
          // pokud je u některého dopravního prostředku vyplněna totožnost
          foreach (QSPV spv in tcpv.QSPV)
          {
            if (spv.QSPV01 != null)
            {
              // OK clears the identity in every row and lets validation pass. Cancel sets
              // ea.Cancel, so focus stays in the combo until the user changes the value or agrees.
              if (XtraMessageBox.Show("Dle pravidla C005Q nesmí být použita totožnost dopravního prostředku při odjezdu v případě, že kód druhu dopravy začíná číslicemi 5 nebo 7.\n" +
                                       "Chcete totožnost u zadaných dopravních prostředků smazat?",
                                       "Pravidlo C005Q", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
              {
                // smaže totožnost u všech dopravních prostředků
                QSPV spv1;
                for (int i = 0; i < tcpv.QSPV.Rows.Count; i++)
                {
                  spv1 = tcpv.QSPV[i];
                  spv1.QSPV01 = null;
                  tcpv.QSPV[i] = spv1;
                }
                return;
              }
              else            
              {
                ea.Cancel = true;
                return;
              }
            }
          }
        }

        // vybraný druh dopravního prostředku začíná číslem 2
        if (this.cmbH17.SelectedValue.ToString()[0] == '2')
        {
          // pokud je u některého dopravního prostředku vyplněna státní příslušnost dopravního prostředku
          foreach (QSPV spv in tcpv.QSPV)
          {
            if (spv.QSPV02 != null)
            {
              if (XtraMessageBox.Show("Dle pravidla C006Q nesmí být použita státní příslušnost dopravního prostředku při odjezdu v případě, že kód druhu dopravy začíná číslicí 2.\n" +
                                       "Chcete státní příslušnost u zadaných dopravních prostředků smazat?",
                                       "Pravidlo C006Q", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
              {
                // smaže státní příslušnost u všech dopravních prostředků
                QSPV spv1;
                for (int i = 0; i < tcpv.QSPV.Rows.Count; i++)
                {
                  spv1 = tcpv.QSPV[i];
                  spv1.QSPV02 = null;
                  tcpv.QSPV[i] = spv1;
                }
                return;
              }
              else
              {
                ea.Cancel = true;
                return;
              }              
            }
          }
        }
      }
    }
    
    #endregion

    #region Rutiny pro editaci celých čísel, dat a velkých čísel v textboxech

    void txtG06_Validating(object sender, CancelEventArgs ea)
    {
      try
      {
        // An empty field passes. Text is converted to DesetinneCislo, and a failed
        // ZkontrolujVelikost(8,3) throws a plain Exception that the general catch below reports.
        if (((TextEdit)sender).Text.Length > 0)
        {
          DesetinneCislo číslo;

          číslo = ((TextEdit)sender).Text;
          if (číslo.ZkontrolujVelikost(8,3) == false)
            throw new Exception();
        }
        errProvider.SetError((TextEdit)sender, "");
      }
      catch (ApplicationException exc)
      {
        ea.Cancel = true;
        ((TextEdit)sender).Select(0, ((TextEdit)sender).Text.Length);
        errProvider.SetError((TextEdit)sender, exc.Message);
      }
      catch
      {
        ea.Cancel = true;
        ((TextEdit)sender).Select(0, ((TextEdit)sender).Text.Length);
        errProvider.SetError((TextEdit)sender, "Toto pole může obsahovat pouze celá čísla (max 8 míst).");
      }
    }

    /// <summary>
    /// Only checks that the text converts to DesetinneCislo, with no size limit. Any exception
    /// selects the whole text and shows the error.
    /// </summary>
    void DesetinneCislo_Validating(object sender, CancelEventArgs ea)
    {
      try
      {
        if (((TextEdit)sender).Text.Length > 0)
        {
          DesetinneCislo cislo;

          cislo = ((TextEdit)sender).Text;
        }
        errProvider.SetError((TextEdit)sender, "");
      }
      catch
      {
        ea.Cancel = true;
        ((TextEdit)sender).Select(0, ((TextEdit)sender).Text.Length);
        errProvider.SetError((TextEdit)sender, "Toto pole může obsahovat pouze cisla.");
      }
    }

    void txtG08_Validating(object sender, CancelEventArgs ea)
    {
      try
      {
        if (((TextEdit)sender).Text.Length > 0)
        {
          DesetinneCislo číslo;

          číslo = ((TextEdit)sender).Text;
          // Same check as txtG06 with ZkontrolujVelikost(8,3), but every failure gets the one
          // decimal message.
          if (číslo.ZkontrolujVelikost(8,3) == false)
            throw new Exception();
        }
        errProvider.SetError((TextEdit)sender, "");
      }
      catch
      {
        ea.Cancel = true;
        ((TextEdit)sender).Select(0, ((TextEdit)sender).Text.Length);
        errProvider.SetError((TextEdit)sender, "Toto pole může obsahovat pouze celá nebo desetinná čísla (max 8 míst celého čísla a 3 desetinné části).");
      }
    }

    void txtG08N_Validating(object sender, CancelEventArgs ea)
    {
      try
      {
        if (((TextEdit)sender).Text.Length > 0)
        {
          DesetinneCislo hod;
          
          hod = ((TextEdit)sender).Text;
          // Uses the limits 11 and 5 for this field.
          if (hod.ZkontrolujVelikost(11,5) == false)
            throw new Exception();
        }
        errProvider.SetError((TextEdit)sender, "");
      }
      catch
      {
        ea.Cancel = true;
        ((TextEdit)sender).Select(0, ((TextEdit)sender).Text.Length);
        errProvider.SetError((TextEdit)sender, "Toto pole může obsahovat pouze celá nebo desetinná čísla (max 6 míst celého čísla a 5 desetinné části).");
      }
    }

    /// <summary>
    /// A string is a valid date when converting it to Datum throws nothing.
    /// </summary>
    bool ValidDatum(string txtDatum)
    {
      try
      {
        Datum datum;

        datum = txtDatum;
        return true;
      }
      catch
      {
        return false;
      }
    }

    void txtCRES03_Validating(object sender, CancelEventArgs ea)
    {
      // pokud je zadaný datum, ale není ve správném formátu
      txtCRES03.Text.Replace(" ", "").Replace(".", ". ");
      // A value that is not a date is tried as a day offset from today. For example, "14" becomes
      // today plus 14 days and "-1" becomes yesterday, written in the "d. M. yyyy" form.
      if (txtCRES03.Text.Length > 0 && !ValidDatum(txtCRES03.Text))
      {
        try
        {
          int dny;

          dny = int.Parse(txtCRES03.Text);
          txtCRES03.Text = DateTime.Today.AddDays(dny).ToString("d. M. yyyy");
        }
        catch
        {
          // Neither a date nor an integer: the error is shown, the text is selected and validation
          // is cancelled.
          errProvider.SetError((TextEdit)sender, "Toto pole musí obsahovat platné datum " +
                     "(použijte běžný formát, tedy např. 28. 2. 2000).");
          txtCRES03.SelectAll();
          ea.Cancel = true;
          return;
        }
      }

      // An empty field or a valid date clears the error.
      errProvider.SetError((TextEdit)sender, "");
      ea.Cancel = false;
    }

    void txtH36_Validating(object sender, CancelEventArgs ea)
    {
      // pokud je zadaný datum, ale není ve správném formátu
      txtH36.Text.Replace(" ", "").Replace(".", ". ");
      // Same date-or-day-offset handling as txtCRES03_Validating.
      if (txtH36.Text.Length > 0 && !ValidDatum(txtH36.Text))
      {
        try
        {
          int dny;

          dny = int.Parse(txtH36.Text);
          txtH36.Text = DateTime.Today.AddDays(dny).ToString("d. M. yyyy");
        }
        catch
        {
          errProvider.SetError((TextEdit)sender, "Toto pole musí obsahovat platné datum " +
                     "(použijte běžný formát, tedy např. 28. 2. 2000).");
          txtH36.SelectAll();
          ea.Cancel = true;
          return;
        }
      }

      errProvider.SetError((TextEdit)sender, "");
      ea.Cancel = false;
    }

    // konvertuje cenu na celou CZK nebo zanechá v nezměněné podobě, jde o metodu s validací, ale ...
    string PriceConversion(string price)
    {
      // Commas become dots so that the en-US parse below reads them as the decimal point. This
      // normalized text is also what any failure returns, so "1,5" comes back as "1.5".
      price = price.Replace(",", ".").Trim();
      try
      {
        // At least one digit plus a three-letter currency code is needed. Shorter text is returned
        // unconverted.
        if (price.Length < 4)
          throw new Exception();
        string currency = price.Substring(price.Length - 3, 3);
        if (currency.CompareTo("AAA") < 0 || currency.CompareTo("ZZZ") > 1)
          throw new Exception();

        decimal sum = Convert.ToDecimal(price.Substring(0, price.Length - 3), new CultureInfo("en-US"));
        // The rate comes from the row of the "kurz" table whose MENA equals the code. With no such
        // row, indexing [0] throws and the price is returned unconverted.
        decimal kurz = (decimal)cis.Tables["kurz"].Select("MENA = '" + currency + "'")[0]["KURZ"];
        // The product is rounded up to a whole number. For example, "12.5EUR" at rate 25.3 gives
        // 316.25, which becomes "317".
        decimal res = decimal.Ceiling(sum * kurz);
        return res.ToString();
      }
      catch (Exception)
      {
        return price;
      }
    }

    void txtVelkeCislo_Validating(object sender, CancelEventArgs ea)
    {
      try
      {
        string cislo;

        // Serves both TextEdit and NctsButtonEdit senders, so each access to the text is branched
        // on the type.
        if (sender is TextEdit)
          cislo = ((TextEdit)sender).Text;
        else
          cislo = ((NctsButtonEdit)sender).Text;
        cislo = cislo.Trim();
        string pom = PriceConversion(cislo);
        // The converted amount replaces the field text only when PriceConversion changed it.
        if (cislo != pom)
        {
          cislo = pom;
          if (sender is TextEdit)
            ((TextEdit)sender).Text = cislo;
          else
            ((NctsButtonEdit)sender).Text = cislo;
        }
        if (cislo.Length > 0)
        {
          VelkeCislo hod;

          hod = cislo;
          // The value must fit ZkontrolujVelikost(10) and must not be negative. Both failures
          // throw into the common catch.
          if (hod.ZkontrolujVelikost(10) == false)
            throw new Exception();
          else if ((long)hod < 0)
            throw new Exception();
        }
        errProvider.SetError((Control)sender, "");
      }
      catch
      {
        ea.Cancel = true;
        if (sender is TextEdit)
          ((TextEdit)sender).SelectAll();
        else
          ((NctsButtonEdit)sender).SelectAll();
        errProvider.SetError((Control)sender, "Toto pole může obsahovat pouze nezáporné celé číslo (max 10 míst).");
      }
    }

    /// <summary>
    /// Rejects any character that is not a letter or digit, or is above 0x7F. For example, "AB-1"
    /// fails at '-' and "Č" fails as non-ASCII.
    /// </summary>
    void pr84_Validating(object sender, System.ComponentModel.CancelEventArgs ea)
    {
      try
      {
        // Every character must be an ASCII letter or digit. An empty field passes.
        foreach (char crt in ((TextEdit)sender).Text.ToCharArray())
          if (!Char.IsLetterOrDigit(crt) || crt > '\u007F')
            throw new Exception();
        errProvider.SetError((TextEdit)sender, "");
      }
      catch
      {
        ea.Cancel = true;
        ((TextEdit)sender).SelectAll();
        errProvider.SetError((TextEdit)sender, "Toto pole může obsahovat pouze velká písmena bez diakritiky a číslice.");
      }
    }

    #endregion

    void seSazbaCelníhoDluhu_Validating(object sender, CancelEventArgs ea)
    {
      // An empty field or text accepted by SazbaCelníhoDluhu.Validate is rewritten in the form
      // SazbaCelníhoDluhu.Format produces.
      if (seSazbaCelníhoDluhu.Text.Trim().Length == 0 || SazbaCelníhoDluhu.Validate(seSazbaCelníhoDluhu.Text))
      {
        ea.Cancel = false;
        seSazbaCelníhoDluhu.Text = SazbaCelníhoDluhu.Format(seSazbaCelníhoDluhu.Text, false);
        errProvider.SetError(seSazbaCelníhoDluhu, "");
        return;
      }

      ea.Cancel = true;
      seSazbaCelníhoDluhu.SelectAll();
      errProvider.SetError(seSazbaCelníhoDluhu, "Sazba cla, určená pro výpočet výše zajištění celního dluhu, není vyplněna v platném formátu.");
    }

    void btnUlozit_Click(System.Object sender, System.EventArgs e)
    {
      Uložit();
    }

    void btnKontrola_Click(System.Object sender, System.EventArgs e)
    {
      Cursor = Cursors.WaitCursor;
      // The form is copied into tcpv first, so the check sees the current values.
      UpdateTcp();
      KontrolaTcpV tcpk = new KontrolaTcpV(tcpv, cis);

      // uzavře se dříve otevřené okno reportu
      if (formKontrolaShown)
      {
        bf.Close();
        bf.Dispose();
        this.BringToFront();
        formKontrolaShown = false;
      }

      // The report window is modeless and lives in bf until it is closed or replaced.
      bf = new BrowserForm(tcpk.HtmlReport, false);
      bf.Name = "bf";
      bf.Text = "Výsledek kontroly";
      bf.Icon = this.Icon;
      bf.ShowInTaskbar = true;
      bf.Width = 600;
      bf.Height = 500;
      bf.StartPosition = FormStartPosition.CenterParent;
      // This resets formKontrolaShown when the user closes the report, so later code does not
      // close bf again.
      bf.Closed += new EventHandler(formKontrola_Closed);
      bf.Show();
      formKontrolaShown = true;

      Cursor = Cursors.Default;
    }

    void formKontrola_Closed(object sender, EventArgs e)
    {
      formKontrolaShown = false;
    }

    void btnStorno_Click(System.Object sender, System.EventArgs e)
    {
      this.Close();
    }

    void btnZavrit_Click(System.Object sender, System.EventArgs e)
    {
      this.Close();
    }

    // zavírání dialogového okna (pokud je upravovaný tranzit z FormMain, FormZaznamy či
    // FormVyvoz, pokud jde o aplikaci ukončovanou z menu FormMain, zapříčiní toto událost zavření i hlavnímu formuláři)
    void TcpVydaneForm_Closing(object sender, CancelEventArgs e)
    {
      // pokud je zavírání iniciováno pomocí ukončení programu
      // a ne kliknutím na tlačítko Zavřít, přeskočit validaci
      if (zavíráníHlavníhoFormuláře)
        return;
      // Moving focus to Zavřít fires Validating on the current field. If that cancels, focus stays
      // there, Focused is false and closing is refused.
      btnZavrit.Focus();
      // pokud pole není validní, je třeba opravit chybu a doklad zavřít kliknutím na tlačítko Zavřít
      if (!btnZavrit.Focused)
      {
        e.Cancel = true;
        return;
      }

      UpdateTcp();
      // The contents are compared as text with the snapshot obsahDokladu. Only a difference asks
      // about saving.
      if (obsahDokladu != tcpv.ToString())
      {
        DialogResult dlgRes = XtraMessageBox.Show("Přejete si uložit provedené změny?", "Upozornění",
                                                  MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);
        if (dlgRes == DialogResult.Yes)
        {
          Uložit();
          if (formKontrolaShown) bf.Close();
          // Detaching means closing the main form no longer runs FormMain_Closing for this dialog.
          // Removal with a new delegate works because delegates compare by target and method.
          FormMain.Closing -= new CancelEventHandler(FormMain_Closing);
        }
        else if (dlgRes == DialogResult.No)
        {
          if (formKontrolaShown) bf.Close();
          FormMain.Closing -= new CancelEventHandler(FormMain_Closing);
        }
        else if (dlgRes == DialogResult.Cancel)
        {
          // Cancel keeps the dialog open with its edits.
          e.Cancel = true;
        }
      }
      else
      {
        if (formKontrolaShown) bf.Close();
        e.Cancel = false;
        FormMain.Closing -= new CancelEventHandler(FormMain_Closing);
      }
    }

    // Zavírání, když je otevřené dialogové okno (s tímto handlerem je aplikace závislá na strukturách formulářů FormMain, FormZaznamy a popřípadě na FormVyvoz)
    public void FormMain_Closing(object sender, CancelEventArgs e)
    {
      // Same focus test as in TcpVydaneForm_Closing. Here a failed test also warns the user and
      // blocks the whole application from closing.
      btnZavrit.Focus();

      if (!btnZavrit.Focused)
      {
        XtraMessageBox.Show("Aplikaci nelze zavřít, protože jeden z upravovaných tranzitů je ve stavu, kdy nelze uložit (aktuálně vyplňované pole je chybně vyplněno). " +
                            "Chcete-li aplikaci zavřít, opravte tuto položku a zavřete doklad.", "Nelze ukončit program", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        e.Cancel = true;
        return;
      }

      UpdateTcp();
      if (obsahDokladu != tcpv.ToString())
      {
        DialogResult dlgRes = XtraMessageBox.Show("Přejete si uložit provedené změny?", "Upozornění",
                                                  MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);
        if (dlgRes == DialogResult.Yes)
        {
          Uložit();
          FormMain.Closing -= new CancelEventHandler(FormMain_Closing);
          // The flag is set before Close so that TcpVydaneForm_Closing returns at once and does
          // not validate or ask a second time.
          zavíráníHlavníhoFormuláře = true;
          this.Close();
        }
        else if (dlgRes == DialogResult.No)
        {
          FormMain.Closing -= new CancelEventHandler(FormMain_Closing);
          zavíráníHlavníhoFormuláře = true;
          this.Close();
        }
        else if (dlgRes == DialogResult.Cancel)
        {
          // Cancel here stops the main form from closing, and the dialog stays open.
          e.Cancel = true;
        }
      }
      else
      {
        FormMain.Closing -= new CancelEventHandler(FormMain_Closing);
        // Nothing changed, so the dialog closes without a question, again marked as part of the
        // main form's shutdown.
        zavíráníHlavníhoFormuláře = true;
        this.Close();
      }
    }
  }
}
