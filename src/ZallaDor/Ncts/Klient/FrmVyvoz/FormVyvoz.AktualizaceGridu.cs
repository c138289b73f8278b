/*
 * Moves values between one entry of vyvoz.G and the form's controls, and rebuilds the grids that
 * show the entries and the lists held by each one. UpdateTabPolozkyZbozi refreshes six detail
 * grids for the entry at IndexPoložkyZboží and then loads that entry's fields into text boxes and
 * combos. UpdateTcpPolozkyZbozi goes the other way and writes the controls into the entry at a
 * given index, so it has to run before a different entry is loaded over the same controls. A
 * missing value is empty text in the controls and null or UnSet() in the entry. Each detail grid
 * is filled from a shared table in TempTables, which is unbound, cleared, filled and bound again.
 */
using System;
using System.Data;
using System.Windows.Forms;
using SourceGrid;
using ZallaDor.Common;
using ZallaDor.CommonForms;
using ZallaDor.Ncts.Klient.Vyvoz;

namespace ZallaDor.Ncts.Klient.FrmVyvoz
{
    public partial class FormVyvoz : PostLineBaseForm
    {
        /// <summary>
        /// Loads the entry at IndexPoložkyZboží into the controls; UpdateTcpPolozkyZbozi reads the
        /// same controls back.
        /// </summary>
        private void UpdateTabPolozkyZbozi()
        {
            // The detail grids are refilled first. Each of them reads vyvoz.G[IndexPoložkyZboží],
            // so the index must point at an existing entry before this method is called.
            UpdateGridNakladoveKusy();
            UpdateGridKontejnery();
            UpdateGridPredchoziDoklady();
            UpdateGridPredlozeneDoklady();
            UpdateGridZvlastniZaznamy();
            UpdateGridZemedelskaPolitika();

            G g = (G)vyvoz.G[IndexPoložkyZboží];

            txtG04.Text = g.G04;
            // Numeric fields are tested with IsSet rather than for null. An unset value shows as
            // empty text, which UpdateTcpPolozkyZbozi turns back into UnSet().
            if (g.G06.IsSet)
                txtG06.Text = g.G06.ToString();
            else
                txtG06.Text = "";
            if (g.G08.IsSet)
                txtG08.Text = g.G08.ToString();
            else
                txtG08.Text = "";

            // When ZemeOdeslaniProZasilku is true the combo is cleared even if G10 holds a value,
            // and UpdateTcpPolozkyZbozi then stores null for G10.
            if (!vyvoz.ZemeOdeslaniProZasilku && g.G10 != null)
            {
                cmbG10.SelectedValue = g.G10;
            }
            else
            {
                cmbG10.SelectedValue = "";
            }

            // Same rule as for G10, driven by ZemeUrceniProZasilku.
            if (!vyvoz.ZemeUrceniProZasilku && g.G11 != null)
            {
                cmbG11.SelectedValue = g.G11;
            }
            else
            {
                cmbG11.SelectedValue = "";
            }

            txtG15N.Text = g.G15N;

            if (g.G17N != null)
            {
                cmbG17N.SelectedValue = g.G17N;
            }
            else
            {
                cmbG17N.SelectedValue = "";
            }

            if (g.G16N != null)
            {
                cmbG16N.SelectedValue = g.G16N;
            }
            else
            {
                cmbG16N.SelectedValue = "";
            }

            txtGTCE01.Text = g.GTCE01;
            // txtGTCR01 shows GTE01, and UpdateTcpPolozkyZbozi writes it back to GTE01, so this
            // pairing has to change in both methods together.
            txtGTCR01.Text = g.GTE01;
            
            if (g.G21 != null)
            {
                cmbG21.SelectedValue = g.G21;
            }
            else
            {
                cmbG21.SelectedValue = "";
            }

            if (g.G22 != null)
            {
                cmbG22.SelectedValue = g.G22;
            }
            else
            {
                cmbG22.SelectedValue = "";
            }

            if (g.G23 != null)
            {
                txtG23.Text = g.G23;
            }
            else
            {
                txtG23.Text = "";
            }

            if (g.G24 != null)
            {
                txtG24.Text = g.G24;
            }
            else
            {
                txtG24.Text = "";
            }

            if (g.G25 != null)
            {
                cmbG25.SelectedValue = g.G25;
            }
            else
            {
                cmbG25.SelectedValue = "";
            }
            
            if (g.G26.IsSet)
                txtG26.Text = g.G26.ToString();
            else
                txtG26.Text = "";

            if (g.G27.IsSet)
                txtG27.Text = g.G27.ToString();
            else
                txtG27.Text = "";

            // cmbG29 is loaded through EditValue but read back through SelectedValue. cmbG41 and
            // cmbGMJZ01 follow the same pattern.
            cmbG29.EditValue = g.G29;

            if (g.G30.IsSet)
                txtG30.Text = g.G30.ToString();
            else
                txtG30.Text = "";

            if (g.GZB01 != null)
            {
                // txtG02 holds GZB01, the same value shown in the second column of
                // gridPolozkyZbozi.
                txtG02.Text = g.GZB01;
            }
            else
            {
                txtG02.Text = "";
            }

            if (g.GZB01MJ != null)
            {
                txtGZB01MJ.Text = g.GZB01MJ;
            }
            else
            {
                txtGZB01MJ.Text = "";
            }

            if (g.GZB03 != null)
            {
                cmbGZB03.SelectedValue = g.GZB03;
            }
            else
            {
                cmbGZB03.SelectedValue = "";
            }

            if (g.GZB04 != null)
            {
                cmbGZB04.SelectedValue = g.GZB04;
            }
            else
            {
                cmbGZB04.SelectedValue = "";
            }

            if (g.GZB05 != null)
            {
                cmbGZB05.SelectedValue = g.GZB05;
            }
            else
            {
                cmbGZB05.SelectedValue = "";
            }

            if (g.GZB06 != null)
            {
                cmbGZB06.SelectedValue = g.GZB06;
            }
            else
            {
                cmbGZB06.SelectedValue = "";
            }

            if (g.GZB07 != null)
            {
                cmbGZB07.SelectedValue = g.GZB07;
            }
            else
            {
                cmbGZB07.SelectedValue = "";
            }

            txtG40.Text = g.G40;

            // A G41 made only of spaces counts as empty and clears the combo.
            if (g.G41 != null && g.G41.Trim().Length > 0)
            {
                cmbG41.EditValue = g.G41;
            }
            else
            {
                cmbG41.EditValue = "";
            }

            txtG44.Text = g.G44;

            cmbGMJZ01.EditValue = g.GMJZ01;

            if (g.GMJZ02.IsSet) txtGMJZ02.Text = g.GMJZ02.ToString(); else txtGMJZ02.Text = "";

            if (g.ECCenaCizi.IsSet) 
                txtECCenaCizi.Text = g.ECCenaCizi.ToString();
            else 
                txtECCenaCizi.Text = "";

            if (g.ECCena.IsSet) 
                txtECCena.Text = g.ECCena.ToString();
            else 
                txtECCena.Text = "";

            if (g.ECDopravne.IsSet) 
                txtECDopravne.Text = g.ECDopravne.ToString();
            else 
                txtECDopravne.Text = "";

       }

