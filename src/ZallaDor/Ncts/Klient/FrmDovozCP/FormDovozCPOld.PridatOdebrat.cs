/*
 * Edits the parts of an import declaration that are held in lists, such as arrival transport
 * means, guarantees, goods items and each item's sub-records. Most handlers open a modal dialog,
 * read its fields only when it returns OK, and dispose it afterwards. Transport means and
 * guarantees are written straight into the DataTables dtDOPRPR and dtGUF. Sub-records are written
 * into the collections of the goods item at dovoz.G[IndexPoložkyZboží], so that index must point
 * at a valid item. After such a change the handler calls the matching UpdateGrid method and then
 * sets the grid's selected row.
 */
using DevExpress.XtraEditors;
using ZallaDor.Common;
using ZallaDor.CommonForms;
using ZallaDor.Ncts.Klient.Dovoz_CP;
using ZallaDor.Ncts.Klient.Frm;
using System;
using System.Data;
using System.Windows.Forms;
using GC = ZallaDor.Ncts.Klient.Dovoz_CP.GC;

namespace ZallaDor.Ncts.Klient.FrmDovozCP
{
    public partial class FormDovozCPOld : PostLineBaseForm
    {
        /// <summary>
        /// Replaces the identity (column 0) and nationality (column 1) of the selected arrival
        /// transport row. The dialog is pre-filled from those two cells. A grid index of -1 means
        /// no row is selected, so the handler does nothing.
        /// </summary>
        private void btnDPPrijezdUpravit_Click(object sender, EventArgs e)
        {
            if (this.gridDPPrijezd.CurrentRowIndex == -1)
                return;

            DopravniProstredekForm frmTmp = new DopravniProstredekForm(cis, this.dtDOPRPR.Rows[this.gridDPPrijezd.CurrentRowIndex][0].ToString(), this.dtDOPRPR.Rows[this.gridDPPrijezd.CurrentRowIndex][1].ToString());
            frmTmp.ShowDialog(this);
            if (frmTmp.DialogResult == DialogResult.OK)
            {
                // The text is trimmed before its length is tested, so input made only of spaces is
                // stored as null rather than as an empty string.
                dtDOPRPR.Rows[this.gridDPPrijezd.CurrentRowIndex][0] = frmTmp.txtTotoznost.Text.Trim().Length > 0 ? frmTmp.txtTotoznost.Text.Trim() : null;
                // An empty or missing combo value is stored as null, which keeps it consistent
                // with the identity column above.
                dtDOPRPR.Rows[this.gridDPPrijezd.CurrentRowIndex][1] = frmTmp.cmbStatniPrislusnost.EditValue != null && frmTmp.cmbStatniPrislusnost.EditValue.ToString() != "" ? frmTmp.cmbStatniPrislusnost.EditValue.ToString() : null;

            }
            // The dialog is disposed only after its controls have been read. Moving this call
            // earlier would read from disposed controls.
            frmTmp.Dispose();
        }

        /// <summary>
        /// Adds a guarantee entered by hand, filling all nine columns of dtGUF in the same column
        /// order that btnGUFUpravit_Click writes back.
        /// </summary>
        private void btnGUFPridat_Click(object sender, EventArgs e)
        {

            FormZajištění frm = new FormZajištění(cis);
            frm.ShowDialog(this);
            if (frm.DialogResult == DialogResult.OK)
            {
                System.Data.DataRow row = dtGUF.NewRow();

                row[0] = frm.txtGUF01.Text.Trim();
                row[1] = frm.txtGUF02.Text.Trim();
                row[2] = frm.txtGUF02VS.Text.Trim();
                row[3] = frm.txtGUF03.Text.Trim();
                row[4] = frm.txtGUF04.Text.Trim();
                row[5] = frm.txtGUF05.Text.Trim();
                row[6] = frm.txtGUF01Z.Text.Trim();
                // When the combo's EditValue is null, column 7 gets an empty string instead of
                // null, unlike the transport means columns.
                row[7] = frm.cmbGUF08.EditValue != null && frm.cmbGUF08.ToString().Trim() != "" ? frm.cmbGUF08.EditValue.ToString() : "";
                row[8] = frm.txtGUF09.Text.Trim();
                dtGUF.Rows.Add(row);

            }
            frm.Dispose();
        }

