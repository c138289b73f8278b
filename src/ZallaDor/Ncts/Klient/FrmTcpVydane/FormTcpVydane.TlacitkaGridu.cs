/*
 * Button handlers on the transit-document form that maintain the lists held in tcpv (QSPV, HDOPRH,
 * SIID, COT and the goods items in G with their GC, GSM and GP sublists), the form's Zajištění
 * collection and the dtTrasa table. Nearly every handler opens a modal dialog, reads its controls
 * only when it returns DialogResult.OK, writes the result into the collection, then disposes the
 * dialog. Add and edit paths build a fresh element from the dialog fields rather than changing the
 * existing one. Goods-item sublists always belong to the item at IndexPoložkyZboží, and the grids
 * are refreshed through the UpdateGrid* methods after each change.
 */
using DevExpress.XtraEditors;
using ZallaDor.CommonForms;
using ZallaDor.Ncts.Klient;
using ZallaDor.ReferenceTables;
using ZallaDor.Ncts.Data;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZallaDor.Ncts.Klient.Administrace;
using ZallaDor.Ncts.Klient.Exporty;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.Ncts.Klient.FrmDovoz;
using ZallaDor.Ncts.Klient.FrmTcpPrijate;
using ZallaDor.Ncts.Klient.FrmVyvoz;
using ZallaDor.Ncts.Klient.FrmZaznamy;
using ZallaDor.Ncts.Gui;
using ZallaDor.Ncts.Klient.Report;
using ZallaDor.Ncts.Klient.Tcp;
using ZallaDor.Ncts.Klient.Doklady;
using FormZajištění = ZallaDor.Ncts.Klient.Frm.FormZajisteni;

namespace ZallaDor.Ncts.Klient.FrmTcpVydane
{
    /// <summary>
    /// Zobrazeni dokladu TCP
    /// </summary>
    public partial class FormTcpVydane : ZallaDor.CommonForms.PostLineBaseForm
    {
        /// <summary>
        /// Adds a transport-means row to QSPV from a DopravniProstredekForm seeded with the current
        /// cmbH17 value.
        /// </summary>
        private void btnDPOdjezdPridat_Click(object sender, System.EventArgs e)
        {
            DopravniProstredekForm form;

            // SelectedValue is null when cmbH17 has no selection, so the dialog then receives null
            // instead of a string.
            if (cmbH17.SelectedValue != null)
                form = new DopravniProstredekForm(cis, cmbH17.SelectedValue.ToString());
            else
                form = new DopravniProstredekForm(cis, null);

            form.ShowDialog(this);

            // Identity text is trimmed and stored as null when it is empty after trimming;
            // nationality is stored as null when EditValue is null or an empty string. Example: "
            // AB123 " is stored as "AB123", and "   " becomes null.
            if (form.DialogResult == DialogResult.OK)
                tcpv.QSPV.Add(form.txtTotoznost.Text.Trim().Length > 0 ? form.txtTotoznost.Text.Trim() : null, Uživatel.Nastavení.Jazyk, 
                    form.cmbStatniPrislusnost.EditValue != null && form.cmbStatniPrislusnost.EditValue.ToString() != "" ? form.cmbStatniPrislusnost.EditValue.ToString() : null);

            // A form shown with ShowDialog is not disposed when it closes, so every handler here
            // disposes it explicitly after reading its values.
            form.Dispose();
        }

        /// <summary>
        /// Removes the QSPV row at the grid's current position; -1 means no row is selected, and
        /// then nothing happens.
        /// </summary>
        private void btnDPOdjezdOdebrat_Click(object sender, System.EventArgs e)
        {
            if (gridDPOdjezd.CurrentRowIndex != -1)
                tcpv.QSPV.Rows.Remove(tcpv.QSPV.Rows[gridDPOdjezd.CurrentRowIndex]);
        }

