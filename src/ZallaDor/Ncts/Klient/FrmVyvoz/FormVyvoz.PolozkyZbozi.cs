/*
 * Event handlers and one helper on the form that edit the list vyvoz.G. They add and remove
 * entries, copy fields and sub-lists between entries, open a price dialog, and add, edit and
 * remove GC entries of the current entry. All of them share the form's vyvoz object and
 * IndexPoložkyZboží, the 0-based position of the current entry in vyvoz.G. The add and copy
 * handlers first call UpdateTcpPolozkyZbozi with the current index, then change vyvoz.G, and
 * finish by refreshing the tab. Add and remove also call PřeindexujPoložkyZboží and refresh the
 * grid; the GC handlers refresh gridKontejnery after each change.
 */
using System;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using DevExpress.Utils.Menu;
using SourceGrid;
using SourceGrid.Cells.Editors;
using SourceGrid.Cells.Controllers;
using SourceGrid.Cells.Views;
using SourceGrid.Cells;

using ZallaDor.CommonForms;
using ZallaDor.Gui.Tgr;
using ZallaDor.Common;

using ZallaDor.Ncts.Klient.Vyvoz;
using ZallaDor.Ncts.Klient.FrmVyvoz.dsTempTablesTableAdapters;
using ZallaDor.Ncts.Klient.FrmVyvoz.FormProUpravuCP;
using ZallaDor.Ncts.Klient.FrmVyvoz.FormProUpravuPolozkyZbozi;
using ZallaDor.Ncts.Klient.TARIC;
using ZallaDor.Ncts.TARIC;
using ZallaDor.Ncts.Klient.DTA;

using GC = ZallaDor.Ncts.Klient.Vyvoz.GC;


namespace ZallaDor.Ncts.Klient.FrmVyvoz
{
    public partial class FormVyvoz : PostLineBaseForm
    {
        /// <summary>
        /// Fills the entry just appended at the end of vyvoz.G from the one before it. G10, G11 and
        /// G21 to G25 are assigned, and for each GPA and GPD of the previous entry a new object
        /// built from its values is appended to the new entry's lists. With one entry or none
        /// nothing happens. It relies on the new entry being last, so callers must add it first.
        /// </summary>
        private void PrednastavPolozkyZbozi()
        {
            if (vyvoz.G.Count > 1)
            {
                G nova = (G)vyvoz.G[vyvoz.G.Count - 1];
                G predchozi = (G)vyvoz.G[vyvoz.G.Count - 2];

                nova.G10 = predchozi.G10;
                nova.G11 = predchozi.G11;
                nova.G21 = predchozi.G21;
                nova.G22 = predchozi.G22;
                nova.G23 = predchozi.G23;
                nova.G24 = predchozi.G24;
                nova.G25 = predchozi.G25;

                // The new entry's GPA list is appended to, not cleared, so items already in it
                // stay ahead of the copies.
                for (int i = 0; i < predchozi.GPA.Count; i++)
                {
                    GPA gpa = (GPA)predchozi.GPA[i];
                    nova.GPA.Add(new GPA(gpa.GPA00, 
                        gpa.GPA01, 
                        gpa.GPA02, 
                        gpa.GPA03,
                        gpa.QGPA01,
                        gpa.QGPA02,
                        gpa.QGPA03,
                        gpa.QGPA04,
                        gpa.QGPA07,
                        gpa.QGPA08,
                        gpa.QGPA09,
                        gpa.QGPA10,
                        gpa.GPAMP01));
                }

                // GPD entries are handled the same way, each rebuilt from its eight values.
                for (int i = 0; i < predchozi.GPD.Count; i++)
                {
                    GPD gpd = (GPD)predchozi.GPD[i];
                    nova.GPD.Add(new GPD(gpd.GPD01,
                        gpd.GPD02,
                        gpd.GPD03,
                        gpd.GPD04,
                        gpd.GPD11,
                        gpd.GPD12,
                        gpd.GPDMJO01,
                        gpd.GPDMJO02));
                }
            }
        }


