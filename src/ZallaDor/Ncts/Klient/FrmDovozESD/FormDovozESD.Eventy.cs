/*
 * Wires the import form's controls to their handlers and holds those handlers: field validation,
 * keyboard shortcuts, lookup dialogs and keeping the goods item grid in step with the item editor.
 * BindEvents must run once after the controls exist. The handlers then read or write the form's
 * shared state: the code list data in cis, the user code lists in uživatelskéČíselníky (which the
 * subject and address dialogs hand back), and the grid row chosen by IndexPoložkyZboží. The
 * Validating handlers follow one pattern: accept empty text, reject bad text by throwing, and in
 * the catch cancel the focus change, select the text and show a message through errProvider.
 * Address pickers, opened by button or Ctrl+Enter, all funnel into VyberZAdresáře, which copies a
 * chosen address into one of six field groups.
 */
using System;
using System.Linq;
using ZallaDor.CommonForms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using ZallaDor.Common;
using DevExpress.Utils;
using System.Data;
using ZallaDor.Ncts.Klient.Frm;
using System.Diagnostics;
using SourceGrid;
using ZallaDor.Common.Dokumenty;
using ZallaDor.DataTypes;
using ZallaDor.Ncts.Klient.Frm;
using DevExpress.XtraEditors.Repository;
using ZallaDor.Abstraktní;
using System.Windows.Forms;
using ZallaDor.Ncts.Klient.Frm.Dohledat;

