/*
 * Handles user actions on a form that edits one document held in tcpp. Child lists (EVTC, QEVT,
 * EVSIID) belong to the EV item selected in gridEV. Each add or edit opens a modal dialog, writes
 * the result into the model and then rebuilds the matching TempTables table from the model, so the
 * model, not the grid, is the source of truth. The GUF edit works differently: it writes straight
 * into the dtGUF rows. Closing compares tcpp.ToString() with the obsahDokladu snapshot to decide
 * whether to ask about saving. The other handlers cover keyboard shortcuts, mutually exclusive
 * H78/H61/H62 fields, lookup buttons and validation.
 */
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using FormPovoleneKody;
using FormPovolujiciOdeslani;
using FormTcpPovoleneKody;
using FormMRIV;
using FormPotvrzeni;
using FormTcpVystup2;
using ZallaDor.Common;
using ZallaDor.Ncts.Klient.DocumentsTasks.FormKontrolaDokladu;
using ZallaDor.Ncts.Gui;
using ZallaDor.Ncts.Klient.Tcp;
using ZallaDor.Ncts.Klient.Tcp.Export;
using ZallaDor.Ncts.Klient;
using ZallaDor.Rep;
using ReferenceTablesClient;
using System;
using System.Data;
using ZallaDor.Ncts.Klient;
using System.Windows.Forms;
using System.ComponentModel;
using ZallaDor.Ncts.Klient.Tcp.Import;
using ZallaDor.CommonForms;
using ZallaDor.Ncts.Klient.Extensions;
using KontejnerForm = ZallaDor.Ncts.Klient.FrmTcpVydane.KontejnerForm;
using FormZajisteni = ZallaDor.Ncts.Klient.FrmDovozSD.FormZajištění;
using GUF = ZallaDor.Ncts.Klient.Dovoz.GUF;

namespace ZallaDor.Ncts.Klient.FrmTcpPrijate
{
    public partial class TcpPrijateForm : PostLineBaseForm
    {
        #region Metody - handlery eventů
        /// <summary>
        /// Událost - Uprav
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnGUFUpravit_Click(object sender, EventArgs e)
        {
            #region Kontroly
            // An index of -1 means no GUF row is selected, so there is nothing to edit, and every
            // row lookup below would fail.
            if (gridGUF.CurrentRowIndex == -1) return;
            #endregion

            //Načtení prvku
            Ciselniky cis = this.cis;
            // Cells are read by position: 0 feeds GUF01, 4 feeds GUF01Z, 1 feeds GUF02VS and 2
            // feeds GUF03. The GUF constructor therefore receives them in a different order from
            // the columns. An empty cell holds DBNull, whose ToString gives "", so an empty cell
            // reaches the dialog as "" rather than null.
            String GUF01;
            if (dtGUF.Rows[gridGUF.CurrentRowIndex][0] != null)
                GUF01 = dtGUF.Rows[gridGUF.CurrentRowIndex][0].ToString();
            else
                GUF01 = null;
            String GUF01Z;
            if (dtGUF.Rows[gridGUF.CurrentRowIndex][4] != null)
                GUF01Z = dtGUF.Rows[gridGUF.CurrentRowIndex][4].ToString();
            else
                GUF01Z = null;
            String GUF02VS;
            if (dtGUF.Rows[gridGUF.CurrentRowIndex][1] != null)
                GUF02VS = dtGUF.Rows[gridGUF.CurrentRowIndex][1].ToString();
            else
                GUF02VS = null;
            String GUF03;
            if (dtGUF.Rows[gridGUF.CurrentRowIndex][2] != null)
                GUF03 = dtGUF.Rows[gridGUF.CurrentRowIndex][2].ToString();
            else
                GUF03 = null;
            DesetinneCislo GUF05;
            // The amount in column 3 is converted only when it is neither DBNull nor empty text.
            // Otherwise a default DesetinneCislo is passed, so a blank amount never goes through
            // the explicit string conversion.
            if (dtGUF.Rows[gridGUF.CurrentRowIndex][3] != DBNull.Value && dtGUF.Rows[gridGUF.CurrentRowIndex][3].ToString().Length > 0)
                GUF05 = (DesetinneCislo)dtGUF.Rows[gridGUF.CurrentRowIndex][3].ToString();
            else
                GUF05 = new DesetinneCislo();
            // The dialog is prefilled with the selected row's current values wrapped in a GUF.
            FormZajisteni form = new FormZajisteni(cis, new GUF(GUF01, GUF01Z, GUF02VS, GUF03, GUF05));

            form.ShowDialog(this);

            // Only OK writes back; any other result leaves the row unchanged. Each value is
            // trimmed and stored in the column it was read from, and an empty field becomes ""
            // rather than null or DBNull.
            if (form.DialogResult == DialogResult.OK)
            {
                //Nastavení hodnot
                dtGUF.Rows[gridGUF.CurrentRowIndex][0] = (form.txtGUF01.Text.Length > 0) ? form.txtGUF01.Text.Trim() : "";
                dtGUF.Rows[gridGUF.CurrentRowIndex][4] = (form.txtGUF01Z.Text.Length > 0) ? form.txtGUF01Z.Text.Trim() : "";
                dtGUF.Rows[gridGUF.CurrentRowIndex][1] = (form.txtGUF02VS.Text.Length > 0) ? form.txtGUF02VS.Text.Trim() : "";
                dtGUF.Rows[gridGUF.CurrentRowIndex][2] = (form.txtGUF03.Text.Length > 0) ? form.txtGUF03.Text.Trim() : "";
                dtGUF.Rows[gridGUF.CurrentRowIndex][3] = (form.txtGUF05.Text.Length > 0) ? form.txtGUF05.Text.Trim() : "";
            }
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here,
            // after its text boxes have been read.
            form.Dispose();
        }

