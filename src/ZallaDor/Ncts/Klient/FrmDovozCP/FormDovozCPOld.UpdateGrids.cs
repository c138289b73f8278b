/*
 * Refreshes the import form's grids from the in-memory declaration held in dovoz.
 * UpdateGridPolozkyZbozi rebuilds the item list cell by cell from every G entry. The other methods
 * show the child lists of only the item at IndexPoložkyZboží. Each of them unbinds its grid,
 * empties a reused DataTable, adds one row per child and binds the table again. Two of them also
 * add up a count across all items into a text box, and two renumber their children in the document
 * itself. The per-item methods index dovoz.G directly, so IndexPoložkyZboží must point at an
 * existing item.
 */
using System;
using System.Data;
using System.Linq;
using DevExpress.XtraEditors;
using DovozReport;
using ZallaDor;
using ZallaDor.Common;
using ZallaDor.CommonForms;
using ZallaDor.Ncts.Klient;
using ZallaDor.Ncts.Klient.Dovoz_CP;
using GC = ZallaDor.Ncts.Klient.Dovoz_CP.GC;
using ZallaDor.Ncts.Klient;
using SourceGrid;
using SourceGrid.Cells.Editors;
using SourceGrid.Menu;

namespace ZallaDor.Ncts.Klient.FrmDovozCP
{
    public partial class FormDovozCPOld : PostLineBaseForm
    {
        private void UpdateGridPolozkyZbozi(int indexVybranéPoložky)
        {
            // Both buttons need at least two items, so with zero or one item they are disabled.
            btnSmazatOstatni.Enabled = dovoz.G.Count > 1;
            btnKopirovatZPredchozi.Enabled = dovoz.G.Count > 1;
            var celProperties = new CellVisualProperties(false);
            // Focus colours are copied from the selection colours, so a focused cell looks the
            // same as a selected one.
            celProperties.FocusBackColor = celProperties.SelectionBackColor;
            celProperties.FocusForeColor = celProperties.SelectionForeColor;

            // Drawing stays off while the grid is resized and filled, and is turned back on before
            // focus is set.
            gridPolozkyZbozi.Redraw = false;
            // Row 0 is the header, so 4 items give 5 rows with the items on rows 1 to 4.
            gridPolozkyZbozi.Redim(dovoz.G.Count + 1, 3);
            gridPolozkyZbozi.VytvořNázvySloupců("Číslo položky", "Zbožový kód", "Textové označení zboží");

            for (int i = 0; i < dovoz.G.Count; i++)
            {
                G g = (G) dovoz.G[i];
                // The two parts are joined and a null part counts as empty. If GZB01 is null and
                // GZB02 is set, the code is just GZB02.
                string zboziKod = (g.GZB01 != null ? g.GZB01 : "") + (g.GZB02 != null ? g.GZB02 : "");
                // The item number is shown only when G01 is set; otherwise the cell is empty.
                gridPolozkyZbozi[i + 1, 0] = g.G01.IsSet ? new Cell((int) g.G01) : new Cell("");
                gridPolozkyZbozi[i + 1, 1] = new Cell(zboziKod);
                gridPolozkyZbozi[i + 1, 2] = g.G04 != null ? new Cell(g.G04) : new Cell("");
                for (int cell = 0; cell < 3; cell++)
                {
                    // One shared properties object is assigned to all three cells of every row.
                    gridPolozkyZbozi[i + 1, cell].VisualProperties = celProperties;
                }
            }

            gridPolozkyZbozi.Redraw = true;
            // The focus cell is on row indexVybranéPoložky + 1 because of the header row. This
            // check keeps that row in range only when the index is at most Rows − 2; otherwise
            // focus falls back to the first item, when one exists.
            if (gridPolozkyZbozi.Rows > indexVybranéPoložky + 1)
                gridPolozkyZbozi.SetFocusCell(gridPolozkyZbozi[indexVybranéPoložky + 1, 0]);
            else if (gridPolozkyZbozi.Rows > 1)
                gridPolozkyZbozi.SetFocusCell(gridPolozkyZbozi[1, 0]);
            for (int i = 0; i < 3; i++)
            {
                // Columns are sized after filling so their widths follow the new contents.
                gridPolozkyZbozi.AutoSizeColumn(i, 10);
            }

            gridPolozkyZbozi.VytvořProklad();
            UpdateGridPolozkyZboziLabel();
        }