        /// <summary>
        /// Edits the selected QSPV row by passing it to the dialog and replacing it with a new QSPV
        /// built from the dialog fields.
        /// </summary>
        private void btnDPOdjezdUpravit_Click(object sender, System.EventArgs e)
        {
            if (gridDPOdjezd.CurrentRowIndex == -1)
                return;

            DopravniProstredekForm form;

            // The existing row and the cmbH17 value, or null when nothing is selected, are both
            // passed in to prefill the dialog.
            if (cmbH17.SelectedValue != null)
                form = new DopravniProstredekForm(cis, tcpv.QSPV[gridDPOdjezd.CurrentRowIndex], cmbH17.SelectedValue.ToString());
            else
                form = new DopravniProstredekForm(cis, tcpv.QSPV[gridDPOdjezd.CurrentRowIndex], null);

            form.ShowDialog(this);

            // The row at the same index is replaced in place, so its position in QSPV and in the
            // grid stays the same.
            if (form.DialogResult == DialogResult.OK)
                tcpv.QSPV[gridDPOdjezd.CurrentRowIndex] = new QSPV(form.txtTotoznost.Text != null && form.txtTotoznost.Text.Trim().Length > 0 ? form.txtTotoznost.Text.Trim() : null, Uživatel.Nastavení.Jazyk,
                    form.cmbStatniPrislusnost.EditValue != null && form.cmbStatniPrislusnost.EditValue.ToString() != "" ? form.cmbStatniPrislusnost.EditValue.ToString() : null);

            form.Dispose();

        }

        /// <summary>
        /// Adds a row to HDOPRH in the same way as the QSPV add, but with a different default
        /// nationality.
        /// </summary>
        private void btnDPHranicePridat_Click(object sender, System.EventArgs e)
        {
            DopravniProstredekForm form;

            if (cmbH17.SelectedValue != null)
                form = new DopravniProstredekForm(cis, cmbH17.SelectedValue.ToString());
            else
                form = new DopravniProstredekForm(cis, null);

            // Nationality starts as "CZ" here, unlike the QSPV add, and the user can change it
            // before confirming.
            form.cmbStatniPrislusnost.EditValue = "CZ";

            form.ShowDialog(this);

            // Null and empty handling matches the QSPV add: empty trimmed identity and empty
            // nationality are stored as null.
            if (form.DialogResult == DialogResult.OK)
                tcpv.HDOPRH.Add(form.txtTotoznost.Text != null && form.txtTotoznost.Text.Trim().Length > 0 ? form.txtTotoznost.Text.Trim() : null, Uživatel.Nastavení.Jazyk, 
                    form.cmbStatniPrislusnost.EditValue != null && form.cmbStatniPrislusnost.EditValue.ToString() != "" ? form.cmbStatniPrislusnost.EditValue.ToString() : null);

            form.Dispose();

        }
        /// <summary>
        /// Removes the HDOPRH row under the grid cursor when a row is selected.
        /// </summary>
        private void btnDPHraniceOdebrat_Click(object sender, System.EventArgs e)
        {
            if (gridDPHranice.CurrentRowIndex != -1)
                tcpv.HDOPRH.Rows.Remove(tcpv.HDOPRH.Rows[gridDPHranice.CurrentRowIndex]);
        }

        /// <summary>
        /// Edits the selected HDOPRH row through the dialog, seeded with the row and the cmbH17
        /// value.
        /// </summary>
        private void btnDPHraniceUpravit_Click(object sender, System.EventArgs e)
        {
            if (gridDPHranice.CurrentRowIndex == -1)
                return;

            DopravniProstredekForm form;

            if (cmbH17.SelectedValue != null)
                form = new DopravniProstredekForm(cis, tcpv.HDOPRH[gridDPHranice.CurrentRowIndex], cmbH17.SelectedValue.ToString());
            else

            form = new DopravniProstredekForm(cis, tcpv.HDOPRH[gridDPHranice.CurrentRowIndex], null);

            form.ShowDialog(this);

            // Replaces the row at the same index with a new HDOPRH; empty values map to null as in
            // the add path.
            if (form.DialogResult == DialogResult.OK)
                tcpv.HDOPRH[gridDPHranice.CurrentRowIndex] = new HDOPRH(form.txtTotoznost.Text.Trim().Length > 0 ? form.txtTotoznost.Text.Trim() : null, Uživatel.Nastavení.Jazyk,
                                                            form.cmbStatniPrislusnost.EditValue != null && form.cmbStatniPrislusnost.EditValue.ToString() != "" ? form.cmbStatniPrislusnost.EditValue.ToString() : null);

            form.Dispose();
        }