        /// <summary>
        /// Shows FormKopirovatPolozku and, on OK, copies according to its check boxes. chkG
        /// replaces the whole current entry, chkZ1DoVsech spreads sub-lists from the first entry to
        /// all others, and otherwise sub-lists go from the chosen entry into the current one.
        /// </summary>
        private void btnKopirovatZPredchozi_Click(object sender, EventArgs e)
        {
            FormKopirovatPolozku kpz = new FormKopirovatPolozku();
            kpz.seCP.Properties.MinValue = 1;
            kpz.seCP.Properties.MaxValue = vyvoz.G.Count;
            // The spin value is 1-based while the index is 0-based, so the default names the entry
            // before the current one. For example, index 3 shows 3, the third entry. On the first
            // entry it shows 1, the entry itself.
            kpz.seCP.Value = IndexPoložkyZboží == 0 ? 1 : IndexPoložkyZboží;
            kpz.ShowDialog(this);
            if (kpz.DialogResult == DialogResult.OK)
            {
                // vybranyIndex lies between 1 and vyvoz.G.Count, the spin limits set above.
                int vybranyIndex = Convert.ToInt32(kpz.seCP.Value);

                // Runs before any branch, so it also happens when one of the early returns below
                // is taken.
                UpdateTcpPolozkyZbozi(IndexPoložkyZboží);
                if (kpz.chkG.Checked)
                {
                    // The first entry is never replaced this way; returning here also skips the
                    // reparse and the tab refresh at the end.
                    if (IndexPoložkyZboží == 0)
                        return;
                    // Puts a separately parsed copy of the chosen item into the current position
                    // in place of the old one, so the source item keeps its own number. G01 is
                    // then set to the 1-based position, e.g. index 2 gets 3.
                    G polozka = (G)VyvozData.Parse(cis, vyvoz.ToString(), false).G[vybranyIndex - 1];
                    vyvoz.G.RemoveAt(IndexPoložkyZboží);
                    vyvoz.G.Insert(IndexPoložkyZboží, polozka);
                    ((G)vyvoz.G[IndexPoložkyZboží]).G01 = (CeleCislo)(long)(IndexPoložkyZboží + 1);
                }
                else if (kpz.chkZ1DoVsech.Checked)
                {
                    // Entry 0 is the source for every other entry. When chkPrepisovat is ticked,
                    // each checked target list is cleared first; otherwise the source items are
                    // appended after the existing ones. The source's own objects are added to the
                    // target lists.
                    G prvni = (G)vyvoz.G[0];
                    for (int i = 1; i < vyvoz.G.Count; i++)
                    {
                        G cil = (G)vyvoz.G[i];
                        if (kpz.chkGP.Checked)
                        {
                            if (kpz.chkPrepisovat.Checked)
                                cil.GP.Clear();
                            foreach (GP polozka in prvni.GP)
                                cil.GP.Add(polozka);
                        }
                        if (kpz.chkGC.Checked)
                        {
                            if (kpz.chkPrepisovat.Checked)
                                cil.GC.Clear();
                            foreach (GC polozka in prvni.GC)
                                cil.GC.Add(polozka);
                        }
                        if (kpz.chkGPA.Checked)
                        {
                            if (kpz.chkPrepisovat.Checked)
                                cil.GPA.Clear();
                            foreach (GPA polozka in prvni.GPA)
                                cil.GPA.Add(polozka);
                        }
                        if (kpz.chkGPD.Checked)
                        {
                            if (kpz.chkPrepisovat.Checked)
                                cil.GPD.Clear();
                            foreach (GPD polozka in prvni.GPD)
                                cil.GPD.Add(polozka);
                        }
                        if (kpz.chkGSM.Checked)
                        {
                            if (kpz.chkPrepisovat.Checked)
                                cil.GSM.Clear();
                            foreach (GSM polozka in prvni.GSM)
                                cil.GSM.Add(polozka);
                        }
                        if (kpz.chkGZEM.Checked)
                        {
                            if (kpz.chkPrepisovat.Checked)
                                cil.GZEM.Clear();
                            foreach (GZEM polozka in prvni.GZEM)
                                cil.GZEM.Add(polozka);
                        }
                    }
                }
                else
                {
                    // The item itself as source would be added to the list being read.
                    if (vybranyIndex - 1 == IndexPoložkyZboží)
                        return;
                    // Same copy rules as the branch above, but from the entry chosen in the dialog
                    // (1-based, hence the minus one) into the current entry only.
                    G cil = (G)vyvoz.G[IndexPoložkyZboží];
                    G zdroj = (G)vyvoz.G[vybranyIndex - 1];
                    if (kpz.chkGP.Checked)
                    {
                        if (kpz.chkPrepisovat.Checked)
                            cil.GP.Clear();
                        foreach (GP polozka in zdroj.GP)
                            cil.GP.Add(polozka);
                    }
                    if (kpz.chkGC.Checked)
                    {
                        if (kpz.chkPrepisovat.Checked)
                            cil.GC.Clear();
                        foreach (GC polozka in zdroj.GC)
                            cil.GC.Add(polozka);
                    }
                    if (kpz.chkGPA.Checked)
                    {
                        if (kpz.chkPrepisovat.Checked)
                            cil.GPA.Clear();
                        foreach (GPA polozka in zdroj.GPA)
                            cil.GPA.Add(polozka);
                    }
                    if (kpz.chkGPD.Checked)
                    {
                        if (kpz.chkPrepisovat.Checked)
                            cil.GPD.Clear();
                        foreach (GPD polozka in zdroj.GPD)
                            cil.GPD.Add(polozka);
                    }
                    if (kpz.chkGSM.Checked)
                    {
                        if (kpz.chkPrepisovat.Checked)
                            cil.GSM.Clear();
                        foreach (GSM polozka in zdroj.GSM)
                            cil.GSM.Add(polozka);
                    }
                    if (kpz.chkGZEM.Checked)
                    {
                        if (kpz.chkPrepisovat.Checked)
                            cil.GZEM.Clear();
                        foreach (GZEM polozka in zdroj.GZEM)
                            cil.GZEM.Add(polozka);
                    }
                }
                // Rebuilds vyvoz by parsing its own text form. This replaces the object graph in
                // which the loops above put the same objects into several lists.
                vyvoz = VyvozData.Parse(cis, vyvoz.ToString(), false);
                UpdateTabPolozkyZbozi();
            }
            kpz.Dispose();            
        }