        private void UpdateGridNakladoveKusy()
        {
            gridNakladoveKusy.DataSource = null;
            // The shared table is emptied so rows from the item shown before do not remain.
            TempTables.NakladoveKusy.Rows.Clear();

            foreach (GP gp in ((G) dovoz.G[IndexPoložkyZboží]).GP)
            {
                DataRow dtRow = TempTables.NakladoveKusy.NewRow();
                dtRow["Druh"] = gp.GP03;
                dtRow["Pocet"] = (int) gp.GP04;
                dtRow["ZnackaACislo"] = gp.GP01;
                TempTables.NakladoveKusy.Rows.Add(dtRow);
            }
            gridNakladoveKusy.DataSource = TempTables.NakladoveKusy;
            // The total covers packages of every item, not only the selected one. Null items, null
            // package lists, null packages and unset GP04 values are skipped, and no packages give
            // 0. For example, one item with GP04 values 2 and 3 and another with 5 gives 8.
            int celkemNzKvuli66 = 0;
            if (dovoz?.G != null)
            {
                celkemNzKvuli66 = dovoz.G
                    .Cast<G>()
                    .Where(g => g?.GP != null)
                    .SelectMany(g => g.GP.Cast<GP>())
                    .Where(gp => gp != null && gp.GP04.IsSet)
                    .Sum(gp => (int)gp.GP04);    
            }
            txtNKS.Text = celkemNzKvuli66.ToString();
        }
        

        private void UpdateGridKontejnery()
        {
            gridKontejnery.DataSource = null;
            TempTables.Kontejnery.Rows.Clear();

            // Only the container number is listed, one row per container of the selected item.
            foreach (GC gc in ((G) dovoz.G[IndexPoložkyZboží]).GC)
            {
                DataRow dtRow = TempTables.Kontejnery.NewRow();
                dtRow["Cislo"] = gc.GC01;
                TempTables.Kontejnery.Rows.Add(dtRow);
            }
            gridKontejnery.DataSource = TempTables.Kontejnery;
        }

        private void UpdateGridPredchoziDoklady()
        {
            gridPredchoziDoklady.DataSource = null;
            TempTables.PredchoziDoklady.Rows.Clear();

            // GPA00 is overwritten with each entry's position, so three entries get 1, 2 and 3
            // whatever they held before. The document's numbering then always follows list order.
            int id = 1;
            foreach (GPA gpa in ((G) dovoz.G[IndexPoložkyZboží]).GPA)
            {
                gpa.GPA00 = id;
                id++;

                DataRow dtRow = TempTables.PredchoziDoklady.NewRow();
                // The number is stored as text, matching what the grid shows.
                dtRow["Radek"] = gpa.GPA00.ToString();
                dtRow["Druh"] = gpa.GPA01;
                dtRow["Oznaceni"] = gpa.GPA02;
                TempTables.PredchoziDoklady.Rows.Add(dtRow);
            }
            gridPredchoziDoklady.DataSource = TempTables.PredchoziDoklady;

            // The sum runs over every item, every previous document and every sub-entry, skipping
            // nulls and unset QGPAP02. Sub-entries with 1 and 4 on one document and 2 on another
            // give 7.
            int sumaPodpolozek = 0;
            if (dovoz?.G != null)
            {
                sumaPodpolozek = dovoz.G
                    .Cast<G>()
                    .Where(g => g?.GPA != null)
                    .SelectMany(g => g.GPA.Cast<GPA>())
                    .Where(gpa => gpa?.QGPAP != null)
                    .SelectMany(gpa => gpa.QGPAP.Cast<QGPAP>())
                    .Where(qgpap => qgpap != null && qgpap.QGPAP02.IsSet)
                    .Sum(qgpap => (int)qgpap.QGPAP02);
            }

            txtPredchoziDoklady.Text = sumaPodpolozek.ToString();
        }

