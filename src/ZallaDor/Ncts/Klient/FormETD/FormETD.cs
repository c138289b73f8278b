/*
 * Hosts an editing window for an ETD document, built as a form whose fields, tables and grids
 * mirror the document's header, persons, offices and goods items. One constructor starts a blank
 * document with a single goods item and the user's default representative. The other loads an
 * existing document by Id through Páťa and records a text snapshot of it. Both constructors follow
 * the same order: create the `etd` object, load the image resources, build the controls, bind
 * events and combos, push data into the grid and controls, then hide fields that do not apply to
 * the document type. While the form is open it hooks the main form's Closing event. When the main
 * form tries to close, it compares the edited document with the snapshot and asks whether to save.
 * The goods grid writes the item being left back into `etd` before showing the newly focused one.
 */
namespace ZallaDor.Ncts.Klient.FormETD
{
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.IO;
    using System.Reflection;
    using System.Resources;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraTab;
    using ZallaDor.Common;
    using ZallaDor.CommonForms;
    using ZallaDor.Ncts.Klient;
    using ZallaDor.Ncts.Klient.ETD;
    using ZallaDor.Ncts.Klient.Frm;
    using ZallaDor.Ncts.Klient.FsHelper;
    using ZallaDor.Ncts.Kontroly;

    public partial class FormETD : PostLineBaseForm
    {
        private DevExpress.XtraEditors.SimpleButton btItemDown;
        private DevExpress.XtraEditors.SimpleButton btItemUp;
        private DevExpress.XtraEditors.SimpleButton btnGC_Add;
        private DevExpress.XtraEditors.SimpleButton btnGC_Del;
        private DevExpress.XtraEditors.SimpleButton btnGC_Edit;
        private DevExpress.XtraEditors.SimpleButton btGP_Add;
        private DevExpress.XtraEditors.SimpleButton btGP_Del;
        private DevExpress.XtraEditors.SimpleButton btGP_Edit;
        private DevExpress.XtraEditors.SimpleButton btGPA_Add;
        private DevExpress.XtraEditors.SimpleButton btGPA_Del;
        private DevExpress.XtraEditors.SimpleButton btGPA_Edit;
        private DevExpress.XtraEditors.SimpleButton btGPD_Add;
        private DevExpress.XtraEditors.SimpleButton btGPD_Del;
        private DevExpress.XtraEditors.SimpleButton btGPD_Edit;
        private DevExpress.XtraEditors.SimpleButton btGSM_Add;
        private DevExpress.XtraEditors.SimpleButton btGSM_Del;
        private DevExpress.XtraEditors.SimpleButton btGSM_Edit;
        private DevExpress.XtraEditors.SimpleButton btnKontrola;
        /// <summary>
        /// Code-list object handed to the `ETD` constructor and to `ETD.Parse`, so both new and
        /// loaded documents share it.
        /// </summary>
        private Ciselniky cis;
        private IContainer components = null;
        private DevExpress.XtraEditors.TextEdit txtH03;
        private System.Data.DataTable dtDOR;
        private System.Data.DataColumn DOR01;
        private DevExpress.XtraEditors.SimpleButton btnGTCEOdstranit;
        private System.Data.DataColumn DOR02;
        private System.Data.DataColumn DOR_NAZEV;
        private System.Data.DataTable dtCO;
        private System.Data.DataColumn CO01;
        private DevExpress.XtraGrid.GridControl gridCO;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn colCO01;
        private DevExpress.XtraEditors.SimpleButton btCO_Add;
        private DevExpress.XtraEditors.SimpleButton btCO_Del;
        private DevExpress.XtraEditors.SimpleButton btCO_Edit;
        private DevExpress.XtraEditors.SimpleButton btSIID_Add;
        private DevExpress.XtraEditors.SimpleButton btSIID_Del;
        private DevExpress.XtraEditors.SimpleButton btSIID_Edit;
        private DevExpress.XtraTab.XtraTabControl tabControl;
        private DevExpress.XtraTab.XtraTabPage tabHlavicka;
        private DevExpress.XtraEditors.TextEdit txtH06;
        private DevExpress.XtraEditors.LabelControl lblH06;
        private GridCombo cmbH16N;
        private DevExpress.XtraEditors.LabelControl lblH03;
        private DevExpress.XtraEditors.LabelControl lblH16N;
        private DevExpress.XtraEditors.LabelControl lblNazev;
        private DevExpress.XtraEditors.LabelControl lblPoznamka;
        private DevExpress.XtraEditors.TextEdit txtNazev;
        private DevExpress.XtraEditors.ButtonEdit txtIdSubjektu;
        private DevExpress.XtraEditors.TextEdit txtZJP02;
        private DevExpress.XtraEditors.LabelControl lblIdSubjektu;
        private DevExpress.XtraEditors.LabelControl lblCisloJednacihoPovoleni;
        private DevExpress.XtraEditors.MemoEdit txtPoznamka;
        private DevExpress.XtraTab.XtraTabPage tabZbozi;
        private DevExpress.XtraEditors.LabelControl lblG24;
        private DevExpress.XtraEditors.TextEdit txtG24;
        private DevExpress.XtraEditors.LabelControl lblG44;
        private DevExpress.XtraEditors.TextEdit txtG44;
        private DevExpress.XtraEditors.SimpleButton btnPolozkyZboziOdebrat;
        private DevExpress.XtraEditors.SimpleButton btnPolozkyZboziPridat;
        private DevExpress.XtraEditors.SimpleButton btnZbozovyKod;
        private DevExpress.XtraEditors.SimpleButton btnZucastnenyPrijemceUpravit;
        private DevExpress.XtraEditors.ButtonEdit txtG02;
        private GridCombo cmbG11;
        private DevExpress.XtraEditors.LabelControl lblHrubaHmotnost;
        private DevExpress.XtraEditors.LabelControl lblPolozkyZbozi;
        private DevExpress.XtraEditors.LabelControl lblTextoveOznaceni;
        private DevExpress.XtraEditors.LabelControl lblZboziDruhProhlaseni;
        private DevExpress.XtraEditors.LabelControl lblZboziZemeUrceni;
        private DevExpress.XtraEditors.LabelControl lblZbozovyKod;
        private DevExpress.XtraEditors.LabelControl lblZucastnenyPrijemce;
        private DevExpress.XtraEditors.MemoEdit txtG04;
        private DevExpress.XtraEditors.TextEdit txtG06;
        private DevExpress.XtraEditors.TextEdit txtGTCE01;
        private ErrorProvider errProvider;
        /// <summary>
        /// When true, gridG_FocusedRowChanged returns at once and ignores the row change, so the
        /// current goods item is neither written back nor replaced.
        /// </summary>
        private bool gridG_Updated;
        /// <summary>
        /// Zero-based index into `etd.G` of the goods item whose values the goods tab currently
        /// shows. The focused-row handler writes that item back first, then moves this index to the
        /// new row.
        /// </summary>
        private int IndexPolozkyZbozi;
        /// <summary>
        /// Main application form passed in as `fm`. Its Closing event is subscribed in both
        /// constructors and detached again in FormMain_Closing before this form closes itself.
        /// </summary>
        private Form FormMain;
        private DevExpress.XtraEditors.SimpleButton btnUlozit;
        private DevExpress.XtraEditors.SimpleButton btnStorno;
        private DevExpress.XtraEditors.SimpleButton btnZavrit;
        private DataSet dsGridsData;
        private GridCombo cmbH16U;
        private LabelControl lblH16U;
        private GridCombo cmbH04;
        private LabelControl lblH04;
        private LabelControl lblH91;
        private DateEdit deH91;
        private IAppServerConnection Páťa;
        private Uživatel Uživatel;
        private DataSet uživatelskéČíselníky;
        private ResourceManager rm;
        private Bitmap imgInternetExplorer;
        /// <summary>
        /// Text form of `etd` taken right after a loaded document is shown, used as the baseline
        /// for detecting unsaved edits. The new-document constructor never sets it, so it stays
        /// null and the comparison in FormMain_Closing differs whenever `etd.ToString()` returns
        /// text.
        /// </summary>
        private string obsahDokladu;
        private ETD etd;
        /// <summary>
        /// Set to true just before `Close()` in each branch of FormMain_Closing that lets the main
        /// application close.
        /// </summary>
        private bool zavíráníHlavníhoFormuláře = false;
        /// <summary>
        /// Document type chosen by the caller. In the new-document constructor, T1e selects the
        /// `CistaNova` starting state and any other type selects `T2e_CistaNova`.
        /// </summary>
        private TypDokladu typDokladu;
        private string status;
        private DevExpress.XtraGrid.GridControl gridG;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraGrid.Columns.GridColumn colid;
        private DevExpress.XtraGrid.Columns.GridColumn colcode;
        private DevExpress.XtraGrid.Columns.GridColumn coldescription;
        private LabelControl lblH36;
        private DateEdit deH36;
        private DevExpress.XtraEditors.TextEdit txtG03;
        private DevExpress.XtraEditors.LabelControl lblG50;
        private DevExpress.XtraEditors.TextEdit txtG50;
        private DataColumn id;
        private DataColumn code;
        private DataColumn description;
        private DataTable dtG;
        private GridControl gridGC;
        private GridView gridView5;
        private DevExpress.XtraGrid.Columns.GridColumn colGC01;
        private DataTable dtGC;
        private DataColumn dtGC01;
        private DataTable dtGP;
        private DataColumn GP03;
        private DataColumn GP04;
        private DataColumn GP01;
        private GridControl gridGP;
        private GridView gridView6;
        private DevExpress.XtraGrid.Columns.GridColumn colGP03;
        private DevExpress.XtraGrid.Columns.GridColumn colGP04;
        private DevExpress.XtraGrid.Columns.GridColumn colGP01;
        private DataTable dtGPA;
        private DataColumn GPA01;
        private DataColumn GPA02;
        private GridControl gridGPA;
        private GridView gridView7;
        private DevExpress.XtraGrid.Columns.GridColumn colGPA01;
        private DevExpress.XtraGrid.Columns.GridColumn colGPA02;
        private DataTable dtGPD;
        private DataColumn GPD01;
        private DataColumn GPD02;
        private GridControl gridGPD;
        private GridView gridView8;
        private DevExpress.XtraGrid.Columns.GridColumn colGPD01;
        private DevExpress.XtraGrid.Columns.GridColumn colGPD02;
        private DataTable dtGSM;
        private DataColumn GSM03;
        private DataColumn GSM01;
        private GridControl gridGSM;
        private GridView gridView9;
        private DevExpress.XtraGrid.Columns.GridColumn colGSM03;
        private DevExpress.XtraGrid.Columns.GridColumn colGSM01;
        private DataTable dtGDOR;
        private DataColumn GDOR01;
        private DataColumn GDOR02;
        private DataColumn GDOR_NAZEV;
        private GroupControl groupControl1;
        private DevExpress.XtraEditors.SimpleButton btGDOR_Add;
        private DevExpress.XtraEditors.SimpleButton btGDOR_Del;
        private DevExpress.XtraEditors.SimpleButton btGDOR_Edit;
        private GridControl gridGDOR;
        private GridView gridView10;
        private DevExpress.XtraGrid.Columns.GridColumn colGDOR01;
        private DevExpress.XtraGrid.Columns.GridColumn colGDOR02;
        private DevExpress.XtraGrid.Columns.GridColumn colGDOR_NAZEV;
        private GridCombo cmbG51;
        private LabelControl lblG51;
        private LabelControl lblG52;
        private TextEdit txtG52;
        private GridCombo cmbG53;
        private LabelControl lblG53;
        private LabelControl lblEVI02;
        private TextEdit txtEVI02;
        private GridCombo cmbCOP01;
        private LabelControl lblCOP01;
        private GroupControl grpDSU;
        private GridCombo cmbH27;
        private LabelControl lblH27;
        private LabelControl lblSKL01;
        private TextEdit txtSKL01;
        private LabelControl lblH24D;
        private TextEdit txtH24D;
        private GridCombo cmbGU01D;
        private LabelControl lblGU01D;
        private LabelControl lblGUF;
        private DevExpress.XtraEditors.SimpleButton brtGUF_Add;
        private DevExpress.XtraEditors.SimpleButton btGUF_Del;
        private DevExpress.XtraEditors.SimpleButton btGUF_Edit;
        private GridControl gridGUF;
        private DataTable dtGUF;
        private DataColumn GUF01;
        private DataColumn GUF02VS;
        private DataColumn GUF01Z;
        private GridView gridView11;
        private DevExpress.XtraGrid.Columns.GridColumn colGUF01;
        private DevExpress.XtraGrid.Columns.GridColumn colGUF02VS;
        private DevExpress.XtraGrid.Columns.GridColumn colGUF01Z;
        private LabelControl lblG54;
        private TextEdit txtG54;
        private GroupControl grpTSD;
        private GridCombo cmbTSD05;
        private LabelControl labelControl1;
        private LabelControl labelControl2;
        private LabelControl labelControl3;
        private LabelControl labelControl4;
        private LabelControl labelControl5;
        private LabelControl labelControl6;
        private ButtonEdit txtTSD01;
        private TextEdit txtTSD02;
        private TextEdit txtTSD03;
        private TextEdit txtTSD04;
        private TextEdit txtTSD07;
		private XtraTabPage tabCUZaveryZajisteni;
		private GroupControl grpCelniUrady;
		private GridCombo cmbCODP01;
		private GridCombo cmbCODS01;
		private LabelControl lblCUOdeslani;
		private LabelControl lblCUUrceni;
		private GroupControl grpSIID;
		private LabelControl lblSI01;
		private TextEdit txtSI01;
		private GroupControl grpCO;
        private XtraTabPage tabOsoby;
        private GroupControl grpZastupce;
        private SimpleButton simpleButton_SetREP;
        private GridCombo cmbREP05N;
        private LabelControl lblZastupceMesto;
        private LabelControl lblZastupceNazev;
        private LabelControl lblZastupcePSC;
        private LabelControl lblZastupceStat;
        private LabelControl lblZastupceTIN;
        private LabelControl lblZastupceUlice;
        private TextEdit txtREP01N;
        private TextEdit txtREP02N;
        private TextEdit txtREP03N;
        private TextEdit txtREP04N;
        private TextEdit txtREP07N;
        private LabelControl lblSKL02;
        private GridCombo cmbSKL02;
        private GroupControl grpZucastnenyPrijemce;
        private GridCombo cmbTCE05;
        private LabelControl lblZucastnenyPrijemceMesto;
        private LabelControl lblZucastnenyPrijemceNazevJmeno;
        private LabelControl lblZucastnenyPrijemcePSC;
        private LabelControl lblZucastnenyPrijemceStat;
        private LabelControl lblZucastnenyPrijemceTIN;
        private LabelControl lblZucastnenyPrijemceUlice;
        private ButtonEdit txtTCE01;
        private TextEdit txtTCE02;
        private TextEdit txtTCE03;
        private TextEdit txtTCE04;
        private TextEdit txtTCE07;
        private GroupControl grpHlavniPovinny;
        private GridCombo cmbTP05;
        private LabelControl lblHlavniPovinnyMesto;
        private LabelControl lblHlavniPovinnyNazevJmeno;
        private LabelControl lblHlavniPovinnyPSC;
        private LabelControl lblHlavniPovinnyStat;
        private LabelControl lblHlavniPovinnyTIN;
        private LabelControl lblHlavniPovinnyUlice;
        private ButtonEdit txtTP01;
        private TextEdit txtTP02;
        private TextEdit txtTP03;
        private TextEdit txtTP04;
        private TextEdit txtTP07;
        private GroupControl grpREPU;
        private GridCombo cmbREP05U;
        private LabelControl lblZucastnenyOdesilatelMesto;
        private LabelControl lblZucastnenyOdesilatelNazevJmeno;
        private LabelControl lblZucastnenyOdesilatelPSC;
        private LabelControl lblZucastnenyOdesilatelStat;
        private LabelControl lblZucastnenyOdesilatelTIN;
        private LabelControl lblZucastnenyOdesilatelUlice;
        private ButtonEdit txtREP01U;
        private TextEdit txtREP02U;
        private TextEdit txtREP03U;
        private TextEdit txtREP04U;
        private TextEdit txtREP07U;
        private DataTable dtSIID;
        private DataColumn SIID01;
        private GridControl gridSIID;
        private GridView gridView3;
        private DevExpress.XtraGrid.Columns.GridColumn colSIID01;
        private LabelControl lblDPO01;
        private TextEdit txtDPO01;
        private GridCombo cmbNAKL02;
        private LabelControl lblNAKL01;
        private TextEdit txtNAKL01;
        private GroupControl gcDOR;
        private DevExpress.XtraEditors.SimpleButton btDOR_Add;
        private DevExpress.XtraEditors.SimpleButton btDOR_Del;
        private DevExpress.XtraEditors.SimpleButton btDOR_Edit;
        private GridControl gridDOR;
        private GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colDOR01;
        private DevExpress.XtraGrid.Columns.GridColumn colDOR02;
        private DevExpress.XtraGrid.Columns.GridColumn colDOR_NAZEV;
        private LabelControl lblDPO02;
        private TextEdit txtDPO02;
        private DevExpress.XtraEditors.TextEdit txtH02;
        private DevExpress.XtraEditors.LabelControl lblH02;
        private System.Data.DataTable dtSKL02;
        private System.Data.DataColumn Typ;
        private System.Data.DataColumn Popis;
        private GroupControl grpTCR;
        private GridCombo cmbTCR05;
        private LabelControl labelControl7;
        private LabelControl labelControl8;
        private LabelControl labelControl9;
        private LabelControl labelControl10;
        private LabelControl labelControl11;
        private LabelControl labelControl12;
        private ButtonEdit txtTCR01;
        private TextEdit txtTCR02;
        private TextEdit txtTCR03;
        private TextEdit txtTCR04;
        private TextEdit txtTCR07;
        private DevExpress.XtraEditors.SimpleButton btnGTCROdstranit;
        private DevExpress.XtraEditors.SimpleButton btnGTCRUpravit;
        private LabelControl labelControl13;
        private TextEdit txtGTCR01;

