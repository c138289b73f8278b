namespace ZallaDor.Ncts.Klient.FormETD
{
    public partial class FormETD : ZallaDor.CommonForms.PostLineBaseForm
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnZavrit = new DevExpress.XtraEditors.SimpleButton();
            this.btnUlozit = new DevExpress.XtraEditors.SimpleButton();
            this.btnStorno = new DevExpress.XtraEditors.SimpleButton();
            this.btnKontrola = new DevExpress.XtraEditors.SimpleButton();
            this.tabControl = new DevExpress.XtraTab.XtraTabControl();
            this.tabHlavicka = new DevExpress.XtraTab.XtraTabPage();
            this.txtH02 = new DevExpress.XtraEditors.TextEdit();
            this.lblH02 = new DevExpress.XtraEditors.LabelControl();
            this.lblEVI02 = new DevExpress.XtraEditors.LabelControl();
            this.txtEVI02 = new DevExpress.XtraEditors.TextEdit();
            this.lblH36 = new DevExpress.XtraEditors.LabelControl();
            this.deH36 = new DevExpress.XtraEditors.DateEdit();
            this.lblDPO02 = new DevExpress.XtraEditors.LabelControl();
            this.txtDPO02 = new DevExpress.XtraEditors.TextEdit();
            this.lblDPO01 = new DevExpress.XtraEditors.LabelControl();
            this.txtDPO01 = new DevExpress.XtraEditors.TextEdit();
            this.cmbNAKL02 = new ZallaDor.Ncts.Klient.Frm.GridCombo();
            this.lblNAKL01 = new DevExpress.XtraEditors.LabelControl();
            this.txtNAKL01 = new DevExpress.XtraEditors.TextEdit();
            this.txtH03 = new DevExpress.XtraEditors.TextEdit();
            this.lblH91 = new DevExpress.XtraEditors.LabelControl();
            this.deH91 = new DevExpress.XtraEditors.DateEdit();
            this.cmbH04 = new ZallaDor.Ncts.Klient.Frm.GridCombo();
            this.lblH04 = new DevExpress.XtraEditors.LabelControl();
            this.cmbH16U = new ZallaDor.Ncts.Klient.Frm.GridCombo();
            this.lblH16U = new DevExpress.XtraEditors.LabelControl();
            this.txtH06 = new DevExpress.XtraEditors.TextEdit();
            this.lblH06 = new DevExpress.XtraEditors.LabelControl();
            this.cmbH16N = new ZallaDor.Ncts.Klient.Frm.GridCombo();
            this.lblH03 = new DevExpress.XtraEditors.LabelControl();
            this.lblH16N = new DevExpress.XtraEditors.LabelControl();
            this.lblNazev = new DevExpress.XtraEditors.LabelControl();
            this.lblPoznamka = new DevExpress.XtraEditors.LabelControl();
            this.txtNazev = new DevExpress.XtraEditors.TextEdit();
            this.txtIdSubjektu = new DevExpress.XtraEditors.ButtonEdit();
            this.txtZJP02 = new DevExpress.XtraEditors.TextEdit();
            this.lblIdSubjektu = new DevExpress.XtraEditors.LabelControl();
            this.lblCisloJednacihoPovoleni = new DevExpress.XtraEditors.LabelControl();
            this.txtPoznamka = new DevExpress.XtraEditors.MemoEdit();
            this.tabCUZaveryZajisteni = new DevExpress.XtraTab.XtraTabPage();
            this.grpDSU = new DevExpress.XtraEditors.GroupControl();
            this.cmbSKL02 = new ZallaDor.Ncts.Klient.Frm.GridCombo();
            this.lblSKL02 = new DevExpress.XtraEditors.LabelControl();
            this.lblGUF = new DevExpress.XtraEditors.LabelControl();
            this.brtGUF_Add = new DevExpress.XtraEditors.SimpleButton();
            this.btGUF_Del = new DevExpress.XtraEditors.SimpleButton();
            this.btGUF_Edit = new DevExpress.XtraEditors.SimpleButton();
            this.gridGUF = new DevExpress.XtraGrid.GridControl();
            this.dsGridsData = new System.Data.DataSet();
            this.dtDOR = new System.Data.DataTable();
            this.DOR01 = new System.Data.DataColumn();
            this.DOR02 = new System.Data.DataColumn();
            this.DOR_NAZEV = new System.Data.DataColumn();
            this.dtCO = new System.Data.DataTable();
            this.CO01 = new System.Data.DataColumn();
            this.dtSIID = new System.Data.DataTable();
            this.SIID01 = new System.Data.DataColumn();
            this.dtG = new System.Data.DataTable();
            this.id = new System.Data.DataColumn();
            this.code = new System.Data.DataColumn();
            this.description = new System.Data.DataColumn();
            this.dtGC = new System.Data.DataTable();
            this.dtGC01 = new System.Data.DataColumn();
            this.dtGP = new System.Data.DataTable();
            this.GP03 = new System.Data.DataColumn();
            this.GP04 = new System.Data.DataColumn();
            this.GP01 = new System.Data.DataColumn();
            this.dtGPA = new System.Data.DataTable();
            this.GPA01 = new System.Data.DataColumn();
            this.GPA02 = new System.Data.DataColumn();
            this.dtGPD = new System.Data.DataTable();
            this.GPD01 = new System.Data.DataColumn();
            this.GPD02 = new System.Data.DataColumn();
            this.dtGSM = new System.Data.DataTable();
            this.GSM03 = new System.Data.DataColumn();
            this.GSM01 = new System.Data.DataColumn();
            this.dtGDOR = new System.Data.DataTable();
            this.GDOR01 = new System.Data.DataColumn();
            this.GDOR02 = new System.Data.DataColumn();
            this.GDOR_NAZEV = new System.Data.DataColumn();
            this.dtGUF = new System.Data.DataTable();
            this.GUF01 = new System.Data.DataColumn();
            this.GUF02VS = new System.Data.DataColumn();
            this.GUF01Z = new System.Data.DataColumn();
            this.dtSKL02 = new System.Data.DataTable();
            this.Typ = new System.Data.DataColumn();
            this.Popis = new System.Data.DataColumn();
            this.gridView11 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colGUF01 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGUF02VS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGUF01Z = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cmbGU01D = new ZallaDor.Ncts.Klient.Frm.GridCombo();
            this.lblGU01D = new DevExpress.XtraEditors.LabelControl();
            this.cmbH27 = new ZallaDor.Ncts.Klient.Frm.GridCombo();
            this.lblH27 = new DevExpress.XtraEditors.LabelControl();
            this.lblSKL01 = new DevExpress.XtraEditors.LabelControl();
            this.txtSKL01 = new DevExpress.XtraEditors.TextEdit();
            this.lblH24D = new DevExpress.XtraEditors.LabelControl();
            this.txtH24D = new DevExpress.XtraEditors.TextEdit();
            this.gcDOR = new DevExpress.XtraEditors.GroupControl();
            this.btDOR_Add = new DevExpress.XtraEditors.SimpleButton();
            this.btDOR_Del = new DevExpress.XtraEditors.SimpleButton();
            this.btDOR_Edit = new DevExpress.XtraEditors.SimpleButton();
            this.gridDOR = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDOR01 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDOR02 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDOR_NAZEV = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grpCelniUrady = new DevExpress.XtraEditors.GroupControl();
            this.cmbCOP01 = new ZallaDor.Ncts.Klient.Frm.GridCombo();
            this.lblCOP01 = new DevExpress.XtraEditors.LabelControl();
            this.cmbCODP01 = new ZallaDor.Ncts.Klient.Frm.GridCombo();
            this.cmbCODS01 = new ZallaDor.Ncts.Klient.Frm.GridCombo();
            this.lblCUOdeslani = new DevExpress.XtraEditors.LabelControl();
            this.lblCUUrceni = new DevExpress.XtraEditors.LabelControl();
            this.grpSIID = new DevExpress.XtraEditors.GroupControl();
            this.gridSIID = new DevExpress.XtraGrid.GridControl();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSIID01 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btSIID_Add = new DevExpress.XtraEditors.SimpleButton();
            this.btSIID_Del = new DevExpress.XtraEditors.SimpleButton();
            this.btSIID_Edit = new DevExpress.XtraEditors.SimpleButton();
            this.lblSI01 = new DevExpress.XtraEditors.LabelControl();
            this.txtSI01 = new DevExpress.XtraEditors.TextEdit();
            this.grpCO = new DevExpress.XtraEditors.GroupControl();
            this.gridCO = new DevExpress.XtraGrid.GridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCO01 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btCO_Add = new DevExpress.XtraEditors.SimpleButton();
            this.btCO_Del = new DevExpress.XtraEditors.SimpleButton();
            this.btCO_Edit = new DevExpress.XtraEditors.SimpleButton();
            this.tabOsoby = new DevExpress.XtraTab.XtraTabPage();
            this.grpTCR = new DevExpress.XtraEditors.GroupControl();
            this.cmbTCR05 = new ZallaDor.Ncts.Klient.Frm.GridCombo();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.txtTCR01 = new DevExpress.XtraEditors.ButtonEdit();
            this.txtTCR02 = new DevExpress.XtraEditors.TextEdit();
            this.txtTCR03 = new DevExpress.XtraEditors.TextEdit();
            this.txtTCR04 = new DevExpress.XtraEditors.TextEdit();
            this.txtTCR07 = new DevExpress.XtraEditors.TextEdit();
            this.grpTSD = new DevExpress.XtraEditors.GroupControl();
            this.cmbTSD05 = new ZallaDor.Ncts.Klient.Frm.GridCombo();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.txtTSD01 = new DevExpress.XtraEditors.ButtonEdit();
            this.txtTSD02 = new DevExpress.XtraEditors.TextEdit();
            this.txtTSD03 = new DevExpress.XtraEditors.TextEdit();
            this.txtTSD04 = new DevExpress.XtraEditors.TextEdit();
            this.txtTSD07 = new DevExpress.XtraEditors.TextEdit();
            this.grpZastupce = new DevExpress.XtraEditors.GroupControl();
            this.simpleButton_SetREP = new DevExpress.XtraEditors.SimpleButton();
            this.cmbREP05N = new ZallaDor.Ncts.Klient.Frm.GridCombo();
            this.lblZastupceMesto = new DevExpress.XtraEditors.LabelControl();
            this.lblZastupceNazev = new DevExpress.XtraEditors.LabelControl();
            this.lblZastupcePSC = new DevExpress.XtraEditors.LabelControl();
            this.lblZastupceStat = new DevExpress.XtraEditors.LabelControl();
            this.lblZastupceTIN = new DevExpress.XtraEditors.LabelControl();
            this.lblZastupceUlice = new DevExpress.XtraEditors.LabelControl();
            this.txtREP01N = new DevExpress.XtraEditors.TextEdit();
            this.txtREP02N = new DevExpress.XtraEditors.TextEdit();
            this.txtREP03N = new DevExpress.XtraEditors.TextEdit();
            this.txtREP04N = new DevExpress.XtraEditors.TextEdit();
            this.txtREP07N = new DevExpress.XtraEditors.TextEdit();
            this.grpZucastnenyPrijemce = new DevExpress.XtraEditors.GroupControl();
            this.cmbTCE05 = new ZallaDor.Ncts.Klient.Frm.GridCombo();
            this.lblZucastnenyPrijemceMesto = new DevExpress.XtraEditors.LabelControl();
            this.lblZucastnenyPrijemceNazevJmeno = new DevExpress.XtraEditors.LabelControl();
            this.lblZucastnenyPrijemcePSC = new DevExpress.XtraEditors.LabelControl();
            this.lblZucastnenyPrijemceStat = new DevExpress.XtraEditors.LabelControl();
            this.lblZucastnenyPrijemceTIN = new DevExpress.XtraEditors.LabelControl();
            this.lblZucastnenyPrijemceUlice = new DevExpress.XtraEditors.LabelControl();
            this.txtTCE01 = new DevExpress.XtraEditors.ButtonEdit();
            this.txtTCE02 = new DevExpress.XtraEditors.TextEdit();
            this.txtTCE03 = new DevExpress.XtraEditors.TextEdit();
            this.txtTCE04 = new DevExpress.XtraEditors.TextEdit();
            this.txtTCE07 = new DevExpress.XtraEditors.TextEdit();
            this.grpHlavniPovinny = new DevExpress.XtraEditors.GroupControl();
            this.cmbTP05 = new ZallaDor.Ncts.Klient.Frm.GridCombo();
            this.lblHlavniPovinnyMesto = new DevExpress.XtraEditors.LabelControl();
            this.lblHlavniPovinnyNazevJmeno = new DevExpress.XtraEditors.LabelControl();
            this.lblHlavniPovinnyPSC = new DevExpress.XtraEditors.LabelControl();
            this.lblHlavniPovinnyStat = new DevExpress.XtraEditors.LabelControl();
            this.lblHlavniPovinnyTIN = new DevExpress.XtraEditors.LabelControl();
            this.lblHlavniPovinnyUlice = new DevExpress.XtraEditors.LabelControl();
            this.txtTP01 = new DevExpress.XtraEditors.ButtonEdit();
            this.txtTP02 = new DevExpress.XtraEditors.TextEdit();
            this.txtTP03 = new DevExpress.XtraEditors.TextEdit();
            this.txtTP04 = new DevExpress.XtraEditors.TextEdit();
            this.txtTP07 = new DevExpress.XtraEditors.TextEdit();
            this.grpREPU = new DevExpress.XtraEditors.GroupControl();
            this.cmbREP05U = new ZallaDor.Ncts.Klient.Frm.GridCombo();
            this.lblZucastnenyOdesilatelMesto = new DevExpress.XtraEditors.LabelControl();
            this.lblZucastnenyOdesilatelNazevJmeno = new DevExpress.XtraEditors.LabelControl();
            this.lblZucastnenyOdesilatelPSC = new DevExpress.XtraEditors.LabelControl();
            this.lblZucastnenyOdesilatelStat = new DevExpress.XtraEditors.LabelControl();
            this.lblZucastnenyOdesilatelTIN = new DevExpress.XtraEditors.LabelControl();
            this.lblZucastnenyOdesilatelUlice = new DevExpress.XtraEditors.LabelControl();
            this.txtREP01U = new DevExpress.XtraEditors.ButtonEdit();
            this.txtREP02U = new DevExpress.XtraEditors.TextEdit();
            this.txtREP03U = new DevExpress.XtraEditors.TextEdit();
            this.txtREP04U = new DevExpress.XtraEditors.TextEdit();
            this.txtREP07U = new DevExpress.XtraEditors.TextEdit();
            this.tabZbozi = new DevExpress.XtraTab.XtraTabPage();
            this.btnGTCROdstranit = new DevExpress.XtraEditors.SimpleButton();
            this.btnGTCRUpravit = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.txtGTCR01 = new DevExpress.XtraEditors.TextEdit();
            this.lblG54 = new DevExpress.XtraEditors.LabelControl();
            this.txtG54 = new DevExpress.XtraEditors.TextEdit();
            this.cmbG53 = new ZallaDor.Ncts.Klient.Frm.GridCombo();
            this.lblG53 = new DevExpress.XtraEditors.LabelControl();
            this.lblG52 = new DevExpress.XtraEditors.LabelControl();
            this.txtG52 = new DevExpress.XtraEditors.TextEdit();
            this.cmbG51 = new ZallaDor.Ncts.Klient.Frm.GridCombo();
            this.lblG51 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.btGDOR_Add = new DevExpress.XtraEditors.SimpleButton();
            this.btGDOR_Del = new DevExpress.XtraEditors.SimpleButton();
            this.btGDOR_Edit = new DevExpress.XtraEditors.SimpleButton();
            this.gridGDOR = new DevExpress.XtraGrid.GridControl();
            this.gridView10 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colGDOR01 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGDOR02 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGDOR_NAZEV = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnGTCEOdstranit = new DevExpress.XtraEditors.SimpleButton();
            this.gridGSM = new DevExpress.XtraGrid.GridControl();
            this.gridView9 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colGSM03 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGSM01 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridGPD = new DevExpress.XtraGrid.GridControl();
            this.gridView8 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colGPD01 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGPD02 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridGPA = new DevExpress.XtraGrid.GridControl();
            this.gridView7 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colGPA01 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGPA02 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridGP = new DevExpress.XtraGrid.GridControl();
            this.gridView6 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colGP03 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGP04 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGP01 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridGC = new DevExpress.XtraGrid.GridControl();
            this.gridView5 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colGC01 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblG50 = new DevExpress.XtraEditors.LabelControl();
            this.txtG50 = new DevExpress.XtraEditors.TextEdit();
            this.txtG03 = new DevExpress.XtraEditors.TextEdit();
            this.gridG = new DevExpress.XtraGrid.GridControl();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btItemDown = new DevExpress.XtraEditors.SimpleButton();
            this.btItemUp = new DevExpress.XtraEditors.SimpleButton();
            this.lblG24 = new DevExpress.XtraEditors.LabelControl();
            this.txtG24 = new DevExpress.XtraEditors.TextEdit();
            this.lblG44 = new DevExpress.XtraEditors.LabelControl();
            this.txtG44 = new DevExpress.XtraEditors.TextEdit();
            this.btGP_Del = new DevExpress.XtraEditors.SimpleButton();
            this.btGP_Add = new DevExpress.XtraEditors.SimpleButton();
            this.btGP_Edit = new DevExpress.XtraEditors.SimpleButton();
            this.btnGC_Del = new DevExpress.XtraEditors.SimpleButton();
            this.btnGC_Add = new DevExpress.XtraEditors.SimpleButton();
            this.btnGC_Edit = new DevExpress.XtraEditors.SimpleButton();
            this.btnPolozkyZboziOdebrat = new DevExpress.XtraEditors.SimpleButton();
            this.btnPolozkyZboziPridat = new DevExpress.XtraEditors.SimpleButton();
            this.btGPA_Del = new DevExpress.XtraEditors.SimpleButton();
            this.btGPA_Add = new DevExpress.XtraEditors.SimpleButton();
            this.btGPA_Edit = new DevExpress.XtraEditors.SimpleButton();
            this.btGPD_Del = new DevExpress.XtraEditors.SimpleButton();
            this.btGPD_Add = new DevExpress.XtraEditors.SimpleButton();
            this.btGPD_Edit = new DevExpress.XtraEditors.SimpleButton();
            this.btnZbozovyKod = new DevExpress.XtraEditors.SimpleButton();
            this.btnZucastnenyPrijemceUpravit = new DevExpress.XtraEditors.SimpleButton();
            this.btGSM_Del = new DevExpress.XtraEditors.SimpleButton();
            this.btGSM_Add = new DevExpress.XtraEditors.SimpleButton();
            this.btGSM_Edit = new DevExpress.XtraEditors.SimpleButton();
            this.txtG02 = new DevExpress.XtraEditors.ButtonEdit();
            this.cmbG11 = new ZallaDor.Ncts.Klient.Frm.GridCombo();
            this.lblHrubaHmotnost = new DevExpress.XtraEditors.LabelControl();
            this.lblPolozkyZbozi = new DevExpress.XtraEditors.LabelControl();
            this.lblTextoveOznaceni = new DevExpress.XtraEditors.LabelControl();
            this.lblZboziDruhProhlaseni = new DevExpress.XtraEditors.LabelControl();
            this.lblZboziZemeUrceni = new DevExpress.XtraEditors.LabelControl();
            this.lblZbozovyKod = new DevExpress.XtraEditors.LabelControl();
            this.lblZucastnenyPrijemce = new DevExpress.XtraEditors.LabelControl();
            this.txtG04 = new DevExpress.XtraEditors.MemoEdit();
            this.txtG06 = new DevExpress.XtraEditors.TextEdit();
            this.txtGTCE01 = new DevExpress.XtraEditors.TextEdit();
            this.errProvider = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
            this.tabControl.SuspendLayout();
            this.tabHlavicka.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtH02.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEVI02.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deH36.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deH36.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDPO02.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDPO01.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbNAKL02.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNAKL01.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtH03.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deH91.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deH91.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbH04.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbH16U.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtH06.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbH16N.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNazev.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIdSubjektu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZJP02.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPoznamka.Properties)).BeginInit();
            this.tabCUZaveryZajisteni.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpDSU)).BeginInit();
            this.grpDSU.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSKL02.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridGUF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsGridsData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDOR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSIID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtGC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtGP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtGPA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtGPD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtGSM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtGDOR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtGUF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSKL02)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGU01D.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbH27.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSKL01.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtH24D.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDOR)).BeginInit();
            this.gcDOR.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridDOR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpCelniUrady)).BeginInit();
            this.grpCelniUrady.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCOP01.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCODP01.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCODS01.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpSIID)).BeginInit();
            this.grpSIID.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridSIID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSI01.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpCO)).BeginInit();
            this.grpCO.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            this.tabOsoby.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpTCR)).BeginInit();
            this.grpTCR.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTCR05.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTCR01.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTCR02.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTCR03.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTCR04.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTCR07.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpTSD)).BeginInit();
            this.grpTSD.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTSD05.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTSD01.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTSD02.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTSD03.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTSD04.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTSD07.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpZastupce)).BeginInit();
            this.grpZastupce.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbREP05N.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtREP01N.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtREP02N.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtREP03N.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtREP04N.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtREP07N.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpZucastnenyPrijemce)).BeginInit();
            this.grpZucastnenyPrijemce.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTCE05.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTCE01.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTCE02.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTCE03.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTCE04.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTCE07.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpHlavniPovinny)).BeginInit();
            this.grpHlavniPovinny.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTP05.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTP01.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTP02.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTP03.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTP04.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTP07.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpREPU)).BeginInit();
            this.grpREPU.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbREP05U.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtREP01U.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtREP02U.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtREP03U.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtREP04U.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtREP07U.Properties)).BeginInit();
            this.tabZbozi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtGTCR01.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtG54.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbG53.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtG52.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbG51.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridGDOR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridGSM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridGPD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridGPA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridGP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridGC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtG50.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtG03.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtG24.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtG44.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtG02.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbG11.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtG04.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtG06.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGTCE01.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // btnZavrit
            // 
            this.btnZavrit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnZavrit.Location = new System.Drawing.Point(695, 689);
            this.btnZavrit.Name = "btnZavrit";
            this.btnZavrit.Size = new System.Drawing.Size(75, 25);
            this.btnZavrit.TabIndex = 1;
            this.btnZavrit.Text = "Zavřít";
            this.btnZavrit.Click += new System.EventHandler(this.btnZavrit_Click);
            // 
            // btnUlozit
            // 
            this.btnUlozit.Location = new System.Drawing.Point(615, 689);
            this.btnUlozit.Name = "btnUlozit";
            this.btnUlozit.Size = new System.Drawing.Size(75, 25);
            this.btnUlozit.TabIndex = 2;
            this.btnUlozit.Text = "Uložit";
            this.btnUlozit.Click += new System.EventHandler(this.btnUlozit_Click);
            // 
            // btnStorno
            // 
            this.btnStorno.Location = new System.Drawing.Point(455, 689);
            this.btnStorno.Name = "btnStorno";
            this.btnStorno.Size = new System.Drawing.Size(75, 25);
            this.btnStorno.TabIndex = 4;
            this.btnStorno.Text = "Storno";
            this.btnStorno.Visible = false;
            this.btnStorno.Click += new System.EventHandler(this.btnStorno_Click);
            // 
            // btnKontrola
            // 
            this.btnKontrola.Location = new System.Drawing.Point(535, 689);
            this.btnKontrola.Name = "btnKontrola";
            this.btnKontrola.Size = new System.Drawing.Size(75, 25);
            this.btnKontrola.TabIndex = 3;
            this.btnKontrola.Text = "Kontrola";
            this.btnKontrola.Visible = false;
            // 
            // tabControl
            // 
            this.tabControl.Location = new System.Drawing.Point(-1, 0);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedTabPage = this.tabHlavicka;
            this.tabControl.Size = new System.Drawing.Size(768, 681);
            this.tabControl.TabIndex = 0;
            this.tabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabHlavicka,
            this.tabCUZaveryZajisteni,
            this.tabOsoby,
            this.tabZbozi});
            // 
            // tabHlavicka
            // 
            this.tabHlavicka.Controls.Add(this.txtH02);
            this.tabHlavicka.Controls.Add(this.lblH02);
            this.tabHlavicka.Controls.Add(this.lblEVI02);
            this.tabHlavicka.Controls.Add(this.txtEVI02);
            this.tabHlavicka.Controls.Add(this.lblH36);
            this.tabHlavicka.Controls.Add(this.deH36);
            this.tabHlavicka.Controls.Add(this.lblDPO02);
            this.tabHlavicka.Controls.Add(this.txtDPO02);
            this.tabHlavicka.Controls.Add(this.lblDPO01);
            this.tabHlavicka.Controls.Add(this.txtDPO01);
            this.tabHlavicka.Controls.Add(this.cmbNAKL02);
            this.tabHlavicka.Controls.Add(this.lblNAKL01);
            this.tabHlavicka.Controls.Add(this.txtNAKL01);
            this.tabHlavicka.Controls.Add(this.txtH03);
            this.tabHlavicka.Controls.Add(this.lblH91);
            this.tabHlavicka.Controls.Add(this.deH91);
            this.tabHlavicka.Controls.Add(this.cmbH04);
            this.tabHlavicka.Controls.Add(this.lblH04);
            this.tabHlavicka.Controls.Add(this.cmbH16U);
            this.tabHlavicka.Controls.Add(this.lblH16U);
            this.tabHlavicka.Controls.Add(this.txtH06);
            this.tabHlavicka.Controls.Add(this.lblH06);
            this.tabHlavicka.Controls.Add(this.cmbH16N);
            this.tabHlavicka.Controls.Add(this.lblH03);
            this.tabHlavicka.Controls.Add(this.lblH16N);
            this.tabHlavicka.Controls.Add(this.lblNazev);
            this.tabHlavicka.Controls.Add(this.lblPoznamka);
            this.tabHlavicka.Controls.Add(this.txtNazev);
            this.tabHlavicka.Controls.Add(this.txtIdSubjektu);
            this.tabHlavicka.Controls.Add(this.txtZJP02);
            this.tabHlavicka.Controls.Add(this.lblIdSubjektu);
            this.tabHlavicka.Controls.Add(this.lblCisloJednacihoPovoleni);
            this.tabHlavicka.Controls.Add(this.txtPoznamka);
            this.tabHlavicka.Name = "tabHlavicka";
            this.tabHlavicka.Size = new System.Drawing.Size(762, 653);
            this.tabHlavicka.Text = "Hlavička";
            // 
            // txtH02
            // 
            this.txtH02.Location = new System.Drawing.Point(498, 109);
            this.txtH02.Name = "txtH02";
            this.txtH02.Properties.MaxLength = 22;
            this.txtH02.Size = new System.Drawing.Size(214, 20);
            this.txtH02.TabIndex = 107;
            // 
            // lblH02
            // 
            this.lblH02.Location = new System.Drawing.Point(369, 112);
            this.lblH02.Name = "lblH02";
            this.lblH02.Size = new System.Drawing.Size(19, 13);
            this.lblH02.TabIndex = 108;
            this.lblH02.Text = "LRN";
            // 
            // lblEVI02
            // 
            this.lblEVI02.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblEVI02.Location = new System.Drawing.Point(47, 288);
            this.lblEVI02.Name = "lblEVI02";
            this.lblEVI02.Size = new System.Drawing.Size(139, 26);
            this.lblEVI02.TabIndex = 106;
            this.lblEVI02.Text = "Jiné události během přepravy";
            // 
            // txtEVI02
            // 
            this.txtEVI02.Location = new System.Drawing.Point(223, 288);
            this.txtEVI02.Name = "txtEVI02";
            this.txtEVI02.Properties.MaxLength = 512;
            this.txtEVI02.Size = new System.Drawing.Size(120, 20);
            this.txtEVI02.TabIndex = 11;
            // 
            // lblH36
            // 
            this.lblH36.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblH36.Location = new System.Drawing.Point(47, 166);
            this.lblH36.Name = "lblH36";
            this.lblH36.Size = new System.Drawing.Size(140, 26);
            this.lblH36.TabIndex = 104;
            this.lblH36.Text = "Datum a čas propuštění zboží do režimu";
            // 
            // deH36
            // 
            this.deH36.EditValue = null;
            this.deH36.Location = new System.Drawing.Point(204, 169);
            this.deH36.Name = "deH36";
            this.deH36.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deH36.Properties.CalendarTimeEditing = DevExpress.Utils.DefaultBoolean.True;
            this.deH36.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deH36.Properties.DisplayFormat.FormatString = "dd.MM.yyyy HH:mm:ss";
            this.deH36.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.deH36.Properties.EditFormat.FormatString = "dd.MM.yyyy HH:mm:ss";
            this.deH36.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.deH36.Properties.Mask.EditMask = "dd.MM.yyyy HH:mm:ss";
            this.deH36.Size = new System.Drawing.Size(140, 20);
            this.deH36.TabIndex = 6;
            // 
            // lblDPO02
            // 
            this.lblDPO02.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblDPO02.Location = new System.Drawing.Point(48, 251);
            this.lblDPO02.Name = "lblDPO02";
            this.lblDPO02.Size = new System.Drawing.Size(139, 26);
            this.lblDPO02.TabIndex = 102;
            this.lblDPO02.Text = "Identifikace dopravního prostředku při odjezdu";
            // 
            // txtDPO02
            // 
            this.txtDPO02.Location = new System.Drawing.Point(224, 251);
            this.txtDPO02.Name = "txtDPO02";
            this.txtDPO02.Properties.MaxLength = 35;
            this.txtDPO02.Size = new System.Drawing.Size(120, 20);
            this.txtDPO02.TabIndex = 10;
            // 
            // lblDPO01
            // 
            this.lblDPO01.Location = new System.Drawing.Point(49, 225);
            this.lblDPO01.Name = "lblDPO01";
            this.lblDPO01.Size = new System.Drawing.Size(54, 13);
            this.lblDPO01.TabIndex = 100;
            this.lblDPO01.Text = "Typ značky";
            // 
            // txtDPO01
            // 
            this.txtDPO01.Location = new System.Drawing.Point(225, 221);
            this.txtDPO01.Name = "txtDPO01";
            this.txtDPO01.Properties.MaxLength = 2;
            this.txtDPO01.Size = new System.Drawing.Size(120, 20);
            this.txtDPO01.TabIndex = 9;
            this.txtDPO01.Validating += new System.ComponentModel.CancelEventHandler(this.CeleCislo2_Validating);
            // 
            // cmbNAKL02
            // 
            this.cmbNAKL02.DataSource = null;
            this.cmbNAKL02.DisplayMember = "";
            this.cmbNAKL02.DropDownWidth = 150;
            this.cmbNAKL02.Location = new System.Drawing.Point(287, 195);
            this.cmbNAKL02.Name = "cmbNAKL02";
            this.cmbNAKL02.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbNAKL02.Properties.NullText = "";
            this.cmbNAKL02.SelectedValue = null;
            this.cmbNAKL02.Size = new System.Drawing.Size(58, 20);
            this.cmbNAKL02.TabIndex = 8;
            this.cmbNAKL02.ValueMember = "";
            // 
            // lblNAKL01
            // 
            this.lblNAKL01.Location = new System.Drawing.Point(48, 199);
            this.lblNAKL01.Name = "lblNAKL01";
            this.lblNAKL01.Size = new System.Drawing.Size(70, 13);
            this.lblNAKL01.TabIndex = 97;
            this.lblNAKL01.Text = "Místo nakládky";
            // 
            // txtNAKL01
            // 
            this.txtNAKL01.Location = new System.Drawing.Point(161, 195);
            this.txtNAKL01.Name = "txtNAKL01";
            this.txtNAKL01.Properties.MaxLength = 35;
            this.txtNAKL01.Size = new System.Drawing.Size(120, 20);
            this.txtNAKL01.TabIndex = 7;
            // 
            // txtH03
            // 
            this.txtH03.Location = new System.Drawing.Point(224, 34);
            this.txtH03.Name = "txtH03";
            this.txtH03.Properties.MaxLength = 5;
            this.txtH03.Size = new System.Drawing.Size(120, 20);
            this.txtH03.TabIndex = 1;
            // 
            // lblH91
            // 
            this.lblH91.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblH91.Location = new System.Drawing.Point(47, 138);
            this.lblH91.Name = "lblH91";
            this.lblH91.Size = new System.Drawing.Size(140, 26);
            this.lblH91.TabIndex = 94;
            this.lblH91.Text = "Plánovaný datum a čas příletu na místo určení";
            // 
            // deH91
            // 
            this.deH91.EditValue = null;
            this.deH91.Location = new System.Drawing.Point(204, 141);
            this.deH91.Name = "deH91";
            this.deH91.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deH91.Properties.CalendarTimeEditing = DevExpress.Utils.DefaultBoolean.True;
            this.deH91.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deH91.Properties.DisplayFormat.FormatString = "dd.MM.yyyy HH:mm:ss";
            this.deH91.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.deH91.Properties.EditFormat.FormatString = "dd.MM.yyyy HH:mm:ss";
            this.deH91.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.deH91.Properties.Mask.EditMask = "dd.MM.yyyy HH:mm:ss";
            this.deH91.Size = new System.Drawing.Size(140, 20);
            this.deH91.TabIndex = 5;
            // 
            // cmbH04
            // 
            this.cmbH04.DataSource = null;
            this.cmbH04.DisplayMember = "";
            this.cmbH04.DropDownWidth = 150;
            this.cmbH04.Location = new System.Drawing.Point(224, 61);
            this.cmbH04.Name = "cmbH04";
            this.cmbH04.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbH04.Properties.NullText = "";
            this.cmbH04.SelectedValue = null;
            this.cmbH04.Size = new System.Drawing.Size(121, 20);
            this.cmbH04.TabIndex = 2;
            this.cmbH04.ValueMember = "";
            // 
            // lblH04
            // 
            this.lblH04.Location = new System.Drawing.Point(48, 61);
            this.lblH04.Name = "lblH04";
            this.lblH04.Size = new System.Drawing.Size(59, 13);
            this.lblH04.TabIndex = 92;
            this.lblH04.Text = "Země určení";
            // 
            // cmbH16U
            // 
            this.cmbH16U.DataSource = null;
            this.cmbH16U.DisplayMember = "";
            this.cmbH16U.DropDownWidth = 210;
            this.cmbH16U.Location = new System.Drawing.Point(223, 113);
            this.cmbH16U.Name = "cmbH16U";
            this.cmbH16U.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbH16U.Properties.NullText = "";
            this.cmbH16U.SelectedValue = null;
            this.cmbH16U.Size = new System.Drawing.Size(121, 20);
            this.cmbH16U.TabIndex = 4;
            this.cmbH16U.ValueMember = "";
            // 
            // lblH16U
            // 
            this.lblH16U.Location = new System.Drawing.Point(47, 116);
            this.lblH16U.Name = "lblH16U";
            this.lblH16U.Size = new System.Drawing.Size(140, 13);
            this.lblH16U.TabIndex = 89;
            this.lblH16U.Text = "Kód statutu zástupce na CÜu";
            // 
            // txtH06
            // 
            this.txtH06.Location = new System.Drawing.Point(498, 61);
            this.txtH06.Name = "txtH06";
            this.txtH06.Properties.MaxLength = 70;
            this.txtH06.Size = new System.Drawing.Size(214, 20);
            this.txtH06.TabIndex = 14;
            // 
            // lblH06
            // 
            this.lblH06.Location = new System.Drawing.Point(369, 64);
            this.lblH06.Name = "lblH06";
            this.lblH06.Size = new System.Drawing.Size(106, 13);
            this.lblH06.TabIndex = 68;
            this.lblH06.Text = "Referenční číslo / UCR";
            // 
            // cmbH16N
            // 
            this.cmbH16N.DataSource = null;
            this.cmbH16N.DisplayMember = "";
            this.cmbH16N.DropDownWidth = 210;
            this.cmbH16N.Location = new System.Drawing.Point(223, 87);
            this.cmbH16N.Name = "cmbH16N";
            this.cmbH16N.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbH16N.Properties.NullText = "";
            this.cmbH16N.SelectedValue = null;
            this.cmbH16N.Size = new System.Drawing.Size(121, 20);
            this.cmbH16N.TabIndex = 3;
            this.cmbH16N.ValueMember = "";
            // 
            // lblH03
            // 
            this.lblH03.Location = new System.Drawing.Point(48, 37);
            this.lblH03.Name = "lblH03";
            this.lblH03.Size = new System.Drawing.Size(76, 13);
            this.lblH03.TabIndex = 5;
            this.lblH03.Text = "Druh prohlášení";
            // 
            // lblH16N
            // 
            this.lblH16N.Location = new System.Drawing.Point(47, 90);
            this.lblH16N.Name = "lblH16N";
            this.lblH16N.Size = new System.Drawing.Size(102, 13);
            this.lblH16N.TabIndex = 20;
            this.lblH16N.Text = "Kód statutu zástupce";
            // 
            // lblNazev
            // 
            this.lblNazev.Location = new System.Drawing.Point(48, 12);
            this.lblNazev.Name = "lblNazev";
            this.lblNazev.Size = new System.Drawing.Size(70, 13);
            this.lblNazev.TabIndex = 3;
            this.lblNazev.Text = "Název dokladu";
            // 
            // lblPoznamka
            // 
            this.lblPoznamka.Location = new System.Drawing.Point(8, 396);
            this.lblPoznamka.Name = "lblPoznamka";
            this.lblPoznamka.Size = new System.Drawing.Size(48, 13);
            this.lblPoznamka.TabIndex = 29;
            this.lblPoznamka.Text = "Poznámka";
            // 
            // txtNazev
            // 
            this.txtNazev.Location = new System.Drawing.Point(224, 9);
            this.txtNazev.Name = "txtNazev";
            this.txtNazev.Properties.MaxLength = 100;
            this.txtNazev.Size = new System.Drawing.Size(120, 20);
            this.txtNazev.TabIndex = 0;
            this.txtNazev.Leave += new System.EventHandler(this.txtNazev_Leave);
            // 
            // txtIdSubjektu
            // 
            this.txtIdSubjektu.EditValue = "";
            this.txtIdSubjektu.Location = new System.Drawing.Point(568, 9);
            this.txtIdSubjektu.Name = "txtIdSubjektu";
            this.txtIdSubjektu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtIdSubjektu.Size = new System.Drawing.Size(144, 20);
            this.txtIdSubjektu.TabIndex = 12;
            this.txtIdSubjektu.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtIdSubjektu_ButtonClick);
            // 
            // txtZJP02
            // 
            this.txtZJP02.Location = new System.Drawing.Point(568, 35);
            this.txtZJP02.Name = "txtZJP02";
            this.txtZJP02.Properties.MaxLength = 35;
            this.txtZJP02.Size = new System.Drawing.Size(144, 20);
            this.txtZJP02.TabIndex = 13;
            // 
            // lblIdSubjektu
            // 
            this.lblIdSubjektu.Location = new System.Drawing.Point(368, 12);
            this.lblIdSubjektu.Name = "lblIdSubjektu";
            this.lblIdSubjektu.Size = new System.Drawing.Size(52, 13);
            this.lblIdSubjektu.TabIndex = 30;
            this.lblIdSubjektu.Text = "IdSubjektu";
            // 
            // lblCisloJednacihoPovoleni
            // 
            this.lblCisloJednacihoPovoleni.Location = new System.Drawing.Point(368, 38);
            this.lblCisloJednacihoPovoleni.Name = "lblCisloJednacihoPovoleni";
            this.lblCisloJednacihoPovoleni.Size = new System.Drawing.Size(85, 13);
            this.lblCisloJednacihoPovoleni.TabIndex = 31;
            this.lblCisloJednacihoPovoleni.Text = "Číslo povolení ZJP";
            // 
            // txtPoznamka
            // 
            this.txtPoznamka.Location = new System.Drawing.Point(8, 415);
            this.txtPoznamka.Name = "txtPoznamka";
            this.txtPoznamka.Properties.MaxLength = 260;
            this.txtPoznamka.Size = new System.Drawing.Size(342, 132);
            this.txtPoznamka.TabIndex = 15;
            // 
            // tabCUZaveryZajisteni
            // 
            this.tabCUZaveryZajisteni.Controls.Add(this.grpDSU);
            this.tabCUZaveryZajisteni.Controls.Add(this.gcDOR);
            this.tabCUZaveryZajisteni.Controls.Add(this.grpCelniUrady);
            this.tabCUZaveryZajisteni.Controls.Add(this.grpSIID);
            this.tabCUZaveryZajisteni.Controls.Add(this.grpCO);
            this.tabCUZaveryZajisteni.Name = "tabCUZaveryZajisteni";
            this.tabCUZaveryZajisteni.Size = new System.Drawing.Size(762, 653);
            this.tabCUZaveryZajisteni.Text = "CÚ, závěry, zajištění";
            // 
            // grpDSU
            // 
            this.grpDSU.Controls.Add(this.cmbSKL02);
            this.grpDSU.Controls.Add(this.lblSKL02);
            this.grpDSU.Controls.Add(this.lblGUF);
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
        }

        #endregion
    }
}
