/*
 * Copies data between the import declaration object dovozESD and the form's controls, in both
 * directions. UpdateControls fills the header text boxes and combo boxes and the route, COSE and
 * SIID grid tables from the object, makes sure at least one goods item G exists, and then redraws
 * the goods item list and the tab for the item at IndexPoložkyZboží. UpdatedovozESD works the
 * other way: it trims the input, stores null for blank fields, saves the goods item tab that is
 * showing, rebuilds the list collections from the grid tables, renumbers the items and recomputes
 * the totals H43, H44 and H45. Every per-item helper reads or writes
 * dovozESD.G[IndexPoložkyZboží], so that index must point into a non-empty item list before any of
 * them runs.
 */
using System;
using System.Data;
using System.Windows.Forms;

using DevExpress.Utils.Menu;
using SourceGrid;
using SourceGrid.Cells;

using ZallaDor.Common;
using ZallaDor.CommonForms;
using ZallaDor.Ncts.Klient.Frm;
using System.Xml.Serialization;
using ZallaDor.Ncts.Klient.Dovoz;
using ZallaDor.IASDataAccess;
using ZallaDor.Ncts.Klient.FormPostDataSet;
using ZallaDor.Ncts.Klient.FormVyvozESV;
using ZallaDor.Ncts.Klient;
using ZallaDor.Ncts.Klient.ReferenceTables;
using GC = ZallaDor.Ncts.Klient.Dovoz.GC;

namespace ZallaDor.Ncts.Klient.FrmDovozESD
{
    /// <summary>
    /// Class for showing general manifest of imported commodities - ESD
    /// </summary>
    public partial class FormDovozESD : PostLineBaseForm
    {
        #region Privat methods

        /// <summary>
        /// Runs after the designer-generated initialization and hands off to SetNonStandardControls
        /// for the controls the designer does not set up.
        /// </summary>
        protected void PostInitializeComponents()
        {
            SetNonStandardControls();
        }

