/*
 * Edits one document held in the shared field `dovoz` for the form; `cis` and the current item
 * index `IndexPoložkyZboží` are shared with the rest of the class. The constructor parses the
 * incoming text and builds the form, then binds grids and fills controls. The button handlers open
 * modal dialogs and change either the row tables (dtCOSUP, dtHP, dtGH) or the lists of the current
 * item in `dovoz.G`. Value handlers call UpdateDovoz before reading `dovoz`, and refresh the
 * controls or the item tab afterwards. DV1ReCalc recomputes an item's derived amounts, and
 * SetEnabledDNCPCollection locks controls against the second document `dovozP`.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Reflection;
using System.Text;

using DevExpress.XtraEditors.Controls;
using System.IO;
using System.Configuration;
using System.Windows.Forms;
using System.Drawing;
using System.Resources;
using DevExpress.XtraGrid.Views.BandedGrid;
using ZallaDor.Common;

namespace ZallaDor.Ncts.Klient.FrmDovozCP
{
    public partial class FormDovozCP
    {
        /// <summary>
        /// Order matters here. The document is parsed before InitializeComponent, and the controls
        /// are created before the bind and fill calls that follow it.
        /// </summary>
        public FormDovozCP(IAppServerConnection Páťa, ZallaDor.Ncts.Klient.Ciselniky cis, DataSet uživatelskéČíselníky, Form fm, bool šablona, string strTcp)
        {
            this.šablona = šablona;
            this.cis = cis;
            this.Páťa = Páťa;
            Uživatel = this.Páťa.Uživatel;
            this.uživatelskéČíselníky = uživatelskéČíselníky;

            FormMain = fm;
            // This form's FormMain_Closing handler runs whenever the passed main form starts
            // closing.
            fm.Closing += new CancelEventHandler(FormMain_Closing);

            dovoz = Dovoz_CP.DovozCP.Parse(cis, strTcp);
            // A document with no items gets one blank item. This gives
            // `dovoz.G[IndexPoložkyZboží]` an item at index 0, which the item handlers below need.
            if (dovoz.G.Count == 0)
            {
                dovoz.G.Add(new Dovoz_CP.G());
            }
            PřeindexujPoložkyZboží();

            // Load Graphics from the dll.
            rm = new ResourceManager("Graphicx.graphicx", Assembly.LoadFile(System.IO.Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "Graphicx.dll")));
            // Reads one image by key from the resource set of Graphicx.dll next to the executing
            // assembly. Assembly.LoadFile throws if that file is missing, so the constructor
            // fails.
            imgInternetExplorer = (System.Drawing.Bitmap)rm.GetObject("InternetExplorer.gif");

            // Required for Windows Form Designer support
            InitializeComponent();

            // These calls follow InitializeComponent because the controls they work on are created
            // there.
            PostInitializeComponents();

            BindCombos();

            BindEvents();

            // Links between tables from dataset and grids
            gridNakladoveKusy.DataSource = TempTables.NakladoveKusy;
            gridKontejnery.DataSource = TempTables.Kontejnery;
            gridPredchoziDoklady.DataSource = TempTables.PredchoziDoklady;
            gridPredlozeneDoklady.DataSource = TempTables.PredlozeneDoklady;
            gridZvlastniZaznamy.DataSource = TempTables.ZvlastniZaznamy;
            gridChemickeLatky.DataSource = TempTables.ChemickeLatky;

            // Unlike the grids above, which take tables from TempTables, this grid is bound to the
            // form's own `dtGVOZ` table.
            gridGVOZ.DataSource = dtGVOZ;

            InitGridPolozkyZbozi();

            // Fill in all textboxes and comboboxes
            UpdateControls();

            NazevDokladu();

            // Only for a template, `obsahDokladu` keeps the serialized text of the document as it
            // was right after loading and filling the controls.
            if (šablona)
            {
                obsahDokladu = dovoz.ToString();
            }

            // The recipient checkbox appears only when the "Priravik" app setting is "true", ignoring
            // case and surrounding spaces. A missing key hides it.
            chkSkutecnyPrijemce.Visible = System.Configuration.ConfigurationSettings.AppSettings["Priravik"] != null && System.Configuration.ConfigurationSettings.AppSettings["Priravik"].ToLower().Trim() == "true";

            // Each of these three methods can only show its button, never hide it. A button whose
            // file is absent in Application.StartupPath keeps the visibility it was given at
            // design time.
            Set_btExterniDataVisible();

            Set_btnDopCertVisible();

            Set_btImGPAVisible();
        }

        private void Set_btExterniDataVisible()
        {
            // Both the library and its .config file must exist; either one alone leaves the button
            // as it was.
            if (File.Exists(System.IO.Path.Combine(Application.StartupPath, "DataImportPELVAVIO.dll"))
                && File.Exists(System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, "DataImportPELVAVIO.dll.config")))
            {
                btExterniData.Visible = true;
            }
        }

        private void Set_btnDopCertVisible()
        {
            if (File.Exists(System.IO.Path.Combine(Application.StartupPath, "ImportDefDovozCP003.xml")))
            {
                btnDopCert.Visible = true;
            }
        }

        private void Set_btImGPAVisible()
        {
            if (File.Exists(System.IO.Path.Combine(Application.StartupPath, "ImportDefDovozCP_GPA001.xml")))
            {
                btImGPA.Visible = true;
            }
        }

        /// <summary>
        /// Adds one supervision row: the dialog's selected combo value is stored as text in column
        /// 0. The row is added only on OK, and the value is read before the dialog is disposed.
        /// </summary>
        private void btnCOSUPPridat_Click(object sender, EventArgs e)
        {
            FormCUDohledu f = new FormCUDohledu(cis);
            f.ShowDialog(this);
            if (f.DialogResult == DialogResult.OK)
            {
                DataRow newRow = dtCOSUP.NewRow();
                newRow[0] = f.cmbCOSUP01.SelectedValue.ToString();
                dtCOSUP.Rows.Add(newRow);
            }
            f.Dispose();
        }

        private void btnCOSUPOdebrat_Click(object sender, System.EventArgs e)
        {
            // A CurrentRowIndex of -1 means no row is selected. Otherwise the grid's row index is
            // used directly as the index into `dtCOSUP.Rows`.
            if (gridCOSUP.CurrentRowIndex != -1)
                dtCOSUP.Rows.RemoveAt(gridCOSUP.CurrentRowIndex);
        }

        private void btnCOSUPUpravit_Click(object sender, System.EventArgs e)
        {
            if (gridCOSUP.CurrentRowIndex == -1)
                return;
            // The selected DataRow is passed to the dialog. On OK, only column 0 of that same row
            // is overwritten.
            FormCUDohledu f = new FormCUDohledu(cis, dtCOSUP.Rows[gridCOSUP.CurrentRowIndex]);
            f.ShowDialog(this);
            if (f.DialogResult == DialogResult.OK)
            {
                dtCOSUP.Rows[gridCOSUP.CurrentRowIndex][0] = f.cmbCOSUP01.SelectedValue.ToString();
            }
            f.Dispose();
        }

        private void btnHPPridat_Click(object sender, System.EventArgs e)
        {
            // The text of `txtG23` is passed to the dialog along with `cis`.
            FormHospodarskaPodminka f = new FormHospodarskaPodminka(cis, txtG23.Text);
            f.ShowDialog(this);
            if (f.DialogResult == DialogResult.OK)
            {
                DataRow newRow = dtHP.NewRow();
                newRow[0] = f.cmbHP01.SelectedValue.ToString();
                // The grid is detached while the row is added and re-attached afterwards, so it
                // binds to `dtHP` again with the new row included.
                gridHP.DataSource = null;
                dtHP.Rows.Add(newRow);
                gridHP.DataSource = dtHP;
            }
            f.Dispose();
        }

        private void btnHPOdebrat_Click(object sender, System.EventArgs e)
        {
            if (gridHP.CurrentRowIndex != -1)
                dtHP.Rows.RemoveAt(gridHP.CurrentRowIndex);
        }

        private void btnHPUpravit_Click(object sender, System.EventArgs e)
        {
            if (gridHP.CurrentRowIndex == -1)
                return;
            // Editing mirrors adding: the current row and `txtG23` go to the dialog, and on OK
            // column 0 takes the new selected value.
            FormHospodarskaPodminka f = new FormHospodarskaPodminka(cis, dtHP.Rows[gridHP.CurrentRowIndex], txtG23.Text);
            f.ShowDialog(this);
            if (f.DialogResult == DialogResult.OK)
            {
                dtHP.Rows[gridHP.CurrentRowIndex][0] = f.cmbHP01.SelectedValue.ToString();
            }
            f.Dispose();
        }

        private void btnGHPridat_Click(object sender, System.EventArgs e)
        {
            FormPrepracVyrobky f = new FormPrepracVyrobky(cis);
            f.ShowDialog(this);
            if (f.DialogResult == DialogResult.OK)
            {
                DataRow newRow = dtGH.NewRow();
                // Each of the three text fields is trimmed, and a blank field is stored as null
                // rather than as an empty string. For example, "  " becomes null and " A1 "
                // becomes "A1".
                newRow[0] = f.txtGH01.Text.Trim().Length > 0 ? f.txtGH01.Text.Trim() : null;
                newRow[1] = f.txtGH02.Text.Trim().Length > 0 ? f.txtGH02.Text.Trim() : null;
                newRow[2] = f.txtGH03.Text.Trim().Length > 0 ? f.txtGH03.Text.Trim() : null;
                dtGH.Rows.Add(newRow);
            }
            f.Dispose();
        }

        private void btnGHOdebrat_Click(object sender, System.EventArgs e)
        {
            if (gridGH.CurrentRowIndex != -1)
                dtGH.Rows.RemoveAt(gridGH.CurrentRowIndex);
        }

        private void btnGHUpravit_Click(object sender, System.EventArgs e)
        {
            if (gridGH.CurrentRowIndex == -1)
                return;
            FormPrepracVyrobky f = new FormPrepracVyrobky(cis, dtGH.Rows[gridGH.CurrentRowIndex]);
            f.ShowDialog(this);
            if (f.DialogResult == DialogResult.OK)
            {
                // Same trimming and null rule as when adding, applied to the selected row's three
                // columns.
                dtGH.Rows[gridGH.CurrentRowIndex][0] = f.txtGH01.Text.Trim().Length > 0 ? f.txtGH01.Text.Trim() : null;
                dtGH.Rows[gridGH.CurrentRowIndex][1] = f.txtGH02.Text.Trim().Length > 0 ? f.txtGH02.Text.Trim() : null;
                dtGH.Rows[gridGH.CurrentRowIndex][2] = f.txtGH03.Text.Trim().Length > 0 ? f.txtGH03.Text.Trim() : null;
            }
            f.Dispose();
        }

        private void btnGMJDPridat_Click(object sender, System.EventArgs e)
        {
            // GMJD entries live in the current item's list in `dovoz`, not in a DataTable. The
            // grid is rebuilt from that list by UpdateGridGMJD.
            FormMjCloDane f = new FormMjCloDane(cis);
            f.ShowDialog(this);
            if (f.DialogResult == DialogResult.OK)
            {
                ((Dovoz_CP.G)dovoz.G[IndexPoložkyZboží]).GMJD.Add(f.gmjd);
            }
            f.Dispose();
            UpdateGridGMJD();
            // Selection moves to the last entry even when the dialog was cancelled. An empty list
            // gives Count - 1 = -1, meaning no row.
            gridGMJD.CurrentRowIndex = ((Dovoz_CP.G)dovoz.G[IndexPoložkyZboží]).GMJD.Count - 1;
        }

        private void btnGMJDOdebrat_Click(object sender, System.EventArgs e)
        {
            // Removes by grid index from the current item's list. After the rebuild, selection
            // returns to the first row if any rows remain.
            if (gridGMJD.CurrentRowIndex != -1)
                ((Dovoz_CP.G)dovoz.G[IndexPoložkyZboží]).GMJD.RemoveAt(gridGMJD.CurrentRowIndex);
            UpdateGridGMJD();
            if (dtGMJD.Rows.Count > 0)
                gridGMJD.CurrentRowIndex = 0;
        }

        private void btnGMJDUpravit_Click(object sender, System.EventArgs e)
        {
            if (gridGMJD.CurrentRowIndex == -1)
            {
                return;
            }
            FormMjCloDane f = new FormMjCloDane(cis, (Dovoz_CP.GMJD)((Dovoz_CP.G)dovoz.G[IndexPoložkyZboží]).GMJD[gridGMJD.CurrentRowIndex]);
            f.ShowDialog(this);
            if (f.DialogResult == DialogResult.OK)
            {
                ((Dovoz_CP.G)dovoz.G[IndexPoložkyZboží]).GMJD[gridGMJD.CurrentRowIndex] = f.gmjd;
            }
            f.Dispose();
            // UpdateGridGMJD rebuilds the grid, so the selected index is saved first and restored
            // afterwards.
            int idx = gridGMJD.CurrentRowIndex;
            UpdateGridGMJD();
            gridGMJD.CurrentRowIndex = idx;
        }

        /// <summary>
        /// Walks the control tree and sets each control's Enabled from EnabledDNCPControlByName. It
        /// does nothing while `dovozP` is null. A container whose name starts with "grid" has its
        /// own Enabled set, but its child controls are not visited.
        /// </summary>
        private void SetEnabledDNCPCollection(Control.ControlCollection cc)
        {
            if (this.dovozP == null) return;

            foreach (Control c in cc)
            {
                if (c.Controls.Count > 0)
                {
                    // The length check keeps Substring(0, 4) from throwing on names shorter than
                    // four characters.
                    if (!(c.Name.Length > 3 && c.Name.Substring(0, 4) == "grid"))
                    {
                        SetEnabledDNCPCollection(c.Controls);
                    }
                }
                c.Enabled = EnabledDNCPControlByName(c.Name);
            }
        }

        /// <summary>
        /// Enables a control only if its name is in the always-enabled list, starts with a layout
        /// prefix, or matches a field that `dovozP` has not filled yet. Every other name is
        /// disabled.
        /// </summary>
        private bool EnabledDNCPControlByName(string name)
        {
            string str = "btnStorno;btnKontrola;btnUlozit;btnZavrit;";
            str +=
                "txtNazev;txtPoznamka;chkQH41;cmbCOIMP01;cmbCOCON01;btnPredlozeneDokladyPridat;btnPredlozeneDokladyOdebrat;btnPredlozeneDokladyUpravit;" +
                "cmbH03B;txtG06;txtG14;txtG27;txtG38;txtG39;txtG13;cmbTRAN01;txtTRAN02;txtTRAN03;cmbTRAN04"
                ;

            // A null name disables the control.
            if (name == null)
                return false;
            // The prefix rules cover grids, labels, groups and tabs. For example, "tp" has length
            // 2 > 1 and Substring(0, 2) is "tp", so it is enabled. The list test uses
            // `str.Contains`.
            if
            (
                name.Length > 3 && name.Substring(0, 4) == "grid" ||
                name.Length > 2 && name.Substring(0, 3) == "lbl" ||
                name.Length > 2 && name.Substring(0, 3) == "grp" ||
                name.Length > 2 && name.Substring(0, 3) == "tab" ||
                name.Length > 1 && name.Substring(0, 2) == "tc" ||
                name.Length > 1 && name.Substring(0, 2) == "tp" ||
                str.Contains(name)
                )
                return true;
            // Each of these fields stays editable only while `dovozP` has no value for it. For
            // example, `H04` empty enables cmbH04, while a set `H04` disables it.
            if (name == "cmbH04")
                return string.IsNullOrEmpty(dovozP.H04);
            if (name == "cmbH09")
                return string.IsNullOrEmpty(dovozP.H09);
            if (name == "cmbH17")
                return !dovozP.H17.IsSet;
            if (name == "cmbH17H")
                return !dovozP.H17H.IsSet;
            if (name == "btnDPPrijezdPridat" || name == "btnDPPrijezdOdebrat" || name == "btnDPPrijezdUpravit")
                return dovozP.DOPRPR.Count == 0;
            // All six TCR boxes share one rule: they are editable only while all six values in
            // `dovozP` are empty. Filling any one of them locks all six.
            if
            (
                name == "txtTCR01" ||
                name == "txtTCR02" ||
                name == "txtTCR03" ||
                name == "txtTCR04" ||
                name == "txtTCR05" ||
                name == "txtTCR07"
                )
                return
                    string.IsNullOrEmpty(dovozP.TCR01) &&
                    string.IsNullOrEmpty(dovozP.TCR02) &&
                    string.IsNullOrEmpty(dovozP.TCR03) &&
                    string.IsNullOrEmpty(dovozP.TCR04) &&
                    string.IsNullOrEmpty(dovozP.TCR05) &&
                    string.IsNullOrEmpty(dovozP.TCR07);
            // The three DODP controls are enabled together only when DODP01 and DODP02 are empty
            // and DODP03 is not set.
            if
            (
                name == "DODP01Master" ||
                name == "txtDODP02" ||
                name == "DODP03Master"
                )
                return
                    string.IsNullOrEmpty(dovozP.DODP01) &&
                    string.IsNullOrEmpty(dovozP.DODP02) &&
                    !dovozP.DODP03.IsSet;
            // The container buttons and btnGTCEUpravit look at the item at the form's current
            // index in `dovozP.G`, so that list needs an item at that index.
            if (name == "btnKontejneryPridat" || name == "btnKontejneryOdebrat" || name == "btnKontejneryUpravit")
                return ((Dovoz_CP.G)dovozP.G[IndexPoložkyZboží]).GC.Count == 0;
            if (name == "btnGTCEUpravit")
                return
                    string.IsNullOrEmpty(((Dovoz_CP.G)dovozP.G[IndexPoložkyZboží]).GTCR01) &&
                    string.IsNullOrEmpty(((Dovoz_CP.G)dovozP.G[IndexPoložkyZboží]).GTCR02) &&
                    string.IsNullOrEmpty(((Dovoz_CP.G)dovozP.G[IndexPoložkyZboží]).GTCR03) &&
                    string.IsNullOrEmpty(((Dovoz_CP.G)dovozP.G[IndexPoložkyZboží]).GTCR04) &&
                    string.IsNullOrEmpty(((Dovoz_CP.G)dovozP.G[IndexPoložkyZboží]).GTCR05) &&
                    string.IsNullOrEmpty(((Dovoz_CP.G)dovozP.G[IndexPoložkyZboží]).GTCR07);

            return false;
        }

        /// <summary>
        /// Recomputes an item's derived amounts, treating each unset field as 0. GDV112 is the
        /// ceiling of GDV111A × er + GDV111B, or 0 when GDV111A or the rate is unset. GDV118 sums
        /// twelve fields and GDV123 sums four. GDV124 = GDV112 + GDV118 − GDV123. Example: GDV111A
        /// = 10.5 and er = 25.3 give 265.65, which rounds up to 266. With GDV118 = 40 and GDV123 =
        /// 6, GDV124 = 300.
        /// </summary>
        private void DV1ReCalc(Dovoz_CP.G g, DesetinneCislo er)
        {
            if (g.GDV111A.IsSet && er.IsSet)
            {
                decimal d = ((decimal)g.GDV111A) * ((decimal)er) + ((decimal)(g.GDV111B.IsSet ? g.GDV111B : 0));
                g.GDV112 = Math.Ceiling(d);
            }
            else
            {
                g.GDV112 = 0;
            }

            g.GDV118 =
                (decimal)(g.GDV113A.IsSet ? g.GDV113A : 0) +
                (decimal)(g.GDV113B.IsSet ? g.GDV113B : 0) +
                (decimal)(g.GDV113C.IsSet ? g.GDV113C : 0) +
                (decimal)(g.GDV114A.IsSet ? g.GDV114A : 0) +
                (decimal)(g.GDV114B.IsSet ? g.GDV114B : 0) +
                (decimal)(g.GDV114C.IsSet ? g.GDV114C : 0) +
                (decimal)(g.GDV114D.IsSet ? g.GDV114D : 0) +
                (decimal)(g.GDV115.IsSet ? g.GDV115 : 0) +
                (decimal)(g.GDV116.IsSet ? g.GDV116 : 0) +
                (decimal)(g.GDV117A.IsSet ? g.GDV117A : 0) +
                (decimal)(g.GDV117B.IsSet ? g.GDV117B : 0) +
                (decimal)(g.GDV117C.IsSet ? g.GDV117C : 0)
                ;
            g.GDV123 =
                (decimal)(g.GDV119.IsSet ? g.GDV119 : 0) +
                (decimal)(g.GDV120.IsSet ? g.GDV120 : 0) +
                (decimal)(g.GDV121.IsSet ? g.GDV121 : 0) +
                (decimal)(g.GDV122.IsSet ? g.GDV122 : 0)
                ;
            // This reads GDV112 just after it was assigned above, so the first branch's result
            // always feeds the total.
            g.GDV124 = (decimal)g.GDV112 + (decimal)g.GDV118 - (decimal)g.GDV123;
        }
        private void txtDV1_Validated(object sender, EventArgs e)
        {
            // UpdateDovoz runs before the current item is recalculated with the document's DV111B
            // rate, and the item tab is refreshed only afterwards.
            UpdateDovoz();
            DV1ReCalc((Dovoz_CP.G)dovoz.G[IndexPoložkyZboží], dovoz.DV111BExchangeRate);
            UpdateTabPolozkyZbozi();
        }

        private void btnCeny_Click(object sender, EventArgs e)
        {
            UpdateDovoz();
            // The current item index is saved so the item grid can reselect it after being
            // rebuilt.
            int idx = IndexPoložkyZboží;
            FormCeny f = new FormCeny(cis, dovoz);
            f.ShowDialog(this);
            if (f.DialogResult == DialogResult.OK)
            {
                // On OK, the document edited in the dialog replaces `dovoz` completely.
                dovoz = f.dovoz;
                foreach (Dovoz_CP.G g in dovoz.G)
                {
                    // Two passes make GDV124 equal G38. With GDV117A at 0, the first pass gives a
                    // base GDV124 = X. Setting GDV117A = G38 − X and recalculating adds that
                    // difference through GDV118. Example: G38 = 500 and X = 470 give GDV117A = 30
                    // and GDV124 = 500. An unset G38 counts as 0, so GDV124 ends at 0.
                    g.GDV117A = 0;
                    DV1ReCalc(g, dovoz.DV111BExchangeRate);
                    DesetinneCislo g38 =
                        g.G38.IsSet ? (DesetinneCislo)g.G38.ToString() : 0;
                    DesetinneCislo dv47 =
                        g.GDV124.IsSet ? g.GDV124 : 0;

                    g.GDV117A = (decimal)g38 - (decimal)dv47;
                    DV1ReCalc(g, dovoz.DV111BExchangeRate);
                }
                UpdateControls();
                InitGridPolozkyZbozi();
                UpdateGridPolozkyZbozi(idx);
            }
            f.Dispose();
        }
        private void btnKopirovatZPredchozi_Click(object sender, EventArgs e)
        {
            // Copies from another item into the current one, from the first item into all others,
            // or replaces the current item whole, depending on the dialog's checkboxes.
            FormKopirovatPolozku f = new FormKopirovatPolozku();
            f.seCP.Properties.MinValue = 1;
            f.seCP.Properties.MaxValue = dovoz.G.Count;
            // The spin is 1-based. At the first item (index 0) it shows 1; otherwise it shows the
            // current index, which as a 1-based number points to the previous item. For example,
            // index 3 shows 3, and idx − 1 = 2 selects the third item.
            f.seCP.Value = IndexPoložkyZboží == 0 ? 1 : IndexPoložkyZboží;
            f.ShowDialog(this);
            if (f.DialogResult == DialogResult.OK)
            {
                int idx = Convert.ToInt32(f.seCP.Value);
                // The current item is written back into `dovoz` before any copy reads or replaces
                // items.
                UpdateDovozPolozkyZbozi(IndexPoložkyZboží);
                // v záhlaví
                if (f.chkG.Checked)
                {
                    if (IndexPoložkyZboží == 0) return; // 1.položka je v záhlaví, máme si zkopírovat samu sebe?
                    // The spin value is 1-based, hence idx - 1. The item is taken from a separately
                    // parsed copy, so the source item keeps its own object and number.
                    Dovoz_CP.G g = (Dovoz_CP.G)Dovoz_CP.DovozCP.Parse(cis, dovoz.ToString()).G[idx - 1];
                    // The replacement goes into the same position, and G01 is renumbered to that
                    // position + 1. For example, copying item 2 into index 4 gives G01 = 5.
                    dovoz.G.RemoveAt(IndexPoložkyZboží);
                    dovoz.G.Insert(IndexPoložkyZboží, g);
                    ((Dovoz_CP.G)dovoz.G[IndexPoložkyZboží]).G01 = IndexPoložkyZboží + 1;
                }
                else if (f.chkZ1DoVsech.Checked)
                {
                    // The loop starts at 1 because item 0 is the source. Each checked list is
                    // appended to every other item, after clearing that list first when
                    // chkPrepisovat is checked.
                    for (int i = 1; i < dovoz.G.Count; i++)
                    {
                        if (f.chkGP.Checked)
                        {
                            if (f.chkPrepisovat.Checked)
                            {
                                ((Dovoz_CP.G)dovoz.G[i]).GP.Clear();
                            }
                            foreach (Dovoz_CP.GP gp in ((Dovoz_CP.G)dovoz.G[0]).GP)
                            {
                                ((Dovoz_CP.G)dovoz.G[i]).GP.Add(gp);
                            }
                        }
                        // každou v bloku máme zkopírovat každému onu v bloku
                        if (f.chkGC.Checked)
                        {
                            if (f.chkPrepisovat.Checked)
                            {
                                ((Dovoz_CP.G)dovoz.G[i]).GC.Clear();
                            }
                            foreach (Dovoz_CP.GC gc in ((Dovoz_CP.G)dovoz.G[0]).GC)
                            {
                                ((Dovoz_CP.G)dovoz.G[i]).GC.Add(gc);
                            }
                        }
                        if (f.chkGPA.Checked)
                        {
                            if (f.chkPrepisovat.Checked)
                            {
                                ((Dovoz_CP.G)dovoz.G[i]).GPA.Clear();
                            }
                            foreach (Dovoz_CP.GPA gpa in ((Dovoz_CP.G)dovoz.G[0]).GPA)
                            {
                                ((Dovoz_CP.G)dovoz.G[i]).GPA.Add(gpa);
                            }
                        }
                        if (f.chkGPD.Checked)
                        {
                            if (f.chkPrepisovat.Checked)
                            {
                                ((Dovoz_CP.G)dovoz.G[i]).GPD.Clear();
                            }
                            foreach (Dovoz_CP.GPD gpd in ((Dovoz_CP.G)dovoz.G[0]).GPD)
                            {
                                ((Dovoz_CP.G)dovoz.G[i]).GPD.Add(gpd);
                            }
                        }
                        if (f.chkGSM.Checked)
                        {
                            if (f.chkPrepisovat.Checked)
                            {
                                ((Dovoz_CP.G)dovoz.G[i]).GSM.Clear();
                            }
                            foreach (Dovoz_CP.GSM gsm in ((Dovoz_CP.G)dovoz.G[0]).GSM)
                            {
                                ((Dovoz_CP.G)dovoz.G[i]).GSM.Add(gsm);
                            }
                        }
                        if (f.chkGVOZ.Checked)
                        {
                            if (f.chkPrepisovat.Checked)
                            {
                                ((Dovoz_CP.G)dovoz.G[i]).GVOZ.Clear();
                            }
                            foreach (Dovoz_CP.GVOZ gVoz in ((Dovoz_CP.G)dovoz.G[0]).GVOZ)
                            {
                                ((Dovoz_CP.G)dovoz.G[i]).GVOZ.Add(gVoz);
                            }
                        }

                    }
                }
                else
                {
                    // Copying into the header item or from the item itself is refused.
                    if (IndexPoložkyZboží == 0 || idx - 1 == IndexPoložkyZboží) return;
                    // The six checked lists are handled in the same way. With chkPrepisovat
                    // checked, the current item's list is cleared before entries from item idx − 1
                    // are appended; without it, entries are added after the existing ones.
                    if (f.chkGP.Checked)
                    {
                        if (f.chkPrepisovat.Checked)
                        {
                            ((Dovoz_CP.G)dovoz.G[IndexPoložkyZboží]).GP.Clear();
                        }
                        foreach (Dovoz_CP.GP gp in ((Dovoz_CP.G)dovoz.G[idx - 1]).GP)
                        {
                            ((Dovoz_CP.G)dovoz.G[IndexPoložkyZboží]).GP.Add(gp);
                        }
                    }
                    // každou v bloku máme zkopírovat každému onu v bloku
                    if (f.chkGC.Checked)
                    {
                        if (f.chkPrepisovat.Checked)
                        {
                            ((Dovoz_CP.G)dovoz.G[IndexPoložkyZboží]).GC.Clear();
                        }
                        foreach (Dovoz_CP.GC gc in ((Dovoz_CP.G)dovoz.G[idx - 1]).GC)
                        {
                            ((Dovoz_CP.G)dovoz.G[IndexPoložkyZboží]).GC.Add(gc);
                        }
                    }
                    if (f.chkGPA.Checked)
                    {
                        if (f.chkPrepisovat.Checked)
                        {
                            ((Dovoz_CP.G)dovoz.G[IndexPoložkyZboží]).GPA.Clear();
                        }
                        foreach (Dovoz_CP.GPA gpa in ((Dovoz_CP.G)dovoz.G[idx - 1]).GPA)
                        {
                            ((Dovoz_CP.G)dovoz.G[IndexPoložkyZboží]).GPA.Add(gpa);
                        }
                    }
                    if (f.chkGPD.Checked)
                    {
                        if (f.chkPrepisovat.Checked)
                        {
                            ((Dovoz_CP.G)dovoz.G[IndexPoložkyZboží]).GPD.Clear();
                        }
                        foreach (Dovoz_CP.GPD gpd in ((Dovoz_CP.G)dovoz.G[idx - 1]).GPD)
                        {
                            ((Dovoz_CP.G)dovoz.G[IndexPoložkyZboží]).GPD.Add(gpd);
                        }
                    }
                    if (f.chkGSM.Checked)
                    {
                        if (f.chkPrepisovat.Checked)
                        {
                            ((Dovoz_CP.G)dovoz.G[IndexPoložkyZboží]).GSM.Clear();
                        }
                        foreach (Dovoz_CP.GSM gsm in ((Dovoz_CP.G)dovoz.G[idx - 1]).GSM)
                        {
                            ((Dovoz_CP.G)dovoz.G[IndexPoložkyZboží]).GSM.Add(gsm);
                        }
                    }
                    if (f.chkGVOZ.Checked)
                    {
                        if (f.chkPrepisovat.Checked)
                        {
                            ((Dovoz_CP.G)dovoz.G[IndexPoložkyZboží]).GVOZ.Clear();
                        }
                        foreach (Dovoz_CP.GVOZ gVoz in ((Dovoz_CP.G)dovoz.G[idx - 1]).GVOZ)
                        {
                            ((Dovoz_CP.G)dovoz.G[IndexPoložkyZboží]).GVOZ.Add(gVoz);
                        }
                    }
                }
                // Potřebuju, aby se provedly filtry, kvůli seřazení...
                dovoz = Dovoz_CP.DovozCP.Parse(cis, dovoz.ToString());
                // This runs on the freshly parsed document. Each GPA entry of an item takes that
                // item's G06 as QGPA05, and items without a set G06 are left as they are.
                if (f.chkHrubaHm.Checked)
                {
                    foreach(Dovoz_CP.G g in dovoz.G)
                    {
                        foreach(Dovoz_CP.GPA gpa  in g.GPA)
                        {
                            if (g.G06.IsSet)
                            {
                                gpa.QGPA05 = g.G06;
                            }
                        }
                    }
                }
                // The item tab is refreshed once after all copying and reparsing.
                UpdateTabPolozkyZbozi();
            }
            f.Dispose();
        }

        private void btImGPA_Click(object sender, EventArgs e)
        {
            // The file dialog opens on the desktop and offers only .csv files.
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
            StringBuilder StrFilters = new StringBuilder();
            StrFilters.Append("Soubor csv (*.csv)|*.csv");
            dialog.Filter = StrFilters.ToString();
            if (dialog.ShowDialog(this) != DialogResult.OK)
                return;
            // An empty file name stops the import without changes.
            if (dialog.FileName.Length == 0)
                return;
            // The chosen file is imported with the "_GPA" argument. An empty resulting document
            // string aborts the import before anything is changed.
            Import.ImportExcel importExcel = new Import.ImportExcel(ZallaDor.Ncts.Klient.TypDokladu.DovozCP, dialog.FileName, cis, null, null, "_GPA", null, null, null);
            if (string.IsNullOrEmpty(importExcel.document)) return;
            Dovoz_CP.DovozCP dov = Dovoz_CP.DovozCP.Parse(cis, importExcel.document);
            // The form's values are written into `dovoz` before imported entries are appended, so
            // the refreshed controls reflect both.
            UpdateDovoz();

            // Only the first item of the imported document is used. Its GPA entries are appended
            // to the current item and numbered on from the existing count. For example, 2 existing
            // entries plus 3 imported gives GPA00 values 3, 4 and 5.
            if (dov.G.Count > 0)
            {
                foreach (Dovoz_CP.GPA gpa in ((Dovoz_CP.G)dov.G[0]).GPA)
                {
                    gpa.GPA00 = ((Dovoz_CP.G)dovoz.G[IndexPoložkyZboží]).GPA.Count + 1;
                    ((Dovoz_CP.G)dovoz.G[IndexPoložkyZboží]).GPA.Add(gpa);
                }
            }
            UpdateControls();
        }
    }
}
