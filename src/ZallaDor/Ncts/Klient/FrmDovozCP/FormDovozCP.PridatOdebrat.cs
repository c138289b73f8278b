/*
 * Handles closing of the import-document form and the add, edit and remove buttons for its nested
 * lists. Both close paths first try to move focus to btnZavrit, to catch a field that fails
 * validation. They then compare dovoz with the text snapshot obsahDokladu and check for attachment
 * paths waiting to be saved, and offer save, discard or cancel. The flag zavíráníHlavníhoFormuláře
 * lets the main-form handler close this form without a second prompt, and FormMain_Closing is
 * unsubscribed once closing goes ahead. List buttons open a modal dialog and copy its values into
 * a DataTable (dtDOPRPR, dtGUF) or into a collection of the selected item
 * dovoz.G[IndexPoložkyZboží], then rebuild the matching grid and restore a selection.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;

using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.Ncts.Klient.Tcp;

namespace ZallaDor.Ncts.Klient.FrmDovozCP
{
    /// <summary>
    /// Formulář pro zobrazení a editaci obsahu jednoho dovozního dokladu.
    /// </summary>
    public partial class FormDovozCP : ZallaDor.CommonForms.PostLineBaseForm
    {
        #region Zprovoznění formuláře
        /// <summary>
        /// Zavírání formuláře. Zjišťuje, zda jsou v dokladu neuložené změny nebo přílohy.
        /// </summary>
        /// <param name="sender">Odesílatel.</param>
        /// <param name="e">Parametry akce.</param>
        private void FormDovozCP_Closing(object sender, CancelEventArgs e)
        {
            //když je zvoleno zavření hlavního okna, nemám vracet stále "zrušit zavření okna"
            if (zavíráníHlavníhoFormuláře)
                return;

            // Moving focus away from the edited control fires its validation; if that validation
            // cancels, focus stays put and Focused below is false.
            btnZavrit.Focus();

            if (!btnZavrit.Focused)
            {
                // A control that failed validation keeps the form open, so the user can correct it
                // before anything is compared or saved.
                e.Cancel = true;
                return;
            }

            // Runs before the comparison below, so that dovoz.ToString() is taken after this
            // update rather than from an earlier state.
            UpdateDovoz();

            //zda má dovoz nějaké přílohy určené k následnému uložení
            bool maPrilohyKUlozeni = MaPrilohyKUlozeni(this.dovoz);

            // A prompt is shown if either the text form of dovoz differs from the snapshot
            // obsahDokladu or any attachment path is still pending; only when both checks pass
            // does the form close silently.
            if (maPrilohyKUlozeni || obsahDokladu != dovoz.ToString())
            {
                DialogResult res = XtraMessageBox.Show("Přejete si uložit provedené změny a neuložené přílohy?",
                    "Upozornění", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);

                if (res == DialogResult.Yes)
                {
                    // Uložit returning false means the save did not go through, so the close is
                    // cancelled and the document stays open with its changes.
                    if (Uložit())
                    {
                        if (this.formKontrolaShown)
                        {
                            bf.Close();
                        }

                        // Removing the handler stops the main form's closing from prompting again
                        // for a document that is already closed; a new delegate with the same
                        // target and method removes the one that was added.
                        FormMain.Closing -= new System.ComponentModel.CancelEventHandler(this.FormMain_Closing);
                    }

                    else
                    {
                        // Save failed, so closing is cancelled instead of discarding the user's
                        // changes.
                        e.Cancel = true;
                    }
                }
                
                else if (res == DialogResult.No)
                {
                    if (this.formKontrolaShown)
                    {
                        bf.Close();
                    }

                    // Discarding changes still needs the unsubscribe, otherwise the main form
                    // would later call back into this closed form.
                    FormMain.Closing -= new System.ComponentModel.CancelEventHandler(this.FormMain_Closing);
                }
                
                else if (res == DialogResult.Cancel)
                {
                    // Cancel keeps the form open with its unsaved state intact.
                    e.Cancel = true;
                }
            }

            else
            {
                if (this.formKontrolaShown)
                {
                    bf.Close();
                }

                // Explicitly allows the close, since nothing has changed and no attachment is
                // pending.
                e.Cancel = false;
                FormMain.Closing -= new System.ComponentModel.CancelEventHandler(this.FormMain_Closing);
            }
        }

        /// <summary>
        /// Zjišťuje, zda má dovoz nějaké přílohy určené k následnému uložení.
        /// </summary>
        /// <param name="dovoz">Analyzovaný dovoz.</param>
        /// <returns>True - přílohy k uložení jsou; false - nejsou.</returns>
        private bool MaPrilohyKUlozeni(ZallaDor.Ncts.Klient.Dovoz_CP.DovozCP dovoz)
        {
            // Walks three nested levels, casting each element from object, and stops at the first
            // GPDH whose GPDH_FILEPATH is non-null and non-empty; an empty collection at any level
            // just contributes nothing.
            foreach (object g in dovoz.G)
            {
                foreach (object gpd in ((ZallaDor.Ncts.Klient.Dovoz_CP.G)g).GPD)
                {
                    foreach (ZallaDor.Ncts.Klient.Dovoz_CP.GPDH gpdh in ((ZallaDor.Ncts.Klient.Dovoz_CP.GPD)gpd).GPDH)
                    {
                        // A null path and an empty path are both treated as no attachment to save.
                        if (gpdh.GPDH_FILEPATH != null && gpdh.GPDH_FILEPATH.Length > 0)
                        {
                            return true;
                        }
                    }
                }
            }

            // Reached only when no GPDH at any depth carries a path, including when dovoz.G is
            // empty.
            return false;
        }

        /// <summary>
        /// Při uzavírání okna musíme zkontrolovat, zda se vše uložilo.
        /// </summary>
        /// <param name="sender">Odesílatel.</param>
        /// <param name="e">Parametry akce.</param>
        public void FormMain_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            //problém: části formuláře mají CausesValidation true, tady se při zavření hlavního formuláře
            //ty CausesValidation nastávají a při nesplnění se okno nezavře
            //řešení: když se nesplňují, tak to vím, jenom okna nejde zavřít. Proto hlávní event handler okna zavírám
            btnZavrit.Focus();
            // Same focus test as in FormDovozCP_Closing, but here it blocks the whole application
            // from closing and tells the user why.
            if (!btnZavrit.Focused)
            {
                XtraMessageBox.Show("Aplikaci nelze zavřít, protože jeden z upravovaných tranzitů je ve stavu, kdy nelze uložit (aktuálně vyplňované pole je chybně vyplněno). Chcete-li aplikaci zavřít, opravte tuto položku a zavřete doklad.", "Nelze ukončit program",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Cancelling the main form's close event keeps the application running, not just
                // this document.
                e.Cancel = true;
                return;
            }

            // Like the form's own Closing handler, this check compares the document text
            // and also looks at pending attachments.
            UpdateDovoz();

            if (MaPrilohyKUlozeni(this.dovoz) || obsahDokladu != dovoz.ToString())
            {
                // Yes, No and Cancel map to save-then-close, close-without-saving and keep
                // everything open.
                DialogResult res = XtraMessageBox.Show("Přejete si uložit provedené změny?", "Upozornění",
                    MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);

                if (res == DialogResult.Yes)
                {
                    // If the save fails the main form's close is cancelled and the handler stays
                    // subscribed, so a later close attempt asks again.
                    if (!Uložit())
                    {
                        e.Cancel = true;
                        return;
                    }
                    FormMain.Closing -= new System.ComponentModel.CancelEventHandler(this.FormMain_Closing);
                    // Set before Close so FormDovozCP_Closing returns at once instead of prompting
                    // a second time.
                    this.zavíráníHlavníhoFormuláře = true;
                    this.Close();
                }
                else if (res == DialogResult.No)
                {
                    FormMain.Closing -= new System.ComponentModel.CancelEventHandler(this.FormMain_Closing);
                    this.zavíráníHlavníhoFormuláře = true;
                    this.Close();
                }
                else if (res == DialogResult.Cancel)
                {
                    e.Cancel = true;
                }
            }
            else
            {
                // No changes and no pending attachments: this form is closed directly and the main
                // form's close goes on.
                FormMain.Closing -= new System.ComponentModel.CancelEventHandler(this.FormMain_Closing);
                this.zavíráníHlavníhoFormuláře = true;
                this.Close();
            }
        }

        #endregion

        private void btnDPPrijezdPridat_Click(object sender, System.EventArgs e)
        {
            // The empty string opens the vehicle dialog without a prefilled identity.
            DopravniProstredekForm dopravniProstredekForm = new DopravniProstredekForm(cis, "");
            dopravniProstredekForm.ShowDialog(this);
            if (dopravniProstredekForm.DialogResult == DialogResult.OK)
            {
                DataRow row = dtDOPRPR.NewRow();
                // Blank or whitespace-only identity is stored as null; otherwise the trimmed text
                // is stored in column 0.
                row[0] = dopravniProstredekForm.txtTotoznost.Text.Trim().Length > 0 ? dopravniProstredekForm.txtTotoznost.Text.Trim() : null;
                // Column 1 gets the nationality code as a string, or null when the combo has no
                // value or an empty one.
                row[1] = dopravniProstredekForm.cmbStatniPrislusnost.EditValue != null && dopravniProstredekForm.cmbStatniPrislusnost.EditValue.ToString() != "" ? dopravniProstredekForm.cmbStatniPrislusnost.EditValue.ToString() : null;
                dtDOPRPR.Rows.Add(row);
            }
            // The dialog is disposed on every path, OK or not.
            dopravniProstredekForm.Dispose();
        }

        private void btnDPPrijezdOdebrat_Click(object sender, System.EventArgs e)
        {
            // The grid's focused row handle is used directly as the row position in dtDOPRPR; a
            // negative handle means there is no data row to remove.
            int index = ((ColumnView)gridDOPRPR.MainView).FocusedRowHandle;
            if (index > -1)
                dtDOPRPR.Rows.RemoveAt(index);
        }

        private void btnDPPrijezdUpravit_Click(object sender, System.EventArgs e)
        {
            int index = ((ColumnView)gridDOPRPR.MainView).FocusedRowHandle;
            if (index < 0) return;

            // Current values are passed as strings; a DBNull cell turns into an empty string
            // through ToString, so a row stored with null opens the dialog with a blank field.
            DopravniProstredekForm dopravniProstredekForm = 
                new DopravniProstredekForm(cis, dtDOPRPR.Rows[index][0].ToString(), dtDOPRPR.Rows[index][1].ToString());

            dopravniProstredekForm.ShowDialog(this);
            if (dopravniProstredekForm.DialogResult == DialogResult.OK)
            {
                // Overwrites the same row in place, using the same blank-to-null rules as when
                // adding.
                dtDOPRPR.Rows[index][0] = dopravniProstredekForm.txtTotoznost.Text.Trim().Length > 0 ? dopravniProstredekForm.txtTotoznost.Text.Trim() : null;
                dtDOPRPR.Rows[index][1] = dopravniProstredekForm.cmbStatniPrislusnost.EditValue != null && dopravniProstredekForm.cmbStatniPrislusnost.EditValue.ToString() != "" ? dopravniProstredekForm.cmbStatniPrislusnost.EditValue.ToString() : null;
            }
            dopravniProstredekForm.Dispose();
        }

        private void btnGUFPridat_Click(object sender, System.EventArgs e)
        {
            // Opens an empty guarantee dialog; the nine values read below fill dtGUF columns 0 to
            // 8 in this fixed order.
            FormZajištění formZajištění = new FormZajištění(cis);
            formZajištění.ShowDialog(this);
            if (formZajištění.DialogResult == DialogResult.OK) {
                DataRow row = dtGUF.NewRow();
                // Text fields are trimmed and stored as-is, so a blank field becomes an empty
                // string, not null.
                row[0] = formZajištění.txtGUF01.Text.Trim();
                row[1] = formZajištění.txtGUF02.Text.Trim();
                row[2] = formZajištění.txtGUF02VS.Text.Trim();
                row[3] = formZajištění.txtGUF03.Text.Trim();
                row[4] = formZajištění.txtGUF04.Text.Trim();
                row[5] = formZajištění.txtGUF05.Text.Trim();
                row[6] = formZajištění.txtGUF01Z.Text.Trim();
                // Column 7 falls back to an empty string rather than null when the combo has no
                // usable value.
                row[7] = formZajištění.cmbGUF08.EditValue != null && formZajištění.cmbGUF08.ToString().Trim() != "" ? formZajištění.cmbGUF08.EditValue.ToString() : "";
                row[8] = formZajištění.txtGUF09.Text.Trim();
                dtGUF.Rows.Add(row);
            }
            formZajištění.Dispose();
        }

        private void btnZajisteniPridatZCiselniku_Click(object sender, System.EventArgs e)
        {
            // Opens the guarantee list with the user's own code lists; the final true argument is
            // passed through to that dialog.
            Frm.FormZajisteniSeznam formZascipisu = new Frm.FormZajisteniSeznam(Páťa, cis, uživatelskéČíselníky, true);
            formZascipisu.Icon = this.Icon;
            formZascipisu.ShowDialog();
            // The code lists are copied back whatever the dialog result, so changes made inside
            // the list dialog are kept even when nothing is chosen.
            this.uživatelskéČíselníky = formZascipisu.UživatelskéČíselníky;
            if (formZascipisu.DialogResult == DialogResult.OK) {
                ZallaDor.Ncts.Klient.Tcp.Zajištění zajisteni = formZascipisu.VybraneZajisteni;
                // OK with no guarantee selected adds nothing.
                if (zajisteni == null)
                    return;

                // Only columns 0 to 5 are filled from the chosen guarantee; column 4 is set to an
                // empty string and columns 6 to 8 are left at the new row's defaults.
                DataRow row = dtGUF.NewRow();
                row[0] = zajisteni.ReferenčníČíslo;
                row[1] = zajisteni.JinéOznačení;
                row[2] = zajisteni.VariabilniSymbol;
                row[3] = zajisteni.PřístupovýKód;
                row[4] = "";
                // The maximum amount is written only when IsSet is true; otherwise column 5 gets
                // an empty string.
                row[5] = zajisteni.MaximálníVýše.IsSet ? zajisteni.MaximálníVýše.ToString() : "";
                dtGUF.Rows.Add(row);
            }
            formZascipisu.Dispose();
        }

        private void btnGUFOdebrat_Click(object sender, System.EventArgs e)
        {
            // As for vehicles, the focused handle is taken as the DataTable position, and negative
            // handles are ignored.
            int index = ((ColumnView)gridGUF.MainView).FocusedRowHandle;
            if (index > -1)
                dtGUF.Rows.RemoveAt(index);
        }

        private void btnGUFUpravit_Click(object sender, System.EventArgs e)
        {
            int index = ((ColumnView)gridGUF.MainView).FocusedRowHandle;
            if (index < 0) return;
            // The DataRow itself is handed to the dialog to prefill its fields, and on OK the same
            // nine columns are written back in place.
            FormZajištění formZajištění = new FormZajištění(cis, dtGUF.Rows[index]);
            formZajištění.ShowDialog(this);
            if (formZajištění.DialogResult == DialogResult.OK) {
                dtGUF.Rows[index][0] = formZajištění.txtGUF01.Text.Trim();
                dtGUF.Rows[index][1] = formZajištění.txtGUF02.Text.Trim();
                dtGUF.Rows[index][2] = formZajištění.txtGUF02VS.Text.Trim();
                dtGUF.Rows[index][3] = formZajištění.txtGUF03.Text.Trim();
                dtGUF.Rows[index][4] = formZajištění.txtGUF04.Text.Trim();
                dtGUF.Rows[index][5] = formZajištění.txtGUF05.Text.Trim();
                dtGUF.Rows[index][6] = formZajištění.txtGUF01Z.Text.Trim();
                dtGUF.Rows[index][7] = formZajištění.cmbGUF08.EditValue != null && formZajištění.cmbGUF08.ToString().Trim() != "" ? formZajištění.cmbGUF08.EditValue.ToString() : "";
                dtGUF.Rows[index][8] = formZajištění.txtGUF09.Text.Trim();
            }
            formZajištění.Dispose();
        }

        private void PřeindexujPoložkyZboží()
        {
            // Numbers the items 1-based by position; for example, after removing the second of
            // three items the former third gets G01 = 2.
            for (int i=0; i < dovoz.G.Count; i++)
                ((ZallaDor.Ncts.Klient.Dovoz_CP.G)dovoz.G[i]).G01 = new ZallaDor.Common.CeleCislo(i + 1);
        }

        private void PrednastavPolozkyZbozi()
        {
        }

        private void btnPolozkyZboziPridat_Click(object sender, EventArgs e)
        {
            // The currently shown item is updated first, before the index moves to the new item.
            UpdateDovozPolozkyZbozi(IndexPoložkyZboží);
            dovoz.G.Add(new ZallaDor.Ncts.Klient.Dovoz_CP.G());
            // A blank row is added to dtG alongside the new object in dovoz.G, at the same end
            // position.
            dtG.Rows.Add(dtG.NewRow());
            PřeindexujPoložkyZboží();
            PrednastavPolozkyZbozi();
            // The grid is pointed at the new last item before IndexPoložkyZboží is set to it, and
            // the tab is then refreshed for that index.
            UpdateGridPolozkyZbozi(dovoz.G.Count - 1);
            IndexPoložkyZboží = dovoz.G.Count - 1;
            UpdateTabPolozkyZbozi();
        }

        private void btnPolozkyZboziOdebrat_Click(object sender, EventArgs e)
        {
            // The document must keep at least one item, so removing the only one replaces it with
            // a fresh empty item instead of leaving the list empty.
            if (dovoz.G.Count == 1)
            {
                if (XtraMessageBox.Show("Chcete opravdu vymazat první položku? (Automaticky bude vytvořena jiná - doklad musí mít alespoň jednu položku.)",
                    "Smazání položky", MessageBoxButtons.OKCancel) == DialogResult.Cancel) return;

                // The old item is removed and a new one added, so dovoz.G stays at one element and
                // its G01 becomes 1 after renumbering.
                dovoz.G.RemoveAt(0);
                dovoz.G.Add(new ZallaDor.Ncts.Klient.Dovoz_CP.G());
                PřeindexujPoložkyZboží();
                IndexPoložkyZboží = 0;
                UpdateTabPolozkyZbozi();
                UpdateGridPolozkyZbozi(0);
                return;
            }
            // Removing any item other than the first moves the selection to the previous item; for
            // example, removing index 2 of 4 leaves 3 items with index 1 selected.
            if (IndexPoložkyZboží > 0)
            {
                if (XtraMessageBox.Show("Chcete položku opravdu vymazat?",
                    "Smazání položky", MessageBoxButtons.OKCancel) == DialogResult.Cancel) return;

                dovoz.G.RemoveAt(IndexPoložkyZboží);
                dtG.Rows.RemoveAt(IndexPoložkyZboží);

                PřeindexujPoložkyZboží();
                // Decremented after renumbering so the form shows the item that preceded the
                // removed one.
                IndexPoložkyZboží--;
                UpdateTabPolozkyZbozi();
                UpdateGridPolozkyZbozi(IndexPoložkyZboží);                
            }
            else
            {
                if (XtraMessageBox.Show("Chcete položku opravdu vymazat?",
                    "Smazání položky", MessageBoxButtons.OKCancel) == DialogResult.Cancel) return;

                // Removing the first of several items keeps index 0, which now refers to the
                // former second item.
                dovoz.G.RemoveAt(0);
                dtG.Rows.RemoveAt(0);

                PřeindexujPoložkyZboží();
                IndexPoložkyZboží = 0;
                UpdateTabPolozkyZbozi();
                UpdateGridPolozkyZbozi(0);
            }
        }

        private void btnKontejneryPridat_Click(object sender, System.EventArgs e)
        {
            FormKontejner formKontejner = new FormKontejner(cis);
            formKontejner.ShowDialog(this);
            if (formKontejner.DialogResult == DialogResult.OK)
                ((ZallaDor.Ncts.Klient.Dovoz_CP.G)dovoz.G[IndexPoložkyZboží]).GC.Add(new ZallaDor.Ncts.Klient.Dovoz_CP.GC
                    (formKontejner.txtCislo.Text.Length > 0 ? formKontejner.txtCislo.Text.Trim() : null));
            formKontejner.Dispose();

            // The grid is rebuilt even after Cancel, and the last row is selected; with an empty
            // list this sets the index to -1.
            UpdateGridKontejnery();
            gridKontejnery.CurrentRowIndex = ((ZallaDor.Ncts.Klient.Dovoz_CP.G)dovoz.G[IndexPoložkyZboží]).GC.Count - 1;
        }

        private void btnKontejneryOdebrat_Click(object sender, System.EventArgs e)
        {
            // -1 means no row is selected, in which case only the grid is refreshed.
            if (gridKontejnery.CurrentRowIndex != -1)
                ((ZallaDor.Ncts.Klient.Dovoz_CP.G)dovoz.G[IndexPoložkyZboží]).GC.RemoveAt(gridKontejnery.CurrentRowIndex);

            UpdateGridKontejnery();
            // After the rebuild the selection goes to the first remaining row, if any.
            if (TempTables.Kontejnery.Rows.Count > 0)
                gridKontejnery.CurrentRowIndex = 0;
        }

        private void btnKontejneryUpravit_Click(object sender, System.EventArgs e)
        {
            if (gridKontejnery.CurrentRowIndex == -1)
                return;
            // The selected element is passed to the dialog for prefilling; on OK it is replaced by
            // a new object built from the dialog, not changed in place.
            FormKontejner formKontejner = new FormKontejner(cis, (ZallaDor.Ncts.Klient.Dovoz_CP.GC)((ZallaDor.Ncts.Klient.Dovoz_CP.G)dovoz.G[IndexPoložkyZboží]).GC[gridKontejnery.CurrentRowIndex]);
            formKontejner.ShowDialog(this);
            if (formKontejner.DialogResult == DialogResult.OK)
                ((ZallaDor.Ncts.Klient.Dovoz_CP.G)dovoz.G[IndexPoložkyZboží]).GC[gridKontejnery.CurrentRowIndex] =
                    new ZallaDor.Ncts.Klient.Dovoz_CP.GC(formKontejner.txtCislo.Text.Length > 0 ? formKontejner.txtCislo.Text.Trim() : null);
            formKontejner.Dispose();

            // The position is read before UpdateGridKontejnery and restored afterwards, so the
            // edited row stays selected.
            var gridPosition = gridKontejnery.CurrentRowIndex;
            UpdateGridKontejnery();
            gridKontejnery.CurrentRowIndex = gridPosition;
        }

        private void btnZvlastniZaznamyPridat_Click(object sender, System.EventArgs e)
        {
            FormZvlastniZaznamy formZvlastniZaznamy = new FormZvlastniZaznamy(cis);
            formZvlastniZaznamy.ShowDialog(this);
            // The second value is the trimmed selected id, or an empty string when nothing is
            // selected.
            if (formZvlastniZaznamy.DialogResult == DialogResult.OK)
                ((ZallaDor.Ncts.Klient.Dovoz_CP.G)dovoz.G[IndexPoložkyZboží]).GSM.Add(new ZallaDor.Ncts.Klient.Dovoz_CP.GSM
                    (formZvlastniZaznamy.txtGSM01.Text.Length > 0 ? formZvlastniZaznamy.txtGSM01.Text.Trim() : null,
                    formZvlastniZaznamy.cmbId.SelectedValue != null ? formZvlastniZaznamy.cmbId.SelectedValue.ToString().Trim() : ""));
            formZvlastniZaznamy.Dispose();

            UpdateGridZvlastniZaznamy();
            // Selects the last record after the rebuild, which is the new one when OK was pressed.
            gridZvlastniZaznamy.CurrentRowIndex = ((ZallaDor.Ncts.Klient.Dovoz_CP.G)dovoz.G[IndexPoložkyZboží]).GSM.Count - 1;
        }

        private void btnZvlastniZaznamyOdebrat_Click(object sender, System.EventArgs e)
        {
            // Removes from the GSM list of the selected item at the grid's current row; -1 skips
            // the removal.
            if (gridZvlastniZaznamy.CurrentRowIndex != -1)
                ((ZallaDor.Ncts.Klient.Dovoz_CP.G)dovoz.G[IndexPoložkyZboží]).GSM.RemoveAt(gridZvlastniZaznamy.CurrentRowIndex);

            UpdateGridZvlastniZaznamy();
            // The row count is taken from TempTables.ZvlastniZaznamy after the rebuild.
            if (TempTables.ZvlastniZaznamy.Rows.Count > 0)
                gridZvlastniZaznamy.CurrentRowIndex = 0;
        }

        private void btnZvlastniZaznamyUpravit_Click(object sender, System.EventArgs e)
        {
            if (gridZvlastniZaznamy.CurrentRowIndex == -1)
                return;
            // The existing record prefills the dialog; on OK it is replaced at the same position
            // with a new object.
            FormZvlastniZaznamy formZvlastniZaznamy = new FormZvlastniZaznamy(cis, (ZallaDor.Ncts.Klient.Dovoz_CP.GSM)((ZallaDor.Ncts.Klient.Dovoz_CP.G)dovoz.G[IndexPoložkyZboží]).GSM[gridZvlastniZaznamy.CurrentRowIndex]);
            formZvlastniZaznamy.ShowDialog(this);
            if (formZvlastniZaznamy.DialogResult == DialogResult.OK)
                ((ZallaDor.Ncts.Klient.Dovoz_CP.G)dovoz.G[IndexPoložkyZboží]).GSM[gridZvlastniZaznamy.CurrentRowIndex] =
                    new ZallaDor.Ncts.Klient.Dovoz_CP.GSM(formZvlastniZaznamy.txtGSM01.Text.Length > 0 ? formZvlastniZaznamy.txtGSM01.Text.Trim() : null,
                    formZvlastniZaznamy.cmbId.SelectedValue != null ? formZvlastniZaznamy.cmbId.SelectedValue.ToString().Trim() : "");
            formZvlastniZaznamy.Dispose();

            // Same save-rebuild-restore of the grid position as for containers.
            var gridPosition = gridZvlastniZaznamy.CurrentRowIndex;
            UpdateGridZvlastniZaznamy();
            gridZvlastniZaznamy.CurrentRowIndex = gridPosition;
        }

        private void btnNakladoveKusyPridat_Click(object sender, System.EventArgs e)
        {
            FormNakladoveKusy formNakladoveKusy = new FormNakladoveKusy(cis);
            formNakladoveKusy.ShowDialog(this);
            // Both counts are converted from trimmed text with an explicit cast to CeleCislo; a
            // blank field gives default(CeleCislo) instead.
            if (formNakladoveKusy.DialogResult == DialogResult.OK)
                ((ZallaDor.Ncts.Klient.Dovoz_CP.G)dovoz.G[IndexPoložkyZboží]).GP.Add(new ZallaDor.Ncts.Klient.Dovoz_CP.GP
                    (formNakladoveKusy.txtZnackyACisla.Text.Length > 0 ? formNakladoveKusy.txtZnackyACisla.Text.Trim() : null,
                     formNakladoveKusy.cmbDruh.SelectedValue != null ? formNakladoveKusy.cmbDruh.SelectedValue.ToString().Trim() : null,
                     formNakladoveKusy.txtPocetNakladovychKusu.Text.Length > 0 ? (ZallaDor.Common.CeleCislo)formNakladoveKusy.txtPocetNakladovychKusu.Text.Trim() : default(ZallaDor.Common.CeleCislo),
                     formNakladoveKusy.txtPocetKusu.Text.Length > 0 ? (ZallaDor.Common.CeleCislo)formNakladoveKusy.txtPocetKusu.Text.Trim() : default(ZallaDor.Common.CeleCislo)));
            formNakladoveKusy.Dispose();

            UpdateGridNakladoveKusy();
            // Selects the last package row after the rebuild.
            gridNakladoveKusy.CurrentRowIndex = ((ZallaDor.Ncts.Klient.Dovoz_CP.G)dovoz.G[IndexPoložkyZboží]).GP.Count - 1;
        }

        private void btnNakladoveKusyOdebrat_Click(object sender, System.EventArgs e)
        {
            // Removes at the current grid row from the GP list of the selected item; -1 skips it.
            if (gridNakladoveKusy.CurrentRowIndex != -1)
                ((ZallaDor.Ncts.Klient.Dovoz_CP.G)dovoz.G[IndexPoložkyZboží]).GP.RemoveAt(gridNakladoveKusy.CurrentRowIndex);

            UpdateGridNakladoveKusy();
            if (TempTables.NakladoveKusy.Rows.Count > 0)
                gridNakladoveKusy.CurrentRowIndex = 0;
        }

        private void btnNakladoveKusyUpravit_Click(object sender, System.EventArgs e)
        {
            if (gridNakladoveKusy.CurrentRowIndex == -1)
                return;
            // The existing entry prefills the dialog and is replaced at the same index on OK,
            // using the same conversion rules as when adding.
            FormNakladoveKusy formNakladoveKusy = new FormNakladoveKusy(cis, (ZallaDor.Ncts.Klient.Dovoz_CP.GP)((ZallaDor.Ncts.Klient.Dovoz_CP.G)dovoz.G[IndexPoložkyZboží]).GP[gridNakladoveKusy.CurrentRowIndex]);
            formNakladoveKusy.ShowDialog(this);
            if (formNakladoveKusy.DialogResult == DialogResult.OK) {
                ((ZallaDor.Ncts.Klient.Dovoz_CP.G)dovoz.G[IndexPoložkyZboží]).GP[gridNakladoveKusy.CurrentRowIndex] =
                    new ZallaDor.Ncts.Klient.Dovoz_CP.GP(
                        formNakladoveKusy.txtZnackyACisla.Text.Length > 0 ? formNakladoveKusy.txtZnackyACisla.Text.Trim() : null,
                        formNakladoveKusy.cmbDruh.SelectedValue != null ? formNakladoveKusy.cmbDruh.SelectedValue.ToString().Trim() : null,
                        formNakladoveKusy.txtPocetNakladovychKusu.Text.Length > 0 ? (ZallaDor.Common.CeleCislo)formNakladoveKusy.txtPocetNakladovychKusu.Text.Trim() : default(ZallaDor.Common.CeleCislo),
                        formNakladoveKusy.txtPocetKusu.Text.Length > 0 ? (ZallaDor.Common.CeleCislo)formNakladoveKusy.txtPocetKusu.Text.Trim() : default(ZallaDor.Common.CeleCislo)
                    );
            }
            formNakladoveKusy.Dispose();

            // The edited position survives the grid rebuild.
            var gridPosition = gridNakladoveKusy.CurrentRowIndex;
            UpdateGridNakladoveKusy();
            gridNakladoveKusy.CurrentRowIndex = gridPosition;
        }

        private void btnPredchoziDokladyPridat_Click(object sender, System.EventArgs e)
        {
            // The dialog gets the trimmed value selected in cmbG25 and the text of txtG24, with
            // empty strings when nothing is selected.
            FormPredchoziDoklad formPredchoziDoklad = new FormPredchoziDoklad(cis, cmbG25.SelectedValue != null ? cmbG25.SelectedValue.ToString().Trim() : "", txtG24.Text != null ? txtG24.Text : "");
            formPredchoziDoklad.ShowDialog(this);
            // The object built by the dialog in gpa is added to the selected item's GPA list
            // as-is.
            if(formPredchoziDoklad.DialogResult == DialogResult.OK)
                ((ZallaDor.Ncts.Klient.Dovoz_CP.G)dovoz.G[IndexPoložkyZboží]).GPA.Add(formPredchoziDoklad.gpa);
            formPredchoziDoklad.Dispose();

            UpdateGridPredchoziDoklady();
            // Selects the last entry, which is the one just added when OK was pressed.
            gridPredchoziDoklady.CurrentRowIndex = ((ZallaDor.Ncts.Klient.Dovoz_CP.G)dovoz.G[IndexPoložkyZboží]).GPA.Count - 1;
        }

        private void btnPredchoziDokladyOdebrat_Click(object sender, System.EventArgs e)
        {
            // -1 means no selection, so only the grid is refreshed.
            if (gridPredchoziDoklady.CurrentRowIndex != -1)
                ((ZallaDor.Ncts.Klient.Dovoz_CP.G)dovoz.G[IndexPoložkyZboží]).GPA.RemoveAt(gridPredchoziDoklady.CurrentRowIndex);

            UpdateGridPredchoziDoklady();
            // The selection returns to the first row when any rows remain in
            // TempTables.PredchoziDoklady.
            if (TempTables.PredchoziDoklady.Rows.Count > 0)
                gridPredchoziDoklady.CurrentRowIndex = 0;
        }

        private void btnPredchoziDokladyUpravit_Click(object sender, System.EventArgs e)
        {
            if (gridPredchoziDoklady.CurrentRowIndex == -1)
                return;
            // The selected entry plus the same cmbG25 and txtG24 context values are passed to
            // prefill the dialog.
            FormPredchoziDoklad formPredchoziDoklad = new FormPredchoziDoklad(
                cis, 
                (ZallaDor.Ncts.Klient.Dovoz_CP.GPA)((ZallaDor.Ncts.Klient.Dovoz_CP.G)dovoz.G[IndexPoložkyZboží]).GPA[gridPredchoziDoklady.CurrentRowIndex], 
                cmbG25.SelectedValue != null ? cmbG25.SelectedValue.ToString().Trim() : "",
                txtG24.Text != null ? txtG24.Text : "");
            formPredchoziDoklad.ShowDialog(this);
            // On OK the entry is replaced by the dialog's gpa at the same index.
            if(formPredchoziDoklad.DialogResult == DialogResult.OK)
                ((ZallaDor.Ncts.Klient.Dovoz_CP.G)dovoz.G[IndexPoložkyZboží]).GPA[gridPredchoziDoklady.CurrentRowIndex] = formPredchoziDoklad.gpa;
            formPredchoziDoklad.Dispose();

            // Keeps the edited row selected across the rebuild.
            var gridPosition = gridPredchoziDoklady.CurrentRowIndex;
            UpdateGridPredchoziDoklady();
            gridPredchoziDoklady.CurrentRowIndex = gridPosition;
        }

        private void btnPredlozeneDokladyPridat_Click(object sender, System.EventArgs e)
        {
            FormPredlozenyDoklad formPredlozenyDoklad = new FormPredlozenyDoklad(cis);
            formPredlozenyDoklad.ShowDialog(this);
            // Entries added here live in the GPD lists that MaPrilohyKUlozeni walks to find
            // pending attachment paths in their GPDH children.
            if (formPredlozenyDoklad.DialogResult == DialogResult.OK)
                ((ZallaDor.Ncts.Klient.Dovoz_CP.G)dovoz.G[IndexPoložkyZboží]).GPD.Add(formPredlozenyDoklad.gpd);
            formPredlozenyDoklad.Dispose();

            UpdateGridPredlozeneDoklady();
            // Selects the last entry of the selected item's GPD list after the rebuild.
            gridPredlozeneDoklady.CurrentRowIndex = ((ZallaDor.Ncts.Klient.Dovoz_CP.G)dovoz.G[IndexPoložkyZboží]).GPD.Count - 1;
        }

        private void btnPredlozeneDokladyOdebrat_Click(object sender, System.EventArgs e)
        {
            // Removing an entry also drops any pending attachment paths beneath it from the check
            // made on close.
            if (gridPredlozeneDoklady.CurrentRowIndex != -1)
                ((ZallaDor.Ncts.Klient.Dovoz_CP.G)dovoz.G[IndexPoložkyZboží]).GPD.RemoveAt(gridPredlozeneDoklady.CurrentRowIndex);

            UpdateGridPredlozeneDoklady();
            // The selection returns to the first row when any remain.
            if (TempTables.PredlozeneDoklady.Rows.Count > 0)
                gridPredlozeneDoklady.CurrentRowIndex = 0;
        }

        private void btnPredlozeneDokladyUpravit_Click(object sender, System.EventArgs e)
        {
            if (gridPredlozeneDoklady.CurrentRowIndex == -1)
                return;
            // On OK the entry is replaced at the same index by the dialog's gpd object, so
            // attachment paths inside it come from that object.
            FormPredlozenyDoklad formPredlozenyDoklad = new FormPredlozenyDoklad(cis, (ZallaDor.Ncts.Klient.Dovoz_CP.GPD)((ZallaDor.Ncts.Klient.Dovoz_CP.G)dovoz.G[IndexPoložkyZboží]).GPD[gridPredlozeneDoklady.CurrentRowIndex]);
            formPredlozenyDoklad.ShowDialog(this);
            if (formPredlozenyDoklad.DialogResult == DialogResult.OK)
                ((ZallaDor.Ncts.Klient.Dovoz_CP.G)dovoz.G[IndexPoložkyZboží]).GPD[gridPredlozeneDoklady.CurrentRowIndex] = formPredlozenyDoklad.gpd;
            formPredlozenyDoklad.Dispose();

            // Restores the selected row after the grid is rebuilt.
            var gridPosition = gridPredlozeneDoklady.CurrentRowIndex;
            UpdateGridPredlozeneDoklady();
            gridPredlozeneDoklady.CurrentRowIndex = gridPosition;
        }
    }
}
