/*
 * Button handlers for the goods-item tabs of the export form. Each handler edits one list on the
 * goods item at IndexPoložkyZboží in vyvoz.G (GSM, GP, GPA, GPD or GZEM), except the last, which
 * edits the GTCE participant recipient fields. Add and edit handlers open a modal dialog built
 * with cis. Only on DialogResult.OK do they read the dialog's controls into a fresh item, which is
 * appended or written over the selected index, and the dialog is disposed afterwards. Every
 * handler then calls the matching UpdateGrid* method and only after that sets CurrentRowIndex,
 * since the grid row index is used directly as the list index.
 */
using ZallaDor.Common;
using ZallaDor.Common.Exceptions;
using ZallaDor.Common.XmlSerialization;
using ZallaDor.CommonForms;
using ZallaDor.Ncts.Klient.Vyvoz;
using ZallaDor.Ncts.Klient;
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Collections;
using ZallaDor.Ncts.Klient.Import;
using Color = System.Drawing.Color;
using System.Data.SqlTypes;
using System.Xml.Serialization;
using ZallaDor.Ncts.Server.User;
using ZallaDor.Ncts.Server.Doklady;
using ZallaDor.References;
using System.Data.Common;
using ZallaDor.Ncts.Server.TARICObjects;
using ZallaDor.Ncts.Server.DataEF;
using ZallaDor.Ncts.Server.DataEF.DocTypes;

namespace ZallaDor.Ncts.Klient.FrmVyvoz
{
    public partial class FormVyvoz : PostLineBaseForm
    {
        /// <summary>
        /// Appends a GSM built from ZvlastniZaznamyForm to the current goods item. A cancelled
        /// dialog leaves the list unchanged, but the grid is still refreshed and moved to the last
        /// row.
        /// </summary>
        private void btnZvlastniZaznamyPridat_Click(object sender, System.EventArgs e)
        {
            ZvlastniZaznamyForm frm = new ZvlastniZaznamyForm(cis);
            frm.ShowDialog(this);
            // An empty txtGSM01 becomes null, while text of only spaces passes the Length check
            // and is stored as an empty string. With nothing selected in cmbId, the second value
            // is an empty string rather than null.
            if (frm.DialogResult == DialogResult.OK)
            {
                ((G)vyvoz.G[IndexPoložkyZboží]).GSM.Add(new GSM(
                                frm.txtGSM01.Text.Length > 0 ? frm.txtGSM01.Text.Trim() : null,
                                frm.cmbId.SelectedValue != null ? frm.cmbId.SelectedValue.ToString().Trim() : ""));
            }
            // Dispose comes only after the dialog's text box and combo have been read, because the
            // new GSM is built straight from those controls.
            frm.Dispose();
            UpdateGridZvlastniZaznamy();
            // The new entry is at the end of the list, so Count - 1 selects it; with three records
            // the grid lands on row 2.
            gridZvlastniZaznamy.CurrentRowIndex = ((G)vyvoz.G[IndexPoložkyZboží]).GSM.Count - 1;
        }

        private void btnZvlastniZaznamyOdebrat_Click(object sender, System.EventArgs e)
        {
            // -1 means no grid row is selected. Otherwise the grid row index is taken directly as
            // the position in GSM, so grid order and list order must agree.
            if (gridZvlastniZaznamy.CurrentRowIndex != -1)
            {
                ((G)vyvoz.G[IndexPoložkyZboží]).GSM.RemoveAt(gridZvlastniZaznamy.CurrentRowIndex);
            }
            UpdateGridZvlastniZaznamy();
            // Selection goes back to the first row rather than to a neighbour of the removed one.
            // When the list is now empty, the row index is left as the grid sets it.
            if (TempTables.ZvlastniZaznamy.Rows.Count > 0)
            {
                gridZvlastniZaznamy.CurrentRowIndex = 0;
            }
        }