        /// <summary>
        /// Updative form controls based on member value
        /// </summary>
        private void UpdateControls()
        {
            txtNazev.Text = dovozESD.Nazev;
            txtPoznamka.Text = dovozESD.Poznamka;
            // Zastupce is assigned only when it is non-null, so a null value leaves whatever text
            // txtREP01 already holds.
            if (dovozESD.Zastupce != null)
                txtREP01.Text = dovozESD.Zastupce;
            txtIdSubjektu.Text = dovozESD.IdSubjektu;

            txtH06.Text = dovozESD.H06;
            txtH11.Text = dovozESD.H11;
            // Combo boxes are set only when the member has a value, so a null member leaves the
            // combo's current selection untouched rather than clearing it.
            if (dovozESD.H12 != null)
                cmbH12.SelectedValue = dovozESD.H12;
            if (dovozESD.H13 != null)
                cmbH13.SelectedValue = dovozESD.H13;
            // H17H is a CeleCislo with an IsSet flag, and its string form is used as the combo
            // key, so the combo's values must match that text form.
            if (dovozESD.H17H.IsSet)
                cmbH17H.SelectedValue = dovozESD.H17H.ToString();
            txtH21.Text = dovozESD.H21;
            txtH22.Text = dovozESD.H22;
            txtH48.Text = dovozESD.H48;
            if (dovozESD.COLODG01 != null)
                cmbCOLODG01.SelectedValue = dovozESD.COLODG01;
            if (dovozESD.COFE01 != null)
                cmbCOFE01.SelectedValue = dovozESD.COFE01;
            txtDOPRH01.Text = dovozESD.DOPRH01;
            if (dovozESD.DOPRH02 != null)
                cmbDOPRH02.SelectedValue = dovozESD.DOPRH02;
            txtCOFE02.Text = dovozESD.COFE02.ToString();

            txtTCR01.Text = dovozESD.TCR01;
            txtTCR02.Text = dovozESD.TCR02;
            txtTCR03.Text = dovozESD.TCR03;
            txtTCR04.Text = dovozESD.TCR04;
            txtTCR07.Text = dovozESD.TCR07;
            if (dovozESD.TCR05 != null)
                cmbTCR05.SelectedValue = dovozESD.TCR05;

            txtTCE01.Text = dovozESD.TCE01;
            txtTCE02.Text = dovozESD.TCE02;
            txtTCE03.Text = dovozESD.TCE03;
            txtTCE04.Text = dovozESD.TCE04;
            txtTCE07.Text = dovozESD.TCE07;
            if (dovozESD.TCE05 != null)
                cmbTCE05.SelectedValue = dovozESD.TCE05;

            txtTCAR01.Text = dovozESD.TCAR01;
            txtTCAR02.Text = dovozESD.TCAR02;
            txtTCAR03.Text = dovozESD.TCAR03;
            txtTCAR04.Text = dovozESD.TCAR04;
            txtTCAR07.Text = dovozESD.TCAR07;
            if (dovozESD.TCAR05 != null)
                cmbTCAR05.SelectedValue = dovozESD.TCAR05;

            txtTNOTP01.Text = dovozESD.TNOTP01;
            txtTNOTP02.Text = dovozESD.TNOTP02;
            txtTNOTP03.Text = dovozESD.TNOTP03;
            txtTNOTP04.Text = dovozESD.TNOTP04;
            txtTNOTP07.Text = dovozESD.TNOTP07;
            if (dovozESD.TNOTP05 != null)
                cmbTNOTP05.SelectedValue = dovozESD.TNOTP05;

            txtREP01N.Text = dovozESD.REP01N;
            txtREP02N.Text = dovozESD.REP02N;
            txtREP03N.Text = dovozESD.REP03N;
            txtREP04N.Text = dovozESD.REP04N;
            txtREP07N.Text = dovozESD.REP07N;
            if (dovozESD.REP05N != null)
                cmbREP05N.SelectedValue = dovozESD.REP05N;

            txtTLODG01.Text = dovozESD.TLODG01;
            txtTLODG02.Text = dovozESD.TLODG02;
            txtTLODG03.Text = dovozESD.TLODG03;
            txtTLODG04.Text = dovozESD.TLODG04;
            txtTLODG07.Text = dovozESD.TLODG07;
            if (dovozESD.TLODG05 != null)
                cmbTLODG05.SelectedValue = dovozESD.TLODG05;

            // Each grid table is cleared before it is refilled, so calling UpdateControls again
            // does not stack duplicate rows. Only column 0 of each row is used, holding ITI01,
            // COSE01 or SIID01 in list order.
            dsGridsData.Tables["dtTrasa"].Rows.Clear();
            foreach (ITI iti in dovozESD.ITI)
            {
                DataRow ri = dsGridsData.Tables["dtTrasa"].NewRow();
                ri[0] = iti.ITI01;
                dsGridsData.Tables["dtTrasa"].Rows.Add(ri);
            }

            dsGridsData.Tables["dtCOSE"].Rows.Clear();
            foreach (COSE cose in dovozESD.COSE)
            {
                DataRow r = dsGridsData.Tables["dtCOSE"].NewRow();
                r[0] = cose.COSE01;
                dsGridsData.Tables["dtCOSE"].Rows.Add(r);
            }

            dsGridsData.Tables["dtSIID"].Rows.Clear();
            foreach (SIID siid in dovozESD.SIID)
            {
                DataRow r = dsGridsData.Tables["dtSIID"].NewRow();
                r[0] = siid.SIID01;
                dsGridsData.Tables["dtSIID"].Rows.Add(r);
            }

            // The tab code below indexes dovozESD.G directly, so an empty item list would throw.
            // Adding a blank G here also changes the document itself, because an empty declaration
            // now carries one item.
            if (dovozESD.G.Count == 0)
            {
                G g = new G();
                dovozESD.G.Add(g);
            }

            // The item list grid is built before the tab so that the focused row and the fields
            // shown describe the same item.
            UpdateGridPolozkyZbozi();
            UpdateTabPolozkyZbozi();
        }