namespace ZallaDor.Ncts.Klient.FrmDovozESD
{
    public partial class FormDovozESD: PostLineBaseForm
    {
        /// <summary>
        /// Subscribes handlers with +=, so a second call would make each handler run twice per
        /// event. For example, each address dialog would open twice. Call it once per form
        /// instance, after the designer controls exist.
        /// </summary>
        private void BindEvents()
        {
            txtIdSubjektu.Activate += new EventHandler(txtIdSubjektu_Activate);
            btnUlozit.Click += new EventHandler(btnUlozit_Click);
            btnKontrola.Click += new EventHandler(btnKontrola_Click);
            btnStorno.Click += new EventHandler(btnStorno_Click);
            btnZavrit.Click += new EventHandler(btnZavrit_Click);
            // Closing gets a cancelable handler, so TcpVydaneForm_Closing can stop the form from
            // closing.
            Closing += new System.ComponentModel.CancelEventHandler(TcpVydaneForm_Closing);
            // Each list section wired here has add, remove and edit buttons, except the goods
            // items, which have add and remove only.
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

            btnPredlozeneDokladyPridat.Click += new EventHandler(btnPredlozeneDokladyPridat_Click);
            btnPredlozeneDokladyOdebrat.Click += new EventHandler(btnPredlozeneDokladyOdebrat_Click);
            btnPredlozeneDokladyUpravit.Click += new EventHandler(btnPredlozeneDokladyUpravit_Click);

            btnGDOPRHPridat.Click += new EventHandler(btnGDOPRHPridat_Click);
            btnGDOPRHOdebrat.Click += new EventHandler(btnGDOPRHOdebrat_Click);
            btnGDOPRHUpravit.Click += new EventHandler(btnGDOPRHUpravit_Click);

            btnTrasaPridat.Click += new EventHandler(btnTrasaPridat_Click);
            btnTrasaOdebrat.Click += new EventHandler(btnTrasaOdebrat_Click);
            btnTrasaUpravit.Click += new EventHandler(btnTrasaUpravit_Click);

            // The two Zucastneny parties get only an edit handler.
            btnZucastnenyPrijemceUpravit.Click += new EventHandler(btnZucastnenyPrijemceUpravit_Click);
            btnZucastnenyOdesilatelUpravit.Click += new EventHandler(btnZucastnenyOdesilatelUpravit_Click);

            // Keeps the item editor in step with the cell the user moves to in the goods grid.
            gridPolozkyZbozi.CellFocusChange += new CellEventHandler(gridPolozkyZbozi_CellFocusChange);
            
            txtG06.Validating += new System.ComponentModel.CancelEventHandler(txtG06_Validating);
            txtCOFE02.Validating += new System.ComponentModel.CancelEventHandler(txtCOFE02_Validating);

            // Five identifier fields share pr84_Validating, so a change to that rule affects all
            // five at once.
            txtTNOTP07.Validating += new System.ComponentModel.CancelEventHandler(pr84_Validating);
            txtREP07N.Validating += new System.ComponentModel.CancelEventHandler(pr84_Validating);
            txtTCR07.Validating += new System.ComponentModel.CancelEventHandler(pr84_Validating);
            txtTCE07.Validating += new System.ComponentModel.CancelEventHandler(pr84_Validating);
            txtTLODG07.Validating += new System.ComponentModel.CancelEventHandler(pr84_Validating);

            
            cmbH17H.Validating += new System.ComponentModel.CancelEventHandler(cmbH17H_Validating);

            txtG04.KeyUp += new KeyEventHandler(txtG04_KeyUp);
            
            // The six name fields open the address book both from their edit button and, through
            // txtAdresa_KeyDown, with Ctrl+Enter. Each routes to VyberZAdresáře with its own
            // element key.
            txtTNOTP01.ButtonClick+=new ButtonPressedEventHandler(txtTNOTP01_ButtonClick);
            txtTLODG01.ButtonClick+=new ButtonPressedEventHandler(txtTLODG01_ButtonClick);
            txtTCR01.ButtonClick+=new ButtonPressedEventHandler(txtTCR01_ButtonClick);
            txtTCE01.ButtonClick+=new ButtonPressedEventHandler(txtTCE01_ButtonClick);
            txtTCAR01.ButtonClick+=new ButtonPressedEventHandler(txtTCAR01_ButtonClick);
            txtREP01N.ButtonClick+=new ButtonPressedEventHandler(txtREP01_ButtonClick);


            txtTNOTP01.KeyDown += new KeyEventHandler(txtAdresa_KeyDown);
            txtTLODG01.KeyDown += new KeyEventHandler(txtAdresa_KeyDown);
            txtTCR01.KeyDown += new KeyEventHandler(txtAdresa_KeyDown);
            txtTCE01.KeyDown += new KeyEventHandler(txtAdresa_KeyDown);
            txtTCAR01.KeyDown += new KeyEventHandler(txtAdresa_KeyDown);
            txtREP01N.KeyDown += new KeyEventHandler(txtAdresa_KeyDown);

            // Form-level shortcuts used to jump between tab pages.
            this.KeyDown +=new KeyEventHandler(TcpVydaneForm_KeyDown);

            // The goods code field has button, shortcut, grid mirroring and post-validation
            // handlers; the description field txtG04 mirrors into the grid as well.
            txtGZB01.ButtonClick += new ButtonPressedEventHandler(txtGZB01_ButtonClick);

            txtGZB01.KeyDown += new KeyEventHandler(txtGZB01_KeyDown);
            this.txtGZB01.TextChanged += new System.EventHandler(this.txtGZB01_TextChanged);
            this.txtGZB01.Validated += new System.EventHandler(this.txtGZB01_Validated);
            this.txtG04.TextChanged += new System.EventHandler(this.txtG04_TextChanged);

            txtNazev.Leave += new EventHandler(txtNazev_Leave);
        }

        void txtNazev_Leave(object sender, EventArgs ea)
        {
            // Trims first so that NazevDokladu works with the text without leading or trailing
            // spaces.
            txtNazev.Text = txtNazev.Text.Trim();
            NazevDokladu();
        }