        /// <summary>
        /// Writes the controls into vyvoz.G[Index]. Index is passed in rather than read from
        /// IndexPoložkyZboží, so it must name the entry whose values the controls currently show.
        /// Each text is trimmed, and text that is empty after trimming is stored as null.
        /// </summary>
        private void UpdateTcpPolozkyZbozi(int Index)
        {
            G g = (G)vyvoz.G[Index];

            g.G04 = txtG04.Text.Trim().Length > 0 ? txtG04.Text.Trim() : null;

            if (txtG06.Text.Trim().Length > 0)
            {
                // Non-empty text goes through the explicit conversion from string to
                // DesetinneCislo. An empty box calls UnSet() on the existing field instead of
                // assigning a value.
                g.G06 = (DesetinneCislo)txtG06.Text.Trim();
            }
            else
            {
                g.G06.UnSet();
            }

            if (txtG08.Text.Trim().Length > 0)
            {
                g.G08 = (DesetinneCislo)txtG08.Text.Trim();
            }
            else
            {
                g.G08.UnSet();
            }

            // A country given for the whole shipment makes the entry-level value null, matching
            // how UpdateTabPolozkyZbozi clears this combo.
            if (vyvoz.ZemeOdeslaniProZasilku)
            {
                g.G10 = null;
            }
            else
            {
                // A null or empty selection stores null. The length test runs before Trim, so a
                // selection of only spaces is stored as an empty string, not as null.
                g.G10 = cmbG10.SelectedValue != null && cmbG10.SelectedValue.ToString().Length > 0 ? cmbG10.SelectedValue.ToString().Trim() : null;
            }

            if (vyvoz.ZemeUrceniProZasilku)
            {
                g.G11 = null;
            }
            else
            {
                g.G11 = cmbG11.SelectedValue != null && cmbG11.SelectedValue.ToString().Length > 0 ? cmbG11.SelectedValue.ToString().Trim() : null;
            }

            g.G15N = txtG15N.Text.Trim().Length > 0 ? txtG15N.Text.Trim() : null;
            g.G16N = cmbG16N.SelectedValue != null && cmbG16N.SelectedValue.ToString().Length > 0 ? cmbG16N.SelectedValue.ToString().Trim() : null;
            g.G17N = cmbG17N.SelectedValue != null && cmbG17N.SelectedValue.ToString().Length > 0 ? cmbG17N.SelectedValue.ToString().Trim() : null;
            g.GTCE01 = txtGTCE01.Text.Trim().Length > 0 ? txtGTCE01.Text.Trim() : null;
            g.GTE01 = txtGTCR01.Text.Trim().Length > 0 ? txtGTCR01.Text.Trim() : null;
            g.G21 = cmbG21.SelectedValue != null && cmbG21.SelectedValue.ToString().Length > 0 ? cmbG21.SelectedValue.ToString().Trim() : null;
            g.G22 = cmbG22.SelectedValue != null && cmbG22.SelectedValue.ToString().Length > 0 ? cmbG22.SelectedValue.ToString().Trim() : null;
            g.G23 = txtG23.Text.Trim().Length > 0 ? txtG23.Text.Trim() : null;
            g.G24 = txtG24.Text.Trim().Length > 0 ? txtG24.Text.Trim() : null;
            g.G25 = cmbG25.SelectedValue != null && cmbG25.SelectedValue.ToString().Length > 0 ? cmbG25.SelectedValue.ToString().Trim() : null;

            if (txtG26.Text.Trim().Length > 0)
            {
                g.G26 = (DesetinneCislo)txtG26.Text.Trim();
            }
            else
            {
                g.G26.UnSet();
            }

            if (txtG27.Text.Trim().Length > 0)
            {
                g.G27 = (DesetinneCislo)txtG27.Text.Trim();
            }
            else
            {
                g.G27.UnSet();
            }

            g.G29 = cmbG29.SelectedValue != null && cmbG29.SelectedValue.ToString().Length > 0 ? cmbG29.SelectedValue.ToString().Trim() : null;

            if (txtG30.Text.Trim().Length > 0)
            {
                g.G30 = (DesetinneCislo)txtG30.Text.Trim();
            }
            else
            {
                g.G30.UnSet();
            }
            g.G40 = txtG40.Text.Trim().Length > 0 ? txtG40.Text.Trim() : null;
            g.G41 = cmbG41.SelectedValue != null && cmbG41.SelectedValue.ToString().Length > 0 ? cmbG41.SelectedValue.ToString().Trim() : null;
            g.G44 = txtG44.Text.Trim().Length > 0 ? txtG44.Text.Trim() : null;
            g.GZB01 = txtG02.Text.Trim().Length > 0 ? txtG02.Text.Trim() : null;
            g.GZB01MJ = txtGZB01MJ.Text.Trim().Length > 0 ? txtGZB01MJ.Text.Trim() : null;
            g.GZB03 = GZB03Master.Text.Trim().Length > 0 ? GZB03Master.Text.Trim() : null;
            g.GZB04 = GZB04Master.Text.Trim().Length > 0 ? GZB04Master.Text.Trim() : null;
            g.GZB05 = GZB05Master.Text.Trim().Length > 0 ? GZB05Master.Text.Trim() : null;
            g.GZB06 = GZB06Master.Text.Trim().Length > 0 ? GZB06Master.Text.Trim() : null;
            g.GZB07 = GZB07Master.Text.Trim().Length > 0 ? GZB07Master.Text.Trim() : null;
            g.GZB03 = cmbGZB03.SelectedValue != null && cmbGZB03.SelectedValue.ToString().Length > 0 ? cmbGZB03.SelectedValue.ToString().Trim() : null;
            g.GZB04 = cmbGZB04.SelectedValue != null && cmbGZB04.SelectedValue.ToString().Length > 0 ? cmbGZB04.SelectedValue.ToString().Trim() : null;
            g.GZB05 = cmbGZB05.SelectedValue != null && cmbGZB05.SelectedValue.ToString().Length > 0 ? cmbGZB05.SelectedValue.ToString().Trim() : null;
            g.GZB06 = cmbGZB06.SelectedValue != null && cmbGZB06.SelectedValue.ToString().Length > 0 ? cmbGZB06.SelectedValue.ToString().Trim() : null;
            g.GZB07 = cmbGZB07.SelectedValue != null && cmbGZB07.SelectedValue.ToString().Length > 0 ? cmbGZB07.SelectedValue.ToString().Trim() : null;
            
            g.GMJZ01 =  cmbGMJZ01.SelectedValue != null && cmbGMJZ01.SelectedValue.ToString().Length > 0 ? cmbGMJZ01.SelectedValue.ToString().Trim() : null;
            if (txtGMJZ02.Text.Trim().Length > 0)
            {
                g.GMJZ02 = (DesetinneCislo)txtGMJZ02.Text.Trim();
            }
            else
            {
                g.GMJZ02.UnSet();
            }

            if (txtECCenaCizi.Text.Trim().Length > 0)
            {
                g.ECCenaCizi = (DesetinneCislo)txtECCenaCizi.Text.Trim();
            }
            else
            {
                g.ECCenaCizi.UnSet();
            }

            if (txtECCena.Text.Trim().Length > 0)
            {
                g.ECCena = (DesetinneCislo)txtECCena.Text.Trim();
            }
            else
            {
                g.ECCena.UnSet();
            }

            if (txtECDopravne.Text.Trim().Length > 0)
            {
                g.ECDopravne = (DesetinneCislo)txtECDopravne.Text.Trim();
            }
            else
            {
                g.ECDopravne.UnSet();
            }
        }

