/*
 * Sets up the import document editing form in one of three ways: a new document with one empty
 * goods item, a document loaded from the server by Id, or a document parsed from supplied text
 * with an optional template flag. Each constructor builds the shared dovozESD model before
 * InitializeComponent runs. It then binds the combos and events, attaches the temporary tables to
 * their grids, and refreshes the goods grid, the controls and the window title. The goods-item
 * handlers read and write the item at IndexPoložkyZboží in dovozESD.G, open modal dialogs for
 * transport means and participant addresses, and then rebuild the affected grid or text box.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZallaDor.Ncts.Klient.FrmVyvoz;
using ZallaDor.Ncts.Klient.Dovoz;
using SourceGrid;
using SourceGrid.Cells.Views;
using SourceGrid.Cells.Editors;
using SourceGrid.Cells.Controllers;
using System.Reflection;
using System.Resources;
using System.IO;

namespace ZallaDor.Ncts.Klient.FrmDovozESD
{
    public partial class FormDovozESD : ZallaDor.CommonForms.PostLineBaseForm
    {
        /// <summary>
        /// Bound in BindCombos through its Properties to the zajdl_ko_ncts table, showing POPIS and
        /// returning ZAJDL_KO_NCTS, unlike the standard combos that are bound directly.
        /// </summary>
        NctsCombo cmbGU01 = new NctsCombo();

        /// <summary>
        /// Supplies the Kontejnery, PredlozeneDoklady and ZvlastniZaznamy tables that every
        /// constructor assigns as grid data sources; it is created per form instance, so two open
        /// forms never share rows.
        /// </summary>
        dsTempTables TempTables = new dsTempTables();

        #region Otevření dokladu

        /// <summary>
        /// Starts a new document: the model gets one empty goods item, so handlers that index
        /// dovozESD.G with IndexPoložkyZboží have an item to work on. The representative fields
        /// REP01N to REP07N (without REP06N) are then prefilled from the user's settings.
        /// </summary>
        public FormDovozESD(bool národníTranzit, IAppServerConnection Páťa, Ciselniky cis, DataSet uživatelskéČíselníky, Form fm)
        {
            this.cis = cis;
            this.Páťa = Páťa;
            this.Uživatel = Páťa.Uživatel;
            this.uživatelskéČíselníky = uživatelskéČíselníky;
            this.FormMain = fm;
            this.dovozESD = new DovozESD(cis);
            dovozESD.G.Add(new ZallaDor.Ncts.Klient.Dovoz.G());
            // Runs only after the goods list holds its first item.
            this.PřeindexujPoložkyZboží();

            // Ties this form to the main window, so FormMain_Closing runs when the main window
            // starts closing.
            fm.Closing += new CancelEventHandler(FormMain_Closing);

            // Graphicx.dll is resolved next to the executing assembly rather than in the current
            // directory; Assembly.LoadFile throws if the file is absent, so the form cannot be
            // built without it.
            rm = new ResourceManager("Graphicx.graphicx", Assembly.LoadFile(System.IO.Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "Graphicx.dll")));
            imgInternetExplorer = (System.Drawing.Bitmap)rm.GetObject("InternetExplorer.gif");

            // Controls are created only after the model and image exist, and
            // PostInitializeComponents must follow InitializeComponent because it works on the
            // created controls.
            InitializeComponent();
            this.PostInitializeComponents();

            BindEvents();
            BindCombos();

            // The same three grid bindings are repeated in every constructor, so a new temporary
            // table needs adding in all three places.
            this.gridKontejnery.DataSource = TempTables.Kontejnery;
            this.gridPredlozeneDoklady.DataSource = TempTables.PredlozeneDoklady;
            this.gridZvlastniZaznamy.DataSource = TempTables.ZvlastniZaznamy;

            UpdateGridPolozkyZbozi();

            // The representative fields are written into the model before UpdateControls, so they
            // are in place when the controls are refreshed.
            dovozESD.REP01N = Uživatel.Nastavení.ZástupceNázev;
            dovozESD.REP02N = Uživatel.Nastavení.ZástupceUlice;
            dovozESD.REP03N = Uživatel.Nastavení.ZástupcePSČ;
            dovozESD.REP04N = Uživatel.Nastavení.ZástupceMěsto;
            dovozESD.REP05N = Uživatel.Nastavení.ZástupceStát;
            dovozESD.REP07N = Uživatel.Nastavení.ZástupceTIN;

            UpdateControls();
            NazevDokladu();
        }

        /// <summary>
        /// Opens a saved document: the text returned by NactiDovozESD for the Id is parsed into the
        /// model. Unlike the other constructors, this one adds no goods item and does not reindex.
        /// </summary>
        public FormDovozESD(IAppServerConnection Páťa, Ciselniky cis, DataSet uživatelskéČíselníky, Form fm, int Id)
        {
            this.cis = cis;
            this.Páťa = Páťa;
            this.Uživatel = Páťa.Uživatel;
            this.uživatelskéČíselníky = uživatelskéČíselníky;
            this.FormMain = fm;

            fm.Closing += new CancelEventHandler(FormMain_Closing);

            this.dovozESD = DovozESD.Parse(cis, Páťa.NactiDovozESD(Id));

            rm = new ResourceManager("Graphicx.graphicx", Assembly.LoadFile(System.IO.Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "Graphicx.dll")));
            imgInternetExplorer = (System.Drawing.Bitmap)rm.GetObject("InternetExplorer.gif");

            InitializeComponent();
            this.PostInitializeComponents();
            BindCombos();
            BindEvents();

            this.gridKontejnery.DataSource = TempTables.Kontejnery;
            this.gridPredlozeneDoklady.DataSource = TempTables.PredlozeneDoklady;
            this.gridZvlastniZaznamy.DataSource = TempTables.ZvlastniZaznamy;

            UpdateGridPolozkyZbozi();

            UpdateControls();
            NazevDokladu();
            // Keeps the serialized text of the document exactly as it stood once loading and every
            // refresh had finished.
            this.obsahDokladu = dovozESD.ToString();
        }

        /// <summary>
        /// Builds the form from serialized text in strTcp. When šablona is true the title gets a
        /// template suffix, and the loaded text is kept as obsahDokladu.
        /// </summary>
        public FormDovozESD(IAppServerConnection Páťa, Ciselniky cis, DataSet uživatelskéČíselníky, Form fm, bool šablona, string strTcp)
        {
            this.šablona = šablona;
            this.cis = cis;
            this.Páťa = Páťa;
            this.Uživatel = Páťa.Uživatel;
            this.uživatelskéČíselníky = uživatelskéČíselníky;
            this.FormMain = fm;

            fm.Closing += new CancelEventHandler(FormMain_Closing);

            this.dovozESD = DovozESD.Parse(cis, strTcp);
            // Ensures at least one goods item exists; for example, text that parses to zero items
            // ends up with one empty G, as in a new document.
            if (dovozESD.G.Count == 0)
            {
                dovozESD.G.Add(new ZallaDor.Ncts.Klient.Dovoz.G());
            }
            this.PřeindexujPoložkyZboží();

            rm = new ResourceManager("Graphicx.graphicx", Assembly.LoadFile(System.IO.Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "Graphicx.dll")));
            imgInternetExplorer = (System.Drawing.Bitmap)rm.GetObject("InternetExplorer.gif");

            InitializeComponent();
            this.PostInitializeComponents();
            BindCombos();
            BindEvents();

            this.gridKontejnery.DataSource = TempTables.Kontejnery;
            this.gridPredlozeneDoklady.DataSource = TempTables.PredlozeneDoklady;
            this.gridZvlastniZaznamy.DataSource = TempTables.ZvlastniZaznamy;

            UpdateGridPolozkyZbozi();
            UpdateControls();
            NazevDokladu();
            // Only the template path stores the snapshot; a non-template parse leaves obsahDokladu
            // unset here.
            if (šablona) this.obsahDokladu = dovozESD.ToString();
        }
        #endregion

        private void FormDovozESD_Load(object sender, EventArgs e)
        {
        }

        private void gridPolozkyZbozi_Load(object sender, EventArgs e)
        {
        }

        #region PolozkyZboží
        private void Recalc_Click(object sender, EventArgs e)
        {
            RecalcHrubaHmotnost();
        }

        private void RecalcHrubaHmotnost()
        {
        }
        private void txtGZB01_Validated(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Looks up the commodity code typed in txtGZB01 in zbozkod_v and shows its unit. Single
        /// quotes are doubled for the Select filter, so 12'3 becomes KN = '12''3'. A match with an
        /// empty or DBNull MJ shows KGM, and no match clears the label.
        /// </summary>
        private void txtGZB01SetMJ()
        {
            DataRow[] foundRows = cis.Tables["zbozkod_v"].Select("KN = '" + txtGZB01.Text.Replace("'", "''") + "'");
            if (foundRows.Length != 0)
            {
                lblG02Mj.Text = foundRows[0]["MJ"].ToString();
                if (lblG02Mj.Text == "")
                    lblG02Mj.Text = "KGM";
            }
            else
                lblG02Mj.Text = "";
        }

        /// <summary>
        /// Clears the current item's participant fields edited by the Zúčastněný odesilatel dialog
        /// (GTCR01 to GTCR05 and GTCR07); only the name box is shown, so only that one is cleared.
        /// </summary>
        private void btnGTCROdstranit_Click(object sender, EventArgs e)
        {
            G g = (G)dovozESD.G[IndexPoložkyZboží];
            g.GTCR01 = null;
            g.GTCR02 = null;
            g.GTCR03 = null;
            g.GTCR04 = null;
            g.GTCR05 = null;
            g.GTCR07 = null;
            txtGTCR01.Text = null;
        }

        /// <summary>
        /// Same as the consignor removal, but for the GTCE fields edited by the Zúčastněný příjemce
        /// dialog.
        /// </summary>
        private void btnGTCEOdstranit_Click(object sender, EventArgs e)
        {
            G g = (G)dovozESD.G[IndexPoložkyZboží];
            g.GTCE01 = null;
            g.GTCE02 = null;
            g.GTCE03 = null;
            g.GTCE04 = null;
            g.GTCE05 = null;
            g.GTCE07 = null;
            txtGTCE01.Text = null;
        }
        private void simpleButton_SetTimeToCOFE02_Click(object sender, EventArgs e)
        {
            // Writes the current local time as two-digit day and month, four-digit year and
            // 24-hour time with seconds; the colons follow the current culture's time separator.
            txtCOFE02.Text = DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss");
        }
        private void FormDovozESD_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Reports the document's Id with true when the form closes, whatever the save state.
            OnDocumentSavedOrClosed(dovozESD.Id, true);
        }

        private void simpleButton_SetREP_Click(object sender, EventArgs e)
        {
            // A disabled representative box is cleared instead of filled, so a disabled field
            // never receives the user's representative name.
            txtREP01.Text = txtREP01.Enabled == false ? "" : Uživatel.Nastavení.ZástupceJméno;
        }
        /// <summary>
        /// Appends a transport means to the current item when the dialog returns OK. Identity is
        /// tested before trimming, so an empty box gives null, but a box of spaces gives an empty
        /// string. An unselected country gives null. After the rebuild, the last row is selected
        /// even on Cancel, and an empty list gives -1.
        /// </summary>
        private void btnGDOPRHPridat_Click(object sender, EventArgs e)
        {
            DopravniProstredekForm frmDoprava = new DopravniProstredekForm(cis);
            frmDoprava.ShowDialog(this);
            if (frmDoprava.DialogResult == DialogResult.OK)
                ((G)dovozESD.G[IndexPoložkyZboží]).GDOPRH.Add(new GDOPRH(frmDoprava.txtTotoznost.Text.Length > 0 ? frmDoprava.txtTotoznost.Text.Trim() : null
                                    , frmDoprava.cmbStatniPrislusnost.SelectedValue != null ? frmDoprava.cmbStatniPrislusnost.SelectedValue.ToString().Trim() : null                                    
                                    ));
            frmDoprava.Dispose();
            UpdateGridGDOPRH();
            gridGDOPRH.CurrentRowIndex = ((G)dovozESD.G[IndexPoložkyZboží]).GDOPRH.Count - 1;
        }
        /// <summary>
        /// Removes the selected entry only when a row is selected, then rebuilds the grid and moves
        /// the selection to the first row if the rebuilt table has any rows.
        /// </summary>
        private void btnGDOPRHOdebrat_Click(object sender, EventArgs e)
        {
            if (gridGDOPRH.CurrentRowIndex != -1)
            {
                ((G)dovozESD.G[IndexPoložkyZboží]).GDOPRH.RemoveAt(gridGDOPRH.CurrentRowIndex);
            }
            UpdateGridGDOPRH();
            if (dtGDOPRH.Rows.Count > 0)
            {
                gridGDOPRH.CurrentRowIndex = 0;
            }
        }
        /// <summary>
        /// Edits the selected transport means. The dialog constructor receives GDOPRH02 before
        /// GDOPRH01, while GDOPRH's constructor takes identity first and country second, so both
        /// orders matter when either side changes. On OK the entry is replaced, not modified in
        /// place.
        /// </summary>
        private void btnGDOPRHUpravit_Click(object sender, EventArgs e)
        {
            if (gridGDOPRH.CurrentRowIndex == -1)
                return;
            DopravniProstredekForm frmDoprava = new DopravniProstredekForm(cis,
                (((G)dovozESD.G[IndexPoložkyZboží]).GDOPRH[gridGDOPRH.CurrentRowIndex] as GDOPRH).GDOPRH02,
                (((G)dovozESD.G[IndexPoložkyZboží]).GDOPRH[gridGDOPRH.CurrentRowIndex] as GDOPRH).GDOPRH01
                );
            frmDoprava.ShowDialog(this);
            if (frmDoprava.DialogResult == DialogResult.OK)
            {
                ((G)dovozESD.G[IndexPoložkyZboží]).GDOPRH[gridGDOPRH.CurrentRowIndex] = new GDOPRH(frmDoprava.txtTotoznost.Text.Length > 0 ? frmDoprava.txtTotoznost.Text.Trim() : null
                                    , frmDoprava.cmbStatniPrislusnost.SelectedValue != null ? frmDoprava.cmbStatniPrislusnost.SelectedValue.ToString().Trim() : null
                                    );
            }
            frmDoprava.Dispose();
            // The row index is saved before UpdateGridGDOPRH rebuilds the grid and is restored
            // afterwards, so the edited row stays selected.
            int pomIndexRadku = gridGDOPRH.CurrentRowIndex;
            UpdateGridGDOPRH();
            gridGDOPRH.CurrentRowIndex = pomIndexRadku;
        }
        /// <summary>
        /// Edits the current item's GTCE address through AdresaVPolozkachForm. The fields are
        /// copied into an Adresa, and on OK each non-null part is trimmed back into the item. The
        /// name box receives the untrimmed name.
        /// </summary>
        private void btnZucastnenyPrijemceUpravit_Click(object sender, EventArgs e)
        {
            ZallaDor.Ncts.Klient.Dovoz.G g = (ZallaDor.Ncts.Klient.Dovoz.G)dovozESD.G[IndexPoložkyZboží];
            Adresa adr = new Adresa();
            adr.NázevJméno = g.GTCE01;
            adr.Ulice = g.GTCE02;
            adr.PSČ = g.GTCE03;
            adr.Město = g.GTCE04;
            adr.Stát = g.GTCE05;
            adr.TIN = g.GTCE07;
            AdresaVPolozkachForm frmAdr = new AdresaVPolozkachForm(Páťa, cis, uživatelskéČíselníky);
            frmAdr.Icon = this.Icon;
            frmAdr.ShowInTaskbar = false;
            frmAdr.Adresa = adr;
            frmAdr.Text = "Zúčastněný příjemce";
            DialogResult result = frmAdr.ShowDialog();

            // Read before the Cancel check, so lookup tables changed inside the dialog are kept
            // even when the address itself is discarded.
            uživatelskéČíselníky = frmAdr.UživatelskéČíselníky;
            if (result == DialogResult.Cancel)
            {
                frmAdr.Dispose();
                return;
            }
            adr = frmAdr.Adresa;
            g.GTCE01 = adr.NázevJméno == null ? null : adr.NázevJméno.Trim();
            g.GTCE02 = adr.Ulice == null ? null : adr.Ulice.Trim();
            g.GTCE03 = adr.PSČ == null ? null : adr.PSČ.Trim();
            g.GTCE04 = adr.Město == null ? null : adr.Město.Trim();
            g.GTCE05 = adr.Stát == null ? null : adr.Stát.Trim();
            g.GTCE07 = adr.TIN == null ? null : adr.TIN.Trim();
            txtGTCE01.Text = adr.NázevJméno;
            frmAdr.Dispose();
        }

        /// <summary>
        /// Mirrors the consignee editor for the GTCR fields, including keeping the dialog's user
        /// lookups on Cancel.
        /// </summary>
        private void btnZucastnenyOdesilatelUpravit_Click(object sender, EventArgs e)
        {
            ZallaDor.Ncts.Klient.Dovoz.G g = (ZallaDor.Ncts.Klient.Dovoz.G)dovozESD.G[IndexPoložkyZboží];
            Adresa adr = new Adresa();
            adr.NázevJméno = g.GTCR01;
            adr.Ulice = g.GTCR02;
            adr.PSČ = g.GTCR03;
            adr.Město = g.GTCR04;
            adr.Stát = g.GTCR05;
            adr.TIN = g.GTCR07;
            AdresaVPolozkachForm frmAdr = new AdresaVPolozkachForm(Páťa, cis, uživatelskéČíselníky);
            frmAdr.Icon = this.Icon;
            frmAdr.ShowInTaskbar = false;
            frmAdr.Adresa = adr;
            frmAdr.Text = "Zúčastněný odesilatel";
            DialogResult result = frmAdr.ShowDialog();

            uživatelskéČíselníky = frmAdr.UživatelskéČíselníky;
            if (result == DialogResult.Cancel)
            {
                frmAdr.Dispose();
                return;
            }
            adr = frmAdr.Adresa;
            g.GTCR01 = adr.NázevJméno == null ? null : adr.NázevJméno.Trim();
            g.GTCR02 = adr.Ulice == null ? null : adr.Ulice.Trim();
            g.GTCR03 = adr.PSČ == null ? null : adr.PSČ.Trim();
            g.GTCR04 = adr.Město == null ? null : adr.Město.Trim();
            g.GTCR05 = adr.Stát == null ? null : adr.Stát.Trim();
            g.GTCR07 = adr.TIN == null ? null : adr.TIN.Trim();
            txtGTCR01.Text = adr.NázevJméno;
            frmAdr.Dispose();
        }

        /// <summary>
        /// Grid rows are one higher than item indexes, so row 3 is item 2. Clicks that give no
        /// cell, or that land on the item already shown, do nothing. Otherwise
        /// UpdateTcpPolozkyZbozi runs with the old index before the index changes, and only then
        /// are the grid and tab refreshed for the new item.
        /// </summary>
        private void gridPolozkyZbozi_CellFocusChange(object sender, SourceGrid.CellEventArgs e)
        {
            if (e.Cell == null)
                return;
            if (e.Cell.Row - 1 == IndexPoložkyZboží)
                return;
            UpdateTcpPolozkyZbozi(IndexPoložkyZboží);
            IndexPoložkyZboží = e.Cell.Row - 1;
            UpdateGridPolozkyZbozi();
            UpdateTabPolozkyZbozi();            
        }  
        /// <summary>
        /// Several country combos are bound directly to the same zeme_v table, while cmbREP05N gets
        /// the table through Ciselniky.CreateOptional with the POPIS and ZEME columns.
        /// </summary>
        private void BindCombos()
        {
            cmbH17H.DataSource = cis.Tables["drudo"];
            cmbH17H.DisplayMember = "DRUDO"; cmbH17H.ValueMember = "DRUDO";

            this.cmbDOPRH02.DataSource = cis.Tables["zeme_v"];
            this.cmbDOPRH02.DisplayMember = "ZEME"; this.cmbDOPRH02.ValueMember = "ZEME";

            this.cmbTCR05.DataSource = cis.Tables["zeme_v"];
            this.cmbTCR05.DisplayMember = "ZEME"; this.cmbTCR05.ValueMember = "ZEME";

            this.cmbTNOTP05.DataSource = cis.Tables["zeme_v"];
            this.cmbTNOTP05.DisplayMember = "ZEME"; this.cmbTNOTP05.ValueMember = "ZEME";
            
            this.cmbTCE05.DataSource = cis.Tables["zeme_v"];
            this.cmbTCE05.DisplayMember = "ZEME"; this.cmbTCE05.ValueMember = "ZEME";

            this.cmbTCAR05.DataSource = cis.Tables["zeme_v"];
            this.cmbTCAR05.DisplayMember = "ZEME"; this.cmbTCAR05.ValueMember = "ZEME";

            this.cmbREP05N.DataSource = Ciselniky.CreateOptional(cis.Tables["zeme_v"], new string[] { "POPIS", "ZEME" });
            this.cmbREP05N.DisplayMember = "ZEME"; this.cmbREP05N.ValueMember = "ZEME";

            this.cmbTLODG05.DataSource = cis.Tables["zeme_v"];
            this.cmbTLODG05.DisplayMember = "ZEME"; this.cmbTLODG05.ValueMember = "ZEME";

            this.cmbCOLODG01.DataSource = cis.Tables["celu_exp"];
            this.cmbCOLODG01.DisplayMember = "CELU"; this.cmbCOLODG01.ValueMember = "CELU";

            DataView dv = new DataView(cis.Tables["celu_ext"]);
            // Hides offices whose code starts with GB; for example, a GB-prefixed code is dropped
            // and any other code is kept.
            dv.RowFilter = "not CELU like 'GB%'";
            this.cmbCOFE01.DataSource = dv;
            this.cmbCOFE01.DisplayMember = "CELU"; this.cmbCOFE01.ValueMember = "CELU";

            this.cmbGU01.Properties.DataSource = cis.Tables["zajdl_ko_ncts"];
            this.cmbGU01.Properties.DisplayMember = "POPIS"; this.cmbGU01.Properties.ValueMember = "ZAJDL_KO_NCTS";
            
            // Each of these three combos gets its own new DataView, so in WinForms their current
            // rows are tracked separately, even where cmbH13 and cmbG41 draw on the same
            // cs_platpre table.
            this.cmbH12.DataSource = new DataView(Ciselniky.CreateOptional(cis.Tables["cs_ukazvoko"], new string[] { "POPIS", "UKAZVOKO" }));
            this.cmbH12.DisplayMember = "UKAZVOKO"; this.cmbH12.ValueMember = "UKAZVOKO";

            this.cmbH13.DataSource = new DataView(Ciselniky.CreateOptional(cis.Tables["cs_platpre"], new string[] { "POPIS", "PLATPRE" }));
            this.cmbH13.DisplayMember = "PLATPRE"; this.cmbH13.ValueMember = "PLATPRE";

            this.cmbG41.DataSource = new DataView(Ciselniky.CreateOptional(cis.Tables["cs_platpre"], new string[] { "POPIS", "PLATPRE" }));
            this.cmbG41.DisplayMember = "PLATPRE"; this.cmbG41.ValueMember = "PLATPRE";
        }
        /// <summary>
        /// Builds the window title from the name box, adding the template suffix last; for example,
        /// name ABC in a template gives DovozESD - ABC - Šablona, and an empty name in a template
        /// gives DovozESD - Šablona.
        /// </summary>
        private void NazevDokladu()
        {
			if (txtNazev.Text.Length > 0)
			{
                this.Text = "DovozESD - " + txtNazev.Text;
			}
			else
			{
                this.Text = "DovozESD";
			}
            if (šablona)
			{
                this.Text = this.Text + " - Šablona";
			}
        }

        #endregion
    }
}
