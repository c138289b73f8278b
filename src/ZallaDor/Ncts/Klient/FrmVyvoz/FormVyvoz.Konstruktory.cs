/*
 * Builds and runs the editing form for the document held in vyvoz. The three constructors differ
 * only in how they obtain vyvoz: a new empty instance, one parsed from the server data for an Id,
 * or one parsed from a passed string. After that, each one subscribes the closing handlers and
 * loads a bitmap from Graphicx.dll. Each then runs InitializeComponent and binds events and lookup
 * combos, in an order that varies by constructor. Finally it points grids at vyvoz and TempTables
 * and refreshes controls and the title. Checkbox handlers let either a per-consignment control or
 * its per-item counterpart be editable, never both, and set the matching flag on vyvoz. The goods
 * grid handler saves the current item before IndexPoložkyZboží moves to another one.
 */
using System;
using System.ComponentModel;
using System.Configuration;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using ZallaDor.CommonForms;
using ZallaDor.Ncts.IService_WS_all;
using ZallaDor.Ncts.Klient.DokladyCommon;
using ZallaDor.Ncts.Klient.Objects_ws_all;
using ZallaDor.Ncts.Klient;
using ZallaDor.Ncts.Gui;
using ZallaDor.Ncts.Klient.Vyvoz;
using ZallaDor.Ncts.Klient.Vyvoz.TempTable;
using SourceGrid;
using CellContext = SourceGrid.CellContext;
using ZallaDor.PostLine.DataEF;
using dsTempTables = ZallaDor.Ncts.Klient.FrmDovozESD.dsTempTables;

namespace ZallaDor.Ncts.Klient.FrmVyvoz
{
    public partial class FormVyvoz : PostLineBaseForm
    {
        /// <summary>
        /// Created at field initialisation, so it exists before InitializeComponent runs.
        /// BindCombos fills it through its Properties object rather than the
        /// DataSource/DisplayMember members used for the other combos.
        /// </summary>
        NctsCombo cmbGU01 = new NctsCombo();
        /// <summary>
        /// A separate set of temporary tables for each form instance. Every constructor binds five
        /// grids to its tables, and the alias pulls the type from the FrmDovozESD namespace.
        /// </summary>
        dsTempTables TempTables = new dsTempTables();

        #region Events

        /// <summary>
        /// Switches between the consignment-level country (cmbH09) and the item-level one (cmbG10).
        /// The control being disabled is also cleared, so only the enabled one can hold a value.
        /// </summary>
        public void chkZemeOdeslaniProZasilku_CheckedChanged(object sender, System.EventArgs e)
        {
            if (chkZemeOdeslaniProZasilku.Checked)
            {
                vyvoz.ZemeOdeslaniProZasilku = true;
                cmbH09.Enabled = true;
                cmbG10.SelectedValue = "";
                cmbG10.Enabled = false;
            }
            else
            {
                vyvoz.ZemeOdeslaniProZasilku = false;
                cmbH09.SelectedValue = "";
                cmbH09.Enabled = false;
                cmbG10.Enabled = true;
            }
        }

        /// <summary>
        /// Same exclusive switch as the dispatch-country handler, here between cmbH04 for the whole
        /// consignment and cmbG11 for the item.
        /// </summary>
        public void chkZemeUrceniProZasilku_CheckedChanged(object sender, System.EventArgs e)
        {
            if (chkZemeUrceniProZasilku.Checked)
            {
                vyvoz.ZemeUrceniProZasilku = true;
                cmbH04.Enabled = true;
                cmbG11.SelectedValue = "";
                cmbG11.Enabled = false;
            }
            else
            {
                vyvoz.ZemeUrceniProZasilku = false;
                cmbH04.SelectedValue = "";
                cmbH04.Enabled = false;
                cmbG11.Enabled = true;
            }
        }