        /// <summary>
        /// Adds a guarantee picked from a list, using Páťa, cis and uživatelskéČíselníky. Only
        /// columns 0 to 5 are filled here. Column 4 is set to an empty string, and columns 6 to 8
        /// keep whatever default the new row has.
        /// </summary>
        private void btnZajisteniPridatZCiselniku_Click(object sender, EventArgs e)
        {

            Frm.FormZajisteniSeznam frm = new Frm.FormZajisteniSeznam(Páťa, cis, uživatelskéČíselníky, true);
            frm.Icon = Icon;
            frm.ShowDialog();
            // The list dialog's UživatelskéČíselníky is copied back before the OK check, so it is
            // kept even when the dialog is cancelled.
            uživatelskéČíselníky = frm.UživatelskéČíselníky;
            if (frm.DialogResult == DialogResult.OK)
            {
                ZallaDor.Ncts.Klient.Tcp.Zajištění zaj = frm.VybraneZajisteni;
                // An OK result with no guarantee selected adds nothing. The early return also
                // skips frm.Dispose below.
                if (zaj == null) return;

                DataRow row = dtGUF.NewRow();
                row[0] = zaj.ReferenčníČíslo;
                row[1] = zaj.JinéOznačení;
                row[2] = zaj.VariabilniSymbol;
                row[3] = zaj.PřístupovýKód;
                row[4] = "";
                // MaximálníVýše goes into the row only when IsSet is true. Otherwise column 5 gets
                // an empty string.
                row[5] = zaj.MaximálníVýše.IsSet ? zaj.MaximálníVýše.ToString() : "";
                this.dtGUF.Rows.Add(row);

            }
            frm.Dispose();
        }

        /// <summary>
        /// Removes the selected guarantee row from dtGUF straight away, without asking for
        /// confirmation. Unlike the sub-record handlers, it does not refresh a grid or set a
        /// selected row.
        /// </summary>
        private void btnGUFOdebrat_Click(object sender, EventArgs e)
        {

            if (this.gridGUF.CurrentRowIndex != -1)
            {
                dtGUF.Rows.RemoveAt(this.gridGUF.CurrentRowIndex);

            }
        }

        /// <summary>
        /// Edits the selected guarantee. The dialog gets the DataRow itself, and on OK all nine
        /// cells are overwritten from its fields.
        /// </summary>
        private void btnGUFUpravit_Click(object sender, EventArgs e)
        {

            if (this.gridGUF.CurrentRowIndex == -1)
                return;
            FormZajištění frm = new FormZajištění(cis, dtGUF.Rows[this.gridGUF.CurrentRowIndex]);
            frm.ShowDialog(this);
            if (frm.DialogResult == DialogResult.OK)
            {
                dtGUF.Rows[this.gridGUF.CurrentRowIndex][0] = frm.txtGUF01.Text.Trim();
                dtGUF.Rows[this.gridGUF.CurrentRowIndex][1] = frm.txtGUF02.Text.Trim();
                dtGUF.Rows[this.gridGUF.CurrentRowIndex][2] = frm.txtGUF02VS.Text.Trim();
                dtGUF.Rows[this.gridGUF.CurrentRowIndex][3] = frm.txtGUF03.Text.Trim();
                dtGUF.Rows[this.gridGUF.CurrentRowIndex][4] = frm.txtGUF04.Text.Trim();
                dtGUF.Rows[this.gridGUF.CurrentRowIndex][5] = frm.txtGUF05.Text.Trim();
                dtGUF.Rows[this.gridGUF.CurrentRowIndex][6] = frm.txtGUF01Z.Text.Trim();
                dtGUF.Rows[this.gridGUF.CurrentRowIndex][7] = frm.cmbGUF08.EditValue != null && frm.cmbGUF08.ToString().Trim() != "" ? frm.cmbGUF08.EditValue.ToString() : "";
                dtGUF.Rows[this.gridGUF.CurrentRowIndex][8] = frm.txtGUF09.Text.Trim();
            }
            frm.Dispose();
        }