        /// <summary>
        /// Aktualizuje grid EV
        /// </summary>
        private void UpdateGridEV()
        {
            #region Data
            // The grid is detached while the table is cleared and refilled, then rebound once with
            // the finished table.
            gridEV.DataSource = null;
            TempTables.EV.Rows.Clear();
            //vymaže a znovu načte tabulkou jako před každou změnou
            for (int i = 0; i < tcpp.EV.Count; i++)
            {
                DataRow newRow = TempTables.EV.NewRow();
                // Only the EV column is set, to a running number taken from the row count before
                // the add. For example, tcpp.EV.Count = 3 gives rows 1, 2 and 3; nothing else from
                // the EV items is copied.
                newRow["EV"] = TempTables.EV.Rows.Count + 1;
                TempTables.EV.Rows.Add(newRow);
            }
            gridEV.DataSource = TempTables.EV;
            #endregion
        }

        /// <summary>
        /// EVTC - Událost - Přidat
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnEVTCPridat_Click(object sender, EventArgs e)
        {
            #region Kontroly
            // Adding is refused once the list already shows 99 items. The count comes from the
            // temp table, which mirrors the EVTC list of the selected EV item.
            if (TempTables.EVTC.Rows.Count >= 99) return;
            #endregion
            // Without an item argument, the dialog opens empty for a new entry.
            KontejnerForm form = new KontejnerForm(cis);
            form.ShowDialog(this);
            // On OK an empty txtCislo is stored as null, not "". The new EVTC goes into the
            // selected EV item's list first.
            if (form.DialogResult == DialogResult.OK)
            {
                //Uložení hodnot
                String GVMCD = (form.txtCislo.Text.Length > 0) ? form.txtCislo.Text.Trim() : null;


                //Uložení hodnot
                 ((EV)tcpp.EV[gridEV.CurrentRowIndex]).EVTC.Add(new EVTC(GVMCD));

                //Data zbylý jednotky prvku
                DataRow newRow = TempTables.EVTC.NewRow();
                // This row is added directly, but UpdateGridEVTC below rebuilds the whole table
                // from the model, so only the model entry lasts.
                newRow["EVTC01"] = GVMCD;
                TempTables.EVTC.Rows.Add(newRow);
            }
            // The refresh and reselect run even after Cancel. Selection moves to the last item,
            // e.g. three items select index 2, and an empty list yields -1.
            form.Dispose();
            UpdateGridEVTC();
            gridEVTC.CurrentRowIndex = ((EV)tcpp.EV[gridEV.CurrentRowIndex]).EVTC.Count - 1;
        }

        /// <summary>
        /// EVTC - Událost - Odebrat
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnEVTCOdebrat_Click(object sender, EventArgs e)
        {
            #region Kontroly
            #endregion
            // The model item is removed only when an EVTC row is selected; the grid is rebuilt
            // from the model either way.
            if (gridEVTC.CurrentRowIndex != -1)
            {
                ((EV)tcpp.EV[gridEV.CurrentRowIndex]).EVTC.RemoveAt(gridEVTC.CurrentRowIndex);
            }
            //Data zbylý jednotky prvku
            UpdateGridEVTC();

            // After a removal, selection goes back to the first row rather than to a neighbour of
            // the removed item. It is left alone when the list is now empty.
            if (TempTables.EVTC.Rows.Count > 0)
                gridEVTC.CurrentRowIndex = 0;
        }