        /// <summary>
        /// Updative memebrs based on form controls value
        /// </summary>
        private void UpdatedovozESD()
        {
            // The general pattern is to store the trimmed text, or null when the trimmed text is
            // empty. For example, "  ABC " becomes "ABC", and "   " becomes null.
            dovozESD.Nazev = txtNazev.Text.Trim().Length > 0 ? txtNazev.Text.Trim() : null;
            dovozESD.Zastupce = txtREP01.Text.Trim().Length > 0 ? txtREP01.Text.Trim() : null;
            dovozESD.Poznamka = txtPoznamka.Text.Trim().Length > 0 ? txtPoznamka.Text.Trim() : null;
            dovozESD.IdSubjektu = txtIdSubjektu.Text.Trim().Length > 0 ? txtIdSubjektu.Text.Trim() : null;

            // H06 through H48 test the untrimmed length, so text made only of spaces passes the
            // test and is stored as an empty string rather than null.
            dovozESD.H06 = txtH06.Text.Length > 0 ? txtH06.Text.Trim() : null;
            dovozESD.H11 = txtH11.Text.Length > 0 ? txtH11.Text.Trim() : null;
            // A combo with no selection gives null. Otherwise the selected value is turned into a
            // string and trimmed.
            dovozESD.H12 = cmbH12.SelectedValue != null ? cmbH12.SelectedValue.ToString().Trim() : null;
            dovozESD.H13 = cmbH13.SelectedValue != null ? cmbH13.SelectedValue.ToString().Trim() : null;
            // The trimmed selection is cast to CeleCislo. With no selection, a default-constructed
            // CeleCislo is stored instead of null.
            dovozESD.H17H = cmbH17H.SelectedValue != null ? (CeleCislo)cmbH17H.SelectedValue.ToString().Trim() : new CeleCislo();
            dovozESD.H21 = txtH21.Text.Length > 0 ? txtH21.Text.Trim() : null;
            dovozESD.H22 = txtH22.Text.Length > 0 ? txtH22.Text.Trim() : null;
            dovozESD.H48 = txtH48.Text.Length > 0 ? txtH48.Text.Trim() : null;
            dovozESD.COLODG01 = cmbCOLODG01.SelectedValue != null ? cmbCOLODG01.SelectedValue.ToString().Trim() : null;
            dovozESD.COFE01 = cmbCOFE01.SelectedValue != null ? cmbCOFE01.SelectedValue.ToString().Trim() : null;
            // COFE02 takes the text through CeleCislo-style assignment. When the text is empty,
            // UnSet is called on it, so the field stays an object and is never set to null.
            if (txtCOFE02.Text.Length > 0)
                dovozESD.COFE02 = txtCOFE02.Text.Trim();
            else
                dovozESD.COFE02.UnSet();

            dovozESD.DOPRH01 = txtDOPRH01.Text.Trim().Length > 0 ? txtDOPRH01.Text.Trim() : null;
            dovozESD.DOPRH02 = cmbDOPRH02.SelectedValue != null ? cmbDOPRH02.SelectedValue.ToString().Trim() : null;

            dovozESD.TCR01 = txtTCR01.Text.Trim().Length > 0 ? txtTCR01.Text.Trim() : null;
            dovozESD.TCR02 = txtTCR02.Text.Trim().Length > 0 ? txtTCR02.Text.Trim() : null;
            dovozESD.TCR03 = txtTCR03.Text.Trim().Length > 0 ? txtTCR03.Text.Trim() : null;
            dovozESD.TCR04 = txtTCR04.Text.Trim().Length > 0 ? txtTCR04.Text.Trim() : null;
            dovozESD.TCR07 = txtTCR07.Text.Trim().Length > 0 ? txtTCR07.Text.Trim() : null;
            dovozESD.TCR05 = cmbTCR05.SelectedValue != null ? cmbTCR05.SelectedValue.ToString().Trim() : null;

            dovozESD.TCE01 = txtTCE01.Text.Trim().Length > 0 ? txtTCE01.Text.Trim() : null;
            dovozESD.TCE02 = txtTCE02.Text.Trim().Length > 0 ? txtTCE02.Text.Trim() : null;
            dovozESD.TCE03 = txtTCE03.Text.Trim().Length > 0 ? txtTCE03.Text.Trim() : null;
            dovozESD.TCE04 = txtTCE04.Text.Trim().Length > 0 ? txtTCE04.Text.Trim() : null;
            dovozESD.TCE07 = txtTCE07.Text.Trim().Length > 0 ? txtTCE07.Text.Trim() : null;
            dovozESD.TCE05 = cmbTCE05.SelectedValue != null ? cmbTCE05.SelectedValue.ToString().Trim() : null;

            dovozESD.TCAR01 = txtTCAR01.Text.Trim().Length > 0 ? txtTCAR01.Text.Trim() : null;
            dovozESD.TCAR02 = txtTCAR02.Text.Trim().Length > 0 ? txtTCAR02.Text.Trim() : null;
            dovozESD.TCAR03 = txtTCAR03.Text.Trim().Length > 0 ? txtTCAR03.Text.Trim() : null;
            dovozESD.TCAR04 = txtTCAR04.Text.Trim().Length > 0 ? txtTCAR04.Text.Trim() : null;
            dovozESD.TCAR07 = txtTCAR07.Text.Trim().Length > 0 ? txtTCAR07.Text.Trim() : null;
            dovozESD.TCAR05 = cmbTCAR05.SelectedValue != null ? cmbTCAR05.SelectedValue.ToString().Trim() : null;

            dovozESD.TNOTP01 = txtTNOTP01.Text.Trim().Length > 0 ? txtTNOTP01.Text.Trim() : null;
            dovozESD.TNOTP02 = txtTNOTP02.Text.Trim().Length > 0 ? txtTNOTP02.Text.Trim() : null;
            dovozESD.TNOTP03 = txtTNOTP03.Text.Trim().Length > 0 ? txtTNOTP03.Text.Trim() : null;
            dovozESD.TNOTP04 = txtTNOTP04.Text.Trim().Length > 0 ? txtTNOTP04.Text.Trim() : null;
            dovozESD.TNOTP07 = txtTNOTP07.Text.Trim().Length > 0 ? txtTNOTP07.Text.Trim() : null;
            dovozESD.TNOTP05 = cmbTNOTP05.SelectedValue != null ? cmbTNOTP05.SelectedValue.ToString().Trim() : null;

            dovozESD.REP01N = txtREP01N.Text.Trim().Length > 0 ? txtREP01N.Text.Trim() : null;
            dovozESD.REP02N = txtREP02N.Text.Trim().Length > 0 ? txtREP02N.Text.Trim() : null;
            dovozESD.REP03N = txtREP03N.Text.Trim().Length > 0 ? txtREP03N.Text.Trim() : null;
            dovozESD.REP04N = txtREP04N.Text.Trim().Length > 0 ? txtREP04N.Text.Trim() : null;
            dovozESD.REP07N = txtREP07N.Text.Trim().Length > 0 ? txtREP07N.Text.Trim() : null;
            dovozESD.REP05N = cmbREP05N.SelectedValue != null ? cmbREP05N.SelectedValue.ToString().Trim() : null;

            // disabled CommonForms.BaseForm not find combbox subobjekt
            if (string.IsNullOrEmpty(dovozESD.REP05N))
                dovozESD.REP05N = null;

            // TLODG follows the same six-field layout as the TCR, TCE, TCAR, TNOTP and REP...N
            // groups: five text boxes and one combo, with slot 05 taken from the combo.
            dovozESD.TLODG01 = txtTLODG01.Text.Trim().Length > 0 ? txtTLODG01.Text.Trim() : null;
            dovozESD.TLODG02 = txtTLODG02.Text.Trim().Length > 0 ? txtTLODG02.Text.Trim() : null;
            dovozESD.TLODG03 = txtTLODG03.Text.Trim().Length > 0 ? txtTLODG03.Text.Trim() : null;
            dovozESD.TLODG04 = txtTLODG04.Text.Trim().Length > 0 ? txtTLODG04.Text.Trim() : null;
            dovozESD.TLODG07 = txtTLODG07.Text.Trim().Length > 0 ? txtTLODG07.Text.Trim() : null;
            dovozESD.TLODG05 = cmbTLODG05.SelectedValue != null ? cmbTLODG05.SelectedValue.ToString().Trim() : null;

            // The tab showing the current item is saved into G[IndexPoložkyZboží] first, so that
            // an edited G06 is included in the H45 total computed below.
            UpdateTcpPolozkyZbozi(IndexPoložkyZboží);

            // Each collection is rebuilt from scratch, one object per grid row, using column 0. An
            // empty cell holding DBNull becomes an empty string through ToString.
            dovozESD.ITI.Clear();
            foreach (DataRow r in dsGridsData.Tables["dtTrasa"].Rows)
                dovozESD.ITI.Add(new ITI(r[0].ToString()));

            dovozESD.COSE.Clear();
            foreach (DataRow r in dsGridsData.Tables["dtCOSE"].Rows)
                dovozESD.COSE.Add(new COSE(r[0].ToString()));

            dovozESD.SIID.Clear();
            foreach (DataRow r in dsGridsData.Tables["dtSIID"].Rows)
                dovozESD.SIID.Add(new SIID(r[0].ToString()));

            // H43 holds the item count, and G01 is rewritten to match list order. For example,
            // after the middle one of three items is removed, the remaining two become 1 and 2.
            dovozESD.H43 = dovozESD.G.Count;
            for (int i = 0; i <dovozESD.G.Count; i++)
            {
                ((G)dovozESD.G[i]).G01 = i + 1;
            }

            // H44 sums packages over all items. A GP whose GP03 is VL, VO, VR or VY counts as
            // exactly one. Any other GP adds its GP04 and GP05 when they are set. For example, one
            // "VL" row and one "CT" row with GP04=5 and GP05 unset give H44=6. H45 sums the set
            // G06 values.
            dovozESD.H44 = (CeleCislo)0;
            dovozESD.H45 = (DesetinneCislo)0;
            foreach (G g in dovozESD.G)
            {
                foreach (GP gp in g.GP)
                {
                    if (gp.GP03 == "VL" || gp.GP03 == "VO" || gp.GP03 == "VR" || gp.GP03 == "VY")
                        dovozESD.H44++;
                    else
                    {
                        if (gp.GP04.IsSet)
                            dovozESD.H44 += gp.GP04;
                        if (gp.GP05.IsSet)
                            dovozESD.H44 += gp.GP05;
                    }
                }
                if (g.G06.IsSet)
                    dovozESD.H45 += g.G06;
            }
            // A total of zero is unset, so it is treated as absent rather than as an explicit 0.
            if (dovozESD.H44 == 0)
                dovozESD.H44.UnSet();
            if (dovozESD.H45 == 0)
                dovozESD.H45.UnSet();
        }