        /// <summary>
        /// Rebuilds the entry grid and keeps focus on the entry that is currently selected.
        /// </summary>
        private void UpdateGridPolozkyZbozi()
        {
            UpdateGridPolozkyZbozi(IndexPoložkyZboží);
        }

        /// <summary>
        /// Rebuilds the list with a header row and one row per entry, then focuses
        /// indexVybranéPoložky. Example: with three entries, Redim makes 4 rows. Index 2 focuses
        /// row 3, while index 5 fails the row test and focus falls back to row 1.
        /// </summary>
        private void UpdateGridPolozkyZbozi(int indexVybranéPoložky)
        {
            // One shared visual object gives every data cell focus colours equal to its selection
            // colours, so the focused cell looks like a selected cell.
            SourceGrid.CellVisualProperties VisualCell = new SourceGrid.CellVisualProperties(false);
            VisualCell.FocusBackColor = VisualCell.SelectionBackColor;
            VisualCell.FocusForeColor = VisualCell.SelectionForeColor;

            // Painting is paused while every row is replaced, and it is turned back on before
            // focus is set.
            gridPolozkyZbozi.Redraw = false;

            // Row 0 holds the column titles passed to VytvořNázvySloupců, so entry i sits in row i
            // + 1.
            gridPolozkyZbozi.Redim(vyvoz.G.Count + 1, 3);
            gridPolozkyZbozi.VytvořNázvySloupců(new string[] { "Číslo položky", "Zbožový kód", "Textové označení zboží" });

            for (int i = 0; i < vyvoz.G.Count; i++)
            {
                G g = (G)vyvoz.G[i];

                // G01 is cast to int for display. An unset G01, a null GZB01 or a null G04 each
                // shows as an empty cell.
                gridPolozkyZbozi[i + 1, 0] = g.G01.IsSet ? new Cell((int)g.G01) : new Cell("");
                gridPolozkyZbozi[i + 1, 1] = g.GZB01 != null ? new Cell(g.GZB01) : new Cell("");
                gridPolozkyZbozi[i + 1, 2] = g.G04 != null ? new Cell(g.G04) : new Cell("");

                for (int j = 0; j < 3; j++)
                    gridPolozkyZbozi[i + 1, j].VisualProperties = VisualCell;

            }
            gridPolozkyZbozi.Redraw = true;


            // Rows includes the header row, so the index must be below Rows - 1 for its row to
            // exist. Otherwise focus falls back to the first item row, when one exists.
            if (gridPolozkyZbozi.Rows > indexVybranéPoložky + 1)
                gridPolozkyZbozi.SetFocusCell(gridPolozkyZbozi[indexVybranéPoložky + 1, 0]);
            else if (gridPolozkyZbozi.Rows > 1)
                gridPolozkyZbozi.SetFocusCell(gridPolozkyZbozi[1, 0]);

            // Columns are sized after all cells are filled, so their widths follow the new
            // contents.
            for (int i = 0; i < 3; i++)
                gridPolozkyZbozi.AutoSizeColumn(i, 10);

            gridPolozkyZbozi.VytvořProklad();
        }