        private void btnZvlastniZaznamyUpravit_Click(object sender, System.EventArgs e)
        {
            // Without a selected row there is nothing to edit, so no dialog is opened.
            if (gridZvlastniZaznamy.CurrentRowIndex == -1)
                return;
            // The dialog is seeded with the existing GSM so its fields show the current values.
            ZvlastniZaznamyForm frm = new ZvlastniZaznamyForm(cis, (GSM)((G)vyvoz.G[IndexPoložkyZboží]).GSM[gridZvlastniZaznamy.CurrentRowIndex]);
            frm.ShowDialog(this);
            // On OK the entry is replaced by a new GSM at the same index instead of being changed
            // in place, using the same empty-to-null rules as the add handler.
            if (frm.DialogResult == DialogResult.OK)
            {
                ((G)vyvoz.G[IndexPoložkyZboží]).GSM[gridZvlastniZaznamy.CurrentRowIndex] = new GSM(frm.txtGSM01.Text.Length > 0 ? frm.txtGSM01.Text.Trim() : null, frm.cmbId.SelectedValue != null ? frm.cmbId.SelectedValue.ToString().Trim() : "");
            }
            frm.Dispose();
            // The index is read before the refresh and written back after it, so the user stays on
            // the row just edited whether or not the dialog was confirmed.
            int previousGridZvlastniZaznamyIndex = gridZvlastniZaznamy.CurrentRowIndex;
            UpdateGridZvlastniZaznamy();
            gridZvlastniZaznamy.CurrentRowIndex = previousGridZvlastniZaznamyIndex;
        }
        /// <summary>
        /// Appends a GP package entry to the current goods item from NakladoveKusyForm.
        /// </summary>
        private void btnNakladoveKusyPridat_Click(object sender, System.EventArgs e)
        {
            NakladoveKusyForm frm = new NakladoveKusyForm(cis);
            // The dialog's language combo is preset from the user's settings; the edit handler
            // does not preset it.
            frm.cmbJazyk.EditValue = Uživatel.Nastavení.Jazyk;
            frm.ShowDialog(this);
            if (frm.DialogResult == DialogResult.OK)
            {
                ArrayList NakladoveKusy = ((G)vyvoz.G[IndexPoložkyZboží]).GP;

                string GP01Val = frm.txtZnackyACisla.Text.Length > 0 ? frm.txtZnackyACisla.Text.Trim() : null;
                // cmbDruh.SelectedValue is read without a null check, so this path needs a kind to
                // be selected when the dialog returns OK.
                string GP02Val = frm.cmbDruh.SelectedValue.ToString().Trim();
                // An empty count box gives a default CeleCislo from its parameterless constructor.
                // Otherwise the trimmed text goes through CeleCislo's explicit string conversion,
                // so "12 " is converted as "12".
                CeleCislo GP03Val = frm.txtPocetNakladovychKusu.Text.Length > 0 ? (CeleCislo)frm.txtPocetNakladovychKusu.Text.Trim() : new CeleCislo();
                CeleCislo GP04Val = frm.txtPocetKusu.Text.Length > 0 ? (CeleCislo)frm.txtPocetKusu.Text.Trim() : new CeleCislo();
                NakladoveKusy.Add(new GP(GP01Val, GP02Val, GP03Val, GP04Val));
            }
            frm.Dispose();
            UpdateGridNakladoveKusy();
            // This lands on the last package; with none the grid stays as it was.
            if (((G)vyvoz.G[IndexPoložkyZboží]).GP.Count > 0)
            {
                gridNakladoveKusy.CurrentRowIndex = ((G)vyvoz.G[IndexPoložkyZboží]).GP.Count - 1;
            }
        }

        private void btnNakladoveKusyOdebrat_Click(object sender, System.EventArgs e)
        {
            // The grid row index doubles as the GP list index; -1 means no row is selected and
            // nothing is removed.
            if (gridNakladoveKusy.CurrentRowIndex != -1)
            {
                ((G)vyvoz.G[IndexPoložkyZboží]).GP.RemoveAt(gridNakladoveKusy.CurrentRowIndex);
            }
            UpdateGridNakladoveKusy();
            // The check reads the refreshed TempTables row count, so the first row is selected
            // only when packages remain.
            if (TempTables.NakladoveKusy.Rows.Count > 0)
            {
                gridNakladoveKusy.CurrentRowIndex = 0;
            }
        }