        /// <summary>
        /// Creates a blank document. Fields are assigned first, then the `ETD` object, then the
        /// resources and controls, and finally the user's representative defaults, which are
        /// applied before UpdateControls runs.
        /// </summary>
        public FormETD(IAppServerConnection Páťa, Ciselniky cis, DataSet uživatelskéČíselníky, Form fm, TypDokladu typDokladu, string status = null)
        {
            this.cis = cis;
            this.Páťa = Páťa;
            this.Uživatel = Páťa.Uživatel;
            this.uživatelskéČíselníky = uživatelskéČíselníky;
            this.status = status;
            FormMain = fm;
            this.typDokladu = typDokladu;
            etd = new ETD(cis);
            this.status = status;
            // A null status keeps whatever status the new `ETD` starts with. A status of "D"
            // additionally replaces the document name with the demo title.
            if (status != null)
                etd.Status = status;
            if (etd.Status == "D")
                etd.Nazev = "Demoverze - nový doklad";
            etd.Stav = typDokladu == TypDokladu.T1e ? ETDStav.CistaNova : ETDStav.T2e_CistaNova;
            // Starts the document with exactly one empty goods item, so the goods grid has a row
            // to show. PreindexujPolozkyZbozi then gives that item the number 1.
            etd.G.Add(new G());
            PreindexujPolozkyZbozi();
            // Hooks the main form's Closing event so that closing the application first passes
            // through this document's unsaved-changes check.
            fm.Closing += new CancelEventHandler(FormMain_Closing);
            this.FormClosed += new FormClosedEventHandler(FormETD_FormClosed);
            // Loads the "Graphicx.graphicx" resources from Graphicx.dll in the same directory as
            // the running assembly. The bitmap must be read before BindEvents, which places it on
            // the second button of `txtG02`.
            rm = new ResourceManager("Graphicx.graphicx", Assembly.LoadFile(System.IO.Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "Graphicx.dll")));
            imgInternetExplorer = (Bitmap)rm.GetObject("InternetExplorer.gif");
            // Creates the designer controls. It must precede BindEvents, BindCombos and the update
            // calls, which all reach into those controls.
            InitializeComponent();
            BindEvents();
            BindCombos();
            UpdateGridPolozkyZbozi();
            // Representative name, street, postcode, city, country and TIN are copied from the
            // current user's settings into the new document. Only this constructor does this; a
            // loaded document keeps its own values.
            etd.REP01N = this.Uživatel.Nastavení.ZástupceNázev;
            etd.REP02N = this.Uživatel.Nastavení.ZástupceUlice;
            etd.REP03N = this.Uživatel.Nastavení.ZástupcePSČ;
            etd.REP04N = this.Uživatel.Nastavení.ZástupceMěsto;
            etd.REP05N = this.Uživatel.Nastavení.ZástupceStát;
            etd.REP07N = this.Uživatel.Nastavení.ZástupceTIN;
            UpdateControls();
            NazevDokladu();
            SetControls();
        }