        /// <summary>
        /// EVTC - Událost - Uprav
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnEVTCUpravit_Click(object sender, EventArgs e)
        {
            #region Kontroly
            // There must be a selected EVTC row, because it indexes the model item passed to the
            // dialog.
            if (gridEVTC.CurrentRowIndex == -1) return;

            #endregion
            //Načtení prvku
            KontejnerForm form = new KontejnerForm(cis, (EVTC)((EV)tcpp.EV[gridEV.CurrentRowIndex]).EVTC[gridEVTC.CurrentRowIndex]);

            // The dialog is prefilled from the EVTC item at the same index in the selected EV
            // item's list.
            form.ShowDialog(this);

            // On OK the list slot is replaced by a new EVTC built from the dialog text; empty text
            // gives null, as when adding.
            if (form.DialogResult == DialogResult.OK)
            {
                //Uložení hodnot
                    ((EV)tcpp.EV[gridEV.CurrentRowIndex]).EVTC[gridEVTC.CurrentRowIndex] = new EVTC((form.txtCislo.Text.Length > 0) ? form.txtCislo.Text.Trim() : null);
             
            }
            form.Dispose();
            // The index is kept so that selection returns to the edited row after UpdateGridEVTC
            // clears and rebinds the table.
            int index = gridEVTC.CurrentRowIndex;
            //Data zbylý jednotky prvku
            UpdateGridEVTC();

            gridEVTC.CurrentRowIndex = index;
        }

        /// <summary>
        /// Znovu načte grid EVTC
        /// </summary>
        private void UpdateGridEVTC()
        {
            #region Data
            // The table is rebuilt from the EVTC list of the EV item at gridEV.CurrentRowIndex, so
            // it needs a valid EV selection. Each item supplies only EVTC01.
            gridEVTC.DataSource = null;
            TempTables.EVTC.Rows.Clear();
            foreach (EVTC rTrans in ((EV)tcpp.EV[gridEV.CurrentRowIndex]).EVTC)
            {

                DataRow newRow = TempTables.EVTC.NewRow();
                newRow["EVTC01"] = rTrans.EVTC01;
                TempTables.EVTC.Rows.Add(newRow);
            }
            gridEVTC.DataSource = TempTables.EVTC;
            #endregion
        }

        /// <summary>
        /// QEVT - Událost - Přidat
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnQEVTPridat_Click(object sender, EventArgs e)
        {
            #region Kontroly
            // At most three QEVT items can be added to one EV item.
            if (TempTables.QEVT.Rows.Count >= 3) return;
            #endregion
            // The dialog receives the current trimmed text of cmbEVT04 as well as the lookup
            // tables in cis.
            DopravniProstredekForm form = new DopravniProstredekForm(cis, cmbEVT04.Text.Trim());
            form.ShowDialog(this);
            if (form.DialogResult == DialogResult.OK)
            {
                //Uložení hodnot
                String QEVT01 = (form.txtTotoznost.Text.Length > 0) ? form.txtTotoznost.Text.Trim() : null;
                // The language value comes from the form-wide LNG, not from the dialog. It is
                // written only to the temp table row and is not passed to the QEVT constructor.
                String QEVT01LNG = LNG;
                // A lookup with no choice has a null EditValue, which is stored as null; otherwise
                // the trimmed string form is used.
                String QEVT03 = (form.cmbStatniPrislusnost.EditValue != null) ? form.cmbStatniPrislusnost.EditValue.ToString().Trim() : null;

                //Uložení hodnot
                ((EV)tcpp.EV[gridEV.CurrentRowIndex]).QEVT.Add(new QEVT(QEVT01, QEVT03));

                //Data zbylý jednotky prvku
                DataRow newRow = TempTables.QEVT.NewRow();

                newRow["QEVT01"] = QEVT01;
                newRow["txQEVT01LNG"] = QEVT01LNG;
                newRow["txQEVT03"] = QEVT03;
                TempTables.QEVT.Rows.Add(newRow);
                // This selection is set before the rebuild; the rebuild and the reselect at the
                // end decide the final position.
                gridQEVT.CurrentRowIndex = TempTables.QEVT.Rows.Count - 1;
            }
            form.Dispose();
            UpdateGridQEVT();
            // After the rebuild, the last QEVT item is selected; this gives -1 if the list is
            // empty.
            gridQEVT.CurrentRowIndex = ((EV)tcpp.EV[gridEV.CurrentRowIndex]).QEVT.Count - 1;
        }

        /// <summary>
        /// QEVT - Událost - Odebrat
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnQEVTOdebrat_Click(object sender, EventArgs e)
        {
            #region Kontroly
            #endregion
            // The QEVT item is removed from the model only when a row is selected; the table is
            // then rebuilt from the model.
            if (gridQEVT.CurrentRowIndex != -1)
            {
                ((EV)tcpp.EV[gridEV.CurrentRowIndex]).QEVT.RemoveAt(gridQEVT.CurrentRowIndex);
            }
            //Data zbylý jednotky prvku
            UpdateGridQEVT();

            // When items remain, selection resets to the first row.
            if (TempTables.QEVT.Rows.Count > 0)
                gridQEVT.CurrentRowIndex = 0;
        }

