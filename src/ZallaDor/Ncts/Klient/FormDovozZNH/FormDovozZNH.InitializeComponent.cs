/*
 * Builds the form's three tabs (header, persons, goods), binds three non-editable grids to tables
 * of one DataSet, and attaches click, validation and leave handlers.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraEditors.Controls;
using System.ComponentModel;
using System.Data;
using ZallaDor.PostLine.DataEF;
using ZallaDor.Ncts.Klient.ReferenceTables;
using DevExpress.XtraEditors.DXErrorProvider;
using ZallaDor.Ncts.Klient.Frm.SubjektForms;
using ZallaDor.Ncts.Klient.Frm.PartnerForms;
using System.Drawing;
using System.Windows.Forms;
using ZallaDor.Ncts.Klient.Tcp;
using ZallaDor.Ncts.Klient.FormDovozCP;
using ZallaDor.DataTypes;
using ZallaDor.PostLine.DataEF.Models;
using DevExpress.XtraEditors;
namespace ZallaDor.Ncts.Klient.FormDovozZNH
{
    public partial class FormDovozZNH : ZallaDor.CommonForms.PostLineBaseForm
    {
        /// <summary>
        /// Each BeginInit and SuspendLayout is matched by an EndInit and ResumeLayout at the end,
        /// so the property settings in between are applied together.
        /// </summary>
        private void InitializeComponent()
        {
            btnZavrit = new DevExpress.XtraEditors.SimpleButton();
            btnUlozit = new DevExpress.XtraEditors.SimpleButton();
            btnStorno = new DevExpress.XtraEditors.SimpleButton();
            btnKontrola = new DevExpress.XtraEditors.SimpleButton();
            tabControl = new DevExpress.XtraTab.XtraTabControl();
            tabHlavicka = new DevExpress.XtraTab.XtraTabPage();
            simpleButton_ImportFormSD = new DevExpress.XtraEditors.SimpleButton();
            groupControl2 = new DevExpress.XtraEditors.GroupControl();
            lblPřístupovýKód = new DevExpress.XtraEditors.LabelControl();
            txtGUF03 = new DevExpress.XtraEditors.TextEdit();
            beGUF01 = new DevExpress.XtraEditors.ButtonEdit();
            labelControl20 = new DevExpress.XtraEditors.LabelControl();
            cmbGU01 = new ZallaDor.Ncts.Klient.Frm.GridCombo();
            labelControl19 = new DevExpress.XtraEditors.LabelControl();
            cmbPOPL01 = new ZallaDor.Ncts.Klient.Frm.GridCombo();
            labelControl18 = new DevExpress.XtraEditors.LabelControl();
            cmbCOIMP01 = new ZallaDor.Ncts.Klient.Frm.GridCombo();
            labelControl17 = new DevExpress.XtraEditors.LabelControl();
            cmbH03B = new ZallaDor.Ncts.Klient.Frm.GridCombo();
            txtH88 = new DevExpress.XtraEditors.TextEdit();
            labelControl16 = new DevExpress.XtraEditors.LabelControl();
            grpUmisteniZboziPriOdjezdu = new DevExpress.XtraEditors.GroupControl();
            cmbH78 = new ZallaDor.Ncts.Klient.Frm.GridCombo();
            beH63 = new DevExpress.XtraEditors.ButtonEdit();
            lblKodSchvalenehoUZ = new DevExpress.XtraEditors.LabelControl();
            lblPracovisteCUPriOdjezdu = new DevExpress.XtraEditors.LabelControl();
            lblSjednaneUZ = new DevExpress.XtraEditors.LabelControl();
            txtH62 = new DevExpress.XtraEditors.TextEdit();
            txtH45 = new DevExpress.XtraEditors.TextEdit();
            labelControl15 = new DevExpress.XtraEditors.LabelControl();
            txtH44 = new DevExpress.XtraEditors.TextEdit();
            labelControl14 = new DevExpress.XtraEditors.LabelControl();
            txtH06 = new DevExpress.XtraEditors.TextEdit();
            lblH06 = new DevExpress.XtraEditors.LabelControl();
            cmbH16N = new ZallaDor.Ncts.Klient.Frm.GridCombo();
            lblH03 = new DevExpress.XtraEditors.LabelControl();
            lblH16N = new DevExpress.XtraEditors.LabelControl();
            lblNazev = new DevExpress.XtraEditors.LabelControl();
            lblPoznamka = new DevExpress.XtraEditors.LabelControl();
            txtNazev = new DevExpress.XtraEditors.TextEdit();
            txtIdSubjektu = new DevExpress.XtraEditors.ButtonEdit();
            lblIdSubjektu = new DevExpress.XtraEditors.LabelControl();
            txtPoznamka = new DevExpress.XtraEditors.MemoEdit();
            tabOsoby = new DevExpress.XtraTab.XtraTabPage();
            btnTDKLtoTCE = new DevExpress.XtraEditors.SimpleButton();
            grpDeklarant = new DevExpress.XtraEditors.GroupControl();
            btnTDKL07toTDKL09 = new DevExpress.XtraEditors.SimpleButton();
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            txtTDKL15 = new DevExpress.XtraEditors.TextEdit();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            txtTDKL14 = new DevExpress.XtraEditors.TextEdit();
            beTDKL01 = new DevExpress.XtraEditors.ButtonEdit();
            cmbTDKL05 = new ZallaDor.Ncts.Klient.Frm.GridCombo();
            ceTDKL08 = new DevExpress.XtraEditors.CheckEdit();
            lblTDKL09 = new DevExpress.XtraEditors.LabelControl();
            txtTDKL09 = new DevExpress.XtraEditors.TextEdit();
            label1 = new DevExpress.XtraEditors.LabelControl();
            label2 = new DevExpress.XtraEditors.LabelControl();
            label3 = new DevExpress.XtraEditors.LabelControl();
            label4 = new DevExpress.XtraEditors.LabelControl();
            label5 = new DevExpress.XtraEditors.LabelControl();
            label6 = new DevExpress.XtraEditors.LabelControl();
            txtTDKL02 = new DevExpress.XtraEditors.TextEdit();
            txtTDKL03 = new DevExpress.XtraEditors.TextEdit();
            txtTDKL04 = new DevExpress.XtraEditors.TextEdit();
            txtTDKL07 = new DevExpress.XtraEditors.TextEdit();
            grpZastupce = new DevExpress.XtraEditors.GroupControl();
            txtREP01 = new DevExpress.XtraEditors.TextEdit();
            cmbREP05N = new ZallaDor.Ncts.Klient.Frm.GridCombo();
            labelControl3 = new DevExpress.XtraEditors.LabelControl();
            txtREP12 = new DevExpress.XtraEditors.TextEdit();
            labelControl4 = new DevExpress.XtraEditors.LabelControl();
            txtREP11 = new DevExpress.XtraEditors.TextEdit();
            bt_SetREP = new DevExpress.XtraEditors.SimpleButton();
            lblZastupceJmenoPovereneho = new DevExpress.XtraEditors.LabelControl();
            lblZastupceMesto = new DevExpress.XtraEditors.LabelControl();
            lblZastupceNazev = new DevExpress.XtraEditors.LabelControl();
            lblZastupcePSC = new DevExpress.XtraEditors.LabelControl();
            lblZastupceStat = new DevExpress.XtraEditors.LabelControl();
            lblZastupceTIN = new DevExpress.XtraEditors.LabelControl();
            lblZastupceUlice = new DevExpress.XtraEditors.LabelControl();
            txtREP01N = new DevExpress.XtraEditors.TextEdit();
            txtREP02N = new DevExpress.XtraEditors.TextEdit();
            txtREP03N = new DevExpress.XtraEditors.TextEdit();
            txtREP04N = new DevExpress.XtraEditors.TextEdit();
            txtREP07N = new DevExpress.XtraEditors.TextEdit();
            grpTCR = new DevExpress.XtraEditors.GroupControl();
            cmbTCR05 = new ZallaDor.Ncts.Klient.Frm.GridCombo();
            labelControl7 = new DevExpress.XtraEditors.LabelControl();
            labelControl8 = new DevExpress.XtraEditors.LabelControl();
            labelControl9 = new DevExpress.XtraEditors.LabelControl();
            labelControl10 = new DevExpress.XtraEditors.LabelControl();
            labelControl12 = new DevExpress.XtraEditors.LabelControl();
            beTCR01 = new DevExpress.XtraEditors.ButtonEdit();
            txtTCR02 = new DevExpress.XtraEditors.TextEdit();
            txtTCR03 = new DevExpress.XtraEditors.TextEdit();
            txtTCR04 = new DevExpress.XtraEditors.TextEdit();
            grpZucastnenyPrijemce = new DevExpress.XtraEditors.GroupControl();
            labelControl5 = new DevExpress.XtraEditors.LabelControl();
            txtTCE13 = new DevExpress.XtraEditors.TextEdit();
            labelControl6 = new DevExpress.XtraEditors.LabelControl();
            txtTCE12 = new DevExpress.XtraEditors.TextEdit();
            cmbTCE05 = new ZallaDor.Ncts.Klient.Frm.GridCombo();
            lblZucastnenyPrijemceMesto = new DevExpress.XtraEditors.LabelControl();
            lblZucastnenyPrijemceNazevJmeno = new DevExpress.XtraEditors.LabelControl();
            lblZucastnenyPrijemcePSC = new DevExpress.XtraEditors.LabelControl();
            lblZucastnenyPrijemceStat = new DevExpress.XtraEditors.LabelControl();
            lblZucastnenyPrijemceTIN = new DevExpress.XtraEditors.LabelControl();
            lblZucastnenyPrijemceUlice = new DevExpress.XtraEditors.LabelControl();
            beTCE01 = new DevExpress.XtraEditors.ButtonEdit();
            txtTCE02 = new DevExpress.XtraEditors.TextEdit();
            txtTCE03 = new DevExpress.XtraEditors.TextEdit();
            txtTCE04 = new DevExpress.XtraEditors.TextEdit();
            txtTCE07 = new DevExpress.XtraEditors.TextEdit();
            tabZbozi = new DevExpress.XtraTab.XtraTabPage();
            txtG_GrossMass = new DevExpress.XtraEditors.TextEdit();
            labelControl30 = new DevExpress.XtraEditors.LabelControl();
            btF_VV_Add = new DevExpress.XtraEditors.SimpleButton();
            txtF_VV_Add = new DevExpress.XtraEditors.TextEdit();
            btnKopirovatZPredchozi = new DevExpress.XtraEditors.SimpleButton();
            btnTaricKodPopis = new DevExpress.XtraEditors.SimpleButton();
            txtG_DPH = new DevExpress.XtraEditors.TextEdit();
            labelControl29 = new DevExpress.XtraEditors.LabelControl();
            txtG_ZakladDPH = new DevExpress.XtraEditors.TextEdit();
            labelControl28 = new DevExpress.XtraEditors.LabelControl();
            txtGVV_CZK = new DevExpress.XtraEditors.TextEdit();
            txtGHZ_CZK = new DevExpress.XtraEditors.TextEdit();
            labelControl27 = new DevExpress.XtraEditors.LabelControl();
            labelControl26 = new DevExpress.XtraEditors.LabelControl();
            labelControl25 = new DevExpress.XtraEditors.LabelControl();
            labelControl24 = new DevExpress.XtraEditors.LabelControl();
            txtGVV_Kurz = new DevExpress.XtraEditors.TextEdit();
            txtGHZ_Kurz = new DevExpress.XtraEditors.TextEdit();
            labelControl23 = new DevExpress.XtraEditors.LabelControl();
            txtG_KodDPH = new DevExpress.XtraEditors.TextEdit();
            labelControl22 = new DevExpress.XtraEditors.LabelControl();
            txtG_SazbaDPH = new DevExpress.XtraEditors.TextEdit();
            btSelPOKD = new DevExpress.XtraEditors.SimpleButton();
            cmbGVV01 = new ZallaDor.Ncts.Klient.Frm.GridCombo();
            txtGVV02 = new DevExpress.XtraEditors.TextEdit();
            labelControl21 = new DevExpress.XtraEditors.LabelControl();
            cmbGHZ01 = new ZallaDor.Ncts.Klient.Frm.GridCombo();
            txtGHZ02 = new DevExpress.XtraEditors.TextEdit();
            labelControl13 = new DevExpress.XtraEditors.LabelControl();
            cmbGZB05 = new ZallaDor.Ncts.Klient.Frm.GridCombo();
            cmbG25D = new ZallaDor.Ncts.Klient.Frm.GridCombo();
            labelControl11 = new DevExpress.XtraEditors.LabelControl();
            cmbG25 = new ZallaDor.Ncts.Klient.Frm.GridCombo();
            label23 = new DevExpress.XtraEditors.LabelControl();
            gridGPD = new DevExpress.XtraGrid.GridControl();
            dsGridsData = new System.Data.DataSet();
            dtG = new System.Data.DataTable();
            id = new System.Data.DataColumn();
            code = new System.Data.DataColumn();
            description = new System.Data.DataColumn();
            dtGPA = new System.Data.DataTable();
            GPA01 = new System.Data.DataColumn();
            GPA02 = new System.Data.DataColumn();
            dtGPD = new System.Data.DataTable();
            GPD01 = new System.Data.DataColumn();
            GPD02 = new System.Data.DataColumn();
            gridView8 = new DevExpress.XtraGrid.Views.Grid.GridView();
            colGPD01 = new DevExpress.XtraGrid.Columns.GridColumn();
            colGPD02 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridGPA = new DevExpress.XtraGrid.GridControl();
            gridView7 = new DevExpress.XtraGrid.Views.Grid.GridView();
            colGPA01 = new DevExpress.XtraGrid.Columns.GridColumn();
            colGPA02 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridG = new DevExpress.XtraGrid.GridControl();
            gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            colid = new DevExpress.XtraGrid.Columns.GridColumn();
            colcode = new DevExpress.XtraGrid.Columns.GridColumn();
            coldescription = new DevExpress.XtraGrid.Columns.GridColumn();
            btItemDown = new DevExpress.XtraEditors.SimpleButton();
            btItemUp = new DevExpress.XtraEditors.SimpleButton();
            btnPolozkyZboziOdebrat = new DevExpress.XtraEditors.SimpleButton();
            btnPolozkyZboziPridat = new DevExpress.XtraEditors.SimpleButton();
            btGPA_Del = new DevExpress.XtraEditors.SimpleButton();
            btGPA_Add = new DevExpress.XtraEditors.SimpleButton();
            btGPA_Edit = new DevExpress.XtraEditors.SimpleButton();
            btGPD_Del = new DevExpress.XtraEditors.SimpleButton();
            btGPD_Add = new DevExpress.XtraEditors.SimpleButton();
            btGPD_Edit = new DevExpress.XtraEditors.SimpleButton();
            btnZbozovyKod = new DevExpress.XtraEditors.SimpleButton();
            txtGZB01 = new DevExpress.XtraEditors.ButtonEdit();
            lblPolozkyZbozi = new DevExpress.XtraEditors.LabelControl();
            lblTextoveOznaceni = new DevExpress.XtraEditors.LabelControl();
            lblZbozovyKod = new DevExpress.XtraEditors.LabelControl();
            txtG04 = new DevExpress.XtraEditors.MemoEdit();
            errProvider = new System.Windows.Forms.ErrorProvider();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
            this.tabControl.SuspendLayout();
            this.tabHlavicka.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtGUF03.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.beGUF01.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGU01.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPOPL01.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCOIMP01.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbH03B.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtH88.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpUmisteniZboziPriOdjezdu)).BeginInit();
            this.grpUmisteniZboziPriOdjezdu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbH78.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.beH63.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtH62.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtH45.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtH44.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtH06.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbH16N.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNazev.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIdSubjektu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPoznamka.Properties)).BeginInit();
            this.tabOsoby.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpDeklarant)).BeginInit();
            this.grpDeklarant.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTDKL15.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTDKL14.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.beTDKL01.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTDKL05.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceTDKL08.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTDKL09.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTDKL02.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTDKL03.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTDKL04.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTDKL07.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpZastupce)).BeginInit();
            this.grpZastupce.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtREP01.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbREP05N.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtREP12.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtREP11.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtREP01N.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtREP02N.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtREP03N.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtREP04N.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtREP07N.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpTCR)).BeginInit();
            this.grpTCR.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTCR05.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.beTCR01.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTCR02.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTCR03.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTCR04.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpZucastnenyPrijemce)).BeginInit();
            this.grpZucastnenyPrijemce.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTCE13.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTCE12.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTCE05.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.beTCE01.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTCE02.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTCE03.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTCE04.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTCE07.Properties)).BeginInit();
            this.tabZbozi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtG_GrossMass.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtF_VV_Add.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtG_DPH.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtG_ZakladDPH.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGVV_CZK.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGHZ_CZK.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGVV_Kurz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGHZ_Kurz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtG_KodDPH.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtG_SazbaDPH.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGVV01.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGVV02.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGHZ01.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGHZ02.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGZB05.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbG25D.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbG25.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridGPD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsGridsData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtGPA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtGPD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridGPA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGZB01.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtG04.Properties)).BeginInit();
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
            this.btnKontrola.Click += new System.EventHandler(this.btnKontrola_Click);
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
            this.tabOsoby,
            this.tabZbozi});
            // 
            // tabHlavicka
            // 
            this.tabHlavicka.Controls.Add(this.simpleButton_ImportFormSD);
            this.tabHlavicka.Controls.Add(this.groupControl2);
            this.tabHlavicka.Controls.Add(this.cmbPOPL01);
            this.tabHlavicka.Controls.Add(this.labelControl18);
            this.tabHlavicka.Controls.Add(this.cmbCOIMP01);
            this.tabHlavicka.Controls.Add(this.labelControl17);
            this.tabHlavicka.Controls.Add(this.cmbH03B);
            this.tabHlavicka.Controls.Add(this.txtH88);
            this.tabHlavicka.Controls.Add(this.labelControl16);
            this.tabHlavicka.Controls.Add(this.grpUmisteniZboziPriOdjezdu);
            this.tabHlavicka.Controls.Add(this.txtH45);
            this.tabHlavicka.Controls.Add(this.labelControl15);
            this.tabHlavicka.Controls.Add(this.txtH44);
            this.tabHlavicka.Controls.Add(this.labelControl14);
            this.tabHlavicka.Controls.Add(this.txtH06);
            this.tabHlavicka.Controls.Add(this.lblH06);
            this.tabHlavicka.Controls.Add(this.cmbH16N);
            this.tabHlavicka.Controls.Add(this.lblH03);
            this.tabHlavicka.Controls.Add(this.lblH16N);
            this.tabHlavicka.Controls.Add(this.lblNazev);
            this.tabHlavicka.Controls.Add(this.lblPoznamka);
            this.tabHlavicka.Controls.Add(this.txtNazev);
            this.tabHlavicka.Controls.Add(this.txtIdSubjektu);
            this.tabHlavicka.Controls.Add(this.lblIdSubjektu);
            this.tabHlavicka.Controls.Add(this.txtPoznamka);
            this.tabHlavicka.Name = "tabHlavicka";
            this.tabHlavicka.Size = new System.Drawing.Size(766, 656);
            this.tabHlavicka.Text = "Hlavička";
            // 
            // simpleButton_ImportFormSD
            // 
            this.simpleButton_ImportFormSD.Enabled = false;
            this.simpleButton_ImportFormSD.Location = new System.Drawing.Point(594, 65);
            this.simpleButton_ImportFormSD.Name = "simpleButton_ImportFormSD";
            this.simpleButton_ImportFormSD.Size = new System.Drawing.Size(118, 22);
            this.simpleButton_ImportFormSD.TabIndex = 119;
            this.simpleButton_ImportFormSD.Text = "Import z Dovoz DU ...";
            this.simpleButton_ImportFormSD.Click += new System.EventHandler(this.simpleButton_ImportFormSD_Click);
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.lblPřístupovýKód);
            this.groupControl2.Controls.Add(this.txtGUF03);
            this.groupControl2.Controls.Add(this.beGUF01);
            this.groupControl2.Controls.Add(this.labelControl20);
            this.groupControl2.Controls.Add(this.cmbGU01);
            this.groupControl2.Controls.Add(this.labelControl19);
            this.groupControl2.Location = new System.Drawing.Point(368, 104);
            this.groupControl2.Margin = new System.Windows.Forms.Padding(2);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(344, 122);
            this.groupControl2.TabIndex = 11;
            this.groupControl2.Text = "ZAJIŠTĚNÍ";
            // 
            // lblPřístupovýKód
            // 
            this.lblPřístupovýKód.Location = new System.Drawing.Point(4, 90);
            this.lblPřístupovýKód.Margin = new System.Windows.Forms.Padding(2);
            this.lblPřístupovýKód.Name = "lblPřístupovýKód";
            this.lblPřístupovýKód.Size = new System.Drawing.Size(71, 13);
            this.lblPřístupovýKód.TabIndex = 116;
            this.lblPřístupovýKód.Text = "Přístupový kód";
            // 
            // txtGUF03
            // 
            this.txtGUF03.EditValue = "";
            this.txtGUF03.Location = new System.Drawing.Point(167, 87);
            this.txtGUF03.Margin = new System.Windows.Forms.Padding(2);
            this.txtGUF03.Name = "txtGUF03";
            this.txtGUF03.Properties.MaxLength = 4;
            this.txtGUF03.Properties.PasswordChar = '*';
            this.txtGUF03.Size = new System.Drawing.Size(166, 20);
            this.txtGUF03.TabIndex = 2;
            // 
            // beGUF01
            // 
            this.beGUF01.Location = new System.Drawing.Point(167, 59);
            this.beGUF01.Name = "beGUF01";
            this.beGUF01.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.beGUF01.Properties.MaxLength = 35;
            this.beGUF01.Size = new System.Drawing.Size(167, 20);
            this.beGUF01.TabIndex = 1;
            this.beGUF01.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.teGUF01_Activate);
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(4, 62);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(146, 13);
            this.labelControl20.TabIndex = 115;
            this.labelControl20.Text = "GRN (referenční číslo zajištění)";
            // 
            // cmbGU01
            // 
            this.cmbGU01.DataSource = null;
            this.cmbGU01.DisplayMember = "";
            this.cmbGU01.DropDownHeight = 0;
            this.cmbGU01.DropDownWidth = 210;
            this.cmbGU01.Location = new System.Drawing.Point(167, 31);
            this.cmbGU01.Name = "cmbGU01";
            this.cmbGU01.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbGU01.Properties.MaxLength = 4;
            this.cmbGU01.Properties.NullText = "";
            this.cmbGU01.SelectedValue = null;
            this.cmbGU01.Size = new System.Drawing.Size(167, 20);
            this.cmbGU01.TabIndex = 0;
            this.cmbGU01.ValueMember = "";
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(4, 34);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(66, 13);
            this.labelControl19.TabIndex = 22;
            this.labelControl19.Text = "Druh zajištění";
            // 
            // cmbPOPL01
            // 
            this.cmbPOPL01.DataSource = null;
            this.cmbPOPL01.DisplayMember = "";
            this.cmbPOPL01.DropDownHeight = 0;
            this.cmbPOPL01.DropDownWidth = 210;
            this.cmbPOPL01.Location = new System.Drawing.Point(224, 308);
            this.cmbPOPL01.Name = "cmbPOPL01";
            this.cmbPOPL01.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbPOPL01.Properties.MaxLength = 1;
            this.cmbPOPL01.Properties.NullText = "";
            this.cmbPOPL01.SelectedValue = null;
            this.cmbPOPL01.Size = new System.Drawing.Size(120, 20);
            this.cmbPOPL01.TabIndex = 8;
            this.cmbPOPL01.ValueMember = "";
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(48, 311);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(68, 13);
            this.labelControl18.TabIndex = 118;
            this.labelControl18.Text = "Způsob platby";
            // 
            // cmbCOIMP01
            // 
            this.cmbCOIMP01.DataSource = null;
            this.cmbCOIMP01.DisplayMember = "";
            this.cmbCOIMP01.DropDownHeight = 0;
            this.cmbCOIMP01.DropDownWidth = 450;
            this.cmbCOIMP01.Location = new System.Drawing.Point(224, 283);
            this.cmbCOIMP01.Name = "cmbCOIMP01";
            this.cmbCOIMP01.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbCOIMP01.Properties.MaxLength = 8;
            this.cmbCOIMP01.Properties.NullText = "";
            this.cmbCOIMP01.SelectedValue = null;
            this.cmbCOIMP01.Size = new System.Drawing.Size(120, 20);
            this.cmbCOIMP01.TabIndex = 7;
            this.cmbCOIMP01.ValueMember = "";
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(48, 285);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(130, 13);
            this.labelControl17.TabIndex = 115;
            this.labelControl17.Text = "Referenční číslo CÚ dovozu";
            // 
            // cmbH03B
            // 
            this.cmbH03B.DataSource = null;
            this.cmbH03B.DisplayMember = "";
            this.cmbH03B.DropDownHeight = 0;
            this.cmbH03B.DropDownWidth = 210;
            this.cmbH03B.Location = new System.Drawing.Point(224, 34);
            this.cmbH03B.Name = "cmbH03B";
            this.cmbH03B.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbH03B.Properties.MaxLength = 1;
            this.cmbH03B.Properties.NullText = "";
            this.cmbH03B.SelectedValue = null;
            this.cmbH03B.Size = new System.Drawing.Size(120, 20);
            this.cmbH03B.TabIndex = 1;
            this.cmbH03B.ValueMember = "";
            // 
            // txtH88
            // 
            this.txtH88.Location = new System.Drawing.Point(224, 258);
            this.txtH88.Name = "txtH88";
            this.txtH88.Properties.MaxLength = 12;
            this.txtH88.Size = new System.Drawing.Size(120, 20);
            this.txtH88.TabIndex = 6;
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(48, 261);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(150, 13);
            this.labelControl16.TabIndex = 115;
            this.labelControl16.Text = "Dodatečný daňový údaj (IOSS)";
            // 
            // grpUmisteniZboziPriOdjezdu
            // 
            this.grpUmisteniZboziPriOdjezdu.Controls.Add(this.cmbH78);
            this.grpUmisteniZboziPriOdjezdu.Controls.Add(this.beH63);
            this.grpUmisteniZboziPriOdjezdu.Controls.Add(this.lblKodSchvalenehoUZ);
            this.grpUmisteniZboziPriOdjezdu.Controls.Add(this.lblPracovisteCUPriOdjezdu);
            this.grpUmisteniZboziPriOdjezdu.Controls.Add(this.lblSjednaneUZ);
            this.grpUmisteniZboziPriOdjezdu.Controls.Add(this.txtH62);
            this.grpUmisteniZboziPriOdjezdu.Location = new System.Drawing.Point(27, 137);
            this.grpUmisteniZboziPriOdjezdu.Name = "grpUmisteniZboziPriOdjezdu";
            this.grpUmisteniZboziPriOdjezdu.Size = new System.Drawing.Size(317, 105);
            this.grpUmisteniZboziPriOdjezdu.TabIndex = 5;
            this.grpUmisteniZboziPriOdjezdu.Text = "Umístění zboží při příjezdu";
            // 
            // cmbH78
            // 
            this.cmbH78.DataSource = null;
            this.cmbH78.DisplayMember = "";
            this.cmbH78.DropDownHeight = 0;
            this.cmbH78.DropDownWidth = 450;
            this.cmbH78.Location = new System.Drawing.Point(181, 77);
            this.cmbH78.Name = "cmbH78";
            this.cmbH78.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbH78.Properties.MaxLength = 17;
            this.cmbH78.Properties.NullText = "";
            this.cmbH78.SelectedValue = null;
            this.cmbH78.Size = new System.Drawing.Size(120, 20);
            this.cmbH78.TabIndex = 2;
            this.cmbH78.ValueMember = "";
            // 
            // beH63
            // 
            this.beH63.Location = new System.Drawing.Point(181, 51);
            this.beH63.Name = "beH63";
            this.beH63.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.beH63.Properties.MaxLength = 35;
            this.beH63.Size = new System.Drawing.Size(120, 20);
            this.beH63.TabIndex = 1;
            this.beH63.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.teH63_Activate);
            // 
            // lblKodSchvalenehoUZ
            // 
            this.lblKodSchvalenehoUZ.Location = new System.Drawing.Point(16, 54);
            this.lblKodSchvalenehoUZ.Name = "lblKodSchvalenehoUZ";
            this.lblKodSchvalenehoUZ.Size = new System.Drawing.Size(151, 13);
            this.lblKodSchvalenehoUZ.TabIndex = 27;
            this.lblKodSchvalenehoUZ.Text = "Kód schváleného umístění zboží";
            // 
            // lblPracovisteCUPriOdjezdu
            // 
            this.lblPracovisteCUPriOdjezdu.Location = new System.Drawing.Point(16, 80);
            this.lblPracovisteCUPriOdjezdu.Name = "lblPracovisteCUPriOdjezdu";
            this.lblPracovisteCUPriOdjezdu.Size = new System.Drawing.Size(123, 13);
            this.lblPracovisteCUPriOdjezdu.TabIndex = 29;
            this.lblPracovisteCUPriOdjezdu.Text = "Pracoviště CÚ při příjezdu";
            // 
            // lblSjednaneUZ
            // 
            this.lblSjednaneUZ.Location = new System.Drawing.Point(16, 28);
            this.lblSjednaneUZ.Name = "lblSjednaneUZ";
            this.lblSjednaneUZ.Size = new System.Drawing.Size(115, 13);
            this.lblSjednaneUZ.TabIndex = 4;
            this.lblSjednaneUZ.Text = "Sjednané umístění zboží";
            // 
            // txtH62
            // 
            this.txtH62.EditValue = "";
            this.txtH62.Location = new System.Drawing.Point(181, 25);
            this.txtH62.Name = "txtH62";
            this.txtH62.Properties.MaxLength = 35;
            this.txtH62.Size = new System.Drawing.Size(120, 20);
            this.txtH62.TabIndex = 0;
            // 
            // txtH45
            // 
            this.txtH45.Location = new System.Drawing.Point(224, 108);
            this.txtH45.Name = "txtH45";
            this.txtH45.Properties.MaxLength = 25;
            this.txtH45.Size = new System.Drawing.Size(120, 20);
            this.txtH45.TabIndex = 4;
            this.txtH45.Validating += new System.ComponentModel.CancelEventHandler(this.DesetinneCislo16_6_Validating);
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(48, 111);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(77, 13);
            this.labelControl15.TabIndex = 112;
            this.labelControl15.Text = "Hrubá hmotnost";
            // 
            // txtH44
            // 
            this.txtH44.Location = new System.Drawing.Point(224, 82);
            this.txtH44.Name = "txtH44";
            this.txtH44.Properties.MaxLength = 9;
            this.txtH44.Size = new System.Drawing.Size(120, 20);
            this.txtH44.TabIndex = 3;
            this.txtH44.Validating += new System.ComponentModel.CancelEventHandler(this.CeleCislo8_Validating);
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(48, 85);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(115, 13);
            this.labelControl14.TabIndex = 110;
            this.labelControl14.Text = "Počet nákladových kusů";
            // 
            // txtH06
            // 
            this.txtH06.Location = new System.Drawing.Point(498, 39);
            this.txtH06.Name = "txtH06";
            this.txtH06.Properties.MaxLength = 70;
            this.txtH06.Size = new System.Drawing.Size(214, 20);
            this.txtH06.TabIndex = 10;
            this.txtH06.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.txtH06_EditValueChanging);
            // 
            // lblH06
            // 
            this.lblH06.Location = new System.Drawing.Point(369, 42);
            this.lblH06.Name = "lblH06";
            this.lblH06.Size = new System.Drawing.Size(106, 13);
            this.lblH06.TabIndex = 68;
            this.lblH06.Text = "Referenční číslo / UCR";
            // 
            // cmbH16N
            // 
            this.cmbH16N.DataSource = null;
            this.cmbH16N.DisplayMember = "";
            this.cmbH16N.DropDownHeight = 0;
            this.cmbH16N.DropDownWidth = 210;
            this.cmbH16N.Location = new System.Drawing.Point(224, 58);
            this.cmbH16N.Name = "cmbH16N";
            this.cmbH16N.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbH16N.Properties.MaxLength = 1;
            this.cmbH16N.Properties.NullText = "";
            this.cmbH16N.SelectedValue = null;
            this.cmbH16N.Size = new System.Drawing.Size(120, 20);
            this.cmbH16N.TabIndex = 2;
            this.cmbH16N.ValueMember = "";
            this.cmbH16N.Leave += new System.EventHandler(this.cmbH16N_Leave);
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
            this.lblH16N.Location = new System.Drawing.Point(48, 61);
            this.lblH16N.Name = "lblH16N";
            this.lblH16N.Size = new System.Drawing.Size(80, 13);
            this.lblH16N.TabIndex = 20;
            this.lblH16N.Text = "Kód zastupování";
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
            this.txtIdSubjektu.TabIndex = 9;
            this.txtIdSubjektu.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtIdSubjektu_ButtonClick);
            // 
            // lblIdSubjektu
            // 
            this.lblIdSubjektu.Location = new System.Drawing.Point(368, 12);
            this.lblIdSubjektu.Name = "lblIdSubjektu";
            this.lblIdSubjektu.Size = new System.Drawing.Size(52, 13);
            this.lblIdSubjektu.TabIndex = 30;
            this.lblIdSubjektu.Text = "IdSubjektu";
            // 
            // txtPoznamka
            // 
            this.txtPoznamka.Location = new System.Drawing.Point(8, 415);
            this.txtPoznamka.Name = "txtPoznamka";
            this.txtPoznamka.Properties.MaxLength = 260;
            this.txtPoznamka.Size = new System.Drawing.Size(342, 132);
            this.txtPoznamka.TabIndex = 12;
            // 
            // tabOsoby
            // 
            this.tabOsoby.Controls.Add(this.btnTDKLtoTCE);
            this.tabOsoby.Controls.Add(this.grpDeklarant);
            this.tabOsoby.Controls.Add(this.grpZastupce);
            this.tabOsoby.Controls.Add(this.grpTCR);
            this.tabOsoby.Controls.Add(this.grpZucastnenyPrijemce);
            this.tabOsoby.Name = "tabOsoby";
            this.tabOsoby.Size = new System.Drawing.Size(766, 656);
            this.tabOsoby.Text = "Osoby";
            // 
            // btnTDKLtoTCE
            // 
            this.btnTDKLtoTCE.Appearance.Font = new System.Drawing.Font("Tahoma", 15F);
            this.btnTDKLtoTCE.Appearance.Options.UseFont = true;
            this.btnTDKLtoTCE.Location = new System.Drawing.Point(354, 321);
            this.btnTDKLtoTCE.Name = "btnTDKLtoTCE";
            this.btnTDKLtoTCE.Size = new System.Drawing.Size(26, 77);
            this.btnTDKLtoTCE.TabIndex = 53;
            this.btnTDKLtoTCE.Text = "<";
            this.btnTDKLtoTCE.Click += new System.EventHandler(this.btnTDKLtoTCE_Click);
            // 
            // grpDeklarant
            // 
            this.grpDeklarant.Controls.Add(this.btnTDKL07toTDKL09);
            this.grpDeklarant.Controls.Add(this.labelControl2);
            this.grpDeklarant.Controls.Add(this.txtTDKL15);
            this.grpDeklarant.Controls.Add(this.labelControl1);
            this.grpDeklarant.Controls.Add(this.txtTDKL14);
            this.grpDeklarant.Controls.Add(this.beTDKL01);
            this.grpDeklarant.Controls.Add(this.cmbTDKL05);
            this.grpDeklarant.Controls.Add(this.ceTDKL08);
            this.grpDeklarant.Controls.Add(this.lblTDKL09);
            this.grpDeklarant.Controls.Add(this.txtTDKL09);
            this.grpDeklarant.Controls.Add(this.label1);
            this.grpDeklarant.Controls.Add(this.label2);
            this.grpDeklarant.Controls.Add(this.label3);
            this.grpDeklarant.Controls.Add(this.label4);
            this.grpDeklarant.Controls.Add(this.label5);
            this.grpDeklarant.Controls.Add(this.label6);
            this.grpDeklarant.Controls.Add(this.txtTDKL02);
            this.grpDeklarant.Controls.Add(this.txtTDKL03);
            this.grpDeklarant.Controls.Add(this.txtTDKL04);
            this.grpDeklarant.Controls.Add(this.txtTDKL07);
            this.grpDeklarant.Location = new System.Drawing.Point(380, 245);
            this.grpDeklarant.Margin = new System.Windows.Forms.Padding(2);
            this.grpDeklarant.Name = "grpDeklarant";
            this.grpDeklarant.Size = new System.Drawing.Size(375, 251);
            this.grpDeklarant.TabIndex = 3;
            this.grpDeklarant.Text = "Deklarant";
            // 
            // btnTDKL07toTDKL09
            // 
            this.btnTDKL07toTDKL09.Appearance.Font = new System.Drawing.Font("Tahoma", 15F);
            this.btnTDKL07toTDKL09.Appearance.Options.UseFont = true;
            this.btnTDKL07toTDKL09.Location = new System.Drawing.Point(315, 178);
            this.btnTDKL07toTDKL09.Name = "btnTDKL07toTDKL09";
            this.btnTDKL07toTDKL09.Size = new System.Drawing.Size(26, 20);
            this.btnTDKL07toTDKL09.TabIndex = 54;
            this.btnTDKL07toTDKL09.Text = "<";
            this.btnTDKL07toTDKL09.Click += new System.EventHandler(this.btnTDKL07toTDKL09_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(17, 223);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(82, 13);
            this.labelControl2.TabIndex = 59;
            this.labelControl2.Text = "E-mailová adresa";
            // 
            // txtTDKL15
            // 
            this.txtTDKL15.EditValue = "";
            this.txtTDKL15.Location = new System.Drawing.Point(162, 220);
            this.txtTDKL15.Margin = new System.Windows.Forms.Padding(2);
            this.txtTDKL15.Name = "txtTDKL15";
            this.txtTDKL15.Properties.MaxLength = 256;
            this.txtTDKL15.Size = new System.Drawing.Size(154, 20);
            this.txtTDKL15.TabIndex = 9;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(17, 202);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(67, 13);
            this.labelControl1.TabIndex = 57;
            this.labelControl1.Text = "Telefonní číslo";
            // 
            // txtTDKL14
            // 
            this.txtTDKL14.EditValue = "";
            this.txtTDKL14.Location = new System.Drawing.Point(162, 199);
            this.txtTDKL14.Margin = new System.Windows.Forms.Padding(2);
            this.txtTDKL14.Name = "txtTDKL14";
            this.txtTDKL14.Properties.MaxLength = 35;
            this.txtTDKL14.Size = new System.Drawing.Size(154, 20);
            this.txtTDKL14.TabIndex = 8;
            // 
            // beTDKL01
            // 
            this.beTDKL01.EditValue = "";
            this.beTDKL01.Location = new System.Drawing.Point(162, 31);
            this.beTDKL01.Name = "beTDKL01";
            this.beTDKL01.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.beTDKL01.Properties.MaxLength = 35;
            this.beTDKL01.Size = new System.Drawing.Size(154, 20);
            this.beTDKL01.TabIndex = 0;
            this.beTDKL01.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.beTDKL01_ButtonClick);
            // 
            // cmbTDKL05
            // 
            this.cmbTDKL05.DataSource = null;
            this.cmbTDKL05.DisplayMember = "";
            this.cmbTDKL05.DropDownHeight = 0;
            this.cmbTDKL05.DropDownWidth = 200;
            this.cmbTDKL05.Location = new System.Drawing.Point(162, 136);
            this.cmbTDKL05.Name = "cmbTDKL05";
            this.cmbTDKL05.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTDKL05.Properties.MaxLength = 2;
            this.cmbTDKL05.Properties.NullText = "";
            this.cmbTDKL05.SelectedValue = null;
            this.cmbTDKL05.Size = new System.Drawing.Size(154, 20);
            this.cmbTDKL05.TabIndex = 5;
            this.cmbTDKL05.ValueMember = "";
            // 
            // ceTDKL08
            // 
            this.ceTDKL08.Location = new System.Drawing.Point(17, 157);
            this.ceTDKL08.Name = "ceTDKL08";
            this.ceTDKL08.Properties.Caption = "Totožný deklarant a dovozce?";
            this.ceTDKL08.Size = new System.Drawing.Size(180, 20);
            this.ceTDKL08.TabIndex = 6;
            // 
            // lblTDKL09
            // 
            this.lblTDKL09.Location = new System.Drawing.Point(17, 181);
            this.lblTDKL09.Margin = new System.Windows.Forms.Padding(2);
            this.lblTDKL09.Name = "lblTDKL09";
            this.lblTDKL09.Size = new System.Drawing.Size(41, 13);
            this.lblTDKL09.TabIndex = 52;
            this.lblTDKL09.Text = "DIČ [14]";
            // 
            // txtTDKL09
            // 
            this.txtTDKL09.EditValue = "";
            this.txtTDKL09.Location = new System.Drawing.Point(162, 178);
            this.txtTDKL09.Margin = new System.Windows.Forms.Padding(2);
            this.txtTDKL09.Name = "txtTDKL09";
            this.txtTDKL09.Properties.MaxLength = 12;
            this.txtTDKL09.Size = new System.Drawing.Size(154, 20);
            this.txtTDKL09.TabIndex = 7;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(17, 97);
            this.label1.Margin = new System.Windows.Forms.Padding(2);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(52, 13);
            this.label1.TabIndex = 50;
            this.label1.Text = "Město [14]";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(16, 34);
            this.label2.Margin = new System.Windows.Forms.Padding(2);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(94, 13);
            this.label2.TabIndex = 50;
            this.label2.Text = "Název / Jméno [14]";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(16, 118);
            this.label3.Margin = new System.Windows.Forms.Padding(2);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(42, 13);
            this.label3.TabIndex = 50;
            this.label3.Text = "PSČ [14]";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(15, 137);
            this.label4.Margin = new System.Windows.Forms.Padding(2);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(43, 13);
            this.label4.TabIndex = 50;
            this.label4.Text = "Stát [14]";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(17, 56);
            this.label5.Margin = new System.Windows.Forms.Padding(2);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(130, 13);
            this.label5.TabIndex = 50;
            this.label5.Text = "TIN (identifikační číslo) [14]";
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(17, 76);
            this.label6.Margin = new System.Windows.Forms.Padding(2);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(81, 13);
            this.label6.TabIndex = 50;
            this.label6.Text = "Ulice + č. p. [14]";
            // 
            // txtTDKL02
            // 
            this.txtTDKL02.EditValue = "";
            this.txtTDKL02.Location = new System.Drawing.Point(162, 73);
            this.txtTDKL02.Margin = new System.Windows.Forms.Padding(2);
            this.txtTDKL02.Name = "txtTDKL02";
            this.txtTDKL02.Properties.MaxLength = 100;
            this.txtTDKL02.Size = new System.Drawing.Size(154, 20);
            this.txtTDKL02.TabIndex = 2;
            // 
            // txtTDKL03
            // 
            this.txtTDKL03.EditValue = "";
            this.txtTDKL03.Location = new System.Drawing.Point(162, 115);
            this.txtTDKL03.Margin = new System.Windows.Forms.Padding(2);
            this.txtTDKL03.Name = "txtTDKL03";
            this.txtTDKL03.Properties.MaxLength = 9;
            this.txtTDKL03.Size = new System.Drawing.Size(85, 20);
            this.txtTDKL03.TabIndex = 4;
            // 
            // txtTDKL04
            // 
            this.txtTDKL04.EditValue = "";
            this.txtTDKL04.Location = new System.Drawing.Point(162, 94);
            this.txtTDKL04.Margin = new System.Windows.Forms.Padding(2);
            this.txtTDKL04.Name = "txtTDKL04";
            this.txtTDKL04.Properties.MaxLength = 35;
            this.txtTDKL04.Size = new System.Drawing.Size(154, 20);
            this.txtTDKL04.TabIndex = 3;
            // 
            // txtTDKL07
            // 
            this.txtTDKL07.EditValue = "";
            this.txtTDKL07.Location = new System.Drawing.Point(162, 52);
            this.txtTDKL07.Margin = new System.Windows.Forms.Padding(2);
            this.txtTDKL07.Name = "txtTDKL07";
            this.txtTDKL07.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTDKL07.Properties.MaxLength = 17;
            this.txtTDKL07.Size = new System.Drawing.Size(154, 20);
            this.txtTDKL07.TabIndex = 1;
            // 
            // grpZastupce
            // 
            this.grpZastupce.Controls.Add(this.txtREP01);
            this.grpZastupce.Controls.Add(this.cmbREP05N);
            this.grpZastupce.Controls.Add(this.labelControl3);
            this.grpZastupce.Controls.Add(this.txtREP12);
            this.grpZastupce.Controls.Add(this.labelControl4);
            this.grpZastupce.Controls.Add(this.txtREP11);
            this.grpZastupce.Controls.Add(this.bt_SetREP);
            this.grpZastupce.Controls.Add(this.lblZastupceJmenoPovereneho);
            this.grpZastupce.Controls.Add(this.lblZastupceMesto);
            this.grpZastupce.Controls.Add(this.lblZastupceNazev);
            this.grpZastupce.Controls.Add(this.lblZastupcePSC);
            this.grpZastupce.Controls.Add(this.lblZastupceStat);
            this.grpZastupce.Controls.Add(this.lblZastupceTIN);
            this.grpZastupce.Controls.Add(this.lblZastupceUlice);
            this.grpZastupce.Controls.Add(this.txtREP01N);
            this.grpZastupce.Controls.Add(this.txtREP02N);
            this.grpZastupce.Controls.Add(this.txtREP03N);
            this.grpZastupce.Controls.Add(this.txtREP04N);
            this.grpZastupce.Controls.Add(this.txtREP07N);
            this.grpZastupce.Location = new System.Drawing.Point(380, 13);
            this.grpZastupce.Margin = new System.Windows.Forms.Padding(2);
            this.grpZastupce.Name = "grpZastupce";
            this.grpZastupce.Size = new System.Drawing.Size(375, 222);
            this.grpZastupce.TabIndex = 2;
            this.grpZastupce.Text = "Zástupce";
            // 
            // txtREP01
            // 
            this.txtREP01.EditValue = "";
            this.txtREP01.Location = new System.Drawing.Point(162, 26);
            this.txtREP01.Margin = new System.Windows.Forms.Padding(2);
            this.txtREP01.Name = "txtREP01";
            this.txtREP01.Properties.MaxLength = 250;
            this.txtREP01.Size = new System.Drawing.Size(154, 20);
            this.txtREP01.TabIndex = 0;
            // 
            // cmbREP05N
            // 
            this.cmbREP05N.DataSource = null;
            this.cmbREP05N.DisplayMember = "";
            this.cmbREP05N.DropDownHeight = 0;
            this.cmbREP05N.DropDownWidth = 200;
            this.cmbREP05N.Location = new System.Drawing.Point(162, 151);
            this.cmbREP05N.Name = "cmbREP05N";
            this.cmbREP05N.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbREP05N.Properties.MaxLength = 2;
            this.cmbREP05N.Properties.NullText = "";
            this.cmbREP05N.SelectedValue = null;
            this.cmbREP05N.Size = new System.Drawing.Size(154, 20);
            this.cmbREP05N.TabIndex = 6;
            this.cmbREP05N.ValueMember = "";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(17, 196);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(82, 13);
            this.labelControl3.TabIndex = 63;
            this.labelControl3.Text = "E-mailová adresa";
            // 
            // txtREP12
            // 
            this.txtREP12.EditValue = "";
            this.txtREP12.Location = new System.Drawing.Point(162, 193);
            this.txtREP12.Margin = new System.Windows.Forms.Padding(2);
            this.txtREP12.Name = "txtREP12";
            this.txtREP12.Properties.MaxLength = 256;
            this.txtREP12.Size = new System.Drawing.Size(154, 20);
            this.txtREP12.TabIndex = 8;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(17, 175);
            this.labelControl4.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(67, 13);
            this.labelControl4.TabIndex = 61;
            this.labelControl4.Text = "Telefonní číslo";
            // 
            // txtREP11
            // 
            this.txtREP11.EditValue = "";
            this.txtREP11.Location = new System.Drawing.Point(162, 172);
            this.txtREP11.Margin = new System.Windows.Forms.Padding(2);
            this.txtREP11.Name = "txtREP11";
            this.txtREP11.Properties.MaxLength = 35;
            this.txtREP11.Size = new System.Drawing.Size(154, 20);
            this.txtREP11.TabIndex = 7;
            // 
            // bt_SetREP
            // 
            this.bt_SetREP.Location = new System.Drawing.Point(322, 26);
            this.bt_SetREP.Margin = new System.Windows.Forms.Padding(2);
            this.bt_SetREP.Name = "bt_SetREP";
            this.bt_SetREP.Size = new System.Drawing.Size(48, 20);
            this.bt_SetREP.TabIndex = 51;
            this.bt_SetREP.Text = "<--";
            this.bt_SetREP.Click += new System.EventHandler(this.bt_SetREP_Click);
            // 
            // lblZastupceJmenoPovereneho
            // 
            this.lblZastupceJmenoPovereneho.Location = new System.Drawing.Point(16, 28);
            this.lblZastupceJmenoPovereneho.Margin = new System.Windows.Forms.Padding(2);
            this.lblZastupceJmenoPovereneho.Name = "lblZastupceJmenoPovereneho";
            this.lblZastupceJmenoPovereneho.Size = new System.Drawing.Size(115, 13);
            this.lblZastupceJmenoPovereneho.TabIndex = 50;
            this.lblZastupceJmenoPovereneho.Text = "Jméno pověřeného [54]";
            // 
            // lblZastupceMesto
            // 
            this.lblZastupceMesto.Location = new System.Drawing.Point(17, 113);
            this.lblZastupceMesto.Margin = new System.Windows.Forms.Padding(2);
            this.lblZastupceMesto.Name = "lblZastupceMesto";
            this.lblZastupceMesto.Size = new System.Drawing.Size(52, 13);
            this.lblZastupceMesto.TabIndex = 50;
            this.lblZastupceMesto.Text = "Město [14]";
            // 
            // lblZastupceNazev
            // 
            this.lblZastupceNazev.Location = new System.Drawing.Point(17, 50);
            this.lblZastupceNazev.Margin = new System.Windows.Forms.Padding(2);
            this.lblZastupceNazev.Name = "lblZastupceNazev";
            this.lblZastupceNazev.Size = new System.Drawing.Size(53, 13);
            this.lblZastupceNazev.TabIndex = 50;
            this.lblZastupceNazev.Text = "Název [14]";
            // 
            // lblZastupcePSC
            // 
            this.lblZastupcePSC.Location = new System.Drawing.Point(16, 134);
            this.lblZastupcePSC.Margin = new System.Windows.Forms.Padding(2);
            this.lblZastupcePSC.Name = "lblZastupcePSC";
            this.lblZastupcePSC.Size = new System.Drawing.Size(42, 13);
            this.lblZastupcePSC.TabIndex = 50;
            this.lblZastupcePSC.Text = "PSČ [14]";
            // 
            // lblZastupceStat
            // 
            this.lblZastupceStat.Location = new System.Drawing.Point(17, 154);
            this.lblZastupceStat.Margin = new System.Windows.Forms.Padding(2);
            this.lblZastupceStat.Name = "lblZastupceStat";
            this.lblZastupceStat.Size = new System.Drawing.Size(43, 13);
            this.lblZastupceStat.TabIndex = 50;
            this.lblZastupceStat.Text = "Stát [14]";
            // 
            // lblZastupceTIN
            // 
            this.lblZastupceTIN.Location = new System.Drawing.Point(16, 71);
            this.lblZastupceTIN.Margin = new System.Windows.Forms.Padding(2);
            this.lblZastupceTIN.Name = "lblZastupceTIN";
            this.lblZastupceTIN.Size = new System.Drawing.Size(130, 13);
            this.lblZastupceTIN.TabIndex = 50;
            this.lblZastupceTIN.Text = "TIN (identifikační číslo) [14]";
            // 
            // lblZastupceUlice
            // 
            this.lblZastupceUlice.Location = new System.Drawing.Point(16, 93);
            this.lblZastupceUlice.Margin = new System.Windows.Forms.Padding(2);
            this.lblZastupceUlice.Name = "lblZastupceUlice";
            this.lblZastupceUlice.Size = new System.Drawing.Size(81, 13);
            this.lblZastupceUlice.TabIndex = 50;
            this.lblZastupceUlice.Text = "Ulice + č. p. [14]";
            // 
            // txtREP01N
            // 
            this.txtREP01N.EditValue = "";
            this.txtREP01N.Location = new System.Drawing.Point(162, 47);
            this.txtREP01N.Margin = new System.Windows.Forms.Padding(2);
            this.txtREP01N.Name = "txtREP01N";
            this.txtREP01N.Properties.MaxLength = 250;
            this.txtREP01N.Size = new System.Drawing.Size(154, 20);
            this.txtREP01N.TabIndex = 1;
            // 
            // txtREP02N
            // 
            this.txtREP02N.EditValue = "";
            this.txtREP02N.Location = new System.Drawing.Point(162, 89);
            this.txtREP02N.Margin = new System.Windows.Forms.Padding(2);
            this.txtREP02N.Name = "txtREP02N";
            this.txtREP02N.Properties.MaxLength = 100;
            this.txtREP02N.Size = new System.Drawing.Size(154, 20);
            this.txtREP02N.TabIndex = 3;
            // 
            // txtREP03N
            // 
            this.txtREP03N.EditValue = "";
            this.txtREP03N.Location = new System.Drawing.Point(162, 130);
            this.txtREP03N.Margin = new System.Windows.Forms.Padding(2);
            this.txtREP03N.Name = "txtREP03N";
            this.txtREP03N.Properties.MaxLength = 9;
            this.txtREP03N.Size = new System.Drawing.Size(85, 20);
            this.txtREP03N.TabIndex = 5;
            // 
            // txtREP04N
            // 
            this.txtREP04N.EditValue = "";
            this.txtREP04N.Location = new System.Drawing.Point(162, 110);
            this.txtREP04N.Margin = new System.Windows.Forms.Padding(2);
            this.txtREP04N.Name = "txtREP04N";
            this.txtREP04N.Properties.MaxLength = 35;
            this.txtREP04N.Size = new System.Drawing.Size(154, 20);
            this.txtREP04N.TabIndex = 4;
            // 
            // txtREP07N
            // 
            this.txtREP07N.EditValue = "";
            this.txtREP07N.Location = new System.Drawing.Point(162, 68);
            this.txtREP07N.Margin = new System.Windows.Forms.Padding(2);
            this.txtREP07N.Name = "txtREP07N";
            this.txtREP07N.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtREP07N.Properties.MaxLength = 17;
            this.txtREP07N.Size = new System.Drawing.Size(154, 20);
            this.txtREP07N.TabIndex = 2;
            // 
            // grpTCR
            // 
            this.grpTCR.Controls.Add(this.cmbTCR05);
            this.grpTCR.Controls.Add(this.labelControl7);
            this.grpTCR.Controls.Add(this.labelControl8);
            this.grpTCR.Controls.Add(this.labelControl9);
            this.grpTCR.Controls.Add(this.labelControl10);
            this.grpTCR.Controls.Add(this.labelControl12);
            this.grpTCR.Controls.Add(this.beTCR01);
            this.grpTCR.Controls.Add(this.txtTCR02);
            this.grpTCR.Controls.Add(this.txtTCR03);
            this.grpTCR.Controls.Add(this.txtTCR04);
            this.grpTCR.Location = new System.Drawing.Point(3, 13);
            this.grpTCR.Name = "grpTCR";
            this.grpTCR.Size = new System.Drawing.Size(352, 155);
            this.grpTCR.TabIndex = 0;
            this.grpTCR.Text = "Vývozce";
            // 
            // cmbTCR05
            // 
            this.cmbTCR05.DataSource = null;
            this.cmbTCR05.DisplayMember = "";
            this.cmbTCR05.DropDownHeight = 0;
            this.cmbTCR05.DropDownWidth = 200;
            this.cmbTCR05.Location = new System.Drawing.Point(152, 128);
            this.cmbTCR05.Name = "cmbTCR05";
            this.cmbTCR05.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTCR05.Properties.MaxLength = 2;
            this.cmbTCR05.Properties.NullText = "";
            this.cmbTCR05.SelectedValue = null;
            this.cmbTCR05.Size = new System.Drawing.Size(144, 20);
            this.cmbTCR05.TabIndex = 4;
            this.cmbTCR05.ValueMember = "";
            // 
            // labelControl7
            // 
            this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl7.Location = new System.Drawing.Point(22, 78);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(29, 13);
            this.labelControl7.TabIndex = 6;
            this.labelControl7.Text = "Město";
            // 
            // labelControl8
            // 
            this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl8.Location = new System.Drawing.Point(22, 28);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(71, 13);
            this.labelControl8.TabIndex = 0;
            this.labelControl8.Text = "Název / Jméno";
            // 
            // labelControl9
            // 
            this.labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl9.Location = new System.Drawing.Point(22, 105);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(19, 13);
            this.labelControl9.TabIndex = 8;
            this.labelControl9.Text = "PSČ";
            // 
            // labelControl10
            // 
            this.labelControl10.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl10.Location = new System.Drawing.Point(22, 133);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(20, 13);
            this.labelControl10.TabIndex = 10;
            this.labelControl10.Text = "Stát";
            // 
            // labelControl12
            // 
            this.labelControl12.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl12.Location = new System.Drawing.Point(22, 53);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(58, 13);
            this.labelControl12.TabIndex = 4;
            this.labelControl12.Text = "Ulice + č. p.";
            // 
            // beTCR01
            // 
            this.beTCR01.EditValue = "";
            this.beTCR01.Location = new System.Drawing.Point(152, 26);
            this.beTCR01.Name = "beTCR01";
            this.beTCR01.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.beTCR01.Properties.MaxLength = 35;
            this.beTCR01.Size = new System.Drawing.Size(144, 20);
            this.beTCR01.TabIndex = 0;
            this.beTCR01.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.TxtTCR01_ButtonClick);
            // 
            // txtTCR02
            // 
            this.txtTCR02.Location = new System.Drawing.Point(152, 51);
            this.txtTCR02.Name = "txtTCR02";
            this.txtTCR02.Properties.MaxLength = 100;
            this.txtTCR02.Size = new System.Drawing.Size(144, 20);
            this.txtTCR02.TabIndex = 1;
            // 
            // txtTCR03
            // 
            this.txtTCR03.Location = new System.Drawing.Point(152, 102);
            this.txtTCR03.Name = "txtTCR03";
            this.txtTCR03.Properties.MaxLength = 9;
            this.txtTCR03.Size = new System.Drawing.Size(80, 20);
            this.txtTCR03.TabIndex = 3;
            // 
            // txtTCR04
            // 
            this.txtTCR04.Location = new System.Drawing.Point(152, 76);
            this.txtTCR04.Name = "txtTCR04";
            this.txtTCR04.Properties.MaxLength = 35;
            this.txtTCR04.Size = new System.Drawing.Size(144, 20);
            this.txtTCR04.TabIndex = 2;
            // 
            // grpZucastnenyPrijemce
            // 
            this.grpZucastnenyPrijemce.Controls.Add(this.labelControl5);
            this.grpZucastnenyPrijemce.Controls.Add(this.txtTCE13);
            this.grpZucastnenyPrijemce.Controls.Add(this.labelControl6);
            this.grpZucastnenyPrijemce.Controls.Add(this.txtTCE12);
            this.grpZucastnenyPrijemce.Controls.Add(this.cmbTCE05);
            this.grpZucastnenyPrijemce.Controls.Add(this.lblZucastnenyPrijemceMesto);
            this.grpZucastnenyPrijemce.Controls.Add(this.lblZucastnenyPrijemceNazevJmeno);
            this.grpZucastnenyPrijemce.Controls.Add(this.lblZucastnenyPrijemcePSC);
            this.grpZucastnenyPrijemce.Controls.Add(this.lblZucastnenyPrijemceStat);
            this.grpZucastnenyPrijemce.Controls.Add(this.lblZucastnenyPrijemceTIN);
            this.grpZucastnenyPrijemce.Controls.Add(this.lblZucastnenyPrijemceUlice);
            this.grpZucastnenyPrijemce.Controls.Add(this.beTCE01);
            this.grpZucastnenyPrijemce.Controls.Add(this.txtTCE02);
            this.grpZucastnenyPrijemce.Controls.Add(this.txtTCE03);
            this.grpZucastnenyPrijemce.Controls.Add(this.txtTCE04);
            this.grpZucastnenyPrijemce.Controls.Add(this.txtTCE07);
            this.grpZucastnenyPrijemce.Location = new System.Drawing.Point(3, 245);
            this.grpZucastnenyPrijemce.Name = "grpZucastnenyPrijemce";
            this.grpZucastnenyPrijemce.Size = new System.Drawing.Size(352, 243);
            this.grpZucastnenyPrijemce.TabIndex = 1;
            this.grpZucastnenyPrijemce.Text = "Dovozce";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(22, 211);
            this.labelControl5.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(82, 13);
            this.labelControl5.TabIndex = 63;
            this.labelControl5.Text = "E-mailová adresa";
            // 
            // txtTCE13
            // 
            this.txtTCE13.EditValue = "";
            this.txtTCE13.Location = new System.Drawing.Point(152, 208);
            this.txtTCE13.Margin = new System.Windows.Forms.Padding(2);
            this.txtTCE13.Name = "txtTCE13";
            this.txtTCE13.Properties.MaxLength = 256;
            this.txtTCE13.Size = new System.Drawing.Size(154, 20);
            this.txtTCE13.TabIndex = 7;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(22, 184);
            this.labelControl6.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(67, 13);
            this.labelControl6.TabIndex = 61;
            this.labelControl6.Text = "Telefonní číslo";
            // 
            // txtTCE12
            // 
            this.txtTCE12.EditValue = "";
            this.txtTCE12.Location = new System.Drawing.Point(152, 181);
            this.txtTCE12.Margin = new System.Windows.Forms.Padding(2);
            this.txtTCE12.Name = "txtTCE12";
            this.txtTCE12.Properties.MaxLength = 35;
            this.txtTCE12.Size = new System.Drawing.Size(154, 20);
            this.txtTCE12.TabIndex = 6;
            // 
            // cmbTCE05
            // 
            this.cmbTCE05.DataSource = null;
            this.cmbTCE05.DisplayMember = "";
            this.cmbTCE05.DropDownHeight = 0;
            this.cmbTCE05.DropDownWidth = 200;
            this.cmbTCE05.Location = new System.Drawing.Point(152, 155);
            this.cmbTCE05.Name = "cmbTCE05";
            this.cmbTCE05.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTCE05.Properties.MaxLength = 2;
            this.cmbTCE05.Properties.NullText = "";
            this.cmbTCE05.SelectedValue = null;
            this.cmbTCE05.Size = new System.Drawing.Size(144, 20);
            this.cmbTCE05.TabIndex = 5;
            this.cmbTCE05.ValueMember = "";
            // 
            // lblZucastnenyPrijemceMesto
            // 
            this.lblZucastnenyPrijemceMesto.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblZucastnenyPrijemceMesto.Location = new System.Drawing.Point(22, 105);
            this.lblZucastnenyPrijemceMesto.Name = "lblZucastnenyPrijemceMesto";
            this.lblZucastnenyPrijemceMesto.Size = new System.Drawing.Size(29, 13);
            this.lblZucastnenyPrijemceMesto.TabIndex = 6;
            this.lblZucastnenyPrijemceMesto.Text = "Město";
            // 
            // lblZucastnenyPrijemceNazevJmeno
            // 
            this.lblZucastnenyPrijemceNazevJmeno.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblZucastnenyPrijemceNazevJmeno.Location = new System.Drawing.Point(22, 28);
            this.lblZucastnenyPrijemceNazevJmeno.Name = "lblZucastnenyPrijemceNazevJmeno";
            this.lblZucastnenyPrijemceNazevJmeno.Size = new System.Drawing.Size(71, 13);
            this.lblZucastnenyPrijemceNazevJmeno.TabIndex = 0;
            this.lblZucastnenyPrijemceNazevJmeno.Text = "Název / Jméno";
            // 
            // lblZucastnenyPrijemcePSC
            // 
            this.lblZucastnenyPrijemcePSC.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblZucastnenyPrijemcePSC.Location = new System.Drawing.Point(22, 131);
            this.lblZucastnenyPrijemcePSC.Name = "lblZucastnenyPrijemcePSC";
            this.lblZucastnenyPrijemcePSC.Size = new System.Drawing.Size(19, 13);
            this.lblZucastnenyPrijemcePSC.TabIndex = 8;
            this.lblZucastnenyPrijemcePSC.Text = "PSČ";
            // 
            // lblZucastnenyPrijemceStat
            // 
            this.lblZucastnenyPrijemceStat.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblZucastnenyPrijemceStat.Location = new System.Drawing.Point(22, 160);
            this.lblZucastnenyPrijemceStat.Name = "lblZucastnenyPrijemceStat";
            this.lblZucastnenyPrijemceStat.Size = new System.Drawing.Size(20, 13);
            this.lblZucastnenyPrijemceStat.TabIndex = 10;
            this.lblZucastnenyPrijemceStat.Text = "Stát";
            // 
            // lblZucastnenyPrijemceTIN
            // 
            this.lblZucastnenyPrijemceTIN.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblZucastnenyPrijemceTIN.Location = new System.Drawing.Point(22, 54);
            this.lblZucastnenyPrijemceTIN.Name = "lblZucastnenyPrijemceTIN";
            this.lblZucastnenyPrijemceTIN.Size = new System.Drawing.Size(107, 13);
            this.lblZucastnenyPrijemceTIN.TabIndex = 2;
            this.lblZucastnenyPrijemceTIN.Text = "TIN (identifikační číslo)";
            // 
            // lblZucastnenyPrijemceUlice
            // 
            this.lblZucastnenyPrijemceUlice.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblZucastnenyPrijemceUlice.Location = new System.Drawing.Point(22, 80);
            this.lblZucastnenyPrijemceUlice.Name = "lblZucastnenyPrijemceUlice";
            this.lblZucastnenyPrijemceUlice.Size = new System.Drawing.Size(58, 13);
            this.lblZucastnenyPrijemceUlice.TabIndex = 4;
            this.lblZucastnenyPrijemceUlice.Text = "Ulice + č. p.";
            // 
            // beTCE01
            // 
            this.beTCE01.EditValue = "";
            this.beTCE01.Location = new System.Drawing.Point(152, 26);
            this.beTCE01.Name = "beTCE01";
            this.beTCE01.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.beTCE01.Properties.MaxLength = 250;
            this.beTCE01.Size = new System.Drawing.Size(144, 20);
            this.beTCE01.TabIndex = 0;
            this.beTCE01.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtTCE01_ButtonClick);
            // 
            // txtTCE02
            // 
            this.txtTCE02.Location = new System.Drawing.Point(152, 78);
            this.txtTCE02.Name = "txtTCE02";
            this.txtTCE02.Properties.MaxLength = 100;
            this.txtTCE02.Size = new System.Drawing.Size(144, 20);
            this.txtTCE02.TabIndex = 2;
            // 
            // txtTCE03
            // 
            this.txtTCE03.Location = new System.Drawing.Point(152, 129);
            this.txtTCE03.Name = "txtTCE03";
            this.txtTCE03.Properties.MaxLength = 9;
            this.txtTCE03.Size = new System.Drawing.Size(80, 20);
            this.txtTCE03.TabIndex = 4;
            // 
            // txtTCE04
            // 
            this.txtTCE04.Location = new System.Drawing.Point(152, 103);
            this.txtTCE04.Name = "txtTCE04";
            this.txtTCE04.Properties.MaxLength = 35;
            this.txtTCE04.Size = new System.Drawing.Size(144, 20);
            this.txtTCE04.TabIndex = 3;
            // 
            // txtTCE07
            // 
            this.txtTCE07.Location = new System.Drawing.Point(152, 52);
            this.txtTCE07.Name = "txtTCE07";
            this.txtTCE07.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTCE07.Properties.MaxLength = 17;
            this.txtTCE07.Size = new System.Drawing.Size(144, 20);
            this.txtTCE07.TabIndex = 1;
            // 
            // tabZbozi
            // 
            this.tabZbozi.Controls.Add(this.txtG_GrossMass);
            this.tabZbozi.Controls.Add(this.labelControl30);
            this.tabZbozi.Controls.Add(this.btF_VV_Add);
            this.tabZbozi.Controls.Add(this.txtF_VV_Add);
            this.tabZbozi.Controls.Add(this.btnKopirovatZPredchozi);
            this.tabZbozi.Controls.Add(this.btnTaricKodPopis);
            this.tabZbozi.Controls.Add(this.txtG_DPH);
            this.tabZbozi.Controls.Add(this.labelControl29);
            this.tabZbozi.Controls.Add(this.txtG_ZakladDPH);
            this.tabZbozi.Controls.Add(this.labelControl28);
            this.tabZbozi.Controls.Add(this.txtGVV_CZK);
            this.tabZbozi.Controls.Add(this.txtGHZ_CZK);
            this.tabZbozi.Controls.Add(this.labelControl27);
            this.tabZbozi.Controls.Add(this.labelControl26);
            this.tabZbozi.Controls.Add(this.labelControl25);
            this.tabZbozi.Controls.Add(this.labelControl24);
            this.tabZbozi.Controls.Add(this.txtGVV_Kurz);
            this.tabZbozi.Controls.Add(this.txtGHZ_Kurz);
            this.tabZbozi.Controls.Add(this.labelControl23);
            this.tabZbozi.Controls.Add(this.txtG_KodDPH);
            this.tabZbozi.Controls.Add(this.labelControl22);
            this.tabZbozi.Controls.Add(this.txtG_SazbaDPH);
            this.tabZbozi.Controls.Add(this.btSelPOKD);
            this.tabZbozi.Controls.Add(this.cmbGVV01);
            this.tabZbozi.Controls.Add(this.txtGVV02);
            this.tabZbozi.Controls.Add(this.labelControl21);
            this.tabZbozi.Controls.Add(this.cmbGHZ01);
            this.tabZbozi.Controls.Add(this.txtGHZ02);
            this.tabZbozi.Controls.Add(this.labelControl13);
            this.tabZbozi.Controls.Add(this.cmbGZB05);
            this.tabZbozi.Controls.Add(this.cmbG25D);
            this.tabZbozi.Controls.Add(this.labelControl11);
            this.tabZbozi.Controls.Add(this.cmbG25);
            this.tabZbozi.Controls.Add(this.label23);
            this.tabZbozi.Controls.Add(this.gridGPD);
            this.tabZbozi.Controls.Add(this.gridGPA);
            this.tabZbozi.Controls.Add(this.gridG);
            this.tabZbozi.Controls.Add(this.btItemDown);
            this.tabZbozi.Controls.Add(this.btItemUp);
            this.tabZbozi.Controls.Add(this.btnPolozkyZboziOdebrat);
            this.tabZbozi.Controls.Add(this.btnPolozkyZboziPridat);
            this.tabZbozi.Controls.Add(this.btGPA_Del);
            this.tabZbozi.Controls.Add(this.btGPA_Add);
            this.tabZbozi.Controls.Add(this.btGPA_Edit);
            this.tabZbozi.Controls.Add(this.btGPD_Del);
            this.tabZbozi.Controls.Add(this.btGPD_Add);
            this.tabZbozi.Controls.Add(this.btGPD_Edit);
            this.tabZbozi.Controls.Add(this.btnZbozovyKod);
            this.tabZbozi.Controls.Add(this.txtGZB01);
            this.tabZbozi.Controls.Add(this.lblPolozkyZbozi);
            this.tabZbozi.Controls.Add(this.lblTextoveOznaceni);
            this.tabZbozi.Controls.Add(this.lblZbozovyKod);
            this.tabZbozi.Controls.Add(this.txtG04);
            this.tabZbozi.Name = "tabZbozi";
            this.tabZbozi.Size = new System.Drawing.Size(766, 656);
            this.tabZbozi.Text = "Zboží";
            // 
            // txtG_GrossMass
            // 
            this.txtG_GrossMass.Location = new System.Drawing.Point(127, 293);
            this.txtG_GrossMass.Name = "txtG_GrossMass";
            this.txtG_GrossMass.Properties.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.txtG_GrossMass.Properties.Appearance.Options.UseBackColor = true;
            this.txtG_GrossMass.Properties.MaxLength = 25;
            this.txtG_GrossMass.Size = new System.Drawing.Size(120, 20);
            this.txtG_GrossMass.TabIndex = 141;
            this.txtG_GrossMass.Validating += new System.ComponentModel.CancelEventHandler(this.DesetinneCislo16_6_Validating);
            // 
            // labelControl30
            // 
            this.labelControl30.Location = new System.Drawing.Point(11, 296);
            this.labelControl30.Name = "labelControl30";
            this.labelControl30.Size = new System.Drawing.Size(46, 13);
            this.labelControl30.TabIndex = 140;
            this.labelControl30.Text = "Hmotnost";
            // 
            // btF_VV_Add
            // 
            this.btF_VV_Add.Location = new System.Drawing.Point(177, 108);
            this.btF_VV_Add.Name = "btF_VV_Add";
            this.btF_VV_Add.Size = new System.Drawing.Size(37, 20);
            this.btF_VV_Add.TabIndex = 139;
            this.btF_VV_Add.Text = "+";
            this.btF_VV_Add.Visible = false;
            this.btF_VV_Add.Click += new System.EventHandler(this.btF_VV_Add_Click);
            // 
            // txtF_VV_Add
            // 
            this.txtF_VV_Add.EditValue = "291";
            this.txtF_VV_Add.Location = new System.Drawing.Point(123, 108);
            this.txtF_VV_Add.Name = "txtF_VV_Add";
            this.txtF_VV_Add.Properties.MaxLength = 25;
            this.txtF_VV_Add.Size = new System.Drawing.Size(55, 20);
            this.txtF_VV_Add.TabIndex = 138;
            this.txtF_VV_Add.Visible = false;
            this.txtF_VV_Add.Validating += new System.ComponentModel.CancelEventHandler(this.txtF_Add_Validating);
            // 
            // btnKopirovatZPredchozi
            // 
            this.btnKopirovatZPredchozi.Location = new System.Drawing.Point(638, 628);
            this.btnKopirovatZPredchozi.Name = "btnKopirovatZPredchozi";
            this.btnKopirovatZPredchozi.Size = new System.Drawing.Size(120, 21);
            this.btnKopirovatZPredchozi.TabIndex = 137;
            this.btnKopirovatZPredchozi.Text = "Kopírovat z předchozí";
            this.btnKopirovatZPredchozi.Click += new System.EventHandler(this.btnKopirovatZPredchozi_Click);
            // 
            // btnTaricKodPopis
            // 
            this.btnTaricKodPopis.Location = new System.Drawing.Point(247, 9);
            this.btnTaricKodPopis.Name = "btnTaricKodPopis";
            this.btnTaricKodPopis.Size = new System.Drawing.Size(82, 21);
            this.btnTaricKodPopis.TabIndex = 136;
            this.btnTaricKodPopis.Text = "Hist.31<=>33";
            this.btnTaricKodPopis.Click += new System.EventHandler(this.btnTaricKodPopis_Click);
            // 
            // txtG_DPH
            // 
            this.txtG_DPH.Location = new System.Drawing.Point(560, 108);
            this.txtG_DPH.Name = "txtG_DPH";
            this.txtG_DPH.Properties.AllowFocused = false;
            this.txtG_DPH.Properties.MaxLength = 25;
            this.txtG_DPH.Properties.ReadOnly = true;
            this.txtG_DPH.Size = new System.Drawing.Size(120, 20);
            this.txtG_DPH.TabIndex = 135;
            // 
            // labelControl29
            // 
            this.labelControl29.Location = new System.Drawing.Point(530, 111);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(24, 13);
            this.labelControl29.TabIndex = 134;
            this.labelControl29.Text = "DPH:";
            // 
            // txtG_ZakladDPH
            // 
            this.txtG_ZakladDPH.Location = new System.Drawing.Point(399, 108);
            this.txtG_ZakladDPH.Name = "txtG_ZakladDPH";
            this.txtG_ZakladDPH.Properties.AllowFocused = false;
            this.txtG_ZakladDPH.Properties.MaxLength = 25;
            this.txtG_ZakladDPH.Properties.ReadOnly = true;
            this.txtG_ZakladDPH.Size = new System.Drawing.Size(120, 20);
            this.txtG_ZakladDPH.TabIndex = 133;
            // 
            // labelControl28
            // 
            this.labelControl28.Location = new System.Drawing.Point(353, 111);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Size = new System.Drawing.Size(38, 13);
            this.labelControl28.TabIndex = 132;
            this.labelControl28.Text = "Celkem:";
            // 
            // txtGVV_CZK
            // 
            this.txtGVV_CZK.Location = new System.Drawing.Point(399, 82);
            this.txtGVV_CZK.Name = "txtGVV_CZK";
            this.txtGVV_CZK.Properties.AllowFocused = false;
            this.txtGVV_CZK.Properties.MaxLength = 25;
            this.txtGVV_CZK.Properties.ReadOnly = true;
            this.txtGVV_CZK.Size = new System.Drawing.Size(120, 20);
            this.txtGVV_CZK.TabIndex = 131;
            // 
            // txtGHZ_CZK
            // 
            this.txtGHZ_CZK.Location = new System.Drawing.Point(399, 56);
            this.txtGHZ_CZK.Name = "txtGHZ_CZK";
            this.txtGHZ_CZK.Properties.AllowFocused = false;
            this.txtGHZ_CZK.Properties.MaxLength = 25;
            this.txtGHZ_CZK.Properties.ReadOnly = true;
            this.txtGHZ_CZK.Size = new System.Drawing.Size(120, 20);
            this.txtGHZ_CZK.TabIndex = 130;
            // 
            // labelControl27
            // 
            this.labelControl27.Location = new System.Drawing.Point(399, 38);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(55, 13);
            this.labelControl27.TabIndex = 129;
            this.labelControl27.Text = "Částka CZK";
            // 
            // labelControl26
            // 
            this.labelControl26.Location = new System.Drawing.Point(271, 38);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(33, 13);
            this.labelControl26.TabIndex = 128;
            this.labelControl26.Text = "Částka";
            // 
            // labelControl25
            // 
            this.labelControl25.Location = new System.Drawing.Point(187, 38);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(21, 13);
            this.labelControl25.TabIndex = 127;
            this.labelControl25.Text = "Kurz";
            // 
            // labelControl24
            // 
            this.labelControl24.Location = new System.Drawing.Point(123, 38);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(26, 13);
            this.labelControl24.TabIndex = 126;
            this.labelControl24.Text = "Měna";
            // 
            // txtGVV_Kurz
            // 
            this.txtGVV_Kurz.Location = new System.Drawing.Point(187, 82);
            this.txtGVV_Kurz.Name = "txtGVV_Kurz";
            this.txtGVV_Kurz.Properties.MaxLength = 25;
            this.txtGVV_Kurz.Size = new System.Drawing.Size(75, 20);
            this.txtGVV_Kurz.TabIndex = 9;
            this.txtGVV_Kurz.Validating += new System.ComponentModel.CancelEventHandler(this.txtGVV_Kurz_Validating);
            // 
            // txtGHZ_Kurz
            // 
            this.txtGHZ_Kurz.Location = new System.Drawing.Point(187, 56);
            this.txtGHZ_Kurz.Name = "txtGHZ_Kurz";
            this.txtGHZ_Kurz.Properties.MaxLength = 25;
            this.txtGHZ_Kurz.Size = new System.Drawing.Size(75, 20);
            this.txtGHZ_Kurz.TabIndex = 6;
            this.txtGHZ_Kurz.Validating += new System.ComponentModel.CancelEventHandler(this.txtGHZ_Kurz_Validating);
            // 
            // labelControl23
            // 
            this.labelControl23.Location = new System.Drawing.Point(601, 12);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(41, 13);
            this.labelControl23.TabIndex = 123;
            this.labelControl23.Text = "Kód DPH";
            // 
            // txtG_KodDPH
            // 
            this.txtG_KodDPH.Location = new System.Drawing.Point(657, 10);
            this.txtG_KodDPH.Name = "txtG_KodDPH";
            this.txtG_KodDPH.Properties.MaxLength = 25;
            this.txtG_KodDPH.Size = new System.Drawing.Size(53, 20);
            this.txtG_KodDPH.TabIndex = 4;
            // 
            // labelControl22
            // 
            this.labelControl22.Location = new System.Drawing.Point(477, 12);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(52, 13);
            this.labelControl22.TabIndex = 121;
            this.labelControl22.Text = "Sazba DPH";
            // 
            // txtG_SazbaDPH
            // 
            this.txtG_SazbaDPH.Location = new System.Drawing.Point(534, 9);
            this.txtG_SazbaDPH.Name = "txtG_SazbaDPH";
            this.txtG_SazbaDPH.Properties.MaxLength = 25;
            this.txtG_SazbaDPH.Size = new System.Drawing.Size(53, 20);
            this.txtG_SazbaDPH.TabIndex = 3;
            this.txtG_SazbaDPH.Validating += new System.ComponentModel.CancelEventHandler(this.txtSazbaDPH_Validating);
            // 
            // btSelPOKD
            // 
            this.btSelPOKD.Location = new System.Drawing.Point(444, 9);
            this.btSelPOKD.Name = "btSelPOKD";
            this.btSelPOKD.Size = new System.Drawing.Size(22, 21);
            this.btSelPOKD.TabIndex = 2;
            this.btSelPOKD.Text = "...";
            this.btSelPOKD.Click += new System.EventHandler(this.btSelPKOD_Click);
            // 
            // cmbGVV01
            // 
            this.cmbGVV01.DataSource = null;
            this.cmbGVV01.DisplayMember = "";
            this.cmbGVV01.DropDownHeight = 0;
            this.cmbGVV01.DropDownWidth = 210;
            this.cmbGVV01.Location = new System.Drawing.Point(123, 82);
            this.cmbGVV01.Name = "cmbGVV01";
            this.cmbGVV01.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbGVV01.Properties.MaxLength = 3;
            this.cmbGVV01.Properties.NullText = "";
            this.cmbGVV01.SelectedValue = null;
            this.cmbGVV01.Size = new System.Drawing.Size(55, 20);
            this.cmbGVV01.TabIndex = 8;
            this.cmbGVV01.ValueMember = "";
            this.cmbGVV01.Validating += new System.ComponentModel.CancelEventHandler(this.cmbGVV01_Validating);
            // 
            // txtGVV02
            // 
            this.txtGVV02.Location = new System.Drawing.Point(271, 82);
            this.txtGVV02.Name = "txtGVV02";
            this.txtGVV02.Properties.MaxLength = 25;
            this.txtGVV02.Size = new System.Drawing.Size(120, 20);
            this.txtGVV02.TabIndex = 10;
            this.txtGVV02.Validating += new System.ComponentModel.CancelEventHandler(this.txtGVV02_Validating);
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(8, 86);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(88, 13);
            this.labelControl21.TabIndex = 117;
            this.labelControl21.Text = "VEDLEJŠÍ VÝDAJE ";
            // 
            // cmbGHZ01
            // 
            this.cmbGHZ01.DataSource = null;
            this.cmbGHZ01.DisplayMember = "";
            this.cmbGHZ01.DropDownHeight = 0;
            this.cmbGHZ01.DropDownWidth = 210;
            this.cmbGHZ01.Location = new System.Drawing.Point(123, 56);
            this.cmbGHZ01.Name = "cmbGHZ01";
            this.cmbGHZ01.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbGHZ01.Properties.MaxLength = 3;
            this.cmbGHZ01.Properties.NullText = "";
            this.cmbGHZ01.SelectedValue = null;
            this.cmbGHZ01.Size = new System.Drawing.Size(55, 20);
            this.cmbGHZ01.TabIndex = 5;
            this.cmbGHZ01.ValueMember = "";
            this.cmbGHZ01.Validating += new System.ComponentModel.CancelEventHandler(this.cmbGHZ01_Validating);
            // 
            // txtGHZ02
            // 
            this.txtGHZ02.Location = new System.Drawing.Point(271, 56);
            this.txtGHZ02.Name = "txtGHZ02";
            this.txtGHZ02.Properties.MaxLength = 25;
            this.txtGHZ02.Size = new System.Drawing.Size(120, 20);
            this.txtGHZ02.TabIndex = 7;
            this.txtGHZ02.Validating += new System.ComponentModel.CancelEventHandler(this.txtGHZ02_Validating);
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(8, 60);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(94, 13);
            this.labelControl13.TabIndex = 114;
            this.labelControl13.Text = "VLASTNÍ HODNOTA";
            // 
            // cmbGZB05
            // 
            this.cmbGZB05.DataSource = null;
            this.cmbGZB05.DisplayMember = "";
            this.cmbGZB05.DropDownHeight = 0;
            this.cmbGZB05.DropDownWidth = 210;
            this.cmbGZB05.Location = new System.Drawing.Point(359, 9);
            this.cmbGZB05.Name = "cmbGZB05";
            this.cmbGZB05.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbGZB05.Properties.MaxLength = 4;
            this.cmbGZB05.Properties.NullText = "";
            this.cmbGZB05.SelectedValue = null;
            this.cmbGZB05.Size = new System.Drawing.Size(86, 20);
            this.cmbGZB05.TabIndex = 1;
            this.cmbGZB05.ValueMember = "";
            this.cmbGZB05.Validating += new System.ComponentModel.CancelEventHandler(this.cmbGZB05_Validating);
            // 
            // cmbG25D
            // 
            this.cmbG25D.DataSource = null;
            this.cmbG25D.DisplayMember = "";
            this.cmbG25D.DropDownHeight = 0;
            this.cmbG25D.DropDownWidth = 210;
            this.cmbG25D.Location = new System.Drawing.Point(127, 265);
            this.cmbG25D.Name = "cmbG25D";
            this.cmbG25D.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbG25D.Properties.MaxLength = 3;
            this.cmbG25D.Properties.NullText = "";
            this.cmbG25D.SelectedValue = null;
            this.cmbG25D.Size = new System.Drawing.Size(120, 20);
            this.cmbG25D.TabIndex = 13;
            this.cmbG25D.ValueMember = "";
            this.cmbG25D.Validating += new System.ComponentModel.CancelEventHandler(this.cmbG25D_Validating);
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(12, 268);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(91, 13);
            this.labelControl11.TabIndex = 108;
            this.labelControl11.Text = "Upřesnění režimu 2";
            // 
            // cmbG25
            // 
            this.cmbG25.DataSource = null;
            this.cmbG25.DisplayMember = "";
            this.cmbG25.DropDownHeight = 0;
            this.cmbG25.DropDownWidth = 210;
            this.cmbG25.Location = new System.Drawing.Point(127, 239);
            this.cmbG25.Name = "cmbG25";
            this.cmbG25.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbG25.Properties.MaxLength = 3;
            this.cmbG25.Properties.NullText = "";
            this.cmbG25.SelectedValue = null;
            this.cmbG25.Size = new System.Drawing.Size(120, 20);
            this.cmbG25.TabIndex = 12;
            this.cmbG25.ValueMember = "";
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(12, 242);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(82, 13);
            this.label23.TabIndex = 106;
            this.label23.Text = "Upřesnění režimu";
            // 
            // gridGPD
            // 
            this.gridGPD.DataMember = "dtGPD";
            this.gridGPD.DataSource = this.dsGridsData;
            this.gridGPD.Location = new System.Drawing.Point(463, 285);
            this.gridGPD.MainView = this.gridView8;
            this.gridGPD.Name = "gridGPD";
            this.gridGPD.Size = new System.Drawing.Size(246, 113);
            this.gridGPD.TabIndex = 27;
            this.gridGPD.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView8});
            // 
            // dsGridsData
            // 
            this.dsGridsData.DataSetName = "NewDataSet";
            this.dsGridsData.Locale = new System.Globalization.CultureInfo("cs-CZ");
            this.dsGridsData.Tables.AddRange(new System.Data.DataTable[] {
            this.dtG,
            this.dtGPA,
            this.dtGPD});
            // 
            // dtG
            // 
            this.dtG.Columns.AddRange(new System.Data.DataColumn[] {
            this.id,
            this.code,
            this.description});
            this.dtG.TableName = "dtG";
            // 
            // id
            // 
            this.id.Caption = "Číslo položky";
            this.id.ColumnName = "id";
            this.id.DataType = typeof(int);
            // 
            // code
            // 
            this.code.Caption = "Zbožový kód";
            this.code.ColumnName = "code";
            // 
            // description
            // 
            this.description.Caption = "Popis";
            this.description.ColumnName = "description";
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
            // dtGPD
            // 
            this.dtGPD.Columns.AddRange(new System.Data.DataColumn[] {
            this.GPD01,
            this.GPD02});
            this.dtGPD.TableName = "dtGPD";
            // 
            // GPD01
            // 
            this.GPD01.Caption = "Druh";
            this.GPD01.ColumnName = "GPD01";
            // 
            // GPD02
            // 
            this.GPD02.Caption = "Označení";
            this.GPD02.ColumnName = "GPD02";
            // 
            // gridView8
            // 
            this.gridView8.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colGPD01,
            this.colGPD02});
            this.gridView8.GridControl = this.gridGPD;
            this.gridView8.Name = "gridView8";
            this.gridView8.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView8.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView8.OptionsBehavior.Editable = false;
            this.gridView8.OptionsCustomization.AllowGroup = false;
            this.gridView8.OptionsFind.AllowFindPanel = false;
            this.gridView8.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView8.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView8.OptionsView.ShowGroupPanel = false;
            this.gridView8.OptionsView.ShowViewCaption = true;
            this.gridView8.ViewCaption = "Předložené doklady";
            // 
            // colGPD01
            // 
            this.colGPD01.FieldName = "GPD01";
            this.colGPD01.Name = "colGPD01";
            this.colGPD01.Visible = true;
            this.colGPD01.VisibleIndex = 0;
            this.colGPD01.Width = 35;
            // 
            // colGPD02
            // 
            this.colGPD02.FieldName = "GPD02";
            this.colGPD02.Name = "colGPD02";
            this.colGPD02.Visible = true;
            this.colGPD02.VisibleIndex = 1;
            this.colGPD02.Width = 193;
            // 
            // gridGPA
            // 
            this.gridGPA.DataMember = "dtGPA";
            this.gridGPA.DataSource = this.dsGridsData;
            this.gridGPA.Location = new System.Drawing.Point(463, 165);
            this.gridGPA.MainView = this.gridView7;
            this.gridGPA.Name = "gridGPA";
            this.gridGPA.Size = new System.Drawing.Size(246, 114);
            this.gridGPA.TabIndex = 14;
            this.gridGPA.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView7});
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
            // gridG
            // 
            this.gridG.DataMember = "dtG";
            this.gridG.DataSource = this.dsGridsData;
            this.gridG.Location = new System.Drawing.Point(10, 475);
            this.gridG.MainView = this.gridView4;
            this.gridG.Name = "gridG";
            this.gridG.Size = new System.Drawing.Size(444, 174);
            this.gridG.TabIndex = 25;
            this.gridG.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView4});
            // 
            // gridView4
            // 
            this.gridView4.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colid,
            this.colcode,
            this.coldescription});
            this.gridView4.GridControl = this.gridG;
            this.gridView4.Name = "gridView4";
            this.gridView4.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView4.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView4.OptionsBehavior.Editable = false;
            this.gridView4.OptionsCustomization.AllowGroup = false;
            this.gridView4.OptionsFind.AllowFindPanel = false;
            this.gridView4.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView4.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView4.OptionsView.ShowGroupPanel = false;
            // 
            // colid
            // 
            this.colid.FieldName = "id";
            this.colid.Name = "colid";
            this.colid.Visible = true;
            this.colid.VisibleIndex = 0;
            this.colid.Width = 69;
            // 
            // colcode
            // 
            this.colcode.FieldName = "code";
            this.colcode.Name = "colcode";
            this.colcode.Visible = true;
            this.colcode.VisibleIndex = 1;
            this.colcode.Width = 83;
            // 
            // coldescription
            // 
            this.coldescription.FieldName = "description";
            this.coldescription.Name = "coldescription";
            this.coldescription.Visible = true;
            this.coldescription.VisibleIndex = 2;
            this.coldescription.Width = 274;
            // 
            // btItemDown
            // 
            this.btItemDown.Location = new System.Drawing.Point(432, 448);
            this.btItemDown.Name = "btItemDown";
            this.btItemDown.Size = new System.Drawing.Size(22, 22);
            this.btItemDown.TabIndex = 24;
            this.btItemDown.Text = "˅";
            this.btItemDown.Click += new System.EventHandler(this.btItemDown_Click);
            // 
            // btItemUp
            // 
            this.btItemUp.Location = new System.Drawing.Point(409, 448);
            this.btItemUp.Name = "btItemUp";
            this.btItemUp.Size = new System.Drawing.Size(22, 22);
            this.btItemUp.TabIndex = 23;
            this.btItemUp.Text = "˄";
            this.btItemUp.Click += new System.EventHandler(this.btItemUp_Click);
            // 
            // btnPolozkyZboziOdebrat
            // 
            this.btnPolozkyZboziOdebrat.Location = new System.Drawing.Point(324, 448);
            this.btnPolozkyZboziOdebrat.Name = "btnPolozkyZboziOdebrat";
            this.btnPolozkyZboziOdebrat.Size = new System.Drawing.Size(79, 22);
            this.btnPolozkyZboziOdebrat.TabIndex = 22;
            this.btnPolozkyZboziOdebrat.Text = "-";
            this.btnPolozkyZboziOdebrat.Click += new System.EventHandler(this.btnPolozkyZboziOdebrat_Click);
            // 
            // btnPolozkyZboziPridat
            // 
            this.btnPolozkyZboziPridat.Location = new System.Drawing.Point(244, 448);
            this.btnPolozkyZboziPridat.Name = "btnPolozkyZboziPridat";
            this.btnPolozkyZboziPridat.Size = new System.Drawing.Size(79, 22);
            this.btnPolozkyZboziPridat.TabIndex = 21;
            this.btnPolozkyZboziPridat.Text = "+";
            this.btnPolozkyZboziPridat.Click += new System.EventHandler(this.btnPolozkyZboziPridat_Click);
            // 
            // btGPA_Del
            // 
            this.btGPA_Del.Location = new System.Drawing.Point(710, 190);
            this.btGPA_Del.Name = "btGPA_Del";
            this.btGPA_Del.Size = new System.Drawing.Size(48, 25);
            this.btGPA_Del.TabIndex = 16;
            this.btGPA_Del.Text = "-";
            this.btGPA_Del.Click += new System.EventHandler(this.btGPA_Del_Click);
            // 
            // btGPA_Add
            // 
            this.btGPA_Add.Location = new System.Drawing.Point(710, 165);
            this.btGPA_Add.Name = "btGPA_Add";
            this.btGPA_Add.Size = new System.Drawing.Size(48, 24);
            this.btGPA_Add.TabIndex = 15;
            this.btGPA_Add.Text = "+";
            this.btGPA_Add.Click += new System.EventHandler(this.btGPA_Add_Click);
            // 
            // btGPA_Edit
            // 
            this.btGPA_Edit.Location = new System.Drawing.Point(710, 216);
            this.btGPA_Edit.Name = "btGPA_Edit";
            this.btGPA_Edit.Size = new System.Drawing.Size(48, 25);
            this.btGPA_Edit.TabIndex = 17;
            this.btGPA_Edit.Text = "Upravit";
            this.btGPA_Edit.Click += new System.EventHandler(this.btGPA_Edit_Click);
            // 
            // btGPD_Del
            // 
            this.btGPD_Del.Location = new System.Drawing.Point(710, 311);
            this.btGPD_Del.Name = "btGPD_Del";
            this.btGPD_Del.Size = new System.Drawing.Size(48, 24);
            this.btGPD_Del.TabIndex = 19;
            this.btGPD_Del.Text = "-";
            this.btGPD_Del.Click += new System.EventHandler(this.btGPD_Del_Click);
            // 
            // btGPD_Add
            // 
            this.btGPD_Add.Location = new System.Drawing.Point(710, 285);
            this.btGPD_Add.Name = "btGPD_Add";
            this.btGPD_Add.Size = new System.Drawing.Size(48, 24);
            this.btGPD_Add.TabIndex = 18;
            this.btGPD_Add.Text = "+";
            this.btGPD_Add.Click += new System.EventHandler(this.btGPD_Add_Click);
            // 
            // btGPD_Edit
            // 
            this.btGPD_Edit.Location = new System.Drawing.Point(710, 336);
            this.btGPD_Edit.Name = "btGPD_Edit";
            this.btGPD_Edit.Size = new System.Drawing.Size(48, 25);
            this.btGPD_Edit.TabIndex = 20;
            this.btGPD_Edit.Text = "Upravit";
            this.btGPD_Edit.Click += new System.EventHandler(this.btGPD_Edit_Click);
            // 
            // btnZbozovyKod
            // 
            this.btnZbozovyKod.Location = new System.Drawing.Point(221, 9);
            this.btnZbozovyKod.Name = "btnZbozovyKod";
            this.btnZbozovyKod.Size = new System.Drawing.Size(22, 21);
            this.btnZbozovyKod.TabIndex = 15;
            this.btnZbozovyKod.Text = "...";
            this.btnZbozovyKod.Visible = false;
            // 
            // txtGZB01
            // 
            this.txtGZB01.EditValue = "";
            this.txtGZB01.Location = new System.Drawing.Point(107, 9);
            this.txtGZB01.Name = "txtGZB01";
            this.txtGZB01.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
            this.txtGZB01.Properties.MaxLength = 6;
            this.txtGZB01.Size = new System.Drawing.Size(137, 20);
            this.txtGZB01.TabIndex = 0;
            this.txtGZB01.Validating += new System.ComponentModel.CancelEventHandler(this.txtG02_Validating);
            // 
            // lblPolozkyZbozi
            // 
            this.lblPolozkyZbozi.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.lblPolozkyZbozi.Appearance.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblPolozkyZbozi.Appearance.Options.UseFont = true;
            this.lblPolozkyZbozi.Appearance.Options.UseForeColor = true;
            this.lblPolozkyZbozi.Location = new System.Drawing.Point(10, 452);
            this.lblPolozkyZbozi.Name = "lblPolozkyZbozi";
            this.lblPolozkyZbozi.Size = new System.Drawing.Size(96, 16);
            this.lblPolozkyZbozi.TabIndex = 41;
            this.lblPolozkyZbozi.Text = "Položky zboží";
            // 
            // lblTextoveOznaceni
            // 
            this.lblTextoveOznaceni.Location = new System.Drawing.Point(8, 143);
            this.lblTextoveOznaceni.Name = "lblTextoveOznaceni";
            this.lblTextoveOznaceni.Size = new System.Drawing.Size(53, 13);
            this.lblTextoveOznaceni.TabIndex = 20;
            this.lblTextoveOznaceni.Text = "Popis zboží";
            // 
            // lblZbozovyKod
            // 
            this.lblZbozovyKod.Location = new System.Drawing.Point(9, 12);
            this.lblZbozovyKod.Name = "lblZbozovyKod";
            this.lblZbozovyKod.Size = new System.Drawing.Size(91, 13);
            this.lblZbozovyKod.TabIndex = 13;
            this.lblZbozovyKod.Text = "Zbožový kód [D33]";
            // 
            // txtG04
            // 
            this.txtG04.Location = new System.Drawing.Point(8, 165);
            this.txtG04.Name = "txtG04";
            this.txtG04.Properties.MaxLength = 260;
            this.txtG04.Size = new System.Drawing.Size(448, 59);
            this.txtG04.TabIndex = 11;
            this.txtG04.Validating += new System.ComponentModel.CancelEventHandler(this.txtG04_Validating);
            // 
            // errProvider
            // 
            this.errProvider.ContainerControl = this;
            // 
            // FormDovozZNH
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(773, 721);
            this.Controls.Add(this.btnZavrit);
            this.Controls.Add(this.btnUlozit);
            this.Controls.Add(this.btnStorno);
            this.Controls.Add(this.btnKontrola);
            this.Controls.Add(this.tabControl);
            this.Name = "FormDovozZNH";
            this.Text = "Dovoz ZNH";
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.tabHlavicka.ResumeLayout(false);
            this.tabHlavicka.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtGUF03.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.beGUF01.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGU01.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPOPL01.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCOIMP01.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbH03B.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtH88.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpUmisteniZboziPriOdjezdu)).EndInit();
            this.grpUmisteniZboziPriOdjezdu.ResumeLayout(false);
            this.grpUmisteniZboziPriOdjezdu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbH78.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.beH63.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtH62.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtH45.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtH44.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtH06.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbH16N.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNazev.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIdSubjektu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPoznamka.Properties)).EndInit();
            this.tabOsoby.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpDeklarant)).EndInit();
            this.grpDeklarant.ResumeLayout(false);
            this.grpDeklarant.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTDKL15.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTDKL14.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.beTDKL01.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTDKL05.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceTDKL08.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTDKL09.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTDKL02.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTDKL03.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTDKL04.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTDKL07.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpZastupce)).EndInit();
            this.grpZastupce.ResumeLayout(false);
            this.grpZastupce.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtREP01.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbREP05N.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtREP12.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtREP11.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtREP01N.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtREP02N.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtREP03N.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtREP04N.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtREP07N.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpTCR)).EndInit();
            this.grpTCR.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbTCR05.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.beTCR01.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTCR02.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTCR03.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTCR04.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpZucastnenyPrijemce)).EndInit();
            this.grpZucastnenyPrijemce.ResumeLayout(false);
            this.grpZucastnenyPrijemce.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTCE13.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTCE12.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTCE05.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.beTCE01.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTCE02.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTCE03.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTCE04.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTCE07.Properties)).EndInit();
            this.tabZbozi.ResumeLayout(false);
            this.tabZbozi.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtG_GrossMass.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtF_VV_Add.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtG_DPH.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtG_ZakladDPH.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGVV_CZK.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGHZ_CZK.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGVV_Kurz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGHZ_Kurz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtG_KodDPH.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtG_SazbaDPH.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGVV01.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGVV02.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGHZ01.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGHZ02.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGZB05.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbG25D.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbG25.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridGPD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsGridsData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtGPA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtGPD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridGPA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGZB01.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtG04.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errProvider)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
