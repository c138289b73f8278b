/*
 * Saves the export document in vyvoz through Páťa and keeps obsahDokladu as a serialized snapshot
 * that the closing handlers compare with vyvoz.ToString() to detect unsaved edits. The save picks
 * an update, a template update or an insert depending on whether vyvoz.Id is set and on šablona.
 * The toolbar handlers save, run a check shown in a modeless window held in bf, or append goods
 * items imported from an XML file. The closing handlers for this form and for FormMain ask whether
 * to save when the snapshot differs, and detach FormMain_Closing once closing goes ahead. The
 * remaining handlers edit the QSPV, DOPRH, SIID, route, GH and COSUP rows through modal dialogs,
 * always addressing the row by the grid's CurrentRowIndex, so grid order must match row order.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Configuration;
using System.Text;
using System.Xml;

using ZallaDor.Ncts.Klient.Vyvoz;
using ZallaDor.Ncts.Klient.Investigation;
using ZallaDor.Ncts.Klient.Transit;

using ZallaDor.DataTypes;

using ZallaDor.Common;
using ZallaDor.Ncts.Klient.ReferenceTables;
using ZallaDor.Ncts.Klient;
using ZallaDor.Ncts.Klient.Services;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;
using ZallaDor.CommonForms;
using ZaveraForm = ZallaDor.Ncts.Klient.FrmTcpVydane.ZaveraForm;
using TrasaForm = ZallaDor.Ncts.Klient.FrmTcpVydane.TrasaForm;

namespace ZallaDor.Ncts.Klient.FrmVyvoz
{
    public partial class FormVyvoz : ZallaDor.CommonForms.PostLineBaseForm
    {



        #region Uložení vývozu
        /// <summary>
        /// Uloží vývoz
        /// </summary>
        private void Uložit()
        {
            // The finally resets the cursor on every exit, including the early return below and
            // exceptions thrown from the back-end calls, which the outer try does not catch.
            try
            {
            // ------------------------------------------------------------------------------
            // PŘIDÁNO 11.5.2018 - při ukládání nedovol upravit vývoz vystavený v A klientu
            // ------------------------------------------------------------------------------
            if ((this.vyvoz.Status == null) && (this.status == "D"))
            {
                // A null vyvoz.Status together with form status "D" blocks the save entirely:
                // nothing is serialized, sent or written, and the snapshot stays unchanged.
                XtraMessageBox.Show("Tento vývoz nelze v nelicencovaném klientu upravit, protože byl vystaven v licencovaném klientu !", "Upozornění", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Nastav kurzor
            Cursor = Cursors.WaitCursor;

            

            // Je-li stav VyvozStav.Potvrzován nebo VyvozStav.Nespolehlivý nastav stav na VyvozStav.Nespolehlivý, jinak na VyvozStav.Podáván
            if (vyvoz.Stav == VyvozStav.Potvrzován || vyvoz.Stav == VyvozStav.Nespolehlivý)
            {
                // State mapping before sending: Potvrzován and Nespolehlivý both become
                // Nespolehlivý, and every other state, Hotovo included, becomes Podáván; the T2L
                // rule below may then set it to Hotovo.
                vyvoz.Stav = VyvozStav.Nespolehlivý;
            }
            else vyvoz.Stav = VyvozStav.Podáván;

            // UpdateVyvoz runs before the owner fields and the serialization so that the text sent
            // reflects the current form.
            UpdateVyvoz();			
            // The owner is replaced with the current user and workplace on every save, not only on
            // insert.
            vyvoz.VlastnikId = (long) Uživatel.Id;
            vyvoz.VlastnikPracoviste = Uživatel.Pracoviště;


            // Pokud je to tranzit typu T2L, nastav stav "Hotovo"
           if ((vyvoz.H03A != null) && (vyvoz.H03A.Length > 2) && vyvoz.H03A.Substring(0, 3) == "T2L")
                vyvoz.Stav = VyvozStav.Hotovo;

                // Serialization happens only after the state and owner are final, including the
                // Hotovo set just above: the length check (over 2) guards Substring, so "T2" is
                // skipped and "T2LF" becomes Hotovo.
                obsahDokladu = vyvoz.ToString();
                // The same text is also written to a fixed local file before it is sent; if that
                // write throws, the exception leaves Uložit before any back-end call.
                DokladyHelper.WriteStringToFile(obsahDokladu, "c:\\temp\\vyvoz.xml");

                // Novej vývoz nebo upravovanej?
                if (vyvoz.Id.IsSet)
                {
                    // Uprav tento vývoz a obnov NaposledyUpraveno
                    try
                    {
                    // For an existing record, only NaposledyUpraveno is taken back from the
                    // result; the Id and Vytvoreno stay as they are.
                    UpravaVysledek upravaVysledek = Páťa.UpravVyvoz(obsahDokladu);
                    vyvoz.NaposledyUpraveno = upravaVysledek.NaposledyUpraveno;
                    }
                        catch (ApplicationException) // PŘIDÁNO 27.4.2018 - aby to nehlásilo chybu, když má jiný stav než pořizováno
                    {
                        // After this warning the method carries on as for a successful save: the
                        // snapshot is refreshed and OnDocumentSavedOrClosed is still called.
                        XtraMessageBox.Show("Tento doklad již nelze upravit, protože není ve stavu 'Pořizováno'.", "Upozornění", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else if (šablona)
                {
                    // A template without an Id goes here instead of being inserted.
                    Páťa.UpravŠablonuVyvoz(obsahDokladu);
                    // vyvoz is replaced by a new object parsed from the text just sent, so any
                    // reference to the previous vyvoz object no longer points to the current
                    // document.
                    vyvoz = VyvozData.Parse(cis, obsahDokladu, false);
                }
                else
                {
                    // Ulož tento vývoz
                    UpravaVysledek upravaVysledek = Páťa.VložVyvoz(obsahDokladu);
                  // For a new record, the Id returned by VložVyvoz is assigned to vyvoz.Id, and
                  // the parent is later notified with this value cast to int.
                  vyvoz.Id = (long) upravaVysledek.Id;
                  // Vytvoreno and NaposledyUpraveno both take the single NaposledyUpraveno value
                  // the insert returns.
                  vyvoz.Vytvoreno = upravaVysledek.NaposledyUpraveno;
                  vyvoz.NaposledyUpraveno = upravaVysledek.NaposledyUpraveno;
                }


                // Vygenerování obsahuDokladu - kvůli porovnání....
                obsahDokladu = vyvoz.ToString();
                
                // Informuj MDI rodičovský formulář, že byl dokument uložen
                base.OnDocumentSavedOrClosed((int) vyvoz.Id, false);


              // The snapshot refreshed above already contains the new Id and timestamps. The
              // duplicate-note check below runs only after the save, and its empty catch swallows
              // any error from reading the setting or from the query, so it can never undo or
              // block the save.
              try
              {
                // The check runs only when the "Priravik" app setting exists and equals "true"
                // after trimming and lower-casing, so " TRUE " also enables it.
                if (ConfigurationSettings.AppSettings["Priravik"] != null)
                {
                if (ConfigurationSettings.AppSettings["Priravik"].ToLower().Trim() == "true")
                {
                  // The note must be longer than 5 characters; a note of exactly 5 characters is
                  // not checked.
                  if ((this.vyvoz.Poznamka != null) && (this.vyvoz.Poznamka.Length > 5))
                  {
                    // Single quotes are removed before the note is placed inside the quoted
                    // literal below, so a note containing quotes is matched without them.
                    string pozn = this.vyvoz.Poznamka.Replace("'", "");

                    // This matches active VystupEXS rows with exactly the same note, last modified
                    // within 15 days of the database server's current time.
                    string sql = "Select Id From VystupEXS where Poznamka='" + pozn + "' and NaposledyUpraveno > DATEADD(day,-15,GETDATE()) and Aktivni=1";
                    DataTable tab = Páťa.NactiSeznamId(sql);
                    // Any matching row only produces a warning; the save above has already
                    // completed.
                    if (tab.Rows.Count > 0)
                    {
                      XtraMessageBox.Show("Ve VýstupEXS již existuje doklad se stejnou poznámkou !!!", "Upozornění", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                  }
                }
               }
              }
              catch
            { }
            }
            finally
            {
            // Vraťte kurzor
            Cursor = Cursors.Default;
            }
        }
        #endregion

        #region Události spojené s toolbarem
        /// <summary>
        /// Exceptions from Uložit that it does not catch itself propagate out of this click
        /// handler.
        /// </summary>
        private void btnUlozit_Click(object sender, System.EventArgs e)
        {
        Uložit();
        }

        private void btnKontrola_Click(object sender, System.EventArgs e)
        {
            // UpdateVyvoz runs first so the check sees the values currently in the controls; the
            // report reflects the document as it is at the moment of the click.
            Cursor = Cursors.WaitCursor;
            UpdateVyvoz();

            KontrolaVyvoz kontrola = new KontrolaVyvoz(vyvoz, cis, Uživatel);

            // Only one result window is kept: an open one is closed and disposed before the new
            // one is created, so bf always refers to the latest window.
            if (formKontrolaShown)
            {
                bf.Close();
                bf.Dispose();
                this.BringToFront();
                formKontrolaShown = false;
            }

            // Zobraz HTML s výsledkem kontroly
            bf = new BrowserForm(kontrola.HtmlReport, false);

            // Show is modeless, so the export stays editable while the report is open and the
            // report is not refreshed after later edits.
            bf.Name = "bf";
            bf.Text = "Výsledek kontroly";
            bf.Icon = this.Icon;
            bf.ShowInTaskbar = true;
            bf.Width = 600;
            bf.Height = 500;
            bf.StartPosition = FormStartPosition.CenterParent;
            // The Closed handler clears formKontrolaShown when the user closes the window, so the
            // closing handlers do not try to close it again.
            bf.Closed += new System.EventHandler(this.formKontrola_Closed);
            bf.Show();
            formKontrolaShown = true;

            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Reached both when the user closes the window and when this form closes it through
        /// bf.Close(), so the flag is cleared in either case.
        /// </summary>
        private void formKontrola_Closed(object sender, System.EventArgs e)
        {
            // Vnitřní formulář zavřen, nastav proměnnou, že lze zavřít formulář s vývozem
            formKontrolaShown = false;
        }

        private void btnStorno_Click(object sender, System.EventArgs e)
        {
            // Storno and Zavřít behave identically here; any save prompt comes from the closing
            // handlers.
            Close();
        }

        private void btnZavrit_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        private void btnImportPolozek_Click(object sender, System.EventArgs e)
        {
            // Připrav dialog pro otevírání souboru
            OpenFileDialog fd = new OpenFileDialog();
            // The dialog starts in the desktop folder and lists only .xml files.
            fd.InitialDirectory = System.Environment.GetFolderPath(System.Environment.SpecialFolder.DesktopDirectory);

            // Nastav filtr pro exportované vývozy
            StringBuilder filter = new StringBuilder();
            filter.Append("Exportovaný vývoz (*.xml)|*.xml");
            fd.Filter = filter.ToString();
            if (fd.ShowDialog(this) != DialogResult.OK) return;
            // Cancelling the dialog, or confirming it with an empty file name, leaves the document
            // unchanged.
            if (fd.FileName.Length == 0) return;

            // Zkus otevřít exportovaný vývoz
            XmlDocument xml = new XmlDocument();
            // A null XmlResolver means external resources referenced by the file, such as DTDs or
            // entities, are not fetched while loading.
            xml.XmlResolver = null;
            VyvozData importovaný;
            // A load or parse failure shows the file name and exception message and returns before
            // vyvoz is touched; {0} is a line break used twice to leave a blank line.
            try
            {
                xml.Load(fd.FileName);
                importovaný = new VyvozData(cis, xml);
            }
            catch (Exception exception)
            {
                XtraMessageBox.Show(string.Format("Soubor \"{1}\" se nepodařilo načíst.{0}{0}{2}", Environment.NewLine, fd.FileName, exception.Message), "Import položek", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // Pro jistotu updatuj tento vývoz a přidej do něj importované položky
            UpdateVyvoz();
            // Imported items are appended after the existing ones with their own G01 values, which
            // the renumbering below overwrites.
            foreach (G gIE in importovaný.G) vyvoz.G.Add(gIE);

            // Přeindexuj položky zboží
            PřeindexujPoložkyZboží();

            // Updatuj ovládací prvky
            UpdateControls();
        }
        #endregion

        #region Události spojené s UI formuláře
        private void TcpVydaneForm_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // When FormMain_Closing has already handled the prompt, the flag makes this handler
            // return at once so the user is not asked twice.
            if (zavíráníHlavníhoFormuláře) return; //je-li zavíráni díky zavření hlavního formuláře neprověřuj

            // Focus is moved to the close button to force the current editor to leave; if it
            // cannot, because its value fails validation, the close is cancelled.
            btnZavrit.Focus();
            if (!btnZavrit.Focused)
            {
                // Je-li aktuální políčko chybně vyplněno zruš zavření formuláře
                e.Cancel = true;
                return;
            }

            UpdateVyvoz();

            // zkontroluje jestli byly nějaké změny provedeny, pokud ano vypíše varování.
            if (this.obsahDokladu != vyvoz.ToString())
            {
                // Yes saves and closes, No closes without saving, Cancel keeps the form open; on
                // Yes the close goes ahead whatever Uložit did, even if it refused to save.
                DialogResult result = XtraMessageBox.Show("Přejete si uložit provedené změny?", "Upozornění", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);
                if (result == DialogResult.Yes)
                {
                    Uložit();
                    // Closing bf raises formKontrola_Closed, which clears the flag.
                    if (formKontrolaShown)
                    {
                        bf.Close();
                    }
                    // Every path that lets the form close detaches FormMain_Closing, so the main
                    // form no longer consults this closed form; removal works because a new
                    // delegate for the same target and method compares equal.
                    FormMain.Closing -= new System.ComponentModel.CancelEventHandler(this.FormMain_Closing);
                }
                else if (result == DialogResult.No)
                {
                    if (formKontrolaShown)
                    {
                        bf.Close();
                    }
                    FormMain.Closing -= new System.ComponentModel.CancelEventHandler(this.FormMain_Closing);
                }
                else if (result == DialogResult.Cancel)
                {
                    e.Cancel = true;
                }
            }
            else
            {
                if (formKontrolaShown)
                {
                    bf.Close();
                }
                // With no changes the form closes without a prompt.
                e.Cancel = false;
                FormMain.Closing -= new System.ComponentModel.CancelEventHandler(this.FormMain_Closing);
            }
        }

        /// <summary>
        /// Runs when the main form closes, while this form is still open. Unlike
        /// TcpVydaneForm_Closing, it explains why closing is refused when a field is invalid, and
        /// it closes this form itself.
        /// </summary>
        public void FormMain_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            //zavíráni díky zavření FormMain

            btnZavrit.Focus();
            if (!btnZavrit.Focused)
            {
                XtraMessageBox.Show("Aplikaci nelze zavřít, protože jeden z upravovaných tranzitů je ve stavu, kdy nelze uložit " +
                                "(aktuálně vyplňované pole je chybně vyplněno). Chcete-li aplikaci zavřít, opravte tuto položku a zavřete doklad.",
                                "Nelze ukončit program", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Cancelling here stops the whole application from closing, not only this form.
                e.Cancel = true;
                return;
            }

            UpdateVyvoz();

            // zkontroluje jestli byly nějaké změny provedeny, pokud ano vypíše varování.
            if (this.obsahDokladu != vyvoz.ToString())
            {
                DialogResult result = XtraMessageBox.Show("Přejete si uložit provedené změny?", "Upozornění", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);
                if (result == DialogResult.Yes)
                {
                    Uložit();
                    FormMain.Closing -= new System.ComponentModel.CancelEventHandler(this.FormMain_Closing);
                    // The flag is set before Close so that TcpVydaneForm_Closing returns
                    // immediately and does not prompt again.
                    zavíráníHlavníhoFormuláře = true;
                    Close();
                }
                else if (result == DialogResult.No)
                {
                    FormMain.Closing -= new System.ComponentModel.CancelEventHandler(this.FormMain_Closing);
                    zavíráníHlavníhoFormuláře = true;
                    Close();
                }
                else if (result == DialogResult.Cancel)
                {
                    // Cancel here keeps both this form and the main form open.
                    e.Cancel = true;
                }

            }
            else
            {
                FormMain.Closing -= new System.ComponentModel.CancelEventHandler(this.FormMain_Closing);
                zavíráníHlavníhoFormuláře = true;
                Close();
            }
        }

        #endregion

        #region Události spojené s DopravniProstredekOdjezd
        private void btnDPOdjezdPridat_Click(object sender, System.EventArgs e)
        {
            // The dialog's second argument is the value selected in cmbH17, or null when nothing
            // is selected; the third, false, distinguishes departure from the border handler,
            // which passes true.
            DopravniProstredekForm RD = null;

            if (cmbH17.SelectedValue != null)
                RD = new DopravniProstredekForm(this.cis, cmbH17.SelectedValue.ToString(), false);
            else
                RD = new DopravniProstredekForm(this.cis, null, false);

            RD.ShowDialog(this);

            if (RD.DialogResult == DialogResult.OK)
            {
                // A blank identity is stored as null while the user's language is still passed.
                // The third value is null here, whereas the edit handler passes the dialog's
                // cmbStatniPrislusnost value.
                this.vyvoz.QSPV.Add((RD.txtTotoznost.Text.Trim().Length > 0 ? RD.txtTotoznost.Text.Trim() : null),
                    this.Uživatel.Nastavení.Jazyk, null);
            }
            RD.Dispose();
        }

        private void btnDPOdjezdOdebrat_Click(object sender, System.EventArgs e)
        {
            // CurrentRowIndex is -1 when the grid has no current row, so nothing is removed.
            if (gridDPOdjezd.CurrentRowIndex != -1)
            {
                this.vyvoz.QSPV.Rows.Remove(this.vyvoz.QSPV.Rows[gridDPOdjezd.CurrentRowIndex]);
            }
        }

        private void btnDPOdjezdUpravit_Click(object sender, System.EventArgs e)
        {
            if (gridDPOdjezd.CurrentRowIndex == -1) return;


            DopravniProstredekForm RD = null;

            // Editing replaces the whole QSPV entry at the grid's current index with a new one
            // built from the dialog.
            if (cmbH17.SelectedValue != null)
                RD = new DopravniProstredekForm(this.cis, this.vyvoz.QSPV[gridDPOdjezd.CurrentRowIndex], cmbH17.SelectedValue.ToString());
            else
                RD = new DopravniProstredekForm(this.cis, this.vyvoz.QSPV[gridDPOdjezd.CurrentRowIndex], null);

            RD.ShowDialog(this);
            if (RD.DialogResult == DialogResult.OK)
            {
                // A null or empty nationality EditValue is stored as null, and a blank identity
                // also becomes null.
                this.vyvoz.QSPV[gridDPOdjezd.CurrentRowIndex] = new QSPV((RD.txtTotoznost.Text != null && RD.txtTotoznost.Text.Trim().Length > 0 ? RD.txtTotoznost.Text.Trim() : null),
                    this.Uživatel.Nastavení.Jazyk, (RD.cmbStatniPrislusnost.EditValue != null && RD.cmbStatniPrislusnost.EditValue.ToString() != "" ? RD.cmbStatniPrislusnost.EditValue.ToString() : null));
            }
            RD.Dispose();
        }
        #endregion

        #region Události spojené s DopravniProstredekHranice
        private void btnDPHranicePridat_Click(object sender, System.EventArgs e)
        {
            

            DopravniProstredekForm RD = null;

            if (cmbH17H.SelectedValue != null)
                RD = new DopravniProstredekForm(this.cis, cmbH17H.SelectedValue.ToString(), true);
            else
                RD = new DopravniProstredekForm(this.cis, null, true);

            // The nationality combo is cleared to "" before the dialog opens, so it starts with no
            // country selected.
            RD.cmbStatniPrislusnost.EditValue = "";

            RD.ShowDialog(this);
            if (RD.DialogResult == DialogResult.OK)
            {
                // The language is stored only together with a non-blank identity. The country
                // comes from EditValue, but only when the combo's Text is non-empty; for example,
                // identity "  " gives null, null and the country.
                this.vyvoz.DOPRH.Add((RD.txtTotoznost.Text != null && RD.txtTotoznost.Text.Trim().Length > 0 ? RD.txtTotoznost.Text.Trim() : null),
                  (RD.txtTotoznost.Text != null && RD.txtTotoznost.Text.Trim().Length > 0 ? this.Uživatel.Nastavení.Jazyk : null),
                  (!String.IsNullOrEmpty(RD.cmbStatniPrislusnost.Text) ? RD.cmbStatniPrislusnost.EditValue.ToString() : null));
            }
            RD.Dispose();                 
        }

        private void btnDPHraniceOdebrat_Click(object sender, System.EventArgs e)
        {
            if (gridDPHranice.CurrentRowIndex != -1)
            {
                // Removes the DOPRH row at the grid's current index; the grid and the rows must
                // share the same order.
                this.vyvoz.DOPRH.Rows.Remove(this.vyvoz.DOPRH.Rows[gridDPHranice.CurrentRowIndex]);
            }
        }

        private void btnDPHraniceUpravit_Click(object sender, System.EventArgs e)
        {
            if (gridDPHranice.CurrentRowIndex == -1) return;

            DopravniProstredekForm RD = null;

            if (cmbH17H.SelectedValue != null)
                RD = new DopravniProstredekForm(this.cis, this.vyvoz.DOPRH[gridDPHranice.CurrentRowIndex], cmbH17H.SelectedValue.ToString());
            else
                RD = new DopravniProstredekForm(this.cis, this.vyvoz.DOPRH[gridDPHranice.CurrentRowIndex], null);

            RD.ShowDialog(this);
            if (RD.DialogResult == DialogResult.OK)
            {
                // Same rules as in the add handler: language only with an identity, and the
                // country only when the combo's Text is non-empty.
                this.vyvoz.DOPRH[gridDPHranice.CurrentRowIndex] = new HDOPRH((RD.txtTotoznost.Text.Trim().Length > 0 ? RD.txtTotoznost.Text.Trim() : null),
                  (RD.txtTotoznost.Text != null && RD.txtTotoznost.Text.Trim().Length > 0 ? this.Uživatel.Nastavení.Jazyk : null),
                  (!String.IsNullOrEmpty(RD.cmbStatniPrislusnost.Text) ? RD.cmbStatniPrislusnost.EditValue.ToString() : null));
            }
            RD.Dispose();
        }
        #endregion

        #region Události spojené s OznačeníZávěr
        private void btnOznaceniZaverPridat_Click(object sender, System.EventArgs e)
        {
            ZaveraForm SID = new ZaveraForm(this.cis);
            SID.ShowDialog(this);
            if (SID.DialogResult == DialogResult.OK)
            {
                // The seal mark is trimmed but not turned into null when blank, unlike the
                // identity fields above.
                this.vyvoz.SIID.Add(SID.txtOznaceni.Text.Trim(), this.Uživatel.Nastavení.Jazyk);
            }
            SID.Dispose();
        }

        private void btnOznaceniZaverOdebrat_Click(object sender, System.EventArgs e)
        {
            if (gridOznaceniZaver.CurrentRowIndex != -1)
            {
                this.vyvoz.SIID.Rows.Remove(this.vyvoz.SIID.Rows[gridOznaceniZaver.CurrentRowIndex]);
            }
        }

        private void btnOznaceniZaverUpravit_Click(object sender, System.EventArgs e)
        {
            if (gridOznaceniZaver.CurrentRowIndex == -1) return;

            // The dialog is prefilled from the current SIID entry, and on OK that entry is
            // replaced with a new one.
            ZaveraForm SID = new ZaveraForm(this.cis, this.vyvoz.SIID[gridOznaceniZaver.CurrentRowIndex]);
            SID.ShowDialog(this);
            if (SID.DialogResult == DialogResult.OK)
            {
                this.vyvoz.SIID[gridOznaceniZaver.CurrentRowIndex] = new SIID(SID.txtOznaceni.Text.Trim(), this.Uživatel.Nastavení.Jazyk);
            }
            SID.Dispose();
        }
        #endregion

        #region Události spojené s trasou
        private void btnTrasaPridat_Click(object sender, EventArgs e)
        {
            TrasaForm novyDialog = new TrasaForm(cis);

            novyDialog.ShowDialog(this);
            if (novyDialog.DialogResult == DialogResult.OK)
            {
                // Route rows go into dtTrasa rather than into vyvoz; only the H53 column is
                // filled, from the trimmed combo text.
                DataRow novaData = dtTrasa.NewRow();
                novaData["H53"] = novyDialog.cmbZeme.Text.Trim();
                dtTrasa.Rows.Add(novaData);
            }
            novyDialog.Dispose();
        }

        private void btnTrasaOdebrat_Click(object sender, EventArgs e)
        {
            if (gridTrasa.CurrentRowIndex != -1)
            {
                // RemoveAt uses the grid index directly, so dtTrasa and the grid must share the
                // same row order.
                dtTrasa.Rows.RemoveAt(gridTrasa.CurrentRowIndex);
            }
        }

        private void btnTrasaUpravit_Click(object sender, EventArgs e)
        {
            if (gridTrasa.CurrentRowIndex == -1) return;

            // The dialog receives the current H53 value as text to preselect the country.
            TrasaForm upravovanyDialog = new TrasaForm(cis, dtTrasa.Rows[gridTrasa.CurrentRowIndex]["H53"].ToString());

            upravovanyDialog.ShowDialog(this);
            if (upravovanyDialog.DialogResult == DialogResult.OK)
            {
                dtTrasa.Rows[gridTrasa.CurrentRowIndex]["H53"] = upravovanyDialog.cmbZeme.Text.Trim();
            }
            upravovanyDialog.Dispose();
        }

        #endregion

        #region Události spojené s GH
        private void btnGHPridat_Click(object sender, EventArgs e)
        {
            // V iteraci č. 10 se u této čtveřice polí H431, H432, H433 nyní upouští od použití číselníku a MOHOU SE ZADÁVAT LIBOVOLNÉ HODNOTY !!!! V případě GH01 = 907-0  a GH02 = 937-0 se nemusí povinně vyplňovat GH03.
            FormPrepracVyrobky frmPrepracVyrobky = new FormPrepracVyrobky(cis);

            frmPrepracVyrobky.ShowDialog(this);
            if (frmPrepracVyrobky.DialogResult == DialogResult.OK)
            {
                DataRow novaData = dtGH.NewRow();
                // Each GH field is trimmed and stored as null when blank, so "  " and "" are both
                // stored as null.
                novaData["GH01"] = (frmPrepracVyrobky.txtGH01.Text.Trim().Length > 0 ? frmPrepracVyrobky.txtGH01.Text.Trim() : null);
                novaData["GH02"] = (frmPrepracVyrobky.txtGH02.Text.Trim().Length > 0 ? frmPrepracVyrobky.txtGH02.Text.Trim() : null);
                novaData["GH03"] = (frmPrepracVyrobky.txtGH03.Text.Trim().Length > 0 ? frmPrepracVyrobky.txtGH03.Text.Trim() : null);
                dtGH.Rows.Add(novaData);
            }
            frmPrepracVyrobky.Dispose();
        }

        private void btnGHOdebrat_Click(object sender, EventArgs e)
        {
            if (gridGH.CurrentRowIndex != -1)
            {
                // Removes the GH row at the grid's current index; the grid and the rows must share
                // the same order.
                dtGH.Rows.RemoveAt(gridGH.CurrentRowIndex);
            }
        }

        private void btnGHUpravit_Click(object sender, EventArgs e)
        {
            if (gridGH.CurrentRowIndex == -1) return;

            // The dialog receives the current DataRow for prefilling, and the row is updated only
            // on OK.
            FormPrepracVyrobky frmPrepracVyrobky = new FormPrepracVyrobky(cis, dtGH.Rows[gridGH.CurrentRowIndex]);

            frmPrepracVyrobky.ShowDialog(this);
            if (frmPrepracVyrobky.DialogResult == DialogResult.OK)
            {
                dtGH.Rows[gridGH.CurrentRowIndex]["GH01"] = (frmPrepracVyrobky.txtGH01.Text.Trim().Length > 0 ? frmPrepracVyrobky.txtGH01.Text.Trim() : null);
                dtGH.Rows[gridGH.CurrentRowIndex]["GH02"] = (frmPrepracVyrobky.txtGH02.Text.Trim().Length > 0 ? frmPrepracVyrobky.txtGH02.Text.Trim() : null);
                dtGH.Rows[gridGH.CurrentRowIndex]["GH03"] = (frmPrepracVyrobky.txtGH03.Text.Trim().Length > 0 ? frmPrepracVyrobky.txtGH03.Text.Trim() : null);
            }
            frmPrepracVyrobky.Dispose();
        }
        #endregion

        #region Události spojené s cílovými úřady pro dohled  COSUP
        private void btnCOSUPPridat_Click(object sender, EventArgs e)
        {
         

            FormCUDohledu frmCUD = new FormCUDohledu(cis);

            frmCUD.ShowDialog(this);
            if (frmCUD.DialogResult == DialogResult.OK)
            {
                DataRow novaData = dtCOSUP.NewRow();
                // On OK the combo is expected to have a selection, because SelectedValue is
                // converted to string without a null check.
                novaData["COSUP01"] = frmCUD.cmbCOSUP01.SelectedValue.ToString();
                dtCOSUP.Rows.Add(novaData);
            }
            frmCUD.Dispose();
        }

        private void btnCOSUPOdebrat_Click(object sender, EventArgs e)
        {
            if (gridCOSUP.CurrentRowIndex != -1)
            {
                // Removes the COSUP row at the grid's current index; the grid and the rows must
                // share the same order.
                dtCOSUP.Rows.RemoveAt(gridCOSUP.CurrentRowIndex);
            }
        }

        private void btnCOSUPUpravit_Click(object sender, EventArgs e)
        {
            if (gridCOSUP.CurrentRowIndex == -1) return;

            FormCUDohledu frmCUD = new FormCUDohledu(cis, dtCOSUP.Rows[gridCOSUP.CurrentRowIndex]);

            frmCUD.ShowDialog(this);
            if (frmCUD.DialogResult == DialogResult.OK)
            {
                // Only COSUP01 is written back into the existing row.
                dtCOSUP.Rows[gridCOSUP.CurrentRowIndex]["COSUP01"] = frmCUD.cmbCOSUP01.SelectedValue.ToString();
            }
            frmCUD.Dispose();
        }
        #endregion

        #region Pevné metody
        /// <summary>
        /// Přeindexuje položky zboží, aby je indexy neměly proházené
        /// </summary>
        private void PřeindexujPoložkyZboží()
        {
            // G01 becomes the position in list order, starting at 1: three existing items plus two
            // imported ones are numbered 1 to 5, whatever values they had before.
            for (int i = 0; i < vyvoz.G.Count; i++)
            {
            ((G)vyvoz.G[i]).G01 = new CeleCislo((long)(i+1));
            }
        }
        #endregion
    }
}