        private void txtSI01_Validating(object sender, System.ComponentModel.CancelEventArgs ea)
        {
            try
            {
                // Empty text is accepted. Otherwise the text is converted to CeleCislo and then to
                // int, and a value below 1 throws. Any exception, from that throw or from the
                // conversion, lands in the catch. Example: "0" gives 0 < 1 and is rejected, while
                // "12" passes and clears the error.
                if ((((TextEdit)sender).Text.Length > 0) && ((int)(CeleCislo)((TextEdit)sender).Text < 1))
                {
                    throw new System.Exception();
                }
                else
                {
                    this.errProvider.SetError((TextEdit)sender, "");
                }
            }
            catch
            {
                // Cancelling keeps focus in the field, and selecting the whole text lets the user
                // retype it at once.
                ea.Cancel = true;
                ((TextEdit)sender).Select(0, ((TextEdit)sender).Text.Length);
                this.errProvider.SetError((TextEdit)sender, "Toto pole může obsahovat pouze celé číslo větší než 0 (max 4 místa). Nejsou-li závěry použity, nevyplňujte.");
            }
            
        }

        private void txtGZB01_TextChanged(object sender, System.EventArgs ea)
        {
            // Writes the code into column 1 of the grid row one past IndexPoložkyZboží, so with
            // IndexPoložkyZboží 0 the text lands in row 1. Column 2 of that row holds the
            // description.
            this.gridPolozkyZbozi[IndexPoložkyZboží + 1, 1].Value = txtGZB01.Text;
            this.gridPolozkyZbozi.AutoSizeColumn(1, 10);
            // Runs on every keystroke, so txtGZB01SetMJ is refreshed as the code is typed, not
            // only when the field is left.
            txtGZB01SetMJ();
        }

        private void cmbG21_ValueChanged(object sender, System.EventArgs ea)
        {

        }

        private void cmbG22_ValueChanged(object sender, System.EventArgs ea)
        {

        }

        private void txtG18N_TextChanged(object sender, System.EventArgs ea)
        {

        }

        private void txtG04_TextChanged(object sender, System.EventArgs ea)
        {
            // Mirrors the description into column 2 of the same row that txtGZB01_TextChanged
            // writes to, so both handlers must use the same row offset.
            this.gridPolozkyZbozi[IndexPoložkyZboží + 1, 2].Value = txtG04.Text;
            this.gridPolozkyZbozi.AutoSizeColumn(2, 10);
        }

        private void txtIdSubjektu_Activate(object sender, System.EventArgs ea)
        {
            IdSubjektuSeznamForm subjekty = new IdSubjektuSeznamForm(this.Páťa, cis, uživatelskéČíselníky, true);
            subjekty.Icon = this.Icon;
            DialogResult OK = subjekty.ShowDialog();
            // The user code lists are taken back before the result is checked, so changes made
            // inside the dialog are kept even when it is cancelled.
            uživatelskéČíselníky = subjekty.UživatelskéČíselníky;


            if (OK == DialogResult.OK)
            {
                // Only OK replaces the subject id; any other result leaves the field as it was.
                // The dialog is disposed on both paths.
                txtIdSubjektu.Text = subjekty.VybranéIdSubjektu;
            }
            subjekty.Dispose();
        }

        private void txtGZB01_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Button 0 opens the code picker seeded with the current text; button 1 opens the
            // address held in the TaricURL application setting.
            if (txtGZB01.Properties.Buttons[0] == e.Button) //CIT
            {
                FormMiniCIT miniCit = new FormMiniCIT(this.Páťa, cis, txtGZB01.Text);
                miniCit.Icon = this.Icon;
                if (miniCit.ShowDialog() == DialogResult.OK)
                {
                    // Each value is copied only when the dialog returned one, so a null id or
                    // description leaves that field unchanged. Focus then moves on to txtG06.
                    if (miniCit.VybranéId != null) txtGZB01.Text = miniCit.VybranéId;
                    if (miniCit.VybranýPopis != null) txtG04.Text = miniCit.VybranýPopis;
                    txtG06.Focus();
                }
            }
            else
            {
                if (txtGZB01.Properties.Buttons[1] == e.Button)
                {
                    // Starts the browser process with the configured value as its argument; the
                    // setting is read afresh on each click.
                    System.Diagnostics.Process.Start("iexplore.exe", System.Configuration.ConfigurationSettings.AppSettings["TaricURL"]);
                }
            }
        }