        /// <summary>
        /// When checked, the consignment-level consignor group is editable and the per-item edit
        /// button is disabled. When unchecked it is the other way round, and
        /// btnZucastnenyOdesilatelUpravit_Click then edits the GTE fields of the current goods
        /// item.
        /// </summary>
        public void chkZucastnenyOdesilatelProZasilku_CheckedChanged(object sender, System.EventArgs e)
        {
            if (chkZucastnenyOdesilatelProZasilku.Checked)
            {
                vyvoz.ZucastnenyOdesilatelProZasilku = true;
                grpZucastnenyOdesilatel.Enabled = true;
                txtTCR01.Enabled = true;
                cmbTCR05.Enabled = true;
                btnZucastnenyOdesilatelUpravit.Enabled = false;
            }
            else
            {
                vyvoz.ZucastnenyOdesilatelProZasilku = false;
                grpZucastnenyOdesilatel.Enabled = false;
                txtTCR01.Enabled = false;
                cmbTCR05.Enabled = false;
                btnZucastnenyOdesilatelUpravit.Enabled = true;
            }
        }

        /// <summary>
        /// Mirrors the consignor handler for the consignee, toggling grpZucastnenyPrijemce,
        /// txtTCE01 and cmbTCE05 against btnZucastnenyPrijemceUpravit.
        /// </summary>
        public void chkZucastnenyPrijemceProZasilku_CheckedChanged(object sender, System.EventArgs e)
        {
            if (chkZucastnenyPrijemceProZasilku.Checked)
            {
                vyvoz.ZucastnenyPrijemceProZasilku = true;
                grpZucastnenyPrijemce.Enabled = true;
                txtTCE01.Enabled = true;
                cmbTCE05.Enabled = true;
                btnZucastnenyPrijemceUpravit.Enabled = false;
            }
            else
            {
                vyvoz.ZucastnenyPrijemceProZasilku = false;
                grpZucastnenyPrijemce.Enabled = false;
                txtTCE01.Enabled = false;
                cmbTCE05.Enabled = false;
                btnZucastnenyPrijemceUpravit.Enabled = true;
            }
        }

        /// <summary>
        /// Checking enables four text boxes. Unchecking disables and clears them, and also enables
        /// txtH05, txtH85 and cmbH15, which the checked branch leaves as they are. The window title
        /// suffix from NazevDokladu depends on chkH65 but is not recomputed here.
        /// </summary>
        private void chkH65_CheckedChanged(object sender, EventArgs ea)
        {
            if (chkH65.Checked)
            {
                txtCRES03.Enabled = true;
                txtH07.Enabled = true;
                txtZJP02.Enabled = true;
                txtKodoveCislo.Enabled = true;
            }
            else
            {
                txtCRES03.Enabled = false;
                txtCRES03.Text = string.Empty;
                txtH07.Enabled = false;
                txtH07.Text = string.Empty;
                txtH05.Enabled = true;
                txtH85.Enabled = true;
                cmbH15.Enabled = true;
                txtZJP02.Enabled = false;
                txtZJP02.Text = string.Empty;
                txtKodoveCislo.Enabled = false;
                txtKodoveCislo.Text = string.Empty;
            }
        }

        private void gridPolozkyZbozi_CellFocusChange(object sender, CellEventArgs e)
        {
            // Focus can move to no cell at all, for example when the grid loses focus, and then
            // there is nothing to switch to.
            if (e.Cell == null) return;
            // Grid rows sit one above the item index: clicking row 3 selects vyvoz.G[2].
            // Refocusing the current item's row returns early, so it is not saved and redrawn
            // needlessly.
            if (e.Cell.Row - 1 == IndexPoložkyZboží) return;
            // Writes the form's edits back into the item still at the old index. This must happen
            // before IndexPoložkyZboží changes, or the edits would be written to the newly
            // selected item.
            UpdateTcpPolozkyZbozi(IndexPoložkyZboží);            
            IndexPoložkyZboží = e.Cell.Row - 1;
            UpdateGridPolozkyZbozi();
            UpdateTabPolozkyZbozi();
        }

        #endregion Events