        /// <summary>
        /// Opens an existing document by `Id`. Its content and type come from the data returned by
        /// `Páťa.NactiDoklad`, so `etd.TypDokladu` reflects the stored document rather than the
        /// new-document defaults.
        /// </summary>
        public FormETD(IAppServerConnection Páťa, Ciselniky cis, DataSet uživatelskéČíselníky, Form fm, int Id, TypDokladu typDokladu, string status = null)
        {
            this.cis = cis;
            this.Páťa = Páťa;
            this.Uživatel = Páťa.Uživatel;
            this.uživatelskéČíselníky = uživatelskéČíselníky;
            this.status = status;
            FormMain = fm;
            this.typDokladu = typDokladu;
            fm.Closing += new CancelEventHandler(FormMain_Closing);
            this.FormClosed += new FormClosedEventHandler(FormETD_FormClosed);
            // `ETD.Parse` builds the document from the loaded data using the same code lists.
            etd = ETD.Parse(cis, Páťa.NactiDoklad(Id, typDokladu));
            rm = new ResourceManager("Graphicx.graphicx", Assembly.LoadFile(System.IO.Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "Graphicx.dll")));
            imgInternetExplorer = (Bitmap)rm.GetObject("InternetExplorer.gif");
            InitializeComponent();
            BindCombos();
            BindEvents();
            UpdateGridPolozkyZbozi();
            UpdateControls();
            // The snapshot is taken after BindCombos, UpdateGridPolozkyZbozi and UpdateControls
            // have run, so the baseline is the document as first shown. FormMain_Closing compares
            // against it.
            obsahDokladu = etd.ToString();
            NazevDokladu();
            SetControls();
        }

        /// <summary>
        /// Hides fields according to the type stored in `etd`, not the constructor argument. T1e
        /// hides the H36, G51–G54, EVI02 and COP01 fields and the DSU and TSD groups. T2ez hides
        /// only G24. Any other type keeps the designer's visibility.
        /// </summary>
        private void SetControls()
        {
            if (etd.TypDokladu == TypDokladu.T1e)
            {
                deH36.Visible = false;
                lblH36.Visible = false;
                cmbG51.Visible = false;
                lblG51.Visible = false;
                txtG52.Visible = false;
                lblG52.Visible = false;
                cmbG53.Visible = false;
                lblG53.Visible = false;
                txtEVI02.Visible = false;
                lblEVI02.Visible = false;
                cmbCOP01.Visible = false;
                lblCOP01.Visible = false;
                grpDSU.Visible = false;
                txtG54.Visible = false;
                lblG54.Visible = false;
                grpTSD.Visible = false;
            }
            if (etd.TypDokladu == TypDokladu.T2ez)
            {
                txtG24.Visible = false;
                lblG24.Visible = false;
            }
        }

        /// <summary>
        /// Renumbers goods items with a one-based sequence in `G01`: a list of three items gets 1,
        /// 2 and 3 in list order, whatever numbers they held before.
        /// </summary>
        private void PreindexujPolozkyZbozi()
        {
            for (int index = 0; index < etd.G.Count; ++index)
                ((G)etd.G[index]).G01 = new CeleCislo((long)(index + 1));
        }

        /// <summary>
        /// Runs when the main application form starts closing. Moving focus to `btnZavrit` forces
        /// the active editor to give up focus. If focus does not arrive there, the editor is
        /// treated as holding an invalid value, so the user is told and the application close is
        /// cancelled.
        /// </summary>
        public void FormMain_Closing(object sender, CancelEventArgs e)
        {
            btnZavrit.Focus();
            if (!btnZavrit.Focused)
            {
                XtraMessageBox.Show("Aplikaci nelze zavřít, protože jeden z upravovaných dokladů je ve stavu, kdy nelze uložit (aktuálně vyplňované pole je chybně vyplněno). Chcete-li aplikaci zavřít, opravte tuto položku a zavřete doklad.", "Nelze ukončit program", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                e.Cancel = true;
            }
            else
            {
                // UpdateETD is called before the comparison, so the check against `obsahDokladu`
                // is made on the document after this call rather than on its state at load time.
                UpdateETD();
                if (obsahDokladu != etd.ToString())
                {
                    // Yes saves and closes, No closes without saving, and Cancel keeps both this
                    // form and the main form open.
                    DialogResult dialogResult = XtraMessageBox.Show("Přejete si uložit provedené změny?", "Upozornění", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Exclamation);
                    if (dialogResult == DialogResult.Yes)
                    {
                        Ulozit();
                        // Detaches from the main form's Closing event before this form closes, so
                        // the handler is not left attached to the main form.
                        FormMain.Closing -= new CancelEventHandler(FormMain_Closing);
                        zavíráníHlavníhoFormuláře = true;
                        Close();
                    }
                    else if (dialogResult == DialogResult.No)
                    {
                        FormMain.Closing -= new CancelEventHandler(FormMain_Closing);
                        zavíráníHlavníhoFormuláře = true;
                        Close();
                    }
                    else
                    {
                        // With YesNoCancel only Cancel can reach this branch. Setting `e.Cancel`
                        // stops the whole application from closing.
                        if (dialogResult != DialogResult.Cancel)
                            return;
                        e.Cancel = true;
                    }
                }
                else
                {
                    // Text unchanged since the snapshot: the form closes without asking.
                    FormMain.Closing -= new CancelEventHandler(FormMain_Closing);
                    zavíráníHlavníhoFormuláře = true;
                    Close();
                }
            }
        }

        /// <summary>
        /// On any close of this form, reports the document's Id, cast to int, to
        /// OnDocumentSavedOrClosed with the flag true.
        /// </summary>
        private void FormETD_FormClosed(object sender, FormClosedEventArgs e)
        {
            OnDocumentSavedOrClosed((int)etd.Id, true);
        }

        private void BindEvents()
        {
            Closing += new CancelEventHandler(FormETD_Closing);
            ((ColumnView)gridG.MainView).FocusedRowChanged += new FocusedRowChangedEventHandler(gridG_FocusedRowChanged);
            // Uses the second button (index 1) of `txtG02`, so the designer must define at least
            // two buttons on that editor. It gets the bitmap loaded in the constructor and a width
            // of 12.
            txtG02.Properties.Buttons[1].Image = imgInternetExplorer;
            txtG02.Properties.Buttons[1].Width = 12;
            txtG02.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(txtG02_ButtonClick);
            txtG02.KeyDown += new KeyEventHandler(txtG02_KeyDown);
        }

        /// <summary>
        /// Switches the goods tab between items. Negative row handles, which the grid uses for
        /// non-data rows, are ignored. Otherwise the item at the old `IndexPolozkyZbozi` is written
        /// back first, the index takes the new handle, and the grid and tab are refreshed. For
        /// example, moving focus from row 0 to row 2 saves item 0 and then shows item 2.
        /// </summary>
        private void gridG_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            if (gridG_Updated)
                return;
            if (((ColumnView)gridG.MainView).FocusedRowHandle < 0)
                return;
            UpdateETDPolozkyZbozi(IndexPolozkyZbozi);
            IndexPolozkyZbozi = e.FocusedRowHandle;
            UpdateGridPolozkyZbozi();
            UpdateTabPolozkyZbozi();
        }
    }
}