        /// <summary>
        /// Adds an SIID entry from the trimmed ZaveraForm text together with the user's language
        /// setting.
        /// </summary>
        private void btnOznaceniZaverPridat_Click(object sender, System.EventArgs e)
        {
            ZaveraForm form = new ZaveraForm(cis);
            form.ShowDialog(this);

            // The text is trimmed but not turned into null here, so an empty entry is stored as an
            // empty string.
            if (form.DialogResult == DialogResult.OK)
                tcpv.SIID.Add(form.txtOznaceni.Text.Trim(), Uživatel.Nastavení.Jazyk);

            form.Dispose();
        }

        private void btnOznaceniZaverOdebrat_Click(object sender, System.EventArgs e)
        {
            if (gridOznaceniZaver.CurrentRowIndex != -1)
                tcpv.SIID.Rows.Remove(tcpv.SIID.Rows[gridOznaceniZaver.CurrentRowIndex]);
        }

        /// <summary>
        /// Edits the selected SIID entry and replaces it at the same index with a new SIID.
        /// </summary>
        private void btnOznaceniZaverUpravit_Click(object sender, System.EventArgs e)
        {
            if (gridOznaceniZaver.CurrentRowIndex == -1)
                return;

            ZaveraForm form = new ZaveraForm(cis, tcpv.SIID[gridOznaceniZaver.CurrentRowIndex]);
            form.ShowDialog(this);

            if (form.DialogResult == DialogResult.OK)
                tcpv.SIID[gridOznaceniZaver.CurrentRowIndex] = new SIID(form.txtOznaceni.Text.Trim(), Uživatel.Nastavení.Jazyk);

            form.Dispose();
        }

        /// <summary>
        /// Adds a COT entry chosen from TranzitniCUForm, up to a limit of nine rows.
        /// </summary>
        private void btnCUTranzitniPridat_Click(object sender, System.EventArgs e)
        {
            // Once COT holds 9 or more rows the button does nothing and no dialog opens; with 8
            // rows one more add is allowed.
            if (tcpv.COT.Rows.Count >= 9)
                return;

            TranzitniCUForm form = new TranzitniCUForm(cis);
            form.ShowDialog(this);

            // SelectedValue is cast directly to string, so the stored value is the combo's value
            // rather than its display text.
            if (form.DialogResult == DialogResult.OK)
                tcpv.COT.Add((string)form.cmbTranzitniCU.SelectedValue);

            form.Dispose();
        }

        /// <summary>
        /// Removes the COT row under the grid cursor; COT has no edit handler in this file.
        /// </summary>
        private void btnCUTranzitniOdebrat_Click(object sender, System.EventArgs e)
        {
            if (gridCUTranzitni.CurrentRowIndex != -1)
                tcpv.COT.Rows.Remove(tcpv.COT.Rows[gridCUTranzitni.CurrentRowIndex]);
        }

        /// <summary>
        /// Adds a Zajištění entry through FormZajištění, restricted to some types when chkH65 is
        /// checked.
        /// </summary>
        private void btnZajisteniPridat_Click(object sender, System.EventArgs e)
        {
            FormZajištění form;
            if (chkH65.Checked)  // pokud je zaskrtnute zjednoduseny postup, lze pridat jen odpovidajici zajisteni
                form = new FormZajištění(cis, "'0', '1', '6'");
            else
                form = new FormZajištění(cis);

            // The note field and its label are disabled, so the dialog cannot be used to enter a
            // note from this form.
            form.txtPoznámka.Enabled = false;
            form.lblPoznámka.Enabled = false;
            form.Icon = this.Icon;

            form.ShowDialog(this);

            if (form.DialogResult == DialogResult.OK)
                Zajištění.Add(form.Zajištění);

            form.Dispose();

            // The grid is refreshed and pointed at the last element whether or not the dialog was
            // confirmed.
            UpdateGridZajisteni(Zajištění.Count - 1);
        }