        #region Položka zboží
        /// <summary>
        /// Renumbers every goods item so that G01 equals its 1-based position. For example, after
        /// the second of three items is removed, the two items left get 1 and 2. It is called after
        /// every add and remove so the numbering has no gaps.
        /// </summary>
        private void PřeindexujPoložkyZboží()
        {
            for (int i = 0; i < dovoz.G.Count; i++)
            {
                ((G)dovoz.G[i]).G01 = new CeleCislo((long)(i + 1));
            }
        }
        private void PrednastavPolozkyZbozi()
        {
            int count = dovoz.G.Count;
        }
        /// <summary>
        /// Adds an empty goods item at the end of dovoz.G and shows it in the grid and tab.
        /// </summary>
        private void btnPolozkyZboziPridat_Click(object sender, EventArgs e)
        {
            // This is called with the index of the item still shown, before the list grows and
            // before the grid moves to the new last item.
            this.UpdateDovozPolozkyZbozi(IndexPoložkyZboží);

            this.dovoz.G.Add(new G());
            PřeindexujPoložkyZboží();
            PrednastavPolozkyZbozi();

            // Count - 1 is the new item's position. For example, with two items already present,
            // the new one is at index 2 and is numbered 3.
            this.UpdateGridPolozkyZbozi(this.dovoz.G.Count - 1);
            this.UpdateTabPolozkyZbozi();
        }