        /// <summary>
        /// Shows one row per GP entry of the selected entry, taking GP03, GP04 cast to int, and
        /// GP01.
        /// </summary>
        private void UpdateGridNakladoveKusy()
        {
            // The grid is unbound while its table is refilled, and bound again after it (as FormTcpVydane does).
            gridNakladoveKusy.DataSource = null;
            // TempTables.NakladoveKusy is shared across refreshes, so the old rows are cleared
            // before the current entry's rows are added.
            TempTables.NakladoveKusy.Rows.Clear();

            foreach (GP g in ((G)vyvoz.G[IndexPoložkyZboží]).GP)
            {
                DataRow r = TempTables.NakladoveKusy.NewRow();
                r["Druh"] = g.GP03;
                r["Pocet"] = (int)g.GP04;
                r["ZnackaACislo"] = g.GP01;
                TempTables.NakladoveKusy.Rows.Add(r);
            }
            gridNakladoveKusy.DataSource = TempTables.NakladoveKusy;
        }

        /// <summary>
        /// Shows GC01 of each GC entry of the selected entry in a one-column table, using the same
        /// unbind, clear, fill and rebind steps.
        /// </summary>
        private void UpdateGridKontejnery()
        {
            gridKontejnery.DataSource = null;
            TempTables.Kontejnery.Rows.Clear();

            foreach (ZallaDor.Ncts.Klient.Vyvoz.GC g in ((G)vyvoz.G[IndexPoložkyZboží]).GC)
            {
                DataRow r = TempTables.Kontejnery.NewRow();
                r["Cislo"] = g.GC01;
                TempTables.Kontejnery.Rows.Add(r);
            }
            //end of foreach
            gridKontejnery.DataSource = TempTables.Kontejnery;
        }