        private void btnNakladoveKusyUpravit_Click(object sender, System.EventArgs e)
        {
            // Without a selected package the handler returns before any dialog is created.
            if (gridNakladoveKusy.CurrentRowIndex == -1)
                return;
            NakladoveKusyForm frm = new NakladoveKusyForm(cis, (GP)((G)vyvoz.G[IndexPoložkyZboží]).GP[gridNakladoveKusy.CurrentRowIndex]);
            frm.ShowDialog(this);
            if (frm.DialogResult == DialogResult.OK)
            {
                ArrayList NakladoveKusy = ((G)vyvoz.G[IndexPoložkyZboží]).GP;
                // The index is taken once from the grid so the replacement goes back to the slot
                // the dialog was opened for.
                int NakladoveKusyIndex = gridNakladoveKusy.CurrentRowIndex;

                string GP01Val = frm.txtZnackyACisla.Text.Length > 0 ? frm.txtZnackyACisla.Text.Trim() : null;
                // The same rules as the add handler apply here, including the unchecked cmbDruh
                // value and the default CeleCislo for empty counts.
                string GP02Val = frm.cmbDruh.SelectedValue.ToString().Trim();
                CeleCislo GP03Val = frm.txtPocetNakladovychKusu.Text.Length > 0 ? (CeleCislo)frm.txtPocetNakladovychKusu.Text.Trim() : new CeleCislo();
                CeleCislo GP04Val = frm.txtPocetKusu.Text.Length > 0 ? (CeleCislo)frm.txtPocetKusu.Text.Trim() : new CeleCislo();
                NakladoveKusy[NakladoveKusyIndex] = new GP(GP01Val, GP02Val, GP03Val, GP04Val);
            }
            frm.Dispose();
            // Saved before UpdateGridNakladoveKusy and restored after it, so the edited row stays
            // selected.
            int previousGridNakladoveKusyIndex = gridNakladoveKusy.CurrentRowIndex;
            UpdateGridNakladoveKusy();
            gridNakladoveKusy.CurrentRowIndex = previousGridNakladoveKusyIndex;
        }

        /// <summary>
        /// Appends a GPA previous-document entry to the current goods item from
        /// FormPředchozíDoklad.
        /// </summary>
        private void btnPredchoziDokladyPridat_Click(object sender, System.EventArgs e)
        {
            FormPředchozíDoklad frm = new FormPředchozíDoklad(cis);
            frm.ShowDialog(this);
            if (frm.DialogResult == DialogResult.OK)
            {
                ArrayList PredchoziDoklady = ((G)vyvoz.G[IndexPoložkyZboží]).GPA;
                // GPA03 is always an empty CeleCislo here and is not read from the dialog.
                CeleCislo GPA03Val = new CeleCislo();
                string GPA04Val = frm.cmbDruhDokladu.SelectedValue != null ? frm.cmbDruhDokladu.SelectedValue.ToString().Trim() : null;
                string GPA05Val = frm.txtOznaceniDokladu.Text.Length > 0 ? frm.txtOznaceniDokladu.Text.Trim() : null;
                string GPA06Val = frm.cmbKategorieDokladu.SelectedValue != null ? frm.cmbKategorieDokladu.SelectedValue.ToString().Trim() : null;
                // These three boxes test the trimmed length, so text of only spaces yields the
                // default value instead of a conversion; the second Trim has no further effect.
                DesetinneCislo GPA08Val = frm.txtMnožstvíEMJ.Text.Trim().Length > 0 ? (DesetinneCislo)frm.txtMnožstvíEMJ.Text.Trim().Trim() : new DesetinneCislo();
                Datum GPA09Val = frm.txtDatumPropuštění.Text.Trim().Length > 0 ? (Datum)frm.txtDatumPropuštění.Text.Trim().Trim() : new Datum();
                // GPA07Val is built after GPA08Val and GPA09Val but is passed seventh, after them,
                // in the constructor call below.
                string GPA07Val = frm.cmbEMJ.SelectedValue != null ? frm.cmbEMJ.SelectedValue.ToString().Trim() : null;
                CeleCislo GPA14xVal = frm.txtČísloPoložky.Text.Trim().Length > 0 ? (CeleCislo)frm.txtČísloPoložky.Text.Trim().Trim() : new CeleCislo();
                string GPA24Val = frm.txtQGPA07.Text.Length > 0 ? frm.txtQGPA07.Text.Trim() : null;
                string GPA13Val = frm.txtQGPA09.Text.Length > 0 ? frm.txtQGPA09.Text.Trim() : null;
                // The checkbox maps to a CeleCislo of 1 when checked and to the default CeleCislo
                // when not.
                CeleCislo kpr_nCena25Val = frm.chkQGPA10.Checked ? (CeleCislo)1 : new CeleCislo();
                // The tenth argument is always null, and txtGPAMP01 is read inline as the last
                // argument with the usual empty-to-null rule.
                PredchoziDoklady.Add(new GPA(
                    GPA03Val,
                    GPA04Val,
                    GPA05Val,
                    GPA06Val,
                    GPA08Val,
                    GPA09Val,
                    GPA07Val,
                    GPA14xVal,
                    GPA24Val,
                    null,
                    GPA13Val,
                    kpr_nCena25Val,
                    frm.txtGPAMP01.Text.Length > 0 ? frm.txtGPAMP01.Text.Trim() : null));
            }
            frm.Dispose();
            UpdateGridPredchoziDoklady();
            gridPredchoziDoklady.CurrentRowIndex = ((G)vyvoz.G[IndexPoložkyZboží]).GPA.Count - 1;
        }

