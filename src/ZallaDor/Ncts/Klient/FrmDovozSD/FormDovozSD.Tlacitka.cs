/*
 * Handles the buttons and closing events of the import declaration editor: saving, checking,
 * closing, and editing the nested lists of the goods item shown at IndexPoložkyZboží. Before each
 * save, check or closing decision, UpdatedovozSD is called, and dovozSD.ToString() is compared
 * with obsahDokladu, the serialized text kept as the baseline after the last save, to detect
 * unsaved changes. Uložit sends that text to the server as an update or an insert and then resets
 * the baseline, and both closing handlers offer to save when the texts differ. Each list handler
 * changes the list in dovozSD, rebuilds the matching grid, and then sets the grid's selected row
 * again.
 */
using ZallaDor.Common;
using ZallaDor.CommonForms;
using ZallaDor.Ncts.Klient.Dovoz;
using ZallaDor.Ncts.Klient.FrmDovozESD;
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace ZallaDor.Ncts.Klient.FrmDovozSD
{
    public partial class FormDovozSD : PostLineBaseForm
    {
        /// <summary>
        /// Saves the declaration and keeps obsahDokladu equal to what was saved, so the closing
        /// handlers see no changes afterwards. The finally block restores the cursor on every exit,
        /// including exceptions.
        /// </summary>
        private void Uložit()
        {
            try
            {
                // Saving is refused when dovozSD.Status is null and the form's status is "D"; the
                // message says the document was issued in the licensed client and cannot be edited
                // in the unlicensed one.
                if (dovozSD.Status == null & status == "D")
                {
                    XtraMessageBox.Show("Tento doklad nelze v nelicencovaném klientu upravit, protože byl vystaven v licencovaném klientu !", "Upozornění", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                // This must run before the comparison below, or dovozSD.ToString() would not
                // include the values just typed into the form.
                UpdatedovozSD();

                // Convert.ToDecimal throws on text that is not a number, such as an empty box, and
                // nothing here catches it; the exception leaves Uložit before anything is sent,
                // with the cursor restored by finally.
                nastaveni.DovozSDProcentoZajisteni = System.Convert.ToDecimal(this.txtProcentoZajisteni.Text);

                Cursor = Cursors.WaitCursor; // zobrazeni WaitCursoru
                // Both the baseline and the current text pass through DovozSDDelNEv before they
                // are compared, so only differences that remain after it count as an edit that
                // changes Stav.
                if (DovozSDDelNEv(obsahDokladu) != DovozSDDelNEv(dovozSD.ToString()))
                {
                    // A declaration in Tvorba or Modifikovani goes to Modifikovani, and any other
                    // state except Stornovano goes to Korekce; for example, an edited declaration
                    // in some third state becomes Korekce, while a Stornovano one keeps its state.
                    if (dovozSD.Stav == DovozSDStav.Modifikovani || dovozSD.Stav == DovozSDStav.Tvorba)
                    {
                        dovozSD.Stav = DovozSDStav.Modifikovani;
                    }
                    else if (dovozSD.Stav != DovozSDStav.Stornovano)
                    {
                        dovozSD.Stav = DovozSDStav.Korekce;
                    }
                }



                // Serialized after the state change, so the text sent to the server carries the
                // new Stav.
                obsahDokladu = dovozSD.ToString();

                // A set Id means the server already holds the declaration, so it is updated;
                // otherwise it is inserted, or only reparsed when in template mode.
                if (dovozSD.Id.IsSet)
                {
                    // Editace
                    try
                    {
                        // Only NaposledyUpraveno is copied back from the result; everything else
                        // in dovozSD stays as edited locally.
                        ZallaDor.Common.UpravaVysledek upravaVysledek = Páťa.UpravDovozSD(obsahDokladu);
                        dovozSD.NaposledyUpraveno = upravaVysledek.NaposledyUpraveno;
                    }
                    catch (ApplicationException)
                    {
                        // The ApplicationException is reported and swallowed, so Uložit carries
                        // on, and the baseline below is still set from the local text.
                        XtraMessageBox.Show("Tento doklad již nelze upravit, protože není ve správném stavu nebo byl změněn.", "Upozornění", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
                else
                {
                    // Nový doklad
                    if (šablona)
                    {
                        // In template mode there is no server call; the text is only parsed again
                        // into a new DovozSD object.
                        dovozSD = Dovoz.DovozSD.Parse(cis, obsahDokladu);
                    }
                    else
                    {
                        // The server returns the stored text, which is parsed again so that
                        // dovozSD carries the values the server filled in, including the Id passed
                        // on the next line.
                        obsahDokladu = Páťa.VlozDovozSD(obsahDokladu);
                        dovozSD = Dovoz.DovozSD.Parse(cis, obsahDokladu);
                    }

                    OnDocumentSavedOrClosed((int)dovozSD.Id, false);
                }
                // The saved declaration with the server's Id and times is the baseline.
                obsahDokladu = dovozSD.ToString();



                //Bublina DovozDU
                try
                {
                    // Runs after the save and warns when another active row in DovozSD has the
                    // same MRN as AOSD01; any exception in this block is ignored, so the check
                    // cannot undo or stop a save that already happened.
                    if (dovozSD.AOSD01 != null && dovozSD.AOSD01.Trim().Length > 0)
                    {
                        // Apostrophes are removed before trimming, so " 12AB'C " becomes "12ABC"
                        // before it is placed inside the quoted query text.
                        string sNC = dovozSD.AOSD01.Replace("'", "").Trim();

                        // With sNC "12ABC" and Id 7 this gives: Select Id From DovozSD where
                        // MRN='12ABC'  and Aktivni=1 and Id<>7, which excludes the declaration
                        // just saved.
                        string sSQL = @"Select Id From DovozSD where MRN='" + sNC + "'" + @"  and Aktivni=1 and Id<>" + dovozSD.Id.ToString();

                        DataTable dtQuery = Páťa.NactiSeznamId(sSQL);
                        if (dtQuery.Rows.Count > 0)
                        {
                            XtraMessageBox.Show("V DovozDU již existuje doklad se stejným MRN !!!", "Upozornění", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                    }
                }
                catch
                {
                }
            }
            finally
            {
                // The early return for the status guard happens before the wait cursor is set, so
                // resetting it there is harmless.
                Cursor = Cursors.Default; // zobrazeni default cursoru
            }
        }

        private void btnUlozit_Click(object sender, EventArgs e)
        {
            Uložit();
        }


        /// <summary>
        /// Builds a KontrolaDovozSD from the current form content and shows its HtmlReport in a
        /// non-modal window. Only one result window is kept, because a window that is still open is
        /// closed and disposed before the new one is created.
        /// </summary>
        private void btnKontrola_Click(object sender, EventArgs e)
        {

            Cursor = Cursors.WaitCursor; // zobrazeni WaitCursoru
            UpdatedovozSD();
            KontrolaDovozSD kontrola = new KontrolaDovozSD(dovozSD, cis);

            // formKontrolaShown says whether bf is still open; closing an already closed window
            // here is avoided by the flag reset in formKontrola_Closed.
            if (formKontrolaShown)
            {
                bf.Close();
                bf.Dispose();
                this.BringToFront();
                formKontrolaShown = false;
            }
            bf = new BrowserForm(kontrola.HtmlReport, false);
            bf.Name = "bf";
            bf.Text = "Výsledek kontroly";
            bf.Icon = this.Icon;
            bf.ShowInTaskbar = true;
            bf.Width = 600;
            bf.Height = 500;
            bf.StartPosition = FormStartPosition.CenterParent;
            // This subscription keeps formKontrolaShown correct when the user closes the window
            // directly.
            bf.Closed += formKontrola_Closed;
            bf.Show();
            formKontrolaShown = true;
            Cursor = Cursors.Default; // zobrazeni default cursoru

        }

        /// <summary>
        /// Clears the flag for closes done by the user and by the closing handlers alike, since
        /// every one of them closes bf through Close.
        /// </summary>
        private void formKontrola_Closed(object sender, EventArgs e)
        {
            formKontrolaShown = false;
        }

        private void btnStorno_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnZavrit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Closing handler for this editor. Yes saves and closes, No closes without saving, Cancel
        /// keeps the form open. On each path that closes, it closes the check window and
        /// unsubscribes from FormMain.Closing, so the main form will not ask about this editor
        /// again.
        /// </summary>
        private void TcpVydaneForm_Closing(object sender, CancelEventArgs e)
        {
            // Set by FormMain_Closing, which has already asked about saving, so the question is
            // not asked a second time.
            if (zavíráníHlavníhoFormuláře)
                return;

            // Moving focus to the close button makes the field being edited give it up; if focus
            // stays in that field, the field refused to let go, and the close is cancelled so that
            // an invalid value is not lost.
            btnZavrit.Focus();

            if (!btnZavrit.Focused)
            {
                e.Cancel = true;
                return;
            }

            UpdatedovozSD();
            if (obsahDokladu != dovozSD.ToString())
            {
                DialogResult dr = XtraMessageBox.Show("Přejete si uložit provedené změny?", "Upozornění", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Exclamation);
                if (dr == DialogResult.Yes)
                {
                    // e.Cancel is not set after Uložit returns, so the form closes even when
                    // Uložit refused to save or reported an error from the server.
                    Uložit();
                    if (formKontrolaShown)
                    {
                        bf.Close();
                    }
                    FormMain.Closing -= FormMain_Closing;
                }
                else if (dr == DialogResult.No)
                {
                    if (formKontrolaShown)
                    {
                        bf.Close();
                    }
                    FormMain.Closing -= FormMain_Closing;
                }
                else if (dr == DialogResult.Cancel)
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
                e.Cancel = false;
                FormMain.Closing -= FormMain_Closing;
            }

        }



        /// <summary>
        /// Runs when the main form closes while this editor is still subscribed. It can cancel the
        /// main form's closing, either when the current field cannot be left or when the user picks
        /// Cancel; otherwise it saves or discards and closes this editor first.
        /// </summary>
        public void FormMain_Closing(object sender, CancelEventArgs e)
        {
            btnZavrit.Focus();

            if (!btnZavrit.Focused)
            {
                // The message tells the user that the application cannot close because a field in
                // an open document is filled incorrectly, and that they should fix it and close
                // the document.
                XtraMessageBox.Show("Aplikaci nelze zavřít, protože jeden z upravovaných tranzitů je ve stavu, kdy nelze uložit (aktuálně vyplňované pole je chybně vyplněno). Chcete-li aplikaci zavřít, opravte tuto položku a zavřete doklad.", "Nelze ukončit program", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                e.Cancel = true;
                return;
            }

            UpdatedovozSD();
            if (obsahDokladu != dovozSD.ToString())
            {
                DialogResult dr = XtraMessageBox.Show("Přejete si uložit provedené změny?", "Upozornění", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Exclamation);
                if (dr == DialogResult.Yes)
                {
                    Uložit();
                    FormMain.Closing -= FormMain_Closing;
                    // Set before Close so that TcpVydaneForm_Closing returns at once instead of
                    // repeating the focus check and the save question.
                    zavíráníHlavníhoFormuláře = true;
                    Close();


                }
                else if (dr == DialogResult.No)
                {
                    FormMain.Closing -= FormMain_Closing;
                    zavíráníHlavníhoFormuláře = true;
                    Close();


                }
                else if (dr == DialogResult.Cancel)
                {
                    e.Cancel = true;
                }
            }
            else
            {
                FormMain.Closing -= FormMain_Closing;
                zavíráníHlavníhoFormuláře = true;
                Close();
            }
        }



        #region Položky zboží

        /// <summary>
        /// Renumbers AISD01 of every goods item to its 1-based position; for example, after the
        /// second of three items is removed, the remaining two get 1 and 2.
        /// </summary>
        private void PřeindexujPoložkyZboží()
        {
            for (int i = 0; i < dovozSD.AISD.Count; i++)
            {
                ((Dovoz.AISD)dovozSD.AISD[i]).AISD01 = new CeleCislo(i + 1);
            }
        }

        /// <summary>
        /// Copies each GPD01/GPD02 pair of the second-to-last goods item into new GPD objects added
        /// to the last item; it does nothing when there are fewer than two items.
        /// </summary>
        private void PrednastavPolozkyZbozi()
        {
            if (dovozSD.AISD.Count > 1)
            {
                for (int i = 0; i < ((Dovoz.AISD)dovozSD.AISD[dovozSD.AISD.Count - 2]).GPD.Count; i++)
                {
                    ((Dovoz.AISD)dovozSD.AISD[dovozSD.AISD.Count - 1]).GPD.Add(new Dovoz.GPD(((Dovoz.GPD)((Dovoz.AISD)dovozSD.AISD[dovozSD.AISD.Count - 2]).GPD[i]).GPD01, ((Dovoz.GPD)((Dovoz.AISD)dovozSD.AISD[dovozSD.AISD.Count - 2]).GPD[i]).GPD02));
                }
            }
        }

        private void btnPolozkyZboziPridat_Click(object sender, EventArgs e)
        {
            // IndexPoložkyZboží still points to the item being shown, so that item is handed to
            // UpdateTcpPolozkyZbozi before the list changes.
            UpdateTcpPolozkyZbozi(IndexPoložkyZboží);
            dovozSD.AISD.Add(new Dovoz.AISD());
            PřeindexujPoložkyZboží();

            // The new item is appended at the end, so the grid is updated to the last index.
            UpdateGridPolozkyZbozi(dovozSD.AISD.Count - 1);
            UpdateTabPolozkyZbozi();
        }

        /// <summary>
        /// Keeps at least one goods item in the list. Removing the only item replaces it with an
        /// empty one, removing item 0 shows the new first item, and removing any later item moves
        /// the selection back by one; for example, with three items and index 2 selected, the item
        /// is removed, index becomes 1, and AISD01 is renumbered 1 and 2.
        /// </summary>
        private void btnPolozkyZboziOdebrat_Click(object sender, EventArgs e)
        {
            if (dovozSD.AISD.Count == 1)
            {
                if (XtraMessageBox.Show("Chcete opravdu vymazat první položku? (Automaticky bude vytvořena jiná - doklad musí mít alespoň jednu položku.)", "Smazání položky", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                {
                    return;
                }

                dovozSD.AISD.RemoveAt(0);
                dovozSD.AISD.Add(new Dovoz.AISD());
                PřeindexujPoložkyZboží();
                IndexPoložkyZboží = 0;

                UpdateTabPolozkyZbozi();
                UpdateGridPolozkyZbozi(0);
            }
            else
            {
                if (IndexPoložkyZboží > 0)
                {
                    if (XtraMessageBox.Show("Chcete položku opravdu vymazat?", "Smazání položky", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                    {
                        return;
                    }

                    dovozSD.AISD.RemoveAt(IndexPoložkyZboží);
                    PřeindexujPoložkyZboží();
                    IndexPoložkyZboží--;

                    UpdateTabPolozkyZbozi();
                    UpdateGridPolozkyZbozi(IndexPoložkyZboží);
                }
                else
                {
                    if (XtraMessageBox.Show("Chcete položku opravdu vymazat?", "Smazání položky", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                    {
                        return;
                    }

                    dovozSD.AISD.RemoveAt(0);
                    PřeindexujPoložkyZboží();
                    IndexPoložkyZboží = 0;

                    UpdateTabPolozkyZbozi();
                    UpdateGridPolozkyZbozi(0);
                }
            }
        }
        #endregion

        #region Kontejnery
        /// <summary>
        /// Adds a container to the current goods item when the dialog returns OK. The number text
        /// is checked before trimming, so "  " is stored as "" and only an empty box gives null.
        /// The last row is selected afterwards even when the dialog was cancelled.
        /// </summary>
        private void btnKontejneryPridat_Click(object sender, EventArgs e)
        {
                KontejnerForm formKontejner = new KontejnerForm(cis);
                formKontejner.ShowDialog(this);
                if (formKontejner.DialogResult == DialogResult.OK)
                {
                    ((Dovoz.AISD)dovozSD.AISD[IndexPoložkyZboží]).GC.Add(new Dovoz.GC((formKontejner.txtCislo.Text.Length > 0 ? formKontejner.txtCislo.Text.Trim() : null)));
                }
                formKontejner.Dispose();
                UpdateGridKontejnery();
                gridKontejnery.CurrentRowIndex = ((Dovoz.AISD)dovozSD.AISD[IndexPoložkyZboží]).GC.Count - 1;
        }

        private void btnKontejneryOdebrat_Click(object sender, EventArgs e)
        {
            // CurrentRowIndex is -1 when no row is selected, and then nothing is removed, but the
            // grid is still rebuilt and the first row selected.
            if (gridKontejnery.CurrentRowIndex != -1)
            { ((Dovoz.AISD)dovozSD.AISD[IndexPoložkyZboží]).GC.RemoveAt(gridKontejnery.CurrentRowIndex); }

            UpdateGridKontejnery();
            if (TempTables.Kontejnery.Rows.Count > 0)
            {
                gridKontejnery.CurrentRowIndex = 0;
            }
        }



        private void btnKontejneryUpravit_Click(object sender, EventArgs e)
        {
            // Editing needs a selected row, because that index picks the GC object given to the
            // dialog.
            if (gridKontejnery.CurrentRowIndex == -1) {
                return;
            }
            KontejnerForm formKontejner = new KontejnerForm(cis, (Dovoz.GC)((Dovoz.AISD)dovozSD.AISD[IndexPoložkyZboží]).GC[gridKontejnery.CurrentRowIndex]);
            formKontejner.ShowDialog(this);
            // A new GC object built from the dialog replaces the old one at the same index instead
            // of the old object being changed.
            if (formKontejner.DialogResult == DialogResult.OK)
            {
                ((Dovoz.AISD)dovozSD.AISD[IndexPoložkyZboží]).GC[gridKontejnery.CurrentRowIndex] = new Dovoz.GC((formKontejner.txtCislo.Text.Length > 0 ? formKontejner.txtCislo.Text.Trim() : null));
            }
            formKontejner.Dispose();
            // The row index is saved before the grid is rebuilt and set again afterwards, so the
            // edited row stays selected.
            int radek = gridKontejnery.CurrentRowIndex;
            UpdateGridKontejnery();
            gridKontejnery.CurrentRowIndex = radek;            
        }


        /// <summary>
        /// Adds a GSM entry from the dialog. Unlike containers, the text is trimmed before its
        /// length is checked, so a box holding only spaces gives null rather than "".
        /// </summary>
        private void btnZvlastniZaznamyPridat_Click(object sender, EventArgs e)
        {
            ZvlastniZaznamyForm formZvlastniZaznamy = new ZvlastniZaznamyForm(cis);
            formZvlastniZaznamy.ShowDialog(this);
            if (formZvlastniZaznamy.DialogResult == DialogResult.OK)
            {
                ((Dovoz.AISD)dovozSD.AISD[IndexPoložkyZboží]).GSM.Add(new Dovoz.GSM((formZvlastniZaznamy.txtId.Text.Trim().Length > 0 ? formZvlastniZaznamy.txtId.Text.Trim() : null)));
            }
            formZvlastniZaznamy.Dispose();
            UpdateGridZvlastniZaznamy();
            gridZvlastniZaznamy.CurrentRowIndex = ((Dovoz.AISD)dovozSD.AISD[IndexPoložkyZboží]).GSM.Count - 1;
        }

        private void btnZvlastniZaznamyOdebrat_Click(object sender, EventArgs e)
        {
            // As with containers, nothing is removed when no row is selected, and afterwards the
            // first row is selected if the rebuilt table has any.
            if (gridZvlastniZaznamy.CurrentRowIndex != -1)
            { ((Dovoz.AISD)dovozSD.AISD[IndexPoložkyZboží]).GSM.RemoveAt(gridZvlastniZaznamy.CurrentRowIndex); }

            UpdateGridZvlastniZaznamy();
            if (TempTables.ZvlastniZaznamy.Rows.Count > 0)
            {
                gridZvlastniZaznamy.CurrentRowIndex = 0;
            }
        }

        private void btnZvlastniZaznamyUpravit_Click(object sender, EventArgs e)
        {
            if (gridZvlastniZaznamy.CurrentRowIndex == -1)
                return;
            
            // The selected GSM is given to the dialog for editing, and on OK a new GSM built from
            // the dialog replaces it at the same index.
            ZvlastniZaznamyForm formZvlastniZaznamy = new ZvlastniZaznamyForm(cis,
                (Dovoz.GSM)((Dovoz.AISD)dovozSD.AISD[IndexPoložkyZboží]).GSM[gridZvlastniZaznamy.CurrentRowIndex]);

                formZvlastniZaznamy.ShowDialog(this);

                   
                if (formZvlastniZaznamy.DialogResult == DialogResult.OK)
                {
                    ((Dovoz.AISD)dovozSD.AISD[IndexPoložkyZboží]).GSM[gridZvlastniZaznamy.CurrentRowIndex] = new Dovoz.GSM((formZvlastniZaznamy.txtId.Text.Trim().Length > 0 ? formZvlastniZaznamy.txtId.Text.Trim() : null));
                }
                formZvlastniZaznamy.Dispose();
                // The row is saved before the grid is rebuilt and restored afterwards, so the
                // edited row stays selected.
                int radek = gridZvlastniZaznamy.CurrentRowIndex;
                UpdateGridZvlastniZaznamy();
                gridZvlastniZaznamy.CurrentRowIndex = radek;

            
        }

        #endregion

        #region Nákladové kusy

        /// <summary>
        /// Adds a GP entry from the dialog. An empty count box gives a default CeleCislo, and
        /// otherwise the trimmed text goes through CeleCislo's explicit conversion from string.
        /// </summary>
        private void btnNakladoveKusyPridat_Click(object sender, EventArgs e)
        {
            NakladoveKusyForm formNakladoveKusy = new NakladoveKusyForm(cis);
            formNakladoveKusy.ShowDialog(this);
            if (formNakladoveKusy.DialogResult == DialogResult.OK)
            {
                ArrayList pom = ((Dovoz.AISD)dovozSD.AISD[IndexPoložkyZboží]).GP;
                string GP01 = (formNakladoveKusy.txtZnackyACisla.Text.Length > 0 ? formNakladoveKusy.txtZnackyACisla.Text.Trim() : null);
                string GP04 = formNakladoveKusy.cmbDruh.SelectedValue.ToString().Trim();
                CeleCislo GP02 = (formNakladoveKusy.txtPocetNakladovychKusu.Text.Length <= 0 ? new CeleCislo() : (CeleCislo)formNakladoveKusy.txtPocetNakladovychKusu.Text.Trim());
                CeleCislo GP03 = (formNakladoveKusy.txtPocetKusu.Text.Length <= 0 ? new CeleCislo() : (CeleCislo)formNakladoveKusy.txtPocetKusu.Text.Trim());

                // The constructor takes GP01, GP04, GP02, GP03 in that order, so the kind from the
                // combo box is the second argument.
                pom.Add(new Dovoz.GP(GP01, GP04, GP02, GP03));
            }
            formNakladoveKusy.Dispose();
            UpdateGridNakladoveKusy();
            // A row is selected only when the list has entries, so -1 is never assigned here.
            if (((Dovoz.AISD)dovozSD.AISD[IndexPoložkyZboží]).GP.Count > 0)
                gridNakladoveKusy.CurrentRowIndex = ((Dovoz.AISD)dovozSD.AISD[IndexPoložkyZboží]).GP.Count - 1;
        }

        private void btnNakladoveKusyOdebrat_Click(object sender, EventArgs e)
        {
            if (gridNakladoveKusy.CurrentRowIndex != -1)
            { ((Dovoz.AISD)dovozSD.AISD[IndexPoložkyZboží]).GP.RemoveAt(gridNakladoveKusy.CurrentRowIndex); }

            UpdateGridNakladoveKusy();
            // dtGP is the table checked after the rebuild; when it has rows, the first one is
            // selected.
            if (dtGP.Rows.Count > 0)
            {
                gridNakladoveKusy.CurrentRowIndex = 0;
            }
        }

        private void btnNakladoveKusyUpravit_Click(object sender, EventArgs e)
        {
            if (gridNakladoveKusy.CurrentRowIndex == -1)
            { 
                return;
            }
                NakladoveKusyForm formNakladoveKusy = new NakladoveKusyForm(cis,
                    (Dovoz.GP)((Dovoz.AISD)dovozSD.AISD[IndexPoložkyZboží]).GP[gridNakladoveKusy.CurrentRowIndex]);

                formNakladoveKusy.ShowDialog(this);

                // On OK the whole GP entry is rebuilt from the dialog with the same argument order
                // and empty-box rules as when adding.
                if (formNakladoveKusy.DialogResult == DialogResult.OK)
                {
                    ((Dovoz.AISD)dovozSD.AISD[IndexPoložkyZboží]).GP[gridNakladoveKusy.CurrentRowIndex] = new Dovoz.GP(
                        (formNakladoveKusy.txtZnackyACisla.Text.Length > 0 ? formNakladoveKusy.txtZnackyACisla.Text.Trim() : null),
                        formNakladoveKusy.cmbDruh.SelectedValue.ToString().Trim(),
                        (formNakladoveKusy.txtPocetNakladovychKusu.Text.Length <= 0 ? new CeleCislo() : (CeleCislo)formNakladoveKusy.txtPocetNakladovychKusu.Text.Trim()),
                        (formNakladoveKusy.txtPocetKusu.Text.Length <= 0 ? new CeleCislo() : (CeleCislo)formNakladoveKusy.txtPocetKusu.Text.Trim()));
                }
                formNakladoveKusy.Dispose();
                // The row is saved before the grid is rebuilt and restored afterwards, so the
                // edited row stays selected.
                int radek = gridNakladoveKusy.CurrentRowIndex;
                UpdateGridNakladoveKusy();
                gridNakladoveKusy.CurrentRowIndex = radek;
        }
        #endregion

        #region Předložené doklady
        /// <summary>
        /// Adds a GPD entry; a combo box with no selection and an empty text box are each stored as
        /// null.
        /// </summary>
        private void btnPredlozeneDokladyPridat_Click(object sender, EventArgs e)
        {
            FormPředloženýDoklad dokladForm = new FormPředloženýDoklad(cis);
            dokladForm.ShowDialog(this);
            if (dokladForm.DialogResult == DialogResult.OK)
            {
                ((Dovoz.AISD)dovozSD.AISD[IndexPoložkyZboží]).GPD.Add(new Dovoz.GPD((dokladForm.cmbDruhDokladu.SelectedValue != null ? dokladForm.cmbDruhDokladu.SelectedValue.ToString().Trim() : null),
                    (dokladForm.txtOznaceniDokladu.Text.Length > 0 ? dokladForm.txtOznaceniDokladu.Text.Trim() : null)));
            }
            dokladForm.Dispose();
            UpdateGridPredlozeneDoklady();
            gridPredlozeneDoklady.CurrentRowIndex = ((Dovoz.AISD)dovozSD.AISD[IndexPoložkyZboží]).GPD.Count - 1;
        }

        private void btnPredlozeneDokladyOdebrat_Click(object sender, EventArgs e)
        {
            // Nothing is removed without a selected row; afterwards the first row is selected when
            // TempTables.PredlozeneDoklady has rows.
            if (gridPredlozeneDoklady.CurrentRowIndex != -1)
            { ((Dovoz.AISD)dovozSD.AISD[IndexPoložkyZboží]).GPD.RemoveAt(gridPredlozeneDoklady.CurrentRowIndex); }

            UpdateGridPredlozeneDoklady();
            if (TempTables.PredlozeneDoklady.Rows.Count > 0)
            {
                gridPredlozeneDoklady.CurrentRowIndex = 0;
            }
        }

        private void btnPredlozeneDokladyUpravit_Click(object sender, EventArgs e)
        {
                if (gridPredlozeneDoklady.CurrentRowIndex == -1)
                    return;

                // The selected GPD is given to the dialog, and on OK a new GPD built with the same
                // null rules replaces it at the same index.
                FormPředloženýDoklad dokladForm = new FormPředloženýDoklad(cis,
                    (Dovoz.GPD)((Dovoz.AISD)dovozSD.AISD[IndexPoložkyZboží]).GPD[gridPredlozeneDoklady.CurrentRowIndex]);

                dokladForm.ShowDialog(this);

                if (dokladForm.DialogResult == DialogResult.OK)
                {
                    ((Dovoz.AISD)dovozSD.AISD[IndexPoložkyZboží]).GPD[gridPredlozeneDoklady.CurrentRowIndex] = new Dovoz.GPD((dokladForm.cmbDruhDokladu.SelectedValue != null ? dokladForm.cmbDruhDokladu.SelectedValue.ToString().Trim() : null),
                        (dokladForm.txtOznaceniDokladu.Text.Length > 0 ? dokladForm.txtOznaceniDokladu.Text.Trim() : null));
                }
                dokladForm.Dispose();
                // The row is saved before the grid is rebuilt and restored afterwards, so the
                // edited row stays selected.
                int radek = gridPredlozeneDoklady.CurrentRowIndex;
                UpdateGridPredlozeneDoklady();
                gridPredlozeneDoklady.CurrentRowIndex = radek;
        }


        #endregion

        #region Odkaz na eSD

        /// <summary>
        /// Builds a GCDR from the dialog and adds it to the current goods item. Unlike the other
        /// lists, an empty MRN or a missing country is stored as "" rather than null.
        /// </summary>
        private void btnGCDRPridat_Click(object sender, EventArgs e)
        {
            FormOdkazNaESD odkazForm = new FormOdkazNaESD(cis);
            odkazForm.ShowDialog(this);
            if (odkazForm.DialogResult == DialogResult.OK)
            {
                Dovoz.GCDR GCDR = new Dovoz.GCDR();
                GCDR.GCDR01 = (odkazForm.txtMRN.Text.Length > 0 ? odkazForm.txtMRN.Text.Trim() : "");
                GCDR.GCDR02 = (odkazForm.cmbZeme.SelectedValue != null ? odkazForm.cmbZeme.SelectedValue.ToString().Trim() : "");

                // Each row of dtPolozky whose first cell is not DBNull becomes a GCDRD built from
                // the cell's string; for example, cells 3, DBNull and 5 give two GCDRD entries, 3
                // and 5.
                foreach (DataRow dr in odkazForm.dtPolozky.Rows)
                {
                    if (dr[0] != System.DBNull.Value)
                    {
                        GCDR.GCDRD.Add(new Dovoz.GCDRD((CeleCislo)dr[0].ToString()));
                    }
                }

                ((Dovoz.AISD)dovozSD.AISD[IndexPoložkyZboží]).GCDR.Add(GCDR);

             
            }
            odkazForm.Dispose();
            UpdateGridGCDR();
            gridGCDR.CurrentRowIndex = ((Dovoz.AISD)dovozSD.AISD[IndexPoložkyZboží]).GCDR.Count - 1;
        }

        private void btnGCDROdebrat_Click(object sender, EventArgs e)
        {
            // Nothing is removed without a selected row; afterwards the first row is selected when
            // dtGCDR has rows.
            if (gridGCDR.CurrentRowIndex != -1)
            { ((Dovoz.AISD)dovozSD.AISD[IndexPoložkyZboží]).GCDR.RemoveAt(gridGCDR.CurrentRowIndex); }

            UpdateGridGCDR();
            if (dtGCDR.Rows.Count > 0)
            {
                gridGCDR.CurrentRowIndex = 0;
            }
        }

        /// <summary>
        /// Edits the selected GCDR. Its item numbers are loaded into a one-column Int32 table that
        /// prefills the dialog, and on OK a new GCDR built entirely from the dialog replaces the
        /// old one, item list included.
        /// </summary>
        private void btnGCDRUpravit_Click(object sender, EventArgs e)
        {
            if (gridGCDR.CurrentRowIndex == -1)
            {
                return;
            }

            DataTable dtZmenaPolozek = new DataTable();
            // Type.GetType("System.Int32") gives the same type as typeof(int), so the column holds
            // plain integers.
            dtZmenaPolozek.Columns.Add("Polozka", Type.GetType("System.Int32"));

            foreach (Dovoz.GCDRD gcdrd in ((Dovoz.GCDR)((Dovoz.AISD)dovozSD.AISD[IndexPoložkyZboží]).GCDR[gridGCDR.CurrentRowIndex]).GCDRD)
            {
                DataRow row = dtZmenaPolozek.NewRow();
                // This uses CeleCislo's explicit conversion to int to fill the integer column.
                row[0] = (int)gcdrd.GCDRD01;
                dtZmenaPolozek.Rows.Add(row);
            }

            FormOdkazNaESD odkazForm = new FormOdkazNaESD(cis, ((Dovoz.GCDR)((Dovoz.AISD)dovozSD.AISD[IndexPoložkyZboží]).GCDR[gridGCDR.CurrentRowIndex]).GCDR01, ((Dovoz.GCDR)((Dovoz.AISD)dovozSD.AISD[IndexPoložkyZboží]).GCDR[gridGCDR.CurrentRowIndex]).GCDR02, dtZmenaPolozek);
            odkazForm.ShowDialog(this);

            if (odkazForm.DialogResult == DialogResult.OK)
            {
                Dovoz.GCDR GCDR = new Dovoz.GCDR();
                GCDR.GCDR01 = (odkazForm.txtMRN.Text.Length > 0 ? odkazForm.txtMRN.Text.Trim() : "");
                GCDR.GCDR02 = (odkazForm.cmbZeme.SelectedValue != null ? odkazForm.cmbZeme.SelectedValue.ToString().Trim() : "");

                foreach (DataRow dr in odkazForm.dtPolozky.Rows)
                {
                    if (dr[0] != System.DBNull.Value)
                    {
                        // The same rule as when adding applies: DBNull rows are skipped, so a row
                        // emptied in the dialog removes that item number.
                        GCDR.GCDRD.Add(new Dovoz.GCDRD((CeleCislo)dr[0].ToString()));
                    }
                }
                ((Dovoz.AISD)dovozSD.AISD[IndexPoložkyZboží]).GCDR[gridGCDR.CurrentRowIndex] = GCDR;
            }
           
            odkazForm.Dispose();
            // The row is saved before the grid is rebuilt and restored afterwards, so the edited
            // row stays selected.
            int radek = gridGCDR.CurrentRowIndex;
            UpdateGridGCDR();
            gridGCDR.CurrentRowIndex = radek;
        }
        #endregion
    }
}
