/*
 * Moves one goods item of tcpv.G between the edit controls and the document, and fills the
 * goods-item, guarantee and per-item detail grids. UpdateTabPolozkyZbozi copies the item at
 * IndexPoložkyZboží into the controls and rebuilds the five detail tables from it.
 * UpdateTcpPolozkyZbozi writes the controls back into the item at a given index, turning blank
 * text into null or an unset value. The grid fillers size each grid to item count plus one, with
 * row 0 as the header, and then refocus the selected row. _národníTranzit switches the form title
 * and blanks and disables the net-weight box txtG08.
 */
using System;
using System.Data;

namespace ZallaDor.Ncts.Klient.FrmTcpVydane
{
    /// <summary>
    /// Základní vlastni formulář.
    /// </summary>
    public partial class FormTcpVydane : CommonForms.PostLineBaseForm
    {
        #region Metody

        /// <summary>
        /// Provede inicializační aktivity.
        /// </summary>
        protected void PostInitializeComponents()
        {
            // Vyplnení popisků
            SetNonStandardControls();

            // Nastavení maximální délky editačních boxů.
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)this.txtG02.Properties.Properties).MaxLength = 10;

            // Nepodařilo se mi vlastní tlačítko do designeru umístit a proto je přidáno tady
            this.txtG02.Properties.Buttons.Add(new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph));
            // Add appends, so index 1 is the new glyph button only when the editor already holds
            // exactly one button; the image and a 12-pixel width are then set on that glyph
            // button.
            this.txtG02.Properties.Buttons[1].Image = this.imgInternetExplorer;
            this.txtG02.Properties.Buttons[1].Width = 12;
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)this.txtG02.Properties).AutoHeight = false;

            // 42: Příznak povinnosti garance
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)this.txtH07.Properties.Properties).MaxLength = 35;
            
            
            // 44: Identifikace objednávky
            this.txtH24N.Properties.Buttons[0].Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis;

            // 50: Identifikace subjektu
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)this.txtIdSubjektu.Properties.Properties).MaxLength = 50;

            // For national transit the binding-route group and txtG08 are disabled.
            // UpdateTabPolozkyZbozi also keeps txtG08 empty in that case, so UpdateTcpPolozkyZbozi
            // ends up unsetting G08 for every item that is saved.
            if (_národníTranzit)
            {
                this.grpZavaznaTrasa.Enabled = false;
            }
            if (_národníTranzit)
            {
                this.txtG08.Enabled = false;
            }
            // The window title is the only visible sign of which transit kind the form holds.
            if (_národníTranzit)
            {
                this.Text = "Vydaný národní tranzit";
            }
            else
            {
                this.Text = "Vydaný společný tranzit";
            }
        }

        #endregion

        #region Metody tabu - Položky zboží

        /// <summary>
        /// A checked box means the consignor or consignee applies to the whole consignment, so the
        /// item-level box and its edit button are disabled.
        /// </summary>
        private void SetDetailOdesilatelPrijemce()
        {
            this.txtGSTCR01.Enabled = !this.chkZucastnenyOdesilatelProZasilku.Checked;

            // This reads txtGSTCR01.Enabled, so it must follow the assignment above; otherwise the
            // button would keep the previous state. The consignee pair below works the same way.
            this.btnGSTCRUpravit.Enabled = this.txtGSTCR01.Enabled;
            this.txtGSTCE01.Enabled = !this.chkZucastnenyPrijemceProZasilku.Checked;

            this.btnGSTCEUpravit.Enabled = this.txtGSTCE01.Enabled;
        }

        /// <summary>
        /// Aktualizuje tap Položky zboží.
        /// </summary>
        private void UpdateTabPolozkyZbozi()
        {
            // Every UpdateGrid call and the cast below read IndexPoložkyZboží themselves, so that
            // index must already point at the item to show before this method runs.
            this.SetDetailOdesilatelPrijemce();

            this.UpdateGridNakladoveKusy();

            this.UpdateGridKontejnery();

            this.UpdateGridPredchoziDoklady();

            this.UpdateGridPredlozeneDoklady();

            this.UpdateGridZvlastniZaznamy();

            // IndexPoložkyZboží must lie within tcpv.G, or this lookup fails before any field is
            // filled.
            Tcp.G g = (Tcp.G)tcpv.G[IndexPoložkyZboží];
            this.txtG02.Text = g.G02;
            this.txtG04.Text = g.G04;

            // Values with IsSet are shown through ToString only when set. Otherwise the box is
            // emptied, and UpdateTcpPolozkyZbozi reads an empty box back as UnSet rather than as
            // zero.
            if (g.G06.IsSet)
            {
                this.txtG06.Text = g.G06.ToString();
            }
            else
            {
                this.txtG06.Text = "";
            }

            // In national transit the stored G08 is never shown; the box is always blank.
            if (!_národníTranzit)
            {
                if (g.G08.IsSet)
                {
                    this.txtG08.Text = g.G08.ToString();
                }
                else
                {
                    this.txtG08.Text = "";
                }
            }
            else
            {
                this.txtG08.Text = "";
            }

            if (g.G08N.IsSet)
            {
                this.txtG08N.Text = g.G08N.ToString();
            }
            else
            {
                this.txtG08N.Text = "";
            }

            this.txtG15N.Text = g.G15N;

            // 18 G9 Celní hodnota s DPH
            if (g.G17N != null)
                this.cmbG17N.SelectedValue = g.G17N;
            else
                this.cmbG17N.SelectedValue = "";

            // Assigning "" for a null code clears the combo, so a selection left over from the
            // previously shown item does not remain.
            if (g.G16N != null)
                this.cmbG16N.SelectedValue = g.G16N;
            else
                this.cmbG16N.SelectedValue = "";

            if (g.G18N.IsSet)
            {
                this.txtG18N.Text = g.G18N.ToString();
            }
            else
            {
                this.txtG18N.Text = "";
            }
            

            this.txtGTCE01.Text = g.GTCE01;
            this.txtGTCR01.Text = g.GTCR01;

            // 39 G03 Identifikační kód dopravce
            if (g.G03 != null)
                this.cmbG03.SelectedValue = g.G03;
            else
                this.cmbG03.SelectedValue = "";

            // 40 G10 Země odeslání zboží
            if (!tcpv.ZemeOdeslaniProZasilku && g.G10 != null)
                this.cmbG10.SelectedValue = g.G10;
            else
                this.cmbG10.SelectedValue = "";

            // 42 G11 Země určení zboží
            if (!tcpv.ZemeUrceniProZasilku && g.G11 != null)
                this.cmbG11.SelectedValue = g.G11;
            else
                this.cmbG11.SelectedValue = "";

            this.txtG24.Text = g.G24;
            this.txtG40.Text = g.G40;

            // 65 G41 Země původu zboží
            if (g.G41 != null && g.G41.Trim().Length > 0)
                this.cmbG41.Text = g.G41;
            else
                this.cmbG41.SelectedValue = "";

            this.txtG44.Text = g.G44;

            // These boxes are filled even when SetDetailOdesilatelPrijemce has disabled them, so a
            // disabled box still shows the stored value.
            this.txtGSTCR01.Text = g.GSTCR01;
            this.txtGSTCE01.Text = g.GSTCE01;
        }

        /// <summary>
        /// Aktualizuje Tcp.
        /// </summary>
        /// <param name="Index">Index položky ve struktuře položek.</param>
        private void UpdateTcpPolozkyZbozi(int Index)
        {
            // The item is chosen by the Index parameter, not by IndexPoložkyZboží. Each text is
            // trimmed, and a value that is empty after trimming is stored as null; for example "
            // " becomes null and " 8471 " becomes "8471".
            Tcp.G G = (Tcp.G)tcpv.G[Index];

            // 31 Počet a druh balení
            G.G04 = this.txtG04.Text.Trim().Length > 0 ? this.txtG04.Text.Trim() : null;

            G.G15N = this.txtG15N.Text.Trim().Length > 0 ? this.txtG15N.Text.Trim() : null;

            // 24 Identifikace kupujícího
            G.GTCE01 = this.txtGTCE01.Text.Trim().Length > 0 ? this.txtGTCE01.Text.Trim() : null;

            // 15 Identifikace vývozce
            G.GTCR01 = this.txtGTCR01.Text.Trim().Length > 0 ? this.txtGTCR01.Text.Trim() : null;

            // 5 Kód zboží
            G.G02 = this.txtG02.Text.Trim().Length > 0 ? this.txtG02.Text.Trim() : null;

            // 7 Celní postup
            G.G16N = (cmbG16N.SelectedValue != null && cmbG16N.SelectedValue.ToString().Length > 0) ? cmbG16N.SelectedValue.ToString().Trim() : null;

            // 18 Celní hodnota s DPH
            G.G17N = (cmbG17N.SelectedValue != null && cmbG17N.SelectedValue.ToString().Length > 0) ? cmbG17N.SelectedValue.ToString().Trim() : null;

            // 39 Identifikační kód dopravce
            G.G03 = (cmbG03.SelectedValue != null && cmbG03.SelectedValue.ToString().Length > 0) ? cmbG03.SelectedValue.ToString().Trim() : null;

            // 35 Hrubá hmotnost (kg)
            if (this.txtG06.Text.Trim().Length > 0)
            {
                // The trimmed text goes through DesetinneCislo's explicit conversion from string;
                // a blank box unsets G06 instead of storing a number.
                G.G06 = (ZallaDor.Common.DesetinneCislo)this.txtG06.Text.Trim();
            }
            else
            {
                G.G06.UnSet();
            }

            //// 38 Čistá hmotnost (kg)
            if (this.txtG08.Text.Trim().Length > 0)
            {
                // In national transit txtG08 is kept empty, so this branch is skipped there and
                // G08 is unset.
                G.G08 = (ZallaDor.Common.DesetinneCislo)this.txtG08.Text.Trim();
            }
            else
            {
                G.G08.UnSet();
            }

            //// 38 Čistá hmotnost (kg)
            if (this.txtG08N.Text.Trim().Length > 0)
            {
                G.G08N = (ZallaDor.Common.DesetinneCislo)this.txtG08N.Text.Trim();
            }
            else
            {
                G.G08N.UnSet();
            }

            ////// 42 Vývozní cena zboží
            if (this.txtG18N.Text.Trim().Length > 0)
            {
                // G18N uses VelkeCislo's conversion, with the same blank-means-UnSet rule as the
                // weights.
                G.G18N = (ZallaDor.Common.VelkeCislo)this.txtG18N.Text.Trim();
            }
            else
            {
                G.G18N.UnSet();
            }

            // Země odeslání zboží
            if (tcpv.ZemeOdeslaniProZasilku)
                G.G10 = null;
            else
                G.G10 = (cmbG10.SelectedValue != null && cmbG10.SelectedValue.ToString().Length > 0) ? cmbG10.SelectedValue.ToString().Trim() : null;

            // Země určení zboží
            if (tcpv.ZemeUrceniProZasilku)
                G.G11 = null;
            else
                G.G11 = (cmbG11.SelectedValue != null && cmbG11.SelectedValue.ToString().Length > 0) ? cmbG11.SelectedValue.ToString().Trim() : null;

            // 54 Výkladová doložka
            G.G24 = this.txtG24.Text.Trim().Length > 0 ? this.txtG24.Text.Trim() : null;

            // Blank G40 text is stored as null, following the same rule as the other text fields.
            G.G40 = this.txtG40.Text.Trim().Length > 0 ? this.txtG40.Text.Trim() : null;

            // 65 Země původu zboží
            G.G41 = (cmbG41.SelectedValue != null && cmbG41.SelectedValue.ToString().Length > 0) ? cmbG41.SelectedValue.ToString().Trim() : null;

            // 44 Jiné informace
            G.G44 = this.txtG44.Text.Trim().Length > 0 ? this.txtG44.Text.Trim() : null;

            // These are written from the boxes whether or not the consignment-level checkboxes
            // have disabled them; nothing here consults the checkboxes.
            G.GSTCR01 = this.txtGSTCR01.Text.Trim().Length > 0 ? this.txtGSTCR01.Text.Trim() : null;
            G.GSTCE01 = this.txtGSTCE01.Text.Trim().Length > 0 ? this.txtGSTCE01.Text.Trim() : null;
        }

        /// <summary>
        /// Vyplní grid položek zboží.
        /// </summary>
        void UpdateGridPolozkyZbozi()
        {
            // Refocuses the row of the current goods item after the rebuild.
            UpdateGridPolozkyZbozi(IndexPoložkyZboží);
        }

        /// <summary>
        /// Vyplní grid položek zboží.
        /// </summary>
        void UpdateGridPolozkyZbozi(int indexVybranéPoložky)
        {
            // Focus colours are copied from the selection colours, so the focused cell looks like
            // a selected one.
            SourceGrid.CellVisualProperties focus = new SourceGrid.CellVisualProperties(false);
            focus.FocusBackColor = focus.SelectionBackColor;
            focus.FocusForeColor = focus.SelectionForeColor;

            // Redraw stays off while cells are replaced. Redim gives one row per item plus header
            // row 0; for 3 items the grid has 4 rows, with items in rows 1 to 3.
            gridPolozkyZbozi.Redraw = false;
            gridPolozkyZbozi.Redim(tcpv.G.Count + 1, 5);

            gridPolozkyZbozi.VytvořNázvySloupců(new string[] { "Číslo položky", "Zbožový kód", "Druh prohlášení", "Celní hodnota", "Textové označení zboží" });

            // Item i goes to row i + 1. A null or unset value becomes an empty-string cell, and
            // G18N is shown through a cast to long.
            for (int i = 0; i < tcpv.G.Count; i++)
            {
                Tcp.G G = (Tcp.G)tcpv.G[i];

                // 0 Číslo položky
                gridPolozkyZbozi[i + 1, 0] = G.G01.IsSet ? new SourceGrid.Cell((int)G.G01) : new SourceGrid.Cell("");

                // 1 Zbozovy Kod
                gridPolozkyZbozi[i + 1, 1] = G.G02 != null ? new SourceGrid.Cell(G.G02) : new SourceGrid.Cell("");

                // 2 Proleni Kod
                gridPolozkyZbozi[i + 1, 2] = G.G03 != null ? new SourceGrid.Cell(G.G03) : new SourceGrid.Cell("");

                // 3 Cena Bez Dph
                gridPolozkyZbozi[i + 1, 3] = G.G18N.IsSet ? new SourceGrid.Cell(((long)G.G18N)) : new SourceGrid.Cell("");

                // 4 Poznamka
                gridPolozkyZbozi[i + 1, 4] = G.G04 != null ? new SourceGrid.Cell(G.G04) : new SourceGrid.Cell("");

                // The single focus object created above is shared by every data cell; the header
                // row keeps its own properties.
                for (int j = 0; j < 5; j++)
                {
                    this.gridPolozkyZbozi[i + 1, j].VisualProperties = focus;
                }
            }

            gridPolozkyZbozi.Redraw = true;
            // Rows counts the header row, so the index must be below Rows - 1 for
            // [index + 1, 0] to exist. Otherwise focus falls back to the first item, when one exists.
            if (gridPolozkyZbozi.Rows > indexVybranéPoložky + 1)
                gridPolozkyZbozi.SetFocusCell(gridPolozkyZbozi[indexVybranéPoložky + 1, 0]);
            else if (tcpv.G.Count > 0)
                gridPolozkyZbozi.SetFocusCell(gridPolozkyZbozi[1, 0]);

            // Columns are sized only after all cells exist, so the widths match the final content.
            for (int i = 0; i < 5; i++)
            {
                gridPolozkyZbozi.AutoSizeColumn(i, 10);
            }

            // Called last, once the content and the column widths are final.
            gridPolozkyZbozi.VytvořProklad();
        }

        #endregion

        #region Metody tabu - Zajištění

        /// <summary>
        /// Maps the focused grid row back to a zero-based guarantee index; row 2, for example,
        /// gives index 1. A null cell is ignored, and an unchanged index returns before the
        /// assignment.
        /// </summary>
        private void gridZajisteni_CellFocusChange(object sender, SourceGrid.CellEventArgs e)
        {
            if (e.Cell == null)
                return;

            if ((e.Cell.Row - 1) == IndexZajištění)
                return;

            this.IndexZajištění = e.Cell.Row - 1;
        }

        /// <summary>
        /// Vyplní grid Zajištění.
        /// </summary>
        void UpdateGridZajisteni()
        {
            // Keeps the current guarantee selected after the rebuild.
            UpdateGridZajisteni(IndexZajištění);
        }

        /// <summary>
        /// Vyplní grid Zajištění.
        /// </summary>
        void UpdateGridZajisteni(int indexVybranéhoZajištění)
        {
            // typTxt is declared outside the loop and never reset. A guarantee whose type has no
            // match in the code list therefore shows the description found for the previous row,
            // or empty text on the first row.
            ZallaDor.Ncts.Klient.Tcp.Zajištění zajisteni;
            string typTxt = String.Empty;

            SourceGrid.CellVisualProperties focus = new SourceGrid.CellVisualProperties(false);
            focus.FocusBackColor = focus.SelectionBackColor;
            focus.FocusForeColor = focus.SelectionForeColor;

            this.gridZajisteni.Redraw = false;
            // One row per guarantee plus header row 0, and 5 columns matching the names below.
            this.gridZajisteni.Redim(this.Zajištění.Count + 1, 5);

            gridZajisteni.VytvořNázvySloupců(new string[] { "Referenční číslo", "Jiné označení", "Typ", "Neplatí pro ES", "Neplatí pro státy" });

            for (int radek = 0; radek < this.Zajištění.Count; radek++)
            {
                zajisteni = (Tcp.Zajištění)this.Zajištění[radek];

                // The filter wraps Typ in quotes inside the expression text, and only the first
                // matching row's POPIS is used.
                DataRow[] rows = this.cis.Tables["zajdl_ko_ncts"].Select("ZAJDL_KO_NCTS = '" + zajisteni.Typ + "'");
                if (rows.Length > 0)
                {
                    typTxt = rows[0]["POPIS"].ToString();
                }

                this.gridZajisteni[1 + radek, 0] = new SourceGrid.Cell(zajisteni.ReferenčníČíslo);
                this.gridZajisteni[1 + radek, 1] = new SourceGrid.Cell(zajisteni.JinéOznačení);
                this.gridZajisteni[1 + radek, 2] = new SourceGrid.Cell(typTxt);
                // The flag is shown as the Czech words Ano or Ne, not as a check box.
                this.gridZajisteni[1 + radek, 3] = new SourceGrid.Cell(zajisteni.NeplatíProES ? "Ano" : "Ne");
                this.gridZajisteni[1 + radek, 4] = new SourceGrid.Cell(zajisteni.NeplatíProStátyString);

                for (int i = 0; i < 5; i++)
                {
                    this.gridZajisteni[radek + 1, i].VisualProperties = focus;
                }
            }

            this.gridZajisteni.Redraw = true;

            // Focus is set only when data rows exist. An out-of-range index falls back to the
            // first guarantee; with 2 guarantees Rows is 3, so index 2 fails 3 > 3 and row 1 is
            // focused.
            if (this.Zajištění.Count > 0)
            {
                if (gridZajisteni.Rows > indexVybranéhoZajištění + 1)
                    gridZajisteni.SetFocusCell(this.gridZajisteni[indexVybranéhoZajištění + 1, 0]);
                else
                    gridZajisteni.SetFocusCell(this.gridZajisteni[1, 0]);
            }

            for (int i = 0; i < 5; i++)
            {
                this.gridZajisteni.AutoSizeColumn(i, 10);
            }

            // Rows > 1 means at least one data row exists below the header.
            if (gridZajisteni.Rows > 1)
                this.gridZajisteni.VytvořProklad();
        }


        #endregion

        #region Aktualizace gridu oddílu Položky zboží

        private void UpdateGridNakladoveKusy()
        {
            // Each detail table is cleared and rebuilt from the current goods item, so switching
            // items never leaves rows from the previous item. The grid is unbound while the table is
            // rebuilt and bound to it again afterwards.
            gridNakladoveKusy.DataSource = null;
            TempTables.NakladoveKusy.Rows.Clear();

            // Each GP of the current item becomes one row. The column names Druh, Pocet and
            // ZnackaACislo must exist in TempTables.NakladoveKusy, and GP04 is stored through an
            // int cast.
            foreach (Tcp.GP o in ((Tcp.G)tcpv.G[IndexPoložkyZboží]).GP)
            {
                DataRow r = TempTables.NakladoveKusy.NewRow();

                r["Druh"] = o.GP03;
                r["Pocet"] = (int)o.GP04;
                r["ZnackaACislo"] = o.GP01;
                TempTables.NakladoveKusy.Rows.Add(r);
            }
            gridNakladoveKusy.DataSource = TempTables.NakladoveKusy;
        }

        private void UpdateGridKontejnery()
        {
            // The grid is unbound meanwhile, as in UpdateGridNakladoveKusy.
            gridKontejnery.DataSource = null;
            TempTables.Kontejnery.Rows.Clear();

            // One row per container of the current item; only GC01 is shown.
            foreach (Tcp.GC o in ((Tcp.G)tcpv.G[IndexPoložkyZboží]).GC)
            {
                DataRow r = TempTables.Kontejnery.NewRow();

                r["Cislo"] = o.GC01;
                TempTables.Kontejnery.Rows.Add(r);
            }
            gridKontejnery.DataSource = TempTables.Kontejnery;
        }

        private void UpdateGridPredchoziDoklady()
        {
            // The grid is unbound meanwhile, as in UpdateGridNakladoveKusy.
            gridPredchoziDoklady.DataSource = null;
            TempTables.PredchoziDoklady.Rows.Clear();

            // Previous documents map GPA01 to Druh and GPA02 to Oznaceni.
            foreach (Tcp.GPA a in ((Tcp.G)tcpv.G[IndexPoložkyZboží]).GPA)
            {
                DataRow r = TempTables.PredchoziDoklady.NewRow();

                r["Druh"] = a.GPA01;
                r["Oznaceni"] = a.GPA02;
                TempTables.PredchoziDoklady.Rows.Add(r);
            }
            gridPredchoziDoklady.DataSource = TempTables.PredchoziDoklady;
        }

        private void UpdateGridPredlozeneDoklady()
        {
            // The grid is unbound meanwhile, as in UpdateGridNakladoveKusy.
            gridPredlozeneDoklady.DataSource = null;
            TempTables.PredlozeneDoklady.Rows.Clear();

            // Presented documents use the same two columns, filled from GPD01 and GPD02.
            foreach (Tcp.GPD a in ((Tcp.G)tcpv.G[IndexPoložkyZboží]).GPD)
            {
                DataRow r = TempTables.PredlozeneDoklady.NewRow();

                r["Druh"] = a.GPD01;
                r["Oznaceni"] = a.GPD02;
                TempTables.PredlozeneDoklady.Rows.Add(r);
            }
            gridPredlozeneDoklady.DataSource = TempTables.PredlozeneDoklady;
        }

        private void UpdateGridZvlastniZaznamy()
        {
            // The grid is unbound meanwhile, as in UpdateGridNakladoveKusy.
            gridZvlastniZaznamy.DataSource = null;
            TempTables.ZvlastniZaznamy.Rows.Clear();

            // Special mentions put GSM03 in Id and GSM01 in Text.
            foreach (Tcp.GSM a in ((Tcp.G)tcpv.G[IndexPoložkyZboží]).GSM)
            {
                DataRow r = TempTables.ZvlastniZaznamy.NewRow();

                r["Id"] = a.GSM03;
                r["Text"] = a.GSM01;
                TempTables.ZvlastniZaznamy.Rows.Add(r);
            }
            // Rebinding after the rows are added lets the grid show the rebuilt table.
            gridZvlastniZaznamy.DataSource = TempTables.ZvlastniZaznamy;
        }

        #endregion
    }
}