        /// <summary>
        /// Update controlfs tab "Položky zboží"
        /// </summary>
        private void UpdateTabPolozkyZbozi()
        {
            // The child grids of the selected item are refreshed first, and then its own field
            // controls.
            UpdateGridNakladoveKusy();
            UpdateGridKontejnery();
            UpdateGridPredchoziDoklady();
            UpdateGridPredlozeneDoklady();
            UpdateGridZvlastniZaznamy();
            UpdateGridGDOPRH();

            G gr = (G)dovozESD.G[IndexPoložkyZboží];

            txtG04.Text = gr.G04;
            // G06 is written only when it is set. Otherwise the box is cleared, so a value from
            // the previously shown item does not linger.
            if (gr.G06.IsSet)
                txtG06.Text = gr.G06.ToString();
            else
                txtG06.Text = "";
            txtG40.Text = gr.G40;
            // A non-blank G41 is shown through Text, while a blank one is cleared through
            // SelectedValue. UpdateTcpPolozkyZbozi reads it back through SelectedValue, so shown
            // text that is not in the combo's list may not come back.
            if (gr.G41 != null && gr.G41.Trim().Length > 0)
                cmbG41.Text = gr.G41;
            else
                cmbG41.SelectedValue = "";
            txtG42.Text = gr.G42;
            txtG43.Text = gr.G43;
            txtG44.Text = gr.G44;
            txtGTCE01.Text = gr.GTCE01;
            txtGTCR01.Text = gr.GTCR01;
            // Both branches assign explicitly, so switching to an item without GZB01 empties the
            // box.
            if (gr.GZB01 != null)
                txtGZB01.Text = gr.GZB01;
            else
                txtGZB01.Text = "";
        }