        private void UpdateGridPredlozeneDoklady()
        {
            gridPredlozeneDoklady.DataSource = null;
            TempTables.PredlozeneDoklady.Rows.Clear();

            // GPD00 is renumbered from 1 in list order the same way, but the number is not put
            // into the table.
            int id = 1;
            foreach (GPD gpd in ((G) dovoz.G[IndexPoložkyZboží]).GPD)
            {
                gpd.GPD00 = id;
                id++;

                DataRow dtRow = TempTables.PredlozeneDoklady.NewRow();
                dtRow["Druh"] = gpd.GPD01;
                dtRow["Oznaceni"] = gpd.GPD02;
                TempTables.PredlozeneDoklady.Rows.Add(dtRow);
            }
            gridPredlozeneDoklady.DataSource = TempTables.PredlozeneDoklady;
        }


        private void UpdateGridZvlastniZaznamy()
        {
            // The grid is unbound while its table is refilled, and bound again after it (as FormTcpVydane does).
            gridZvlastniZaznamy.DataSource = null;
            TempTables.ZvlastniZaznamy.Rows.Clear();

            foreach (GSM gsm in ((G) dovoz.G[IndexPoložkyZboží]).GSM)
            {
                DataRow dtRow = TempTables.ZvlastniZaznamy.NewRow();
                dtRow["Id"] = gsm.GSM03;
                // Text is written only when GSM01 is present; otherwise the column stays unset for
                // that row.
                if (gsm.GSM01 != null) dtRow["Text"] = gsm.GSM01;
                TempTables.ZvlastniZaznamy.Rows.Add(dtRow);
            }
            gridZvlastniZaznamy.DataSource = TempTables.ZvlastniZaznamy;
        }

        private void UpdateGridChemickeLatky()
        {
            gridChemickeLatky.DataSource = null;
            TempTables.ChemickeLatky.Rows.Clear();

            foreach (GCHM gchm in ((G) dovoz.G[IndexPoložkyZboží]).GCHM)
            {
                DataRow dtRow = TempTables.ChemickeLatky.NewRow();
                // CAS and ES are each filled only when present, so a substance may have one of
                // them empty.
                if (gchm.GCHM01 != null) dtRow["CAS"] = gchm.GCHM01;
                if (gchm.GCHM02 != null) dtRow["ES"] = gchm.GCHM02;
                TempTables.ChemickeLatky.Rows.Add(dtRow);
            }
            gridChemickeLatky.DataSource = TempTables.ChemickeLatky;
        }

        private void UpdateGridGVOZ()
        {
            gridGVOZ.DataSource = null;
            // This table is a form field rather than a TempTables member. Its columns are filled
            // by position, so their order must match GVOZ01 to GVOZ03.
            dtGVOZ.Rows.Clear();

            foreach (GVOZ gvoz in ((G) dovoz.G[IndexPoložkyZboží]).GVOZ)
            {
                DataRow dtRow = dtGVOZ.NewRow();
                dtRow[0] = gvoz.GVOZ01;
                dtRow[1] = gvoz.GVOZ02;
                dtRow[2] = gvoz.GVOZ03;
                dtGVOZ.Rows.Add(dtRow);
            }
            gridGVOZ.DataSource = dtGVOZ;
        }

        private void UpdateGridGMJD()
        {
            gridGMJD.DataSource = null;
            dtGMJD.Rows.Clear();

            foreach (GMJD gmjd in ((G) dovoz.G[IndexPoložkyZboží]).GMJD)
            {
                DataRow dtRow = dtGMJD.NewRow();
                // The four columns are also set by position and must stay in the order GMJD01 to
                // GMJD04.
                dtRow[0] = gmjd.GMJD01;
                dtRow[1] = gmjd.GMJD02;
                dtRow[2] = gmjd.GMJD03;
                dtRow[3] = gmjd.GMJD04;
                dtGMJD.Rows.Add(dtRow);
            }
            gridGMJD.DataSource = dtGMJD;
        }
    }
}