        /// <summary>
        /// Binds every lookup combo to a table from cis, or to a view or modified copy of one. Each
        /// combo uses the table's code column as both the displayed text and the value.
        /// </summary>
        private void BindCombos()
        {
            DataTable dekll = new DataTable();
            // Clone copies only the schema, so the loop below fills the copy. The table in cis is
            // never modified.
            dekll = cis.Tables["dekll_v"].Clone();
            DataRow newRow = dekll.NewRow();

            // Copies only the first two columns of each source row into a new row of the copy.
            foreach (DataRow row in cis.Tables["dekll_v"].Rows)
            {
                newRow = dekll.NewRow();
                newRow[0] = row[0];
                newRow[1] = row[1];
                dekll.Rows.Add(newRow);
            }

            // Appends two extra codes with only column 0 set, so cmbH03 lists T2L and T2LF after
            // the rows taken from dekll_v.
            newRow = dekll.NewRow();
            newRow[0] = "T2L";
            dekll.Rows.Add(newRow);

            newRow = dekll.NewRow();
            newRow[0] = "T2LF";
            dekll.Rows.Add(newRow);

            cmbH03.DataSource = dekll;
            cmbH03.DisplayMember = "DEKLL";
            cmbH03.ValueMember = "DEKLL";

            cmbH03B.DataSource = cis.Tables["druhjsd"];
            cmbH03B.DisplayMember = "DRUHJSD";
            cmbH03B.ValueMember = "DRUHJSD";

            cmbH09.DataSource = cis.Tables["zeme_v"];
            cmbH09.DisplayMember = "ZEME";
            cmbH09.ValueMember = "ZEME";

            cmbH04.DataSource = cis.Tables["zeme_v"];
            cmbH04.DisplayMember = "ZEME";
            cmbH04.ValueMember = "ZEME";

            // Filtered and sorted view: keeps rows whose ZEME is 'CZ' or whose CELU is empty,
            // ordered by POPIS.
            cmbH15.DataSource = new DataView(Ciselniky.CreateOptional(cis.Tables["celu"], new string[] { "POPIS", "CELU", "ZEME" }), "ZEME='CZ' OR CELU=''", "POPIS", DataViewRowState.CurrentRows);
            cmbH15.DisplayMember = "CELU";
            cmbH15.ValueMember = "CELU";

            cmbH17.DataSource = cis.Tables["drudo"];
            cmbH17.DisplayMember = "DRUDO";
            cmbH17.ValueMember = "DRUDO";

            cmbH17H.DataSource = cis.Tables["drudo"];
            cmbH17H.DisplayMember = "DRUDO";
            cmbH17H.ValueMember = "DRUDO";

            cmbH16N.DataSource = cis.Tables["zpzast"];
            cmbH16N.DisplayMember = "ZPZAST";
            cmbH16N.ValueMember = "ZPZAST";

            cmbDODP01.DataSource = cis.Tables["dodp"];
            cmbDODP01.DisplayMember = "DODP";
            cmbDODP01.ValueMember = "DODP";

            cmbDODP03.DataSource = cis.Tables["mistopn"];
            cmbDODP03.DisplayMember = "MISTOPN";
            cmbDODP03.ValueMember = "MISTOPN";

            cmbSKL01.DataSource = cis.Tables["typskl"];
            cmbSKL01.DisplayMember = "TYPSKL";
            cmbSKL01.ValueMember = "TYPSKL";

            cmbTRAN01.DataSource = cis.Tables["mena"];
            cmbTRAN01.DisplayMember = "MENA";
            cmbTRAN01.ValueMember = "MENA";

            cmbTRAN04.DataSource = cis.Tables["obchodnioperace"];
            cmbTRAN04.DisplayMember = "KOD";
            cmbTRAN04.ValueMember = "KOD";

            cmbTCR05.DataSource = cis.Tables["zeme_v"];
            cmbTCR05.DisplayMember = "ZEME";
            cmbTCR05.ValueMember = "ZEME";

            cmbTP05.DataSource = cis.Tables["zeme_v"];
            cmbTP05.DisplayMember = "ZEME";
            cmbTP05.ValueMember = "ZEME";

            cmbTCE05.DataSource = cis.Tables["zeme_v"];
            cmbTCE05.DisplayMember = "ZEME";
            cmbTCE05.ValueMember = "ZEME";

            cmbTOP05.DataSource = cis.Tables["zeme_v"];
            cmbTOP05.DisplayMember = "ZEME";
            cmbTOP05.ValueMember = "ZEME";

            cmbTMAN05.DataSource = cis.Tables["zeme_v"];
            cmbTMAN05.DisplayMember = "ZEME";
            cmbTMAN05.ValueMember = "ZEME";

            cmbREP05N.DataSource = Ciselniky.CreateOptional(cis.Tables["zeme_v"], new string[] { "POPIS", "ZEME" });
            cmbREP05N.DisplayMember = "ZEME";
            cmbREP05N.ValueMember = "ZEME";

            cmbTDKL05.DataSource = cis.Tables["zeme_v"];
            cmbTDKL05.DisplayMember = "ZEME";
            cmbTDKL05.ValueMember = "ZEME";

            cmbCOEXP01.DataSource = cis.Tables["celu_exp"];
            cmbCOEXP01.DisplayMember = "CELU";
            cmbCOEXP01.ValueMember = "CELU";

            // Row filter drops every office whose CELU begins with GB. The three AddColumn calls
            // define the columns shown in the drop-down.
            DataView ev = new DataView(cis.Tables["celu_ext"]);
            ev.RowFilter = "not CELU like 'GB%'";
            cmbCOEXIT01.DataSource = ev;
            cmbCOEXIT01.DisplayMember = "CELU";
            cmbCOEXIT01.ValueMember = "CELU";
            cmbCOEXIT01.AddColumn("CELU", 50, "Číslo CÚ");
            cmbCOEXIT01.AddColumn("POPIS", 150, "Název CÚ");
            cmbCOEXIT01.AddColumn("ULICE", 150, "Ulice");

            // Displays the POPIS text but stores the ZAJDL_KO_NCTS code as the value.
            cmbGU01.Properties.DataSource = cis.Tables["zajdl_ko_ncts"];
            cmbGU01.Properties.DisplayMember = "POPIS";
            cmbGU01.Properties.ValueMember = "ZAJDL_KO_NCTS";

            cmbG11.DataSource = cis.Tables["zeme_v"];
            cmbG11.DisplayMember = "ZEME";
            cmbG11.ValueMember = "ZEME";

            cmbG10.DataSource = cis.Tables["zeme_v"];
            cmbG10.DisplayMember = "ZEME";
            cmbG10.ValueMember = "ZEME";

            cmbG21.DataSource = cis.Tables["zeme_v"];
            cmbG21.DisplayMember = "ZEME";
            cmbG21.ValueMember = "ZEME";

            cmbG22.DataSource = cis.Tables["kraj"];
            cmbG22.DisplayMember = "KRAJ";
            cmbG22.ValueMember = "KRAJ";

            cmbG25.DataSource = new DataView(Ciselniky.CreateOptional(cis.Tables["rezim_eu"], new string[] { "POPIS", "REZIM_EU" }));
            cmbG25.DisplayMember = "REZIM_EU";
            cmbG25.ValueMember = "REZIM_EU";

            cmbG29.DataSource = Ciselniky.CreateOptional(cis.Tables["jm"], new string[] { "JM", "POPIS" });
            cmbG29.DisplayMember = "JM";
            cmbG29.ValueMember = "JM";

            cmbGZB03.DataSource = Ciselniky.CreateOptional(cis.Tables["cs_tarpkod"], new string[] { "PKOD", "POPIS" });
            cmbGZB03.DisplayMember = "PKOD";
            cmbGZB03.ValueMember = "PKOD";

            cmbGZB04.DataSource = Ciselniky.CreateOptional(cis.Tables["cs_tarpkod"], new string[] { "PKOD", "POPIS" });
            cmbGZB04.DisplayMember = "PKOD";
            cmbGZB04.ValueMember = "PKOD";

            cmbGZB05.DataSource = Ciselniky.CreateOptional(cis.Tables["cs_tarpkod"], new string[] { "PKOD", "POPIS" });
            cmbGZB05.DisplayMember = "PKOD";
            cmbGZB05.ValueMember = "PKOD";

            cmbGZB06.DataSource = Ciselniky.CreateOptional(cis.Tables["cs_tarpkod"], new string[] { "PKOD", "POPIS" });
            cmbGZB06.DisplayMember = "PKOD";
            cmbGZB06.ValueMember = "PKOD";

            cmbGZB07.DataSource = Ciselniky.CreateOptional(cis.Tables["cs_tarpkod"], new string[] { "PKOD", "POPIS" });
            cmbGZB07.DisplayMember = "PKOD";
            cmbGZB07.ValueMember = "PKOD";

            cmbGMJZ01.DataSource = Ciselniky.CreateOptional(cis.Tables["jm"], new string[] { "JM", "POPIS" });
            cmbGMJZ01.DisplayMember = "JM";
            cmbGMJZ01.ValueMember = "JM";

            cmbG17N.DataSource = Ciselniky.CreateOptional(cis.Tables["odpadyzv"], new string[] { "POPIS", "ODPADYZV" });
            cmbG17N.DisplayMember = "ODPADYZV";
            cmbG17N.ValueMember = "ODPADYZV";                       

            cmbG16N.DataSource = Ciselniky.CreateOptional(cis.Tables["odpady"], new string[] { "POPIS", "ODPADY" });
            cmbG16N.DisplayMember = "ODPADY";
            cmbG16N.ValueMember = "ODPADY";

            // Same source and sort as cmbH15, but the empty row filter keeps every row regardless
            // of ZEME.
            cmbCOCON01.DataSource = new DataView(Ciselniky.CreateOptional(cis.Tables["celu"], new string[] { "POPIS", "CELU", "ZEME" }), "", "POPIS", DataViewRowState.CurrentRows);
            cmbCOCON01.DisplayMember = "CELU";
            cmbCOCON01.ValueMember = "CELU";

            cmbH12.DataSource = new DataView(Ciselniky.CreateOptional(cis.Tables["cs_ukazvoko"], new string[] { "POPIS", "UKAZVOKO" }));
            cmbH12.DisplayMember = "UKAZVOKO";
            cmbH12.ValueMember = "UKAZVOKO";

            cmbH13.DataSource = new DataView(Ciselniky.CreateOptional(cis.Tables["cs_platpre"], new string[] { "POPIS", "PLATPRE" }));
            cmbH13.DisplayMember = "PLATPRE";
            cmbH13.ValueMember = "PLATPRE";

            cmbG41.DataSource = new DataView(Ciselniky.CreateOptional(cis.Tables["cs_platpre"], new string[] { "POPIS", "PLATPRE" }));
            cmbG41.DisplayMember = "PLATPRE";
            cmbG41.ValueMember = "PLATPRE";
        }