        /// <summary>
        /// Update "Položky zboží" fields in document based on controls
        /// </summary>
        private void UpdateTcpPolozkyZbozi(int Index)
        {
            // Writes into the item at Index. Index must be the item whose values the tab controls
            // currently show, or that item's data will land on a different item.
            G g = (G)dovozESD.G[Index];

            g.G04 = txtG04.Text.Trim().Length > 0 ? txtG04.Text.Trim() : null;
            if (txtG06.Text.Trim().Length > 0)
                g.G06 = txtG06.Text.Trim();
            else
                g.G06.UnSet();
            g.GTCE01 = txtGTCE01.Text.Trim().Length > 0 ? txtGTCE01.Text.Trim() : null;
            g.GTCR01 = txtGTCR01.Text.Trim().Length > 0 ? txtGTCR01.Text.Trim() : null;
            g.G40 = txtG40.Text.Trim().Length > 0 ? txtG40.Text.Trim() : null;
            // An empty-string selection, which is what UpdateTabPolozkyZbozi sets for a blank G41,
            // is stored as null.
            g.G41 = cmbG41.SelectedValue != null && cmbG41.SelectedValue.ToString().Length > 0 ? cmbG41.SelectedValue.ToString().Trim() : null;
            g.G42 = txtG42.Text.Trim().Length > 0 ? txtG42.Text.Trim() : null;
            g.G43 = txtG43.Text.Trim().Length > 0 ? txtG43.Text.Trim() : null;
            g.G44 = txtG44.Text.Trim().Length > 0 ? txtG44.Text.Trim() : null;
            g.GZB01 = txtGZB01.Text.Trim().Length > 0 ? txtGZB01.Text.Trim() : null;
        }