        /// <summary>
        /// QEVT - Událost - Uprav
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnQEVTUpravit_Click(object sender, EventArgs e)
        {
            #region Kontroly
            // There must be a selected QEVT row, because it picks the model item to edit.
            if (gridQEVT.CurrentRowIndex == -1) return;

            #endregion
            //Načtení prvku
            DopravniProstredekForm form = new DopravniProstredekForm(cis, (QEVT)((EV)tcpp.EV[gridEV.CurrentRowIndex]).QEVT[gridQEVT.CurrentRowIndex], cmbEVT04.Text.Trim());

            // The dialog gets the existing QEVT and the current cmbEVT04 text, the same context
            // that adding uses.
            form.ShowDialog(this);

            // On OK the item is replaced by a new QEVT. An empty identity gives null, and no
            // lookup value gives null.
            if (form.DialogResult == DialogResult.OK)
            {
                //Uložení hodnot
                ((EV)tcpp.EV[gridEV.CurrentRowIndex]).QEVT[gridQEVT.CurrentRowIndex] = new QEVT((form.txtTotoznost.Text.Length > 0) ? form.txtTotoznost.Text.Trim() : null,(form.cmbStatniPrislusnost.EditValue !=null) ? form.cmbStatniPrislusnost.EditValue.ToString().Trim() : null);
            }
            form.Dispose();
            // The selected index is saved so it can be restored after UpdateGridQEVT rebinds the
            // grid.
            int index = gridQEVT.CurrentRowIndex;
            //Data zbylý jednotky prvku
            UpdateGridQEVT();

            gridQEVT.CurrentRowIndex = index;
        }

        /// <summary>
        /// Znovu načte grid QEVT
        /// </summary>
        private void UpdateGridQEVT()
        {
            #region Data
            // Only QEVT01 and txQEVT03 are copied from the model. The txQEVT01LNG column stays
            // empty in rows rebuilt here.
            gridQEVT.DataSource = null;
            TempTables.QEVT.Rows.Clear();
            foreach (QEVT rTrans in ((EV)tcpp.EV[gridEV.CurrentRowIndex]).QEVT)
            {

                DataRow newRow = TempTables.QEVT.NewRow();
                newRow["QEVT01"] = rTrans.QEVT01;
                newRow["txQEVT03"] = rTrans.QEVT03;
                TempTables.QEVT.Rows.Add(newRow);
            }
            gridQEVT.DataSource = TempTables.QEVT;
            #endregion
        }

        /// <summary>
        /// EVSIID - Událost - Přidat
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnEVSIIDPridat_Click(object sender, EventArgs e)
        {
            #region Kontroly
            // The list of EVSIID items for one EV item is capped at 99.
            if (TempTables.EVSIID.Rows.Count >= 99) return;
            #endregion
            // ZaveraForm opens without an item, so it starts empty.
            ZaveraForm form = new ZaveraForm(cis);
            form.ShowDialog(this);
            if (form.DialogResult == DialogResult.OK)
            {
                //Uložení hodnot
                String EVSIID01 = (form.txtOznaceni.Text.Trim());
                // Unlike EVTC and QEVT, empty text here stays "" instead of becoming null. The
                // form's LNG is stored both in the model item and in the temp row.
                String EVSIID01LNG = LNG;

                //Uložení hodnot
                ((EV)tcpp.EV[gridEV.CurrentRowIndex]).EVSIID.Add(new EVSIID(EVSIID01,EVSIID01LNG));

                //Data zbylý jednotky prvku
                DataRow newRow = TempTables.EVSIID.NewRow();

                newRow["EVSIID01"] = EVSIID01;
                newRow["txEVSIID01LNG"] = EVSIID01LNG;
                TempTables.EVSIID.Rows.Add(newRow);
                gridEVSIID.CurrentRowIndex = TempTables.EVSIID.Rows.Count - 1;
            }
            // The form is disposed, then the table is rebuilt and the last EVSIID item selected,
            // whether or not the dialog returned OK.
            form.Dispose();
            UpdateGridEVSIID();
            gridEVSIID.CurrentRowIndex = ((EV)tcpp.EV[gridEV.CurrentRowIndex]).EVSIID.Count - 1;
        }

        /// <summary>
        /// EVSIID - Událost - Odebrat
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnEVSIIDOdebrat_Click(object sender, EventArgs e)
        {
            #region Kontroly
            #endregion
            // The EVSIID item is removed only when a row is selected; the table is rebuilt from
            // the model in both cases.
            if (gridEVSIID.CurrentRowIndex != -1)
            {
                ((EV)tcpp.EV[gridEV.CurrentRowIndex]).EVSIID.RemoveAt(gridEVSIID.CurrentRowIndex);
            }
            //Data zbylý jednotky prvku
            UpdateGridEVSIID();

            // When items remain, selection goes back to the first row.
            if (TempTables.EVSIID.Rows.Count > 0)
                gridEVSIID.CurrentRowIndex = 0;
        }