        /// <summary>
        /// Creates a form for a new document. It starts from a fresh VyvozData holding one empty
        /// goods item, and the constructor fills the representative fields from the user's
        /// settings. obsahDokladu is not set here, while the load constructor always stores
        /// vyvoz.ToString() and the template constructor does so when šablona is true.
        /// </summary>
        public FormVyvoz(System.Boolean národníTranzit, IAppServerConnection Páťa, Ciselniky cis, DataSet uživatelskéČíselníky, Form fm, string status = null)
        {
            this.cis = cis;
            this.Páťa = Páťa;
            vyvoz = new VyvozData(cis);
            this.status = status;
            // A passed status overrides whatever VyvozData set, and status "D" then also gives the
            // document its name.
            if (status != null) vyvoz.Status = status;
            Uživatel = Páťa.Uživatel;
            this.uživatelskéČíselníky = uživatelskéČíselníky;
            FormMain = fm;

            if (vyvoz.Status == "D") vyvoz.Nazev = "Demoverze - nový doklad";
            
            // Guarantees one goods item before the grid and tab are filled, so index-based access
            // to vyvoz.G has an element. PřeindexujPoložkyZboží runs after the add so the new item
            // is included.
            vyvoz.G.Add(new G());
            PřeindexujPoložkyZboží();

            // Listens to the owning main form's Closing as well as this form's own FormClosed,
            // which reports the document Id to the base form.
            fm.Closing += new CancelEventHandler(FormMain_Closing);
            FormClosed += new FormClosedEventHandler(FormVyvoz_FormClosed);

            // Loads Graphicx.dll from the folder of the executing assembly with Assembly.LoadFile
            // and reads a bitmap by resource name. If the file is missing, LoadFile throws and the
            // form is not created.
            rm = new System.Resources.ResourceManager("Graphicx.graphicx", System.Reflection.Assembly.LoadFile(System.IO.Path.Combine(Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location), "Graphicx.dll")));
            imgInternetExplorer = (System.Drawing.Bitmap)rm.GetObject("InternetExplorer.gif");