        /// <summary>
        /// Besides filling the grid, this method renumbers the model itself: GPA00 is rewritten as
        /// 1, 2, 3 in collection order on every refresh. Example: after the second of three entries
        /// is removed, the next refresh numbers the remaining two as 1 and 2.
        /// </summary>
        private void UpdateGridPredchoziDoklady()
        {
            gridPredchoziDoklady.DataSource = null;
            TempTables.PredchoziDoklady.Rows.Clear();
            int i = 1;

            foreach (GPA g in ((G)vyvoz.G[IndexPoložkyZboží]).GPA)
            {
                DataRow r = TempTables.PredchoziDoklady.NewRow();
                // The number is stored in the entry before it is copied to the row, so the grid
                // and the model show the same value.
                g.GPA00 = (long)i;
                i++;
                // Radek receives the number as text, not as a number.
                r["Radek"] = g.GPA00.ToString();
                r["Druh"] = g.GPA01;
                r["Oznaceni"] = g.GPA02;
                TempTables.PredchoziDoklady.Rows.Add(r);
            }
            //end of foreach
            gridPredchoziDoklady.DataSource = TempTables.PredchoziDoklady;
        }

        /// <summary>
        /// Copies GPD01 and GPD02 of each GPD entry of the selected entry into the Druh and
        /// Oznaceni columns.
        /// </summary>
        private void UpdateGridPredlozeneDoklady()
        {
            gridPredlozeneDoklady.DataSource = null;
            TempTables.PredlozeneDoklady.Rows.Clear();

            foreach (GPD g in ((G)vyvoz.G[IndexPoložkyZboží]).GPD)
            {
                DataRow r = TempTables.PredlozeneDoklady.NewRow();
                r["Druh"] = g.GPD01;
                r["Oznaceni"] = g.GPD02;
                TempTables.PredlozeneDoklady.Rows.Add(r);
            }
            //end of foreach
            gridPredlozeneDoklady.DataSource = TempTables.PredlozeneDoklady;
        }