        /// <summary>
        /// Calls UpdateVyvoz before handing vyvoz to FormCeny. On OK the dialog's vyvoz replaces
        /// the field; on cancel the field is kept. UpdateControls runs in both cases.
        /// </summary>
        private void btnCeny_Click(object sender, EventArgs e)
        {
            UpdateVyvoz();
            FormCeny cen = new FormCeny(cis, vyvoz);
            cen.ShowDialog(this);
            if (cen.DialogResult == DialogResult.OK)
            {
                vyvoz = cen.vyvoz;
            }
            cen.Dispose();
            UpdateControls();
        }

        /// <summary>
        /// Order matters here. The new entry must be appended and renumbered before
        /// PrednastavPolozkyZbozi, which reads the last two entries, and the grid is then pointed
        /// at the new last index.
        /// </summary>
        private void btnPolozkyZboziPridat_Click(object sender, EventArgs e)
        {
            UpdateTcpPolozkyZbozi(IndexPoložkyZboží);
            vyvoz.G.Add(new G());

            PřeindexujPoložkyZboží();

            if (Uživatel.Nastavení.VyvozKopirovatDoNovePolozky)
                PrednastavPolozkyZbozi();

            UpdateGridPolozkyZbozi(vyvoz.G.Count - 1);
            UpdateTabPolozkyZbozi();
        }