            // Must come before anything that touches designer controls. The lines below set data
            // sources on those controls, so they depend on this call.
            InitializeComponent();
            PostInitializeComponents();
           
            BindEvents();
            BindCombos();

            gridDPOdjezd.DataSource = vyvoz.QSPV;
            gridDPHranice.DataSource = vyvoz.DOPRH;
            gridOznaceniZaver.DataSource = vyvoz.SIID;
            gridNakladoveKusy.DataSource = TempTables.NakladoveKusy;
            gridKontejnery.DataSource = TempTables.Kontejnery;
            gridPredchoziDoklady.DataSource = TempTables.PredchoziDoklady;
            gridPredlozeneDoklady.DataSource = TempTables.PredlozeneDoklady;
            gridZvlastniZaznamy.DataSource = TempTables.ZvlastniZaznamy;
            gridZemedelskaPolitika.DataSource = TempTables.ZemedelskaPolitika;
            UpdateGridPolozkyZbozi();

            // Defaults are filled after the grids are bound but before UpdateControls, so the
            // controls show these values when the form opens.
            vyvoz.REP01 = Uživatel.Nastavení.ZástupceJméno;
            vyvoz.REP02 = Uživatel.Nastavení.ZástupcePostavení;
            vyvoz.REP01N = Uživatel.Nastavení.ZástupceNázev;
            vyvoz.REP02N = Uživatel.Nastavení.ZástupceUlice;
            vyvoz.REP03N = Uživatel.Nastavení.ZástupcePSČ;
            vyvoz.REP04N = Uživatel.Nastavení.ZástupceMěsto;
            vyvoz.REP05N = Uživatel.Nastavení.ZástupceStát;
            vyvoz.REP07N = Uživatel.Nastavení.ZástupceTIN;