        private void btnPredchoziDokladyOdebrat_Click(object sender, System.EventArgs e)
        {
            // Removal uses the grid row as the GPA index; with no selection only the refresh runs.
            if (gridPredchoziDoklady.CurrentRowIndex != -1)
            {
                ((G)vyvoz.G[IndexPoložkyZboží]).GPA.RemoveAt(gridPredchoziDoklady.CurrentRowIndex);
            }
            UpdateGridPredchoziDoklady();
            if (TempTables.PredchoziDoklady.Rows.Count > 0)
            {
                gridPredchoziDoklady.CurrentRowIndex = 0;
            }
        }

        private void btnPredchoziDokladyUpravit_Click(object sender, System.EventArgs e)
        {
            // Nothing is opened when no previous document is selected.
            if (gridPredchoziDoklady.CurrentRowIndex == -1)
                return;
            FormPředchozíDoklad frm = new FormPředchozíDoklad(cis, (GPA)((G)vyvoz.G[IndexPoložkyZboží]).GPA[gridPredchoziDoklady.CurrentRowIndex]);
            frm.ShowDialog(this);
            if (frm.DialogResult == DialogResult.OK)
            {
                ArrayList PredchoziDoklady = ((G)vyvoz.G[IndexPoložkyZboží]).GPA;
                int PredchoziDokladyIndex = gridPredchoziDoklady.CurrentRowIndex;
                // The entry is rebuilt with the add handler's rules. GPA03 and the tenth argument
                // are again fixed values, so whatever the old entry held there is not kept.
                CeleCislo GPA03Val = new CeleCislo();
                string GPA04Val = frm.cmbDruhDokladu.SelectedValue != null ? frm.cmbDruhDokladu.SelectedValue.ToString().Trim() : null;
                string GPA05Val = frm.txtOznaceniDokladu.Text.Length > 0 ? frm.txtOznaceniDokladu.Text.Trim() : null;
                string GPA06Val = frm.cmbKategorieDokladu.SelectedValue != null ? frm.cmbKategorieDokladu.SelectedValue.ToString().Trim() : null;
                DesetinneCislo GPA08Val = frm.txtMnožstvíEMJ.Text.Trim().Length > 0 ? (DesetinneCislo)frm.txtMnožstvíEMJ.Text.Trim() : new DesetinneCislo();
                Datum GPA09Val = frm.txtDatumPropuštění.Text.Trim().Length > 0 ? (Datum)frm.txtDatumPropuštění.Text.Trim() : new Datum();
                string GPA07Val = frm.cmbEMJ.SelectedValue != null ? frm.cmbEMJ.SelectedValue.ToString().Trim() : null;
                CeleCislo GPA14xVal = frm.txtČísloPoložky.Text.Trim().Length > 0 ? (CeleCislo)frm.txtČísloPoložky.Text.Trim() : new CeleCislo();
                string GPA24Val = frm.txtQGPA07.Text.Length > 0 ? frm.txtQGPA07.Text.Trim() : null;
                string GPA13Val = frm.txtQGPA09.Text.Length > 0 ? frm.txtQGPA09.Text.Trim() : null;
                CeleCislo kpr_nCena25Val = frm.chkQGPA10.Checked ? (CeleCislo)1 : new CeleCislo();
                PredchoziDoklady[PredchoziDokladyIndex] = new GPA(
                    GPA03Val,
                    GPA04Val,
                    GPA05Val,
                    GPA06Val,
                    GPA08Val,
                    GPA09Val,
                    GPA07Val,
                    GPA14xVal,
                    GPA24Val,
                    null,
                    GPA13Val,
                    kpr_nCena25Val,
                    frm.txtGPAMP01.Text.Length > 0 ? frm.txtGPAMP01.Text.Trim() : null);
            }
            frm.Dispose();
            // Restoring the saved index after the refresh keeps the edited document selected.
            int previousGridPredchoziDokladyIndex = gridPredchoziDoklady.CurrentRowIndex;
            UpdateGridPredchoziDoklady();
            gridPredchoziDoklady.CurrentRowIndex = previousGridPredchoziDokladyIndex;
        }
        /// <summary>
        /// Appends a GPD presented-document entry to the current goods item from
        /// FormPředloženýDoklad.
        /// </summary>
        private void btnPredlozeneDokladyPridat_Click(object sender, System.EventArgs e)
        {
            FormPředloženýDoklad frm = new FormPředloženýDoklad(cis);
            frm.ShowDialog(this);
            if (frm.DialogResult == DialogResult.OK)
            {
                ArrayList PredlozeneDoklady = ((G)vyvoz.G[IndexPoložkyZboží]).GPD;
                string GPD02Val = frm.cmbDruhDokladu.SelectedValue != null ? frm.cmbDruhDokladu.SelectedValue.ToString().Trim() : null;
                string GPD03Val = frm.txtOznaceniDokladu.Text.Length > 0 ? frm.txtOznaceniDokladu.Text.Trim() : null;
                // Arguments follow the GPD constructor order, not the field numbers: GPD08Val from
                // cmbZemeVydani goes third, and txtGPD11 and txtGPD12 feed GPD05Val and GPD06Val.
                string GPD08Val = frm.cmbZemeVydani.SelectedValue != null ? frm.cmbZemeVydani.SelectedValue.ToString().Trim() : null;
                string GPD04Val = frm.txtGPD04.Text.Length > 0 ? frm.txtGPD04.Text.Trim() : null;
                string GPD05Val = frm.txtGPD11.Text.Length > 0 ? frm.txtGPD11.Text.Trim() : null;
                string GPD06Val = frm.txtGPD12.Text.Length > 0 ? frm.txtGPD12.Text.Trim() : null;
                string GPD09Val = frm.txtGPDMJO01.Text.Length > 0 ? frm.txtGPDMJO01.Text.Trim() : null;
                // A non-empty box is converted through DesetinneCislo's explicit string
                // conversion, and an empty box gives the default DesetinneCislo.
                DesetinneCislo GPD10Val = frm.txtGPDMJO02.Text.Length > 0 ? (DesetinneCislo)frm.txtGPDMJO02.Text.Trim() : new DesetinneCislo();

                PredlozeneDoklady.Add(new GPD(GPD02Val, GPD03Val, GPD08Val, GPD04Val, GPD05Val, GPD06Val, GPD09Val, GPD10Val));
            }
            frm.Dispose();
            UpdateGridPredlozeneDoklady();
            gridPredlozeneDoklady.CurrentRowIndex = ((G)vyvoz.G[IndexPoložkyZboží]).GPD.Count - 1;
        }

