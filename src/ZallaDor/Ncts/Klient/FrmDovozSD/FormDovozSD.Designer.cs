using System;
using System.Windows.Forms;
using System.Data;
using DevExpress.Skins;
using DevExpress.LookAndFeel.Helpers;
using DevExpress.XtraEditors.Repository;
using ZallaDor.Ncts.Klient.FrmDovozSD;
using ZallaDor.Ncts.Klient.FrmVyvoz;
using DevExpress.XtraGrid.Views.Grid;
namespace ZallaDor.Ncts.Klient.FrmDovozSD
{
    public partial class FormDovozSD : ZallaDor.CommonForms.PostLineBaseForm
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnKontejneryOdebrat = new DevExpress.XtraEditors.SimpleButton();
            this.btnKontejneryPridat = new DevExpress.XtraEditors.SimpleButton();
            this.btnKontejneryUpravit = new DevExpress.XtraEditors.SimpleButton();
            this.btnNakladoveKusyOdebrat = new DevExpress.XtraEditors.SimpleButton();
            this.btnNakladoveKusyPridat = new DevExpress.XtraEditors.SimpleButton();
            this.btnNakladoveKusyUpravit = new DevExpress.XtraEditors.SimpleButton();
            this.btnZavrit = new DevExpress.XtraEditors.SimpleButton();
            this.btnPolozkyZboziOdebrat = new DevExpress.XtraEditors.SimpleButton();
            this.btnPolozkyZboziPridat = new DevExpress.XtraEditors.SimpleButton();
            this.btnPredlozeneDokladyOdebrat = new DevExpress.XtraEditors.SimpleButton();
            this.btnPredlozeneDokladyPridat = new DevExpress.XtraEditors.SimpleButton();
            this.btnPredlozeneDokladyUpravit = new DevExpress.XtraEditors.SimpleButton();
            this.btnStorno = new DevExpress.XtraEditors.SimpleButton();
            this.btnKontrola = new DevExpress.XtraEditors.SimpleButton();
            this.btnUlozit = new DevExpress.XtraEditors.SimpleButton();
            this.btnZbozovyKod = new DevExpress.XtraEditors.SimpleButton();
            this.btnZvlastniZaznamyOdebrat = new DevExpress.XtraEditors.SimpleButton();
            this.btnZvlastniZaznamyPridat = new DevExpress.XtraEditors.SimpleButton();
            this.btnZvlastniZaznamyUpravit = new DevExpress.XtraEditors.SimpleButton();
            this.label17 = new DevExpress.XtraEditors.LabelControl();
            this.lblHrubaHmotnost = new DevExpress.XtraEditors.LabelControl();
            this.lblNazev = new DevExpress.XtraEditors.LabelControl();
            this.lblPoznamka = new DevExpress.XtraEditors.LabelControl();
            this.lblTextoveOznaceni = new DevExpress.XtraEditors.LabelControl();
            this.lblPolozkyZbozi = new DevExpress.XtraEditors.LabelControl();
            this.tabControl = new DevExpress.XtraTab.XtraTabControl();
            this.tabHlavicka = new DevExpress.XtraTab.XtraTabPage();
            this.txtProcentoZajisteni = new DevExpress.XtraEditors.TextEdit();
            this.btnZajisteni30p = new DevExpress.XtraEditors.SimpleButton();
            this.txtAOSD11 = new DevExpress.XtraEditors.TextEdit();
            this.lblPropusteno = new DevExpress.XtraEditors.LabelControl();
            this.txtAOSD49 = new DevExpress.XtraEditors.TextEdit();
            this.lblAOSD49 = new DevExpress.XtraEditors.LabelControl();
            this.chbAOSD43 = new DevExpress.XtraEditors.CheckEdit();
            this.txtAOSD01 = new DevExpress.XtraEditors.TextEdit();
            this.lblAOSD01 = new DevExpress.XtraEditors.LabelControl();
            this.button_DateTimAOSD28 = new DevExpress.XtraEditors.SimpleButton();
            this.GU01Master = new DevExpress.XtraEditors.TextEdit();
            this.lblAOSD19 = new DevExpress.XtraEditors.LabelControl();
            this.txtAOSD19 = new DevExpress.XtraEditors.MemoEdit();
            this.gridPDOPRH = new ZallaDor.Ncts.Klient.FrmVyvoz.NctsGrid();
            this.dtPDOPRH = new System.Data.DataTable();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dataColumn5 = new System.Data.DataColumn();
            this.dataGridTableStyle7 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTextBoxColumn15 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn16 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.btnPDOPRHOdstranit = new DevExpress.XtraEditors.SimpleButton();
            this.btnPDOPRHPridat = new DevExpress.XtraEditors.SimpleButton();
            this.btnPDOPRHUpravit = new DevExpress.XtraEditors.SimpleButton();
            this.grpSklad = new DevExpress.XtraEditors.GroupControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtSKL05 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.SKL02Master = new DevExpress.XtraEditors.TextEdit();
            this.txtSKLA05 = new DevExpress.XtraEditors.TextEdit();
            this.txtSKLA04 = new DevExpress.XtraEditors.TextEdit();
            this.txtSKLA03 = new DevExpress.XtraEditors.TextEdit();
            this.txtSKLA02 = new DevExpress.XtraEditors.TextEdit();
            this.txtSKLA01 = new DevExpress.XtraEditors.TextEdit();
            this.label10 = new DevExpress.XtraEditors.LabelControl();
            this.label11 = new DevExpress.XtraEditors.LabelControl();
            this.label12 = new DevExpress.XtraEditors.LabelControl();
            this.label13 = new DevExpress.XtraEditors.LabelControl();
            this.label14 = new DevExpress.XtraEditors.LabelControl();
            this.label15 = new DevExpress.XtraEditors.LabelControl();
            this.txtSKL01 = new DevExpress.XtraEditors.TextEdit();
            this.label9 = new DevExpress.XtraEditors.LabelControl();
            this.gridGUF = new ZallaDor.Ncts.Klient.FrmVyvoz.NctsGrid();
            this.dtGUF = new System.Data.DataTable();
            this.dataColumn8 = new System.Data.DataColumn();
            this.dataColumn9 = new System.Data.DataColumn();
            this.dataColumn10 = new System.Data.DataColumn();
            this.dataColumn11 = new System.Data.DataColumn();
            this.dataColumn12 = new System.Data.DataColumn();
            this.dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTextBoxColumn2 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn7 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.btnGUFOdebrat = new DevExpress.XtraEditors.SimpleButton();
            this.btnGUFPridat = new DevExpress.XtraEditors.SimpleButton();
            this.btnGUFUpravit = new DevExpress.XtraEditors.SimpleButton();
            this.IdSubjektuMaster = new DevExpress.XtraEditors.TextEdit();
            this.lblIdSubjektu = new DevExpress.XtraEditors.LabelControl();
            this.label7 = new DevExpress.XtraEditors.LabelControl();
            this.txtAOSD12 = new DevExpress.XtraEditors.TextEdit();
            this.lblH48 = new DevExpress.XtraEditors.LabelControl();
            this.txtAOSD27 = new DevExpress.XtraEditors.TextEdit();
            this.AOSD26Master = new DevExpress.XtraEditors.TextEdit();
            this.lblDruhDopravyNaHranici = new DevExpress.XtraEditors.LabelControl();
            this.txtNazev = new DevExpress.XtraEditors.TextEdit();
            this.txtPoznamka = new DevExpress.XtraEditors.MemoEdit();
            this.txtAOSD28 = new DevExpress.XtraEditors.TextEdit();
            this.COE01Master = new DevExpress.XtraEditors.TextEdit();
            this.lblCUVystupu = new DevExpress.XtraEditors.LabelControl();
            this.tabOsoby = new DevExpress.XtraTab.XtraTabPage();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.simpleButton_SetREP = new DevExpress.XtraEditors.SimpleButton();
            this.lblZastupceJmenoPovereneho = new DevExpress.XtraEditors.LabelControl();
            this.txtREP01 = new DevExpress.XtraEditors.TextEdit();
            this.grpDeklarant = new DevExpress.XtraEditors.GroupControl();
            this.TSD05Master = new DevExpress.XtraEditors.TextEdit();
            this.TSD01Master = new DevExpress.XtraEditors.TextEdit();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.label3 = new DevExpress.XtraEditors.LabelControl();
            this.label4 = new DevExpress.XtraEditors.LabelControl();
            this.label5 = new DevExpress.XtraEditors.LabelControl();
            this.label6 = new DevExpress.XtraEditors.LabelControl();
            this.txtTSD02 = new DevExpress.XtraEditors.TextEdit();
            this.txtTSD03 = new DevExpress.XtraEditors.TextEdit();
            this.txtTSD04 = new DevExpress.XtraEditors.TextEdit();
            this.txtTSD07 = new DevExpress.XtraEditors.TextEdit();
            this.tabZbozi = new DevExpress.XtraTab.XtraTabPage();
            this.lcG_AOSD06 = new DevExpress.XtraEditors.LabelControl();
            this.teG_AOSD06 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtODP03 = new DevExpress.XtraEditors.TextEdit();
            this.gridGPA = new DevExpress.XtraGrid.GridControl();
            this.dsGridsData = new System.Data.DataSet();
            this.dtTrasa = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dtCOSE = new System.Data.DataTable();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dtSIID = new System.Data.DataTable();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dtGP = new System.Data.DataTable();
            this.GP01 = new System.Data.DataColumn();
            this.GP03 = new System.Data.DataColumn();
            this.GP04 = new System.Data.DataColumn();
            this.GP05 = new System.Data.DataColumn();
            this.dtGCDR = new System.Data.DataTable();
            this.dataColumn6 = new System.Data.DataColumn();
            this.dataColumn7 = new System.Data.DataColumn();
            this.dtAISD10 = new System.Data.DataTable();
            this.Typ = new System.Data.DataColumn();
            this.Popis = new System.Data.DataColumn();
            this.dtSKL02 = new System.Data.DataTable();
            this.dataColumn13 = new System.Data.DataColumn();
            this.dataColumn14 = new System.Data.DataColumn();
            this.dtGPA = new System.Data.DataTable();
            this.GPA01 = new System.Data.DataColumn();
            this.GPA02 = new System.Data.DataColumn();
            this.gridView7 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colGPA01 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGPA02 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btGPA_Del = new DevExpress.XtraEditors.SimpleButton();
            this.btGPA_Add = new DevExpress.XtraEditors.SimpleButton();
            this.btGPA_Edit = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtG_Zajisteni = new DevExpress.XtraEditors.TextEdit();
            this.chkG_PoznKontrola = new System.Windows.Forms.CheckBox();
            this.lblG_Pozn = new DevExpress.XtraEditors.LabelControl();
            this.txtG_Pozn = new DevExpress.XtraEditors.TextEdit();
            this.lblG_NEv = new DevExpress.XtraEditors.LabelControl();
            this.txtG_NEv = new DevExpress.XtraEditors.TextEdit();
            this.txtAISD09 = new DevExpress.XtraEditors.TextEdit();
            this.label27 = new DevExpress.XtraEditors.LabelControl();
            this.txtAISD07 = new DevExpress.XtraEditors.TextEdit();
            this.label28 = new DevExpress.XtraEditors.LabelControl();
            this.AISD08Master = new DevExpress.XtraEditors.TextEdit();
            this.label29 = new DevExpress.XtraEditors.LabelControl();
            this.grpPrimyOdkazNaESD = new DevExpress.XtraEditors.GroupControl();
            this.label26 = new DevExpress.XtraEditors.LabelControl();
            this.txtCDRD01 = new DevExpress.XtraEditors.TextEdit();
            this.label25 = new DevExpress.XtraEditors.LabelControl();
            this.cmbCDR02Master = new DevExpress.XtraEditors.TextEdit();
            this.label24 = new DevExpress.XtraEditors.LabelControl();
            this.txtCDR01 = new DevExpress.XtraEditors.TextEdit();
            this.btnGTNOTPOdstranit = new DevExpress.XtraEditors.SimpleButton();
            this.txtGTNOTP01 = new DevExpress.XtraEditors.TextEdit();
            this.btnGTNOTPUpravit = new DevExpress.XtraEditors.SimpleButton();
            this.label23 = new DevExpress.XtraEditors.LabelControl();
            this.label19 = new DevExpress.XtraEditors.LabelControl();
            this.txtH11 = new DevExpress.XtraEditors.TextEdit();
            this.label18 = new DevExpress.XtraEditors.LabelControl();
            this.txtAISD05 = new DevExpress.XtraEditors.TextEdit();
            this.label16 = new DevExpress.XtraEditors.LabelControl();
            this.AISD04Master = new DevExpress.XtraEditors.TextEdit();
            this.label8 = new DevExpress.XtraEditors.LabelControl();
            this.cmbH12Master = new DevExpress.XtraEditors.TextEdit();
            this.gridGCDR = new ZallaDor.Ncts.Klient.FrmVyvoz.NctsGrid();
            this.dataGridTableStyle4 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTextBoxColumn13 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn14 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.lblG41 = new DevExpress.XtraEditors.LabelControl();
            this.cmbG41Master = new DevExpress.XtraEditors.TextEdit();
            this.btnGTCEOdstranit = new DevExpress.XtraEditors.SimpleButton();
            this.btnGTCROdstranit = new DevExpress.XtraEditors.SimpleButton();
            this.lblG40 = new DevExpress.XtraEditors.LabelControl();
            this.txtG40 = new DevExpress.XtraEditors.TextEdit();
            this.lblG44 = new DevExpress.XtraEditors.LabelControl();
            this.txtG44 = new DevExpress.XtraEditors.TextEdit();
            this.gridPolozkyZbozi = new ZallaDor.Ncts.Klient.NctsSourceGrid();
            this.btnGCDROdebrat = new DevExpress.XtraEditors.SimpleButton();
            this.btnGCDRPridat = new DevExpress.XtraEditors.SimpleButton();
            this.btnGCDRUpravit = new DevExpress.XtraEditors.SimpleButton();
            this.lblG02Mj = new DevExpress.XtraEditors.LabelControl();
            this.txtGTCE01 = new DevExpress.XtraEditors.TextEdit();
            this.txtGTCR01 = new DevExpress.XtraEditors.TextEdit();
            this.btnZucastnenyOdesilatelUpravit = new DevExpress.XtraEditors.SimpleButton();
            this.btnZucastnenyPrijemceUpravit = new DevExpress.XtraEditors.SimpleButton();
            this.lblZucastnenyOdesilatel = new DevExpress.XtraEditors.LabelControl();
            this.lblZucastnenyPrijemce = new DevExpress.XtraEditors.LabelControl();
            this.Recalc = new DevExpress.XtraEditors.SimpleButton();
            this.label22 = new DevExpress.XtraEditors.LabelControl();
            this.label21 = new DevExpress.XtraEditors.LabelControl();
            this.txtG43 = new DevExpress.XtraEditors.TextEdit();
            this.txtG42 = new DevExpress.XtraEditors.TextEdit();
            this.label20 = new DevExpress.XtraEditors.LabelControl();
            this.GZB01Master = new DevExpress.XtraEditors.TextEdit();
            this.gridKontejnery = new ZallaDor.Ncts.Klient.FrmVyvoz.KontejneryGrid();
            this.dataGridTableStyle2 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTextBoxColumn3 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.gridNakladoveKusy = new ZallaDor.Ncts.Klient.FrmVyvoz.NakladoveKusyGrid();
            this.dataGridTableStyle3 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTextBoxColumn4 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn5 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn6 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn1 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.gridPredlozeneDoklady = new ZallaDor.Ncts.Klient.FrmVyvoz.PredlozeneDokladyGrid();
            this.dataGridTableStyle5 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTextBoxColumn9 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn10 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.gridZvlastniZaznamy = new ZallaDor.Ncts.Klient.FrmVyvoz.ZvlastniZaznamyGrid();
            this.dataGridTableStyle6 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTextBoxColumn11 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn12 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.txtG04 = new DevExpress.XtraEditors.MemoEdit();
            this.txtG06 = new DevExpress.XtraEditors.TextEdit();
            this.lblAISD10 = new DevExpress.XtraEditors.LabelControl();
            this.AISD10Master = new DevExpress.XtraEditors.TextEdit();
            this.lblAISD03 = new DevExpress.XtraEditors.LabelControl();
            this.txtAISD03 = new DevExpress.XtraEditors.TextEdit();
            this.errProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.btnOprava = new DevExpress.XtraEditors.SimpleButton();
            this.btnDoplnNEv = new DevExpress.XtraEditors.SimpleButton();
            this.btnDuplicityRefC = new DevExpress.XtraEditors.SimpleButton();
            this.btNacistPol = new DevExpress.XtraEditors.SimpleButton();
            this.btSKL05 = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
            this.tabControl.SuspendLayout();
            this.tabHlavicka.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtProcentoZajisteni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAOSD11.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAOSD49.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbAOSD43.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAOSD01.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GU01Master.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAOSD19.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPDOPRH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPDOPRH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpSklad)).BeginInit();
            this.grpSklad.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSKL05.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SKL02Master.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSKLA05.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSKLA04.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSKLA03.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSKLA02.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSKLA01.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSKL01.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridGUF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtGUF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IdSubjektuMaster.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAOSD12.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAOSD27.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AOSD26Master.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNazev.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPoznamka.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAOSD28.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.COE01Master.Properties)).BeginInit();
            this.tabOsoby.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtREP01.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpDeklarant)).BeginInit();
            this.grpDeklarant.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TSD05Master.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TSD01Master.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTSD02.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTSD03.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTSD04.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTSD07.Properties)).BeginInit();
            this.tabZbozi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teG_AOSD06.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtODP03.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridGPA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsGridsData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTrasa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCOSE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSIID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtGP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtGCDR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtAISD10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSKL02)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtGPA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtG_Zajisteni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtG_Pozn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtG_NEv.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAISD09.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAISD07.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AISD08Master.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPrimyOdkazNaESD)).BeginInit();
            this.grpPrimyOdkazNaESD.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCDRD01.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCDR02Master.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCDR01.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGTNOTP01.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtH11.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAISD05.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AISD04Master.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbH12Master.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridGCDR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbG41Master.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtG40.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtG44.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGTCE01.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGTCR01.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtG43.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtG42.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GZB01Master.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridKontejnery)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridNakladoveKusy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPredlozeneDoklady)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridZvlastniZaznamy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtG04.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtG06.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AISD10Master.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAISD03.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // btnKontejneryOdebrat
            // 
            this.btnKontejneryOdebrat.Location = new System.Drawing.Point(712, 213);
            this.btnKontejneryOdebrat.Name = "btnKontejneryOdebrat";
            this.btnKontejneryOdebrat.Size = new System.Drawing.Size(48, 21);
            this.btnKontejneryOdebrat.TabIndex = 520;
            this.btnKontejneryOdebrat.Text = "-";
            // 
            // btnKontejneryPridat
            // 
            this.btnKontejneryPridat.Location = new System.Drawing.Point(712, 191);
            this.btnKontejneryPridat.Name = "btnKontejneryPridat";
            this.btnKontejneryPridat.Size = new System.Drawing.Size(48, 22);
            this.btnKontejneryPridat.TabIndex = 510;
            this.btnKontejneryPridat.Text = "+";
            // 
            // btnKontejneryUpravit
            // 
            this.btnKontejneryUpravit.Location = new System.Drawing.Point(712, 234);
            this.btnKontejneryUpravit.Name = "btnKontejneryUpravit";
            this.btnKontejneryUpravit.Size = new System.Drawing.Size(48, 22);
            this.btnKontejneryUpravit.TabIndex = 530;
            this.btnKontejneryUpravit.Text = "Upravit";
            // 
            // btnNakladoveKusyOdebrat
            // 
            this.btnNakladoveKusyOdebrat.Location = new System.Drawing.Point(712, 123);
            this.btnNakladoveKusyOdebrat.Name = "btnNakladoveKusyOdebrat";
            this.btnNakladoveKusyOdebrat.Size = new System.Drawing.Size(48, 21);
            this.btnNakladoveKusyOdebrat.TabIndex = 470;
            this.btnNakladoveKusyOdebrat.Text = "-";
            // 
            // btnNakladoveKusyPridat
            // 
            this.btnNakladoveKusyPridat.Location = new System.Drawing.Point(712, 101);
            this.btnNakladoveKusyPridat.Name = "btnNakladoveKusyPridat";
            this.btnNakladoveKusyPridat.Size = new System.Drawing.Size(48, 22);
            this.btnNakladoveKusyPridat.TabIndex = 460;
            this.btnNakladoveKusyPridat.Text = "+";
            // 
            // btnNakladoveKusyUpravit
            // 
            this.btnNakladoveKusyUpravit.Location = new System.Drawing.Point(712, 144);
            this.btnNakladoveKusyUpravit.Name = "btnNakladoveKusyUpravit";
            this.btnNakladoveKusyUpravit.Size = new System.Drawing.Size(48, 22);
            this.btnNakladoveKusyUpravit.TabIndex = 480;
            this.btnNakladoveKusyUpravit.Text = "Upravit";
            // 
            // btnZavrit
            // 
            this.btnZavrit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnZavrit.Location = new System.Drawing.Point(688, 639);
            this.btnZavrit.Name = "btnZavrit";
            this.btnZavrit.Size = new System.Drawing.Size(64, 25);
            this.btnZavrit.TabIndex = 3;
            this.btnZavrit.Text = "Zavřít";
            // 
            // btnPolozkyZboziOdebrat
            // 
            this.btnPolozkyZboziOdebrat.Location = new System.Drawing.Point(390, 428);
            this.btnPolozkyZboziOdebrat.Name = "btnPolozkyZboziOdebrat";
            this.btnPolozkyZboziOdebrat.Size = new System.Drawing.Size(80, 22);
            this.btnPolozkyZboziOdebrat.TabIndex = 720;
            this.btnPolozkyZboziOdebrat.Text = "-";
            // 
            // btnPolozkyZboziPridat
            // 
            this.btnPolozkyZboziPridat.Location = new System.Drawing.Point(310, 428);
            this.btnPolozkyZboziPridat.Name = "btnPolozkyZboziPridat";
            this.btnPolozkyZboziPridat.Size = new System.Drawing.Size(80, 22);
            this.btnPolozkyZboziPridat.TabIndex = 710;
            this.btnPolozkyZboziPridat.Text = "+";
            // 
            // btnPredlozeneDokladyOdebrat
            // 
            this.btnPredlozeneDokladyOdebrat.Location = new System.Drawing.Point(712, 397);
            this.btnPredlozeneDokladyOdebrat.Name = "btnPredlozeneDokladyOdebrat";
            this.btnPredlozeneDokladyOdebrat.Size = new System.Drawing.Size(48, 21);
            this.btnPredlozeneDokladyOdebrat.TabIndex = 570;
            this.btnPredlozeneDokladyOdebrat.Text = "-";
            // 
            // btnPredlozeneDokladyPridat
            // 
            this.btnPredlozeneDokladyPridat.Location = new System.Drawing.Point(712, 375);
            this.btnPredlozeneDokladyPridat.Name = "btnPredlozeneDokladyPridat";
            this.btnPredlozeneDokladyPridat.Size = new System.Drawing.Size(48, 22);
            this.btnPredlozeneDokladyPridat.TabIndex = 560;
            this.btnPredlozeneDokladyPridat.Text = "+";
            // 
            // btnPredlozeneDokladyUpravit
            // 
            this.btnPredlozeneDokladyUpravit.Location = new System.Drawing.Point(712, 418);
            this.btnPredlozeneDokladyUpravit.Name = "btnPredlozeneDokladyUpravit";
            this.btnPredlozeneDokladyUpravit.Size = new System.Drawing.Size(48, 22);
            this.btnPredlozeneDokladyUpravit.TabIndex = 580;
            this.btnPredlozeneDokladyUpravit.Text = "Upravit";
            // 
            // btnStorno
            // 
            this.btnStorno.Location = new System.Drawing.Point(448, 639);
            this.btnStorno.Name = "btnStorno";
            this.btnStorno.Size = new System.Drawing.Size(75, 25);
            this.btnStorno.TabIndex = 0;
            this.btnStorno.Text = "Storno";
            this.btnStorno.Visible = false;
            // 
            // btnKontrola
            // 
            this.btnKontrola.Location = new System.Drawing.Point(528, 639);
            this.btnKontrola.Name = "btnKontrola";
            this.btnKontrola.Size = new System.Drawing.Size(75, 25);
            this.btnKontrola.TabIndex = 1;
            this.btnKontrola.Text = "Kontrola";
            // 
            // btnUlozit
            // 
            this.btnUlozit.Location = new System.Drawing.Point(608, 639);
            this.btnUlozit.Name = "btnUlozit";
            this.btnUlozit.Size = new System.Drawing.Size(75, 25);
            this.btnUlozit.TabIndex = 2;
            this.btnUlozit.Text = "Uložit";
            // 
            // btnZbozovyKod
            // 
            this.btnZbozovyKod.Location = new System.Drawing.Point(222, 74);
            this.btnZbozovyKod.Name = "btnZbozovyKod";
            this.btnZbozovyKod.Size = new System.Drawing.Size(22, 22);
            this.btnZbozovyKod.TabIndex = 15;
            this.btnZbozovyKod.Text = "...";
            this.btnZbozovyKod.Visible = false;
            // 
            // btnZvlastniZaznamyOdebrat
            // 
            this.btnZvlastniZaznamyOdebrat.Location = new System.Drawing.Point(712, 509);
            this.btnZvlastniZaznamyOdebrat.Name = "btnZvlastniZaznamyOdebrat";
            this.btnZvlastniZaznamyOdebrat.Size = new System.Drawing.Size(48, 21);
            this.btnZvlastniZaznamyOdebrat.TabIndex = 620;
            this.btnZvlastniZaznamyOdebrat.Text = "-";
            // 
            // btnZvlastniZaznamyPridat
            // 
            this.btnZvlastniZaznamyPridat.Location = new System.Drawing.Point(712, 487);
            this.btnZvlastniZaznamyPridat.Name = "btnZvlastniZaznamyPridat";
            this.btnZvlastniZaznamyPridat.Size = new System.Drawing.Size(48, 22);
            this.btnZvlastniZaznamyPridat.TabIndex = 610;
            this.btnZvlastniZaznamyPridat.Text = "+";
            // 
            // btnZvlastniZaznamyUpravit
            // 
            this.btnZvlastniZaznamyUpravit.Location = new System.Drawing.Point(712, 530);
            this.btnZvlastniZaznamyUpravit.Name = "btnZvlastniZaznamyUpravit";
            this.btnZvlastniZaznamyUpravit.Size = new System.Drawing.Size(48, 22);
            this.btnZvlastniZaznamyUpravit.TabIndex = 630;
            this.btnZvlastniZaznamyUpravit.Text = "Upravit";
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(16, 132);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(100, 13);
            this.label17.TabIndex = 2;
            this.label17.Text = "Datum a čas příjezdu";
            // 
            // lblHrubaHmotnost
            // 
            this.lblHrubaHmotnost.Location = new System.Drawing.Point(14, 147);
            this.lblHrubaHmotnost.Name = "lblHrubaHmotnost";
            this.lblHrubaHmotnost.Size = new System.Drawing.Size(90, 13);
            this.lblHrubaHmotnost.TabIndex = 22;
            this.lblHrubaHmotnost.Text = "Hrubá hmot. [D35]";
            // 
            // lblNazev
            // 
            this.lblNazev.Location = new System.Drawing.Point(16, 14);
            this.lblNazev.Name = "lblNazev";
            this.lblNazev.Size = new System.Drawing.Size(70, 13);
            this.lblNazev.TabIndex = 3;
            this.lblNazev.Text = "Název dokladu";
            // 
            // lblPoznamka
            // 
            this.lblPoznamka.Location = new System.Drawing.Point(380, 400);
            this.lblPoznamka.Name = "lblPoznamka";
            this.lblPoznamka.Size = new System.Drawing.Size(48, 13);
            this.lblPoznamka.TabIndex = 29;
            this.lblPoznamka.Text = "Poznámka";
            // 
            // lblTextoveOznaceni
            // 
            this.lblTextoveOznaceni.Location = new System.Drawing.Point(12, 100);
            this.lblTextoveOznaceni.Name = "lblTextoveOznaceni";
            this.lblTextoveOznaceni.Size = new System.Drawing.Size(27, 13);
            this.lblTextoveOznaceni.TabIndex = 20;
            this.lblTextoveOznaceni.Text = "[D31]";
            // 
            // lblPolozkyZbozi
            // 
            this.lblPolozkyZbozi.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.lblPolozkyZbozi.Appearance.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblPolozkyZbozi.Appearance.Options.UseFont = true;
            this.lblPolozkyZbozi.Appearance.Options.UseForeColor = true;
            this.lblPolozkyZbozi.Location = new System.Drawing.Point(12, 432);
            this.lblPolozkyZbozi.Name = "lblPolozkyZbozi";
            this.lblPolozkyZbozi.Size = new System.Drawing.Size(96, 16);
            this.lblPolozkyZbozi.TabIndex = 41;
            this.lblPolozkyZbozi.Text = "Položky zboží";
            // 
            // tabControl
            // 
            this.tabControl.Location = new System.Drawing.Point(0, 0);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedTabPage = this.tabHlavicka;
            this.tabControl.Size = new System.Drawing.Size(776, 633);
            this.tabControl.TabIndex = 0;
            this.tabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabHlavicka,
            this.tabOsoby,
            this.tabZbozi});
            // 
            // tabHlavicka
            // 
            this.tabHlavicka.Controls.Add(this.txtProcentoZajisteni);
            this.tabHlavicka.Controls.Add(this.btnZajisteni30p);
            this.tabHlavicka.Controls.Add(this.txtAOSD11);
            this.tabHlavicka.Controls.Add(this.lblPropusteno);
            this.tabHlavicka.Controls.Add(this.txtAOSD49);
            this.tabHlavicka.Controls.Add(this.lblAOSD49);
            this.tabHlavicka.Controls.Add(this.chbAOSD43);
            this.tabHlavicka.Controls.Add(this.txtAOSD01);
            this.tabHlavicka.Controls.Add(this.lblAOSD01);
            this.tabHlavicka.Controls.Add(this.button_DateTimAOSD28);
            this.tabHlavicka.Controls.Add(this.GU01Master);
            this.tabHlavicka.Controls.Add(this.lblAOSD19);
            this.tabHlavicka.Controls.Add(this.txtAOSD19);
            this.tabHlavicka.Controls.Add(this.gridPDOPRH);
            this.tabHlavicka.Controls.Add(this.btnPDOPRHOdstranit);
            this.tabHlavicka.Controls.Add(this.btnPDOPRHPridat);
            this.tabHlavicka.Controls.Add(this.btnPDOPRHUpravit);
            this.tabHlavicka.Controls.Add(this.grpSklad);
            this.tabHlavicka.Controls.Add(this.label9);
            this.tabHlavicka.Controls.Add(this.gridGUF);
            this.tabHlavicka.Controls.Add(this.btnGUFOdebrat);
            this.tabHlavicka.Controls.Add(this.btnGUFPridat);
            this.tabHlavicka.Controls.Add(this.btnGUFUpravit);
            this.tabHlavicka.Controls.Add(this.IdSubjektuMaster);
            this.tabHlavicka.Controls.Add(this.lblIdSubjektu);
            this.tabHlavicka.Controls.Add(this.label7);
            this.tabHlavicka.Controls.Add(this.txtAOSD12);
            this.tabHlavicka.Controls.Add(this.lblH48);
            this.tabHlavicka.Controls.Add(this.txtAOSD27);
            this.tabHlavicka.Controls.Add(this.AOSD26Master);
            this.tabHlavicka.Controls.Add(this.lblDruhDopravyNaHranici);
            this.tabHlavicka.Controls.Add(this.lblNazev);
            this.tabHlavicka.Controls.Add(this.lblPoznamka);
            this.tabHlavicka.Controls.Add(this.txtNazev);
            this.tabHlavicka.Controls.Add(this.txtPoznamka);
            this.tabHlavicka.Controls.Add(this.txtAOSD28);
            this.tabHlavicka.Controls.Add(this.label17);
            this.tabHlavicka.Controls.Add(this.COE01Master);
            this.tabHlavicka.Controls.Add(this.lblCUVystupu);
            this.tabHlavicka.Name = "tabHlavicka";
            this.tabHlavicka.Size = new System.Drawing.Size(774, 608);
            this.tabHlavicka.Text = "Hlavička";
            // 
            // txtProcentoZajisteni
            // 
            this.txtProcentoZajisteni.Location = new System.Drawing.Point(270, 52);
            this.txtProcentoZajisteni.Name = "txtProcentoZajisteni";
            this.txtProcentoZajisteni.Properties.Appearance.BackColor = System.Drawing.Color.Gainsboro;
            this.txtProcentoZajisteni.Properties.Appearance.Options.UseBackColor = true;
            this.txtProcentoZajisteni.Properties.MaxLength = 20;
            this.txtProcentoZajisteni.Size = new System.Drawing.Size(50, 20);
            this.txtProcentoZajisteni.TabIndex = 441;
            // 
            // btnZajisteni30p
            // 
            this.btnZajisteni30p.Location = new System.Drawing.Point(318, 52);
            this.btnZajisteni30p.Name = "btnZajisteni30p";
            this.btnZajisteni30p.Size = new System.Drawing.Size(45, 20);
            this.btnZajisteni30p.TabIndex = 440;
            this.btnZajisteni30p.Text = "%  <-";
            this.btnZajisteni30p.Click += new System.EventHandler(this.btnZajisteni30p_Click);
            // 
            // txtAOSD11
            // 
            this.txtAOSD11.Location = new System.Drawing.Point(446, 537);
            this.txtAOSD11.Name = "txtAOSD11";
            this.txtAOSD11.Size = new System.Drawing.Size(192, 20);
            this.txtAOSD11.TabIndex = 14;
            // 
            // lblPropusteno
            // 
            this.lblPropusteno.Location = new System.Drawing.Point(378, 540);
            this.lblPropusteno.Name = "lblPropusteno";
            this.lblPropusteno.Size = new System.Drawing.Size(55, 13);
            this.lblPropusteno.TabIndex = 13;
            this.lblPropusteno.Text = "Propusteno";
            // 
            // txtAOSD49
            // 
            this.txtAOSD49.Location = new System.Drawing.Point(240, 185);
            this.txtAOSD49.Name = "txtAOSD49";
            this.txtAOSD49.Properties.MaxLength = 6;
            this.txtAOSD49.Size = new System.Drawing.Size(120, 20);
            this.txtAOSD49.TabIndex = 7;
            // 
            // lblAOSD49
            // 
            this.lblAOSD49.Location = new System.Drawing.Point(182, 188);
            this.lblAOSD49.Name = "lblAOSD49";
            this.lblAOSD49.Size = new System.Drawing.Size(42, 13);
            this.lblAOSD49.TabIndex = 6;
            this.lblAOSD49.Text = "číslo CIM";
            // 
            // chbAOSD43
            // 
            this.chbAOSD43.Location = new System.Drawing.Point(16, 185);
            this.chbAOSD43.Name = "chbAOSD43";
            this.chbAOSD43.Properties.Caption = "Příznak ZJP pro CIM";
            this.chbAOSD43.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chbAOSD43.Size = new System.Drawing.Size(145, 20);
            this.chbAOSD43.TabIndex = 439;
            // 
            // txtAOSD01
            // 
            this.txtAOSD01.Location = new System.Drawing.Point(540, 11);
            this.txtAOSD01.Name = "txtAOSD01";
            this.txtAOSD01.Properties.MaxLength = 18;
            this.txtAOSD01.Size = new System.Drawing.Size(184, 20);
            this.txtAOSD01.TabIndex = 9;
            this.txtAOSD01.Visible = false;
            // 
            // lblAOSD01
            // 
            this.lblAOSD01.Location = new System.Drawing.Point(380, 14);
            this.lblAOSD01.Name = "lblAOSD01";
            this.lblAOSD01.Size = new System.Drawing.Size(22, 13);
            this.lblAOSD01.TabIndex = 438;
            this.lblAOSD01.Text = "MRN";
            this.lblAOSD01.Visible = false;
            // 
            // button_DateTimAOSD28
            // 
            this.button_DateTimAOSD28.Location = new System.Drawing.Point(336, 129);
            this.button_DateTimAOSD28.Name = "button_DateTimAOSD28";
            this.button_DateTimAOSD28.Size = new System.Drawing.Size(24, 20);
            this.button_DateTimAOSD28.TabIndex = 434;
            this.button_DateTimAOSD28.Text = "<--";
            this.button_DateTimAOSD28.Click += new System.EventHandler(this.button_DateTimAOSD28_Click);
            // 
            // GU01Master
            // 
            this.GU01Master.Location = new System.Drawing.Point(136, 222);
            this.GU01Master.Name = "GU01Master";
            this.GU01Master.Size = new System.Drawing.Size(126, 20);
            this.GU01Master.TabIndex = 8;
            // 
            // lblAOSD19
            // 
            this.lblAOSD19.Location = new System.Drawing.Point(379, 59);
            this.lblAOSD19.Name = "lblAOSD19";
            this.lblAOSD19.Size = new System.Drawing.Size(111, 13);
            this.lblAOSD19.TabIndex = 431;
            this.lblAOSD19.Text = "Důvod žádosti o změnu";
            // 
            // txtAOSD19
            // 
            this.txtAOSD19.Location = new System.Drawing.Point(379, 75);
            this.txtAOSD19.Name = "txtAOSD19";
            this.txtAOSD19.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtAOSD19.Properties.Appearance.Options.UseBackColor = true;
            this.txtAOSD19.Properties.MaxLength = 350;
            this.txtAOSD19.Size = new System.Drawing.Size(376, 95);
            this.txtAOSD19.TabIndex = 11;
            // 
            // gridPDOPRH
            // 
            this.gridPDOPRH.AllowSorting = false;
            this.gridPDOPRH.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gridPDOPRH.CaptionBackColor = System.Drawing.SystemColors.InactiveCaption;
            this.gridPDOPRH.CaptionText = "Dopravní prostředky";
            this.gridPDOPRH.DataMember = "";
            this.gridPDOPRH.DataSource = this.dtPDOPRH;
            this.gridPDOPRH.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.gridPDOPRH.Location = new System.Drawing.Point(16, 414);
            this.gridPDOPRH.Name = "gridPDOPRH";
            this.gridPDOPRH.ReadOnly = true;
            this.gridPDOPRH.RowHeaderWidth = 18;
            this.gridPDOPRH.Size = new System.Drawing.Size(248, 146);
            this.gridPDOPRH.TabIndex = 19;
            this.gridPDOPRH.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle7});
            // 
            // dtPDOPRH
            // 
            this.dtPDOPRH.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn4,
            this.dataColumn5});
            this.dtPDOPRH.TableName = "dtPDOPRH";
            // 
            // dataColumn4
            // 
            this.dataColumn4.Caption = "Dopravní prostředek";
            this.dataColumn4.ColumnName = "PDOPRH01";
            // 
            // dataColumn5
            // 
            this.dataColumn5.Caption = "Stát";
            this.dataColumn5.ColumnName = "PDOPRH02";
            // 
            // dataGridTableStyle7
            // 
            this.dataGridTableStyle7.DataGrid = this.gridPDOPRH;
            this.dataGridTableStyle7.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn15,
            this.dataGridTextBoxColumn16});
            this.dataGridTableStyle7.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle7.MappingName = "dtPDOPRH";
            this.dataGridTableStyle7.RowHeaderWidth = 18;
            // 
            // dataGridTextBoxColumn15
            // 
            this.dataGridTextBoxColumn15.Format = "";
            this.dataGridTextBoxColumn15.FormatInfo = null;
            this.dataGridTextBoxColumn15.HeaderText = "SPZ";
            this.dataGridTextBoxColumn15.MappingName = "PDOPRH01";
            this.dataGridTextBoxColumn15.Width = 75;
            // 
            // dataGridTextBoxColumn16
            // 
            this.dataGridTextBoxColumn16.Format = "";
            this.dataGridTextBoxColumn16.FormatInfo = null;
            this.dataGridTextBoxColumn16.HeaderText = "Země";
            this.dataGridTextBoxColumn16.MappingName = "PDOPRH02";
            this.dataGridTextBoxColumn16.Width = 75;
            // 
            // btnPDOPRHOdstranit
            // 
            this.btnPDOPRHOdstranit.Location = new System.Drawing.Point(272, 439);
            this.btnPDOPRHOdstranit.Name = "btnPDOPRHOdstranit";
            this.btnPDOPRHOdstranit.Size = new System.Drawing.Size(48, 22);
            this.btnPDOPRHOdstranit.TabIndex = 21;
            this.btnPDOPRHOdstranit.Text = "-";
            this.btnPDOPRHOdstranit.Click += new System.EventHandler(this.btnPDOPRHOdebrat_Click);
            // 
            // btnPDOPRHPridat
            // 
            this.btnPDOPRHPridat.Location = new System.Drawing.Point(272, 414);
            this.btnPDOPRHPridat.Name = "btnPDOPRHPridat";
            this.btnPDOPRHPridat.Size = new System.Drawing.Size(48, 21);
            this.btnPDOPRHPridat.TabIndex = 20;
            this.btnPDOPRHPridat.Text = "+";
            this.btnPDOPRHPridat.Click += new System.EventHandler(this.btnPDOPRHPridat_Click);
            // 
            // btnPDOPRHUpravit
            // 
            this.btnPDOPRHUpravit.Location = new System.Drawing.Point(272, 465);
            this.btnPDOPRHUpravit.Name = "btnPDOPRHUpravit";
            this.btnPDOPRHUpravit.Size = new System.Drawing.Size(48, 22);
            this.btnPDOPRHUpravit.TabIndex = 22;
            this.btnPDOPRHUpravit.Text = "Upravit";
            this.btnPDOPRHUpravit.Click += new System.EventHandler(this.btnPDOPRHUpravit_Click);
            // 
            // grpSklad
            // 
            this.grpSklad.Controls.Add(this.btSKL05);
            this.grpSklad.Controls.Add(this.labelControl2);
            this.grpSklad.Controls.Add(this.txtSKL05);
            this.grpSklad.Controls.Add(this.labelControl1);
            this.grpSklad.Controls.Add(this.SKL02Master);
            this.grpSklad.Controls.Add(this.txtSKLA05);
            this.grpSklad.Controls.Add(this.txtSKLA04);
            this.grpSklad.Controls.Add(this.txtSKLA03);
            this.grpSklad.Controls.Add(this.txtSKLA02);
            this.grpSklad.Controls.Add(this.txtSKLA01);
            this.grpSklad.Controls.Add(this.label10);
            this.grpSklad.Controls.Add(this.label11);
            this.grpSklad.Controls.Add(this.label12);
            this.grpSklad.Controls.Add(this.label13);
            this.grpSklad.Controls.Add(this.label14);
            this.grpSklad.Controls.Add(this.label15);
            this.grpSklad.Controls.Add(this.txtSKL01);
            this.grpSklad.Location = new System.Drawing.Point(379, 180);
            this.grpSklad.Name = "grpSklad";
            this.grpSklad.Size = new System.Drawing.Size(376, 215);
            this.grpSklad.TabIndex = 100;
            this.grpSklad.Text = "Dočasný sklad";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(16, 76);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(109, 13);
            this.labelControl2.TabIndex = 118;
            this.labelControl2.Text = "Kód schváleného místa";
            // 
            // txtSKL05
            // 
            this.txtSKL05.Location = new System.Drawing.Point(200, 73);
            this.txtSKL05.Name = "txtSKL05";
            this.txtSKL05.Properties.MaxLength = 35;
            this.txtSKL05.Size = new System.Drawing.Size(140, 20);
            this.txtSKL05.TabIndex = 2;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(16, 54);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(106, 13);
            this.labelControl1.TabIndex = 116;
            this.labelControl1.Text = "Typ dočasného skladu";
            // 
            // SKL02Master
            // 
            this.SKL02Master.Location = new System.Drawing.Point(200, 51);
            this.SKL02Master.Name = "SKL02Master";
            this.SKL02Master.Properties.MaxLength = 35;
            this.SKL02Master.Size = new System.Drawing.Size(164, 20);
            this.SKL02Master.TabIndex = 1;
            // 
            // txtSKLA05
            // 
            this.txtSKLA05.Location = new System.Drawing.Point(200, 189);
            this.txtSKLA05.Name = "txtSKLA05";
            this.txtSKLA05.Properties.MaxLength = 2;
            this.txtSKLA05.Size = new System.Drawing.Size(164, 20);
            this.txtSKLA05.TabIndex = 7;
            // 
            // txtSKLA04
            // 
            this.txtSKLA04.Location = new System.Drawing.Point(200, 167);
            this.txtSKLA04.Name = "txtSKLA04";
            this.txtSKLA04.Properties.MaxLength = 35;
            this.txtSKLA04.Size = new System.Drawing.Size(164, 20);
            this.txtSKLA04.TabIndex = 6;
            // 
            // txtSKLA03
            // 
            this.txtSKLA03.Location = new System.Drawing.Point(200, 145);
            this.txtSKLA03.Name = "txtSKLA03";
            this.txtSKLA03.Properties.MaxLength = 9;
            this.txtSKLA03.Size = new System.Drawing.Size(164, 20);
            this.txtSKLA03.TabIndex = 5;
            // 
            // txtSKLA02
            // 
            this.txtSKLA02.Location = new System.Drawing.Point(200, 123);
            this.txtSKLA02.Name = "txtSKLA02";
            this.txtSKLA02.Properties.MaxLength = 35;
            this.txtSKLA02.Size = new System.Drawing.Size(164, 20);
            this.txtSKLA02.TabIndex = 4;
            // 
            // txtSKLA01
            // 
            this.txtSKLA01.Location = new System.Drawing.Point(200, 101);
            this.txtSKLA01.Name = "txtSKLA01";
            this.txtSKLA01.Properties.MaxLength = 35;
            this.txtSKLA01.Size = new System.Drawing.Size(164, 20);
            this.txtSKLA01.TabIndex = 3;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(16, 192);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(20, 13);
            this.label10.TabIndex = 50;
            this.label10.Text = "Stát";
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(16, 170);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(29, 13);
            this.label11.TabIndex = 48;
            this.label11.Text = "Město";
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(16, 148);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(19, 13);
            this.label12.TabIndex = 46;
            this.label12.Text = "PSČ";
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(16, 126);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(54, 13);
            this.label13.TabIndex = 44;
            this.label13.Text = "Ulice a číslo";
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(16, 104);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(80, 13);
            this.label14.TabIndex = 41;
            this.label14.Text = "Název, označení";
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(16, 32);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(68, 13);
            this.label15.TabIndex = 39;
            this.label15.Text = "Číslo povolení ";
            // 
            // txtSKL01
            // 
            this.txtSKL01.Location = new System.Drawing.Point(200, 29);
            this.txtSKL01.Name = "txtSKL01";
            this.txtSKL01.Properties.MaxLength = 35;
            this.txtSKL01.Size = new System.Drawing.Size(164, 20);
            this.txtSKL01.TabIndex = 0;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(16, 225);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(66, 13);
            this.label9.TabIndex = 107;
            this.label9.Text = "Druh zajištění";
            // 
            // gridGUF
            // 
            this.gridGUF.AllowSorting = false;
            this.gridGUF.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gridGUF.CaptionBackColor = System.Drawing.SystemColors.InactiveCaption;
            this.gridGUF.CaptionText = "Označení zajištění";
            this.gridGUF.DataMember = "";
            this.gridGUF.DataSource = this.dtGUF;
            this.gridGUF.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.gridGUF.Location = new System.Drawing.Point(16, 250);
            this.gridGUF.Name = "gridGUF";
            this.gridGUF.ReadOnly = true;
            this.gridGUF.RowHeaderWidth = 18;
            this.gridGUF.Size = new System.Drawing.Size(248, 146);
            this.gridGUF.TabIndex = 15;
            this.gridGUF.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle1});
            // 
            // dtGUF
            // 
            this.dtGUF.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn8,
            this.dataColumn9,
            this.dataColumn10,
            this.dataColumn11,
            this.dataColumn12});
            this.dtGUF.TableName = "dtGUF";
            // 
            // dataColumn8
            // 
            this.dataColumn8.Caption = "GRN";
            this.dataColumn8.ColumnName = "GUF01";
            // 
            // dataColumn9
            // 
            this.dataColumn9.Caption = "Ozn. jiných druhů z.";
            this.dataColumn9.ColumnName = "GUF02VS";
            // 
            // dataColumn10
            // 
            this.dataColumn10.Caption = "Přístup. kód";
            this.dataColumn10.ColumnName = "GUF03";
            // 
            // dataColumn11
            // 
            this.dataColumn11.ColumnName = "GUF05";
            // 
            // dataColumn12
            // 
            this.dataColumn12.ColumnName = "GUF01Z";
            // 
            // dataGridTableStyle1
            // 
            this.dataGridTableStyle1.DataGrid = this.gridGUF;
            this.dataGridTableStyle1.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn2,
            this.dataGridTextBoxColumn7});
            this.dataGridTableStyle1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle1.MappingName = "dtGUF";
            this.dataGridTableStyle1.RowHeaderWidth = 18;
            // 
            // dataGridTextBoxColumn2
            // 
            this.dataGridTextBoxColumn2.Format = "";
            this.dataGridTextBoxColumn2.FormatInfo = null;
            this.dataGridTextBoxColumn2.HeaderText = "GRN";
            this.dataGridTextBoxColumn2.MappingName = "GUF01";
            this.dataGridTextBoxColumn2.Width = 75;
            // 
            // dataGridTextBoxColumn7
            // 
            this.dataGridTextBoxColumn7.Format = "";
            this.dataGridTextBoxColumn7.FormatInfo = null;
            this.dataGridTextBoxColumn7.HeaderText = "VS";
            this.dataGridTextBoxColumn7.MappingName = "GUF02VS";
            this.dataGridTextBoxColumn7.Width = 75;
            // 
            // btnGUFOdebrat
            // 
            this.btnGUFOdebrat.Location = new System.Drawing.Point(272, 276);
            this.btnGUFOdebrat.Name = "btnGUFOdebrat";
            this.btnGUFOdebrat.Size = new System.Drawing.Size(48, 21);
            this.btnGUFOdebrat.TabIndex = 17;
            this.btnGUFOdebrat.Text = "-";
            this.btnGUFOdebrat.Click += new System.EventHandler(this.btnGUFOdebrat_Click);
            // 
            // btnGUFPridat
            // 
            this.btnGUFPridat.Location = new System.Drawing.Point(272, 250);
            this.btnGUFPridat.Name = "btnGUFPridat";
            this.btnGUFPridat.Size = new System.Drawing.Size(48, 21);
            this.btnGUFPridat.TabIndex = 16;
            this.btnGUFPridat.Text = "+";
            this.btnGUFPridat.Click += new System.EventHandler(this.btnGUFPridat_Click);
            // 
            // btnGUFUpravit
            // 
            this.btnGUFUpravit.Location = new System.Drawing.Point(272, 302);
            this.btnGUFUpravit.Name = "btnGUFUpravit";
            this.btnGUFUpravit.Size = new System.Drawing.Size(48, 21);
            this.btnGUFUpravit.TabIndex = 18;
            this.btnGUFUpravit.Text = "Upravit";
            this.btnGUFUpravit.Click += new System.EventHandler(this.btnGUFUpravit_Click);
            // 
            // IdSubjektuMaster
            // 
            this.IdSubjektuMaster.Location = new System.Drawing.Point(580, 38);
            this.IdSubjektuMaster.Name = "IdSubjektuMaster";
            this.IdSubjektuMaster.Properties.MaxLength = 50;
            this.IdSubjektuMaster.Size = new System.Drawing.Size(144, 20);
            this.IdSubjektuMaster.TabIndex = 10;
            // 
            // lblIdSubjektu
            // 
            this.lblIdSubjektu.Location = new System.Drawing.Point(380, 41);
            this.lblIdSubjektu.Name = "lblIdSubjektu";
            this.lblIdSubjektu.Size = new System.Drawing.Size(52, 13);
            this.lblIdSubjektu.TabIndex = 95;
            this.lblIdSubjektu.Text = "IdSubjektu";
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(16, 55);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(115, 13);
            this.label7.TabIndex = 88;
            this.label7.Text = "Navržená výše zajištění";
            // 
            // txtAOSD12
            // 
            this.txtAOSD12.Location = new System.Drawing.Point(144, 52);
            this.txtAOSD12.Name = "txtAOSD12";
            this.txtAOSD12.Properties.MaxLength = 20;
            this.txtAOSD12.Size = new System.Drawing.Size(120, 20);
            this.txtAOSD12.TabIndex = 1;
            this.txtAOSD12.Validating += new System.ComponentModel.CancelEventHandler(this.txtAOSD12_Validating);
            // 
            // lblH48
            // 
            this.lblH48.Location = new System.Drawing.Point(16, 106);
            this.lblH48.Name = "lblH48";
            this.lblH48.Size = new System.Drawing.Size(76, 13);
            this.lblH48.TabIndex = 82;
            this.lblH48.Text = "Místo podání SD";
            // 
            // txtAOSD27
            // 
            this.txtAOSD27.Location = new System.Drawing.Point(144, 103);
            this.txtAOSD27.Name = "txtAOSD27";
            this.txtAOSD27.Properties.MaxLength = 35;
            this.txtAOSD27.Size = new System.Drawing.Size(216, 20);
            this.txtAOSD27.TabIndex = 3;
            // 
            // AOSD26Master
            // 
            this.AOSD26Master.Location = new System.Drawing.Point(144, 78);
            this.AOSD26Master.Name = "AOSD26Master";
            this.AOSD26Master.Properties.MaxLength = 100;
            this.AOSD26Master.Size = new System.Drawing.Size(120, 20);
            this.AOSD26Master.TabIndex = 2;
            // 
            // lblDruhDopravyNaHranici
            // 
            this.lblDruhDopravyNaHranici.Location = new System.Drawing.Point(16, 81);
            this.lblDruhDopravyNaHranici.Name = "lblDruhDopravyNaHranici";
            this.lblDruhDopravyNaHranici.Size = new System.Drawing.Size(115, 13);
            this.lblDruhDopravyNaHranici.TabIndex = 37;
            this.lblDruhDopravyNaHranici.Text = "Druh dopravy na hranici";
            // 
            // txtNazev
            // 
            this.txtNazev.Location = new System.Drawing.Point(144, 11);
            this.txtNazev.Name = "txtNazev";
            this.txtNazev.Properties.MaxLength = 100;
            this.txtNazev.Size = new System.Drawing.Size(120, 20);
            this.txtNazev.TabIndex = 0;
            // 
            // txtPoznamka
            // 
            this.txtPoznamka.Location = new System.Drawing.Point(380, 415);
            this.txtPoznamka.Name = "txtPoznamka";
            this.txtPoznamka.Properties.MaxLength = 260;
            this.txtPoznamka.Size = new System.Drawing.Size(375, 116);
            this.txtPoznamka.TabIndex = 12;
            // 
            // txtAOSD28
            // 
            this.txtAOSD28.Location = new System.Drawing.Point(144, 129);
            this.txtAOSD28.Name = "txtAOSD28";
            this.txtAOSD28.Size = new System.Drawing.Size(192, 20);
            this.txtAOSD28.TabIndex = 4;
            // 
            // COE01Master
            // 
            this.COE01Master.Location = new System.Drawing.Point(144, 155);
            this.COE01Master.Name = "COE01Master";
            this.COE01Master.Size = new System.Drawing.Size(120, 20);
            this.COE01Master.TabIndex = 5;
            // 
            // lblCUVystupu
            // 
            this.lblCUVystupu.Location = new System.Drawing.Point(16, 158);
            this.lblCUVystupu.Name = "lblCUVystupu";
            this.lblCUVystupu.Size = new System.Drawing.Size(50, 13);
            this.lblCUVystupu.TabIndex = 2;
            this.lblCUVystupu.Text = "CÚ vstupu";
            // 
            // tabOsoby
            // 
            this.tabOsoby.Controls.Add(this.groupControl1);
            this.tabOsoby.Controls.Add(this.grpDeklarant);
            this.tabOsoby.Name = "tabOsoby";
            this.tabOsoby.Size = new System.Drawing.Size(774, 608);
            this.tabOsoby.Text = "Osoby";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.simpleButton_SetREP);
            this.groupControl1.Controls.Add(this.lblZastupceJmenoPovereneho);
            this.groupControl1.Controls.Add(this.txtREP01);
            this.groupControl1.Location = new System.Drawing.Point(398, 9);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(352, 72);
            this.groupControl1.TabIndex = 7;
            this.groupControl1.Text = "Zástupce";
            // 
            // simpleButton_SetREP
            // 
            this.simpleButton_SetREP.Location = new System.Drawing.Point(297, 32);
            this.simpleButton_SetREP.Name = "simpleButton_SetREP";
            this.simpleButton_SetREP.Size = new System.Drawing.Size(45, 19);
            this.simpleButton_SetREP.TabIndex = 54;
            this.simpleButton_SetREP.Text = "<--";
            this.simpleButton_SetREP.Click += new System.EventHandler(this.simpleButton_SetREP_Click);
            // 
            // lblZastupceJmenoPovereneho
            // 
            this.lblZastupceJmenoPovereneho.Location = new System.Drawing.Point(10, 34);
            this.lblZastupceJmenoPovereneho.Name = "lblZastupceJmenoPovereneho";
            this.lblZastupceJmenoPovereneho.Size = new System.Drawing.Size(92, 13);
            this.lblZastupceJmenoPovereneho.TabIndex = 53;
            this.lblZastupceJmenoPovereneho.Text = "Jméno pověřeného";
            // 
            // txtREP01
            // 
            this.txtREP01.EditValue = "";
            this.txtREP01.Location = new System.Drawing.Point(147, 31);
            this.txtREP01.Name = "txtREP01";
            this.txtREP01.Properties.MaxLength = 35;
            this.txtREP01.Size = new System.Drawing.Size(144, 20);
            this.txtREP01.TabIndex = 52;
            // 
            // grpDeklarant
            // 
            this.grpDeklarant.Controls.Add(this.TSD05Master);
            this.grpDeklarant.Controls.Add(this.TSD01Master);
            this.grpDeklarant.Controls.Add(this.label1);
            this.grpDeklarant.Controls.Add(this.label2);
            this.grpDeklarant.Controls.Add(this.label3);
            this.grpDeklarant.Controls.Add(this.label4);
            this.grpDeklarant.Controls.Add(this.label5);
            this.grpDeklarant.Controls.Add(this.label6);
            this.grpDeklarant.Controls.Add(this.txtTSD02);
            this.grpDeklarant.Controls.Add(this.txtTSD03);
            this.grpDeklarant.Controls.Add(this.txtTSD04);
            this.grpDeklarant.Controls.Add(this.txtTSD07);
            this.grpDeklarant.Location = new System.Drawing.Point(8, 9);
            this.grpDeklarant.Name = "grpDeklarant";
            this.grpDeklarant.Size = new System.Drawing.Size(352, 166);
            this.grpDeklarant.TabIndex = 6;
            this.grpDeklarant.Text = "Podávající";
            // 
            // TSD05Master
            // 
            this.TSD05Master.Location = new System.Drawing.Point(152, 136);
            this.TSD05Master.Name = "TSD05Master";
            this.TSD05Master.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TSD05Master.Properties.MaxLength = 17;
            this.TSD05Master.Size = new System.Drawing.Size(144, 20);
            this.TSD05Master.TabIndex = 6;
            // 
            // TSD01Master
            // 
            this.TSD01Master.Location = new System.Drawing.Point(152, 31);
            this.TSD01Master.Name = "TSD01Master";
            this.TSD01Master.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TSD01Master.Properties.MaxLength = 250;
            this.TSD01Master.Size = new System.Drawing.Size(144, 20);
            this.TSD01Master.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(15, 97);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 13);
            this.label1.TabIndex = 50;
            this.label1.Text = "Město";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(15, 34);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(71, 13);
            this.label2.TabIndex = 50;
            this.label2.Text = "Název / Jméno";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(15, 118);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(19, 13);
            this.label3.TabIndex = 50;
            this.label3.Text = "PSČ";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(15, 139);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(20, 13);
            this.label4.TabIndex = 50;
            this.label4.Text = "Stát";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(15, 55);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(107, 13);
            this.label5.TabIndex = 50;
            this.label5.Text = "TIN (identifikační číslo)";
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(15, 76);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(58, 13);
            this.label6.TabIndex = 50;
            this.label6.Text = "Ulice + č. p.";
            // 
            // txtTSD02
            // 
            this.txtTSD02.Location = new System.Drawing.Point(152, 73);
            this.txtTSD02.Name = "txtTSD02";
            this.txtTSD02.Properties.MaxLength = 100;
            this.txtTSD02.Size = new System.Drawing.Size(144, 20);
            this.txtTSD02.TabIndex = 3;
            // 
            // txtTSD03
            // 
            this.txtTSD03.Location = new System.Drawing.Point(152, 115);
            this.txtTSD03.Name = "txtTSD03";
            this.txtTSD03.Properties.MaxLength = 9;
            this.txtTSD03.Size = new System.Drawing.Size(80, 20);
            this.txtTSD03.TabIndex = 5;
            // 
            // txtTSD04
            // 
            this.txtTSD04.Location = new System.Drawing.Point(152, 94);
            this.txtTSD04.Name = "txtTSD04";
            this.txtTSD04.Properties.MaxLength = 35;
            this.txtTSD04.Size = new System.Drawing.Size(144, 20);
            this.txtTSD04.TabIndex = 4;
            // 
            // txtTSD07
            // 
            this.txtTSD07.Location = new System.Drawing.Point(152, 52);
            this.txtTSD07.Name = "txtTSD07";
            this.txtTSD07.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTSD07.Properties.MaxLength = 17;
            this.txtTSD07.Size = new System.Drawing.Size(144, 20);
            this.txtTSD07.TabIndex = 2;
            // 
            // tabZbozi
            // 
            this.tabZbozi.Controls.Add(this.lcG_AOSD06);
            this.tabZbozi.Controls.Add(this.teG_AOSD06);
            this.tabZbozi.Controls.Add(this.labelControl4);
            this.tabZbozi.Controls.Add(this.txtODP03);
            this.tabZbozi.Controls.Add(this.gridGPA);
            this.tabZbozi.Controls.Add(this.btGPA_Del);
            this.tabZbozi.Controls.Add(this.btGPA_Add);
            this.tabZbozi.Controls.Add(this.btGPA_Edit);
            this.tabZbozi.Controls.Add(this.labelControl3);
            this.tabZbozi.Controls.Add(this.txtG_Zajisteni);
            this.tabZbozi.Controls.Add(this.chkG_PoznKontrola);
            this.tabZbozi.Controls.Add(this.lblG_Pozn);
            this.tabZbozi.Controls.Add(this.txtG_Pozn);
            this.tabZbozi.Controls.Add(this.lblG_NEv);
            this.tabZbozi.Controls.Add(this.txtG_NEv);
            this.tabZbozi.Controls.Add(this.txtAISD09);
            this.tabZbozi.Controls.Add(this.label27);
            this.tabZbozi.Controls.Add(this.txtAISD07);
            this.tabZbozi.Controls.Add(this.label28);
            this.tabZbozi.Controls.Add(this.AISD08Master);
            this.tabZbozi.Controls.Add(this.label29);
            this.tabZbozi.Controls.Add(this.grpPrimyOdkazNaESD);
            this.tabZbozi.Controls.Add(this.btnGTNOTPOdstranit);
            this.tabZbozi.Controls.Add(this.txtGTNOTP01);
            this.tabZbozi.Controls.Add(this.btnGTNOTPUpravit);
            this.tabZbozi.Controls.Add(this.label23);
            this.tabZbozi.Controls.Add(this.label19);
            this.tabZbozi.Controls.Add(this.txtH11);
            this.tabZbozi.Controls.Add(this.label18);
            this.tabZbozi.Controls.Add(this.txtAISD05);
            this.tabZbozi.Controls.Add(this.label16);
            this.tabZbozi.Controls.Add(this.AISD04Master);
            this.tabZbozi.Controls.Add(this.label8);
            this.tabZbozi.Controls.Add(this.cmbH12Master);
            this.tabZbozi.Controls.Add(this.gridGCDR);
            this.tabZbozi.Controls.Add(this.lblG41);
            this.tabZbozi.Controls.Add(this.cmbG41Master);
            this.tabZbozi.Controls.Add(this.btnGTCEOdstranit);
            this.tabZbozi.Controls.Add(this.btnGTCROdstranit);
            this.tabZbozi.Controls.Add(this.lblG40);
            this.tabZbozi.Controls.Add(this.txtG40);
            this.tabZbozi.Controls.Add(this.lblG44);
            this.tabZbozi.Controls.Add(this.txtG44);
            this.tabZbozi.Controls.Add(this.gridPolozkyZbozi);
            this.tabZbozi.Controls.Add(this.btnGCDROdebrat);
            this.tabZbozi.Controls.Add(this.btnGCDRPridat);
            this.tabZbozi.Controls.Add(this.btnGCDRUpravit);
            this.tabZbozi.Controls.Add(this.lblG02Mj);
            this.tabZbozi.Controls.Add(this.txtGTCE01);
            this.tabZbozi.Controls.Add(this.txtGTCR01);
            this.tabZbozi.Controls.Add(this.btnZucastnenyOdesilatelUpravit);
            this.tabZbozi.Controls.Add(this.btnZucastnenyPrijemceUpravit);
            this.tabZbozi.Controls.Add(this.lblZucastnenyOdesilatel);
            this.tabZbozi.Controls.Add(this.lblZucastnenyPrijemce);
            this.tabZbozi.Controls.Add(this.Recalc);
            this.tabZbozi.Controls.Add(this.label22);
            this.tabZbozi.Controls.Add(this.label21);
            this.tabZbozi.Controls.Add(this.txtG43);
            this.tabZbozi.Controls.Add(this.txtG42);
            this.tabZbozi.Controls.Add(this.label20);
            this.tabZbozi.Controls.Add(this.GZB01Master);
            this.tabZbozi.Controls.Add(this.btnKontejneryOdebrat);
            this.tabZbozi.Controls.Add(this.btnKontejneryPridat);
            this.tabZbozi.Controls.Add(this.btnKontejneryUpravit);
            this.tabZbozi.Controls.Add(this.btnNakladoveKusyOdebrat);
            this.tabZbozi.Controls.Add(this.btnNakladoveKusyPridat);
            this.tabZbozi.Controls.Add(this.btnNakladoveKusyUpravit);
            this.tabZbozi.Controls.Add(this.btnPolozkyZboziOdebrat);
            this.tabZbozi.Controls.Add(this.btnPolozkyZboziPridat);
            this.tabZbozi.Controls.Add(this.btnPredlozeneDokladyOdebrat);
            this.tabZbozi.Controls.Add(this.btnPredlozeneDokladyPridat);
            this.tabZbozi.Controls.Add(this.btnPredlozeneDokladyUpravit);
            this.tabZbozi.Controls.Add(this.btnZbozovyKod);
            this.tabZbozi.Controls.Add(this.btnZvlastniZaznamyOdebrat);
            this.tabZbozi.Controls.Add(this.btnZvlastniZaznamyPridat);
            this.tabZbozi.Controls.Add(this.btnZvlastniZaznamyUpravit);
            this.tabZbozi.Controls.Add(this.gridKontejnery);
            this.tabZbozi.Controls.Add(this.gridNakladoveKusy);
            this.tabZbozi.Controls.Add(this.gridPredlozeneDoklady);
            this.tabZbozi.Controls.Add(this.gridZvlastniZaznamy);
            this.tabZbozi.Controls.Add(this.lblHrubaHmotnost);
            this.tabZbozi.Controls.Add(this.lblPolozkyZbozi);
            this.tabZbozi.Controls.Add(this.lblTextoveOznaceni);
            this.tabZbozi.Controls.Add(this.txtG04);
            this.tabZbozi.Controls.Add(this.txtG06);
            this.tabZbozi.Controls.Add(this.lblAISD10);
            this.tabZbozi.Controls.Add(this.AISD10Master);
            this.tabZbozi.Controls.Add(this.lblAISD03);
            this.tabZbozi.Controls.Add(this.txtAISD03);
            this.tabZbozi.Name = "tabZbozi";
            this.tabZbozi.Size = new System.Drawing.Size(774, 608);
            this.tabZbozi.Text = "Zboží";
            // 
            // lcG_AOSD06
            // 
            this.lcG_AOSD06.Location = new System.Drawing.Point(11, 404);
            this.lcG_AOSD06.Name = "lcG_AOSD06";
            this.lcG_AOSD06.Size = new System.Drawing.Size(18, 13);
            this.lcG_AOSD06.TabIndex = 735;
            this.lcG_AOSD06.Text = "NKs";
            this.lcG_AOSD06.Visible = false;
            // 
            // teG_AOSD06
            // 
            this.teG_AOSD06.Location = new System.Drawing.Point(35, 401);
            this.teG_AOSD06.Name = "teG_AOSD06";
            this.teG_AOSD06.Properties.MaxLength = 3;
            this.teG_AOSD06.Size = new System.Drawing.Size(52, 20);
            this.teG_AOSD06.TabIndex = 734;
            this.teG_AOSD06.Visible = false;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(11, 575);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(93, 13);
            this.labelControl4.TabIndex = 732;
            this.labelControl4.Text = "Datum a čas odpisu";
            // 
            // txtODP03
            // 
            this.txtODP03.Enabled = false;
            this.txtODP03.Location = new System.Drawing.Point(144, 572);
            this.txtODP03.Name = "txtODP03";
            this.txtODP03.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtODP03.Properties.Appearance.Options.UseFont = true;
            this.txtODP03.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Navy;
            this.txtODP03.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtODP03.Properties.MaxLength = 35;
            this.txtODP03.Size = new System.Drawing.Size(204, 20);
            this.txtODP03.TabIndex = 733;
            // 
            // gridGPA
            // 
            this.gridGPA.DataMember = "dtGPA";
            this.gridGPA.DataSource = this.dsGridsData;
            this.gridGPA.Location = new System.Drawing.Point(478, 258);
            this.gridGPA.MainView = this.gridView7;
            this.gridGPA.Name = "gridGPA";
            this.gridGPA.Size = new System.Drawing.Size(227, 114);
            this.gridGPA.TabIndex = 728;
            this.gridGPA.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView7});
            this.gridGPA.Visible = false;
            // 
            // dsGridsData
            // 
            this.dsGridsData.DataSetName = "NewDataSet";
            this.dsGridsData.Locale = new System.Globalization.CultureInfo("cs-CZ");
            this.dsGridsData.Tables.AddRange(new System.Data.DataTable[] {
            this.dtTrasa,
            this.dtCOSE,
            this.dtSIID,
            this.dtPDOPRH,
            this.dtGP,
            this.dtGCDR,
            this.dtGUF,
            this.dtAISD10,
            this.dtSKL02,
            this.dtGPA});
            // 
            // dtTrasa
            // 
            this.dtTrasa.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1});
            this.dtTrasa.TableName = "dtTrasa";
            // 
            // dataColumn1
            // 
            this.dataColumn1.Caption = "Země";
            this.dataColumn1.ColumnName = "Zeme";
            // 
            // dtCOSE
            // 
            this.dtCOSE.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn2});
            this.dtCOSE.TableName = "dtCOSE";
            // 
            // dataColumn2
            // 
            this.dataColumn2.Caption = "CÚ";
            this.dataColumn2.ColumnName = "CU";
            // 
            // dtSIID
            // 
            this.dtSIID.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn3});
            this.dtSIID.TableName = "dtSIID";
            // 
            // dataColumn3
            // 
            this.dataColumn3.Caption = "Označení";
            this.dataColumn3.ColumnName = "Oznaceni";
            // 
            // dtGP
            // 
            this.dtGP.Columns.AddRange(new System.Data.DataColumn[] {
            this.GP01,
            this.GP03,
            this.GP04,
            this.GP05});
            this.dtGP.TableName = "dtGP";
            // 
            // GP01
            // 
            this.GP01.Caption = "Značky a čísla";
            this.GP01.ColumnName = "GP01";
            // 
            // GP03
            // 
            this.GP03.Caption = "Druh";
            this.GP03.ColumnName = "GP03";
            // 
            // GP04
            // 
            this.GP04.Caption = "Počet nákl.ks.";
            this.GP04.ColumnName = "GP04";
            // 
            // GP05
            // 
            this.GP05.Caption = "Počet";
            this.GP05.ColumnName = "GP05";
            // 
            // dtGCDR
            // 
            this.dtGCDR.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn6,
            this.dataColumn7});
            this.dtGCDR.TableName = "dtGCDR";
            // 
            // dataColumn6
            // 
            this.dataColumn6.Caption = "MRN";
            this.dataColumn6.ColumnName = "GCDR01";
            // 
            // dataColumn7
            // 
            this.dataColumn7.Caption = "Země";
            this.dataColumn7.ColumnName = "GCDR02";
            // 
            // dtAISD10
            // 
            this.dtAISD10.Columns.AddRange(new System.Data.DataColumn[] {
            this.Typ,
            this.Popis});
            this.dtAISD10.TableName = "dtAISD10";
            // 
            // Typ
            // 
            this.Typ.ColumnName = "Typ";
            // 
            // Popis
            // 
            this.Popis.ColumnName = "Popis";
            // 
            // dtSKL02
            // 
            this.dtSKL02.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn13,
            this.dataColumn14});
            this.dtSKL02.TableName = "dtSKL02";
            // 
            // dataColumn13
            // 
            this.dataColumn13.ColumnName = "Typ";
            // 
            // dataColumn14
            // 
            this.dataColumn14.ColumnName = "Popis";
            // 
            // dtGPA
            // 
            this.dtGPA.Columns.AddRange(new System.Data.DataColumn[] {
            this.GPA01,
            this.GPA02});
            this.dtGPA.TableName = "dtGPA";
            // 
            // GPA01
            // 
            this.GPA01.Caption = "Druh";
            this.GPA01.ColumnName = "GPA01";
            // 
            // GPA02
            // 
            this.GPA02.Caption = "Označení";
            this.GPA02.ColumnName = "GPA02";
            // 
            // gridView7
            // 
            this.gridView7.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colGPA01,
            this.colGPA02});
            this.gridView7.GridControl = this.gridGPA;
            this.gridView7.Name = "gridView7";
            this.gridView7.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView7.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView7.OptionsBehavior.Editable = false;
            this.gridView7.OptionsCustomization.AllowGroup = false;
            this.gridView7.OptionsFind.AllowFindPanel = false;
            this.gridView7.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView7.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView7.OptionsView.ShowGroupPanel = false;
            this.gridView7.OptionsView.ShowViewCaption = true;
            this.gridView7.ViewCaption = "Předchozí doklady";
            // 
            // colGPA01
            // 
            this.colGPA01.FieldName = "GPA01";
            this.colGPA01.Name = "colGPA01";
            this.colGPA01.Visible = true;
            this.colGPA01.VisibleIndex = 0;
            this.colGPA01.Width = 35;
            // 
            // colGPA02
            // 
            this.colGPA02.FieldName = "GPA02";
            this.colGPA02.Name = "colGPA02";
            this.colGPA02.Visible = true;
            this.colGPA02.VisibleIndex = 1;
            this.colGPA02.Width = 193;
            // 
            // btGPA_Del
            // 
            this.btGPA_Del.Location = new System.Drawing.Point(712, 283);
            this.btGPA_Del.Name = "btGPA_Del";
            this.btGPA_Del.Size = new System.Drawing.Size(48, 25);
            this.btGPA_Del.TabIndex = 730;
            this.btGPA_Del.Text = "-";
            this.btGPA_Del.Visible = false;
            this.btGPA_Del.Click += new System.EventHandler(this.btGPA_Del_Click);
            // 
            // btGPA_Add
            // 
            this.btGPA_Add.Location = new System.Drawing.Point(712, 258);
            this.btGPA_Add.Name = "btGPA_Add";
            this.btGPA_Add.Size = new System.Drawing.Size(48, 24);
            this.btGPA_Add.TabIndex = 729;
            this.btGPA_Add.Text = "+";
            this.btGPA_Add.Visible = false;
            this.btGPA_Add.Click += new System.EventHandler(this.btGPA_Add_Click);
            // 
            // btGPA_Edit
            // 
            this.btGPA_Edit.Location = new System.Drawing.Point(712, 309);
            this.btGPA_Edit.Name = "btGPA_Edit";
            this.btGPA_Edit.Size = new System.Drawing.Size(48, 25);
            this.btGPA_Edit.TabIndex = 731;
            this.btGPA_Edit.Text = "Upravit";
            this.btGPA_Edit.Visible = false;
            this.btGPA_Edit.Click += new System.EventHandler(this.btGPA_Edit_Click);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(381, 218);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(41, 13);
            this.labelControl3.TabIndex = 727;
            this.labelControl3.Text = "Zajištění";
            // 
            // txtG_Zajisteni
            // 
            this.txtG_Zajisteni.Location = new System.Drawing.Point(380, 232);
            this.txtG_Zajisteni.Name = "txtG_Zajisteni";
            this.txtG_Zajisteni.Properties.MaxLength = 15;
            this.txtG_Zajisteni.Size = new System.Drawing.Size(90, 20);
            this.txtG_Zajisteni.TabIndex = 726;
            this.txtG_Zajisteni.Validating += new System.ComponentModel.CancelEventHandler(this.TxtG_Zajisteni_Validating);
            // 
            // chkG_PoznKontrola
            // 
            this.chkG_PoznKontrola.AutoSize = true;
            this.chkG_PoznKontrola.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.chkG_PoznKontrola.ForeColor = System.Drawing.Color.Red;
            this.chkG_PoznKontrola.Location = new System.Drawing.Point(146, 404);
            this.chkG_PoznKontrola.Name = "chkG_PoznKontrola";
            this.chkG_PoznKontrola.Size = new System.Drawing.Size(15, 14);
            this.chkG_PoznKontrola.TabIndex = 725;
            this.chkG_PoznKontrola.UseVisualStyleBackColor = true;
            // 
            // lblG_Pozn
            // 
            this.lblG_Pozn.Location = new System.Drawing.Point(12, 385);
            this.lblG_Pozn.Name = "lblG_Pozn";
            this.lblG_Pozn.Size = new System.Drawing.Size(48, 13);
            this.lblG_Pozn.TabIndex = 723;
            this.lblG_Pozn.Text = "Poznámka";
            // 
            // txtG_Pozn
            // 
            this.txtG_Pozn.Location = new System.Drawing.Point(144, 380);
            this.txtG_Pozn.Name = "txtG_Pozn";
            this.txtG_Pozn.Properties.MaxLength = 70;
            this.txtG_Pozn.Size = new System.Drawing.Size(326, 20);
            this.txtG_Pozn.TabIndex = 724;
            // 
            // lblG_NEv
            // 
            this.lblG_NEv.Location = new System.Drawing.Point(12, 364);
            this.lblG_NEv.Name = "lblG_NEv";
            this.lblG_NEv.Size = new System.Drawing.Size(90, 13);
            this.lblG_NEv.TabIndex = 721;
            this.lblG_NEv.Text = "Následná evidence";
            // 
            // txtG_NEv
            // 
            this.txtG_NEv.Location = new System.Drawing.Point(144, 359);
            this.txtG_NEv.Name = "txtG_NEv";
            this.txtG_NEv.Properties.MaxLength = 70;
            this.txtG_NEv.Size = new System.Drawing.Size(326, 20);
            this.txtG_NEv.TabIndex = 722;
            // 
            // txtAISD09
            // 
            this.txtAISD09.Location = new System.Drawing.Point(380, 189);
            this.txtAISD09.Name = "txtAISD09";
            this.txtAISD09.Properties.MaxLength = 15;
            this.txtAISD09.Size = new System.Drawing.Size(90, 20);
            this.txtAISD09.TabIndex = 200;
            this.txtAISD09.Validating += new System.ComponentModel.CancelEventHandler(this.txtAISD09_Validating);
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(310, 192);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(61, 13);
            this.label27.TabIndex = 123;
            this.label27.Text = "Směnný kurz";
            // 
            // txtAISD07
            // 
            this.txtAISD07.Location = new System.Drawing.Point(75, 189);
            this.txtAISD07.Name = "txtAISD07";
            this.txtAISD07.Properties.MaxLength = 20;
            this.txtAISD07.Size = new System.Drawing.Size(105, 20);
            this.txtAISD07.TabIndex = 180;
            this.txtAISD07.Validating += new System.ComponentModel.CancelEventHandler(this.txtAISD07_Validating);
            // 
            // label28
            // 
            this.label28.Location = new System.Drawing.Point(14, 192);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(53, 13);
            this.label28.TabIndex = 122;
            this.label28.Text = "Cena zboží";
            // 
            // AISD08Master
            // 
            this.AISD08Master.Location = new System.Drawing.Point(242, 189);
            this.AISD08Master.Name = "AISD08Master";
            this.AISD08Master.Properties.MaxLength = 3;
            this.AISD08Master.Size = new System.Drawing.Size(60, 20);
            this.AISD08Master.TabIndex = 190;
            // 
            // label29
            // 
            this.label29.Location = new System.Drawing.Point(189, 192);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(47, 13);
            this.label29.TabIndex = 121;
            this.label29.Text = "Kód měny";
            // 
            // grpPrimyOdkazNaESD
            // 
            this.grpPrimyOdkazNaESD.Controls.Add(this.label26);
            this.grpPrimyOdkazNaESD.Controls.Add(this.txtCDRD01);
            this.grpPrimyOdkazNaESD.Controls.Add(this.label25);
            this.grpPrimyOdkazNaESD.Controls.Add(this.cmbCDR02Master);
            this.grpPrimyOdkazNaESD.Controls.Add(this.label24);
            this.grpPrimyOdkazNaESD.Controls.Add(this.txtCDR01);
            this.grpPrimyOdkazNaESD.Location = new System.Drawing.Point(4, 23);
            this.grpPrimyOdkazNaESD.Name = "grpPrimyOdkazNaESD";
            this.grpPrimyOdkazNaESD.Size = new System.Drawing.Size(466, 47);
            this.grpPrimyOdkazNaESD.TabIndex = 117;
            this.grpPrimyOdkazNaESD.Text = "Přimý odkaz na ESD";
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(329, 27);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(36, 13);
            this.label26.TabIndex = 122;
            this.label26.Text = "Položka";
            // 
            // txtCDRD01
            // 
            this.txtCDRD01.Location = new System.Drawing.Point(371, 24);
            this.txtCDRD01.Name = "txtCDRD01";
            this.txtCDRD01.Properties.MaxLength = 3;
            this.txtCDRD01.Size = new System.Drawing.Size(52, 20);
            this.txtCDRD01.TabIndex = 120;
            this.txtCDRD01.Validating += new System.ComponentModel.CancelEventHandler(this.txtCDRD01_Validating);
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(218, 27);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(26, 13);
            this.label25.TabIndex = 120;
            this.label25.Text = "Země";
            // 
            // cmbCDR02Master
            // 
            this.cmbCDR02Master.Location = new System.Drawing.Point(266, 23);
            this.cmbCDR02Master.Name = "cmbCDR02Master";
            this.cmbCDR02Master.Properties.MaxLength = 3;
            this.cmbCDR02Master.Size = new System.Drawing.Size(52, 20);
            this.cmbCDR02Master.TabIndex = 110;
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(8, 26);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(22, 13);
            this.label24.TabIndex = 118;
            this.label24.Text = "MRN";
            // 
            // txtCDR01
            // 
            this.txtCDR01.Location = new System.Drawing.Point(44, 24);
            this.txtCDR01.Name = "txtCDR01";
            this.txtCDR01.Properties.MaxLength = 18;
            this.txtCDR01.Size = new System.Drawing.Size(162, 20);
            this.txtCDR01.TabIndex = 100;
            // 
            // btnGTNOTPOdstranit
            // 
            this.btnGTNOTPOdstranit.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnGTNOTPOdstranit.Appearance.Options.UseFont = true;
            this.btnGTNOTPOdstranit.Location = new System.Drawing.Point(326, 254);
            this.btnGTNOTPOdstranit.Name = "btnGTNOTPOdstranit";
            this.btnGTNOTPOdstranit.Size = new System.Drawing.Size(22, 19);
            this.btnGTNOTPOdstranit.TabIndex = 290;
            this.btnGTNOTPOdstranit.Text = "X";
            this.btnGTNOTPOdstranit.Click += new System.EventHandler(this.btnGTNOTPOdstranit_Click);
            // 
            // txtGTNOTP01
            // 
            this.txtGTNOTP01.Location = new System.Drawing.Point(116, 253);
            this.txtGTNOTP01.Name = "txtGTNOTP01";
            this.txtGTNOTP01.Properties.MaxLength = 250;
            this.txtGTNOTP01.Properties.ReadOnly = true;
            this.txtGTNOTP01.Size = new System.Drawing.Size(176, 20);
            this.txtGTNOTP01.TabIndex = 270;
            this.txtGTNOTP01.TabStop = false;
            // 
            // btnGTNOTPUpravit
            // 
            this.btnGTNOTPUpravit.Location = new System.Drawing.Point(300, 254);
            this.btnGTNOTPUpravit.Name = "btnGTNOTPUpravit";
            this.btnGTNOTPUpravit.Size = new System.Drawing.Size(22, 19);
            this.btnGTNOTPUpravit.TabIndex = 280;
            this.btnGTNOTPUpravit.Text = "...";
            this.btnGTNOTPUpravit.Click += new System.EventHandler(this.btnGTNOTPUpravit_Click);
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(12, 256);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(87, 13);
            this.label23.TabIndex = 111;
            this.label23.Text = "Adresát oznámení";
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(210, 319);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(69, 13);
            this.label19.TabIndex = 110;
            this.label19.Text = "Číslo přepravy";
            // 
            // txtH11
            // 
            this.txtH11.Location = new System.Drawing.Point(286, 316);
            this.txtH11.Name = "txtH11";
            this.txtH11.Properties.MaxLength = 35;
            this.txtH11.Size = new System.Drawing.Size(184, 20);
            this.txtH11.TabIndex = 360;
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(14, 170);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(43, 13);
            this.label18.TabIndex = 108;
            this.label18.Text = "Paragraf";
            // 
            // txtAISD05
            // 
            this.txtAISD05.Location = new System.Drawing.Point(112, 167);
            this.txtAISD05.Name = "txtAISD05";
            this.txtAISD05.Properties.MaxLength = 100;
            this.txtAISD05.Size = new System.Drawing.Size(358, 20);
            this.txtAISD05.TabIndex = 170;
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(273, 147);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(76, 13);
            this.label16.TabIndex = 106;
            this.label16.Text = "Způsob proclení";
            // 
            // AISD04Master
            // 
            this.AISD04Master.Location = new System.Drawing.Point(375, 144);
            this.AISD04Master.Name = "AISD04Master";
            this.AISD04Master.Properties.MaxLength = 1;
            this.AISD04Master.Size = new System.Drawing.Size(52, 20);
            this.AISD04Master.TabIndex = 160;
            // 
            // label8
            // 
            this.label8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.label8.Location = new System.Drawing.Point(12, 312);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(150, 26);
            this.label8.TabIndex = 104;
            this.label8.Text = "Ukazatel dalších zvláštních okolností";
            // 
            // cmbH12Master
            // 
            this.cmbH12Master.Location = new System.Drawing.Point(162, 316);
            this.cmbH12Master.Name = "cmbH12Master";
            this.cmbH12Master.Size = new System.Drawing.Size(42, 20);
            this.cmbH12Master.TabIndex = 320;
            // 
            // gridGCDR
            // 
            this.gridGCDR.AllowSorting = false;
            this.gridGCDR.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gridGCDR.CaptionBackColor = System.Drawing.SystemColors.InactiveCaption;
            this.gridGCDR.CaptionText = "Nepřímý odkaz na ESD";
            this.gridGCDR.DataMember = "";
            this.gridGCDR.DataSource = this.dtGCDR;
            this.gridGCDR.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.gridGCDR.Location = new System.Drawing.Point(478, 6);
            this.gridGCDR.Name = "gridGCDR";
            this.gridGCDR.ReadOnly = true;
            this.gridGCDR.RowHeaderWidth = 18;
            this.gridGCDR.Size = new System.Drawing.Size(228, 90);
            this.gridGCDR.TabIndex = 400;
            this.gridGCDR.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle4});
            // 
            // dataGridTableStyle4
            // 
            this.dataGridTableStyle4.DataGrid = this.gridGCDR;
            this.dataGridTableStyle4.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn13,
            this.dataGridTextBoxColumn14});
            this.dataGridTableStyle4.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle4.MappingName = "dtGCDR";
            this.dataGridTableStyle4.RowHeaderWidth = 18;
            // 
            // dataGridTextBoxColumn13
            // 
            this.dataGridTextBoxColumn13.Format = "";
            this.dataGridTextBoxColumn13.FormatInfo = null;
            this.dataGridTextBoxColumn13.HeaderText = "MRN";
            this.dataGridTextBoxColumn13.MappingName = "GCDR01";
            this.dataGridTextBoxColumn13.Width = 75;
            // 
            // dataGridTextBoxColumn14
            // 
            this.dataGridTextBoxColumn14.Format = "";
            this.dataGridTextBoxColumn14.FormatInfo = null;
            this.dataGridTextBoxColumn14.HeaderText = "Země";
            this.dataGridTextBoxColumn14.MappingName = "GCDR02";
            this.dataGridTextBoxColumn14.Width = 75;
            // 
            // lblG41
            // 
            this.lblG41.Location = new System.Drawing.Point(12, 298);
            this.lblG41.Name = "lblG41";
            this.lblG41.Size = new System.Drawing.Size(159, 13);
            this.lblG41.TabIndex = 101;
            this.lblG41.Text = "Kód způsobu platby přepravného";
            // 
            // cmbG41Master
            // 
            this.cmbG41Master.Location = new System.Drawing.Point(177, 295);
            this.cmbG41Master.Name = "cmbG41Master";
            this.cmbG41Master.Size = new System.Drawing.Size(42, 20);
            this.cmbG41Master.TabIndex = 310;
            // 
            // btnGTCEOdstranit
            // 
            this.btnGTCEOdstranit.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnGTCEOdstranit.Appearance.Options.UseFont = true;
            this.btnGTCEOdstranit.Location = new System.Drawing.Point(326, 233);
            this.btnGTCEOdstranit.Name = "btnGTCEOdstranit";
            this.btnGTCEOdstranit.Size = new System.Drawing.Size(22, 19);
            this.btnGTCEOdstranit.TabIndex = 260;
            this.btnGTCEOdstranit.Text = "X";
            this.btnGTCEOdstranit.Click += new System.EventHandler(this.btnGTCEOdstranit_Click);
            // 
            // btnGTCROdstranit
            // 
            this.btnGTCROdstranit.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnGTCROdstranit.Appearance.Options.UseFont = true;
            this.btnGTCROdstranit.Location = new System.Drawing.Point(326, 211);
            this.btnGTCROdstranit.Name = "btnGTCROdstranit";
            this.btnGTCROdstranit.Size = new System.Drawing.Size(22, 20);
            this.btnGTCROdstranit.TabIndex = 230;
            this.btnGTCROdstranit.Text = "X";
            this.btnGTCROdstranit.Click += new System.EventHandler(this.btnGTCROdstranit_Click);
            // 
            // lblG40
            // 
            this.lblG40.Location = new System.Drawing.Point(12, 277);
            this.lblG40.Name = "lblG40";
            this.lblG40.Size = new System.Drawing.Size(140, 13);
            this.lblG40.TabIndex = 97;
            this.lblG40.Text = "Kód OSN pro nebezpečné zb.";
            // 
            // txtG40
            // 
            this.txtG40.Location = new System.Drawing.Point(177, 274);
            this.txtG40.Name = "txtG40";
            this.txtG40.Properties.MaxLength = 4;
            this.txtG40.Size = new System.Drawing.Size(42, 20);
            this.txtG40.TabIndex = 300;
            // 
            // lblG44
            // 
            this.lblG44.Location = new System.Drawing.Point(12, 343);
            this.lblG44.Name = "lblG44";
            this.lblG44.Size = new System.Drawing.Size(105, 13);
            this.lblG44.TabIndex = 94;
            this.lblG44.Text = "Jedinečné číslo zásilky";
            // 
            // txtG44
            // 
            this.txtG44.Location = new System.Drawing.Point(144, 338);
            this.txtG44.Name = "txtG44";
            this.txtG44.Properties.MaxLength = 70;
            this.txtG44.Size = new System.Drawing.Size(326, 20);
            this.txtG44.TabIndex = 370;
            // 
            // gridPolozkyZbozi
            // 
            this.gridPolozkyZbozi.AutoSizeMinHeight = 10;
            this.gridPolozkyZbozi.AutoSizeMinWidth = 10;
            this.gridPolozkyZbozi.AutoStretchColumnsToFitWidth = false;
            this.gridPolozkyZbozi.BackColor = System.Drawing.Color.White;
            this.gridPolozkyZbozi.CellsContainerCursor = System.Windows.Forms.Cursors.Default;
            this.gridPolozkyZbozi.CellsContainerToolTipText = "";
            this.gridPolozkyZbozi.Cols = 0;
            this.gridPolozkyZbozi.CustomScrollArea = new System.Drawing.Size(0, 0);
            this.gridPolozkyZbozi.CustomScrollPosition = new System.Drawing.Point(0, 0);
            this.gridPolozkyZbozi.EnableMultiSelection = false;
            this.gridPolozkyZbozi.EnableRowColSpan = false;
            this.gridPolozkyZbozi.FixedCols = 0;
            this.gridPolozkyZbozi.FixedRows = 0;
            this.gridPolozkyZbozi.GridContextMenu = SourceGrid.GridContextMenu.None;
            this.gridPolozkyZbozi.GridScrollPosition = new System.Drawing.Point(0, 0);
            this.gridPolozkyZbozi.Location = new System.Drawing.Point(12, 454);
            this.gridPolozkyZbozi.Name = "gridPolozkyZbozi";
            this.gridPolozkyZbozi.Redraw = true;
            this.gridPolozkyZbozi.Rows = 0;
            this.gridPolozkyZbozi.Size = new System.Drawing.Size(458, 115);
            this.gridPolozkyZbozi.TabIndex = 700;
            this.gridPolozkyZbozi.ToolTipActive = true;
            // 
            // btnGCDROdebrat
            // 
            this.btnGCDROdebrat.Location = new System.Drawing.Point(712, 28);
            this.btnGCDROdebrat.Name = "btnGCDROdebrat";
            this.btnGCDROdebrat.Size = new System.Drawing.Size(48, 22);
            this.btnGCDROdebrat.TabIndex = 420;
            this.btnGCDROdebrat.Text = "-";
            // 
            // btnGCDRPridat
            // 
            this.btnGCDRPridat.Location = new System.Drawing.Point(712, 6);
            this.btnGCDRPridat.Name = "btnGCDRPridat";
            this.btnGCDRPridat.Size = new System.Drawing.Size(48, 22);
            this.btnGCDRPridat.TabIndex = 410;
            this.btnGCDRPridat.Text = "+";
            // 
            // btnGCDRUpravit
            // 
            this.btnGCDRUpravit.Location = new System.Drawing.Point(712, 50);
            this.btnGCDRUpravit.Name = "btnGCDRUpravit";
            this.btnGCDRUpravit.Size = new System.Drawing.Size(48, 21);
            this.btnGCDRUpravit.TabIndex = 430;
            this.btnGCDRUpravit.Text = "Upravit";
            // 
            // lblG02Mj
            // 
            this.lblG02Mj.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblG02Mj.Appearance.Options.UseForeColor = true;
            this.lblG02Mj.Location = new System.Drawing.Point(248, 74);
            this.lblG02Mj.Name = "lblG02Mj";
            this.lblG02Mj.Size = new System.Drawing.Size(0, 13);
            this.lblG02Mj.TabIndex = 82;
            // 
            // txtGTCE01
            // 
            this.txtGTCE01.Location = new System.Drawing.Point(116, 232);
            this.txtGTCE01.Name = "txtGTCE01";
            this.txtGTCE01.Properties.MaxLength = 250;
            this.txtGTCE01.Properties.ReadOnly = true;
            this.txtGTCE01.Size = new System.Drawing.Size(176, 20);
            this.txtGTCE01.TabIndex = 240;
            this.txtGTCE01.TabStop = false;
            // 
            // txtGTCR01
            // 
            this.txtGTCR01.Location = new System.Drawing.Point(116, 211);
            this.txtGTCR01.Name = "txtGTCR01";
            this.txtGTCR01.Properties.MaxLength = 250;
            this.txtGTCR01.Properties.ReadOnly = true;
            this.txtGTCR01.Size = new System.Drawing.Size(176, 20);
            this.txtGTCR01.TabIndex = 210;
            this.txtGTCR01.TabStop = false;
            // 
            // btnZucastnenyOdesilatelUpravit
            // 
            this.btnZucastnenyOdesilatelUpravit.Location = new System.Drawing.Point(300, 211);
            this.btnZucastnenyOdesilatelUpravit.Name = "btnZucastnenyOdesilatelUpravit";
            this.btnZucastnenyOdesilatelUpravit.Size = new System.Drawing.Size(22, 20);
            this.btnZucastnenyOdesilatelUpravit.TabIndex = 220;
            this.btnZucastnenyOdesilatelUpravit.Text = "...";
            // 
            // btnZucastnenyPrijemceUpravit
            // 
            this.btnZucastnenyPrijemceUpravit.Location = new System.Drawing.Point(300, 233);
            this.btnZucastnenyPrijemceUpravit.Name = "btnZucastnenyPrijemceUpravit";
            this.btnZucastnenyPrijemceUpravit.Size = new System.Drawing.Size(22, 19);
            this.btnZucastnenyPrijemceUpravit.TabIndex = 250;
            this.btnZucastnenyPrijemceUpravit.Text = "...";
            // 
            // lblZucastnenyOdesilatel
            // 
            this.lblZucastnenyOdesilatel.Location = new System.Drawing.Point(12, 214);
            this.lblZucastnenyOdesilatel.Name = "lblZucastnenyOdesilatel";
            this.lblZucastnenyOdesilatel.Size = new System.Drawing.Size(94, 13);
            this.lblZucastnenyOdesilatel.TabIndex = 68;
            this.lblZucastnenyOdesilatel.Text = "Odesílatel (položka)";
            // 
            // lblZucastnenyPrijemce
            // 
            this.lblZucastnenyPrijemce.Location = new System.Drawing.Point(12, 235);
            this.lblZucastnenyPrijemce.Name = "lblZucastnenyPrijemce";
            this.lblZucastnenyPrijemce.Size = new System.Drawing.Size(79, 13);
            this.lblZucastnenyPrijemce.TabIndex = 69;
            this.lblZucastnenyPrijemce.Text = "Příjemce položka";
            // 
            // Recalc
            // 
            this.Recalc.Location = new System.Drawing.Point(212, 144);
            this.Recalc.Name = "Recalc";
            this.Recalc.Size = new System.Drawing.Size(18, 20);
            this.Recalc.TabIndex = 61;
            this.Recalc.Text = ".";
            this.Recalc.Click += new System.EventHandler(this.Recalc_Click);
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(242, 298);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(70, 13);
            this.label22.TabIndex = 55;
            this.label22.Text = "Místo vykládky";
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(242, 277);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(70, 13);
            this.label21.TabIndex = 54;
            this.label21.Text = "Místo nakládky";
            // 
            // txtG43
            // 
            this.txtG43.Location = new System.Drawing.Point(326, 295);
            this.txtG43.Name = "txtG43";
            this.txtG43.Properties.MaxLength = 35;
            this.txtG43.Size = new System.Drawing.Size(144, 20);
            this.txtG43.TabIndex = 350;
            // 
            // txtG42
            // 
            this.txtG42.Location = new System.Drawing.Point(326, 274);
            this.txtG42.Name = "txtG42";
            this.txtG42.Properties.MaxLength = 35;
            this.txtG42.Size = new System.Drawing.Size(144, 20);
            this.txtG42.TabIndex = 340;
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(12, 75);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(61, 13);
            this.label20.TabIndex = 50;
            this.label20.Text = "Zbožový kód";
            // 
            // GZB01Master
            // 
            this.GZB01Master.Location = new System.Drawing.Point(110, 72);
            this.GZB01Master.Name = "GZB01Master";
            this.GZB01Master.Size = new System.Drawing.Size(134, 20);
            this.GZB01Master.TabIndex = 130;
            // 
            // gridKontejnery
            // 
            this.gridKontejnery.AllowSorting = false;
            this.gridKontejnery.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gridKontejnery.CaptionBackColor = System.Drawing.SystemColors.InactiveCaption;
            this.gridKontejnery.CaptionText = "Kontejnery";
            this.gridKontejnery.DataMember = "";
            this.gridKontejnery.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.gridKontejnery.Location = new System.Drawing.Point(478, 191);
            this.gridKontejnery.Name = "gridKontejnery";
            this.gridKontejnery.ReadOnly = true;
            this.gridKontejnery.RowHeaderWidth = 18;
            this.gridKontejnery.Size = new System.Drawing.Size(228, 65);
            this.gridKontejnery.TabIndex = 500;
            this.gridKontejnery.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle2});
            // 
            // dataGridTableStyle2
            // 
            this.dataGridTableStyle2.AllowSorting = false;
            this.dataGridTableStyle2.DataGrid = this.gridKontejnery;
            this.dataGridTableStyle2.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn3});
            this.dataGridTableStyle2.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn3
            // 
            this.dataGridTextBoxColumn3.Format = "";
            this.dataGridTextBoxColumn3.FormatInfo = null;
            this.dataGridTextBoxColumn3.HeaderText = "Číslo";
            this.dataGridTextBoxColumn3.MappingName = "Cislo";
            this.dataGridTextBoxColumn3.NullText = "";
            this.dataGridTextBoxColumn3.Width = 193;
            // 
            // gridNakladoveKusy
            // 
            this.gridNakladoveKusy.AllowSorting = false;
            this.gridNakladoveKusy.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gridNakladoveKusy.CaptionBackColor = System.Drawing.SystemColors.InactiveCaption;
            this.gridNakladoveKusy.CaptionText = "Nákladové kusy";
            this.gridNakladoveKusy.DataMember = "";
            this.gridNakladoveKusy.DataSource = this.dtGP;
            this.gridNakladoveKusy.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.gridNakladoveKusy.Location = new System.Drawing.Point(478, 101);
            this.gridNakladoveKusy.Name = "gridNakladoveKusy";
            this.gridNakladoveKusy.ReadOnly = true;
            this.gridNakladoveKusy.RowHeaderWidth = 18;
            this.gridNakladoveKusy.Size = new System.Drawing.Size(228, 86);
            this.gridNakladoveKusy.TabIndex = 450;
            this.gridNakladoveKusy.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle3});
            // 
            // dataGridTableStyle3
            // 
            this.dataGridTableStyle3.AllowSorting = false;
            this.dataGridTableStyle3.DataGrid = this.gridNakladoveKusy;
            this.dataGridTableStyle3.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn4,
            this.dataGridTextBoxColumn5,
            this.dataGridTextBoxColumn6,
            this.dataGridTextBoxColumn1});
            this.dataGridTableStyle3.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle3.MappingName = "dtGP";
            this.dataGridTableStyle3.RowHeaderWidth = 18;
            // 
            // dataGridTextBoxColumn4
            // 
            this.dataGridTextBoxColumn4.Format = "";
            this.dataGridTextBoxColumn4.FormatInfo = null;
            this.dataGridTextBoxColumn4.HeaderText = "Druh";
            this.dataGridTextBoxColumn4.MappingName = "GP03";
            this.dataGridTextBoxColumn4.NullText = "";
            this.dataGridTextBoxColumn4.Width = 39;
            // 
            // dataGridTextBoxColumn5
            // 
            this.dataGridTextBoxColumn5.Format = "";
            this.dataGridTextBoxColumn5.FormatInfo = null;
            this.dataGridTextBoxColumn5.HeaderText = "Počet";
            this.dataGridTextBoxColumn5.MappingName = "GP05";
            this.dataGridTextBoxColumn5.NullText = "";
            this.dataGridTextBoxColumn5.Width = 41;
            // 
            // dataGridTextBoxColumn6
            // 
            this.dataGridTextBoxColumn6.Format = "";
            this.dataGridTextBoxColumn6.FormatInfo = null;
            this.dataGridTextBoxColumn6.HeaderText = "Značka a číslo";
            this.dataGridTextBoxColumn6.MappingName = "GP01";
            this.dataGridTextBoxColumn6.NullText = "";
            this.dataGridTextBoxColumn6.Width = 113;
            // 
            // dataGridTextBoxColumn1
            // 
            this.dataGridTextBoxColumn1.Format = "";
            this.dataGridTextBoxColumn1.FormatInfo = null;
            this.dataGridTextBoxColumn1.HeaderText = "Počet NKS";
            this.dataGridTextBoxColumn1.MappingName = "GP04";
            this.dataGridTextBoxColumn1.Width = 75;
            // 
            // gridPredlozeneDoklady
            // 
            this.gridPredlozeneDoklady.AllowSorting = false;
            this.gridPredlozeneDoklady.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gridPredlozeneDoklady.CaptionBackColor = System.Drawing.SystemColors.InactiveCaption;
            this.gridPredlozeneDoklady.CaptionText = "Předložené doklady";
            this.gridPredlozeneDoklady.DataMember = "";
            this.gridPredlozeneDoklady.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.gridPredlozeneDoklady.Location = new System.Drawing.Point(478, 375);
            this.gridPredlozeneDoklady.Name = "gridPredlozeneDoklady";
            this.gridPredlozeneDoklady.ReadOnly = true;
            this.gridPredlozeneDoklady.RowHeaderWidth = 18;
            this.gridPredlozeneDoklady.Size = new System.Drawing.Size(228, 106);
            this.gridPredlozeneDoklady.TabIndex = 550;
            this.gridPredlozeneDoklady.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle5});
            // 
            // dataGridTableStyle5
            // 
            this.dataGridTableStyle5.AllowSorting = false;
            this.dataGridTableStyle5.DataGrid = this.gridPredlozeneDoklady;
            this.dataGridTableStyle5.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn9,
            this.dataGridTextBoxColumn10});
            this.dataGridTableStyle5.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn9
            // 
            this.dataGridTextBoxColumn9.Format = "";
            this.dataGridTextBoxColumn9.FormatInfo = null;
            this.dataGridTextBoxColumn9.HeaderText = "Druh";
            this.dataGridTextBoxColumn9.MappingName = "Druh";
            this.dataGridTextBoxColumn9.NullText = "";
            this.dataGridTextBoxColumn9.Width = 48;
            // 
            // dataGridTextBoxColumn10
            // 
            this.dataGridTextBoxColumn10.Format = "";
            this.dataGridTextBoxColumn10.FormatInfo = null;
            this.dataGridTextBoxColumn10.HeaderText = "Označení";
            this.dataGridTextBoxColumn10.MappingName = "Oznaceni";
            this.dataGridTextBoxColumn10.NullText = "";
            this.dataGridTextBoxColumn10.Width = 145;
            // 
            // gridZvlastniZaznamy
            // 
            this.gridZvlastniZaznamy.AllowSorting = false;
            this.gridZvlastniZaznamy.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gridZvlastniZaznamy.CaptionBackColor = System.Drawing.SystemColors.InactiveCaption;
            this.gridZvlastniZaznamy.CaptionText = "Zvláštní záznamy";
            this.gridZvlastniZaznamy.DataMember = "";
            this.gridZvlastniZaznamy.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.gridZvlastniZaznamy.Location = new System.Drawing.Point(478, 487);
            this.gridZvlastniZaznamy.Name = "gridZvlastniZaznamy";
            this.gridZvlastniZaznamy.ReadOnly = true;
            this.gridZvlastniZaznamy.RowHeaderWidth = 18;
            this.gridZvlastniZaznamy.Size = new System.Drawing.Size(228, 80);
            this.gridZvlastniZaznamy.TabIndex = 600;
            this.gridZvlastniZaznamy.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle6});
            // 
            // dataGridTableStyle6
            // 
            this.dataGridTableStyle6.AllowSorting = false;
            this.dataGridTableStyle6.DataGrid = this.gridZvlastniZaznamy;
            this.dataGridTableStyle6.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn11,
            this.dataGridTextBoxColumn12});
            this.dataGridTableStyle6.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn11
            // 
            this.dataGridTextBoxColumn11.Format = "";
            this.dataGridTextBoxColumn11.FormatInfo = null;
            this.dataGridTextBoxColumn11.HeaderText = "Id";
            this.dataGridTextBoxColumn11.MappingName = "Id";
            this.dataGridTextBoxColumn11.NullText = "";
            this.dataGridTextBoxColumn11.Width = 33;
            // 
            // dataGridTextBoxColumn12
            // 
            this.dataGridTextBoxColumn12.Format = "";
            this.dataGridTextBoxColumn12.FormatInfo = null;
            this.dataGridTextBoxColumn12.HeaderText = "Text";
            this.dataGridTextBoxColumn12.MappingName = "Text";
            this.dataGridTextBoxColumn12.NullText = "";
            this.dataGridTextBoxColumn12.Width = 160;
            // 
            // txtG04
            // 
            this.txtG04.Location = new System.Drawing.Point(52, 98);
            this.txtG04.Name = "txtG04";
            this.txtG04.Properties.MaxLength = 600;
            this.txtG04.Size = new System.Drawing.Size(418, 43);
            this.txtG04.TabIndex = 140;
            // 
            // txtG06
            // 
            this.txtG06.Location = new System.Drawing.Point(110, 144);
            this.txtG06.Name = "txtG06";
            this.txtG06.Properties.MaxLength = 20;
            this.txtG06.Size = new System.Drawing.Size(102, 20);
            this.txtG06.TabIndex = 150;
            this.txtG06.Validating += new System.ComponentModel.CancelEventHandler(this.txtG06_Validating_1);
            // 
            // lblAISD10
            // 
            this.lblAISD10.Location = new System.Drawing.Point(12, 4);
            this.lblAISD10.Name = "lblAISD10";
            this.lblAISD10.Size = new System.Drawing.Size(55, 13);
            this.lblAISD10.TabIndex = 124;
            this.lblAISD10.Text = "Typ opravy";
            // 
            // AISD10Master
            // 
            this.AISD10Master.Location = new System.Drawing.Point(80, 1);
            this.AISD10Master.Name = "AISD10Master";
            this.AISD10Master.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.AISD10Master.Properties.Appearance.Options.UseBackColor = true;
            this.AISD10Master.Properties.MaxLength = 3;
            this.AISD10Master.Size = new System.Drawing.Size(52, 20);
            this.AISD10Master.TabIndex = 123;
            // 
            // lblAISD03
            // 
            this.lblAISD03.Location = new System.Drawing.Point(153, 4);
            this.lblAISD03.Name = "lblAISD03";
            this.lblAISD03.Size = new System.Drawing.Size(77, 13);
            this.lblAISD03.TabIndex = 124;
            this.lblAISD03.Text = "Původní položka";
            // 
            // txtAISD03
            // 
            this.txtAISD03.Location = new System.Drawing.Point(236, 1);
            this.txtAISD03.Name = "txtAISD03";
            this.txtAISD03.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtAISD03.Properties.Appearance.Options.UseBackColor = true;
            this.txtAISD03.Properties.MaxLength = 3;
            this.txtAISD03.Size = new System.Drawing.Size(52, 20);
            this.txtAISD03.TabIndex = 123;
            this.txtAISD03.Validating += new System.ComponentModel.CancelEventHandler(this.txtAISD03_Validating);
            // 
            // errProvider
            // 
            this.errProvider.ContainerControl = this;

            // 
            // btnOprava
            // 
            this.btnOprava.Location = new System.Drawing.Point(8, 639);
            this.btnOprava.Name = "btnOprava";
            this.btnOprava.Size = new System.Drawing.Size(75, 25);
            this.btnOprava.TabIndex = 4;
            this.btnOprava.Text = "Oprava";
            this.btnOprava.Visible = false;
            this.btnOprava.Click += new System.EventHandler(this.btnOprava_Click);
            // 
            // btnDoplnNEv
            // 
            this.btnDoplnNEv.Location = new System.Drawing.Point(89, 639);
            this.btnDoplnNEv.Name = "btnDoplnNEv";
            this.btnDoplnNEv.Size = new System.Drawing.Size(75, 25);
            this.btnDoplnNEv.TabIndex = 5;
            this.btnDoplnNEv.Text = "Doplnění NEv";
            // 
            // btnDuplicityRefC
            // 
            this.btnDuplicityRefC.Location = new System.Drawing.Point(170, 639);
            this.btnDuplicityRefC.Name = "btnDuplicityRefC";
            this.btnDuplicityRefC.Size = new System.Drawing.Size(75, 25);
            this.btnDuplicityRefC.TabIndex = 6;
            this.btnDuplicityRefC.Text = "Duplicity RefČ";
            // 
            // btNacistPol
            // 
            this.btNacistPol.Location = new System.Drawing.Point(251, 639);
            this.btNacistPol.Name = "btNacistPol";
            this.btNacistPol.Size = new System.Drawing.Size(75, 25);
            this.btNacistPol.TabIndex = 7;
            this.btNacistPol.Text = "Načíst Pol.";
            this.btNacistPol.Visible = false;
            this.btNacistPol.Click += new System.EventHandler(this.btNacistPol_Click);
            // 
            // btSKL05
            // 
            this.btSKL05.Location = new System.Drawing.Point(340, 73);
            this.btSKL05.Name = "btSKL05";
            this.btSKL05.Size = new System.Drawing.Size(24, 20);
            this.btSKL05.TabIndex = 442;
            this.btSKL05.Text = "<--";
            this.btSKL05.Click += new System.EventHandler(this.btSKL05_Click);
            // 
            // FormDovozSD
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.ClientSize = new System.Drawing.Size(780, 671);
            this.Controls.Add(this.btNacistPol);
            this.Controls.Add(this.btnDuplicityRefC);
            this.Controls.Add(this.btnDoplnNEv);
            this.Controls.Add(this.btnOprava);
            this.Controls.Add(this.btnZavrit);
            this.Controls.Add(this.btnUlozit);
            this.Controls.Add(this.btnStorno);
            this.Controls.Add(this.btnKontrola);
            this.Controls.Add(this.tabControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormDovozSD";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.FormDovozSD_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.tabHlavicka.ResumeLayout(false);
            this.tabHlavicka.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtProcentoZajisteni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAOSD11.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAOSD49.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbAOSD43.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAOSD01.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GU01Master.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAOSD19.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPDOPRH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPDOPRH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpSklad)).EndInit();
            this.grpSklad.ResumeLayout(false);
            this.grpSklad.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSKL05.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SKL02Master.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSKLA05.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSKLA04.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSKLA03.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSKLA02.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSKLA01.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSKL01.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridGUF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtGUF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IdSubjektuMaster.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAOSD12.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAOSD27.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AOSD26Master.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNazev.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPoznamka.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAOSD28.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.COE01Master.Properties)).EndInit();
            this.tabOsoby.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtREP01.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpDeklarant)).EndInit();
            this.grpDeklarant.ResumeLayout(false);
            this.grpDeklarant.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TSD05Master.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TSD01Master.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTSD02.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTSD03.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTSD04.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTSD07.Properties)).EndInit();
            this.tabZbozi.ResumeLayout(false);
            this.tabZbozi.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teG_AOSD06.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtODP03.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridGPA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsGridsData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTrasa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCOSE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSIID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtGP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtGCDR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtAISD10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSKL02)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtGPA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtG_Zajisteni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtG_Pozn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtG_NEv.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAISD09.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAISD07.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AISD08Master.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPrimyOdkazNaESD)).EndInit();
            this.grpPrimyOdkazNaESD.ResumeLayout(false);
            this.grpPrimyOdkazNaESD.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCDRD01.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCDR02Master.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCDR01.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGTNOTP01.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtH11.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAISD05.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AISD04Master.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbH12Master.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridGCDR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbG41Master.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtG40.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtG44.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGTCE01.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGTCR01.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtG43.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtG42.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GZB01Master.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridKontejnery)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridNakladoveKusy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPredlozeneDoklady)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridZvlastniZaznamy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtG04.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtG06.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AISD10Master.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAISD03.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errProvider)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