            UpdateControls();
            NazevDokladu();
            Set_btnDopCertVisible();
            Set_ControlsVisible();
        }


        private void FormVyvoz_FormClosed(object sender, FormClosedEventArgs e)
        {
             // Reports the document as closed to the base form with its Id.
             base.OnDocumentSavedOrClosed((int)vyvoz.Id, true);
        }
        /// <summary>
        /// Opens a saved document. It asks Páťa for the data stored under Id and parses it with
        /// cis. Unlike the other two constructors, it adds no empty goods item and does not call
        /// PřeindexujPoložkyZboží, so the items are exactly those parsed. The status argument is
        /// kept in the field but not copied into vyvoz.Status.
        /// </summary>
        public FormVyvoz(IAppServerConnection Páťa, Ciselniky cis, DataSet uživatelskéČíselníky, Form fm, int Id, string status = null)
        {
            this.Páťa = Páťa;
            Uživatel = Páťa.Uživatel;
            this.uživatelskéČíselníky = uživatelskéČíselníky;
            this.cis = cis;
            this.status = status;

            FormMain = fm;

            fm.Closing += new CancelEventHandler(FormMain_Closing);
            FormClosed += new FormClosedEventHandler(FormVyvoz_FormClosed);

            vyvoz = VyvozData.Parse(cis, Páťa.NačtiVyvoz(Id));

            rm = new System.Resources.ResourceManager("Graphicx.graphicx", System.Reflection.Assembly.LoadFile(System.IO.Path.Combine(Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location), "Graphicx.dll")));
            imgInternetExplorer = (System.Drawing.Bitmap)rm.GetObject("InternetExplorer.gif");

            InitializeComponent();
            PostInitializeComponents();
            
            BindCombos();
            BindEvents();