        private void txtGZB01_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+T simulates a press of button 1, running the same branch as clicking it.
            if (e.Control && e.KeyCode == Keys.T)//take taric by button
            {
                txtGZB01_ButtonClick(sender, new ButtonPressedEventArgs(txtGZB01.Properties.Buttons[1]));
                e.Handled = true;
            }
            else
            {
                e.Handled = false;
            }
        }

        private void TcpVydaneForm_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+1, Ctrl+3 and Ctrl+4 jump to tab pages 0, 2 and 3 and focus a field on that
            // page.
            if (e.Control && e.KeyCode == Keys.D1)
            {
                tabControl.Focus();
                // The page is switched only if the tab control really took focus. When the current
                // field's Validating handler sets Cancel, focus stays put and so does the page, so
                // an invalid value cannot be left behind on another tab.
                if (tabControl.Focused)
                {
                    tabControl.SelectedTabPage = tabControl.TabPages[0];
                    txtNazev.Focus();
                }
                // Marked handled even when focus was refused, so the key goes no further.
                e.Handled = true;
            }
            else if (e.Control && e.KeyCode == Keys.D3)
            {
                tabControl.Focus();
                if (tabControl.Focused)
                {
                    tabControl.SelectedTabPage = tabControl.TabPages[2];
                    cmbCOLODG01.Focus();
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
                // Dispatches on the sender's designer name, so renaming one of these controls
                // stops its shortcut without any error. An unmatched name does nothing. The keys
                // match those the button handlers pass.
                switch (((TextEdit)sender).Name)
                {
                    case "txtTNOTP01": VyberZAdresáře("TNOTP"); break;
                    case "txtTCR01": VyberZAdresáře("TCR"); break;
                    case "txtTCE01": VyberZAdresáře("TCE"); break;
                    case "txtTLODG01": VyberZAdresáře("TLODG"); break;
                    case "txtTCAR01": VyberZAdresáře("TCAR"); break;
                    case "txtREP01N": VyberZAdresáře("REP"); break;
                    default: break;
                }
            }
        }

        private void txtTLODG01_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            VyberZAdresáře("TLODG");
        }

        private void txtTNOTP01_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            VyberZAdresáře("TNOTP");
        }

        private void txtTCE01_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            VyberZAdresáře("TCE");
        }

        private void txtTCAR01_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            VyberZAdresáře("TCAR");
        }

        private void txtREP01_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            VyberZAdresáře("REP");
        }

        private void txtTCR01_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            VyberZAdresáře("TCR");
        }

        /// <summary>
        /// Element picks which field group receives the address: TNOTP, TLODG, TCR, TCE, TCAR or
        /// REP.
        /// </summary>
        private void VyberZAdresáře(string Element)
        {
            AdresarForm adresář = new AdresarForm(this.Páťa, cis, uživatelskéČíselníky, true);
            adresář.Icon = this.Icon;
            DialogResult OK = adresář.ShowDialog();
            // As with the subject dialog, the user code lists are copied back before the result is
            // looked at, so they survive a cancel.
            uživatelskéČíselníky = adresář.UživatelskéČíselníky;

            // Each early return disposes the dialog first, just as the normal path does at the
            // end.
            if (OK == DialogResult.Cancel)
            {
                adresář.Dispose();
                return;
            }

            Adresa vybrAdr = adresář.VybranáAdresa;
            // OK with no address chosen is treated like cancel, and no field is touched.
            if (vybrAdr == null)
            {
                adresář.Dispose();
                return; //nevybrano cokoliv
            }

            switch (Element)
            {
                case "TNOTP":
                    // The name is copied as is, while street, postcode, city, country and TIN turn
                    // null into an empty string. For the country, that empty string becomes the
                    // combo's SelectedValue.
                    txtTNOTP01.Text = vybrAdr.NázevJméno;
                    txtTNOTP02.Text = vybrAdr.Ulice != null ? vybrAdr.Ulice : "";
                    txtTNOTP03.Text = vybrAdr.PSČ != null ? vybrAdr.PSČ : "";
                    txtTNOTP04.Text = vybrAdr.Město != null ? vybrAdr.Město : "";
                    cmbTNOTP05.SelectedValue = vybrAdr.Stát != null ? vybrAdr.Stát : "";
                    txtTNOTP07.Text = vybrAdr.TIN != null ? vybrAdr.TIN : "";
                    // Focus returns to the name field of the group just filled; each branch below
                    // does the same for its own group.
                    txtTNOTP01.Focus();
                    break;
                case "TLODG":
                    txtTLODG01.Text = vybrAdr.NázevJméno;
                    txtTLODG02.Text = vybrAdr.Ulice != null ? vybrAdr.Ulice : "";
                    txtTLODG03.Text = vybrAdr.PSČ != null ? vybrAdr.PSČ : "";
                    txtTLODG04.Text = vybrAdr.Město != null ? vybrAdr.Město : "";
                    cmbTLODG05.SelectedValue = vybrAdr.Stát != null ? vybrAdr.Stát : "";
                    txtTLODG07.Text = vybrAdr.TIN != null ? vybrAdr.TIN : "";
                    txtTLODG01.Focus();
                    break;
                case "TCR":
                    txtTCR01.Text = vybrAdr.NázevJméno;
                    txtTCR02.Text = vybrAdr.Ulice != null ? vybrAdr.Ulice : "";
                    txtTCR03.Text = vybrAdr.PSČ != null ? vybrAdr.PSČ : "";
                    txtTCR04.Text = vybrAdr.Město != null ? vybrAdr.Město : "";
                    cmbTCR05.SelectedValue = vybrAdr.Stát != null ? vybrAdr.Stát : "";
                    txtTCR07.Text = vybrAdr.TIN != null ? vybrAdr.TIN : "";
                    txtTCR01.Focus();
                    break;
                case "TCE":
                    txtTCE01.Text = vybrAdr.NázevJméno;
                    txtTCE02.Text = vybrAdr.Ulice != null ? vybrAdr.Ulice : "";
                    txtTCE03.Text = vybrAdr.PSČ != null ? vybrAdr.PSČ : "";
                    txtTCE04.Text = vybrAdr.Město != null ? vybrAdr.Město : "";
                    cmbTCE05.SelectedValue = vybrAdr.Stát != null ? vybrAdr.Stát : "";
                    txtTCE07.Text = vybrAdr.TIN != null ? vybrAdr.TIN : "";
                    txtTCE01.Focus();
                    break;
                case "TCAR":
                    txtTCAR01.Text = vybrAdr.NázevJméno;
                    txtTCAR02.Text = vybrAdr.Ulice != null ? vybrAdr.Ulice : "";
                    txtTCAR03.Text = vybrAdr.PSČ != null ? vybrAdr.PSČ : "";
                    txtTCAR04.Text = vybrAdr.Město != null ? vybrAdr.Město : "";
                    cmbTCAR05.SelectedValue = vybrAdr.Stát != null ? vybrAdr.Stát : "";
                    txtTCAR07.Text = vybrAdr.TIN != null ? vybrAdr.TIN : "";
                    txtTCAR01.Focus();
                    break;
                case "REP":
                    txtREP01N.Text = vybrAdr.NázevJméno;
                    txtREP02N.Text = vybrAdr.Ulice != null ? vybrAdr.Ulice : "";
                    txtREP03N.Text = vybrAdr.PSČ != null ? vybrAdr.PSČ : "";
                    txtREP04N.Text = vybrAdr.Město != null ? vybrAdr.Město : "";
                    cmbREP05N.SelectedValue = vybrAdr.Stát != null ? vybrAdr.Stát : "";
                    txtREP07N.Text = vybrAdr.TIN != null ? vybrAdr.TIN : "";
                    txtREP01N.Focus();
                    break;
                // An unknown key fills nothing, and the dialog is still disposed below.
                default: break;
            }
            adresář.Dispose();
        }

        private void txtG04_KeyUp(object sender, KeyEventArgs ea)
        {
            // Without a code there is nothing to look up, so the key is left unhandled.
            if (txtGZB01.Text == String.Empty) return;
            if (ea.Control && ea.KeyCode == Keys.Return)
            {
                // Builds a DataTable.Select filter. Apostrophes are doubled so the code stays
                // inside the quoted literal: O'1 becomes POLSA = 'O''1'.
                DataRow[] drPolsa = cis.Tables["polsa"].Select("POLSA = '" + txtGZB01.Text.Replace("'", "''") +"'");
                // Takes POPIS from the first matching row; with no match the description is left
                // untouched. Ctrl+Enter is marked handled in either case.
                if (drPolsa.Length != 0) txtG04.Text = drPolsa[0]["POPIS"].ToString();
                ea.Handled = true;
            }
        }

        private void cmbH17H_Validating(object sender, System.ComponentModel.CancelEventArgs ea)
        {
        }

        private void txtG06_Validating(object sender, System.ComponentModel.CancelEventArgs ea)
        {
            try
            {
                // Empty input is valid. Non-empty text is converted to DesetinneCislo and checked
                // with 8 and 3, the whole-digit and decimal limits the message names.
                if (((TextEdit)sender).Text.Length > 0)
                {
                    if (!((DesetinneCislo)((TextEdit)sender).Text).ZkontrolujVelikost(8, 3))
                    {
                        throw new System.Exception();
                    }
                }
                errProvider.SetError((TextEdit)sender, "");
            }
            catch (ApplicationException a)
            {
                // An ApplicationException raised while converting or checking shows its own
                // message. The plain Exception thrown above is not one, so it falls to the general
                // catch and its fixed message.
                ea.Cancel = true;
                ((TextEdit)sender).Select(0, ((TextEdit)sender).Text.Length);
                errProvider.SetError((TextEdit)sender, a.Message);
            }
            catch
            {
                ea.Cancel = true;
                ((TextEdit)sender).Select(0, ((TextEdit)sender).Text.Length);
                errProvider.SetError((TextEdit)sender, "Toto pole může obsahovat pouze celá nebo desetinná čísla (max 8 míst celého čísla a 3 desetinné části).");
            }
            
        }

        private void txtTRAN04_Validating(object sender, System.ComponentModel.CancelEventArgs ea)
        {
            // Both TRAN fields allow a single digit through the shared integer check.
            CeleCisloValidating("Toto pole může obsahovat pouze celá čísla (max {0} místo).", 1, sender, ea);
        }

        private void txtTRAN05_Validating(object sender, System.ComponentModel.CancelEventArgs ea)
        {
            CeleCisloValidating("Toto pole může obsahovat pouze celá čísla (max {0} místo).", 1, sender, ea);
        }

        /// <summary>
        /// Shared integer check: empty text passes, otherwise the text is converted to CeleCislo
        /// and checked against PocetCifer. On any failure, PocetCifer fills the {0} in text, so
        /// txtG2630 with 9 shows "max 9 míst" and the TRAN fields with 1 show "max 1 místo".
        /// </summary>
        private void CeleCisloValidating(string text, int PocetCifer, object sender, System.ComponentModel.CancelEventArgs ea)
        {
            try
            {
                if (((TextEdit)sender).Text.Length > 0)
                {
                    if (!((CeleCislo)((TextEdit)sender).Text).ZkontrolujVelikost(PocetCifer))
                    {
                        throw new System.Exception();
                    }
                }
                this.errProvider.SetError((TextEdit)sender, "");
            }
            catch
            {
                string vystup = String.Format(text, PocetCifer);
                ea.Cancel = true;
                ((TextEdit)sender).Select(0, ((TextEdit)sender).Text.Length);
                this.errProvider.SetError((TextEdit)sender, vystup);
            }
            
        }

        private void txtG08_Validating(object sender, System.ComponentModel.CancelEventArgs ea)
        {
            try
            {
                if (((TextEdit)sender).Text.Length > 0)
                {
                    // Same limits and message as txtG06_Validating, but with no
                    // ApplicationException branch, so every failure shows the fixed message.
                    if (!((DesetinneCislo)((TextEdit)sender).Text).ZkontrolujVelikost(8, 3))
                    {
                        throw new System.Exception();
                    }
                }
                this.errProvider.SetError((TextEdit)sender, "");
            }
            catch
            {
                ea.Cancel = true;
                ((TextEdit)sender).Select(0, ((TextEdit)sender).Text.Length);
                this.errProvider.SetError((TextEdit)sender, "Toto pole může obsahovat pouze celá nebo desetinná čísla (max 8 míst celého čísla a 3 desetinné části).");
            }
        }

        private void txtG27_Validating(object sender, System.ComponentModel.CancelEventArgs ea)
        {
            try
            {
                if (((TextEdit)sender).Text.Length > 0)
                {
                    // Allows more whole digits and fewer decimals than txtG08: 9 and 2, matching
                    // the message.
                    if (!((DesetinneCislo)((TextEdit)sender).Text).ZkontrolujVelikost(9, 2))
                    {
                        throw new System.Exception();
                    }
                }
                this.errProvider.SetError((TextEdit)sender, "");
            }
            catch
            {
                ea.Cancel = true;
                ((TextEdit)sender).Select(0, ((TextEdit)sender).Text.Length);
                this.errProvider.SetError((TextEdit)sender, "Toto pole může obsahovat pouze celá nebo desetinná čísla (max 9 míst celého čísla a 2 desetinné části).");
            }
        }

        private void txtG2630_Validating(object sender, System.ComponentModel.CancelEventArgs ea)
        {
            CeleCisloValidating("Toto pole může obsahovat pouze celá čísla (max {0} míst).", 9, sender, ea);
        }

        private void txtG2324_Validating(object sender, System.ComponentModel.CancelEventArgs ea)
        {
            try
            {
                int length = ((TextEdit)sender).Text.Length;
                if (length > 0)
                {
                    // Exactly two characters are required. "5" is rejected before any conversion,
                    // while "12" goes on to the number check.
                    if (length != 2)
                    {
                        throw new System.Exception();
                    }
                    else
                    {
                        // The result is discarded. The conversion is there only so that
                        // two-character text that is not a number throws and reaches the catch.
                        CeleCislo cis = (CeleCislo)((TextEdit)sender).Text;
                    }
                }
                this.errProvider.SetError((TextEdit)sender, "");
            }
            catch
            {
                ea.Cancel = true;
                ((TextEdit)sender).Select(0, ((TextEdit)sender).Text.Length);
                this.errProvider.SetError((TextEdit)sender, "Toto pole může obsahovat pouze dvoumístné číselné hodnoty.");
            }

        }

        private void txtGZB_Validating(object sender, System.ComponentModel.CancelEventArgs ea)
        {
            try
            {
                int length = ((TextEdit)sender).Text.Length;
                // Only the length is checked: empty text or exactly four characters pass, and any
                // other length fails. The characters themselves are not examined here.
                if ((length > 0) && (length != 4))
                {
                    throw new System.Exception();
                }
                this.errProvider.SetError((TextEdit)sender, "");
            }
            catch
            {
                ea.Cancel = true;
                ((TextEdit)sender).Select(0, ((TextEdit)sender).Text.Length);
                this.errProvider.SetError((TextEdit)sender, "Toto pole může obsahovat pouze čtyřmístné hodnoty.");
            }
        }

        private bool ValidDatum(String txtDatum)
        {
            try
            {
                // Reports whether the text converts to Datum, turning any exception from the
                // conversion into false so that it does not escape to the caller.
                Datum d = (Datum)txtDatum;
                return true;
            }
            catch
            {
                return false;
            }
        }
    }
}
