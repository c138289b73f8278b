/*
 * Part of FormDovozCPOld: keyboard shortcuts that switch tab pages, filling address blocks from
 * the AdresarForm dialog, enabling or clearing dependent fields, Validating handlers for integer,
 * decimal and date text boxes, and the save path. The Validating handlers report bad input through
 * errProvider and cancel the event so focus stays in the field. Saving runs through Uložit, which
 * sets dovoz.Stav, numbers attachments with DoplnFILENUMBER and sends the serialized document
 * through Páťa to insert or update it. It then uploads attachment files with UlozPrilohy, clears
 * their paths with OdstranFilePath and sends the document once more. Attachment names are built
 * from dovoz.Id, so the upload comes after the insert that assigns it.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors;
using ZallaDor.Common;
using ZallaDor.Ncts.Klient;
using ZallaDor.CommonForms;
using ZallaDor.Ncts.Common;
using ZallaDor.Ncts.Klient.Dovoz_CP;
using GC = ZallaDor.Ncts.Klient.Dovoz_CP.GC;
using ZallaDor.Common.Print;

namespace ZallaDor.Ncts.Klient.FrmDovozCP
{
    #region

    public partial class FormDovozCPOld : PostLineBaseForm

    {

        /// <summary>
        /// Ctrl+1, Ctrl+3 and Ctrl+4 jump to tab pages 0, 2 and 3 and put the cursor in that page's
        /// first editor; other keys pass through unhandled.
        /// </summary>
        private void FormDovozCP_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.D1)
            {
                // Focusing the tab control first makes the current editor lose focus, which runs
                // its Validating handler; if that handler cancels, focus stays put, Focused is
                // false and the tab is not switched.
                tabControl.Focus();
                if (tabControl.Focused)
                {
                    tabControl.SelectedTabPage = tabControl.TabPages[0];
                    txtNazev.Focus();

                }
                // The key is marked handled even when validation blocked the switch, so the
                // shortcut never reaches the focused editor.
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

      

        /// <summary>
        /// Shared KeyDown handler for the address name boxes: Ctrl+Enter opens the address picker
        /// for the block that matches the sender's Name; a name not listed here does nothing.
        /// </summary>
        private void txtAdresa_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.Return)
            {
                switch (((Control)sender).Name)
                {
                    case "txtTCR01": VyberZAdresáře("TCR"); break;
                    case "txtTOP01": VyberZAdresáře("TOP"); break;
                    case "txtTMAN01": VyberZAdresáře("TMAN"); break;
                    case "txtTCE01": VyberZAdresáře("TCE"); break;
                    case "txtTDKL01": VyberZAdresáře("TDKL"); break;
                    case "txtDV1TCR01": VyberZAdresáře("DV1TCR"); break;
                }
            }
        }

       

        /// <summary>
        /// Clicking the button on an address name box opens the same picker as Ctrl+Enter, each
        /// handler passing its own block code.
        /// </summary>
        private void txtTDKL01_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            VyberZAdresáře("TDKL");
        }

        private void txtTCE01_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            VyberZAdresáře("TCE");
        }

        private void txtTCR01_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            VyberZAdresáře("TCR");
        }

        private void txtDV1TCR01_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            VyberZAdresáře("DV1TCR");
        }

        private void txtTOP01_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            VyberZAdresáře("TOP");
        }

        private void txtTMAN01_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            VyberZAdresáře("TMAN");
        }

     

          
        /// <summary>
        /// Shows AdresarForm modally and copies the chosen address into the text boxes of the block
        /// named by Element; the dialog is disposed on every exit path.
        /// </summary>
        private void VyberZAdresáře(string Element)
        {
            Frm.AdresarForm frm = new Ncts.Klient.Frm.AdresarForm(Páťa, cis, uživatelskéČíselníky, true);
            frm.Icon = this.Icon;
            DialogResult result = frm.ShowDialog();
            // Taken back before the result is checked, so changes made in the dialog are kept even
            // when the user cancels.
            uživatelskéČíselníky = frm.UživatelskéČíselníky;
            if (result == DialogResult.Cancel)
            {
                frm.Dispose();
                return;
            }

            Klient.Adresa adr = frm.VybranáAdresa;
            // An OK result with no address selected is treated like Cancel and leaves the fields
            // untouched.
            if (adr == null)
            {
                frm.Dispose();
                return;
            }
            switch (Element)
            {
                case "TDKL":
                    {
                        // The DIC is cut to its first 12 characters on the returned address object
                        // before it reaches txtTDKL09; a 14-character value keeps only its first
                        // 12.
                        if (adr.DIC != null && adr.DIC.Length > 12) adr.DIC = adr.DIC.Substring(0, 12);
                        // Null street, postcode, city, country and TIN become empty strings, while
                        // NázevJméno is assigned as is.
                        txtTDKL01.Text = adr.NázevJméno;
                        txtTDKL02.Text = adr.Ulice != null ? adr.Ulice : "";
                        txtTDKL03.Text = adr.PSČ != null ? adr.PSČ : "";
                        txtTDKL04.Text = adr.Město != null ? adr.Město : "";
                        cmbTDKL05.SelectedValue = adr.Stát != null ? adr.Stát : "";
                        txtTDKL07.Text = adr.TIN != null ? adr.TIN : "";
                        txtTDKL09.Text = adr.DIC != null ? adr.DIC : "";
                        // After this block is filled, focus moves on to txtREP01; TCR moves on to
                        // txtTCE01 and TCE to txtTDKL01, while TOP, TMAN and DV1TCR leave focus
                        // where it is.
                        txtREP01.Focus();
                        break;
                    }
                case "TCR":
                    {
                        txtTCR01.Text = adr.NázevJméno;
                        txtTCR02.Text = adr.Ulice != null ? adr.Ulice : "";
                        txtTCR03.Text = adr.PSČ != null ? adr.PSČ : "";
                        txtTCR04.Text = adr.Město != null ? adr.Město : "";
                        cmbTCR05.SelectedValue = adr.Stát != null ? adr.Stát : "";
                        txtTCR07.Text = adr.TIN != null ? adr.TIN : "";
                        txtTCE01.Focus();
                        break;
                    }
                case "TCE":
                    {
                        txtTCE01.Text = adr.NázevJméno;
                        txtTCE02.Text = adr.Ulice != null ? adr.Ulice : "";
                        txtTCE03.Text = adr.PSČ != null ? adr.PSČ : "";
                        txtTCE04.Text = adr.Město != null ? adr.Město : "";
                        cmbTCE05.SelectedValue = adr.Stát != null ? adr.Stát : "";
                        txtTCE07.Text = adr.TIN != null ? adr.TIN : "";
                       
                        // txtTCE08 is only filled while it is enabled, so a disabled box keeps its
                        // current text.
                        if (txtTCE08.Enabled)
                            txtTCE08.Text = adr.DIC != null ? adr.DIC : "";
                        txtTDKL01.Focus();
                        break;
                    }
                case "TOP":
                    {
                        txtTOP01.Text = adr.NázevJméno;
                        txtTOP02.Text = adr.Ulice != null ? adr.Ulice : "";
                        txtTOP03.Text = adr.PSČ != null ? adr.PSČ : "";
                        txtTOP04.Text = adr.Město != null ? adr.Město : "";
                        cmbTOP05.SelectedValue = adr.Stát != null ? adr.Stát : "";
                        txtTOP07.Text = adr.TIN != null ? adr.TIN : "";
                        break;
                    }
                case "TMAN":
                    {
                        txtTMAN01.Text = adr.NázevJméno;
                        txtTMAN02.Text = adr.Ulice != null ? adr.Ulice : "";
                        txtTMAN03.Text = adr.PSČ != null ? adr.PSČ : "";
                        txtTMAN04.Text = adr.Město != null ? adr.Město : "";
                        cmbTMAN05.SelectedValue = adr.Stát != null ? adr.Stát : "";
                        txtTMAN07.Text = adr.TIN != null ? adr.TIN : "";
                        break;
                    }
                case "DV1TCR":
                    {
                        txtDV1TCR01.Text = adr.NázevJméno;
                        txtDV1TCR02.Text = adr.Ulice != null ? adr.Ulice : "";
                        txtDV1TCR03.Text = adr.PSČ != null ? adr.PSČ : "";
                        txtDV1TCR04.Text = adr.Město != null ? adr.Město : "";
                        cmbDV1TCR05.SelectedValue = adr.Stát != null ? adr.Stát : "";
                        txtDV1TCR07.Text = adr.TIN != null ? adr.TIN : "";
                        break;
                    }
            }
            frm.Dispose();
        }

        /// <summary>
        /// Ctrl+Enter in txtG04 looks up the code typed in txtGZB01 in the "polsa" table and copies
        /// the first match's POPIS; nothing happens while txtGZB01 is empty.
        /// </summary>
        private void txtG04_KeyUp(object sender, KeyEventArgs ea)
        {
            if (txtGZB01.Text == string.Empty) return;
            if (ea.Control && ea.KeyCode == Keys.Return)
            {
                // Single quotes are doubled because the code is placed inside a quoted literal of
                // a DataTable.Select filter; an input of O'K becomes POLSA = 'O''K'.
                DataRow[] filteredRows = cis.Tables["polsa"].Select("POLSA = '" + txtGZB01.Text.Replace("'", "''") + "'");
                // With no matching row txtG04 keeps its text, but the key is still marked handled.
                if (filteredRows.Length != 0)
                {
                    txtG04.Text = filteredRows[0]["POPIS"].ToString();
                }
                ea.Handled = true;
            }            
        }

        /// <summary>
        /// cmbG17N is usable only while cmbG16N holds "WZE"; any other value, including none,
        /// disables it and clears its selection.
        /// </summary>
        private void cmbG16N_ValueChanged(object sender, EventArgs ea)
        {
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

        /// <summary>
        /// When the user leaves cmbH16N with "1" selected, the REP..N fields are disabled and
        /// emptied; any other value re-enables them without restoring what was cleared.
        /// </summary>
        private void cmbH16N_Leave(object sender, EventArgs ea)
        {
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

        private void txtCeleCislo10_Validating(object sender, System.ComponentModel.CancelEventArgs ea)
        {
            // The {0} in the message becomes the digit limit, so this field reports "max 10 míst".
            CeleCisloValidating("Toto pole může obsahovat pouze celá čísla (max {0} míst).", 10, sender, ea);
        }

        private void txtCeleCislo1_Validating(object sender, System.ComponentModel.CancelEventArgs ea)
        {
            CeleCisloValidating("Toto pole může obsahovat pouze celá čísla (max {0} místo).", 1, sender, ea);
        }

        private void txtTRAN04_Validating(object sender, System.ComponentModel.CancelEventArgs ea)
        {
            CeleCisloValidating("Toto pole může obsahovat pouze celá čísla (max {0} místo).", 1, sender, ea);
        }

        private void txtTRAN05_Validating(object sender, System.ComponentModel.CancelEventArgs ea)
        {
            CeleCisloValidating("Toto pole může obsahovat pouze celá čísla (max {0} místo).", 1, sender, ea);
        }

        /// <summary>
        /// Shared integer check: empty text passes; otherwise the text is converted to CeleCislo
        /// and must pass ZkontrolujVelikost(PocetCifer).
        /// </summary>
        private void CeleCisloValidating(string text, int PocetCifer, object sender, System.ComponentModel.CancelEventArgs ea)
        {
            string message;
            try
            {
                if (((TextEdit)sender).Text.Length > 0)
                {
                    CeleCislo Čislo = ((TextEdit)sender).Text;
                    // A failed size check is turned into an exception so that it and a failed
                    // conversion both end in the same catch branch.
                    if (!Čislo.ZkontrolujVelikost(PocetCifer))
                    {
                        throw new Exception();
                    }
                }
                // Clearing the error on success removes a message left over from an earlier failed
                // attempt.
                errProvider.SetError((TextEdit)sender, "");

            }
            catch
            {
                message = string.Format(text, PocetCifer);
                // Cancelling keeps focus in the field, and selecting all its text lets the user
                // retype the value straight away.
                ea.Cancel = true;
                ((TextEdit)sender).Select(0, ((TextEdit)sender).Text.Length);
                errProvider.SetError((TextEdit)sender, message);
            }

        }

        /// <summary>
        /// Decimal check with limits (11, 3) passed to ZkontrolujVelikost; empty text passes, and a
        /// bad conversion or failed size check sets the error and keeps focus.
        /// </summary>
        private void txtDesetinneCislo11_3_Validating(object sender, System.ComponentModel.CancelEventArgs ea)
        {
            try
            {
                if (((TextEdit)sender).Text.Length > 0)
                {
                    DesetinneCislo Čislo = ((TextEdit)sender).Text;
                    if (!Čislo.ZkontrolujVelikost(11, 3))
                    {
                        throw new Exception();
                    }
                }
                errProvider.SetError((TextEdit)sender, "");

            }
            catch
            {
                ea.Cancel = true;
                ((TextEdit)sender).Select(0, ((TextEdit)sender).Text.Length);
                errProvider.SetError((TextEdit)sender, "Toto pole může obsahovat pouze celá nebo desetinná čísla (max 10 míst celého čísla a 3 desetinné části).");
            }

        }

        /// <summary>
        /// Weight check: same (11, 3) limits as the decimal check, then values above 1 that have a
        /// fractional part are rounded to a whole number in the box.
        /// </summary>
        private void txtHmotnost_Validating(object sender, System.ComponentModel.CancelEventArgs ea)
        {
            try
            {
                // Starting at 0 makes empty text skip the rounding, since 0 is not above 1.
                DesetinneCislo Čislo = 0;
                if (((TextEdit)sender).Text.Length > 0)
                {
                    Čislo = ((TextEdit)sender).Text;
                    if (!Čislo.ZkontrolujVelikost(11, 3))
                    {
                        throw new Exception();
                    }
                }
                errProvider.SetError((TextEdit)sender, "");
                // Values of 1 or less keep their fraction (0.4 stays 0.4); larger ones are
                // rounded, e.g. 2.7 becomes 3.
                if (Čislo > 1)
                {
                    // Comparing with Math.Ceiling detects a fractional part; whole numbers such as
                    // 5 are left exactly as typed.
                    if (Čislo != Math.Ceiling(Čislo))
                    {
                        ((TextEdit)sender).Text = Math.Round(Čislo).ToString();
                    }
                }
            }
            catch
            {
                ea.Cancel = true;
                ((TextEdit)sender).Select(0, ((TextEdit)sender).Text.Length);
                errProvider.SetError((TextEdit)sender, "Toto pole může obsahovat pouze celá nebo desetinná čísla (max 10 míst celého čísla a 3 desetinné části).");
            }
        }

        /// <summary>
        /// Same pattern as the other decimal checks, with limits (11, 5).
        /// </summary>
        private void txtDesetinneCislo11_5_Validating(object sender, System.ComponentModel.CancelEventArgs ea)
        {
            try
            {
                if (((TextEdit)sender).Text.Length > 0)
                {
                    DesetinneCislo Čislo = ((TextEdit)sender).Text;
                    if (!Čislo.ZkontrolujVelikost(11, 5))
                    {
                        throw new Exception();
                    }
                }
                errProvider.SetError((TextEdit)sender, "");

            }
            catch
            {
                ea.Cancel = true;
                ((TextEdit)sender).Select(0, ((TextEdit)sender).Text.Length);
                errProvider.SetError((TextEdit)sender, "Toto pole může obsahovat pouze celá nebo desetinná čísla (max 10 míst celého čísla a 5 desetinné části).");
            }

        }

        /// <summary>
        /// Same pattern as the other decimal checks, with limits (15, 5).
        /// </summary>
        private void txtDesetinneCislo15_5_Validating(object sender, System.ComponentModel.CancelEventArgs ea)
        {
            try
            {
                if (((TextEdit)sender).Text.Length > 0)
                {
                    DesetinneCislo Čislo = ((TextEdit)sender).Text;
                    if (!Čislo.ZkontrolujVelikost(15, 5))
                    {
                        throw new Exception();
                    }
                }
                errProvider.SetError((TextEdit)sender, "");

            }
            catch
            {
                ea.Cancel = true;
                ((TextEdit)sender).Select(0, ((TextEdit)sender).Text.Length);
                errProvider.SetError((TextEdit)sender, "Toto pole může obsahovat pouze celá nebo desetinná čísla (max 15 míst celého čísla a 5 desetinné části).");
            }
        }

        /// <summary>
        /// Same pattern as the other decimal checks, with limits (15, 2).
        /// </summary>
        private void txtDesetinneCislo15_2_Validating(object sender, System.ComponentModel.CancelEventArgs ea)
        {
            try
            {
                if (((TextEdit)sender).Text.Length > 0)
                {
                    DesetinneCislo Čislo = ((TextEdit)sender).Text;
                    if (!Čislo.ZkontrolujVelikost(15, 2))
                    {
                        throw new Exception();
                    }
                }
                errProvider.SetError((TextEdit)sender, "");

            }
            catch
            {
                ea.Cancel = true;
                ((TextEdit)sender).Select(0, ((TextEdit)sender).Text.Length);
                errProvider.SetError((TextEdit)sender, "Toto pole může obsahovat pouze celá nebo desetinná čísla (max 15 míst celého čísla a 2 desetinné části).");
            }

        }

        private void txtCeleCislo11_Validating(object sender, System.ComponentModel.CancelEventArgs ea)
        {
            CeleCisloValidating("Toto pole může obsahovat pouze celá čísla (max {0} míst).", 11, sender, ea);
        }

        /// <summary>
        /// Accepts a parsable date, or a whole number taken as a day offset from today, and
        /// rewrites the offset as a date in "d. M. yyyy" form; anything else sets the error and
        /// cancels.
        /// </summary>
        private void txtDatum_Validating(object sender, System.ComponentModel.CancelEventArgs ea)
        {
            string Datum = ((TextEdit)sender).Text;
            if (Datum.Length > 0)
            {
                // Text that already converts to Datum is kept unchanged; only non-dates go on to
                // the number parse.
                if (!ValidDatum(Datum))
                {
                    try
                    {
                        // Offsets may be negative: "5" becomes the date five days from today and
                        // "-1" yesterday's date.
                        int PocetDni = int.Parse(Datum);
                        ((TextEdit)sender).Text = DateTime.Today.AddDays(PocetDni).ToString("d. M. yyyy");
                    }
                    catch
                    {
                        errProvider.SetError((TextEdit)sender, "Toto pole musí obsahovat platné datum (použijte běžný formát, tedy např. 28. 2. 2000).");
                        ea.Cancel = true;
                        return;
                    }
                }
            }
            // Reached for empty text, a valid date or a converted offset; the error is cleared and
            // validation succeeds.
            errProvider.SetError((TextEdit)sender, "");
            ea.Cancel = false;
        }

        /// <summary>
        /// Converts the text to Datum and treats any exception from that conversion as an invalid
        /// date.
        /// </summary>
        private bool ValidDatum(string txtDatum)
        {
            try
            {
                Datum dt = txtDatum;
                return true;
            }
            catch
            {
                return false;
            }
        }


        #endregion
       
        /// <summary>
        /// Sets the file path of every GPDH under each GPD of every G to null, so attachments
        /// already uploaded are not sent again on the next save.
        /// </summary>
        private void OdstranFilePath(ref DovozCP dovozCP)
        {
            foreach (G z in dovozCP.G)
            {
                foreach (GPD d in z.GPD)
                {
                    foreach (GPDH p in d.GPDH)
                    {
                        p.GPDH_FILEPATH = null;
                    }
                }
            }
        }

        /// <summary>
        /// Gives each GPDH without a FILENUMBER a new number above the highest one already set,
        /// working in two passes over the same G/GPD/GPDH nesting.
        /// </summary>
        private void DoplnFILENUMBER(ref DovozCP dovozCP)
        {
            // The first pass finds the current maximum; with no number set it stays 0 and
            // numbering starts at 1.
            CeleCislo MaxFILENUMBER = 0;
            foreach (G z in dovozCP.G)
            {
                foreach (GPD d in z.GPD)
                {
                    foreach (GPDH p in d.GPDH)
                    {
                        if (p.GPDH_FILENUMBER.IsSet)
                        {
                            if ((int)p.GPDH_FILENUMBER > (int)MaxFILENUMBER)
                            {
                                MaxFILENUMBER = p.GPDH_FILENUMBER;
                            }
                        }
                    }
                }
            }
            // The second pass counts up from that maximum in traversal order: with numbers 3 and 7
            // already present, two unnumbered entries get 8 and 9.
            foreach (G z in dovozCP.G)
            {
                foreach (GPD d in z.GPD)
                {
                    foreach (GPDH p in d.GPDH)
                    {
                        if (!p.GPDH_FILENUMBER.IsSet)
                        {
                            MaxFILENUMBER++;
                            p.GPDH_FILENUMBER = MaxFILENUMBER;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Uploads every attachment that has a file path through Páťa.UlozPrilohy and returns
        /// whether all of them were sent; entries without a path are skipped.
        /// </summary>
        private bool UlozPrilohy(ref DovozCP dovozCP)
        {
            bool VšechnyPřílohyUloženy = true;
            try
            {
                foreach (G z in dovozCP.G)
                {
                    foreach (GPD d in z.GPD)
                    {
                        foreach (GPDH p in d.GPDH)
                        {
                            if (p.GPDH_FILEPATH != null && p.GPDH_FILEPATH.Length > 0)
                            {
                                // A path whose file no longer exists marks the result false, but
                                // the loop still goes on with the remaining attachments.
                                if (File.Exists(p.GPDH_FILEPATH))
                                {
                                    string Přípona = Path.GetExtension(p.GPDH_FILEPATH);
                                    // A missing or bare "." extension is only logged, and a
                                    // failure while logging is swallowed; the file is still
                                    // uploaded.
                                    if (string.IsNullOrEmpty(Přípona) || Přípona.Length < 2)
                                    {
                                        try
                                        {
                                            Log.Write(string.Format("Dovoz ID {0} obshahuje přílohu bez přípony: \"{1}\" (načteno ze souboru: \"{2}\")", dovozCP.Id, p.GPDH_FILENUMBER, p.GPDH_FILEPATH));
                                        }
                                        catch
                                        {
                                        }
                                    }
                                    // The whole file is read into memory and sent as a Base64
                                    // string.
                                    string sPříloha = Convert.ToBase64String(File.ReadAllBytes(p.GPDH_FILEPATH));
                                    // Both IDs are left-padded with zeros to exactly 12
                                    // characters; with Id 345 this gives "000000000345", and a
                                    // longer value keeps only its last 12 characters.
                                    string IDDovoz = ("000000000000" + dovozCP.Id.ToString().Trim());
                                    IDDovoz = IDDovoz.Substring(IDDovoz.Length - 12, 12);
                                    string IDPříloha = ("000000000000" + p.GPDH_FILENUMBER.ToString().Trim());
                                    IDPříloha = IDPříloha.Substring(IDPříloha.Length - 12, 12);
                                    // The attachment name keeps the file's own extension, so
                                    // FILENUMBER 2 for "a.pdf" becomes "000000000002.pdf".
                                    IDPříloha += Path.GetExtension(p.GPDH_FILEPATH);
                                    Páťa.UlozPrilohy(IDDovoz, IDPříloha, sPříloha, TypDokladu.DovozCP);
                                    // Requests a full collection after each file so the byte array
                                    // and Base64 string, no longer referenced, can be reclaimed
                                    // before the next file is read.
                                    System.GC.Collect();
                                }
                                else
                                {
                                    VšechnyPřílohyUloženy = false;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception stops the loop, so attachments after the failing one are not
                // uploaded; the user is told and false is returned.
                DevExpress.XtraEditors.XtraMessageBox.Show("Nepodařilo se uložit přílohy k danému dokladu: " + System.Environment.NewLine + ex.Message, "Upozornění", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            if (!VšechnyPřílohyUloženy)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Nepodařilo se uložit všechny přílohy k danému dokladu." + System.Environment.NewLine + "Zkuste to prosím znovu a v případě neúspěchu kontaktujte svého správce.", "Upozornění", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }

        return VšechnyPřílohyUloženy;
        }

        /// <summary>
        /// Saves the form into dovoz on the server and then uploads its attachments; returns false
        /// when saving is refused or attachments fail, though in that case the document itself has
        /// already been saved.
        /// </summary>
        private Boolean Uložit()
        {
            try
            {
                // With dovoz.Status null and the form's status "D" the document is refused before
                // the cursor changes or anything is sent.
                if (dovoz.Status == null && status == "D")
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Tento dovozCP nelze v nelicencovaném klientu upravit, protože byl vystaven v licencovaném klientu !", "Upozornění", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }

                this.Cursor = Cursors.WaitCursor;
                // Unknown state becomes Pořizováno, with PredchoziStav also set to Pořizováno;
                // states not listed in these branches are saved unchanged.
                if (dovoz.Stav == DovozCPStav.Pořizováno || dovoz.Stav == DovozCPStav.NeznámýStav)
                {
                    if (dovoz.Stav == DovozCPStav.NeznámýStav) dovoz.PredchoziStav = DovozCPStav.Pořizováno;
                    dovoz.Stav = DovozCPStav.Pořizováno;
                }
                else if (dovoz.Stav == DovozCPStav.Odbaven || dovoz.Stav == DovozCPStav.Propuštěn || dovoz.Stav == DovozCPStav.VRežimu || dovoz.Stav == DovozCPStav.VolánNaKontrolu || dovoz.Stav == DovozCPStav.ZrušenSerióznímIf)
                    dovoz.Stav = DovozCPStav.VRežimu; //a to navzdory tomu, že žádný VPS dokument nepoužívá. Je to proto, aby to šlo snadněji dostat mezi RežimSložen.
                else if (dovoz.Stav == DovozCPStav.Zrušen || dovoz.Stav == DovozCPStav.ZrušenKlientem)
                    dovoz.Stav = DovozCPStav.ZrušenKlientem;

                // Form values are copied into dovoz first so the serialized XML below carries what
                // the user entered.
                this.UpdateDovoz();
                dovoz.VlastnikId = this.Uživatel.Id;
                dovoz.VlastnikPracoviste = this.Uživatel.Pracoviště;
                // Numbering has to happen before ToString, because both the saved XML and the
                // attachment names in UlozPrilohy use FILENUMBER.
                DoplnFILENUMBER(ref dovoz);
                obsahDokladu = dovoz.ToString();
                // The serialized document is also written to this fixed local path on every save.
                DokladyHelper.WriteStringToFile(obsahDokladu, "c:\\temp\\dovoz.xml");
                // A set Id means the document already exists on the server and is updated;
                // otherwise it is inserted or, for a template, parsed back.
                if (dovoz.Id.IsSet)
                {

                    try
                    {
                        UpravaVysledek uprava = Páťa.UpravDovozCP(obsahDokladu);
                        dovoz.NaposledyUpraveno = uprava.NaposledyUpraveno;
                    }
                    catch (ApplicationException)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Tento dovozCP již nelze upravit, protože není ve stavu 'Pořizováno'.", "Upozornění", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return false;
                    }
                }
                else
                {
                    if (šablona) // Pokud je dokladCP šablona, klient vrací serveru její id.
                    {
                        dovoz = DovozCP.Parse(cis, obsahDokladu);
                    }
                    else // V opačném případě jej poctivě uloží a vrací mu nově přidělené id.
                    {
                        UpravaVysledek uprav = Páťa.VlozDovozCP(obsahDokladu);
                        // The Id returned by the insert is stored before the attachment upload,
                        // which builds the attachment names from it.
                        dovoz.Id = uprav.Id;
                        dovoz.Vytvoreno = uprav.NaposledyUpraveno;
                        dovoz.NaposledyUpraveno = uprav.NaposledyUpraveno;
                    }
                }
                OnDocumentSavedOrClosed((int)dovoz.Id);
               
                // On success the paths are cleared and the document is sent again, so the stored
                // version no longer holds local file paths and the next save skips these files.
                if (UlozPrilohy(ref dovoz))
                {
                    OdstranFilePath(ref dovoz);
                    UpdateGridPredlozeneDoklady(); // Potřeba vidět ikonky příloh. Je to tady, protože při zavření dialogu nejde vyhazovat výjimky a nastala by chyba v klientovi. No a specifická aktualizace gridu s ikonkami povede na FormZaznamy.OnObecnaZmenaNaFormulari --> volba specifické aktualizační procedury.
                    UpravaVysledek upravaPriloh = Páťa.UpravDovozCP(dovoz.ToString());
                    dovoz.NaposledyUpraveno = upravaPriloh.NaposledyUpraveno;
                    // The attachment count is updated on the server only after the second update
                    // succeeds.
                    Páťa.NastavPocetPriloh((int)dovoz.Id, TypDokladu.DovozCP);
                }
                else
                {
                    return false;
                }
                // obsahDokladu is refreshed so it matches the document as last sent, without file
                // paths.
                obsahDokladu = dovoz.ToString();
            }
            finally
            {
                // Runs on every exit, including the early returns and uncaught exceptions, so the
                // wait cursor never stays on.
                this.Cursor = Cursors.Default;
            }
            return true;
        }

        /// <summary>
        /// The result of Uložit is not used here; failures have already been reported to the user
        /// by message boxes inside it.
        /// </summary>
        private void btnUlozit_Click(object sender, EventArgs e)
        {
            Uložit();
        }
    }
}