        /// <summary>
        /// One row per GSM entry, with GSM03 in the Id column.
        /// </summary>
        private void UpdateGridZvlastniZaznamy()
        {
            gridZvlastniZaznamy.DataSource = null;
            TempTables.ZvlastniZaznamy.Rows.Clear();

            foreach (GSM g in ((G)vyvoz.G[IndexPoložkyZboží]).GSM)
            {
                DataRow r = TempTables.ZvlastniZaznamy.NewRow();

                r["Id"] = g.GSM03;
                // When GSM01 is null, the Text column is not assigned and keeps the column's
                // default value.
                if (g.GSM01 != null)
                {
                    r["Text"] = g.GSM01;
                }

                TempTables.ZvlastniZaznamy.Rows.Add(r);
            }
            //end of foreach
            gridZvlastniZaznamy.DataSource = TempTables.ZvlastniZaznamy;
        }

        /// <summary>
        /// Fills gridZemedelskaPolitika with GZEM01 as kod and GZEM03 as pkod for each GZEM entry
        /// of the selected entry, after unbinding and clearing the shared table.
        /// </summary>
        private void UpdateGridZemedelskaPolitika()
        {
            gridZemedelskaPolitika.DataSource = null;
            TempTables.ZemedelskaPolitika.Rows.Clear();

            foreach (GZEM g in ((G)vyvoz.G[IndexPoložkyZboží]).GZEM)
            {
                DataRow r = TempTables.ZemedelskaPolitika.NewRow();

                r["kod"] = g.GZEM01;
                r["pkod"] = g.GZEM03;

                TempTables.ZemedelskaPolitika.Rows.Add(r);
            }
            gridZemedelskaPolitika.DataSource = TempTables.ZemedelskaPolitika;
        }
    }
    //end of class
}
