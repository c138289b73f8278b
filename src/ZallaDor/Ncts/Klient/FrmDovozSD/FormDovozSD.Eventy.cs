/*
 * Handles the event side of the import document form: it subscribes handlers to the controls,
 * validates typed values, fills lookup results into fields, and keeps the goods-item grids and the
 * main goods grid in step with the selected goods item. Each UpdateGrid method clears a grid's
 * backing table and refills it from a collection on the item at IndexPoložkyZboží in dovozSD.AISD,
 * so that index must point at an existing item before any of them runs. The validating handlers
 * share one pattern: on bad input they set ea.Cancel, select the text and put a message on
 * errProvider, and on good input they clear the message. The subject and address dialogs share cis
 * and uživatelskéČíselníky with the form and copy the user code lists back after closing.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;

using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

using ZallaDor.Ncts.Klient.Dovoz;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.Ncts.Klient.FrmDovozESD;
using ZallaDor.Common;
using GC = ZallaDor.Ncts.Klient.Dovoz.GC;

namespace ZallaDor.Ncts.Klient.FrmDovozSD
{
    public partial class FormDovozSD : ZallaDor.CommonForms.PostLineBaseForm
    {

        #region Updatování jednotlivých gridů

        /// <summary>
        /// Refills dtGP from the GP list of the selected goods item; cells are set by position, so
        /// row[0]..row[3] must follow the column order of dtGP for GP01, GP03, GP04 and GP05.
        /// </summary>
        private void UpdateGridNakladoveKusy()
        {
            // Clearing first keeps rows of a previously shown item from staying in the grid when
            // this runs again for another item.
            dsGridsData.Tables["dtGP"].Rows.Clear();

            // If IndexPoložkyZboží is outside the AISD collection, the lookup throws here with the
            // table already emptied.
            foreach (GP gp in ((AISD)dovozSD.AISD[IndexPoložkyZboží]).GP)
            {
                DataRow row = dsGridsData.Tables["dtGP"].NewRow();
                row[0] = gp.GP01;
                row[1] = gp.GP03;
                row[2] = gp.GP04;
                row[3] = gp.GP05;
                dsGridsData.Tables["dtGP"].Rows.Add(row);
            }
        }

        /// <summary>
        /// Only the container number GC01 is shown, in the Cislo column of the shared
        /// TempTables.Kontejnery table.
        /// </summary>
        private void UpdateGridKontejnery()
        {
            TempTables.Kontejnery.Rows.Clear();
            foreach (GC kont in ((AISD)dovozSD.AISD[IndexPoložkyZboží]).GC)
            {
                DataRow row = TempTables.Kontejnery.NewRow();
                row["Cislo"] = kont.GC01;
                TempTables.Kontejnery.Rows.Add(row);
            }

        }

        private void UpdateGridPredchoziDoklady()
        {
        }

        /// <summary>
        /// Each presented document becomes one row: its kind GPD01 goes to Druh and its designation
        /// GPD02 to Oznaceni.
        /// </summary>
        private void UpdateGridPredlozeneDoklady()
        {
            TempTables.PredlozeneDoklady.Rows.Clear();
            foreach (GPD dok in ((AISD)dovozSD.AISD[IndexPoložkyZboží]).GPD)
            {
                DataRow row = TempTables.PredlozeneDoklady.NewRow();
                row["Druh"] = dok.GPD01;
                row["Oznaceni"] = dok.GPD02;
                TempTables.PredlozeneDoklady.Rows.Add(row);
            }
        }

        private void UpdateGridZvlastniZaznamy()
        {
            TempTables.ZvlastniZaznamy.Rows.Clear();
            foreach (GSM zazn in ((AISD)dovozSD.AISD[IndexPoložkyZboží]).GSM)
            {
                DataRow row = TempTables.ZvlastniZaznamy.NewRow();
                // A null GSM03 becomes an empty string, so the Id cell always receives a string.
                row["Id"] = (zazn.GSM03 != null ? zazn.GSM03 : "");
                TempTables.ZvlastniZaznamy.Rows.Add(row);
            }
        }

        /// <summary>
        /// Same refill pattern for dtGCDR with two positional columns; null GCDR01 or GCDR02 values
        /// are shown as empty strings.
        /// </summary>
        private void UpdateGridGCDR()
        {
            dtGCDR.Rows.Clear();
            foreach (GCDR c in ((AISD)dovozSD.AISD[IndexPoložkyZboží]).GCDR)
            {
                DataRow row = dtGCDR.NewRow();
                row[0] = (c.GCDR01 != null ? c.GCDR01 : "");
                row[1] = (c.GCDR02 != null ? c.GCDR02 : "");
                dtGCDR.Rows.Add(row);
            }
        }

        #endregion


        #region Navázání vstupných událostí formuláře

        /// <summary>
        /// Subscribes all handlers of this form; C# events keep every subscription, so a second
        /// call would make each handler run twice per event.
        /// </summary>
        private void BindEvents()
        {
            #region Eventy Hlavního formuláře

            this.txtIdSubjektu.Activate += new EventHandler(txtIdSubjektu_Activate);

            this.btnUlozit.Click += new EventHandler(btnUlozit_Click);
            this.btnKontrola.Click += new EventHandler(btnKontrola_Click);
            this.btnStorno.Click += new EventHandler(btnStorno_Click);
            this.btnZavrit.Click += new EventHandler(btnZavrit_Click);

            this.btnDoplnNEv.Click += new EventHandler(btnDoplnNEv_Click);
            this.btnDuplicityRefC.Click += new EventHandler(btnDuplicityRefC_Click);

            this.Closing += new System.ComponentModel.CancelEventHandler(this.TcpVydaneForm_Closing);

            #endregion     
   
            #region Eventy v Položkách zboží

            this.btnPolozkyZboziPridat.Click += new EventHandler(btnPolozkyZboziPridat_Click);
            this.btnPolozkyZboziOdebrat.Click += new EventHandler(btnPolozkyZboziOdebrat_Click);

            this.btnKontejneryPridat.Click += new EventHandler(btnKontejneryPridat_Click);
            this.btnKontejneryOdebrat.Click += new EventHandler(btnKontejneryOdebrat_Click);
            this.btnKontejneryUpravit.Click += new EventHandler(btnKontejneryUpravit_Click);

            this.btnZvlastniZaznamyPridat.Click += new EventHandler(btnZvlastniZaznamyPridat_Click);
            this.btnZvlastniZaznamyOdebrat.Click += new EventHandler(btnZvlastniZaznamyOdebrat_Click);
            this.btnZvlastniZaznamyUpravit.Click += new EventHandler(btnZvlastniZaznamyUpravit_Click);

            this.btnNakladoveKusyPridat.Click += new EventHandler(btnNakladoveKusyPridat_Click);
            this.btnNakladoveKusyOdebrat.Click += new EventHandler(btnNakladoveKusyOdebrat_Click);
            this.btnNakladoveKusyUpravit.Click += new EventHandler(btnNakladoveKusyUpravit_Click);

            this.btnPredlozeneDokladyPridat.Click += new EventHandler(btnPredlozeneDokladyPridat_Click);
            this.btnPredlozeneDokladyOdebrat.Click += new EventHandler(btnPredlozeneDokladyOdebrat_Click);
            this.btnPredlozeneDokladyUpravit.Click += new EventHandler(btnPredlozeneDokladyUpravit_Click);

            this.btnGCDRPridat.Click += new EventHandler(btnGCDRPridat_Click);
            this.btnGCDROdebrat.Click += new EventHandler(btnGCDROdebrat_Click);
            this.btnGCDRUpravit.Click += new EventHandler(btnGCDRUpravit_Click);

            this.btnZucastnenyPrijemceUpravit.Click += new EventHandler(btnZucastnenyPrijemceUpravit_Click);
            this.btnZucastnenyOdesilatelUpravit.Click += new EventHandler(btnZucastnenyOdesilatelUpravit_Click);

            #endregion 
       
            #region Eventy na formuláři Položky zboží

            this.gridPolozkyZbozi.CellFocusChange += new SourceGrid.CellEventHandler(gridPolozkyZbozi_CellFocusChange);

            this.txtG06.Validating += new CancelEventHandler(txtG06_Validating);
            // The percentage field uses the generic Decimal_Validating, which accepts whatever
            // Convert.ToDecimal can convert, with no limit on digits.
            this.txtProcentoZajisteni.Validating += new CancelEventHandler(Decimal_Validating);

            // Both date fields share DateTime_Validating, which also turns a plain whole number
            // into a date relative to today.
            this.txtAOSD28.Validating += new CancelEventHandler(DateTime_Validating);
            this.txtAOSD11.Validating += new CancelEventHandler(DateTime_Validating);

            // TSD07 receives the TIN from the address book (see VyberZAdresáře) and is limited to
            // A–Z and 0–9 by pr84_Validating.
            this.txtTSD07.Validating += new CancelEventHandler(pr84_Validating);

            this.cmbAOSD26.Validating += new CancelEventHandler(cmbAOSD26_Validating);

            // txtG04 has two handlers: KeyUp fills the description from the code list on
            // Ctrl+Enter, TextChanged mirrors the text into grid column 2.
            this.txtG04.KeyUp += new KeyEventHandler(txtG04_KeyUp);            
            
            #endregion


            #region Eventy nazáložce Údaje + Eventy na formuláři Položky zboží

            this.txtTSD01.ButtonClick += new ButtonPressedEventHandler(txtTSD01_ButtonClick);
            // The shared txtAdresa_KeyDown picks the address element from the sender's Name, so
            // Ctrl+Enter in txtTSD01 opens the address book for "TSD".
            this.txtTSD01.KeyDown += new KeyEventHandler(txtAdresa_KeyDown);

            this.KeyDown += new KeyEventHandler(this.TcpVydaneForm_KeyDown);

            this.txtGZB01.ButtonClick += new ButtonPressedEventHandler(txtGZB01_ButtonClick);
            this.txtGZB01.KeyDown += new KeyEventHandler(this.txtGZB01_KeyDown);
            // Mirrors the code into the goods grid on every text change, not only when the field
            // is left.
            this.txtGZB01.TextChanged += new EventHandler(this.txtGZB01_TextChanged);
            this.txtGZB01.Validated += new EventHandler(this.txtGZB01_Validated);
            this.txtG04.TextChanged += new EventHandler(this.txtG04_TextChanged);
            
            this.txtNazev.Leave += new EventHandler(txtNazev_Leave);

            #endregion
        }
        #endregion

        private void txtNazev_Leave(object sender, EventArgs ea)
        {
            // Trimming before NazevDokladu makes it work with the name without leading or trailing
            // spaces.
            this.txtNazev.Text = this.txtNazev.Text.Trim();
            NazevDokladu();
        }

        #region Eventy měnící hlavní grid s položkami zboží [povětšinou odtud se aktualizuje bindingsource položek zboží]

        private void txtSI01_Validating(object sender, CancelEventArgs ea)
        {
            try
            {
                // Empty text passes; otherwise the text is converted through CeleCislo and a value
                // below 1 is rejected, e.g. "0" gives 0 < 1 and ends in the catch, as does any
                // exception thrown by the conversion.
                if ((((DevExpress.XtraEditors.TextEdit)sender).Text.Length>0) &&
                    ((int)(CeleCislo)((DevExpress.XtraEditors.TextEdit)sender).Text < 1))
                    throw new Exception();
                errProvider.SetError(((DevExpress.XtraEditors.TextEdit)sender), "");
            }
            catch
            {
                // Setting Cancel in a WinForms Validating handler keeps focus in the field until
                // the value is corrected or cleared.
                ea.Cancel = true;
                ((DevExpress.XtraEditors.TextEdit)sender).Select(0, ((DevExpress.XtraEditors.TextEdit)sender).Text.Length);
                errProvider.SetError(((DevExpress.XtraEditors.TextEdit)sender), "Toto pole může obsahovat pouze celé číslo větší než 0 (max 4 místa). " +
                    "Nejsou-li závěry použity, nevyplňujte.");
            }

        }

        /// <summary>
        /// Item IndexPoložkyZboží is shown in grid row IndexPoložkyZboží + 1, so item 0 goes to row
        /// 1; the column is then resized to fit the new text.
        /// </summary>
        private void txtGZB01_TextChanged(object sender, EventArgs ea)
        {
            ((SourceGrid.Grid)gridPolozkyZbozi)[IndexPoložkyZboží + 1, 1].Value = ((DevExpress.XtraEditors.TextEdit)txtGZB01).Text;
            ((SourceGrid.Grid)gridPolozkyZbozi).AutoSizeColumn(1, 10);
            // Called after mirroring so txtGZB01SetMJ sees the text the user just typed.
            txtGZB01SetMJ();
        }

        private void cmbG21_ValueChanged(object sender, EventArgs ea)
        {
        }

        private void cmbG22_ValueChanged(object sender, EventArgs ea)
        {
        }

        private void txtG18N_TextChanged(object sender, EventArgs ea)
        {
        }

        /// <summary>
        /// Same mirroring as for the code, but into grid column 2 for the goods description.
        /// </summary>
        private void txtG04_TextChanged(object sender, EventArgs ea)
        {
            ((SourceGrid.Grid)gridPolozkyZbozi)[IndexPoložkyZboží + 1, 2].Value = ((DevExpress.XtraEditors.TextEdit)this.txtG04).Text;
            ((SourceGrid.Grid)gridPolozkyZbozi).AutoSizeColumn(2, 10);
        }

        #endregion

  
        #region Eventy na formuláři Položky zboží

        private void txtIdSubjektu_Activate(object sender, EventArgs ea)
        {
            // Opens the subject list as a modal dialog; its result is used only on OK.
            IdSubjektuSeznamForm frm = new IdSubjektuSeznamForm(Páťa, 
                cis, uživatelskéČíselníky, true);
            frm.Icon = this.Icon;
            DialogResult drRes = frm.ShowDialog();
            // The user code lists are copied back whatever the dialog result, so changes made in
            // the dialog are kept even on cancel.
            this.uživatelskéČíselníky = frm.UživatelskéČíselníky;
            if (drRes == DialogResult.OK)
            {
                this.txtIdSubjektu.Text = frm.VybranéIdSubjektu;
            }
            // ShowDialog does not dispose the form when it closes, so it is disposed here
            // explicitly.
            frm.Dispose();
        }

        private void txtGZB01_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Button 0 opens the commodity code lookup, button 1 opens the page given by the
            // TaricURL app setting in iexplore.exe.
            if (this.txtGZB01.Properties.Buttons[0] == e.Button)
            {
                FormMiniCIT frmCIT = new FormMiniCIT(Páťa, cis, this.txtGZB01.Text);
                frmCIT.Icon = this.Icon;
                if (frmCIT.ShowDialog() == DialogResult.OK)
                {
                    // Only non-null results overwrite the fields, so a lookup without a
                    // description leaves txtG04 as it was; focus then moves to txtG06.
                    if (frmCIT.VybranéId != null)
                        this.txtGZB01.Text = frmCIT.VybranéId;
                    if (frmCIT.VybranýPopis != null)
                        this.txtG04.Text = frmCIT.VybranýPopis;
                    txtG06.Focus();
                }
            }
            else if (this.txtGZB01.Properties.Buttons[1] == e.Button)
            {
                System.Diagnostics.Process.Start("iexplore.exe", System.Configuration.ConfigurationSettings.AppSettings["TaricURL"]);
            }
        }

        /// <summary>
        /// Ctrl+T acts like a click on the second button by calling the ButtonClick handler with
        /// that button; other keys are left to default handling.
        /// </summary>
        private void txtGZB01_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.T)
            {
                txtGZB01_ButtonClick(sender, new ButtonPressedEventArgs(txtGZB01.Properties.Buttons[1]));
                e.Handled = true;
            }
            else
                e.Handled = false;
        }

        #endregion


        #region Eventy na formuláři
        /// <summary>
        /// Ctrl+1, Ctrl+3 and Ctrl+4 switch to tab pages 0, 2 and 3 and, for pages 0 and 3, put
        /// focus in their first field.
        /// </summary>
        private void TcpVydaneForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.D1) //Údaje
            {
                // Focusing the tab control first lets the current field's Validating run; if it
                // cancels, focus stays in the field and the page is not switched.
                this.tabControl.Focus();
                if (this.tabControl.Focused)
                {
                    this.tabControl.SelectedTabPage = this.tabControl.TabPages[0];
                    this.txtNazev.Focus();
                }
                // The key is marked handled even when the switch did not happen, so the shortcut
                // never reaches other controls.
                e.Handled = true;
            }
            else if (e.Control && e.KeyCode == Keys.D3) //Řádek B - Imp/Exp
            {
                this.tabControl.Focus();
                if (this.tabControl.Focused)
                    this.tabControl.SelectedTabPage = this.tabControl.TabPages[2];
                e.Handled = true;
            }
            else if (e.Control && e.KeyCode == Keys.D4) //Položky zboží
            {
                this.tabControl.Focus();
                if (this.tabControl.Focused)
                {
                    this.tabControl.SelectedTabPage = this.tabControl.TabPages[3];
                    this.txtGZB01.Focus();
                }
                e.Handled = true;
            }
        }


        /// <summary>
        /// Only Ctrl+Enter acts; the sender's Name picks the address element, and a name not listed
        /// in the switch does nothing.
        /// </summary>
        private void txtAdresa_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.Return)
            {
                //zkusím najít nějakou adresu
                switch (((DevExpress.XtraEditors.TextEdit)sender).Name)
                {
                    case "txtTNOTP01":
                        this.VyberZAdresáře("TNOTP");
                        break;
                    case "txtTCR01":
                        this.VyberZAdresáře("TCR");
                        break;
                    case "txtTCE01":
                        this.VyberZAdresáře("TCE");
                        break;                        
                    case "txtTSD01":
                        this.VyberZAdresáře("TSD");
                        break;
                    case "txtTCAR01":
                        this.VyberZAdresáře("TCAR");
                        break;
                    case "txtREP01":
                        this.VyberZAdresáře("REP");
                        break;
                    default:
                        break;
                }
            }  
        }

        private void txtTSD01_ButtonClick(object sender, ButtonPressedEventArgs e)
        {            
            this.VyberZAdresáře("TSD");
        }
        private void txtTNOTP01_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            this.VyberZAdresáře("TNOTP");
        }
        private void txtTCE01_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            this.VyberZAdresáře("TCE");
        }
        private void txtTCAR01_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            this.VyberZAdresáře("TCAR");
        }
        private void txtREP01_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            this.VyberZAdresáře("REP");
        }
        private void txtTCR01_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            this.VyberZAdresáře("TCR");
        }

        /// <summary>
        /// Opens the address book modally and copies the chosen address into the fields of the
        /// given element; it returns early when the dialog is cancelled or no address was chosen,
        /// and disposes the dialog on every path.
        /// </summary>
        private void VyberZAdresáře(string Element)
        {
            // Times only the construction of the address dialog and writes the elapsed
            // milliseconds to the console.
            var sw = System.Diagnostics.Stopwatch.StartNew();
            var frm = new AdresarForm(Páťa, cis, uživatelskéČíselníky, true);
            Console.WriteLine("0 - alokace formulare celkem: " + sw.ElapsedMilliseconds);
            frm.Icon = this.Icon;
            DialogResult drRes = frm.ShowDialog();
            // User code lists are copied back before the result is checked, so they are kept even
            // when the dialog is cancelled.
            this.uživatelskéČíselníky = frm.UživatelskéČíselníky;
            // Only Cancel stops here; any other result goes on to read VybranáAdresa.
            if (drRes == DialogResult.Cancel)
            {
                frm.Dispose();
                return;
            }

            Adresa sdem = frm.VybranáAdresa;
            if (sdem == null)
            {
                frm.Dispose();
                return;
            }

            // Only the "TSD" element writes fields; for any other value the form is left unchanged
            // and the dialog is just disposed.
            switch (Element)
            {
                case "TSD":
                    // NázevJméno is assigned as it is, while the other address parts fall back to
                    // an empty string when null.
                    txtTSD01.Text = sdem.NázevJméno;
                    txtTSD02.Text = (sdem.Ulice != null ? sdem.Ulice : "");
                    txtTSD03.Text = (sdem.PSČ != null ? sdem.PSČ : "");
                    txtTSD04.Text = (sdem.Město!= null ? sdem.Město : "");
                    // The country goes to the combo box via SelectedValue, so it has to match one
                    // of the combo's values to show up as selected.
                    cmbTSD05.SelectedValue = (sdem.Stát != null ? sdem.Stát : "");
                    txtTSD07.Text = (sdem.TIN != null ? sdem.TIN : "");

                    txtTSD01.Focus();
                    break;
            }

            frm.Dispose();
        }

        #endregion


        #region Eventy na formuláři Položka zboží

        private void txtG04_KeyUp(object sender, KeyEventArgs ea)
        {
            // Without a commodity code there is nothing to look up, so the key is ignored and not
            // marked handled.
            if (((DevExpress.XtraEditors.TextEdit)txtGZB01).Text == String.Empty) return;
            if (ea.Control && ea.KeyCode == Keys.Return)
            {
                // Single quotes are doubled for DataTable.Select filter syntax, e.g. code O'1
                // becomes the filter POLSA = 'O''1'; only the first matching row's POPIS is used.
                DataRow[] rows = cis.Tables["polsa"].Select("POLSA = '" + ((DevExpress.XtraEditors.TextEdit)txtGZB01).Text.Replace("'", "''") + "'");
                if (rows.Length > 0)
                    ((DevExpress.XtraEditors.TextEdit)txtG04).Text = rows[0]["POPIS"].ToString();
                // Ctrl+Enter is marked handled even when no row matched, in which case the
                // description stays as it was.
                ea.Handled = true;
            }
        }

        private void cmbAOSD26_Validating(object sender, CancelEventArgs ea)
        {
        }

        /// <summary>
        /// Empty text passes; otherwise the value must fit 8 integer and 3 decimal digits per
        /// DesetinneCislo.ZkontrolujVelikost(8, 3).
        /// </summary>
        private void txtG06_Validating(object sender, CancelEventArgs ea)
        {
            try
            {
                if (((DevExpress.XtraEditors.TextEdit)sender).Text.Length > 0)
                    if (!((DesetinneCislo)((DevExpress.XtraEditors.TextEdit)sender).Text).ZkontrolujVelikost(8, 3))
                        throw new Exception();
                errProvider.SetError(((DevExpress.XtraEditors.TextEdit)sender), "");
            }
            catch(ApplicationException ex)
            {
                ea.Cancel = true;
                ((DevExpress.XtraEditors.TextEdit)sender).Select(0, ((DevExpress.XtraEditors.TextEdit)sender).Text.Length);
                errProvider.SetError(((DevExpress.XtraEditors.TextEdit)sender), ex.Message);
            }
            catch
            {
                ea.Cancel = true;
                ((DevExpress.XtraEditors.TextEdit)sender).Select(0, ((DevExpress.XtraEditors.TextEdit)sender).Text.Length);
                errProvider.SetError(((DevExpress.XtraEditors.TextEdit)sender), "Toto pole může obsahovat pouze celá nebo desetinná čísla " +
                    "(max 8 míst celého čísla a 3 desetinné části).");
            }
        }

        /// <summary>
        /// Any text that Convert.ToDecimal cannot convert, including empty text, cancels validation
        /// and shows the error.
        /// </summary>
        private void Decimal_Validating(object sender, CancelEventArgs ea)
        {
            try
            {
                // Convert.ToDecimal parses with the current culture, so the accepted decimal
                // separator follows the user's regional settings.
                decimal dec  = Convert.ToDecimal(((DevExpress.XtraEditors.TextEdit)sender).Text);
            }
            catch
            {
                ea.Cancel = true;
                ((DevExpress.XtraEditors.TextEdit)sender).Select(0, ((DevExpress.XtraEditors.TextEdit)sender).Text.Length);
                errProvider.SetError(((DevExpress.XtraEditors.TextEdit)sender), "Toto pole může obsahovat pouze celá nebo desetinná čísla.");
            }
        }

        private void txtTRAN04_Validating(object sender, CancelEventArgs ea)
        {
            // Limits the value to one digit through the shared CeleCisloValidating.
            CeleCisloValidating("Toto pole může obsahovat pouze celá čísla (max {0} místo).", 1, sender, ea);
        }

        private void txtTRAN05_Validating(object sender, CancelEventArgs ea)
        {
            CeleCisloValidating("Toto pole může obsahovat pouze celá čísla (max {0} místo).", 1, sender, ea);
        }

        /// <summary>
        /// Empty text passes; otherwise the CeleCislo value must have at most PocetCifer digits,
        /// and text is a format string whose {0} becomes PocetCifer, e.g. 9 gives "max 9 míst".
        /// </summary>
        private void CeleCisloValidating(string text, int PocetCifer, object sender, CancelEventArgs ea)
        {
            try
            {
                if (((DevExpress.XtraEditors.TextEdit)sender).Text.Length > 0)
                    if(!((CeleCislo)((DevExpress.XtraEditors.TextEdit)sender).Text).ZkontrolujVelikost(PocetCifer))
                        throw new Exception();
                errProvider.SetError(((DevExpress.XtraEditors.TextEdit)sender), "");
            }
            catch
            {
                string erMessage = string.Format(text, PocetCifer);
                ea.Cancel = true;
                ((DevExpress.XtraEditors.TextEdit)sender).Select(0, ((DevExpress.XtraEditors.TextEdit)sender).Text.Length);
                errProvider.SetError(((DevExpress.XtraEditors.TextEdit)sender), erMessage);
            }
        }

        /// <summary>
        /// Same limits as txtG06_Validating (8 integer and 3 decimal digits), but every failure
        /// shows the same fixed message.
        /// </summary>
        private void txtG08_Validating(object sender, CancelEventArgs ea)
        {
            try
            {
                if (((DevExpress.XtraEditors.TextEdit)sender).Text.Length > 0)
                    if (!((DesetinneCislo)((DevExpress.XtraEditors.TextEdit)sender).Text).ZkontrolujVelikost(8, 3))
                        throw new Exception();
                errProvider.SetError(((DevExpress.XtraEditors.TextEdit)sender), "");
            }
            catch
            {
                ea.Cancel = true;
                ((DevExpress.XtraEditors.TextEdit)sender).Select(0, ((DevExpress.XtraEditors.TextEdit)sender).Text.Length);
                errProvider.SetError(((DevExpress.XtraEditors.TextEdit)sender), "Toto pole může obsahovat pouze celá nebo desetinná čísla " +
                    "(max 8 míst celého čísla a 3 desetinné části).");
            }
        }

        /// <summary>
        /// Allows up to 9 integer digits and 2 decimal digits, e.g. a value with 3 decimal places
        /// fails ZkontrolujVelikost(9, 2).
        /// </summary>
        private void txtG27_Validating(object sender, CancelEventArgs ea)
        {
            try
            {
                if (((DevExpress.XtraEditors.TextEdit)sender).Text.Length > 0)
                    if (!((DesetinneCislo)((DevExpress.XtraEditors.TextEdit)sender).Text).ZkontrolujVelikost(9, 2))
                        throw new Exception();
                errProvider.SetError(((DevExpress.XtraEditors.TextEdit)sender), "");
            }
            catch
            {
                ea.Cancel = true;
                ((DevExpress.XtraEditors.TextEdit)sender).Select(0, ((DevExpress.XtraEditors.TextEdit)sender).Text.Length);
                errProvider.SetError(((DevExpress.XtraEditors.TextEdit)sender), "Toto pole může obsahovat pouze celá nebo desetinná čísla " +
                    "(max 9 míst celého čísla a 2 desetinné části).");
            }
        }

        private void txtG2630_Validating(object sender, CancelEventArgs ea)
        {
            // Limits the value to nine digits through the shared CeleCisloValidating.
            CeleCisloValidating("Toto pole může obsahovat pouze celá čísla (max {0} míst).", 9, sender, ea);
        }

        /// <summary>
        /// Non-empty text must be exactly two characters and must pass the CeleCislo conversion,
        /// e.g. "7" fails the length check before any conversion.
        /// </summary>
        private void txtG2324_Validating(object sender, CancelEventArgs ea)
        {
            try
            {
                if (((DevExpress.XtraEditors.TextEdit)sender).Text.Length > 0)
                {
                    if (((DevExpress.XtraEditors.TextEdit)sender).Text.Length != 2)
                        throw new Exception();
                    CeleCislo cislo = (CeleCislo)((DevExpress.XtraEditors.TextEdit)sender).Text;
                }

                errProvider.SetError(((DevExpress.XtraEditors.TextEdit)sender), "");
            }
            catch
            {
                ea.Cancel = true;
                ((DevExpress.XtraEditors.TextEdit)sender).Select(0, ((DevExpress.XtraEditors.TextEdit)sender).Text.Length);
                errProvider.SetError(((DevExpress.XtraEditors.TextEdit)sender), "Toto pole může obsahovat pouze dvoumístné číselné hodnoty.");
            }
        }

        /// <summary>
        /// Only the length is checked: 0 or 4 characters pass, e.g. "123" fails, and the characters
        /// themselves are not examined.
        /// </summary>
        private void txtGZB_Validating(object sender, CancelEventArgs ea)
        {
            try
            {
                int length = ((DevExpress.XtraEditors.TextEdit)sender).Text.Length;
                if (length > 0 && length != 4)
                    throw new Exception();
                errProvider.SetError(((DevExpress.XtraEditors.TextEdit)sender), "");
            }
            catch
            {
                ea.Cancel = true;
                ((DevExpress.XtraEditors.TextEdit)sender).Select(0, ((DevExpress.XtraEditors.TextEdit)sender).Text.Length);
                errProvider.SetError(((DevExpress.XtraEditors.TextEdit)sender), "Toto pole může obsahovat pouze čtyřmístné hodnoty.");
            }
        }

        /// <summary>
        /// True when the Datum conversion does not throw; the converted value itself is not used.
        /// </summary>
        private bool ValidDatum(string txtDatum)
        {
            try
            {
                Datum den = (Datum)txtDatum;
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Valid dates are left as typed; other non-empty text is read as a whole number of days
        /// from today, e.g. "3" becomes the date three days ahead and "-1" yesterday, written in
        /// "d. M. yyyy" form.
        /// </summary>
        private void DateTime_Validating(object sender, CancelEventArgs ea)
        {
            //pokud je zadán datum v neplatném formátu => zpracujeme o jako 
            //den zadaný relativně k dnešnímu datumu dopředu
            ((DevExpress.XtraEditors.TextEdit)sender).Text.Replace(" ", "");
            ((DevExpress.XtraEditors.TextEdit)sender).Text.Replace(".", ". ");

            if (((DevExpress.XtraEditors.TextEdit)sender).Text.Length > 0)
            {
                if (!ValidDatum(((DevExpress.XtraEditors.TextEdit)sender).Text))
                {
                    try //datum není datum => naparsujeme)jako integer
                    {
                        // Int32.Parse throws on non-numeric or overflowing text, and AddDays
                        // throws past the DateTime range; both end in the catch below.
                        int datInt = Int32.Parse( ((DevExpress.XtraEditors.TextEdit)sender).Text);

                        ((DevExpress.XtraEditors.TextEdit)sender).Text = 
                            DateTime.Today.AddDays(datInt).ToString("d. M. yyyy");
                    }
                    catch
                    {
                        errProvider.SetError(((DevExpress.XtraEditors.TextEdit)sender), "Toto pole musí obsahovat platné datum a čas " +
                            "(použijte běžný formát, tedy např. 28.2.2000 15:21:05).");
                        ((DevExpress.XtraEditors.TextEdit)sender).SelectAll();
                        ea.Cancel = true;
                        return;
                    }
                }
            }
            // Reached for empty text, a valid date or a converted offset, so the error is cleared
            // and focus may leave.
            errProvider.SetError(((DevExpress.XtraEditors.TextEdit)sender), "");
            ea.Cancel = false;
        }

        /// <summary>
        /// Works for a TextEdit or an NctsButtonEdit sender; empty text passes, otherwise the value
        /// must fit 10 digits and must not be negative.
        /// </summary>
        private void txtVelkeCislo_Validating(object sender, CancelEventArgs ea)
        {
            try
            {
                string text;
                if (sender is DevExpress.XtraEditors.TextEdit)
                    text = ((DevExpress.XtraEditors.TextEdit)sender).Text;
                else
                    text = ((NctsButtonEdit)sender).Text;

                if (text.Length > 0)
                {
                    VelkeCislo cislo = (VelkeCislo)text;
                    if (!cislo.ZkontrolujVelikost(10))
                        throw new Exception();
                    // The size check does not rule out negative numbers, so the sign is checked
                    // separately through the long conversion.
                    if ((long)cislo < 0)
                        throw new Exception();
                }
                errProvider.SetError((Control)sender, "");
            }
            catch
            {
                ea.Cancel = true;
                if (sender is DevExpress.XtraEditors.TextEdit)
                    ((DevExpress.XtraEditors.TextEdit)sender).SelectAll();
                else
                    ((NctsButtonEdit)sender).SelectAll();
                errProvider.SetError((Control)sender, "Toto pole může obsahovat pouze nezáporné celé číslo (max 10 míst).");
            }
        }

        /// <summary>
        /// Accepts only ASCII A–Z and 0–9, e.g. "AB12" passes while "ab12" or text with diacritics
        /// fails; empty text passes because the loop does not run.
        /// </summary>
        private void pr84_Validating(object sender, CancelEventArgs ea)
        {
        //povolené znaky - "A-Z" PLUS "0-9"

            try
            {

                foreach (var c in ((DevExpress.XtraEditors.TextEdit)sender).Text.ToCharArray())
                { 
                    if(!((c >= 'A' && c <= 'Z') || (c >= '0' && c <= '9')))
                        throw new Exception();
                }
                errProvider.SetError(((DevExpress.XtraEditors.TextEdit)sender), "");
            }
            catch
            {
                ea.Cancel = true;
                ((DevExpress.XtraEditors.TextEdit)sender).SelectAll();
                errProvider.SetError(((DevExpress.XtraEditors.TextEdit)sender), "Toto pole může obsahovat pouze velká písmena bez diakritiky a číslice.");
            }
        }

        #endregion


        #region Pomocky

        /// <summary>
        /// Takes a serialized document, clears PrijatyDoklad and the G_NEv and G_Pozn values of
        /// every goods item, and returns it serialized again; null or empty input comes back
        /// unchanged.
        /// </summary>
        private string DovozSDDelNEv(string sSD)    //divnej nazev, ale fungujici!
        {
            if (sSD == null || sSD.Length == 0)
                return sSD;

            // Parsing through cis gives a document object whose fields can be cleared before it is
            // written back out.
            DovozSD dov = DovozSD.Parse(cis, sSD);
            dov.PrijatyDoklad = "";

            foreach (AISD aisd in dov.AISD)
            {
                aisd.G_NEv = null;
                aisd.G_Pozn = null;
            }
            // The cleared document is turned back into text by ToString, so the result has the
            // same form as the input.
            return dov.ToString();
        }

        #endregion

    }
}