        /// <summary>
        /// Deletes the current entry after confirmation, in one of three cases, always leaving at
        /// least one entry and an index that still points into the list.
        /// </summary>
        private void btnPolozkyZboziOdebrat_Click(object sender, EventArgs e)
        {
            // A single entry is replaced by a fresh empty one instead of leaving the list empty,
            // and the selection returns to 0.
            if (vyvoz.G.Count == 1)
            {
                if (XtraMessageBox.Show("Chcete opravdu vymazat první položku? (Automaticky bude vytvořena jiná - " +
                        "doklad musí mít alespoň jednu položku.)", "Smazání položky", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                    return;

                vyvoz.G.RemoveAt(0);
                vyvoz.G.Add(new G());

                PřeindexujPoložkyZboží();

                IndexPoložkyZboží = 0;

                UpdateTabPolozkyZbozi();
                UpdateGridPolozkyZbozi(IndexPoložkyZboží);
            }
            else if (IndexPoložkyZboží > 0)
            {
                // For a later entry the selection moves to the one before it. For example,
                // deleting index 2 of three entries selects index 1.
                if (XtraMessageBox.Show("Chcete položku opravdu vymazat?", "Smazání položky", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                    return;

                vyvoz.G.RemoveAt(IndexPoložkyZboží);

                PřeindexujPoložkyZboží();

                IndexPoložkyZboží--;

                UpdateTabPolozkyZbozi();
                UpdateGridPolozkyZbozi(IndexPoložkyZboží);
            }
            else
            {
                // Deleting the first of several entries keeps index 0, which then holds the former
                // second entry.
                if (XtraMessageBox.Show("Chcete položku opravdu vymazat?", "Smazání položky", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                    return;

                vyvoz.G.RemoveAt(0);

                PřeindexujPoložkyZboží();

                IndexPoložkyZboží = 0;

                UpdateTabPolozkyZbozi();
                UpdateGridPolozkyZbozi(IndexPoložkyZboží);
            }
        }

        /// <summary>
        /// On OK, appends a GC built from the trimmed number. Only an empty text gives null; a text
        /// of spaces only passes the length check and becomes an empty string. The last row is
        /// selected afterwards, which is -1 when the list is still empty.
        /// </summary>
        private void btnKontejneryPridat_Click(object sender, EventArgs e)
        {
            KontejnerForm kontejner = new KontejnerForm(cis);
            kontejner.ShowDialog(this);
            if (kontejner.DialogResult == DialogResult.OK)
            {
                ((G)vyvoz.G[IndexPoložkyZboží]).GC.Add(new GC((kontejner.txtCislo.Text.Length > 0) ? kontejner.txtCislo.Text.Trim() : null));
            }
            // The dialog's text has already been read, so it can be disposed before the grid
            // refresh.
            kontejner.Dispose();
            UpdateGridKontejnery();
            gridKontejnery.CurrentRowIndex = ((G)vyvoz.G[IndexPoložkyZboží]).GC.Count - 1;
        }

        private void btnKontejneryOdebrat_Click(object sender, EventArgs e)
        {
            // Removes the selected GC only when a row is selected. After the refresh, the first
            // row is selected whenever the Kontejnery temp table has rows.
            if (gridKontejnery.CurrentRowIndex != -1)
            {
                ((G)vyvoz.G[IndexPoložkyZboží]).GC.RemoveAt(gridKontejnery.CurrentRowIndex);
            }
            UpdateGridKontejnery();
            if (TempTables.Kontejnery.Rows.Count > 0)
                gridKontejnery.CurrentRowIndex = 0;
        }

        private void btnKontejneryUpravit_Click(object sender, EventArgs e)
        {
            if (gridKontejnery.CurrentRowIndex == -1)
                return;

            // Opens the dialog on the selected GC. On OK it replaces that GC in the same position
            // with a new one built by the same null-or-trimmed rule as adding.
            KontejnerForm cont = new KontejnerForm(cis, (GC)((G)vyvoz.G[IndexPoložkyZboží]).GC[gridKontejnery.CurrentRowIndex]);
            cont.ShowDialog(this);
            if (cont.DialogResult == DialogResult.OK)
            {
                ((G)vyvoz.G[IndexPoložkyZboží]).GC[gridKontejnery.CurrentRowIndex] = new GC((cont.txtCislo.Text.Length > 0) ? cont.txtCislo.Text.Trim() : null);
            }
            cont.Dispose();
            // The selected row is read before the refresh and set back after it, so the edited row
            // stays selected.
            int index = gridKontejnery.CurrentRowIndex;
            UpdateGridKontejnery();
            gridKontejnery.CurrentRowIndex = index;
        }

    }
}