        private void btnPredlozeneDokladyOdebrat_Click(object sender, System.EventArgs e)
        {
            // The GPD entry at the selected grid row is removed only when a row is selected.
            if (gridPredlozeneDoklady.CurrentRowIndex != -1)
            {
                ((G)vyvoz.G[IndexPoložkyZboží]).GPD.RemoveAt(gridPredlozeneDoklady.CurrentRowIndex);
            }
            UpdateGridPredlozeneDoklady();
            if (TempTables.PredlozeneDoklady.Rows.Count > 0)
            {
                gridPredlozeneDoklady.CurrentRowIndex = 0;
            }
        }

        private void btnPredlozeneDokladyUpravit_Click(object sender, System.EventArgs e)
        {
            // Returns at once when no presented document is selected.
            if (gridPredlozeneDoklady.CurrentRowIndex == -1)
                return;
            FormPředloženýDoklad frm = new FormPředloženýDoklad(cis, (GPD)((G)vyvoz.G[IndexPoložkyZboží]).GPD[gridPredlozeneDoklady.CurrentRowIndex]);
            frm.ShowDialog(this);
            if (frm.DialogResult == DialogResult.OK)
            {
                ArrayList PredlozeneDoklady = ((G)vyvoz.G[IndexPoložkyZboží]).GPD;
                int PredlozeneDokladyIndex = gridPredlozeneDoklady.CurrentRowIndex;
                // These are the same mappings as the add handler, so an edit and an add produce
                // identically shaped GPD entries.
                string GPD02Val = frm.cmbDruhDokladu.SelectedValue != null ? frm.cmbDruhDokladu.SelectedValue.ToString().Trim() : null;
                string GPD03Val = frm.txtOznaceniDokladu.Text.Length > 0 ? frm.txtOznaceniDokladu.Text.Trim() : null;
                string GPD08Val = frm.cmbZemeVydani.SelectedValue != null ? frm.cmbZemeVydani.SelectedValue.ToString().Trim() : null;
                string GPD04Val = frm.txtGPD04.Text.Length > 0 ? frm.txtGPD04.Text.Trim() : null;
                string GPD05Val = frm.txtGPD11.Text.Length > 0 ? frm.txtGPD11.Text.Trim() : null;
                string GPD06Val = frm.txtGPD12.Text.Length > 0 ? frm.txtGPD12.Text.Trim() : null;
                string GPD09Val = frm.txtGPDMJO01.Text.Length > 0 ? frm.txtGPDMJO01.Text.Trim() : null;
                DesetinneCislo GPD10Val = frm.txtGPDMJO02.Text.Length > 0 ? (DesetinneCislo)frm.txtGPDMJO02.Text.Trim() : new DesetinneCislo();

                PredlozeneDoklady[PredlozeneDokladyIndex] = new GPD(GPD02Val, GPD03Val, GPD08Val, GPD04Val, GPD05Val, GPD06Val, GPD09Val, GPD10Val);
            }
            frm.Dispose();
            // Saved before UpdateGridPredlozeneDoklady and reapplied after it, so the selection
            // stays on the edited row.
            int previousGridPredlozeneDokladyIndex = gridPredlozeneDoklady.CurrentRowIndex;
            UpdateGridPredlozeneDoklady();
            gridPredlozeneDoklady.CurrentRowIndex = previousGridPredlozeneDokladyIndex;
        }
        /// <summary>
        /// Appends a GZEM entry to the current goods item from FormZemedelskaPolitika.
        /// </summary>
        private void btnZemedelskaPolitikaPridat_Click(object sender, System.EventArgs e)
        {
            FormZemedelskaPolitika frm = new FormZemedelskaPolitika(cis);
            frm.ShowDialog(this);
            if (frm.DialogResult == DialogResult.OK)
            {
                ArrayList ZemedelskaPolitika = ((G)vyvoz.G[IndexPoložkyZboží]).GZEM;
                // Box numbers differ from field numbers: txtGZEM03 fills GZEM06Val, txtGZEM02
                // fills GZEM05Val and txtGZEM04 fills GZEM07Val, passed in that order.
                string GZEM01Val = frm.txtGZEM01.Text.Length > 0 ? frm.txtGZEM01.Text.Trim() : null;
                string GZEM06Val = frm.txtGZEM03.Text.Length > 0 ? frm.txtGZEM03.Text.Trim() : null;
                // Only this value is converted without Trim, so surrounding spaces reach the
                // DesetinneCislo conversion.
                DesetinneCislo GZEM05Val = frm.txtGZEM02.Text.Length > 0 ? (DesetinneCislo)frm.txtGZEM02.Text : new DesetinneCislo();
                string GZEM07Val = frm.txtGZEM04.Text.Length > 0 ? frm.txtGZEM04.Text.Trim() : null;

                ZemedelskaPolitika.Add(new GZEM(GZEM01Val, GZEM06Val, GZEM05Val, GZEM07Val));
            }
            frm.Dispose();
            UpdateGridZemedelskaPolitika();
            gridZemedelskaPolitika.CurrentRowIndex = ((G)vyvoz.G[IndexPoložkyZboží]).GZEM.Count - 1;
        }