        /// <summary>
        /// Removes the current goods item after the user confirms. Three cases are handled, chosen
        /// by the item count and IndexPoložkyZboží. Every case renumbers the items and then
        /// refreshes the tab before the grid.
        /// </summary>
        private void btnPolozkyZboziOdebrat_Click(object sender, EventArgs e)
        {
            // A declaration keeps at least one goods item. When the last one is removed, a fresh
            // empty G replaces it, and the selection resets to 0.
            if (this.dovoz.G.Count == 1)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show("Chcete opravdu vymazat první položku? (Automaticky bude vytvořena jiná - doklad musí mít alespoň jednu položku.)", "Smazání položky", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                    return;
                this.dovoz.G.RemoveAt(0);


                this.dovoz.G.Add(new G());
                PřeindexujPoložkyZboží();
                this.IndexPoložkyZboží = 0;
                this.UpdateTabPolozkyZbozi();
                this.UpdateGridPolozkyZbozi(0);
                return;
            }
            // When a later item is removed, the selection moves to the item before it. For
            // example, with four items and index 2, the third item is removed and index becomes 1.
            if (this.IndexPoložkyZboží > 0)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show("Chcete položku opravdu vymazat?", "Smazání položky", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                    return;


                this.dovoz.G.RemoveAt(this.IndexPoložkyZboží);
                PřeindexujPoložkyZboží();
                // The index is decremented after RemoveAt. Keeping it unchanged could point past
                // the end when the removed item was the last one.
                this.IndexPoložkyZboží--;

                this.UpdateTabPolozkyZbozi();
                this.UpdateGridPolozkyZbozi(this.IndexPoložkyZboží);
            }
            else
            {
                // Here index is 0 and more than one item exists. The first item is removed, and
                // index 0 now refers to what used to be the second item.
                if (DevExpress.XtraEditors.XtraMessageBox.Show("Chcete položku opravdu vymazat?", "Smazání položky", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                    return;


                this.dovoz.G.RemoveAt(0);

                PřeindexujPoložkyZboží();
                this.IndexPoložkyZboží = 0;

                this.UpdateTabPolozkyZbozi();
                this.UpdateGridPolozkyZbozi(0);
            }
        }


        #endregion

        #region Kontejnery

        /// <summary>
        /// Adds a container with the number typed in the dialog to the current goods item.
        /// </summary>
        private void btnKontejneryPridat_Click(object sender, EventArgs e)
        {
            FormKontejner frm = new FormKontejner(cis);
            frm.ShowDialog(this);
            if (frm.DialogResult == DialogResult.OK)
            {
                ((G)this.dovoz.G[this.IndexPoložkyZboží]).GC.Add(new GC(frm.txtCislo.Text.Length > 0 ? frm.txtCislo.Text.Trim() : null));
            }
            frm.Dispose();
            // The grid is refreshed and set to the last row even when the dialog was cancelled.
            // With no containers, the index set is Count - 1 = -1.
            this.UpdateGridKontejnery();
            this.gridKontejnery.CurrentRowIndex = ((G)this.dovoz.G[this.IndexPoložkyZboží]).GC.Count - 1;
        }

        /// <summary>
        /// Removes the selected container from the current goods item. Afterwards the selection
        /// goes to the first row whenever the refreshed TempTables.Kontejnery has rows.
        /// </summary>
        private void btnKontejneryOdebrat_Click(object sender, EventArgs e)
        {

            if (this.gridKontejnery.CurrentRowIndex != -1)
            {
                ((G)this.dovoz.G[this.IndexPoložkyZboží]).GC.RemoveAt(this.gridKontejnery.CurrentRowIndex);

            }
            this.UpdateGridKontejnery();
            if (TempTables.Kontejnery.Rows.Count > 0)
            {
                gridKontejnery.CurrentRowIndex = 0;
            }
        }

        /// <summary>
        /// Replaces the selected container with a new GC built from the dialog. The object passed
        /// to the dialog is not modified in place.
        /// </summary>
        private void btnKontejneryUpravit_Click(object sender, EventArgs e)
        {

            if (this.gridKontejnery.CurrentRowIndex == -1)
                return;
            FormKontejner frm = new FormKontejner(cis, (GC)((G)this.dovoz.G[this.IndexPoložkyZboží]).GC[this.gridKontejnery.CurrentRowIndex]);
            frm.ShowDialog(this);
            if (frm.DialogResult == DialogResult.OK)
            {
                ((G)this.dovoz.G[this.IndexPoložkyZboží]).GC[this.gridKontejnery.CurrentRowIndex] = new GC(frm.txtCislo.Text.Length > 0 ? frm.txtCislo.Text.Trim() : null);
            }
            frm.Dispose();
            // The row index is read before the refresh and restored after it, so the edited row
            // stays selected.
            int Index = gridKontejnery.CurrentRowIndex;
            this.UpdateGridKontejnery();
            gridKontejnery.CurrentRowIndex = Index;
        }

        #endregion

        #region Zvláštní záznamy
        /// <summary>
        /// Adds a special record (GSM) built from the dialog's text and the selected combo id. A
        /// missing id becomes an empty string, while an empty text becomes null.
        /// </summary>
        private void btnZvlastniZaznamyPridat_Click(object sender, EventArgs e)
        {
            FormZvlastniZaznamy frm = new FormZvlastniZaznamy(cis);
            frm.ShowDialog(this);
            if (frm.DialogResult == DialogResult.OK)
            {
                ((G)this.dovoz.G[this.IndexPoložkyZboží]).GSM.Add(new GSM(frm.txtGSM01.Text.Length > 0 ? frm.txtGSM01.Text.Trim() : null, frm.cmbId.SelectedValue != null ? frm.cmbId.SelectedValue.ToString().Trim() : ""));
            }
            frm.Dispose();
            this.UpdateGridZvlastniZaznamy();
            this.gridZvlastniZaznamy.CurrentRowIndex = ((G)this.dovoz.G[this.IndexPoložkyZboží]).GSM.Count - 1;
        }

        /// <summary>
        /// Removes the selected special record. If TempTables.ZvlastniZaznamy still has rows after
        /// the refresh, the first one is selected.
        /// </summary>
        private void btnZvlastniZaznamyOdebrat_Click(object sender, EventArgs e)
        {

            if (this.gridZvlastniZaznamy.CurrentRowIndex != -1)
            {
                ((G)this.dovoz.G[this.IndexPoložkyZboží]).GSM.RemoveAt(this.gridZvlastniZaznamy.CurrentRowIndex);

            }
            this.UpdateGridZvlastniZaznamy();
            if (TempTables.ZvlastniZaznamy.Rows.Count > 0)
            {
                gridZvlastniZaznamy.CurrentRowIndex = 0;
            }
        }

        /// <summary>
        /// Replaces the selected special record with a new GSM using the same null and empty-string
        /// rules as the add handler. The selected row is kept across the refresh.
        /// </summary>
        private void btnZvlastniZaznamyUpravit_Click(object sender, EventArgs e)
        {

            if (this.gridZvlastniZaznamy.CurrentRowIndex == -1)
                return;
            FormZvlastniZaznamy frm = new FormZvlastniZaznamy(cis, (GSM)((G)this.dovoz.G[this.IndexPoložkyZboží]).GSM[this.gridZvlastniZaznamy.CurrentRowIndex]);
            frm.ShowDialog(this);
            if (frm.DialogResult == DialogResult.OK)
            {
                ((G)this.dovoz.G[this.IndexPoložkyZboží]).GSM[this.gridZvlastniZaznamy.CurrentRowIndex] = new GSM(frm.txtGSM01.Text.Length > 0 ? frm.txtGSM01.Text.Trim() : null, frm.cmbId.SelectedValue != null ? frm.cmbId.SelectedValue.ToString().Trim() : "");
            }
            frm.Dispose();
            int Index = gridZvlastniZaznamy.CurrentRowIndex;
            this.UpdateGridZvlastniZaznamy();
            gridZvlastniZaznamy.CurrentRowIndex = Index;
        }
        #endregion

        #region Náklodové kusy

        /// <summary>
        /// Adds a package row (GP) made of marks and numbers, package kind, and two counts. Each
        /// count is converted from trimmed text with the CeleCislo cast. An empty box gives new
        /// CeleCislo() instead, and a missing kind gives null.
        /// </summary>
        private void btnNakladoveKusyPridat_Click(object sender, EventArgs e)
        {
            FormNakladoveKusy frm = new FormNakladoveKusy(cis);
            frm.ShowDialog(this);
            if (frm.DialogResult == DialogResult.OK)
            {
                ((G)this.dovoz.G[this.IndexPoložkyZboží]).GP.Add(new GP(frm.txtZnackyACisla.Text.Length > 0 ? frm.txtZnackyACisla.Text.Trim() : null, frm.cmbDruh.SelectedValue != null ? frm.cmbDruh.SelectedValue.ToString().Trim() : null, frm.txtPocetNakladovychKusu.Text.Length > 0 ? (CeleCislo)frm.txtPocetNakladovychKusu.Text.Trim() : new CeleCislo(), frm.txtPocetKusu.Text.Length > 0 ? (CeleCislo)frm.txtPocetKusu.Text.Trim() : new CeleCislo()));
            }
            frm.Dispose();
            this.UpdateGridNakladoveKusy();
            this.gridNakladoveKusy.CurrentRowIndex = ((G)this.dovoz.G[this.IndexPoložkyZboží]).GP.Count - 1;
        }

        /// <summary>
        /// Removes the selected package row. The selection goes back to row 0 when
        /// TempTables.NakladoveKusy is not empty.
        /// </summary>
        private void btnNakladoveKusyOdebrat_Click(object sender, EventArgs e)
        {

            if (this.gridNakladoveKusy.CurrentRowIndex != -1)
            {
                ((G)this.dovoz.G[this.IndexPoložkyZboží]).GP.RemoveAt(this.gridNakladoveKusy.CurrentRowIndex);

            }
            this.UpdateGridNakladoveKusy();
            if (TempTables.NakladoveKusy.Rows.Count > 0)
            {
                gridNakladoveKusy.CurrentRowIndex = 0;
            }
        }

        /// <summary>
        /// Rebuilds the selected GP from the dialog fields with the same conversions as the add
        /// handler, then selects the same row again after the refresh.
        /// </summary>
        private void btnNakladoveKusyUpravit_Click(object sender, EventArgs e)
        {

            if (this.gridNakladoveKusy.CurrentRowIndex == -1)
                return;
            FormNakladoveKusy frm = new FormNakladoveKusy(cis, (GP)((G)this.dovoz.G[this.IndexPoložkyZboží]).GP[this.gridNakladoveKusy.CurrentRowIndex]);
            frm.ShowDialog(this);
            if (frm.DialogResult == DialogResult.OK)
            {
                ((G)this.dovoz.G[this.IndexPoložkyZboží]).GP[this.gridNakladoveKusy.CurrentRowIndex] = new GP(frm.txtZnackyACisla.Text.Length > 0 ? frm.txtZnackyACisla.Text.Trim() : null, frm.cmbDruh.SelectedValue != null ? frm.cmbDruh.SelectedValue.ToString().Trim() : null, frm.txtPocetNakladovychKusu.Text.Length > 0 ? (CeleCislo)frm.txtPocetNakladovychKusu.Text.Trim() : new CeleCislo(), frm.txtPocetKusu.Text.Length > 0 ? (CeleCislo)frm.txtPocetKusu.Text.Trim() : new CeleCislo());
            }
            frm.Dispose();
            int Index = gridNakladoveKusy.CurrentRowIndex;
            this.UpdateGridNakladoveKusy();
            gridNakladoveKusy.CurrentRowIndex = Index;
        }

        #endregion

        #region Předcházející doklady
        /// <summary>
        /// The dialog also gets the current cmbG25 value and the txtG24 text from the main form,
        /// with an empty string when either is null. On OK, the GPA object created by the dialog is
        /// stored as it is.
        /// </summary>
        private void btnPredchoziDokladyPridat_Click(object sender, EventArgs e)
        {
            FormPredchoziDoklad frm = new FormPredchoziDoklad(cis, cmbG25.SelectedValue != null ? cmbG25.SelectedValue.ToString().Trim() : "", txtG24.Text != null ? txtG24.Text : "");
            frm.ShowDialog(this);
            if (frm.DialogResult == DialogResult.OK)
            {
                ((G)this.dovoz.G[this.IndexPoložkyZboží]).GPA.Add(frm.gpa);
            }
            frm.Dispose();
            this.UpdateGridPredchoziDoklady();
            this.gridPredchoziDoklady.CurrentRowIndex = ((G)this.dovoz.G[this.IndexPoložkyZboží]).GPA.Count - 1;
        }

        /// <summary>
        /// Removes the selected previous document. The first row is selected again when
        /// TempTables.PredchoziDoklady has rows.
        /// </summary>
        private void btnPredchoziDokladyOdebrat_Click(object sender, EventArgs e)
        {

            if (this.gridPredchoziDoklady.CurrentRowIndex != -1)
            {
                ((G)this.dovoz.G[this.IndexPoložkyZboží]).GPA.RemoveAt(this.gridPredchoziDoklady.CurrentRowIndex);

            }
            this.UpdateGridPredchoziDoklady();
            if (TempTables.PredchoziDoklady.Rows.Count > 0)
            {
                gridPredchoziDoklady.CurrentRowIndex = 0;
            }
        }

        /// <summary>
        /// Passes the selected GPA together with the G25 and G24 values to the dialog. On OK, the
        /// list slot is replaced with the dialog's gpa object.
        /// </summary>
        private void btnPredchoziDokladyUpravit_Click(object sender, EventArgs e)
        {

            if (this.gridPredchoziDoklady.CurrentRowIndex == -1)
                return;
            FormPredchoziDoklad frm = new FormPredchoziDoklad(cis, (GPA)((G)this.dovoz.G[this.IndexPoložkyZboží]).GPA[this.gridPredchoziDoklady.CurrentRowIndex], cmbG25.SelectedValue != null ? cmbG25.SelectedValue.ToString().Trim() : "", txtG24.Text != null ? txtG24.Text : "");
            frm.ShowDialog(this);
            if (frm.DialogResult == DialogResult.OK)
            {
                ((G)this.dovoz.G[this.IndexPoložkyZboží]).GPA[this.gridPredchoziDoklady.CurrentRowIndex] = frm.gpa;
            }
            frm.Dispose();
            int Index = gridPredchoziDoklady.CurrentRowIndex;
            this.UpdateGridPredchoziDoklady();
            gridPredchoziDoklady.CurrentRowIndex = Index;
        }
        #endregion

        #region Předložené doklady

        /// <summary>
        /// Adds the GPD object produced by the presented-document dialog to the current goods item,
        /// then selects the last row.
        /// </summary>
        private void btnPredlozeneDokladyPridat_Click(object sender, EventArgs e)
        {
            FormPredlozenyDoklad frm = new FormPredlozenyDoklad(cis);
            frm.ShowDialog(this);
            if (frm.DialogResult == DialogResult.OK)
            {
                ((G)this.dovoz.G[this.IndexPoložkyZboží]).GPD.Add(frm.gpd);
            }
            frm.Dispose();
            this.UpdateGridPredlozeneDoklady();
            this.gridPredlozeneDoklady.CurrentRowIndex = ((G)this.dovoz.G[this.IndexPoložkyZboží]).GPD.Count - 1;
        }

        /// <summary>
        /// Removes the selected presented document. Afterwards row 0 is selected when
        /// TempTables.PredlozeneDoklady is not empty.
        /// </summary>
        private void btnPredlozeneDokladyOdebrat_Click(object sender, EventArgs e)
        {

            if (this.gridPredlozeneDoklady.CurrentRowIndex != -1)
            {
                ((G)this.dovoz.G[this.IndexPoložkyZboží]).GPD.RemoveAt(this.gridPredlozeneDoklady.CurrentRowIndex);

            }
            this.UpdateGridPredlozeneDoklady();
            if (TempTables.PredlozeneDoklady.Rows.Count > 0)
            {
                gridPredlozeneDoklady.CurrentRowIndex = 0;
            }
        }

        /// <summary>
        /// Replaces the selected GPD with the dialog's gpd and restores the row index that was read
        /// before the refresh.
        /// </summary>
        private void btnPredlozeneDokladyUpravit_Click(object sender, EventArgs e)
        {

            if (this.gridPredlozeneDoklady.CurrentRowIndex == -1)
                return;
            FormPredlozenyDoklad frm = new FormPredlozenyDoklad(cis, (GPD)((G)this.dovoz.G[this.IndexPoložkyZboží]).GPD[this.gridPredlozeneDoklady.CurrentRowIndex]);
            frm.ShowDialog(this);
            if (frm.DialogResult == DialogResult.OK)
            {
                ((G)this.dovoz.G[this.IndexPoložkyZboží]).GPD[this.gridPredlozeneDoklady.CurrentRowIndex] = frm.gpd;
            }
            frm.Dispose();
            int Index = gridPredlozeneDoklady.CurrentRowIndex;
            this.UpdateGridPredlozeneDoklady();
            gridPredlozeneDoklady.CurrentRowIndex = Index;
        }
        #endregion

        #region Chemické látky

        /// <summary>
        /// Creates a GCHM from the CAS and ES texts exactly as typed. They are not trimmed and are
        /// not turned into null, unlike the other sub-records.
        /// </summary>
        private void btnChemickeLatkyPridat_Click(object sender, EventArgs e)
        {
            FormChemickeLatky frm = new FormChemickeLatky(cis);
            frm.ShowDialog(this);
            if (frm.DialogResult == DialogResult.OK)
            {
                ((G)this.dovoz.G[this.IndexPoložkyZboží]).GCHM.Add(new GCHM(frm.txtCAS.Text, frm.txtES.Text));
            }
            frm.Dispose();
            this.UpdateGridChemickeLatky();
            this.gridChemickeLatky.CurrentRowIndex = ((G)this.dovoz.G[this.IndexPoložkyZboží]).GCHM.Count - 1;
        }

        /// <summary>
        /// Removes the selected chemical substance. When TempTables.ChemickeLatky has rows after
        /// the refresh, the first one is selected.
        /// </summary>
        private void btnChemickeLatkyOdebrat_Click(object sender, EventArgs e)
        {

            if (this.gridChemickeLatky.CurrentRowIndex != -1)
            {
                ((G)this.dovoz.G[this.IndexPoložkyZboží]).GCHM.RemoveAt(this.gridChemickeLatky.CurrentRowIndex);

            }
            this.UpdateGridChemickeLatky();
            if (TempTables.ChemickeLatky.Rows.Count > 0)
            {
                gridChemickeLatky.CurrentRowIndex = 0;
            }
        }

        /// <summary>
        /// Overwrites the selected chemical substance with a new GCHM built from the untrimmed
        /// dialog texts and keeps the same row selected.
        /// </summary>
        private void btnChemickeLatkyUpravit_Click(object sender, EventArgs e)
        {

            if (this.gridChemickeLatky.CurrentRowIndex == -1)
                return;
            FormChemickeLatky frm = new FormChemickeLatky(cis, (GCHM)((G)this.dovoz.G[this.IndexPoložkyZboží]).GCHM[this.gridChemickeLatky.CurrentRowIndex]);
            frm.ShowDialog(this);
            if (frm.DialogResult == DialogResult.OK)
            {
                ((G)this.dovoz.G[this.IndexPoložkyZboží]).GCHM[this.gridChemickeLatky.CurrentRowIndex] = new GCHM(frm.txtCAS.Text, frm.txtES.Text);
            }
            frm.Dispose();
            int Index = gridChemickeLatky.CurrentRowIndex;
            this.UpdateGridChemickeLatky();
            gridChemickeLatky.CurrentRowIndex = Index;
        }
        #endregion

        #region Motorová vozidla

        /// <summary>
        /// Adds a motor vehicle record from three text fields. Each field becomes null when its box
        /// is empty and is trimmed otherwise.
        /// </summary>
        private void btnGVOZPridat_Click(object sender, EventArgs e)
        {
            FormMotorovaVozidla frm = new FormMotorovaVozidla(cis);
            frm.ShowDialog(this);
            if (frm.DialogResult == DialogResult.OK)
            {
                ((G)this.dovoz.G[this.IndexPoložkyZboží]).GVOZ.Add(new GVOZ(frm.txtGVOZ01.Text.Length > 0 ? frm.txtGVOZ01.Text.Trim() : null, frm.txtGVOZ02.Text.Length > 0 ? frm.txtGVOZ02.Text.Trim() : null, frm.txtGVOZ03.Text.Length > 0 ? frm.txtGVOZ03.Text.Trim() : null));
            }
            frm.Dispose();
            this.UpdateGridGVOZ();
            this.gridGVOZ.CurrentRowIndex = ((G)this.dovoz.G[this.IndexPoložkyZboží]).GVOZ.Count - 1;
        }

        /// <summary>
        /// Removes the selected vehicle. Unlike the other remove handlers, it checks dtGVOZ rather
        /// than a TempTables table before selecting row 0.
        /// </summary>
        private void btnGVOZOdebrat_Click(object sender, EventArgs e)
        {

            if (this.gridGVOZ.CurrentRowIndex != -1)
            {
                ((G)this.dovoz.G[this.IndexPoložkyZboží]).GVOZ.RemoveAt(this.gridGVOZ.CurrentRowIndex);

            }
            this.UpdateGridGVOZ();
            if (dtGVOZ.Rows.Count > 0)
            {
                gridGVOZ.CurrentRowIndex = 0;
            }
        }

        /// <summary>
        /// Replaces the selected vehicle with a new GVOZ built from the three trimmed fields. The
        /// row index is restored after UpdateGridGVOZ so the edited row stays selected.
        /// </summary>
        private void btnGVOZUpravit_Click(object sender, EventArgs e)
        {

            if (this.gridGVOZ.CurrentRowIndex == -1)
                return;
            FormMotorovaVozidla frm = new FormMotorovaVozidla(cis, (GVOZ)((G)this.dovoz.G[this.IndexPoložkyZboží]).GVOZ[this.gridGVOZ.CurrentRowIndex]);
            frm.ShowDialog(this);
            if (frm.DialogResult == DialogResult.OK)
            {
                ((G)this.dovoz.G[this.IndexPoložkyZboží]).GVOZ[this.gridGVOZ.CurrentRowIndex] = new GVOZ(frm.txtGVOZ01.Text.Length > 0 ? frm.txtGVOZ01.Text.Trim() : null, frm.txtGVOZ02.Text.Length > 0 ? frm.txtGVOZ02.Text.Trim() : null, frm.txtGVOZ03.Text.Length > 0 ? frm.txtGVOZ03.Text.Trim() : null);
            }
            frm.Dispose();
            int Index = gridGVOZ.CurrentRowIndex;
            this.UpdateGridGVOZ();
            gridGVOZ.CurrentRowIndex = Index;
        }
        #endregion
    }
}
