/*
 * Event handlers for the import declaration editor: field validators, saving, closing, and the
 * add, remove and edit buttons for the declaration's lists. UpdatedovozESD copies the form fields
 * into dovozESD. Its serialised text is compared with obsahDokladu, which holds the last saved
 * content, to find unsaved changes. Uložit sends the text through Páťa and sets a new baseline.
 * The whole-document lists live in DataTables, while the per-item lists live on the goods item at
 * IndexPoložkyZboží. Each list handler changes the model first, then refreshes its grid and
 * restores the selection.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

using ZallaDor.Ncts.Klient.Dovoz;
using ZallaDor.CommonForms;
using ZallaDor.Common;
using GC = ZallaDor.Ncts.Klient.Dovoz.GC;

namespace ZallaDor.Ncts.Klient.FrmDovozESD
{
    public partial class FormDovozESD : PostLineBaseForm
    {
        /// <summary>
        /// Accepts an empty field or any text ValidDatum accepts. Otherwise the text is read as a
        /// whole number of days from today: "3" becomes the date three days ahead and "-1" becomes
        /// yesterday, formatted as d. M. yyyy and written back into the field.
        /// </summary>
        private void txtCOFE02_Validating(object sender, System.ComponentModel.CancelEventArgs ea)
        {
            string datum = txtCOFE02.Text.Replace(" ", "").Replace(".", ". ");
            if (txtCOFE02.Text.Length > 0 && !ValidDatum(txtCOFE02.Text))
            {
                try
                {
                    int počet = Int32.Parse(txtCOFE02.Text);
                    datum = System.DateTime.Today.AddDays(počet).ToString("d. M. yyyy");
                    txtCOFE02.Text = datum;
                }
                catch
                {
                    // Non-numeric text, an Int32 overflow, or an offset that pushes AddDays out of
                    // range all end here. Setting Cancel keeps focus in the field until it is
                    // corrected.
                    errProvider.SetError((TextEdit)sender, "Toto pole musí obsahovat platné datum a čas (použijte běžný formát, tedy např. 28.2.2000 15:21:05).");
                    txtCOFE02.SelectAll();
                    ea.Cancel = true;
                    return;
                }
            }
            // Clears any earlier error once the field holds a date or a converted offset.
            errProvider.SetError((TextEdit)sender, "");
            ea.Cancel = false;
        }

        /// <summary>
        /// Serves both TextEdit and NctsButtonEdit senders, so every access first tests the type.
        /// Empty text passes. Non-empty text must convert to VelkeCislo, pass
        /// ZkontrolujVelikost(10) as the message's 10-digit limit states, and must not be negative.
        /// </summary>
        private void txtVelkeCislo_Validating(object sender, System.ComponentModel.CancelEventArgs ea)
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
                    // A conversion that throws, a failed size check and a negative value all fall
                    // into the same catch, which cancels validation and shows the error.
                    VelkeCislo vc = (VelkeCislo)text;
                    if (!vc.ZkontrolujVelikost(10))
                        throw new Exception();
                    if ((Int64)vc < 0)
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
        /// Every character must be ASCII and satisfy char.IsLetterOrDigit. Empty text passes, while
        /// any space, punctuation mark or letter with diacritics fails.
        /// </summary>
        private void pr84_Validating(object sender, System.ComponentModel.CancelEventArgs ea)
        {

            try
            {
                // The check runs on every character, so a single space or accented letter rejects
                // the whole text.
                foreach (char znak in ((DevExpress.XtraEditors.TextEdit)sender).Text.ToCharArray())
                    if (!char.IsLetterOrDigit(znak) || znak > '\u007F')
                        throw new Exception();

                errProvider.SetError((Control)sender, "");
            }
            catch
            {
                ea.Cancel = true;
                ((DevExpress.XtraEditors.TextEdit)sender).SelectAll();
                errProvider.SetError((Control)sender, "Toto pole může obsahovat pouze velká písmena bez diakritiky a číslice.");
            }
        }

        /// <summary>
        /// Serialises the form into obsahDokladu and either updates an existing document or inserts
        /// a new one. It may leave obsahDokladu unchanged when the server refuses an update, and
        /// the closing handlers rely on that. Only ApplicationException from the update is caught;
        /// other exceptions propagate, and the finally block still restores the cursor.
        /// </summary>
        private void Uložit()
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                // New declarations and drafts are saved as Porizovano. Every other state becomes
                // Kontrolovaný.
                if (dovozESD.Stav == DovozESDStav.Porizovano || dovozESD.Stav == DovozESDStav.Nespecifikovano)
                    dovozESD.Stav = DovozESDStav.Porizovano;
                else
                    dovozESD.Stav = DovozESDStav.Kontrolovaný;

                // Form fields are copied into dovozESD before it is serialised. The resulting
                // obsahDokladu becomes the baseline the closing handlers compare against to detect
                // unsaved changes, unless the server refuses the update.
                string předchozíObsah = obsahDokladu;
                UpdatedovozESD();
                obsahDokladu = dovozESD.ToString();
                // The serialised text is written to a local file before anything is sent to the
                // server.
                DokladyHelper.WriteStringToFile(obsahDokladu, @"c:\temp\dovozESD.xml");
                // A document with an Id already exists, so it is updated in place. This branch
                // returns early and skips OnDocumentSavedOrClosed.
                if (dovozESD.Id.IsSet)
                {
                    try
                    {
                        Páťa.UpravDovozESD(obsahDokladu);
                    }
                    catch (System.ApplicationException)
                    {
                        // Putting the old baseline back keeps the serialised form different from
                        // obsahDokladu. A closing handler that just called Uložit therefore sees
                        // the changes as unsaved and cancels the close.
                        obsahDokladu = předchozíObsah;
                        XtraMessageBox.Show("Tento doklad již nelze upravit, protože není ve stavu 'Pořizováno'.", "Upozornění", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    return;
                }
                else
                {
                    // With šablona set, nothing is sent. The content is only re-parsed locally, so
                    // dovozESD and the baseline match.
                    if (šablona)
                    {
                        dovozESD = DovozESD.Parse(cis, obsahDokladu);
                    }
                    else
                    {
                        // The text returned by VlozDovozESD becomes the new baseline. Re-parsing
                        // it makes dovozESD match what the call returned, including the Id passed
                        // on at the end.
                        obsahDokladu = Páťa.VlozDovozESD(obsahDokladu);
                        dovozESD = DovozESD.Parse(cis, obsahDokladu);
                    }
                }
                OnDocumentSavedOrClosed((int)dovozESD.Id, false);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void btnUlozit_Click(object sender, System.EventArgs e)
        {
            Uložit();
        }


        /// <summary>
        /// Only copies the form fields into dovozESD, under a wait cursor. Nothing is saved.
        /// </summary>
        private void btnKontrola_Click(object sender, System.EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            UpdatedovozESD();
            Cursor = Cursors.Default;
        }

        private void formKontrola_Closed(object sender, System.EventArgs e)
        {
            // Resetting the flag stops the closing handlers from calling bf.Close on a form that
            // is already closed.
            formKontrolaShown = false;
        }

        private void btnStorno_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnZavrit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Runs when this editor closes. It skips everything when FormMain_Closing has already
        /// asked the user and set zavíráníHlavníhoFormuláře.
        /// </summary>
        private void TcpVydaneForm_Closing(object sender, CancelEventArgs e)
        {
            if (zavíráníHlavníhoFormuláře)
                return;

            // Moving focus to the close button makes the focused editor run its Validating
            // handler. If validation fails, focus stays where it was and the close is cancelled,
            // so an invalid field is never serialised.
            btnZavrit.Focus();

            if (!btnZavrit.Focused)
            {
                e.Cancel = true;
                return;
            }
            UpdatedovozESD();
            // Any difference between the freshly serialised form and the baseline counts as an
            // unsaved change.
            if (obsahDokladu != dovozESD.ToString())
            {
                DialogResult re = XtraMessageBox.Show("Přejete si uložit provedené změny?", "Upozornění", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);
                if (re == DialogResult.Yes)
                {
                    Uložit();
                    // Uložit may have restored the old baseline after a refused update, so a
                    // remaining difference means the save did not succeed and the form stays open.
                    if (obsahDokladu != dovozESD.ToString())
                    {
                        e.Cancel = true;
                        return;
                    }
                    if (formKontrolaShown)
                        bf.Close();
                    // Once this editor closes, the main form must no longer consult it. Removing
                    // the handler stops it from prompting or saving when the application exits.
                    FormMain.Closing -= new CancelEventHandler(FormMain_Closing);
                }
                else if (re == DialogResult.No)
                {
                    if (formKontrolaShown)
                        bf.Close();
                    FormMain.Closing -= new CancelEventHandler(FormMain_Closing);
                }
                else if (re == DialogResult.Cancel)
                {
                    e.Cancel = true;
                }

            }
            else
            {
                if (formKontrolaShown)
                    bf.Close();
                e.Cancel = false;
                FormMain.Closing -= new CancelEventHandler(FormMain_Closing);

            }
        }

        /// <summary>
        /// Subscribed to the main form's Closing event so that exiting the application asks about
        /// this document's unsaved changes. Unlike the editor's own handler, it shows a message
        /// when the focused field is invalid, and it cancels the application's exit rather than
        /// just this form's close.
        /// </summary>
        public void FormMain_Closing(object sender, CancelEventArgs e)
        {
            btnZavrit.Focus();

            if (!btnZavrit.Focused)
            {
                XtraMessageBox.Show("Aplikaci nelze zavřít, protože jeden z upravovaných tranzitů je ve stavu, kdy nelze uložit (aktuálně vyplňované pole je chybně vyplněno). Chcete-li aplikaci zavřít, opravte tuto položku a zavřete doklad.", "Nelze ukončit program", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                e.Cancel = true;
                return;
            }
            UpdatedovozESD();
            if (obsahDokladu != dovozESD.ToString())
            {
                DialogResult re = XtraMessageBox.Show("Přejete si uložit provedené změny?", "Upozornění", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);
                if (re == DialogResult.Yes)
                {
                    Uložit();
                    if (obsahDokladu != dovozESD.ToString())
                    {
                        e.Cancel = true;
                        return;
                    }
                    FormMain.Closing -= new CancelEventHandler(FormMain_Closing);
                    // The flag is set before Close so that TcpVydaneForm_Closing returns at once
                    // instead of validating and prompting a second time.
                    zavíráníHlavníhoFormuláře = true;
                    Close();
                }
                else if (re == DialogResult.No)
                {
                    FormMain.Closing -= new CancelEventHandler(FormMain_Closing);
                    zavíráníHlavníhoFormuláře = true;
                    Close();
                }
                else if (re == DialogResult.Cancel)
                {
                    e.Cancel = true;
                }

            }
            else
            {
                FormMain.Closing -= new CancelEventHandler(FormMain_Closing);
                zavíráníHlavníhoFormuláře = true;
                Close();

            }
        }

        // přidávání x editace označení a závěr
        private void btnOznaceniZaverPridat_Click(object sender, System.EventArgs e)
        {

            // The dialog's values are read before Dispose. Cancelling leaves dtSIID untouched.
            ZaveraForm f = new ZaveraForm(cis);
            f.ShowDialog(this);
            if (f.DialogResult == DialogResult.OK)
            {
                DataRow r = dtSIID.NewRow();
                r[0] = f.txtOznaceni.Text.Trim();
                dtSIID.Rows.Add(r);
            }
            f.Dispose();
        }

        private void btnOznaceniZaverOdebrat_Click(object sender, System.EventArgs e)
        {
            // The grid's row index is used directly as the DataTable row index, so the grid must
            // list rows in table order. The value -1 means nothing is selected.
            if (oznaceniZaverGrid.CurrentRowIndex != -1)
                dtSIID.Rows.RemoveAt(oznaceniZaverGrid.CurrentRowIndex);
        }

        private void btnOznaceniZaverUpravit_Click(object sender, System.EventArgs e)
        {

            if (oznaceniZaverGrid.CurrentRowIndex == -1)
                return;

            // The current value from column 0 is preloaded into the dialog. On OK it is
            // overwritten with the trimmed text.
            ZaveraForm f = new ZaveraForm(cis, (dtSIID.Rows[oznaceniZaverGrid.CurrentRowIndex][0]).ToString());
            f.ShowDialog(this);
            if (f.DialogResult == DialogResult.OK)
            {
                dtSIID.Rows[oznaceniZaverGrid.CurrentRowIndex][0] = f.txtOznaceni.Text.Trim();
            }
            f.Dispose();
        }

        // *** přidávání x editace trasy
        private void btnTrasaPridat_Click(object sender, System.EventArgs e)
        {

            // Same pattern as the seal list, applied to dtTrasa and the country combo's text.
            TrasaForm f = new TrasaForm(cis);
            f.ShowDialog(this);
            if (f.DialogResult == DialogResult.OK)
            {
                DataRow r = dtTrasa.NewRow();
                r[0] = f.cmbZeme.Text.Trim();
                dtTrasa.Rows.Add(r);
            }
            f.Dispose();
        }

        private void btnTrasaOdebrat_Click(object sender, System.EventArgs e)
        {
            if (gridTrasa.CurrentRowIndex != -1)
                dtTrasa.Rows.RemoveAt(gridTrasa.CurrentRowIndex);
        }

        private void btnTrasaUpravit_Click(object sender, System.EventArgs e)
        {

            if (gridTrasa.CurrentRowIndex == -1)
                return;

            TrasaForm f = new TrasaForm(cis, (dtTrasa.Rows[gridTrasa.CurrentRowIndex][0]).ToString());
            f.ShowDialog(this);
            if (f.DialogResult == DialogResult.OK)
            {
                dtTrasa.Rows[gridTrasa.CurrentRowIndex][0] = f.cmbZeme.Text.Trim();
            }
            f.Dispose();
        }

        // *** přidávání x editace identifikace úložných míst
        private void btnCOSEPridat_Click(object sender, System.EventArgs e)
        {

            // Same pattern again for dtCOSE, taking the value from cmbCU's text.
            COSEForm f = new COSEForm(cis);
            f.ShowDialog(this);
            if (f.DialogResult == DialogResult.OK)
            {
                DataRow r = dtCOSE.NewRow();
                r[0] = f.cmbCU.Text.Trim();
                dtCOSE.Rows.Add(r);
            }
            f.Dispose();
        }

        private void btnCOSEOdebrat_Click(object sender, System.EventArgs e)
        {
            if (gridCOSE.CurrentRowIndex != -1)
                dtCOSE.Rows.RemoveAt(gridCOSE.CurrentRowIndex);
        }

        private void btnCOSEUpravit_Click(object sender, System.EventArgs e)
        {

            if (gridCOSE.CurrentRowIndex == -1)
                return;

            COSEForm f = new COSEForm(cis, (dtCOSE.Rows[gridCOSE.CurrentRowIndex][0]).ToString());
            f.ShowDialog(this);
            if (f.DialogResult == DialogResult.OK)
            {
                dtCOSE.Rows[gridCOSE.CurrentRowIndex][0] = f.cmbCU.Text.Trim();
            }
            f.Dispose();
        }


        // *** Položky zboží
        private void PřeindexujPoložkyZboží()
        {
            // Numbers the goods items from 1 in list order, so after any insert or removal G01
            // stays contiguous. For example, removing the second of three items renumbers the rest
            // to 1 and 2.
            for (int index = 0; index < dovozESD.G.Count; index++)
            {
                ((G)dovozESD.G[index]).G01 = new CeleCislo((long)(index + 1));
            }
        }

        /// <summary>
        /// Copies each presented document (GPD01, GPD02) of the second-to-last goods item into new
        /// GPD entries on the last item. With one item or none, nothing happens.
        /// </summary>
        private void PrednastavPolozkyZbozi()
        {
            if (dovozESD.G.Count > 1)
            {
                for (int index = 0; index < ((G)dovozESD.G[dovozESD.G.Count - 2]).GPD.Count; index++)
                {
                    ((G)dovozESD.G[dovozESD.G.Count - 1]).GPD.Add(new GPD(((GPD)((G)dovozESD.G[dovozESD.G.Count - 2]).GPD[index]).GPD01, ((GPD)((G)dovozESD.G[dovozESD.G.Count - 2]).GPD[index]).GPD02));
                }
            }
        }

        private void btnPolozkyZboziPridat_Click(object sender, System.EventArgs e)
        {
            // The fields shown for the current item are stored in the model first, so switching to
            // the new item does not lose them.
            UpdateTcpPolozkyZbozi(IndexPoložkyZboží);
            dovozESD.G.Add(new G());
            PřeindexujPoložkyZboží();
            // The new item is appended at the end, and the grid is pointed at the last index.
            UpdateGridPolozkyZbozi(dovozESD.G.Count - 1);
            UpdateTabPolozkyZbozi();
        }

        private void btnPolozkyZboziOdebrat_Click(object sender, System.EventArgs e)
        {

            // A declaration must keep at least one goods item. Removing the only item replaces it
            // with an empty G rather than leaving the list empty.
            if (dovozESD.G.Count == 1)
            {
                if (XtraMessageBox.Show("Chcete opravdu vymazat první položku? (Automaticky bude vytvořena jiná - doklad musí mít alespoň jednu položku.)", "Smazání položky", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                    return;
                dovozESD.G.RemoveAt(0);
                dovozESD.G.Add(new G());
                PřeindexujPoložkyZboží();
                IndexPoložkyZboží = 0;
                UpdateTabPolozkyZbozi();
                UpdateGridPolozkyZbozi(0);
            }
            else
            {
                // Removing an item after the first moves the selection to the item before it. With
                // three items and index 2 removed, the index becomes 1 and G01 is renumbered to 1
                // and 2.
                if (IndexPoložkyZboží > 0)
                {
                    if (XtraMessageBox.Show("Chcete položku opravdu vymazat?", "Smazání položky", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                        return;
                    dovozESD.G.RemoveAt(IndexPoložkyZboží);
                    PřeindexujPoložkyZboží();
                    IndexPoložkyZboží = IndexPoložkyZboží - 1;
                    UpdateTabPolozkyZbozi();
                    UpdateGridPolozkyZbozi(IndexPoložkyZboží);
                }
                else
                {
                    if (XtraMessageBox.Show("Chcete položku opravdu vymazat?", "Smazání položky", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                        return;
                    // Removing the first of several items keeps index 0, which now points at the
                    // item that was second.
                    dovozESD.G.RemoveAt(0);
                    PřeindexujPoložkyZboží();
                    IndexPoložkyZboží = 0;
                    UpdateTabPolozkyZbozi();
                    UpdateGridPolozkyZbozi(0);
                }
            }
        }

        // *** Kontejnery
        private void btnKontejneryPridat_Click(object sender, System.EventArgs e)
        {

            // Containers belong to the current goods item. An empty number is stored as null,
            // while other text is trimmed.
            KontejnerForm f = new KontejnerForm(cis);
            f.ShowDialog(this);
            if (f.DialogResult == DialogResult.OK)
            {
                ((G)dovozESD.G[IndexPoložkyZboží]).GC.Add(new GC(f.txtCislo.Text.Length > 0 ? f.txtCislo.Text.Trim() : null));
            }
            f.Dispose();
            UpdateGridKontejnery();
            // The selection moves to the last container whether or not the dialog was confirmed.
            gridKontejnery.CurrentRowIndex = ((G)dovozESD.G[IndexPoložkyZboží]).GC.Count - 1;
        }

        private void btnKontejneryOdebrat_Click(object sender, System.EventArgs e)
        {

            if (gridKontejnery.CurrentRowIndex != -1)
                ((G)dovozESD.G[IndexPoložkyZboží]).GC.RemoveAt(gridKontejnery.CurrentRowIndex);
            UpdateGridKontejnery();
            // The row count is read after the refresh. If any containers remain, the first one is
            // selected.
            if (TempTables.Kontejnery.Rows.Count > 0)
                gridKontejnery.CurrentRowIndex = 0;
        }

        private void btnKontejneryUpravit_Click(object sender, System.EventArgs e)
        {

            if (gridKontejnery.CurrentRowIndex == -1)
                return;

            // The selected GC is handed to the dialog. On OK it is replaced with a new GC built
            // from the edited number, not modified in place.
            KontejnerForm f = new KontejnerForm(cis, (GC)((G)dovozESD.G[IndexPoložkyZboží]).GC[gridKontejnery.CurrentRowIndex]);
            f.ShowDialog(this);
            if (f.DialogResult == DialogResult.OK)
            {
                ((G)dovozESD.G[IndexPoložkyZboží]).GC[gridKontejnery.CurrentRowIndex] = new GC(f.txtCislo.Text.Length > 0 ? f.txtCislo.Text.Trim() : null);
            }
            f.Dispose();
            // The row index is saved before the refresh and set again afterwards, so the edited
            // row stays selected.
            int currRow = gridKontejnery.CurrentRowIndex;
            UpdateGridKontejnery();
            gridKontejnery.CurrentRowIndex = currRow;
        }

        // *** přidávání x editace speciálních záznamů

        private void btnZvlastniZaznamyPridat_Click(object sender, System.EventArgs e)
        {

            // Special records are added to the current goods item. Unlike containers, the
            // identifier is trimmed but never turned into null.
            ZvlastniZaznamyForm f = new ZvlastniZaznamyForm(cis);
            f.ShowDialog(this);
            if (f.DialogResult == DialogResult.OK)
            {
                ((G)dovozESD.G[IndexPoložkyZboží]).GSM.Add(new GSM(f.txtId.Text.Trim()));
            }
            f.Dispose();
            UpdateGridZvlastniZaznamy();
            gridZvlastniZaznamy.CurrentRowIndex = ((G)dovozESD.G[IndexPoložkyZboží]).GSM.Count - 1;
        }

        private void btnZvlastniZaznamyOdebrat_Click(object sender, System.EventArgs e)
        {

            // Uses the same remove-then-refresh order as the other lists, selecting the first
            // remaining row if there is one.
            if (gridZvlastniZaznamy.CurrentRowIndex != -1)
                ((G)dovozESD.G[IndexPoložkyZboží]).GSM.RemoveAt(gridZvlastniZaznamy.CurrentRowIndex);
            UpdateGridZvlastniZaznamy();
            if (TempTables.ZvlastniZaznamy.Rows.Count > 0)
                gridZvlastniZaznamy.CurrentRowIndex = 0;
        }

        private void btnZvlastniZaznamyUpravit_Click(object sender, System.EventArgs e)
        {

            if (gridZvlastniZaznamy.CurrentRowIndex == -1)
                return;

            // The edited record replaces the entry at the selected position. The selection is
            // restored after the grid refresh.
            ZvlastniZaznamyForm f = new ZvlastniZaznamyForm(cis, (GSM)((G)dovozESD.G[IndexPoložkyZboží]).GSM[gridZvlastniZaznamy.CurrentRowIndex]);
            f.ShowDialog(this);
            if (f.DialogResult == DialogResult.OK)
            {
                ((G)dovozESD.G[IndexPoložkyZboží]).GSM[gridZvlastniZaznamy.CurrentRowIndex] = new GSM(f.txtId.Text.Trim());
            }
            f.Dispose();
            int currRow = gridZvlastniZaznamy.CurrentRowIndex;
            UpdateGridZvlastniZaznamy();
            gridZvlastniZaznamy.CurrentRowIndex = currRow;
        }

        // přidávání x editace nákladových kusů
        private void btnNakladoveKusyPridat_Click(object sender, System.EventArgs e)
        {

            NakladoveKusyForm f = new NakladoveKusyForm(cis);
            f.ShowDialog(this);
            if (f.DialogResult == DialogResult.OK)
            {
                // Packages belong to the current goods item. Empty marks become null, and empty
                // piece counts become default(CeleCislo). The kind is always taken from the
                // combo's selected value.
                ArrayList polozka = ((G)dovozESD.G[IndexPoložkyZboží]).GP;
                string znacky = f.txtZnackyACisla.Text.Length > 0 ? f.txtZnackyACisla.Text.Trim() : null;
                string druh = f.cmbDruh.SelectedValue.ToString().Trim();
                CeleCislo pocetNakladuKusu = f.txtPocetNakladovychKusu.Text.Length > 0 ? (CeleCislo)f.txtPocetNakladovychKusu.Text.Trim() : default(CeleCislo);
                CeleCislo pocetKusu = f.txtPocetKusu.Text.Length > 0 ? (CeleCislo)f.txtPocetKusu.Text.Trim() : default(CeleCislo);
                polozka.Add(new GP(znacky, druh, pocetNakladuKusu, pocetKusu));
            }
            f.Dispose();
            UpdateGridNakladoveKusy();
            gridNakladoveKusy.CurrentRowIndex = ((G)dovozESD.G[IndexPoložkyZboží]).GP.Count - 1;
        }

        private void btnNakladoveKusyOdebrat_Click(object sender, System.EventArgs e)
        {

            if (gridNakladoveKusy.CurrentRowIndex != -1)
                ((G)dovozESD.G[IndexPoložkyZboží]).GP.RemoveAt(gridNakladoveKusy.CurrentRowIndex);
            UpdateGridNakladoveKusy();
            // After the refresh, dtGP tells whether any package rows remain to select.
            if (this.dtGP.Rows.Count > 0) gridNakladoveKusy.CurrentRowIndex = 0;
        }

        private void btnNakladoveKusyUpravit_Click(object sender, System.EventArgs e)
        {

            if (gridNakladoveKusy.CurrentRowIndex == -1)
                return;

            // Builds a new GP from the dialog the same way as adding does, and stores it at the
            // selected row's index in the item's GP list.
            NakladoveKusyForm f = new NakladoveKusyForm(cis, (GP)((G)dovozESD.G[IndexPoložkyZboží]).GP[gridNakladoveKusy.CurrentRowIndex]);
            f.ShowDialog(this);
            if (f.DialogResult == DialogResult.OK)
            {
                ArrayList polozka = ((G)dovozESD.G[IndexPoložkyZboží]).GP;
                int indexRadku = gridNakladoveKusy.CurrentRowIndex;
                string znacky = f.txtZnackyACisla.Text.Length > 0 ? f.txtZnackyACisla.Text.Trim() : null;
                string druh = f.cmbDruh.SelectedValue.ToString().Trim();
                CeleCislo pocetNakladuKusu = f.txtPocetNakladovychKusu.Text.Length > 0 ? (CeleCislo)f.txtPocetNakladovychKusu.Text.Trim() : default(CeleCislo);
                CeleCislo pocetKusu = f.txtPocetKusu.Text.Length > 0 ? (CeleCislo)f.txtPocetKusu.Text.Trim() : default(CeleCislo);
                polozka[indexRadku] = new GP(znacky, druh, pocetNakladuKusu, pocetKusu);
            }
            f.Dispose();
            int currRow = gridNakladoveKusy.CurrentRowIndex;
            UpdateGridNakladoveKusy();
            gridNakladoveKusy.CurrentRowIndex = currRow;
        }

        // přidávání x editace předložených dokladů

        private void btnPredlozeneDokladyPridat_Click(object sender, System.EventArgs e)
        {

            // Presented documents belong to the current goods item. A missing document kind or an
            // empty reference becomes null.
            FormPředloženýDoklad f = new FormPředloženýDoklad(cis);
            f.ShowDialog(this);
            if (f.DialogResult == DialogResult.OK)
            {
                ((G)dovozESD.G[IndexPoložkyZboží]).GPD.Add(new GPD(f.cmbDruhDokladu.SelectedValue != null ? f.cmbDruhDokladu.SelectedValue.ToString().Trim() : null, f.txtOznaceniDokladu.Text.Length > 0 ? f.txtOznaceniDokladu.Text.Trim() : null));
            }
            f.Dispose();
            UpdateGridPredlozeneDoklady();
            gridPredlozeneDoklady.CurrentRowIndex = ((G)dovozESD.G[IndexPoložkyZboží]).GPD.Count - 1;
        }

        private void btnPredlozeneDokladyOdebrat_Click(object sender, System.EventArgs e)
        {

            if (gridPredlozeneDoklady.CurrentRowIndex != -1)
                ((G)dovozESD.G[IndexPoložkyZboží]).GPD.RemoveAt(gridPredlozeneDoklady.CurrentRowIndex);
            UpdateGridPredlozeneDoklady();
            // If any presented documents remain after removal and refresh, the first one is
            // selected.
            if (TempTables.PredlozeneDoklady.Rows.Count > 0)
                gridPredlozeneDoklady.CurrentRowIndex = 0;
        }

        private void btnPredlozeneDokladyUpravit_Click(object sender, System.EventArgs e)
        {

            if (gridPredlozeneDoklady.CurrentRowIndex == -1)
                return;

            // The edited document replaces the selected entry as a new GPD. The row index is kept
            // so the selection survives the refresh.
            FormPředloženýDoklad f = new FormPředloženýDoklad(cis, (GPD)((G)dovozESD.G[IndexPoložkyZboží]).GPD[gridPredlozeneDoklady.CurrentRowIndex]);
            f.ShowDialog(this);
            if (f.DialogResult == DialogResult.OK)
            {
                ((G)dovozESD.G[IndexPoložkyZboží]).GPD[gridPredlozeneDoklady.CurrentRowIndex] = new GPD(f.cmbDruhDokladu.SelectedValue != null ? f.cmbDruhDokladu.SelectedValue.ToString().Trim() : null, f.txtOznaceniDokladu.Text.Length > 0 ? f.txtOznaceniDokladu.Text.Trim() : null);
            }
            f.Dispose();
            int currRow = gridPredlozeneDoklady.CurrentRowIndex;
            UpdateGridPredlozeneDoklady();
            gridPredlozeneDoklady.CurrentRowIndex = currRow;
        }
    }
}