        /// <summary>
        /// EVSIID - Událost - Uprav
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnEVSIIDUpravit_Click(object sender, EventArgs e)
        {
            #region Kontroly
            // Editing needs a selected EVSIID row to pick the item passed to the dialog.
            if (gridEVSIID.CurrentRowIndex == -1) return;

            #endregion
            //Načtení prvku
            ZaveraForm form = new ZaveraForm(cis, (EVSIID)((EV)tcpp.EV[gridEV.CurrentRowIndex]).EVSIID[gridEVSIID.CurrentRowIndex]);

            // The dialog is prefilled from the selected EVSIID item.
            form.ShowDialog(this);

            // On OK the item is rebuilt with the trimmed text and the current LNG, so any language
            // it had before is replaced.
            if (form.DialogResult == DialogResult.OK)
            {
                //Uložení hodnot
                ((EV)tcpp.EV[gridEV.CurrentRowIndex]).EVSIID[gridEVSIID.CurrentRowIndex] = new EVSIID(form.txtOznaceni.Text.Trim(),LNG);
            }
            // The selected index is saved before the rebuild and restored after it.
            form.Dispose();
            int index = gridEVSIID.CurrentRowIndex;
            //Data zbylý jednotky prvku
            UpdateGridEVSIID();

            gridEVSIID.CurrentRowIndex = index;
        }

        /// <summary>
        /// Znovu načte grid EVSIID
        /// </summary>
        private void UpdateGridEVSIID()
        {
            #region Data
            // Both EVSIID01 and its language are copied from the model, so the language column
            // survives a rebuild, unlike QEVT's.
            gridEVSIID.DataSource = null;
            TempTables.EVSIID.Rows.Clear();
            foreach (EVSIID rTrans in ((EV)tcpp.EV[gridEV.CurrentRowIndex]).EVSIID)
            {

                DataRow newRow = TempTables.EVSIID.NewRow();
                newRow["EVSIID01"] = rTrans.EVSIID01;
                newRow["txEVSIID01LNG"] = rTrans.EVSIID01LNG;
                TempTables.EVSIID.Rows.Add(newRow);
            }
            gridEVSIID.DataSource = TempTables.EVSIID;
            #endregion
        }
        #endregion  Metody - handlery eventů

        #region Textbox nastylování a kontroly
        /// <summary>
        /// Toggling chkH64 reruns ZjednodusenyPostup first and then NazevDokladu.
        /// </summary>
        private void chkH64_CheckedChanged(object sender, EventArgs e)
        {
            ZjednodusenyPostup();
            NazevDokladu();
        }
        /// <summary>
        /// The document name is trimmed when focus leaves the box, before NazevDokladu works with
        /// it.
        /// </summary>
        private void txtNazevDokladu_Leave(object sender, EventArgs e)
        {
            txtNazevDokladu.Text = txtNazevDokladu.Text.Trim();
            NazevDokladu();
        }
        /// <summary>
        /// A change to chkEV04 hands control to UdajeZadaneDoSystemu.
        /// </summary>
        private void chkEV04_CheckedChanged(object sender, EventArgs e)
        {
            UdajeZadaneDoSystemu();
        }
        /// <summary>
        /// A change to chkEVI01 hands control to PriznakUdalosti.
        /// </summary>
        private void chkEVI01_CheckedChanged(object sender, EventArgs e)
        {
            PriznakUdalosti();
        }


        /// <summary>
        /// A new cmbQDOR07 value reruns DruhDopravyQDOR.
        /// </summary>
        private void cmbQDOR07_EditValueChanged(object sender, EventArgs e)
        {
            DruhDopravyQDOR();
        }



        /// <summary>
        /// A new cmbEVT04 value reruns DruhDopravyQEVT. The same combo text is also passed to the
        /// QEVT dialogs.
        /// </summary>
        private void cmbEVT04_EditValueChanged(object sender, EventArgs e)
        {
            DruhDopravyQEVT();
        }