        /// <summary>
        /// Adds a Zajištění entry picked from a list form that also works on the user-defined lists
        /// in uživatelskéČíselníky.
        /// </summary>
        private void btnZajisteniPridatZCiselniku_Click(object sender, System.EventArgs e)
        {
            ZallaDor.Ncts.Klient.Frm.FormZajisteniSeznam form = new ZallaDor.Ncts.Klient.Frm.FormZajisteniSeznam(Páťa, cis, uživatelskéČíselníky, true);
            form.Icon = this.Icon;
            form.ShowDialog();
            // The lists are taken back from the form before DialogResult is checked, so the form's
            // result is kept even when the dialog is cancelled.
            uživatelskéČíselníky = form.UživatelskéČíselníky;

            if (form.DialogResult == DialogResult.OK)
            {
                ZallaDor.Ncts.Klient.Tcp.Zajištění vybrane = form.VybraneZajisteni;
                // A confirmed dialog with no selected item adds nothing.
                if (vybrane == null) return;

                if (chkH65.Checked && vybrane.Typ != "0" && vybrane.Typ != "1" && vybrane.Typ != "6") // Pokud neni povolena typ zajistiu pro zjednoduseny postup
                {
                    // The warning only informs the user: the selected entry is still added on the
                    // next lines, even when its type is not "0", "1" or "6".
                    XtraMessageBox.Show("Zajištění, které jste vybrali nelze použít ve zjednodušeném postupu (porušení pravidla QP48). Pokud zajištění neodstraníte, použijete zjednodušený postup a tranzit odešlete, obdržíte pravděpodobně jako odpověď zprávu o formlání chybě.", "Neplatné zajištění pro zjednodušený postup", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

                // The new entry goes to the end of the collection and the grid is pointed at that
                // last position.
                Zajištění.Add(vybrane);
                UpdateGridZajisteni(Zajištění.Count - 1);
            }

            form.Dispose();
        }

        /// <summary>
        /// Removes the Zajištění entry at IndexZajištění and moves the selection back to the first
        /// entry.
        /// </summary>
        private void btnZajisteniOdebrat_Click(object sender, System.EventArgs e)
        {
            // An index at or past the end means there is nothing to remove, for example index 0
            // with an empty collection.
            if (IndexZajištění >= Zajištění.Count)
                return;

            Zajištění.RemoveAt(IndexZajištění);
            // Reset to 0 because the old index can be past the end after removal: with 2 entries
            // and index 1 removed, index 1 would no longer exist.
            IndexZajištění = 0;
            UpdateGridZajisteni();
        }

        /// <summary>
        /// Edits the entry at IndexZajištění, with the same bounds check as removal.
        /// </summary>
        private void btnZajisteniUpravit_Click(object sender, System.EventArgs e)
        {
            if (IndexZajištění >= Zajištění.Count)
                return;

            FormZajištění form = new FormZajištění(cis);
            // The dialog is prefilled with the current entry; a confirmed result replaces it at
            // the same index.
            form.Zajištění = (ZallaDor.Ncts.Klient.Tcp.Zajištění)Zajištění[IndexZajištění];
            form.txtPoznámka.Enabled = false;
            form.lblPoznámka.Enabled = false;
            form.ShowDialog(this);

            if (form.DialogResult == DialogResult.OK)
                Zajištění[IndexZajištění] = form.Zajištění;

            form.Dispose();

            UpdateGridZajisteni();
        }

        /// <summary>
        /// Appends a route row to dtTrasa whose first column holds the country text from TrasaForm.
        /// </summary>
        private void btnTrasaPridat_Click(object sender, System.EventArgs e)
        {
            TrasaForm form = new TrasaForm(cis);
            form.ShowDialog(this);

            if (form.DialogResult == DialogResult.OK)
            {
                DataRow row = dtTrasa.NewRow();
                // cmbZeme.Text is stored, meaning the displayed text, not the combo's
                // SelectedValue.
                row[0] = form.cmbZeme.Text.Trim();
                dtTrasa.Rows.Add(row);
            }

            form.Dispose();
        }

        /// <summary>
        /// Removes the dtTrasa row at the grid position, using RemoveAt by index rather than Remove
        /// by row object.
        /// </summary>
        private void btnTrasaOdebrat_Click(object sender, System.EventArgs e)
        {
            if (gridTrasa.CurrentRowIndex != -1)
                dtTrasa.Rows.RemoveAt(gridTrasa.CurrentRowIndex);
        }

        /// <summary>
        /// Edits the first column of the selected route row, prefilling the dialog with its current
        /// text.
        /// </summary>
        private void btnTrasaUpravit_Click(object sender, System.EventArgs e)
        {
            if (gridTrasa.CurrentRowIndex == -1)
                return;

            TrasaForm form = new TrasaForm(cis, dtTrasa.Rows[gridTrasa.CurrentRowIndex][0].ToString());
            form.ShowDialog(this);

            if (form.DialogResult == DialogResult.OK)
                dtTrasa.Rows[gridTrasa.CurrentRowIndex][0] = form.cmbZeme.Text.Trim();

            form.Dispose();
        }

        /// <summary>
        /// Numbers the goods items 1, 2, 3 … in list order by writing each item's position into
        /// G01.
        /// </summary>
        private void PřeindexujPoložkyZboží()
        {
            // Must run after each add or removal; for example, removing the second of three items
            // renumbers the rest from 1,3 to 1,2.
            for (int index = 0; index < tcpv.G.Count; index++)
            {
                ((ZallaDor.Ncts.Klient.Tcp.G)tcpv.G[index]).G01 = new ZallaDor.Common.CeleCislo(index + 1);
            }
        }

        /// <summary>
        /// Appends an empty goods item, renumbers all items and points the grid and tab at the new
        /// last item.
        /// </summary>
        private void btnPolozkyZboziPridat_Click(object sender, System.EventArgs e)
        {
            // Runs before the new item exists, while IndexPoložkyZboží still refers to the item
            // that was shown.
            UpdateTcpPolozkyZbozi(IndexPoložkyZboží);
            tcpv.G.Add(new ZallaDor.Ncts.Klient.Tcp.G());
            PřeindexujPoložkyZboží();
            UpdateGridPolozkyZbozi(tcpv.G.Count - 1);
            UpdateTabPolozkyZbozi();
        }

        /// <summary>
        /// Removes the current goods item after confirmation, keeping at least one item in G.
        /// </summary>
        private void btnPolozkyZboziOdebrat_Click(object sender, System.EventArgs e)
        {
            // With only one item, the item is replaced by a new empty one instead of leaving G
            // empty.
            if (tcpv.G.Count == 1)
            {
                if (XtraMessageBox.Show("Chcete opravdu vymazat první položku? (Automaticky bude vytvořena jiná - doklad musí mít alespoň jednu položku.)", "Smazání položky", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                    return;

                // The old item is removed first, then a fresh G is added, so G briefly has zero
                // items and ends with exactly one.
                tcpv.G.RemoveAt(0);
                tcpv.G.Add(new ZallaDor.Ncts.Klient.Tcp.G());
                PřeindexujPoložkyZboží();
                IndexPoložkyZboží = 0;
                UpdateTabPolozkyZbozi();
                UpdateGridPolozkyZbozi(0);
            }
            else
            {
                // Removing an item after the first moves the selection to the previous item.
                // Example: with 3 items at index 2, removal leaves 2 items and index 1.
                if (IndexPoložkyZboží > 0)
                {
                    if (XtraMessageBox.Show("Chcete položku opravdu vymazat?", "Smazání položky", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                        return;

                    tcpv.G.RemoveAt(IndexPoložkyZboží);
                    PřeindexujPoložkyZboží();
                    IndexPoložkyZboží--;
                    UpdateTabPolozkyZbozi();
                    UpdateGridPolozkyZbozi(IndexPoložkyZboží);
                }
                else
                {
                    if (XtraMessageBox.Show("Chcete položku opravdu vymazat?", "Smazání položky", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                        return;

                    // Removing the first of several items keeps index 0, which now refers to the
                    // item that used to be second.
                    tcpv.G.RemoveAt(0);
                    PřeindexujPoložkyZboží();

                    IndexPoložkyZboží = 0;
                    UpdateTabPolozkyZbozi();
                    UpdateGridPolozkyZbozi(0);
                }
            }
        }

        /// <summary>
        /// Adds a container (GC) to the current goods item and selects the new last row.
        /// </summary>
        private void btnKontejneryPridat_Click(object sender, System.EventArgs e)
        {
            KontejnerForm form = new KontejnerForm(cis);
            form.ShowDialog(this);

            // Length is checked before Trim, so text of only spaces is stored as an empty string
            // rather than null.
            if (form.DialogResult == DialogResult.OK)
                ((ZallaDor.Ncts.Klient.Tcp.G)tcpv.G[IndexPoložkyZboží]).GC.Add(new ZallaDor.Ncts.Klient.Tcp.GC(form.txtCislo.Text.Length > 0 ? form.txtCislo.Text.Trim() : null));

            form.Dispose();

            UpdateGridKontejnery();
            // After the refresh the cursor moves to the last row, which is the added row when the
            // dialog was confirmed.
            if (((ZallaDor.Ncts.Klient.Tcp.G)tcpv.G[IndexPoložkyZboží]).GC.Count > 0)
                gridKontejnery.CurrentRowIndex = ((ZallaDor.Ncts.Klient.Tcp.G)tcpv.G[IndexPoložkyZboží]).GC.Count - 1;
        }

        /// <summary>
        /// Removes the selected container of the current goods item, then moves the cursor to the
        /// first row.
        /// </summary>
        private void btnKontejneryOdebrat_Click(object sender, System.EventArgs e)
        {
            if (gridKontejnery.CurrentRowIndex != -1)
                ((ZallaDor.Ncts.Klient.Tcp.G)tcpv.G[IndexPoložkyZboží]).GC.RemoveAt(gridKontejnery.CurrentRowIndex);

            UpdateGridKontejnery();

            // The row count comes from TempTables.Kontejnery after the refresh, not from the GC
            // list itself.
            if (TempTables.Kontejnery.Rows.Count > 0)
                gridKontejnery.CurrentRowIndex = 0;
        }

        /// <summary>
        /// Edits the selected container by replacing it with a new GC at the same index.
        /// </summary>
        private void btnKontejneryUpravit_Click(object sender, System.EventArgs e)
        {
            if (gridKontejnery.CurrentRowIndex == -1)
                return;

            KontejnerForm form = new KontejnerForm(cis, (ZallaDor.Ncts.Klient.Tcp.GC)((ZallaDor.Ncts.Klient.Tcp.G)tcpv.G[IndexPoložkyZboží]).GC[gridKontejnery.CurrentRowIndex]);
            form.ShowDialog(this);

            if (form.DialogResult == DialogResult.OK)
                ((ZallaDor.Ncts.Klient.Tcp.G)tcpv.G[IndexPoložkyZboží]).GC[gridKontejnery.CurrentRowIndex] = new ZallaDor.Ncts.Klient.Tcp.GC(form.txtCislo.Text.Length > 0 ? form.txtCislo.Text.Trim() : null);

            form.Dispose();

            // Replacing an element does not change the count or the order, so the saved index
            // still points at the edited row after the refresh.
            int nahled = gridKontejnery.CurrentRowIndex; // ukol danaj pamet pozice na gridu, po aktualizaci
            UpdateGridKontejnery();
            gridKontejnery.CurrentRowIndex = nahled; // vraceni na pamatovanou pozici
        }

        /// <summary>
        /// Adds a GSM record to the current goods item from ZvlastniZaznamyForm.
        /// </summary>
        private void btnZvlastniZaznamyPridat_Click(object sender, System.EventArgs e)
        {
            ZvlastniZaznamyForm form = new ZvlastniZaznamyForm(cis);
            form.ShowDialog(this);

            // The checkbox maps to CeleCislo(1) when checked, otherwise to the default value; the
            // country is used only when its combo is enabled and has a non-blank value, otherwise
            // null.
            if (form.DialogResult == DialogResult.OK)
                ((ZallaDor.Ncts.Klient.Tcp.G)tcpv.G[IndexPoložkyZboží]).GSM.Add(new ZallaDor.Ncts.Klient.Tcp.GSM(form.txtText.Text.Length > 0 ? form.txtText.Text.Trim() : null, form.cmbId.SelectedValue.ToString().Trim(), form.chkVyvozZES.Checked == true ? new ZallaDor.Common.CeleCislo(1) : default(ZallaDor.Common.CeleCislo),
                    form.cmbVyvozZeZeme.Enabled == true && form.cmbVyvozZeZeme.SelectedValue != null && form.cmbVyvozZeZeme.SelectedValue.ToString().Trim() != ""
                        ? form.cmbVyvozZeZeme.SelectedValue.ToString().Trim() : null));

            form.Dispose();

            // The cursor goes to the last GSM row so the new record is selected.
            UpdateGridZvlastniZaznamy();
            if (((ZallaDor.Ncts.Klient.Tcp.G)tcpv.G[IndexPoložkyZboží]).GSM.Count > 0)
                gridZvlastniZaznamy.CurrentRowIndex = ((ZallaDor.Ncts.Klient.Tcp.G)tcpv.G[IndexPoložkyZboží]).GSM.Count - 1;
        }

        /// <summary>
        /// Removes the selected GSM record, refreshes the grid and selects the first remaining row.
        /// </summary>
        private void btnZvlastniZaznamyOdebrat_Click(object sender, System.EventArgs e)
        {
            if (gridZvlastniZaznamy.CurrentRowIndex != -1)
                ((ZallaDor.Ncts.Klient.Tcp.G)tcpv.G[IndexPoložkyZboží]).GSM.RemoveAt(gridZvlastniZaznamy.CurrentRowIndex);

            UpdateGridZvlastniZaznamy();

            // As with containers, the row count is read from the TempTables copy after the
            // refresh.
            if (TempTables.ZvlastniZaznamy.Rows.Count > 0)
                gridZvlastniZaznamy.CurrentRowIndex = 0;
        }

        /// <summary>
        /// Edits the selected GSM record; a confirmed dialog replaces it with a new GSM built by
        /// the same rules as the add path.
        /// </summary>
        private void btnZvlastniZaznamyUpravit_Click(object sender, System.EventArgs e)
        {
            if (gridZvlastniZaznamy.CurrentRowIndex == -1)
                return;

            ZvlastniZaznamyForm form = new ZvlastniZaznamyForm(cis, (ZallaDor.Ncts.Klient.Tcp.GSM)((ZallaDor.Ncts.Klient.Tcp.G)tcpv.G[IndexPoložkyZboží]).GSM[gridZvlastniZaznamy.CurrentRowIndex]);
            form.ShowDialog(this);

            if (form.DialogResult == DialogResult.OK)
                ((ZallaDor.Ncts.Klient.Tcp.G)tcpv.G[IndexPoložkyZboží]).GSM[gridZvlastniZaznamy.CurrentRowIndex] = new ZallaDor.Ncts.Klient.Tcp.GSM(form.txtText.Text.Length > 0 ? form.txtText.Text.Trim() : null, form.cmbId.SelectedValue.ToString().Trim(), form.chkVyvozZES.Checked == true ? new ZallaDor.Common.CeleCislo(1) : default(ZallaDor.Common.CeleCislo),
                    form.cmbVyvozZeZeme.Enabled == true && form.cmbVyvozZeZeme.SelectedValue != null && form.cmbVyvozZeZeme.SelectedValue.ToString().Trim() != "" ? form.cmbVyvozZeZeme.SelectedValue.ToString().Trim() : null);

            form.Dispose();

            int nahled = gridZvlastniZaznamy.CurrentRowIndex; // ukol danaj pamet pozice na gridu, po aktualizaci
            UpdateGridZvlastniZaznamy();
            gridZvlastniZaznamy.CurrentRowIndex = nahled; // vraceni na pamatovanou pozici
        }

        /// <summary>
        /// Adds a GP record to the current goods item from NakladoveKusyForm.
        /// </summary>
        private void btnNakladoveKusyPridat_Click(object sender, System.EventArgs e)
        {
            NakladoveKusyForm form = new NakladoveKusyForm(cis);
            form.ShowDialog(this);

            // Both count fields become the default CeleCislo when empty; otherwise the trimmed
            // text goes through the explicit conversion to CeleCislo.
            if (form.DialogResult == DialogResult.OK)
                ((ZallaDor.Ncts.Klient.Tcp.G)tcpv.G[IndexPoložkyZboží]).GP.Add(new ZallaDor.Ncts.Klient.Tcp.GP(form.txtZnackyACisla.Text.Length > 0 ? form.txtZnackyACisla.Text.Trim() : null, form.cmbDruh.SelectedValue.ToString().Trim(), form.txtPocetNakladovychKusu.Text.Length <= 0 ? default(ZallaDor.Common.CeleCislo) : (ZallaDor.Common.CeleCislo)form.txtPocetNakladovychKusu.Text.Trim(),
                    form.txtPocetKusu.Text.Length <= 0 ? default(ZallaDor.Common.CeleCislo) : (ZallaDor.Common.CeleCislo)form.txtPocetKusu.Text.Trim()));

            form.Dispose();

            // After the refresh the cursor moves to the last GP row.
            UpdateGridNakladoveKusy();
            if (((ZallaDor.Ncts.Klient.Tcp.G)tcpv.G[IndexPoložkyZboží]).GP.Count > 0)
                gridNakladoveKusy.CurrentRowIndex = ((ZallaDor.Ncts.Klient.Tcp.G)tcpv.G[IndexPoložkyZboží]).GP.Count - 1;
        }

        /// <summary>
        /// Removes the selected GP record, then resets the cursor to the first row when any rows
        /// remain.
        /// </summary>
        private void btnNakladoveKusyOdebrat_Click(object sender, System.EventArgs e)
        {
            if (gridNakladoveKusy.CurrentRowIndex != -1)
                ((ZallaDor.Ncts.Klient.Tcp.G)tcpv.G[IndexPoložkyZboží]).GP.RemoveAt(gridNakladoveKusy.CurrentRowIndex);

            UpdateGridNakladoveKusy();

            if (TempTables.NakladoveKusy.Rows.Count > 0)
                gridNakladoveKusy.CurrentRowIndex = 0;
        }

        /// <summary>
        /// Edits the selected GP record and replaces it at the same index, using the same field
        /// conversions as the add path.
        /// </summary>
        private void btnNakladoveKusyUpravit_Click(object sender, System.EventArgs e)
        {
            if (gridNakladoveKusy.CurrentRowIndex == -1)
                return;

            NakladoveKusyForm form = new NakladoveKusyForm(cis, (ZallaDor.Ncts.Klient.Tcp.GP)((ZallaDor.Ncts.Klient.Tcp.G)tcpv.G[IndexPoložkyZboží]).GP[gridNakladoveKusy.CurrentRowIndex]);
            form.ShowDialog(this);

            if (form.DialogResult == DialogResult.OK)
                ((ZallaDor.Ncts.Klient.Tcp.G)tcpv.G[IndexPoložkyZboží]).GP[gridNakladoveKusy.CurrentRowIndex] = new ZallaDor.Ncts.Klient.Tcp.GP(form.txtZnackyACisla.Text.Length > 0 ? form.txtZnackyACisla.Text.Trim() : null, form.cmbDruh.SelectedValue.ToString().Trim(), form.txtPocetNakladovychKusu.Text.Length <= 0 ? default(ZallaDor.Common.CeleCislo) : (ZallaDor.Common.CeleCislo)form.txtPocetNakladovychKusu.Text.Trim(),
                    form.txtPocetKusu.Text.Length <= 0 ? default(ZallaDor.Common.CeleCislo) : (ZallaDor.Common.CeleCislo)form.txtPocetKusu.Text.Trim());

            form.Dispose();

            // The saved position is still valid after the refresh, because the edit replaced one
            // element without changing how many there are.
            int nahled = gridNakladoveKusy.CurrentRowIndex; // ukol danaj pamet pozice na gridu, po aktualizaci
            UpdateGridNakladoveKusy();
            gridNakladoveKusy.CurrentRowIndex = nahled; // vraceni na pamatovanou pozici
        }
    }
}