        private void btnZemedelskaPolitikaOdebrat_Click(object sender, System.EventArgs e)
        {
            // The selected grid row is removed from GZEM by the same index.
            if (gridZemedelskaPolitika.CurrentRowIndex != -1)
            {
                ((G)vyvoz.G[IndexPoložkyZboží]).GZEM.RemoveAt(gridZemedelskaPolitika.CurrentRowIndex);
            }
            UpdateGridZemedelskaPolitika();
            if (TempTables.ZemedelskaPolitika.Rows.Count > 0)
            {
                gridZemedelskaPolitika.CurrentRowIndex = 0;
            }
        }

        private void btnZemedelskaPolitikaUpravit_Click(object sender, System.EventArgs e)
        {
            // No dialog is shown without a selected GZEM row.
            if (gridZemedelskaPolitika.CurrentRowIndex == -1)
                return;
            FormZemedelskaPolitika frm = new FormZemedelskaPolitika(cis, (GZEM)((G)vyvoz.G[IndexPoložkyZboží]).GZEM[gridZemedelskaPolitika.CurrentRowIndex]);
            frm.ShowDialog(this);
            // On OK, a single expression builds the replacement from the same four values, in the
            // same order and with the same untrimmed decimal conversion as the add handler.
            if (frm.DialogResult == DialogResult.OK)
            {
                ((G)vyvoz.G[IndexPoložkyZboží]).GZEM[gridZemedelskaPolitika.CurrentRowIndex] = new GZEM(frm.txtGZEM01.Text.Length > 0 ? frm.txtGZEM01.Text.Trim() : null, frm.txtGZEM03.Text.Length > 0 ? frm.txtGZEM03.Text.Trim() : null, frm.txtGZEM02.Text.Length > 0 ? (DesetinneCislo)frm.txtGZEM02.Text : new DesetinneCislo(), frm.txtGZEM04.Text.Length > 0 ? frm.txtGZEM04.Text.Trim() : null);
            }
            frm.Dispose();
            // The index survives the refresh so the edited row stays selected.
            int previousGridZemedelskaPolitikaIndex = gridZemedelskaPolitika.CurrentRowIndex;
            UpdateGridZemedelskaPolitika();
            gridZemedelskaPolitika.CurrentRowIndex = previousGridZemedelskaPolitikaIndex;
        }