        /// <summary>
        /// Update all "Položky zboží" tab related grids
        /// </summary>
        private void UpdateGridPolozkyZbozi()
        {
            // Rebuilds the list and keeps the focus on the currently selected item.
            UpdateGridPolozkyZbozi(IndexPoložkyZboží);
        }
        /// <summary>
        /// Redraws the goods item list with one header row and one row per item: number, commodity
        /// code and text description. The selected row is then focused.
        /// </summary>
        private void UpdateGridPolozkyZbozi(int indexVybranéPoložky)
        {
            // A single visual-properties object is shared by every data cell. Its focus colors
            // copy the selection colors, so the focused cell looks the same as the selected cells.
            CellVisualProperties cell = new CellVisualProperties(false);
            cell.FocusBackColor = cell.SelectionBackColor;
            cell.FocusForeColor = cell.SelectionForeColor;

            // Redraw is off while the grid is resized and filled, and turned back on before
            // focusing and sizing the columns.
            gridPolozkyZbozi.Redraw = false;
            // Row 0 is the header, so item i sits in row i + 1.
            gridPolozkyZbozi.Redim(dovozESD.G.Count + 1, 3);

            gridPolozkyZbozi.VytvořNázvySloupců(new string[] { "Číslo položky", "Zbožový kód", "Textové označení zboží" });
            for (int i = 0; i < dovozESD.G.Count; i++)
            {
                G g = (G)dovozESD.G[i];
                // G01 is shown as an integer when it is set. An unset G01 or a null field becomes
                // an empty cell.
                gridPolozkyZbozi[i + 1, 0] = g.G01.IsSet ? new Cell((int)g.G01) : new Cell("");
                gridPolozkyZbozi[i + 1, 1] = g.GZB01 != null ? new Cell(g.GZB01) : new Cell("");
                gridPolozkyZbozi[i + 1, 2] = g.G04 != null ? new Cell(g.G04) : new Cell("");

                for (int j = 0; j < 3; j++)
                {
                    gridPolozkyZbozi[i + 1, j].VisualProperties = cell;
                }
            }
            gridPolozkyZbozi.Redraw = true;
            // Focuses the selected item's row if that row exists, and otherwise the first data
            // row. For example, with 2 items (Rows=3) and index 5, row 1 is focused. When there
            // are no items, no focus is set.
            if (gridPolozkyZbozi.Rows > indexVybranéPoložky + 1)
                gridPolozkyZbozi.SetFocusCell(gridPolozkyZbozi[indexVybranéPoložky + 1, 0]);
            else if (gridPolozkyZbozi.Rows > 1)
                gridPolozkyZbozi.SetFocusCell(gridPolozkyZbozi[1, 0]);

            for (int i = 0; i < 3; i++)
            {
                gridPolozkyZbozi.AutoSizeColumn(i, 10);
            }
            gridPolozkyZbozi.VytvořProklad();
        }
        /// <summary>
        /// Fills dtGP with the package rows of the selected item, with GP01, GP03, GP04 and GP05
        /// placed in columns 0 to 3.
        /// </summary>
        private void UpdateGridNakladoveKusy()
        {
            dsGridsData.Tables["dtGP"].Rows.Clear();
            foreach (GP g in ((G)dovozESD.G[IndexPoložkyZboží]).GP)
            {
                DataRow r = dsGridsData.Tables["dtGP"].NewRow();
                r[0] = g.GP01;
                r[1] = g.GP03;
                r[2] = g.GP04;
                r[3] = g.GP05;
                dsGridsData.Tables["dtGP"].Rows.Add(r);
            }
        }
        /// <summary>
        /// Loads the selected item's container numbers (GC01) into the Cislo column of the shared
        /// TempTables.Kontejnery table, after clearing it.
        /// </summary>
        private void UpdateGridKontejnery()
        {
            TempTables.Kontejnery.Rows.Clear();
            foreach (GC idk in ((G)dovozESD.G[IndexPoložkyZboží]).GC)
            {
                DataRow r = TempTables.Kontejnery.NewRow();
                r["Cislo"] = idk.GC01;
                TempTables.Kontejnery.Rows.Add(r);
            }
        }
        private void UpdateGridPredchoziDoklady()
        {
        }
        /// <summary>
        /// Lists the selected item's documents, with GPD01 in Druh and GPD02 in Oznaceni.
        /// </summary>
        private void UpdateGridPredlozeneDoklady()
        {
            TempTables.PredlozeneDoklady.Rows.Clear();
            foreach (GPD g in ((G)dovozESD.G[IndexPoložkyZboží]).GPD)
            {
                DataRow r = TempTables.PredlozeneDoklady.NewRow();
                r["Druh"] = g.GPD01;
                r["Oznaceni"] = g.GPD02;
                TempTables.PredlozeneDoklady.Rows.Add(r);
            }
        }
        /// <summary>
        /// Lists the selected item's special entries, with GSM03 in the Id column.
        /// </summary>
        private void UpdateGridZvlastniZaznamy()
        {
            TempTables.ZvlastniZaznamy.Rows.Clear();
            foreach (GSM g in ((G)dovozESD.G[IndexPoložkyZboží]).GSM)
            {
                DataRow r = TempTables.ZvlastniZaznamy.NewRow();
                r["Id"] = g.GSM03;
                TempTables.ZvlastniZaznamy.Rows.Add(r);
            }
        }
        /// <summary>
        /// The column order is swapped compared with the field numbers: column 0 gets GDOPRH02 and
        /// column 1 gets GDOPRH01.
        /// </summary>
        private void UpdateGridGDOPRH()
        {
            dtGDOPRH.Rows.Clear();
            foreach (GDOPRH g in ((G)dovozESD.G[IndexPoložkyZboží]).GDOPRH)
            {
                DataRow r = dtGDOPRH.NewRow();
                r[0] = g.GDOPRH02;
                r[1] = g.GDOPRH01;
                dtGDOPRH.Rows.Add(r);
            }
        }
        #endregion
    }
}