        #endregion
        /// <summary>
        /// When FormMain_Closing has already handled the prompt, it sets zavíráníHlavníhoFormuláře,
        /// and this handler lets the form close without asking again. When canClose is false,
        /// closing is cancelled outright.
        /// </summary>
        private void TcpPrijateForm_Closing(object sender, CancelEventArgs e)
        {
            if (zavíráníHlavníhoFormuláře) return;

            if (!canClose)
            {
                e.Cancel = true;
                return;
            }
            // UpdateTpp runs first so that tcpp reflects the controls. Any difference between its
            // ToString() and the obsahDokladu snapshot counts as unsaved changes.
            UpdateTpp();
            if (this.obsahDokladu != tcpp.ToString())
            {
                DialogResult dr = XtraMessageBox.Show("Přejete si uložit provedené změny?", "Upozornění", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Exclamation);
                if (dr == DialogResult.Yes)
                {
                    // Yes saves through the save button's handler, closes formKontrola if it is
                    // shown, and lets the form close.
                    btnUlozit_Click(sender, e);
                    if (formKontrolaShown)
                    {
                        formKontrola.Close();
                    }
                    e.Cancel = false;
                    // The handler is removed from the main form's Closing event, so closing the
                    // main form later does not consult a form that is already closed.
                    FormMain.Closing -= new System.ComponentModel.CancelEventHandler(this.FormMain_Closing);
                }
                else if (dr == DialogResult.No)
                {
                    if (formKontrolaShown)
                    {
                        formKontrola.Close();
                    }
                    e.Cancel = false;

                    FormMain.Closing -= new System.ComponentModel.CancelEventHandler(this.FormMain_Closing);
                }
                else if (dr == DialogResult.Cancel)
                {
                    // Cancel keeps the form open with the edits in place.
                    e.Cancel = true;
                }
            }
            else
            {
                // With no changes, the form closes without a prompt, after the same formKontrola
                // and unsubscribe steps.
                if (formKontrolaShown)
                {
                    formKontrola.Close();
                }
                e.Cancel = false;
                FormMain.Closing -= new System.ComponentModel.CancelEventHandler(this.FormMain_Closing);
            }
        }


        /// <summary>
        /// Runs when the main form closes while this form is still subscribed. Moving focus to
        /// btnZavrit makes the currently focused control validate. If its Validating handler
        /// cancels, focus stays put, btnZavrit is not focused, and closing is blocked with a
        /// warning.
        /// </summary>
        public void FormMain_Closing(object sender, CancelEventArgs e)
        {
            btnZavrit.Focus();
            if (!btnZavrit.Focused)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Aplikaci nelze zavřít, protože jeden z upravovaných tranzitů je ve stavu, kdy nelze uložit (aktuálně vyplňované pole je chybně vyplněno). Chcete-li aplikaci zavřít, opravte tuto položku a zavřete doklad.", "Nelze ukončit program", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                e.Cancel = true;
                return;
            }
            // The same change check as in TcpPrijateForm_Closing: refresh tcpp from the controls,
            // then compare its text with the snapshot.
            UpdateTpp();
            if (this.obsahDokladu != tcpp.ToString())
            {
                DialogResult dr = XtraMessageBox.Show("Přejete si uložit provedené změny?", "Upozornění", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Exclamation);
                if (dr == DialogResult.Yes)
                {
                    btnUlozit_Click(sender, e);
                    FormMain.Closing -= new System.ComponentModel.CancelEventHandler(this.FormMain_Closing);

                    // The flag is set before Close so that TcpPrijateForm_Closing returns at once
                    // instead of prompting a second time.
                    zavíráníHlavníhoFormuláře = true;
                    Close();
                }
                else if (dr == DialogResult.No)
                {
                    FormMain.Closing -= new System.ComponentModel.CancelEventHandler(this.FormMain_Closing);
                    zavíráníHlavníhoFormuláře = true;
                    Close();
                }
                else if (dr == DialogResult.Cancel)
                {
                    // Cancelling the main form's Closing keeps the whole application running.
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



        /// <summary>
        /// The labels show cmbQDOR07's EditValue (or "null") and its Text. The LookUpText and Text
        /// labels both show the same Text property.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (cmbQDOR07.EditValue != null)
                lblEditValueKU.Text = "EditValue: " + cmbQDOR07.EditValue.ToString();
            else
                lblEditValueKU.Text = "EditValue: null";
            lblLookUpTextKU.Text = "LookUpText: " + cmbQDOR07.Text;
            lblTextKU.Text = "Text: " + cmbQDOR07.Text;
            if (cmbQDOR07.EditValue != null)
                lblKeyValueKU.Text = "KeyValue: " + cmbQDOR07.EditValue.ToString();
            else
                lblKeyValueKU.Text = "KeyValue: null";

        }

        private void textBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void textBox1_KeyUp(object sender, KeyEventArgs e)
        {

        }




        /// <summary>
        /// The date check gets e by ref so that it can set Cancel. A cancelled Validating keeps
        /// focus in the box, which is also what blocks FormMain_Closing.
        /// </summary>
        private void txtH30_Validating(object sender, CancelEventArgs e)
        {
            HandleTextBoxDatum(this.txtH30, ref e);
        }

        /// <summary>
        /// The EVI04 date is checked the same way as H30.
        /// </summary>
        private void txtEVI04_Validating(object sender, CancelEventArgs e)
        {
            HandleTextBoxDatum(this.txtEVI04, ref e);
        }

        /// <summary>
        /// The EVT06 date is checked the same way as H30.
        /// </summary>
        private void txtEVT06_Validating(object sender, CancelEventArgs e)
        {
            HandleTextBoxDatum(this.txtEVT06, ref e);
        }

        /// <summary>
        /// H01 goes through the MRN check. A failure cancels validation and keeps focus here.
        /// </summary>
        private void txtH01_Validating(object sender, CancelEventArgs e)
        {
            HandleTextBoxMRN(this.txtH01, ref e);
        }

        /// <summary>
        /// Flips the lookup's auto-search column between 0 and 1; any other value becomes 0.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            if (cmbQDOR07.Properties.AutoSearchColumnIndex == 0)
                cmbQDOR07.Properties.AutoSearchColumnIndex = 1;
            else
                cmbQDOR07.Properties.AutoSearchColumnIndex = 0;
        }