            gridDPOdjezd.DataSource = vyvoz.QSPV;
            gridDPHranice.DataSource = vyvoz.DOPRH;
            gridOznaceniZaver.DataSource = vyvoz.SIID;
            gridNakladoveKusy.DataSource = TempTables.NakladoveKusy;
            gridKontejnery.DataSource = TempTables.Kontejnery;
            gridPredchoziDoklady.DataSource = TempTables.PredchoziDoklady;
            gridPredlozeneDoklady.DataSource = TempTables.PredlozeneDoklady;
            gridZvlastniZaznamy.DataSource = TempTables.ZvlastniZaznamy;
            gridZemedelskaPolitika.DataSource = TempTables.ZemedelskaPolitika;

            UpdateGridPolozkyZbozi();

            UpdateControls();
            NazevDokladu();
            // The text form of the document is captured only after UpdateControls and NazevDokladu
            // have run.
            obsahDokladu = vyvoz.ToString();
            Set_btnDopCertVisible();
            Set_ControlsVisible();
        }

        /// <summary>
        /// Builds the form from the text in strTcp rather than from server data. šablona adds a " -
        /// Šablona" suffix to the title and decides whether the starting text snapshot is stored.
        /// </summary>
        public FormVyvoz(IAppServerConnection Páťa, Ciselniky cis, DataSet uživatelskéČíselníky, Form fm, bool šablona, string strTcp)
        {
            this.šablona = šablona;
            this.cis = cis;
            this.Páťa = Páťa;
            Uživatel = Páťa.Uživatel;
            this.uživatelskéČíselníky = uživatelskéČíselníky;
            FormMain = fm;

            fm.Closing += new CancelEventHandler(FormMain_Closing);
            FormClosed += new FormClosedEventHandler(FormVyvoz_FormClosed);

            vyvoz = VyvozData.Parse(cis, strTcp);

            // Parsed text with no goods items gets one empty item, so the grid and item tab still
            // have something to show. Text with three items keeps exactly three.
            if (vyvoz.G.Count == 0)
            {
                vyvoz.G.Add(new G());
            }
            PřeindexujPoložkyZboží();

            rm = new System.Resources.ResourceManager("Graphicx.graphicx", System.Reflection.Assembly.LoadFile(System.IO.Path.Combine(Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location), "Graphicx.dll")));
            imgInternetExplorer = (System.Drawing.Bitmap)rm.GetObject("InternetExplorer.gif");

            InitializeComponent();
            PostInitializeComponents();
            
            BindCombos();
            BindEvents();
            
            gridDPOdjezd.DataSource = vyvoz.QSPV;
            gridDPHranice.DataSource = vyvoz.DOPRH;
            gridOznaceniZaver.DataSource = vyvoz.SIID;
            gridNakladoveKusy.DataSource = TempTables.NakladoveKusy;
            gridKontejnery.DataSource = TempTables.Kontejnery;
            gridPredchoziDoklady.DataSource = TempTables.PredchoziDoklady;
            gridPredlozeneDoklady.DataSource = TempTables.PredlozeneDoklady;
            gridZvlastniZaznamy.DataSource = TempTables.ZvlastniZaznamy;
            gridZemedelskaPolitika.DataSource = TempTables.ZemedelskaPolitika;

            UpdateGridPolozkyZbozi();

            UpdateControls();
            NazevDokladu();
            if (šablona) obsahDokladu = vyvoz.ToString();
            Set_btnDopCertVisible();
            Set_ControlsVisible();
        }

        /// <summary>
        /// Shows btBRN and btPHA only when the Priravik setting, trimmed and lower-cased, equals
        /// "true", so " TRUE " also counts. The null test comes first so a missing key does not
        /// throw. Otherwise the buttons keep their designer visibility.
        /// </summary>
        private void Set_ControlsVisible()
        {
            if (ConfigurationSettings.AppSettings["Priravik"] != null && ConfigurationSettings.AppSettings["Priravik"].ToLower().Trim() == "true")
            {
                this.btBRN.Visible = true;
                this.btPHA.Visible = true;
            }
        }

        /// <summary>
        /// btnDopCert is shown only when ImportDef003.xml exists in the application's startup
        /// folder. Otherwise its visibility is left untouched.
        /// </summary>
        private void Set_btnDopCertVisible()
        {
            if (File.Exists(Path.Combine(Application.StartupPath, "ImportDef003.xml")))
            {
                btnDopCert.Visible = true;
            }
        }

        private void FormVyvoz_Load(object sender, System.EventArgs e)
        {
        }

        #region Underlined Code
        
        /// <summary>
        /// Edits the involved consignor of the goods item at IndexPoložkyZboží. It copies the
        /// item's GTE fields into an Adresa and shows it in a modal dialog. On OK it writes every
        /// field back trimmed, with null staying null, so "  Novak " is stored as "Novak". Cancel
        /// leaves the item unchanged.
        /// </summary>
        void btnZucastnenyOdesilatelUpravit_Click(object sender, EventArgs e)
        {
            G g = (G)vyvoz.G[IndexPoložkyZboží];
            Adresa adr = new Adresa();
            adr.NázevJméno = g.GTE01;
            adr.Ulice = g.GTE02;
            adr.PSČ = g.GTE03;
            adr.Město = g.GTE04;
            adr.Stát = g.GTE05;
            adr.TIN = g.GTE07;
            adr.ZkracenyNazev = g.GTE_EOT01A;
            adr.CisloOP = g.GTE_EOT06;
            AdresaVPolozkachForm adrForm = new AdresaVPolozkachForm(Páťa, cis, uživatelskéČíselníky);
            adrForm.Icon = this.Icon;
            adrForm.ShowInTaskbar = false;
            adrForm.Adresa = adr;
            adrForm.Text = "Zúčastněný odesilatel";
            adrForm.grpTE_EOT.Visible = true;
            DialogResult dr = adrForm.ShowDialog();
            // Taken back before the result is checked, so changes made to the user lookups inside
            // the dialog are kept even when the dialog is cancelled.
            uživatelskéČíselníky = adrForm.UživatelskéČíselníky;
            if (dr == DialogResult.Cancel)
            {
                adrForm.Dispose();
                return;
            }
            // Every branch disposes the dialog itself, because ShowDialog does not dispose a modal
            // form on close.
            adr = adrForm.Adresa;
            g.GTE01 = adr.NázevJméno != null ? adr.NázevJméno.Trim() : null;
            g.GTE02 = adr.Ulice != null ? adr.Ulice.Trim() : null;
            g.GTE03 = adr.PSČ != null ? adr.PSČ.Trim() : null;
            g.GTE04 = adr.Město != null ? adr.Město.Trim() : null;
            g.GTE05 = adr.Stát != null ? adr.Stát.Trim() : null;
            g.GTE07 = adr.TIN != null ? adr.TIN.Trim() : null;
            g.GTE_EOT01A = adr.ZkracenyNazev != null ? adr.ZkracenyNazev.Trim() : null;
            g.GTE_EOT06 = adr.CisloOP != null ? adr.CisloOP.Trim() : null;
            // The text box shows the name as the dialog returned it, without the trimming applied
            // to the stored value.
            txtGTCR01.Text = adr.NázevJméno;
            adrForm.Dispose();
        }

        private void gridPolozkyZbozi_Load(object sender, EventArgs e)
        {


        }

        /// <summary>
        /// Delegates to RecalcHrubaHmotnost.
        /// </summary>
        private void Recalc_Click(object sender, EventArgs e)
        {
            RecalcHrubaHmotnost();
        }

        /// <summary>
        /// Composes the window title from txtNazev, chkH65 and šablona. For example, name "ABC"
        /// with chkH65 checked and šablona true gives "Vývoz - ABC - Zjednodušený postup -
        /// Šablona". An empty name with both flags off gives just "Vývoz".
        /// </summary>
        private void NazevDokladu()
        {
            if (txtNazev.Text.Length > 0)
                Text = "Vývoz - " + txtNazev.Text + (chkH65.Checked ? " - Zjednodušený postup" : "");
            else
                Text = "Vývoz" + (chkH65.Checked ? " - Zjednodušený postup" : "");

            if (šablona) Text += " - Šablona";
        }

        #endregion Underlined Code
    }
}