        /// <summary>
        /// Round-trips the participant recipient fields of the current goods item through
        /// AdresaVPolozkachForm.
        /// </summary>
        private void btnZucastnenyPrijemceUpravit_Click(object sender, EventArgs e)
        {
            G g = (G)vyvoz.G[IndexPoložkyZboží];

            // Six GTCE fields are copied into an Adresa for the dialog; GTCE06 is not part of this
            // round trip.
            Adresa adr = new Adresa();
            adr.NázevJméno = g.GTCE01;
            adr.Ulice = g.GTCE02;
            adr.PSČ = g.GTCE03;
            adr.Město = g.GTCE04;
            adr.Stát = g.GTCE05;
            adr.TIN = g.GTCE07;

            // Páťa, cis and uživatelskéČíselníky are handed to the dialog, which is shown without
            // an owner argument, unlike the other handlers here, and is kept out of the taskbar
            // with this form's icon.
            AdresaVPolozkachForm frm = new AdresaVPolozkachForm(Páťa, cis, uživatelskéČíselníky);
            frm.Icon = Icon;
            frm.ShowInTaskbar = false;
            frm.Adresa = adr;
            frm.Text = "Zúčastněný příjemce";
            DialogResult result = frm.ShowDialog();
            // The user lists are taken back before the result is checked, so changes made to them
            // in the dialog survive a Cancel.
            uživatelskéČíselníky = frm.UživatelskéČíselníky;
            // Only Cancel aborts. Any other dialog result writes the address back to the goods
            // item.
            if (result == DialogResult.Cancel)
            {
                frm.Dispose();
                return;
            }

            adr = frm.Adresa;
            // The address returned by the dialog passes through frm.ZkratAdresu before it is
            // stored.
            adr = frm.ZkratAdresu(adr);

            // Each field is trimmed, and null stays null, so an address cleared in the dialog
            // clears the goods item field.
            g.GTCE01 = adr.NázevJméno != null ? adr.NázevJméno.Trim() : null;
            g.GTCE02 = adr.Ulice != null ? adr.Ulice.Trim() : null;
            g.GTCE03 = adr.PSČ != null ? adr.PSČ.Trim() : null;
            g.GTCE04 = adr.Město != null ? adr.Město.Trim() : null;
            g.GTCE05 = adr.Stát != null ? adr.Stát.Trim() : null;
            g.GTCE07 = adr.TIN != null ? adr.TIN.Trim() : null;

            // The text box gets the untrimmed name from adr, so it can differ from GTCE01 by
            // surrounding spaces.
            txtGTCE01.Text = adr.NázevJméno;

            // The dialog is disposed only after its Adresa has been read and copied.
            frm.Dispose();
        }
    }
}