        /// <summary>
        /// Ctrl+Insert adds, Ctrl+Delete removes and Enter edits. The key arguments are passed on
        /// as plain EventArgs to the button handlers, which do not read them.
        /// </summary>
        private void gridQDORS_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Insert && e.Control)
            {
                btnQDORSPridat_Click(sender, e);
            }
            else if (e.KeyCode == Keys.Delete && e.Control)
            {
                btnQDORSOdebrat_Click(sender, e);
            }
            else if ((e.KeyCode == Keys.Return || e.KeyCode == System.Windows.Forms.Keys.Return))
            {
                btnQDORSUpravit_Click(sender, e);
            }
        }

        /// <summary>
        /// On the EV grid, Enter moves focus to txtEV01 instead of opening a dialog.
        /// </summary>
        private void gridEV_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Insert && e.Control)
            {
                btnEVPridat_Click(sender, e);
            }
            else if (e.KeyCode == Keys.Delete && e.Control)
            {
                btnEVOdebrat_Click(sender, e);
            }
            else if ((e.KeyCode == Keys.Return || e.KeyCode == System.Windows.Forms.Keys.Return))
            {
                txtEV01.Focus();
            }
        }

        /// <summary>
        /// Same key scheme for the EVTC list: Ctrl+Insert adds, Ctrl+Delete removes, Enter edits.
        /// </summary>
        private void gridEVTC_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Insert && e.Control)
            {
                btnEVTCPridat_Click(sender, e);
            }
            else if (e.KeyCode == Keys.Delete && e.Control)
            {
                btnEVTCOdebrat_Click(sender, e);
            }
            else if ((e.KeyCode == Keys.Return || e.KeyCode == System.Windows.Forms.Keys.Return))
            {
                btnEVTCUpravit_Click(sender, e);
            }
        }

        /// <summary>
        /// Same key scheme for the QEVT list, including its three-item cap through the add handler.
        /// </summary>
        private void gridQEVT_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Insert && e.Control)
            {
                btnQEVTPridat_Click(sender, e);
            }
            else if (e.KeyCode == Keys.Delete && e.Control)
            {
                btnQEVTOdebrat_Click(sender, e);
            }
            else if ((e.KeyCode == Keys.Return || e.KeyCode == System.Windows.Forms.Keys.Return))
            {
                btnQEVTUpravit_Click(sender, e);
            }
        }

        /// <summary>
        /// Same key scheme for the EVSIID list.
        /// </summary>
        private void gridEVSIID_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Insert && e.Control)
            {
                btnEVSIIDPridat_Click(sender, e);
            }
            else if (e.KeyCode == Keys.Delete && e.Control)
            {
                btnEVSIIDOdebrat_Click(sender, e);
            }
            else if ((e.KeyCode == Keys.Return || e.KeyCode == System.Windows.Forms.Keys.Return))
            {
                btnEVSIIDUpravit_Click(sender, e);
            }
        }      

        /// <summary>
        /// Up and Down arrows step through a fixed order: txtNazevDokladu, chkH64, txtH01, cmbH78.
        /// </summary>
        private void chkH64_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up)
            {
                txtNazevDokladu.Select();
            }
            else if (e.KeyCode == Keys.Down)
            {
                txtH01.Select();
            }
        }     

        /// <summary>
        /// From txtH01, Up goes back to chkH64 and Down moves on to cmbH78.
        /// </summary>
        private void txtH01_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up)
            {
                chkH64.Select();
            }
            else if (e.KeyCode == Keys.Down)
            {
                cmbH78.Select();
            }
        }

        /// <summary>
        /// cmbH78, txtH61 and txtH62 exclude one another: filling one clears and disables the other
        /// two, and emptying it enables them again. The Enabled = false lines come after the
        /// clearing, so they win over any re-enabling done by handlers that the clearing sets off.
        /// </summary>
        private void cmbH78_EditValueChanged(object sender, EventArgs e)
        {
            if (cmbH78.EditValue != null && cmbH78.EditValue.ToString().Length > 0)
            {
                txtH61.EditValue = null;
                txtH62.Text = "";
                txtH61.Enabled = false;
                txtH62.Enabled = false;
            }
            else
            {
                txtH61.Enabled = true;
                txtH62.Enabled = true;
            }
        }

        /// <summary>
        /// Any text in txtH61 clears and locks cmbH78 and txtH62. For example, typing one character
        /// disables both, and deleting it enables them again.
        /// </summary>
        private void txtH61_TextChanged(object sender, EventArgs e)
        {
            if (txtH61.Text.Length > 0)
            {
                cmbH78.EditValue = null;
                txtH62.Text = "";
                cmbH78.Enabled = false;
                txtH62.Enabled = false;
            }
            else
            {
                cmbH78.Enabled = true;
                txtH62.Enabled = true;
            }
        }

        /// <summary>
        /// Any text in txtH62 clears and locks cmbH78 and txtH61; empty text releases them.
        /// </summary>
        private void txtH62_TextChanged(object sender, EventArgs e)
        {
            if (txtH62.Text.Length > 0)
            {
                cmbH78.EditValue = null;
                txtH61.EditValue = null;
                cmbH78.Enabled = false;
                txtH61.Enabled = false;
            }
            else
            {
                cmbH78.Enabled = true;
                txtH61.Enabled = true;
            }
        }

        private void cmbH78_TextChanged(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Ctrl+Enter in txtTD01 opens the same address picker as its button, with the "TD"
        /// argument.
        /// </summary>
        private void txtTD01_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                VyberAdresu("TD");
            }   
        }

        private void txtTD01_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            VyberAdresu("TD");
        }

        /// <summary>
        /// Ctrl+1 to Ctrl+4 select tab pages 0 to 3 and focus a starting control on each. The tab
        /// control is focused first, and the page switches only if it actually took focus, which
        /// fails when the current field's validation cancels. e.Handled is set either way.
        /// </summary>
        private void TcpPrijateForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.D1)
            {
                pcTranzitPrijaty.Focus();
                if (pcTranzitPrijaty.Focused)
                {
                    pcTranzitPrijaty.SelectedTabPage = pcTranzitPrijaty.TabPages[0];
                    txtNazevDokladu.Focus();
                }
                e.Handled = true;
            }
            else if (e.Control && e.KeyCode == Keys.D2)
            {
                pcTranzitPrijaty.Focus();
                if (pcTranzitPrijaty.Focused)
                {
                    pcTranzitPrijaty.SelectedTabPage = pcTranzitPrijaty.TabPages[1];
                    txtTD01.Focus();
                }
                e.Handled = true;
            }
            else if (e.Control && e.KeyCode == Keys.D3)
            {
                pcTranzitPrijaty.Focus();
                if (pcTranzitPrijaty.Focused)
                {
                    pcTranzitPrijaty.SelectedTabPage = pcTranzitPrijaty.TabPages[2];
                    gridQDORS.Focus();
                }
                e.Handled = true;
            }            
            else if (e.Control && e.KeyCode == Keys.D4)
            {
                pcTranzitPrijaty.Focus();
                if (pcTranzitPrijaty.Focused)
                {
                    pcTranzitPrijaty.SelectedTabPage = pcTranzitPrijaty.TabPages[3];
                    txtEV01.Focus();
                }
                e.Handled = true;
            }
        }

        /// <summary>
        /// Ctrl+Enter in txtIdSubjektu opens the same subject picker as its button.
        /// </summary>
        private void txtIdSubjektu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                VyberIdSubjektu(txtIdSubjektu);
            }
        }

        private void txtIdSubjektu_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            VyberIdSubjektu(txtIdSubjektu);
        }

        /// <summary>
        /// The editor button on txtH61 opens the goods-location code picker for that box. Any text
        /// it puts there goes through the H78/H61/H62 exclusion in txtH61_TextChanged.
        /// </summary>
        private void txtH61_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            VyberKodUmisteniZbozi(txtH61);
        }

        private void txtH61_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                VyberKodUmisteniZbozi(txtH61);
            }
        }

        /// <summary>
        /// txtH63 uses the same picker as txtH61, through both its button and Ctrl+Enter.
        /// </summary>
        private void txtH63_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            VyberKodUmisteniZbozi(txtH63);
        }

        private void txtH63_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                VyberKodUmisteniZbozi(txtH63);
            }
        }

        /// <summary>
        /// The button on txtSKL01 hands the box to VyberCisPovSkladu.
        /// </summary>
        private void txtSKL01_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            VyberCisPovSkladu(txtSKL01);
        }
    }
}
