/*
 * Lays out a three-tab entry form: party groups limit text length, read-only grids show DataTables
 * held in dsGridsData, and handlers are attached to some buttons and to the form's Load and
 * FormClosed events.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using System.Data;
using ZallaDor.Ncts.Klient.FrmDovoz;
using ZallaDor.Ncts.Klient.FrmVyvoz;
using ZallaDor.Ncts.Klient.FrmVyvoz.DTO;
using ZallaDor.Ncts.Klient.FrmVyvoz.Slozky;
using ZallaDor.Gui.BLServices;
using ZallaDor.Core.References.Interface;
using ZallaDor.Core.References.Interface.TO;
using ZallaDor.Core.References.Interface.BLL;
using ZallaDor.Core.Dovoz.Interface.DTO;
using ZallaDor.Core.Projekty.Interface.BL;
using ZallaDor.Core.Dovoz.Common;
using ZallaDor.Core.Common.DataTypes;
using ZallaDor.Ncts.Klient.FormVyvoz;
using SourceGrid;
using ZallaDor.CommonForms;
using DevExpress.XtraTab;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using ZallaDor.Core.DataTypes.Collections;
using ZallaDor.Core.Uzivatel.Interface.DTO;
using ZallaDor.Gui.Common.Helpers;

namespace ZallaDor.Ncts.Klient.FrmDovozESD
{
    public partial class FormDovozESD : PostLineBaseForm
    {

        /// <summary>
        /// Every control is created before BeginInit and SuspendLayout, so the property assignments
        /// run without relayout until the matching EndInit and ResumeLayout calls at the end.
        /// </summary>
        private void InitializeComponent()
        {
            btnKontejneryOdebrat = new SimpleButton();
            btnKontejneryPridat = new SimpleButton();
            btnKontejneryUpravit = new SimpleButton();
            btnNakladoveKusyOdebrat = new SimpleButton();
            btnNakladoveKusyPridat = new SimpleButton();
            btnNakladoveKusyUpravit = new SimpleButton();
            btnZavrit = new SimpleButton();
            btnPolozkyZboziOdebrat = new SimpleButton();
            btnPolozkyZboziPridat = new SimpleButton();
            btnPredlozeneDokladyOdebrat = new SimpleButton();
            btnPredlozeneDokladyPridat = new SimpleButton();
            btnPredlozeneDokladyUpravit = new SimpleButton();
            btnStorno = new SimpleButton();
            btnKontrola = new SimpleButton();
            btnUlozit = new SimpleButton();
            btnZbozovyKod = new SimpleButton();
            btnZvlastniZaznamyOdebrat = new SimpleButton();
            btnZvlastniZaznamyPridat = new SimpleButton();
            btnZvlastniZaznamyUpravit = new SimpleButton();
            grpTNOTP = new GroupControl();
            lblHlavniPovinnyMesto = new LabelControl();
            lblHlavniPovinnyNazevJmeno = new LabelControl();
            lblHlavniPovinnyPSC = new LabelControl();
            lblHlavniPovinnyStat = new LabelControl();
            lblHlavniPovinnyTIN = new LabelControl();
            lblHlavniPovinnyUlice = new LabelControl();
            TNOTP05Master = new TextEdit();
            TNOTP01Master = new TextEdit();
            txtTNOTP02 = new TextEdit();
            txtTNOTP03 = new TextEdit();
            txtTNOTP04 = new TextEdit();
            txtTNOTP07 = new TextEdit();
            grpZastupce = new GroupControl();
            simpleButton_SetREP = new SimpleButton();
            lblZastupceJmenoPovereneho = new LabelControl();
            txtREP01 = new TextEdit();
            REP05NMaster = new TextEdit();
            lblZastupceMesto = new LabelControl();
            lblZastupceNazev = new LabelControl();
            lblZastupcePSC = new LabelControl();
            lblZastupceStat = new LabelControl();
            lblZastupceTIN = new LabelControl();
            lblZastupceUlice = new LabelControl();
            REP01NMaster = new TextEdit();
            txtREP02N = new TextEdit();
            txtREP03N = new TextEdit();
            txtREP04N = new TextEdit();
            txtREP07N = new TextEdit();
            grpZucastnenyOdesilatel = new GroupControl();
            TCR05Master = new TextEdit();
            TCR01Master = new TextEdit();
            lblZucastnenyOdesilatelMesto = new LabelControl();
            lblZucastnenyOdesilatelNazevJmeno = new LabelControl();
            lblZucastnenyOdesilatelPSC = new LabelControl();
            lblZucastnenyOdesilatelStat = new LabelControl();
            lblZucastnenyOdesilatelTIN = new LabelControl();
            lblZucastnenyOdesilatelUlice = new LabelControl();
            txtTCR02 = new TextEdit();
            txtTCR03 = new TextEdit();
            txtTCR04 = new TextEdit();
            txtTCR07 = new TextEdit();
            grpZucastnenyPrijemce = new GroupControl();
            TCE05Master = new TextEdit();
            TCE01Master = new TextEdit();
            lblZucastnenyPrijemceMesto = new LabelControl();
            lblZucastnenyPrijemceNazevJmeno = new LabelControl();
            lblZucastnenyPrijemcePSC = new LabelControl();
            lblZucastnenyPrijemceStat = new LabelControl();
            lblZucastnenyPrijemceTIN = new LabelControl();
            lblZucastnenyPrijemceUlice = new LabelControl();
            txtTCE02 = new TextEdit();
            txtTCE03 = new TextEdit();
            txtTCE04 = new TextEdit();
            txtTCE07 = new TextEdit();
            label17 = new LabelControl();
            lblHrubaHmotnost = new LabelControl();
            lblNazev = new LabelControl();
            lblPoznamka = new LabelControl();
            lblTextoveOznaceni = new LabelControl();
            lblPolozkyZbozi = new LabelControl();
            tabControl = new XtraTabControl();
            tabHlavicka = new XtraTabPage();
            IdSubjektuMaster = new TextEdit();
            lblIdSubjektu = new LabelControl();
            DOPRH02Master = new TextEdit();
            txtDOPRH01 = new TextEdit();
            lblDOPRH01 = new LabelControl();
            grpZavery = new GroupControl();
            oznaceniZaverGrid = new OznaceniZaverGrid();
            dtSIID = new DataTable();
            dataColumn3 = new DataColumn();
            btnOznaceniZaverPridat = new SimpleButton();
            btnOznaceniZaverOdebrat = new SimpleButton();
            btnOznaceniZaverUpravit = new SimpleButton();
            label7 = new LabelControl();
            txtH11 = new TextEdit();
            grpCOSE = new GroupControl();
            gridCOSE = new OznaceniZaverGrid();
            dtCOSE = new DataTable();
            dataColumn2 = new DataColumn();
            btnCOSEPridat = new SimpleButton();
            btnCOSEOdebrat = new SimpleButton();
            btnCOSEUpravit = new SimpleButton();
            grpCelniUrady = new GroupControl();
            simpleButton_SetTimeToCOFE02 = new SimpleButton();
            COFE01Master = new TextEdit();
            COLODG01Master = new TextEdit();
            lblCUdovozESDu = new LabelControl();
            lblCUVystupu = new LabelControl();
            txtCOFE02 = new TextEdit();
            grpTrasa = new GroupControl();
            gridTrasa = new TrasaGrid();
            dtTrasa = new DataTable();
            dataColumn1 = new DataColumn();
            btnTrasaPridat = new SimpleButton();
            btnTrasaOdebrat = new SimpleButton();
            btnTrasaUpravit = new SimpleButton();
            lblH48 = new LabelControl();
            txtH48 = new TextEdit();
            lblH21 = new LabelControl();
            txtH21 = new TextEdit();
            lblH22 = new LabelControl();
            txtH22 = new TextEdit();
            txtH06 = new TextEdit();
            lblH06 = new LabelControl();
            lblH13 = new LabelControl();
            cmbH13Master = new TextEdit();
            lblH12 = new LabelControl();
            cmbH12Master = new TextEdit();
            H17HMaster = new TextEdit();
            lblDruhDopravyNaHranici = new LabelControl();
            txtNazev = new TextEdit();
            txtPoznamka = new MemoEdit();
            tabOsoby = new XtraTabPage();
            grpTCAR = new GroupControl();
            TCAR05Master = new TextEdit();
            TCAR01Master = new TextEdit();
            label25 = new LabelControl();
            label26 = new LabelControl();
            label28 = new LabelControl();
            label29 = new LabelControl();
            label30 = new LabelControl();
            label31 = new LabelControl();
            txtTCAR02 = new TextEdit();
            txtTCAR03 = new TextEdit();
            txtTCAR04 = new TextEdit();
            txtTCAR07 = new TextEdit();
            grpDeklarant = new GroupControl();
            TLODG05Master = new TextEdit();
            TLODG01Master = new TextEdit();
            label1 = new LabelControl();
            label2 = new LabelControl();
            label3 = new LabelControl();
            label4 = new LabelControl();
            label5 = new LabelControl();
            label6 = new LabelControl();
            txtTLODG02 = new TextEdit();
            txtTLODG03 = new TextEdit();
            txtTLODG04 = new TextEdit();
            txtTLODG07 = new TextEdit();
            tabZbozi = new XtraTabPage();
            gridGDOPRH = new NctsGrid();
            dtGDOPRH = new DataTable();
            dataColumn6 = new DataColumn();
            dataColumn7 = new DataColumn();
            dataGridTableStyle1 = new DataGridTableStyle();
            dataGridTextBoxColumn2 = new DataGridTextBoxColumn();
            dataGridTextBoxColumn7 = new DataGridTextBoxColumn();
            lblG41 = new LabelControl();
            cmbG41Master = new TextEdit();
            btnGTCEOdstranit = new SimpleButton();
            btnGTCROdstranit = new SimpleButton();
            lblG40 = new LabelControl();
            txtG40 = new TextEdit();
            lblG44 = new LabelControl();
            txtG44 = new TextEdit();
            gridPolozkyZbozi = new NctsSourceGrid();
            btnGDOPRHOdebrat = new SimpleButton();
            btnGDOPRHPridat = new SimpleButton();
            btnGDOPRHUpravit = new SimpleButton();
            lblG02Mj = new LabelControl();
            txtGTCE01 = new TextEdit();
            txtGTCR01 = new TextEdit();
            btnZucastnenyOdesilatelUpravit = new SimpleButton();
            btnZucastnenyPrijemceUpravit = new SimpleButton();
            lblZucastnenyOdesilatel = new LabelControl();
            lblZucastnenyPrijemce = new LabelControl();
            Recalc = new SimpleButton();
            label22 = new LabelControl();
            label21 = new LabelControl();
            txtG43 = new TextEdit();
            txtG42 = new TextEdit();
            label20 = new LabelControl();
            GZB01Master = new TextEdit();
            gridKontejnery = new KontejneryGrid();
            dataGridTableStyle2 = new DataGridTableStyle();
            dataGridTextBoxColumn3 = new DataGridTextBoxColumn();
            gridNakladoveKusy = new NakladoveKusyGrid();
            dtGP = new DataTable();
            GP01 = new DataColumn();
            GP03 = new DataColumn();
            GP04 = new DataColumn();
            GP05 = new DataColumn();
            dataGridTableStyle3 = new DataGridTableStyle();
            dataGridTextBoxColumn4 = new DataGridTextBoxColumn();
            dataGridTextBoxColumn5 = new DataGridTextBoxColumn();
            dataGridTextBoxColumn6 = new DataGridTextBoxColumn();
            dataGridTextBoxColumn1 = new DataGridTextBoxColumn();
            gridPredlozeneDoklady = new PredlozeneDokladyGrid();
            dataGridTableStyle5 = new DataGridTableStyle();
            dataGridTextBoxColumn9 = new DataGridTextBoxColumn();
            dataGridTextBoxColumn10 = new DataGridTextBoxColumn();
            gridZvlastniZaznamy = new ZvlastniZaznamyGrid();
            dataGridTableStyle6 = new DataGridTableStyle();
            dataGridTextBoxColumn11 = new DataGridTextBoxColumn();
            dataGridTextBoxColumn12 = new DataGridTextBoxColumn();
            txtG04 = new MemoEdit();
            txtG06 = new TextEdit();
            cmbGU01 = new NctsCombo();
            errProvider = new ErrorProvider();
            dsGridsData = new DataSet();
            dtDOPRH = new DataTable();
            dataColumn4 = new DataColumn();
            dataColumn5 = new DataColumn();
            ((System.ComponentModel.ISupportInitialize)(grpTNOTP)).BeginInit();
            grpTNOTP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(TNOTP05Master.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(TNOTP01Master.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtTNOTP02.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtTNOTP03.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtTNOTP04.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtTNOTP07.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(grpZastupce)).BeginInit();
            grpZastupce.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(txtREP01.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(REP05NMaster.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(REP01NMaster.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtREP02N.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtREP03N.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtREP04N.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtREP07N.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(grpZucastnenyOdesilatel)).BeginInit();
            grpZucastnenyOdesilatel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(TCR05Master.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(TCR01Master.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtTCR02.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtTCR03.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtTCR04.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtTCR07.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(grpZucastnenyPrijemce)).BeginInit();
            grpZucastnenyPrijemce.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(TCE05Master.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(TCE01Master.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtTCE02.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtTCE03.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtTCE04.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtTCE07.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(tabControl)).BeginInit();
            tabControl.SuspendLayout();
            tabHlavicka.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(IdSubjektuMaster.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(DOPRH02Master.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtDOPRH01.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(grpZavery)).BeginInit();
            grpZavery.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(oznaceniZaverGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dtSIID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtH11.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(grpCOSE)).BeginInit();
            grpCOSE.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(gridCOSE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dtCOSE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(grpCelniUrady)).BeginInit();
            grpCelniUrady.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(COFE01Master.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(COLODG01Master.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtCOFE02.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(grpTrasa)).BeginInit();
            grpTrasa.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(gridTrasa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dtTrasa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtH48.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtH21.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtH22.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtH06.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cmbH13Master.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cmbH12Master.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(H17HMaster.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtNazev.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtPoznamka.Properties)).BeginInit();
            tabOsoby.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(grpTCAR)).BeginInit();
            grpTCAR.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(TCAR05Master.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(TCAR01Master.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtTCAR02.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtTCAR03.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtTCAR04.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtTCAR07.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(grpDeklarant)).BeginInit();
            grpDeklarant.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(TLODG05Master.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(TLODG01Master.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtTLODG02.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtTLODG03.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtTLODG04.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtTLODG07.Properties)).BeginInit();
            tabZbozi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(gridGDOPRH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dtGDOPRH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cmbG41Master.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtG40.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtG44.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtGTCE01.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtGTCR01.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtG43.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtG42.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(GZB01Master.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridKontejnery)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridNakladoveKusy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dtGP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridPredlozeneDoklady)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridZvlastniZaznamy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtG04.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtG06.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cmbGU01.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(errProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dsGridsData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dtDOPRH)).BeginInit();
            SuspendLayout();
            // 
            // btnKontejneryOdebrat
            // 
            btnKontejneryOdebrat.Location = new Point(712, 134);
            btnKontejneryOdebrat.Name = "btnKontejneryOdebrat";
            btnKontejneryOdebrat.Size = new Size(48, 21);
            btnKontejneryOdebrat.TabIndex = 370;
            btnKontejneryOdebrat.Text = "-";
            // 
            // btnKontejneryPridat
            // 
            btnKontejneryPridat.Location = new Point(712, 112);
            btnKontejneryPridat.Name = "btnKontejneryPridat";
            btnKontejneryPridat.Size = new Size(48, 22);
            btnKontejneryPridat.TabIndex = 360;
            btnKontejneryPridat.Text = "+";
            // 
            // btnKontejneryUpravit
            // 
            btnKontejneryUpravit.Location = new Point(712, 155);
            btnKontejneryUpravit.Name = "btnKontejneryUpravit";
            btnKontejneryUpravit.Size = new Size(48, 22);
            btnKontejneryUpravit.TabIndex = 380;
            btnKontejneryUpravit.Text = "Upravit";
            // 
            // btnNakladoveKusyOdebrat
            // 
            btnNakladoveKusyOdebrat.Location = new Point(712, 25);
            btnNakladoveKusyOdebrat.Name = "btnNakladoveKusyOdebrat";
            btnNakladoveKusyOdebrat.Size = new Size(48, 21);
            btnNakladoveKusyOdebrat.TabIndex = 320;
            btnNakladoveKusyOdebrat.Text = "-";
            // 
            // btnNakladoveKusyPridat
            // 
            btnNakladoveKusyPridat.Location = new Point(712, 3);
            btnNakladoveKusyPridat.Name = "btnNakladoveKusyPridat";
            btnNakladoveKusyPridat.Size = new Size(48, 22);
            btnNakladoveKusyPridat.TabIndex = 310;
            btnNakladoveKusyPridat.Text = "+";
            // 
            // btnNakladoveKusyUpravit
            // 
            btnNakladoveKusyUpravit.Location = new Point(712, 46);
            btnNakladoveKusyUpravit.Name = "btnNakladoveKusyUpravit";
            btnNakladoveKusyUpravit.Size = new Size(48, 22);
            btnNakladoveKusyUpravit.TabIndex = 330;
            btnNakladoveKusyUpravit.Text = "Upravit";
            // 
            // btnZavrit
            // 
            btnZavrit.DialogResult = DialogResult.Cancel;
            btnZavrit.Location = new Point(688, 608);
            btnZavrit.Name = "btnZavrit";
            btnZavrit.Size = new Size(64, 25);
            btnZavrit.TabIndex = 1;
            btnZavrit.Text = "Zavřít";
            // 
            // btnPolozkyZboziOdebrat
            // 
            btnPolozkyZboziOdebrat.Location = new Point(372, 430);
            btnPolozkyZboziOdebrat.Name = "btnPolozkyZboziOdebrat";
            btnPolozkyZboziOdebrat.Size = new Size(80, 22);
            btnPolozkyZboziOdebrat.TabIndex = 620;
            btnPolozkyZboziOdebrat.Text = "-";
            // 
            // btnPolozkyZboziPridat
            // 
            btnPolozkyZboziPridat.Location = new Point(292, 430);
            btnPolozkyZboziPridat.Name = "btnPolozkyZboziPridat";
            btnPolozkyZboziPridat.Size = new Size(80, 22);
            btnPolozkyZboziPridat.TabIndex = 610;
            btnPolozkyZboziPridat.Text = "+";
            // 
            // btnPredlozeneDokladyOdebrat
            // 
            btnPredlozeneDokladyOdebrat.Location = new Point(712, 235);
            btnPredlozeneDokladyOdebrat.Name = "btnPredlozeneDokladyOdebrat";
            btnPredlozeneDokladyOdebrat.Size = new Size(48, 22);
            btnPredlozeneDokladyOdebrat.TabIndex = 420;
            btnPredlozeneDokladyOdebrat.Text = "-";
            // 
            // btnPredlozeneDokladyPridat
            // 
            btnPredlozeneDokladyPridat.Location = new Point(712, 214);
            btnPredlozeneDokladyPridat.Name = "btnPredlozeneDokladyPridat";
            btnPredlozeneDokladyPridat.Size = new Size(48, 21);
            btnPredlozeneDokladyPridat.TabIndex = 410;
            btnPredlozeneDokladyPridat.Text = "+";
            // 
            // btnPredlozeneDokladyUpravit
            // 
            btnPredlozeneDokladyUpravit.Location = new Point(712, 257);
            btnPredlozeneDokladyUpravit.Name = "btnPredlozeneDokladyUpravit";
            btnPredlozeneDokladyUpravit.Size = new Size(48, 21);
            btnPredlozeneDokladyUpravit.TabIndex = 430;
            btnPredlozeneDokladyUpravit.Text = "Upravit";
            // 
            // btnStorno
            // 
            btnStorno.Location = new Point(448, 608);
            btnStorno.Name = "btnStorno";
            btnStorno.Size = new Size(75, 25);
            btnStorno.TabIndex = 4;
            btnStorno.Text = "Storno";
            btnStorno.Visible = false;
            // 
            // btnKontrola
            // 
            btnKontrola.Location = new Point(528, 608);
            btnKontrola.Name = "btnKontrola";
            btnKontrola.Size = new Size(75, 25);
            btnKontrola.TabIndex = 3;
            btnKontrola.Text = "Kontrola";
            // 
            // btnUlozit
            // 
            btnUlozit.Location = new Point(608, 608);
            btnUlozit.Name = "btnUlozit";
            btnUlozit.Size = new Size(75, 25);
            btnUlozit.TabIndex = 2;
            btnUlozit.Text = "Uložit";
            // 
            // btnZbozovyKod
            // 
            btnZbozovyKod.Location = new Point(209, 10);
            btnZbozovyKod.Name = "btnZbozovyKod";
            btnZbozovyKod.Size = new Size(22, 21);
            btnZbozovyKod.TabIndex = 15;
            btnZbozovyKod.Text = "...";
            btnZbozovyKod.Visible = false;
            // 
            // btnZvlastniZaznamyOdebrat
            // 
            btnZvlastniZaznamyOdebrat.Location = new Point(712, 346);
            btnZvlastniZaznamyOdebrat.Name = "btnZvlastniZaznamyOdebrat";
            btnZvlastniZaznamyOdebrat.Size = new Size(48, 22);
            btnZvlastniZaznamyOdebrat.TabIndex = 470;
            btnZvlastniZaznamyOdebrat.Text = "-";
            // 
            // btnZvlastniZaznamyPridat
            // 
            btnZvlastniZaznamyPridat.Location = new Point(712, 325);
            btnZvlastniZaznamyPridat.Name = "btnZvlastniZaznamyPridat";
            btnZvlastniZaznamyPridat.Size = new Size(48, 21);
            btnZvlastniZaznamyPridat.TabIndex = 460;
            btnZvlastniZaznamyPridat.Text = "+";
            // 
            // btnZvlastniZaznamyUpravit
            // 
            btnZvlastniZaznamyUpravit.Location = new Point(712, 368);
            btnZvlastniZaznamyUpravit.Name = "btnZvlastniZaznamyUpravit";
            btnZvlastniZaznamyUpravit.Size = new Size(48, 21);
            btnZvlastniZaznamyUpravit.TabIndex = 480;
            btnZvlastniZaznamyUpravit.Text = "Upravit";
            // 
            // grpTNOTP
            // 
            grpTNOTP.Controls.Add(lblHlavniPovinnyMesto);
            grpTNOTP.Controls.Add(lblHlavniPovinnyNazevJmeno);
            grpTNOTP.Controls.Add(lblHlavniPovinnyPSC);
            grpTNOTP.Controls.Add(lblHlavniPovinnyStat);
            grpTNOTP.Controls.Add(lblHlavniPovinnyTIN);
            grpTNOTP.Controls.Add(lblHlavniPovinnyUlice);
            grpTNOTP.Controls.Add(TNOTP05Master);
            grpTNOTP.Controls.Add(TNOTP01Master);
            grpTNOTP.Controls.Add(txtTNOTP02);
            grpTNOTP.Controls.Add(txtTNOTP03);
            grpTNOTP.Controls.Add(txtTNOTP04);
            grpTNOTP.Controls.Add(txtTNOTP07);
            grpTNOTP.Location = new Point(392, 1);
            grpTNOTP.Name = "grpTNOTP";
            grpTNOTP.Size = new Size(352, 154);
            grpTNOTP.TabIndex = 40;
            grpTNOTP.Text = "Oznámit:";
            // 
            // lblHlavniPovinnyMesto
            // 
            lblHlavniPovinnyMesto.Location = new Point(16, 91);
            lblHlavniPovinnyMesto.Name = "lblHlavniPovinnyMesto";
            lblHlavniPovinnyMesto.Size = new Size(29, 13);
            lblHlavniPovinnyMesto.TabIndex = 50;
            lblHlavniPovinnyMesto.Text = "Město";
            // 
            // lblHlavniPovinnyNazevJmeno
            // 
            lblHlavniPovinnyNazevJmeno.Location = new Point(16, 28);
            lblHlavniPovinnyNazevJmeno.Name = "lblHlavniPovinnyNazevJmeno";
            lblHlavniPovinnyNazevJmeno.Size = new Size(71, 13);
            lblHlavniPovinnyNazevJmeno.TabIndex = 50;
            lblHlavniPovinnyNazevJmeno.Text = "Název / Jméno";
            // 
            // lblHlavniPovinnyPSC
            // 
            lblHlavniPovinnyPSC.Location = new Point(16, 112);
            lblHlavniPovinnyPSC.Name = "lblHlavniPovinnyPSC";
            lblHlavniPovinnyPSC.Size = new Size(19, 13);
            lblHlavniPovinnyPSC.TabIndex = 50;
            lblHlavniPovinnyPSC.Text = "PSČ";
            // 
            // lblHlavniPovinnyStat
            // 
            lblHlavniPovinnyStat.Location = new Point(16, 133);
            lblHlavniPovinnyStat.Name = "lblHlavniPovinnyStat";
            lblHlavniPovinnyStat.Size = new Size(20, 13);
            lblHlavniPovinnyStat.TabIndex = 50;
            lblHlavniPovinnyStat.Text = "Stát";
            // 
            // lblHlavniPovinnyTIN
            // 
            lblHlavniPovinnyTIN.Location = new Point(16, 49);
            lblHlavniPovinnyTIN.Name = "lblHlavniPovinnyTIN";
            lblHlavniPovinnyTIN.Size = new Size(107, 13);
            lblHlavniPovinnyTIN.TabIndex = 50;
            lblHlavniPovinnyTIN.Text = "TIN (identifikační číslo)";
            // 
            // lblHlavniPovinnyUlice
            // 
            lblHlavniPovinnyUlice.Location = new Point(16, 70);
            lblHlavniPovinnyUlice.Name = "lblHlavniPovinnyUlice";
            lblHlavniPovinnyUlice.Size = new Size(58, 13);
            lblHlavniPovinnyUlice.TabIndex = 50;
            lblHlavniPovinnyUlice.Text = "Ulice + č. p.";
            // 
            // TNOTP05Master
            // 
            TNOTP05Master.EditValue = "";
            TNOTP05Master.Location = new Point(152, 130);
            TNOTP05Master.Name = "TNOTP05Master";
            TNOTP05Master.Properties.CharacterCasing = CharacterCasing.Upper;
            TNOTP05Master.Properties.MaxLength = 17;
            TNOTP05Master.Size = new Size(144, 20);
            TNOTP05Master.TabIndex = 6;
            // 
            // TNOTP01Master
            // 
            TNOTP01Master.EditValue = "";
            TNOTP01Master.Location = new Point(152, 25);
            TNOTP01Master.Name = "TNOTP01Master";
            TNOTP01Master.Properties.CharacterCasing = CharacterCasing.Upper;
            TNOTP01Master.Properties.MaxLength = 250;
            TNOTP01Master.Size = new Size(144, 20);
            TNOTP01Master.TabIndex = 1;
            // 
            // txtTNOTP02
            // 
            txtTNOTP02.EditValue = "";
            txtTNOTP02.Location = new Point(152, 67);
            txtTNOTP02.Name = "txtTNOTP02";
            txtTNOTP02.Properties.MaxLength = 100;
            txtTNOTP02.Size = new Size(144, 20);
            txtTNOTP02.TabIndex = 3;
            // 
            // txtTNOTP03
            // 
            txtTNOTP03.EditValue = "";
            txtTNOTP03.Location = new Point(152, 109);
            txtTNOTP03.Name = "txtTNOTP03";
            txtTNOTP03.Properties.MaxLength = 9;
            txtTNOTP03.Size = new Size(80, 20);
            txtTNOTP03.TabIndex = 5;
            // 
            // txtTNOTP04
            // 
            txtTNOTP04.EditValue = "";
            txtTNOTP04.Location = new Point(152, 88);
            txtTNOTP04.Name = "txtTNOTP04";
            txtTNOTP04.Properties.MaxLength = 35;
            txtTNOTP04.Size = new Size(144, 20);
            txtTNOTP04.TabIndex = 4;
            // 
            // txtTNOTP07
            // 
            txtTNOTP07.EditValue = "";
            txtTNOTP07.Location = new Point(152, 46);
            txtTNOTP07.Name = "txtTNOTP07";
            txtTNOTP07.Properties.CharacterCasing = CharacterCasing.Upper;
            txtTNOTP07.Properties.MaxLength = 17;
            txtTNOTP07.Size = new Size(144, 20);
            txtTNOTP07.TabIndex = 2;
            // 
            // grpZastupce
            // 
            grpZastupce.Controls.Add(simpleButton_SetREP);
            grpZastupce.Controls.Add(lblZastupceJmenoPovereneho);
            grpZastupce.Controls.Add(txtREP01);
            grpZastupce.Controls.Add(REP05NMaster);
            grpZastupce.Controls.Add(lblZastupceMesto);
            grpZastupce.Controls.Add(lblZastupceNazev);
            grpZastupce.Controls.Add(lblZastupcePSC);
            grpZastupce.Controls.Add(lblZastupceStat);
            grpZastupce.Controls.Add(lblZastupceTIN);
            grpZastupce.Controls.Add(lblZastupceUlice);
            grpZastupce.Controls.Add(REP01NMaster);
            grpZastupce.Controls.Add(txtREP02N);
            grpZastupce.Controls.Add(txtREP03N);
            grpZastupce.Controls.Add(txtREP04N);
            grpZastupce.Controls.Add(txtREP07N);
            grpZastupce.Location = new Point(392, 167);
            grpZastupce.Name = "grpZastupce";
            grpZastupce.Size = new Size(352, 194);
            grpZastupce.TabIndex = 50;
            grpZastupce.Text = "Zástupce [D50]";
            // 
            // simpleButton_SetREP
            // 
            simpleButton_SetREP.Location = new Point(302, 31);
            simpleButton_SetREP.Name = "simpleButton_SetREP";
            simpleButton_SetREP.Size = new Size(45, 19);
            simpleButton_SetREP.TabIndex = 54;
            simpleButton_SetREP.Text = "<--";
            simpleButton_SetREP.Click += new EventHandler(simpleButton_SetREP_Click);
            // 
            // lblZastupceJmenoPovereneho
            // 
            lblZastupceJmenoPovereneho.Location = new Point(15, 33);
            lblZastupceJmenoPovereneho.Name = "lblZastupceJmenoPovereneho";
            lblZastupceJmenoPovereneho.Size = new Size(92, 13);
            lblZastupceJmenoPovereneho.TabIndex = 53;
            lblZastupceJmenoPovereneho.Text = "Jméno pověřeného";
            // 
            // txtREP01
            // 
            txtREP01.EditValue = "";
            txtREP01.Location = new Point(152, 30);
            txtREP01.Name = "txtREP01";
            txtREP01.Properties.MaxLength = 250;
            txtREP01.Size = new Size(144, 20);
            txtREP01.TabIndex = 52;
            // 
            // REP05NMaster
            // 
            REP05NMaster.EditValue = "";
            REP05NMaster.Location = new Point(152, 164);
            REP05NMaster.Name = "REP05NMaster";
            REP05NMaster.Properties.CharacterCasing = CharacterCasing.Upper;
            REP05NMaster.Properties.MaxLength = 17;
            REP05NMaster.Size = new Size(144, 20);
            REP05NMaster.TabIndex = 8;
            // 
            // lblZastupceMesto
            // 
            lblZastupceMesto.Location = new Point(16, 125);
            lblZastupceMesto.Name = "lblZastupceMesto";
            lblZastupceMesto.Size = new Size(29, 13);
            lblZastupceMesto.TabIndex = 50;
            lblZastupceMesto.Text = "Město";
            // 
            // lblZastupceNazev
            // 
            lblZastupceNazev.Location = new Point(16, 62);
            lblZastupceNazev.Name = "lblZastupceNazev";
            lblZastupceNazev.Size = new Size(30, 13);
            lblZastupceNazev.TabIndex = 50;
            lblZastupceNazev.Text = "Název";
            // 
            // lblZastupcePSC
            // 
            lblZastupcePSC.Location = new Point(16, 144);
            lblZastupcePSC.Name = "lblZastupcePSC";
            lblZastupcePSC.Size = new Size(19, 13);
            lblZastupcePSC.TabIndex = 50;
            lblZastupcePSC.Text = "PSČ";
            // 
            // lblZastupceStat
            // 
            lblZastupceStat.Location = new Point(16, 167);
            lblZastupceStat.Name = "lblZastupceStat";
            lblZastupceStat.Size = new Size(20, 13);
            lblZastupceStat.TabIndex = 50;
            lblZastupceStat.Text = "Stát";
            // 
            // lblZastupceTIN
            // 
            lblZastupceTIN.Location = new Point(16, 83);
            lblZastupceTIN.Name = "lblZastupceTIN";
            lblZastupceTIN.Size = new Size(107, 13);
            lblZastupceTIN.TabIndex = 50;
            lblZastupceTIN.Text = "TIN (identifikační číslo)";
            // 
            // lblZastupceUlice
            // 
            lblZastupceUlice.Location = new Point(16, 104);
            lblZastupceUlice.Name = "lblZastupceUlice";
            lblZastupceUlice.Size = new Size(58, 13);
            lblZastupceUlice.TabIndex = 50;
            lblZastupceUlice.Text = "Ulice + č. p.";
            // 
            // REP01NMaster
            // 
            REP01NMaster.EditValue = "";
            REP01NMaster.Location = new Point(152, 59);
            REP01NMaster.Name = "REP01NMaster";
            REP01NMaster.Properties.MaxLength = 35;
            REP01NMaster.Size = new Size(144, 20);
            REP01NMaster.TabIndex = 3;
            // 
            // txtREP02N
            // 
            txtREP02N.EditValue = "";
            txtREP02N.Location = new Point(152, 101);
            txtREP02N.Name = "txtREP02N";
            txtREP02N.Properties.MaxLength = 100;
            txtREP02N.Size = new Size(144, 20);
            txtREP02N.TabIndex = 5;
            // 
            // txtREP03N
            // 
            txtREP03N.EditValue = "";
            txtREP03N.Location = new Point(152, 143);
            txtREP03N.Name = "txtREP03N";
            txtREP03N.Properties.MaxLength = 9;
            txtREP03N.Size = new Size(80, 20);
            txtREP03N.TabIndex = 7;
            // 
            // txtREP04N
            // 
            txtREP04N.EditValue = "";
            txtREP04N.Location = new Point(152, 122);
            txtREP04N.Name = "txtREP04N";
            txtREP04N.Properties.MaxLength = 35;
            txtREP04N.Size = new Size(144, 20);
            txtREP04N.TabIndex = 6;
            // 
            // txtREP07N
            // 
            txtREP07N.EditValue = "";
            txtREP07N.Location = new Point(152, 80);
            txtREP07N.Name = "txtREP07N";
            txtREP07N.Properties.CharacterCasing = CharacterCasing.Upper;
            txtREP07N.Properties.MaxLength = 17;
            txtREP07N.Size = new Size(144, 20);
            txtREP07N.TabIndex = 4;
            // 
            // grpZucastnenyOdesilatel
            // 
            grpZucastnenyOdesilatel.Controls.Add(TCR05Master);
            grpZucastnenyOdesilatel.Controls.Add(TCR01Master);
            grpZucastnenyOdesilatel.Controls.Add(lblZucastnenyOdesilatelMesto);
            grpZucastnenyOdesilatel.Controls.Add(lblZucastnenyOdesilatelNazevJmeno);
            grpZucastnenyOdesilatel.Controls.Add(lblZucastnenyOdesilatelPSC);
            grpZucastnenyOdesilatel.Controls.Add(lblZucastnenyOdesilatelStat);
            grpZucastnenyOdesilatel.Controls.Add(lblZucastnenyOdesilatelTIN);
            grpZucastnenyOdesilatel.Controls.Add(lblZucastnenyOdesilatelUlice);
            grpZucastnenyOdesilatel.Controls.Add(txtTCR02);
            grpZucastnenyOdesilatel.Controls.Add(txtTCR03);
            grpZucastnenyOdesilatel.Controls.Add(txtTCR04);
            grpZucastnenyOdesilatel.Controls.Add(txtTCR07);
            grpZucastnenyOdesilatel.Location = new Point(8, 1);
            grpZucastnenyOdesilatel.Name = "grpZucastnenyOdesilatel";
            grpZucastnenyOdesilatel.Size = new Size(352, 154);
            grpZucastnenyOdesilatel.TabIndex = 10;
            grpZucastnenyOdesilatel.Text = "Zúčastněný odesilatel";
            // 
            // TCR05Master
            // 
            TCR05Master.EditValue = "";
            TCR05Master.Location = new Point(152, 130);
            TCR05Master.Name = "TCR05Master";
            TCR05Master.Properties.CharacterCasing = CharacterCasing.Upper;
            TCR05Master.Properties.MaxLength = 17;
            TCR05Master.Size = new Size(144, 20);
            TCR05Master.TabIndex = 6;
            // 
            // TCR01Master
            // 
            TCR01Master.EditValue = "";
            TCR01Master.Location = new Point(152, 25);
            TCR01Master.Name = "TCR01Master";
            TCR01Master.Properties.CharacterCasing = CharacterCasing.Upper;
            TCR01Master.Properties.MaxLength = 250;
            TCR01Master.Size = new Size(144, 20);
            TCR01Master.TabIndex = 1;
            // 
            // lblZucastnenyOdesilatelMesto
            // 
            lblZucastnenyOdesilatelMesto.Location = new Point(16, 91);
            lblZucastnenyOdesilatelMesto.Name = "lblZucastnenyOdesilatelMesto";
            lblZucastnenyOdesilatelMesto.Size = new Size(29, 13);
            lblZucastnenyOdesilatelMesto.TabIndex = 50;
            lblZucastnenyOdesilatelMesto.Text = "Město";
            // 
            // lblZucastnenyOdesilatelNazevJmeno
            // 
            lblZucastnenyOdesilatelNazevJmeno.Location = new Point(16, 28);
            lblZucastnenyOdesilatelNazevJmeno.Name = "lblZucastnenyOdesilatelNazevJmeno";
            lblZucastnenyOdesilatelNazevJmeno.Size = new Size(71, 13);
            lblZucastnenyOdesilatelNazevJmeno.TabIndex = 50;
            lblZucastnenyOdesilatelNazevJmeno.Text = "Název / Jméno";
            // 
            // lblZucastnenyOdesilatelPSC
            // 
            lblZucastnenyOdesilatelPSC.Location = new Point(16, 112);
            lblZucastnenyOdesilatelPSC.Name = "lblZucastnenyOdesilatelPSC";
            lblZucastnenyOdesilatelPSC.Size = new Size(19, 13);
            lblZucastnenyOdesilatelPSC.TabIndex = 50;
            lblZucastnenyOdesilatelPSC.Text = "PSČ";
            // 
            // lblZucastnenyOdesilatelStat
            // 
            lblZucastnenyOdesilatelStat.Location = new Point(16, 133);
            lblZucastnenyOdesilatelStat.Name = "lblZucastnenyOdesilatelStat";
            lblZucastnenyOdesilatelStat.Size = new Size(20, 13);
            lblZucastnenyOdesilatelStat.TabIndex = 50;
            lblZucastnenyOdesilatelStat.Text = "Stát";
            // 
            // lblZucastnenyOdesilatelTIN
            // 
            lblZucastnenyOdesilatelTIN.Location = new Point(16, 49);
            lblZucastnenyOdesilatelTIN.Name = "lblZucastnenyOdesilatelTIN";
            lblZucastnenyOdesilatelTIN.Size = new Size(107, 13);
            lblZucastnenyOdesilatelTIN.TabIndex = 50;
            lblZucastnenyOdesilatelTIN.Text = "TIN (identifikační číslo)";
            // 
            // lblZucastnenyOdesilatelUlice
            // 
            lblZucastnenyOdesilatelUlice.Location = new Point(16, 70);
            lblZucastnenyOdesilatelUlice.Name = "lblZucastnenyOdesilatelUlice";
            lblZucastnenyOdesilatelUlice.Size = new Size(58, 13);
            lblZucastnenyOdesilatelUlice.TabIndex = 50;
            lblZucastnenyOdesilatelUlice.Text = "Ulice + č. p.";
            // 
            // txtTCR02
            // 
            txtTCR02.EditValue = "";
            txtTCR02.Location = new Point(152, 67);
            txtTCR02.Name = "txtTCR02";
            txtTCR02.Properties.MaxLength = 100;
            txtTCR02.Size = new Size(144, 20);
            txtTCR02.TabIndex = 3;
            // 
            // txtTCR03
            // 
            txtTCR03.EditValue = "";
            txtTCR03.Location = new Point(152, 109);
            txtTCR03.Name = "txtTCR03";
            txtTCR03.Properties.MaxLength = 9;
            txtTCR03.Size = new Size(80, 20);
            txtTCR03.TabIndex = 5;
            // 
            // txtTCR04
            // 
            txtTCR04.EditValue = "";
            txtTCR04.Location = new Point(152, 88);
            txtTCR04.Name = "txtTCR04";
            txtTCR04.Properties.MaxLength = 35;
            txtTCR04.Size = new Size(144, 20);
            txtTCR04.TabIndex = 4;
            // 
            // txtTCR07
            // 
            txtTCR07.EditValue = "";
            txtTCR07.Location = new Point(152, 46);
            txtTCR07.Name = "txtTCR07";
            txtTCR07.Properties.CharacterCasing = CharacterCasing.Upper;
            txtTCR07.Properties.MaxLength = 17;
            txtTCR07.Size = new Size(144, 20);
            txtTCR07.TabIndex = 2;
            // 
            // grpZucastnenyPrijemce
            // 
            grpZucastnenyPrijemce.Controls.Add(TCE05Master);
            grpZucastnenyPrijemce.Controls.Add(TCE01Master);
            grpZucastnenyPrijemce.Controls.Add(lblZucastnenyPrijemceMesto);
            grpZucastnenyPrijemce.Controls.Add(lblZucastnenyPrijemceNazevJmeno);
            grpZucastnenyPrijemce.Controls.Add(lblZucastnenyPrijemcePSC);
            grpZucastnenyPrijemce.Controls.Add(lblZucastnenyPrijemceStat);
            grpZucastnenyPrijemce.Controls.Add(lblZucastnenyPrijemceTIN);
            grpZucastnenyPrijemce.Controls.Add(lblZucastnenyPrijemceUlice);
            grpZucastnenyPrijemce.Controls.Add(txtTCE02);
            grpZucastnenyPrijemce.Controls.Add(txtTCE03);
            grpZucastnenyPrijemce.Controls.Add(txtTCE04);
            grpZucastnenyPrijemce.Controls.Add(txtTCE07);
            grpZucastnenyPrijemce.Location = new Point(8, 167);
            grpZucastnenyPrijemce.Name = "grpZucastnenyPrijemce";
            grpZucastnenyPrijemce.Size = new Size(352, 194);
            grpZucastnenyPrijemce.TabIndex = 20;
            grpZucastnenyPrijemce.Text = "Zúčastnený příjemce [D08]";
            // 
            // TCE05Master
            // 
            TCE05Master.EditValue = "";
            TCE05Master.Location = new Point(152, 133);
            TCE05Master.Name = "TCE05Master";
            TCE05Master.Properties.CharacterCasing = CharacterCasing.Upper;
            TCE05Master.Properties.MaxLength = 17;
            TCE05Master.Size = new Size(144, 20);
            TCE05Master.TabIndex = 6;
            // 
            // TCE01Master
            // 
            TCE01Master.EditValue = "";
            TCE01Master.Location = new Point(152, 28);
            TCE01Master.Name = "TCE01Master";
            TCE01Master.Properties.CharacterCasing = CharacterCasing.Upper;
            TCE01Master.Properties.MaxLength = 250;
            TCE01Master.Size = new Size(144, 20);
            TCE01Master.TabIndex = 1;
            // 
            // lblZucastnenyPrijemceMesto
            // 
            lblZucastnenyPrijemceMesto.Location = new Point(16, 94);
            lblZucastnenyPrijemceMesto.Name = "lblZucastnenyPrijemceMesto";
            lblZucastnenyPrijemceMesto.Size = new Size(29, 13);
            lblZucastnenyPrijemceMesto.TabIndex = 50;
            lblZucastnenyPrijemceMesto.Text = "Město";
            // 
            // lblZucastnenyPrijemceNazevJmeno
            // 
            lblZucastnenyPrijemceNazevJmeno.Location = new Point(16, 31);
            lblZucastnenyPrijemceNazevJmeno.Name = "lblZucastnenyPrijemceNazevJmeno";
            lblZucastnenyPrijemceNazevJmeno.Size = new Size(71, 13);
            lblZucastnenyPrijemceNazevJmeno.TabIndex = 50;
            lblZucastnenyPrijemceNazevJmeno.Text = "Název / Jméno";
            // 
            // lblZucastnenyPrijemcePSC
            // 
            lblZucastnenyPrijemcePSC.Location = new Point(16, 115);
            lblZucastnenyPrijemcePSC.Name = "lblZucastnenyPrijemcePSC";
            lblZucastnenyPrijemcePSC.Size = new Size(19, 13);
            lblZucastnenyPrijemcePSC.TabIndex = 50;
            lblZucastnenyPrijemcePSC.Text = "PSČ";
            // 
            // lblZucastnenyPrijemceStat
            // 
            lblZucastnenyPrijemceStat.Location = new Point(16, 136);
            lblZucastnenyPrijemceStat.Name = "lblZucastnenyPrijemceStat";
            lblZucastnenyPrijemceStat.Size = new Size(20, 13);
            lblZucastnenyPrijemceStat.TabIndex = 50;
            lblZucastnenyPrijemceStat.Text = "Stát";
            // 
            // lblZucastnenyPrijemceTIN
            // 
            lblZucastnenyPrijemceTIN.Location = new Point(16, 52);
            lblZucastnenyPrijemceTIN.Name = "lblZucastnenyPrijemceTIN";
            lblZucastnenyPrijemceTIN.Size = new Size(107, 13);
            lblZucastnenyPrijemceTIN.TabIndex = 2;
            lblZucastnenyPrijemceTIN.Text = "TIN (identifikační číslo)";
            // 
            // lblZucastnenyPrijemceUlice
            // 
            lblZucastnenyPrijemceUlice.Location = new Point(16, 73);
            lblZucastnenyPrijemceUlice.Name = "lblZucastnenyPrijemceUlice";
            lblZucastnenyPrijemceUlice.Size = new Size(58, 13);
            lblZucastnenyPrijemceUlice.TabIndex = 50;
            lblZucastnenyPrijemceUlice.Text = "Ulice + č. p.";
            // 
            // txtTCE02
            // 
            txtTCE02.EditValue = "";
            txtTCE02.Location = new Point(152, 70);
            txtTCE02.Name = "txtTCE02";
            txtTCE02.Properties.MaxLength = 100;
            txtTCE02.Size = new Size(144, 20);
            txtTCE02.TabIndex = 3;
            // 
            // txtTCE03
            // 
            txtTCE03.EditValue = "";
            txtTCE03.Location = new Point(152, 112);
            txtTCE03.Name = "txtTCE03";
            txtTCE03.Properties.MaxLength = 9;
            txtTCE03.Size = new Size(80, 20);
            txtTCE03.TabIndex = 5;
            // 
            // txtTCE04
            // 
            txtTCE04.EditValue = "";
            txtTCE04.Location = new Point(152, 91);
            txtTCE04.Name = "txtTCE04";
            txtTCE04.Properties.MaxLength = 35;
            txtTCE04.Size = new Size(144, 20);
            txtTCE04.TabIndex = 4;
            // 
            // txtTCE07
            // 
            txtTCE07.EditValue = "";
            txtTCE07.Location = new Point(152, 49);
            txtTCE07.Name = "txtTCE07";
            txtTCE07.Properties.CharacterCasing = CharacterCasing.Upper;
            txtTCE07.Properties.MaxLength = 17;
            txtTCE07.Size = new Size(144, 20);
            txtTCE07.TabIndex = 2;
            // 
            // label17
            // 
            label17.Location = new Point(16, 100);
            label17.Name = "label17";
            label17.Size = new Size(100, 13);
            label17.TabIndex = 2;
            label17.Text = "Datum a čas příjezdu";
            // 
            // lblHrubaHmotnost
            // 
            lblHrubaHmotnost.Location = new Point(8, 85);
            lblHrubaHmotnost.Name = "lblHrubaHmotnost";
            lblHrubaHmotnost.Size = new Size(90, 13);
            lblHrubaHmotnost.TabIndex = 22;
            lblHrubaHmotnost.Text = "Hrubá hmot. [D35]";
            // 
            // lblNazev
            // 
            lblNazev.Location = new Point(16, 12);
            lblNazev.Name = "lblNazev";
            lblNazev.Size = new Size(70, 13);
            lblNazev.TabIndex = 3;
            lblNazev.Text = "Název dokladu";
            // 
            // lblPoznamka
            // 
            lblPoznamka.Location = new Point(360, 420);
            lblPoznamka.Name = "lblPoznamka";
            lblPoznamka.Size = new Size(48, 13);
            lblPoznamka.TabIndex = 29;
            lblPoznamka.Text = "Poznámka";
            // 
            // lblTextoveOznaceni
            // 
            lblTextoveOznaceni.Location = new Point(8, 34);
            lblTextoveOznaceni.Name = "lblTextoveOznaceni";
            lblTextoveOznaceni.Size = new Size(27, 13);
            lblTextoveOznaceni.TabIndex = 20;
            lblTextoveOznaceni.Text = "[D31]";
            // 
            // lblPolozkyZbozi
            // 
            lblPolozkyZbozi.Appearance.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Bold);
            lblPolozkyZbozi.Appearance.ForeColor = Color.SteelBlue;
            lblPolozkyZbozi.Appearance.Options.UseFont = true;
            lblPolozkyZbozi.Appearance.Options.UseForeColor = true;
            lblPolozkyZbozi.Location = new Point(10, 431);
            lblPolozkyZbozi.Name = "lblPolozkyZbozi";
            lblPolozkyZbozi.Size = new Size(95, 16);
            lblPolozkyZbozi.TabIndex = 41;
            lblPolozkyZbozi.Text = "Položky zboží";
            // 
            // tabControl
            // 
            tabControl.Location = new Point(0, 0);
            tabControl.Name = "tabControl";
            tabControl.SelectedTabPage = tabHlavicka;
            tabControl.Size = new Size(776, 603);
            tabControl.TabIndex = 0;
            tabControl.TabPages.AddRange(new XtraTabPage[] { tabHlavicka, tabOsoby, tabZbozi });
            // 
            // tabHlavicka
            // 
            tabHlavicka.Controls.Add(IdSubjektuMaster);
            tabHlavicka.Controls.Add(lblIdSubjektu);
            tabHlavicka.Controls.Add(DOPRH02Master);
            tabHlavicka.Controls.Add(txtDOPRH01);
            tabHlavicka.Controls.Add(lblDOPRH01);
            tabHlavicka.Controls.Add(grpZavery);
            tabHlavicka.Controls.Add(label7);
            tabHlavicka.Controls.Add(txtH11);
            tabHlavicka.Controls.Add(grpCOSE);
            tabHlavicka.Controls.Add(grpCelniUrady);
            tabHlavicka.Controls.Add(grpTrasa);
            tabHlavicka.Controls.Add(lblH48);
            tabHlavicka.Controls.Add(txtH48);
            tabHlavicka.Controls.Add(lblH21);
            tabHlavicka.Controls.Add(txtH21);
            tabHlavicka.Controls.Add(lblH22);
            tabHlavicka.Controls.Add(txtH22);
            tabHlavicka.Controls.Add(txtH06);
            tabHlavicka.Controls.Add(lblH06);
            tabHlavicka.Controls.Add(lblH13);
            tabHlavicka.Controls.Add(cmbH13Master);
            tabHlavicka.Controls.Add(lblH12);
            tabHlavicka.Controls.Add(cmbH12Master);
            tabHlavicka.Controls.Add(H17HMaster);
            tabHlavicka.Controls.Add(lblDruhDopravyNaHranici);
            tabHlavicka.Controls.Add(lblNazev);
            tabHlavicka.Controls.Add(lblPoznamka);
            tabHlavicka.Controls.Add(txtNazev);
            tabHlavicka.Controls.Add(txtPoznamka);
            tabHlavicka.Name = "tabHlavicka";
            tabHlavicka.Size = new Size(769, 574);
            tabHlavicka.Text = "Hlavička";
            // 
            // IdSubjektuMaster
            // 
            IdSubjektuMaster.EditValue = "";
            IdSubjektuMaster.Location = new Point(568, 9);
            IdSubjektuMaster.Name = "IdSubjektuMaster";
            IdSubjektuMaster.Properties.MaxLength = 50;
            IdSubjektuMaster.Size = new Size(144, 20);
            IdSubjektuMaster.TabIndex = 105;
            // 
            // lblIdSubjektu
            // 
            lblIdSubjektu.Location = new Point(368, 12);
            lblIdSubjektu.Name = "lblIdSubjektu";
            lblIdSubjektu.Size = new Size(52, 13);
            lblIdSubjektu.TabIndex = 95;
            lblIdSubjektu.Text = "IdSubjektu";
            // 
            // DOPRH02Master
            // 
            DOPRH02Master.EditValue = "";
            DOPRH02Master.Location = new Point(264, 69);
            DOPRH02Master.Name = "DOPRH02Master";
            DOPRH02Master.Properties.CharacterCasing = CharacterCasing.Upper;
            DOPRH02Master.Properties.MaxLength = 17;
            DOPRH02Master.Size = new Size(48, 20);
            DOPRH02Master.TabIndex = 130;
            // 
            // txtDOPRH01
            // 
            txtDOPRH01.EditValue = "";
            txtDOPRH01.Location = new Point(136, 69);
            txtDOPRH01.Name = "txtDOPRH01";
            txtDOPRH01.Properties.MaxLength = 27;
            txtDOPRH01.Size = new Size(120, 20);
            txtDOPRH01.TabIndex = 120;
            // 
            // lblDOPRH01
            // 
            lblDOPRH01.AutoSizeMode = LabelAutoSizeMode.Vertical;
            lblDOPRH01.Location = new Point(16, 69);
            lblDOPRH01.Name = "lblDOPRH01";
            lblDOPRH01.Size = new Size(115, 26);
            lblDOPRH01.TabIndex = 92;
            lblDOPRH01.Text = "Dopravní prostředek překračující hranici";
            // 
            // grpZavery
            // 
            grpZavery.Controls.Add(oznaceniZaverGrid);
            grpZavery.Controls.Add(btnOznaceniZaverPridat);
            grpZavery.Controls.Add(btnOznaceniZaverOdebrat);
            grpZavery.Controls.Add(btnOznaceniZaverUpravit);
            grpZavery.Location = new Point(16, 434);
            grpZavery.Name = "grpZavery";
            grpZavery.Size = new Size(304, 122);
            grpZavery.TabIndex = 320;
            grpZavery.Text = "Závěry";
            // 
            // oznaceniZaverGrid
            // 
            oznaceniZaverGrid.AllowSorting = false;
            oznaceniZaverGrid.BackgroundColor = SystemColors.Window;
            oznaceniZaverGrid.CaptionBackColor = SystemColors.InactiveCaption;
            oznaceniZaverGrid.CaptionText = "Označení závěr";
            oznaceniZaverGrid.DataMember = "";
            oznaceniZaverGrid.DataSource = dtSIID;
            oznaceniZaverGrid.HeaderForeColor = SystemColors.ControlText;
            oznaceniZaverGrid.Location = new Point(8, 23);
            oznaceniZaverGrid.Name = "oznaceniZaverGrid";
            oznaceniZaverGrid.ReadOnly = true;
            oznaceniZaverGrid.RowHeaderWidth = 18;
            oznaceniZaverGrid.Size = new Size(232, 97);
            oznaceniZaverGrid.TabIndex = 13;
            // 
            // dtSIID
            // 
            dtSIID.Columns.AddRange(new DataColumn[] { dataColumn3 });
            dtSIID.TableName = "dtSIID";
            // 
            // dataColumn3
            // 
            dataColumn3.Caption = "Označení";
            dataColumn3.ColumnName = "Oznaceni";
            // 
            // btnOznaceniZaverPridat
            // 
            btnOznaceniZaverPridat.Location = new Point(249, 23);
            btnOznaceniZaverPridat.Name = "btnOznaceniZaverPridat";
            btnOznaceniZaverPridat.Size = new Size(48, 25);
            btnOznaceniZaverPridat.TabIndex = 10;
            btnOznaceniZaverPridat.Text = "+";
            // 
            // btnOznaceniZaverOdebrat
            // 
            btnOznaceniZaverOdebrat.Location = new Point(249, 54);
            btnOznaceniZaverOdebrat.Name = "btnOznaceniZaverOdebrat";
            btnOznaceniZaverOdebrat.Size = new Size(48, 24);
            btnOznaceniZaverOdebrat.TabIndex = 11;
            btnOznaceniZaverOdebrat.Text = "-";
            // 
            // btnOznaceniZaverUpravit
            // 
            btnOznaceniZaverUpravit.Location = new Point(249, 84);
            btnOznaceniZaverUpravit.Name = "btnOznaceniZaverUpravit";
            btnOznaceniZaverUpravit.Size = new Size(48, 25);
            btnOznaceniZaverUpravit.TabIndex = 12;
            btnOznaceniZaverUpravit.Text = "Upravit";
            // 
            // label7
            // 
            label7.Location = new Point(368, 104);
            label7.Name = "label7";
            label7.Size = new Size(122, 13);
            label7.TabIndex = 88;
            label7.Text = "Referenční číslo přepravy";
            // 
            // txtH11
            // 
            txtH11.EditValue = "";
            txtH11.Location = new Point(512, 101);
            txtH11.Name = "txtH11";
            txtH11.Properties.MaxLength = 35;
            txtH11.Size = new Size(200, 20);
            txtH11.TabIndex = 150;
            // 
            // grpCOSE
            // 
            grpCOSE.Controls.Add(gridCOSE);
            grpCOSE.Controls.Add(btnCOSEPridat);
            grpCOSE.Controls.Add(btnCOSEOdebrat);
            grpCOSE.Controls.Add(btnCOSEUpravit);
            grpCOSE.Location = new Point(16, 311);
            grpCOSE.Name = "grpCOSE";
            grpCOSE.Size = new Size(304, 121);
            grpCOSE.TabIndex = 310;
            grpCOSE.Text = "CÚ následného vstupu";
            // 
            // gridCOSE
            // 
            gridCOSE.AllowSorting = false;
            gridCOSE.BackgroundColor = SystemColors.Window;
            gridCOSE.CaptionBackColor = SystemColors.InactiveCaption;
            gridCOSE.CaptionText = "CÚ následného vstupu";
            gridCOSE.DataMember = "";
            gridCOSE.DataSource = dtCOSE;
            gridCOSE.HeaderForeColor = SystemColors.ControlText;
            gridCOSE.Location = new Point(8, 23);
            gridCOSE.Name = "gridCOSE";
            gridCOSE.ReadOnly = true;
            gridCOSE.RowHeaderWidth = 18;
            gridCOSE.Size = new Size(232, 96);
            gridCOSE.TabIndex = 1;
            // 
            // dtCOSE
            // 
            dtCOSE.Columns.AddRange(new DataColumn[] { dataColumn2 });
            dtCOSE.TableName = "dtCOSE";
            // 
            // dataColumn2
            // 
            dataColumn2.Caption = "CÚ";
            dataColumn2.ColumnName = "CU";
            // 
            // btnCOSEPridat
            // 
            btnCOSEPridat.Location = new Point(248, 23);
            btnCOSEPridat.Name = "btnCOSEPridat";
            btnCOSEPridat.Size = new Size(48, 25);
            btnCOSEPridat.TabIndex = 2;
            btnCOSEPridat.Text = "+";
            btnCOSEPridat.Click += new EventHandler(btnCOSEPridat_Click);
            // 
            // btnCOSEOdebrat
            // 
            btnCOSEOdebrat.Location = new Point(248, 54);
            btnCOSEOdebrat.Name = "btnCOSEOdebrat";
            btnCOSEOdebrat.Size = new Size(48, 24);
            btnCOSEOdebrat.TabIndex = 3;
            btnCOSEOdebrat.Text = "-";
            btnCOSEOdebrat.Click += new EventHandler(btnCOSEOdebrat_Click);
            // 
            // btnCOSEUpravit
            // 
            btnCOSEUpravit.Location = new Point(248, 84);
            btnCOSEUpravit.Name = "btnCOSEUpravit";
            btnCOSEUpravit.Size = new Size(48, 25);
            btnCOSEUpravit.TabIndex = 4;
            btnCOSEUpravit.Text = "Upravit";
            btnCOSEUpravit.Click += new EventHandler(btnCOSEUpravit_Click);
            // 
            // grpCelniUrady
            // 
            grpCelniUrady.Controls.Add(simpleButton_SetTimeToCOFE02);
            grpCelniUrady.Controls.Add(COFE01Master);
            grpCelniUrady.Controls.Add(COLODG01Master);
            grpCelniUrady.Controls.Add(lblCUdovozESDu);
            grpCelniUrady.Controls.Add(lblCUVystupu);
            grpCelniUrady.Controls.Add(txtCOFE02);
            grpCelniUrady.Controls.Add(label17);
            grpCelniUrady.Location = new Point(360, 267);
            grpCelniUrady.Name = "grpCelniUrady";
            grpCelniUrady.Size = new Size(352, 132);
            grpCelniUrady.TabIndex = 210;
            grpCelniUrady.Text = "Celní úřady";
            // 
            // simpleButton_SetTimeToCOFE02
            // 
            simpleButton_SetTimeToCOFE02.Location = new Point(294, 95);
            simpleButton_SetTimeToCOFE02.Name = "simpleButton_SetTimeToCOFE02";
            simpleButton_SetTimeToCOFE02.Size = new Size(48, 24);
            simpleButton_SetTimeToCOFE02.TabIndex = 241;
            simpleButton_SetTimeToCOFE02.Text = "<--";
            simpleButton_SetTimeToCOFE02.Click += new EventHandler(simpleButton_SetTimeToCOFE02_Click);
            // 
            // COFE01Master
            // 
            COFE01Master.EditValue = "";
            COFE01Master.Location = new Point(126, 71);
            COFE01Master.Name = "COFE01Master";
            COFE01Master.Size = new Size(126, 20);
            COFE01Master.TabIndex = 230;
            // 
            // COLODG01Master
            // 
            COLODG01Master.EditValue = "";
            COLODG01Master.Location = new Point(126, 28);
            COLODG01Master.Name = "COLODG01Master";
            COLODG01Master.Size = new Size(126, 20);
            COLODG01Master.TabIndex = 220;
            // 
            // lblCUdovozESDu
            // 
            lblCUdovozESDu.Location = new Point(16, 31);
            lblCUdovozESDu.Name = "lblCUdovozESDu";
            lblCUdovozESDu.Size = new Size(49, 13);
            lblCUdovozESDu.TabIndex = 0;
            lblCUdovozESDu.Text = "CÚ podání";
            // 
            // lblCUVystupu
            // 
            lblCUVystupu.Location = new Point(16, 74);
            lblCUVystupu.Name = "lblCUVystupu";
            lblCUVystupu.Size = new Size(89, 13);
            lblCUVystupu.TabIndex = 2;
            lblCUVystupu.Text = "CÚ prvního vstupu";
            // 
            // txtCOFE02
            // 
            txtCOFE02.EditValue = "";
            txtCOFE02.Location = new Point(126, 97);
            txtCOFE02.Name = "txtCOFE02";
            txtCOFE02.Size = new Size(162, 20);
            txtCOFE02.TabIndex = 240;
            // 
            // grpTrasa
            // 
            grpTrasa.Controls.Add(gridTrasa);
            grpTrasa.Controls.Add(btnTrasaPridat);
            grpTrasa.Controls.Add(btnTrasaOdebrat);
            grpTrasa.Controls.Add(btnTrasaUpravit);
            grpTrasa.Location = new Point(16, 171);
            grpTrasa.Name = "grpTrasa";
            grpTrasa.Size = new Size(304, 138);
            grpTrasa.TabIndex = 300;
            grpTrasa.Text = "Trasa";
            // 
            // gridTrasa
            // 
            gridTrasa.AllowSorting = false;
            gridTrasa.BackgroundColor = SystemColors.Window;
            gridTrasa.CaptionBackColor = SystemColors.InactiveCaption;
            gridTrasa.CaptionText = "Trasa";
            gridTrasa.DataMember = "";
            gridTrasa.DataSource = dtTrasa;
            gridTrasa.HeaderForeColor = SystemColors.ControlText;
            gridTrasa.Location = new Point(8, 23);
            gridTrasa.Name = "gridTrasa";
            gridTrasa.ReadOnly = true;
            gridTrasa.RowHeaderWidth = 18;
            gridTrasa.Size = new Size(232, 113);
            gridTrasa.TabIndex = 5;
            // 
            // dtTrasa
            // 
            dtTrasa.Columns.AddRange(new DataColumn[] { dataColumn1 });
            dtTrasa.TableName = "dtTrasa";
            // 
            // dataColumn1
            // 
            dataColumn1.Caption = "Země";
            dataColumn1.ColumnName = "Zeme";
            // 
            // btnTrasaPridat
            // 
            btnTrasaPridat.Location = new Point(248, 23);
            btnTrasaPridat.Name = "btnTrasaPridat";
            btnTrasaPridat.Size = new Size(48, 25);
            btnTrasaPridat.TabIndex = 2;
            btnTrasaPridat.Text = "+";
            // 
            // btnTrasaOdebrat
            // 
            btnTrasaOdebrat.Location = new Point(248, 54);
            btnTrasaOdebrat.Name = "btnTrasaOdebrat";
            btnTrasaOdebrat.Size = new Size(48, 25);
            btnTrasaOdebrat.TabIndex = 3;
            btnTrasaOdebrat.Text = "-";
            // 
            // btnTrasaUpravit
            // 
            btnTrasaUpravit.Location = new Point(248, 85);
            btnTrasaUpravit.Name = "btnTrasaUpravit";
            btnTrasaUpravit.Size = new Size(48, 25);
            btnTrasaUpravit.TabIndex = 4;
            btnTrasaUpravit.Text = "Upravit";
            // 
            // lblH48
            // 
            lblH48.Location = new Point(368, 243);
            lblH48.Name = "lblH48";
            lblH48.Size = new Size(82, 13);
            lblH48.TabIndex = 82;
            lblH48.Text = "Místo podání ESD";
            // 
            // txtH48
            // 
            txtH48.EditValue = "";
            txtH48.Location = new Point(512, 240);
            txtH48.Name = "txtH48";
            txtH48.Properties.MaxLength = 35;
            txtH48.Size = new Size(200, 20);
            txtH48.TabIndex = 200;
            // 
            // lblH21
            // 
            lblH21.Location = new Point(368, 218);
            lblH21.Name = "lblH21";
            lblH21.Size = new Size(70, 13);
            lblH21.TabIndex = 80;
            lblH21.Text = "Místo nakládky";
            // 
            // txtH21
            // 
            txtH21.EditValue = "";
            txtH21.Location = new Point(512, 215);
            txtH21.Name = "txtH21";
            txtH21.Properties.MaxLength = 35;
            txtH21.Size = new Size(200, 20);
            txtH21.TabIndex = 190;
            // 
            // lblH22
            // 
            lblH22.Location = new Point(368, 193);
            lblH22.Name = "lblH22";
            lblH22.Size = new Size(70, 13);
            lblH22.TabIndex = 78;
            lblH22.Text = "Místo vykládky";
            // 
            // txtH22
            // 
            txtH22.EditValue = "";
            txtH22.Location = new Point(512, 190);
            txtH22.Name = "txtH22";
            txtH22.Properties.MaxLength = 35;
            txtH22.Size = new Size(200, 20);
            txtH22.TabIndex = 180;
            // 
            // txtH06
            // 
            txtH06.EditValue = "";
            txtH06.Location = new Point(368, 67);
            txtH06.Name = "txtH06";
            txtH06.Properties.MaxLength = 70;
            txtH06.Size = new Size(344, 20);
            txtH06.TabIndex = 140;
            // 
            // lblH06
            // 
            lblH06.Location = new Point(368, 43);
            lblH06.Name = "lblH06";
            lblH06.Size = new Size(157, 13);
            lblH06.TabIndex = 46;
            lblH06.Text = "Jedinečné referenční číslo zásilky";
            // 
            // lblH13
            // 
            lblH13.Location = new Point(368, 167);
            lblH13.Name = "lblH13";
            lblH13.Size = new Size(159, 13);
            lblH13.TabIndex = 45;
            lblH13.Text = "Kód způsobu platby přepravného";
            // 
            // cmbH13Master
            // 
            cmbH13Master.EditValue = "";
            cmbH13Master.Location = new Point(584, 164);
            cmbH13Master.Name = "cmbH13Master";
            cmbH13Master.Size = new Size(88, 20);
            cmbH13Master.TabIndex = 170;
            // 
            // lblH12
            // 
            lblH12.Location = new Point(368, 141);
            lblH12.Name = "lblH12";
            lblH12.Size = new Size(171, 13);
            lblH12.TabIndex = 43;
            lblH12.Text = "Ukazatel dalších zvláštních okolností";
            // 
            // cmbH12Master
            // 
            cmbH12Master.EditValue = "";
            cmbH12Master.Location = new Point(584, 138);
            cmbH12Master.Name = "cmbH12Master";
            cmbH12Master.Size = new Size(88, 20);
            cmbH12Master.TabIndex = 160;
            // 
            // H17HMaster
            // 
            H17HMaster.EditValue = "";
            H17HMaster.Location = new Point(192, 40);
            H17HMaster.Name = "H17HMaster";
            H17HMaster.Properties.MaxLength = 100;
            H17HMaster.Size = new Size(120, 20);
            H17HMaster.TabIndex = 110;
            // 
            // lblDruhDopravyNaHranici
            // 
            lblDruhDopravyNaHranici.Location = new Point(16, 43);
            lblDruhDopravyNaHranici.Name = "lblDruhDopravyNaHranici";
            lblDruhDopravyNaHranici.Size = new Size(115, 13);
            lblDruhDopravyNaHranici.TabIndex = 37;
            lblDruhDopravyNaHranici.Text = "Druh dopravy na hranici";
            // 
            // txtNazev
            // 
            txtNazev.EditValue = "";
            txtNazev.Location = new Point(192, 11);
            txtNazev.Name = "txtNazev";
            txtNazev.Properties.MaxLength = 100;
            txtNazev.Size = new Size(120, 20);
            txtNazev.TabIndex = 100;
            // 
            // txtPoznamka
            // 
            txtPoznamka.EditValue = "";
            txtPoznamka.Location = new Point(360, 439);
            txtPoznamka.Name = "txtPoznamka";
            txtPoznamka.Properties.MaxLength = 260;
            txtPoznamka.Size = new Size(352, 117);
            txtPoznamka.TabIndex = 250;
            // 
            // tabOsoby
            // 
            tabOsoby.Controls.Add(grpTCAR);
            tabOsoby.Controls.Add(grpDeklarant);
            tabOsoby.Controls.Add(grpTNOTP);
            tabOsoby.Controls.Add(grpZastupce);
            tabOsoby.Controls.Add(grpZucastnenyOdesilatel);
            tabOsoby.Controls.Add(grpZucastnenyPrijemce);
            tabOsoby.Name = "tabOsoby";
            tabOsoby.Size = new Size(769, 574);
            tabOsoby.Text = "Osoby";
            // 
            // grpTCAR
            // 
            grpTCAR.Controls.Add(TCAR05Master);
            grpTCAR.Controls.Add(TCAR01Master);
            grpTCAR.Controls.Add(label25);
            grpTCAR.Controls.Add(label26);
            grpTCAR.Controls.Add(label28);
            grpTCAR.Controls.Add(label29);
            grpTCAR.Controls.Add(label30);
            grpTCAR.Controls.Add(label31);
            grpTCAR.Controls.Add(txtTCAR02);
            grpTCAR.Controls.Add(txtTCAR03);
            grpTCAR.Controls.Add(txtTCAR04);
            grpTCAR.Controls.Add(txtTCAR07);
            grpTCAR.Location = new Point(8, 368);
            grpTCAR.Name = "grpTCAR";
            grpTCAR.Size = new Size(352, 157);
            grpTCAR.TabIndex = 30;
            grpTCAR.Text = "Přepravce";
            // 
            // TCAR05Master
            // 
            TCAR05Master.EditValue = "";
            TCAR05Master.Location = new Point(152, 132);
            TCAR05Master.Name = "TCAR05Master";
            TCAR05Master.Properties.CharacterCasing = CharacterCasing.Upper;
            TCAR05Master.Properties.MaxLength = 17;
            TCAR05Master.Size = new Size(144, 20);
            TCAR05Master.TabIndex = 6;
            // 
            // TCAR01Master
            // 
            TCAR01Master.EditValue = "";
            TCAR01Master.Location = new Point(152, 27);
            TCAR01Master.Name = "TCAR01Master";
            TCAR01Master.Properties.CharacterCasing = CharacterCasing.Upper;
            TCAR01Master.Properties.MaxLength = 250;
            TCAR01Master.Size = new Size(144, 20);
            TCAR01Master.TabIndex = 1;
            // 
            // label25
            // 
            label25.Location = new Point(16, 93);
            label25.Name = "label25";
            label25.Size = new Size(29, 13);
            label25.TabIndex = 50;
            label25.Text = "Město";
            // 
            // label26
            // 
            label26.Location = new Point(16, 30);
            label26.Name = "label26";
            label26.Size = new Size(71, 13);
            label26.TabIndex = 50;
            label26.Text = "Název / Jméno";
            // 
            // label28
            // 
            label28.Location = new Point(16, 114);
            label28.Name = "label28";
            label28.Size = new Size(19, 13);
            label28.TabIndex = 50;
            label28.Text = "PSČ";
            // 
            // label29
            // 
            label29.Location = new Point(16, 135);
            label29.Name = "label29";
            label29.Size = new Size(20, 13);
            label29.TabIndex = 50;
            label29.Text = "Stát";
            // 
            // label30
            // 
            label30.Location = new Point(16, 51);
            label30.Name = "label30";
            label30.Size = new Size(107, 13);
            label30.TabIndex = 2;
            label30.Text = "TIN (identifikační číslo)";
            // 
            // label31
            // 
            label31.Location = new Point(16, 72);
            label31.Name = "label31";
            label31.Size = new Size(58, 13);
            label31.TabIndex = 50;
            label31.Text = "Ulice + č. p.";
            // 
            // txtTCAR02
            // 
            txtTCAR02.EditValue = "";
            txtTCAR02.Location = new Point(152, 69);
            txtTCAR02.Name = "txtTCAR02";
            txtTCAR02.Properties.MaxLength = 100;
            txtTCAR02.Size = new Size(144, 20);
            txtTCAR02.TabIndex = 3;
            // 
            // txtTCAR03
            // 
            txtTCAR03.EditValue = "";
            txtTCAR03.Location = new Point(152, 111);
            txtTCAR03.Name = "txtTCAR03";
            txtTCAR03.Properties.MaxLength = 9;
            txtTCAR03.Size = new Size(80, 20);
            txtTCAR03.TabIndex = 5;
            // 
            // txtTCAR04
            // 
            txtTCAR04.EditValue = "";
            txtTCAR04.Location = new Point(152, 90);
            txtTCAR04.Name = "txtTCAR04";
            txtTCAR04.Properties.MaxLength = 35;
            txtTCAR04.Size = new Size(144, 20);
            txtTCAR04.TabIndex = 4;
            // 
            // txtTCAR07
            // 
            txtTCAR07.EditValue = "";
            txtTCAR07.Location = new Point(152, 48);
            txtTCAR07.Name = "txtTCAR07";
            txtTCAR07.Properties.CharacterCasing = CharacterCasing.Upper;
            txtTCAR07.Properties.MaxLength = 17;
            txtTCAR07.Size = new Size(144, 20);
            txtTCAR07.TabIndex = 2;
            // 
            // grpDeklarant
            // 
            grpDeklarant.Controls.Add(TLODG05Master);
            grpDeklarant.Controls.Add(TLODG01Master);
            grpDeklarant.Controls.Add(label1);
            grpDeklarant.Controls.Add(label2);
            grpDeklarant.Controls.Add(label3);
            grpDeklarant.Controls.Add(label4);
            grpDeklarant.Controls.Add(label5);
            grpDeklarant.Controls.Add(label6);
            grpDeklarant.Controls.Add(txtTLODG02);
            grpDeklarant.Controls.Add(txtTLODG03);
            grpDeklarant.Controls.Add(txtTLODG04);
            grpDeklarant.Controls.Add(txtTLODG07);
            grpDeklarant.Location = new Point(392, 367);
            grpDeklarant.Name = "grpDeklarant";
            grpDeklarant.Size = new Size(352, 157);
            grpDeklarant.TabIndex = 60;
            grpDeklarant.Text = "Podávající";
            // 
            // TLODG05Master
            // 
            TLODG05Master.EditValue = "";
            TLODG05Master.Location = new Point(152, 132);
            TLODG05Master.Name = "TLODG05Master";
            TLODG05Master.Properties.CharacterCasing = CharacterCasing.Upper;
            TLODG05Master.Properties.MaxLength = 17;
            TLODG05Master.Size = new Size(144, 20);
            TLODG05Master.TabIndex = 6;
            // 
            // TLODG01Master
            // 
            TLODG01Master.EditValue = "";
            TLODG01Master.Location = new Point(152, 27);
            TLODG01Master.Name = "TLODG01Master";
            TLODG01Master.Properties.CharacterCasing = CharacterCasing.Upper;
            TLODG01Master.Properties.MaxLength = 250;
            TLODG01Master.Size = new Size(144, 20);
            TLODG01Master.TabIndex = 1;
            // 
            // label1
            // 
            label1.Location = new Point(16, 93);
            label1.Name = "label1";
            label1.Size = new Size(29, 13);
            label1.TabIndex = 50;
            label1.Text = "Město";
            // 
            // label2
            // 
            label2.Location = new Point(16, 30);
            label2.Name = "label2";
            label2.Size = new Size(71, 13);
            label2.TabIndex = 50;
            label2.Text = "Název / Jméno";
            // 
            // label3
            // 
            label3.Location = new Point(16, 114);
            label3.Name = "label3";
            label3.Size = new Size(19, 13);
            label3.TabIndex = 50;
            label3.Text = "PSČ";
            // 
            // label4
            // 
            label4.Location = new Point(16, 135);
            label4.Name = "label4";
            label4.Size = new Size(20, 13);
            label4.TabIndex = 50;
            label4.Text = "Stát";
            // 
            // label5
            // 
            label5.Location = new Point(16, 51);
            label5.Name = "label5";
            label5.Size = new Size(107, 13);
            label5.TabIndex = 50;
            label5.Text = "TIN (identifikační číslo)";
            // 
            // label6
            // 
            label6.Location = new Point(16, 72);
            label6.Name = "label6";
            label6.Size = new Size(58, 13);
            label6.TabIndex = 50;
            label6.Text = "Ulice + č. p.";
            // 
            // txtTLODG02
            // 
            txtTLODG02.EditValue = "";
            txtTLODG02.Location = new Point(152, 69);
            txtTLODG02.Name = "txtTLODG02";
            txtTLODG02.Properties.MaxLength = 100;
            txtTLODG02.Size = new Size(144, 20);
            txtTLODG02.TabIndex = 3;
            // 
            // txtTLODG03
            // 
            txtTLODG03.EditValue = "";
            txtTLODG03.Location = new Point(152, 111);
            txtTLODG03.Name = "txtTLODG03";
            txtTLODG03.Properties.MaxLength = 9;
            txtTLODG03.Size = new Size(80, 20);
            txtTLODG03.TabIndex = 5;
            // 
            // txtTLODG04
            // 
            txtTLODG04.EditValue = "";
            txtTLODG04.Location = new Point(152, 90);
            txtTLODG04.Name = "txtTLODG04";
            txtTLODG04.Properties.MaxLength = 35;
            txtTLODG04.Size = new Size(144, 20);
            txtTLODG04.TabIndex = 4;
            // 
            // txtTLODG07
            // 
            txtTLODG07.EditValue = "";
            txtTLODG07.Location = new Point(152, 48);
            txtTLODG07.Name = "txtTLODG07";
            txtTLODG07.Properties.CharacterCasing = CharacterCasing.Upper;
            txtTLODG07.Properties.MaxLength = 17;
            txtTLODG07.Size = new Size(144, 20);
            txtTLODG07.TabIndex = 2;
            // 
            // tabZbozi
            // 
            tabZbozi.Controls.Add(gridGDOPRH);
            tabZbozi.Controls.Add(lblG41);
            tabZbozi.Controls.Add(cmbG41Master);
            tabZbozi.Controls.Add(btnGTCEOdstranit);
            tabZbozi.Controls.Add(btnGTCROdstranit);
            tabZbozi.Controls.Add(lblG40);
            tabZbozi.Controls.Add(txtG40);
            tabZbozi.Controls.Add(lblG44);
            tabZbozi.Controls.Add(txtG44);
            tabZbozi.Controls.Add(gridPolozkyZbozi);
            tabZbozi.Controls.Add(btnGDOPRHOdebrat);
            tabZbozi.Controls.Add(btnGDOPRHPridat);
            tabZbozi.Controls.Add(btnGDOPRHUpravit);
            tabZbozi.Controls.Add(lblG02Mj);
            tabZbozi.Controls.Add(txtGTCE01);
            tabZbozi.Controls.Add(txtGTCR01);
            tabZbozi.Controls.Add(btnZucastnenyOdesilatelUpravit);
            tabZbozi.Controls.Add(btnZucastnenyPrijemceUpravit);
            tabZbozi.Controls.Add(lblZucastnenyOdesilatel);
            tabZbozi.Controls.Add(lblZucastnenyPrijemce);
            tabZbozi.Controls.Add(Recalc);
            tabZbozi.Controls.Add(label22);
            tabZbozi.Controls.Add(label21);
            tabZbozi.Controls.Add(txtG43);
            tabZbozi.Controls.Add(txtG42);
            tabZbozi.Controls.Add(label20);
            tabZbozi.Controls.Add(GZB01Master);
            tabZbozi.Controls.Add(btnKontejneryOdebrat);
            tabZbozi.Controls.Add(btnKontejneryPridat);
            tabZbozi.Controls.Add(btnKontejneryUpravit);
            tabZbozi.Controls.Add(btnNakladoveKusyOdebrat);
            tabZbozi.Controls.Add(btnNakladoveKusyPridat);
            tabZbozi.Controls.Add(btnNakladoveKusyUpravit);
            tabZbozi.Controls.Add(btnPolozkyZboziOdebrat);
            tabZbozi.Controls.Add(btnPolozkyZboziPridat);
            tabZbozi.Controls.Add(btnPredlozeneDokladyOdebrat);
            tabZbozi.Controls.Add(btnPredlozeneDokladyPridat);
            tabZbozi.Controls.Add(btnPredlozeneDokladyUpravit);
            tabZbozi.Controls.Add(btnZbozovyKod);
            tabZbozi.Controls.Add(btnZvlastniZaznamyOdebrat);
            tabZbozi.Controls.Add(btnZvlastniZaznamyPridat);
            tabZbozi.Controls.Add(btnZvlastniZaznamyUpravit);
            tabZbozi.Controls.Add(gridKontejnery);
            tabZbozi.Controls.Add(gridNakladoveKusy);
            tabZbozi.Controls.Add(gridPredlozeneDoklady);
            tabZbozi.Controls.Add(gridZvlastniZaznamy);
            tabZbozi.Controls.Add(lblHrubaHmotnost);
            tabZbozi.Controls.Add(lblPolozkyZbozi);
            tabZbozi.Controls.Add(lblTextoveOznaceni);
            tabZbozi.Controls.Add(txtG04);
            tabZbozi.Controls.Add(txtG06);
            tabZbozi.Name = "tabZbozi";
            tabZbozi.Size = new Size(769, 574);
            tabZbozi.Text = "Zboží";
            // 
            // gridGDOPRH
            // 
            gridGDOPRH.AllowSorting = false;
            gridGDOPRH.BackgroundColor = SystemColors.Window;
            gridGDOPRH.CaptionBackColor = SystemColors.InactiveCaption;
            gridGDOPRH.CaptionText = "Přeprava na hranici";
            gridGDOPRH.DataMember = "";
            gridGDOPRH.DataSource = dtGDOPRH;
            gridGDOPRH.HeaderForeColor = SystemColors.ControlText;
            gridGDOPRH.Location = new Point(472, 436);
            gridGDOPRH.Name = "gridGDOPRH";
            gridGDOPRH.ReadOnly = true;
            gridGDOPRH.RowHeaderWidth = 18;
            gridGDOPRH.Size = new Size(232, 112);
            gridGDOPRH.TabIndex = 500;
            gridGDOPRH.TableStyles.AddRange(new DataGridTableStyle[] { dataGridTableStyle1 });
            // 
            // dtGDOPRH
            // 
            dtGDOPRH.Columns.AddRange(new DataColumn[] { dataColumn6, dataColumn7 });
            dtGDOPRH.TableName = "dtGDOPRH";
            // 
            // dataColumn6
            // 
            dataColumn6.Caption = "Stát";
            dataColumn6.ColumnName = "GDOPRH01";
            // 
            // dataColumn7
            // 
            dataColumn7.Caption = "Totožnost";
            dataColumn7.ColumnName = "GDOPRH02";
            // 
            // dataGridTableStyle1
            // 
            dataGridTableStyle1.DataGrid = gridGDOPRH;
            dataGridTableStyle1.GridColumnStyles.AddRange(new DataGridColumnStyle[] { dataGridTextBoxColumn2, dataGridTextBoxColumn7 });
            dataGridTableStyle1.HeaderForeColor = SystemColors.ControlText;
            dataGridTableStyle1.MappingName = "dtGDOPRH";
            dataGridTableStyle1.RowHeaderWidth = 18;
            // 
            // dataGridTextBoxColumn2
            // 
            dataGridTextBoxColumn2.Format = "";
            dataGridTextBoxColumn2.FormatInfo = null;
            dataGridTextBoxColumn2.HeaderText = "Stát";
            dataGridTextBoxColumn2.MappingName = "GDOPRH01";
            dataGridTextBoxColumn2.Width = 75;
            // 
            // dataGridTextBoxColumn7
            // 
            dataGridTextBoxColumn7.Format = "";
            dataGridTextBoxColumn7.FormatInfo = null;
            dataGridTextBoxColumn7.HeaderText = "Totožnost";
            dataGridTextBoxColumn7.MappingName = "GDOPRH02";
            dataGridTextBoxColumn7.Width = 75;
            // 
            // lblG41
            // 
            lblG41.Location = new Point(8, 292);
            lblG41.Name = "lblG41";
            lblG41.Size = new Size(159, 13);
            lblG41.TabIndex = 101;
            lblG41.Text = "Kód způsobu platby přepravného";
            // 
            // cmbG41Master
            // 
            cmbG41Master.EditValue = "";
            cmbG41Master.Location = new Point(198, 289);
            cmbG41Master.Name = "cmbG41Master";
            cmbG41Master.Size = new Size(62, 20);
            cmbG41Master.TabIndex = 90;
            // 
            // btnGTCEOdstranit
            // 
            btnGTCEOdstranit.Appearance.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)238);
            btnGTCEOdstranit.Appearance.Options.UseFont = true;
            btnGTCEOdstranit.Location = new Point(408, 228);
            btnGTCEOdstranit.Name = "btnGTCEOdstranit";
            btnGTCEOdstranit.Size = new Size(22, 22);
            btnGTCEOdstranit.TabIndex = 72;
            btnGTCEOdstranit.Text = "X";
            btnGTCEOdstranit.Click += new EventHandler(btnGTCEOdstranit_Click);
            // 
            // btnGTCROdstranit
            // 
            btnGTCROdstranit.Appearance.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)238);
            btnGTCROdstranit.Appearance.Options.UseFont = true;
            btnGTCROdstranit.Location = new Point(408, 192);
            btnGTCROdstranit.Name = "btnGTCROdstranit";
            btnGTCROdstranit.Size = new Size(22, 21);
            btnGTCROdstranit.TabIndex = 62;
            btnGTCROdstranit.Text = "X";
            btnGTCROdstranit.Click += new EventHandler(btnGTCROdstranit_Click);
            // 
            // lblG40
            // 
            lblG40.Location = new Point(8, 264);
            lblG40.Name = "lblG40";
            lblG40.Size = new Size(140, 13);
            lblG40.TabIndex = 97;
            lblG40.Text = "Kód OSN pro nebezpečné zb.";
            // 
            // txtG40
            // 
            txtG40.EditValue = "";
            txtG40.Location = new Point(198, 261);
            txtG40.Name = "txtG40";
            txtG40.Properties.MaxLength = 4;
            txtG40.Size = new Size(62, 20);
            txtG40.TabIndex = 80;
            // 
            // lblG44
            // 
            lblG44.Location = new Point(14, 370);
            lblG44.Name = "lblG44";
            lblG44.Size = new Size(105, 13);
            lblG44.TabIndex = 94;
            lblG44.Text = "Jedinečné číslo zásilky";
            // 
            // txtG44
            // 
            txtG44.EditValue = "";
            txtG44.Location = new Point(12, 389);
            txtG44.Name = "txtG44";
            txtG44.Size = new Size(448, 20);
            txtG44.TabIndex = 95;
            // 
            // gridPolozkyZbozi
            // 
            gridPolozkyZbozi.AutoSizeMinHeight = 10;
            gridPolozkyZbozi.AutoSizeMinWidth = 10;
            gridPolozkyZbozi.AutoStretchColumnsToFitWidth = false;
            gridPolozkyZbozi.BackColor = Color.White;
            gridPolozkyZbozi.CellsContainerCursor = Cursors.Default;
            gridPolozkyZbozi.CellsContainerToolTipText = "";
            gridPolozkyZbozi.Cols = 0;
            gridPolozkyZbozi.CustomScrollArea = new Size(0, 0);
            gridPolozkyZbozi.CustomScrollPosition = new Point(0, 0);
            gridPolozkyZbozi.EnableMultiSelection = false;
            gridPolozkyZbozi.EnableRowColSpan = false;
            gridPolozkyZbozi.FixedCols = 0;
            gridPolozkyZbozi.FixedRows = 0;
            gridPolozkyZbozi.GridContextMenu = GridContextMenu.None;
            gridPolozkyZbozi.GridScrollPosition = new Point(0, 0);
            gridPolozkyZbozi.Location = new Point(12, 454);
            gridPolozkyZbozi.Name = "gridPolozkyZbozi";
            gridPolozkyZbozi.Redraw = true;
            gridPolozkyZbozi.Rows = 0;
            gridPolozkyZbozi.Size = new Size(448, 118);
            gridPolozkyZbozi.TabIndex = 600;
            gridPolozkyZbozi.ToolTipActive = true;
            // 
            // btnGDOPRHOdebrat
            // 
            btnGDOPRHOdebrat.Location = new Point(712, 458);
            btnGDOPRHOdebrat.Name = "btnGDOPRHOdebrat";
            btnGDOPRHOdebrat.Size = new Size(48, 21);
            btnGDOPRHOdebrat.TabIndex = 520;
            btnGDOPRHOdebrat.Text = "-";
            // 
            // btnGDOPRHPridat
            // 
            btnGDOPRHPridat.Location = new Point(712, 436);
            btnGDOPRHPridat.Name = "btnGDOPRHPridat";
            btnGDOPRHPridat.Size = new Size(48, 22);
            btnGDOPRHPridat.TabIndex = 510;
            btnGDOPRHPridat.Text = "+";
            // 
            // btnGDOPRHUpravit
            // 
            btnGDOPRHUpravit.Location = new Point(712, 479);
            btnGDOPRHUpravit.Name = "btnGDOPRHUpravit";
            btnGDOPRHUpravit.Size = new Size(48, 22);
            btnGDOPRHUpravit.TabIndex = 530;
            btnGDOPRHUpravit.Text = "Upravit";
            // 
            // lblG02Mj
            // 
            lblG02Mj.Appearance.ForeColor = Color.Blue;
            lblG02Mj.Appearance.Options.UseForeColor = true;
            lblG02Mj.Location = new Point(236, 11);
            lblG02Mj.Name = "lblG02Mj";
            lblG02Mj.Size = new Size(0, 13);
            lblG02Mj.TabIndex = 82;
            // 
            // txtGTCE01
            // 
            txtGTCE01.EditValue = "";
            txtGTCE01.Location = new Point(198, 228);
            txtGTCE01.Name = "txtGTCE01";
            txtGTCE01.Properties.MaxLength = 250;
            txtGTCE01.Properties.ReadOnly = true;
            txtGTCE01.Size = new Size(176, 20);
            txtGTCE01.TabIndex = 70;
            txtGTCE01.TabStop = false;
            // 
            // txtGTCR01
            // 
            txtGTCR01.EditValue = "";
            txtGTCR01.Location = new Point(198, 192);
            txtGTCR01.Name = "txtGTCR01";
            txtGTCR01.Properties.MaxLength = 250;
            txtGTCR01.Properties.ReadOnly = true;
            txtGTCR01.Size = new Size(176, 20);
            txtGTCR01.TabIndex = 60;
            txtGTCR01.TabStop = false;
            // 
            // btnZucastnenyOdesilatelUpravit
            // 
            btnZucastnenyOdesilatelUpravit.Location = new Point(382, 192);
            btnZucastnenyOdesilatelUpravit.Name = "btnZucastnenyOdesilatelUpravit";
            btnZucastnenyOdesilatelUpravit.Size = new Size(22, 21);
            btnZucastnenyOdesilatelUpravit.TabIndex = 61;
            btnZucastnenyOdesilatelUpravit.Text = "...";
            // 
            // btnZucastnenyPrijemceUpravit
            // 
            btnZucastnenyPrijemceUpravit.Location = new Point(382, 228);
            btnZucastnenyPrijemceUpravit.Name = "btnZucastnenyPrijemceUpravit";
            btnZucastnenyPrijemceUpravit.Size = new Size(22, 22);
            btnZucastnenyPrijemceUpravit.TabIndex = 71;
            btnZucastnenyPrijemceUpravit.Text = "...";
            // 
            // lblZucastnenyOdesilatel
            // 
            lblZucastnenyOdesilatel.Location = new Point(8, 195);
            lblZucastnenyOdesilatel.Name = "lblZucastnenyOdesilatel";
            lblZucastnenyOdesilatel.Size = new Size(94, 13);
            lblZucastnenyOdesilatel.TabIndex = 68;
            lblZucastnenyOdesilatel.Text = "Odesílatel (položka)";
            // 
            // lblZucastnenyPrijemce
            // 
            lblZucastnenyPrijemce.Location = new Point(8, 231);
            lblZucastnenyPrijemce.Name = "lblZucastnenyPrijemce";
            lblZucastnenyPrijemce.Size = new Size(79, 13);
            lblZucastnenyPrijemce.TabIndex = 69;
            lblZucastnenyPrijemce.Text = "Příjemce položka";
            // 
            // Recalc
            // 
            Recalc.Location = new Point(214, 82);
            Recalc.Name = "Recalc";
            Recalc.Size = new Size(18, 21);
            Recalc.TabIndex = 61;
            Recalc.Text = ".";
            Recalc.Click += new EventHandler(Recalc_Click);
            // 
            // label22
            // 
            label22.Location = new Point(8, 147);
            label22.Name = "label22";
            label22.Size = new Size(70, 13);
            label22.TabIndex = 55;
            label22.Text = "Místo vykládky";
            // 
            // label21
            // 
            label21.Location = new Point(8, 119);
            label21.Name = "label21";
            label21.Size = new Size(70, 13);
            label21.TabIndex = 54;
            label21.Text = "Místo nakládky";
            // 
            // txtG43
            // 
            txtG43.EditValue = "";
            txtG43.Location = new Point(130, 144);
            txtG43.Name = "txtG43";
            txtG43.Properties.MaxLength = 35;
            txtG43.Size = new Size(220, 20);
            txtG43.TabIndex = 50;
            // 
            // txtG42
            // 
            txtG42.EditValue = "";
            txtG42.Location = new Point(130, 116);
            txtG42.Name = "txtG42";
            txtG42.Properties.MaxLength = 35;
            txtG42.Size = new Size(220, 20);
            txtG42.TabIndex = 40;
            // 
            // label20
            // 
            label20.Location = new Point(8, 11);
            label20.Name = "label20";
            label20.Size = new Size(61, 13);
            label20.TabIndex = 50;
            label20.Text = "Zbožový kód";
            // 
            // GZB01Master
            // 
            GZB01Master.EditValue = "";
            GZB01Master.Location = new Point(97, 9);
            GZB01Master.Name = "GZB01Master";
            GZB01Master.Size = new Size(134, 20);
            GZB01Master.TabIndex = 10;
            // 
            // gridKontejnery
            // 
            gridKontejnery.AllowSorting = false;
            gridKontejnery.BackgroundColor = SystemColors.Window;
            gridKontejnery.CaptionBackColor = SystemColors.InactiveCaption;
            gridKontejnery.CaptionText = "Kontejnery";
            gridKontejnery.DataMember = "";
            gridKontejnery.HeaderForeColor = SystemColors.ControlText;
            gridKontejnery.Location = new Point(472, 112);
            gridKontejnery.Name = "gridKontejnery";
            gridKontejnery.ReadOnly = true;
            gridKontejnery.RowHeaderWidth = 18;
            gridKontejnery.Size = new Size(232, 97);
            gridKontejnery.TabIndex = 350;
            gridKontejnery.TableStyles.AddRange(new DataGridTableStyle[] { dataGridTableStyle2 });
            // 
            // dataGridTableStyle2
            // 
            dataGridTableStyle2.AllowSorting = false;
            dataGridTableStyle2.DataGrid = gridKontejnery;
            dataGridTableStyle2.GridColumnStyles.AddRange(new DataGridColumnStyle[] { dataGridTextBoxColumn3 });
            dataGridTableStyle2.HeaderForeColor = SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn3
            // 
            dataGridTextBoxColumn3.Format = "";
            dataGridTextBoxColumn3.FormatInfo = null;
            dataGridTextBoxColumn3.HeaderText = "Číslo";
            dataGridTextBoxColumn3.MappingName = "Cislo";
            dataGridTextBoxColumn3.NullText = "";
            dataGridTextBoxColumn3.Width = 193;
            // 
            // gridNakladoveKusy
            // 
            gridNakladoveKusy.AllowSorting = false;
            gridNakladoveKusy.BackgroundColor = SystemColors.Window;
            gridNakladoveKusy.CaptionBackColor = SystemColors.InactiveCaption;
            gridNakladoveKusy.CaptionText = "Nákladové kusy";
            gridNakladoveKusy.DataMember = "";
            gridNakladoveKusy.DataSource = dtGP;
            gridNakladoveKusy.HeaderForeColor = SystemColors.ControlText;
            gridNakladoveKusy.Location = new Point(472, 3);
            gridNakladoveKusy.Name = "gridNakladoveKusy";
            gridNakladoveKusy.ReadOnly = true;
            gridNakladoveKusy.RowHeaderWidth = 18;
            gridNakladoveKusy.Size = new Size(232, 105);
            gridNakladoveKusy.TabIndex = 300;
            gridNakladoveKusy.TableStyles.AddRange(new DataGridTableStyle[] { dataGridTableStyle3 });
            // 
            // dtGP
            // 
            dtGP.Columns.AddRange(new DataColumn[] { GP01, GP03, GP04, GP05 });
            dtGP.TableName = "dtGP";
            // 
            // GP01
            // 
            GP01.Caption = "Značky a čísla";
            GP01.ColumnName = "GP01";
            // 
            // GP03
            // 
            GP03.Caption = "Druh";
            GP03.ColumnName = "GP03";
            // 
            // GP04
            // 
            GP04.Caption = "Počet nákl.ks.";
            GP04.ColumnName = "GP04";
            // 
            // GP05
            // 
            GP05.Caption = "Počet";
            GP05.ColumnName = "GP05";
            // 
            // dataGridTableStyle3
            // 
            dataGridTableStyle3.AllowSorting = false;
            dataGridTableStyle3.DataGrid = gridNakladoveKusy;
            dataGridTableStyle3.GridColumnStyles.AddRange(new DataGridColumnStyle[] { dataGridTextBoxColumn4, dataGridTextBoxColumn5, dataGridTextBoxColumn6, dataGridTextBoxColumn1 });
            dataGridTableStyle3.HeaderForeColor = SystemColors.ControlText;
            dataGridTableStyle3.MappingName = "dtGP";
            dataGridTableStyle3.RowHeaderWidth = 18;
            // 
            // dataGridTextBoxColumn4
            // 
            dataGridTextBoxColumn4.Format = "";
            dataGridTextBoxColumn4.FormatInfo = null;
            dataGridTextBoxColumn4.HeaderText = "Druh";
            dataGridTextBoxColumn4.MappingName = "GP03";
            dataGridTextBoxColumn4.NullText = "";
            dataGridTextBoxColumn4.Width = 39;
            // 
            // dataGridTextBoxColumn5
            // 
            dataGridTextBoxColumn5.Format = "";
            dataGridTextBoxColumn5.FormatInfo = null;
            dataGridTextBoxColumn5.HeaderText = "Počet";
            dataGridTextBoxColumn5.MappingName = "GP05";
            dataGridTextBoxColumn5.NullText = "";
            dataGridTextBoxColumn5.Width = 41;
            // 
            // dataGridTextBoxColumn6
            // 
            dataGridTextBoxColumn6.Format = "";
            dataGridTextBoxColumn6.FormatInfo = null;
            dataGridTextBoxColumn6.HeaderText = "Značka a číslo";
            dataGridTextBoxColumn6.MappingName = "GP01";
            dataGridTextBoxColumn6.NullText = "";
            dataGridTextBoxColumn6.Width = 113;
            // 
            // dataGridTextBoxColumn1
            // 
            dataGridTextBoxColumn1.Format = "";
            dataGridTextBoxColumn1.FormatInfo = null;
            dataGridTextBoxColumn1.HeaderText = "Počet NKS";
            dataGridTextBoxColumn1.MappingName = "GP04";
            dataGridTextBoxColumn1.Width = 75;
            // 
            // gridPredlozeneDoklady
            // 
            gridPredlozeneDoklady.AllowSorting = false;
            gridPredlozeneDoklady.BackgroundColor = SystemColors.Window;
            gridPredlozeneDoklady.CaptionBackColor = SystemColors.InactiveCaption;
            gridPredlozeneDoklady.CaptionText = "Předložené doklady";
            gridPredlozeneDoklady.DataMember = "";
            gridPredlozeneDoklady.HeaderForeColor = SystemColors.ControlText;
            gridPredlozeneDoklady.Location = new Point(472, 214);
            gridPredlozeneDoklady.Name = "gridPredlozeneDoklady";
            gridPredlozeneDoklady.ReadOnly = true;
            gridPredlozeneDoklady.RowHeaderWidth = 18;
            gridPredlozeneDoklady.Size = new Size(232, 106);
            gridPredlozeneDoklady.TabIndex = 400;
            gridPredlozeneDoklady.TableStyles.AddRange(new DataGridTableStyle[] { dataGridTableStyle5 });
            // 
            // dataGridTableStyle5
            // 
            dataGridTableStyle5.AllowSorting = false;
            dataGridTableStyle5.DataGrid = gridPredlozeneDoklady;
            dataGridTableStyle5.GridColumnStyles.AddRange(new DataGridColumnStyle[] { dataGridTextBoxColumn9, dataGridTextBoxColumn10 });
            dataGridTableStyle5.HeaderForeColor = SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn9
            // 
            dataGridTextBoxColumn9.Format = "";
            dataGridTextBoxColumn9.FormatInfo = null;
            dataGridTextBoxColumn9.HeaderText = "Druh";
            dataGridTextBoxColumn9.MappingName = "Druh";
            dataGridTextBoxColumn9.NullText = "";
            dataGridTextBoxColumn9.Width = 48;
            // 
            // dataGridTextBoxColumn10
            // 
            dataGridTextBoxColumn10.Format = "";
            dataGridTextBoxColumn10.FormatInfo = null;
            dataGridTextBoxColumn10.HeaderText = "Označení";
            dataGridTextBoxColumn10.MappingName = "Oznaceni";
            dataGridTextBoxColumn10.NullText = "";
            dataGridTextBoxColumn10.Width = 145;
            // 
            // gridZvlastniZaznamy
            // 
            gridZvlastniZaznamy.AllowSorting = false;
            gridZvlastniZaznamy.BackgroundColor = SystemColors.Window;
            gridZvlastniZaznamy.CaptionBackColor = SystemColors.InactiveCaption;
            gridZvlastniZaznamy.CaptionText = "Zvláštní záznamy";
            gridZvlastniZaznamy.DataMember = "";
            gridZvlastniZaznamy.HeaderForeColor = SystemColors.ControlText;
            gridZvlastniZaznamy.Location = new Point(472, 325);
            gridZvlastniZaznamy.Name = "gridZvlastniZaznamy";
            gridZvlastniZaznamy.ReadOnly = true;
            gridZvlastniZaznamy.RowHeaderWidth = 18;
            gridZvlastniZaznamy.Size = new Size(232, 106);
            gridZvlastniZaznamy.TabIndex = 450;
            gridZvlastniZaznamy.TableStyles.AddRange(new DataGridTableStyle[] { dataGridTableStyle6 });
            // 
            // dataGridTableStyle6
            // 
            dataGridTableStyle6.AllowSorting = false;
            dataGridTableStyle6.DataGrid = gridZvlastniZaznamy;
            dataGridTableStyle6.GridColumnStyles.AddRange(new DataGridColumnStyle[] { dataGridTextBoxColumn11, dataGridTextBoxColumn12 });
            dataGridTableStyle6.HeaderForeColor = SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn11
            // 
            dataGridTextBoxColumn11.Format = "";
            dataGridTextBoxColumn11.FormatInfo = null;
            dataGridTextBoxColumn11.HeaderText = "Id";
            dataGridTextBoxColumn11.MappingName = "Id";
            dataGridTextBoxColumn11.NullText = "";
            dataGridTextBoxColumn11.Width = 33;
            // 
            // dataGridTextBoxColumn12
            // 
            dataGridTextBoxColumn12.Format = "";
            dataGridTextBoxColumn12.FormatInfo = null;
            dataGridTextBoxColumn12.HeaderText = "Text";
            dataGridTextBoxColumn12.MappingName = "Text";
            dataGridTextBoxColumn12.NullText = "";
            dataGridTextBoxColumn12.Width = 160;
            // 
            // txtG04
            // 
            txtG04.EditValue = "";
            txtG04.Location = new Point(53, 34);
            txtG04.Name = "txtG04";
            txtG04.Properties.MaxLength = 600;
            txtG04.Size = new Size(403, 44);
            txtG04.TabIndex = 20;
            // 
            // txtG06
            // 
            txtG06.EditValue = "";
            txtG06.Location = new Point(112, 82);
            txtG06.Name = "txtG06";
            txtG06.Properties.MaxLength = 11;
            txtG06.Size = new Size(102, 20);
            txtG06.TabIndex = 30;
            // 
            // cmbGU01
            // 
            cmbGU01.Location = new Point(136, 24);
            cmbGU01.Name = "cmbGU01";
            cmbGU01.Size = new Size(176, 20);
            cmbGU01.TabIndex = 15;
            // 
            // errProvider
            // 
            errProvider.ContainerControl = this;
            // 
            // dsGridsData
            // 
            dsGridsData.DataSetName = "NewDataSet";
            dsGridsData.Locale = new CultureInfo("cs-CZ");
            dsGridsData.Tables.AddRange(new DataTable[] { dtTrasa, dtCOSE, dtSIID, dtDOPRH, dtGP, dtGDOPRH });
            // 
            // dtDOPRH
            // 
            dtDOPRH.Columns.AddRange(new DataColumn[] { dataColumn4, dataColumn5 });
            dtDOPRH.TableName = "dtDOPRH";
            // 
            // dataColumn4
            // 
            dataColumn4.Caption = "Dopravní prostředek";
            dataColumn4.ColumnName = "SPZ";
            // 
            // dataColumn5
            // 
            dataColumn5.Caption = "Stát";
            dataColumn5.ColumnName = "stat";
            // 
            // FormDovozESD
            // 
            AutoScaleBaseSize = new Size(5, 14);
            ClientSize = new Size(778, 640);
            Controls.Add(btnZavrit);
            Controls.Add(btnUlozit);
            Controls.Add(btnStorno);
            Controls.Add(btnKontrola);
            Controls.Add(tabControl);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FormDovozESD";
            StartPosition = FormStartPosition.CenterScreen;
            FormClosed += new FormClosedEventHandler(FormDovozESD_FormClosed);
            Load += new EventHandler(FormDovozESD_Load);
            ((System.ComponentModel.ISupportInitialize)(grpTNOTP)).EndInit();
            grpTNOTP.ResumeLayout(false);
            grpTNOTP.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(TNOTP05Master.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(TNOTP01Master.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtTNOTP02.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtTNOTP03.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtTNOTP04.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtTNOTP07.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(grpZastupce)).EndInit();
            grpZastupce.ResumeLayout(false);
            grpZastupce.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(txtREP01.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(REP05NMaster.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(REP01NMaster.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtREP02N.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtREP03N.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtREP04N.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtREP07N.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(grpZucastnenyOdesilatel)).EndInit();
            grpZucastnenyOdesilatel.ResumeLayout(false);
            grpZucastnenyOdesilatel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(TCR05Master.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(TCR01Master.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtTCR02.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtTCR03.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtTCR04.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtTCR07.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(grpZucastnenyPrijemce)).EndInit();
            grpZucastnenyPrijemce.ResumeLayout(false);
            grpZucastnenyPrijemce.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(TCE05Master.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(TCE01Master.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtTCE02.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtTCE03.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtTCE04.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtTCE07.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(tabControl)).EndInit();
            tabControl.ResumeLayout(false);
            tabHlavicka.ResumeLayout(false);
            tabHlavicka.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(IdSubjektuMaster.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(DOPRH02Master.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtDOPRH01.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(grpZavery)).EndInit();
            grpZavery.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(oznaceniZaverGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dtSIID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtH11.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(grpCOSE)).EndInit();
            grpCOSE.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(gridCOSE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dtCOSE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(grpCelniUrady)).EndInit();
            grpCelniUrady.ResumeLayout(false);
            grpCelniUrady.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(COFE01Master.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(COLODG01Master.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtCOFE02.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(grpTrasa)).EndInit();
            grpTrasa.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(gridTrasa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dtTrasa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtH48.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtH21.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtH22.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtH06.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cmbH13Master.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cmbH12Master.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(H17HMaster.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtNazev.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtPoznamka.Properties)).EndInit();
            tabOsoby.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(grpTCAR)).EndInit();
            grpTCAR.ResumeLayout(false);
            grpTCAR.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(TCAR05Master.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(TCAR01Master.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtTCAR02.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtTCAR03.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtTCAR04.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtTCAR07.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(grpDeklarant)).EndInit();
            grpDeklarant.ResumeLayout(false);
            grpDeklarant.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(TLODG05Master.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(TLODG01Master.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtTLODG02.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtTLODG03.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtTLODG04.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtTLODG07.Properties)).EndInit();
            tabZbozi.ResumeLayout(false);
            tabZbozi.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(gridGDOPRH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dtGDOPRH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cmbG41Master.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtG40.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtG44.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtGTCE01.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtGTCR01.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtG43.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtG42.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(GZB01Master.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridKontejnery)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridNakladoveKusy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dtGP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridPredlozeneDoklady)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridZvlastniZaznamy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtG04.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtG06.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cmbGU01.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(errProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dsGridsData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dtDOPRH)).EndInit();
            ResumeLayout(false);
        }
    }
}
