using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using TARICObjects;
using ZallaDor.Ncts.Klient;
using ZallaDor.PostLine.DataEF;
using DokladyCommon;
using ZallaDor.Ncts.Klient;

namespace ZallaDor.Ncts.Klient.FrmVyvoz
{
	public partial class FormVyvoz : ZallaDor.CommonForms.PostLineBaseForm
	{
        #region InitializeComponent	
        /// <summary>
        /// Inicializace komponent prvku formuláře.
        /// </summary>		
        private void InitializeComponentPart5()
        {
            this.tabZbozi.Controls.Add(this.btnNakladoveKusyUpravit);
            this.tabZbozi.Controls.Add(this.btnPolozkyZboziOdebrat);
            this.tabZbozi.Controls.Add(this.btnPolozkyZboziPridat);
            this.tabZbozi.Controls.Add(this.btnPredchoziDokladyOdebrat);
            this.tabZbozi.Controls.Add(this.btnPredchoziDokladyPridat);
            this.tabZbozi.Controls.Add(this.btnPredchoziDokladyUpravit);
            this.tabZbozi.Controls.Add(this.btnPredlozeneDokladyOdebrat);
            this.tabZbozi.Controls.Add(this.btnPredlozeneDokladyPridat);
            this.tabZbozi.Controls.Add(this.btnPredlozeneDokladyUpravit);
            this.tabZbozi.Controls.Add(this.btnZbozovyKod);
            this.tabZbozi.Controls.Add(this.btnZvlastniZaznamyOdebrat);
            this.tabZbozi.Controls.Add(this.btnZvlastniZaznamyPridat);
            this.tabZbozi.Controls.Add(this.btnZvlastniZaznamyUpravit);
            this.tabZbozi.Controls.Add(this.gridKontejnery);
            this.tabZbozi.Controls.Add(this.gridNakladoveKusy);
            this.tabZbozi.Controls.Add(this.gridPredchoziDoklady);
            this.tabZbozi.Controls.Add(this.gridPredlozeneDoklady);
            this.tabZbozi.Controls.Add(this.gridZvlastniZaznamy);
            this.tabZbozi.Controls.Add(this.lblCelniHodnota);
            this.tabZbozi.Controls.Add(this.lblHrubaHmotnost);
            this.tabZbozi.Controls.Add(this.lblMnozstviVSmj);
            this.tabZbozi.Controls.Add(this.lblPolozkyZbozi);
            this.tabZbozi.Controls.Add(this.lblTextoveOznaceni);
            this.tabZbozi.Controls.Add(this.lblVlastniHmotnost);
            this.tabZbozi.Controls.Add(this.lblZemePuvodu);
            this.tabZbozi.Controls.Add(this.lblZboziZemeOdeslani);
            this.tabZbozi.Controls.Add(this.lblZboziZemeUrceni);
            this.tabZbozi.Controls.Add(this.txtG04);
            this.tabZbozi.Controls.Add(this.txtG06);
            this.tabZbozi.Controls.Add(this.txtG08);
            this.tabZbozi.Controls.Add(this.txtG26);
            this.tabZbozi.Controls.Add(this.txtG27);
            this.tabZbozi.Name = "tabZbozi";
            this.tabZbozi.Size = new System.Drawing.Size(767, 578);
            this.tabZbozi.Text = "Zboží";
            this.btnZboziHistory.Location = new System.Drawing.Point(712, 309);
            this.btnZboziHistory.Name = "btnZboziHistory";
            this.btnZboziHistory.Size = new System.Drawing.Size(48, 21);
            this.btnZboziHistory.TabIndex = 133;
            this.btnZboziHistory.Text = "Historie";
            this.btnZboziHistory.Click += new System.EventHandler(this.btnZboziHistory_Click);
            this.btnDopCert.Location = new System.Drawing.Point(472, 483);
            this.btnDopCert.Name = "btnDopCert";
            this.btnDopCert.Size = new System.Drawing.Size(69, 21);
            this.btnDopCert.TabIndex = 132;
            this.btnDopCert.Text = "DopCert";
            this.btnDopCert.Visible = false;
            this.btItemDown.Location = new System.Drawing.Point(438, 430);
            this.btItemDown.Name = "btItemDown";
            this.btItemDown.Size = new System.Drawing.Size(22, 22);
            this.btItemDown.TabIndex = 125;
            this.btItemDown.Text = "˅";
            this.btItemDown.Click += new System.EventHandler(this.btItemDown_Click);
            this.btItemUp.Location = new System.Drawing.Point(415, 430);
            this.btItemUp.Name = "btItemUp";
            this.btItemUp.Size = new System.Drawing.Size(22, 22);
            this.btItemUp.TabIndex = 124;
            this.btItemUp.Text = "˄";
            this.btItemUp.Click += new System.EventHandler(this.btItemUp_Click);
            this.btnKopirovatZPredchozi.Location = new System.Drawing.Point(636, 483);
            this.btnKopirovatZPredchozi.Name = "btnKopirovatZPredchozi";
            this.btnKopirovatZPredchozi.Size = new System.Drawing.Size(120, 21);
            this.btnKopirovatZPredchozi.TabIndex = 112;
            this.btnKopirovatZPredchozi.Text = "Kopírovat z předchozí";
            this.lblGMJZ01.Location = new System.Drawing.Point(285, 384);
            this.lblGMJZ01.Name = "lblGMJZ01";
            this.lblGMJZ01.Size = new System.Drawing.Size(79, 13);
            this.lblGMJZ01.TabIndex = 111;
            this.lblGMJZ01.Text = "zvl. odpisová MJ";
            this.GMJZ01Master.EditValue = "";
            this.GMJZ01Master.Location = new System.Drawing.Point(372, 379);
            this.GMJZ01Master.Name = "GMJZ01Master";
            this.GMJZ01Master.Size = new System.Drawing.Size(74, 20);
            this.GMJZ01Master.TabIndex = 110;
            this.lblGMJZ02.Location = new System.Drawing.Point(8, 383);
            this.lblGMJZ02.Name = "lblGMJZ02";
            this.lblGMJZ02.Size = new System.Drawing.Size(145, 13);
            this.lblGMJZ02.TabIndex = 109;
            this.lblGMJZ02.Text = "Množ. ve zvláštní odpisové MJ";
            this.txtGMJZ02.EditValue = "";
            this.txtGMJZ02.Location = new System.Drawing.Point(159, 380);
            this.txtGMJZ02.Name = "txtGMJZ02";
            this.txtGMJZ02.Properties.MaxLength = 9;
            this.txtGMJZ02.Size = new System.Drawing.Size(120, 20);
            this.txtGMJZ02.TabIndex = 108;
            this.btnTaricKodPopis.Location = new System.Drawing.Point(652, 8);
            this.btnTaricKodPopis.Name = "btnTaricKodPopis";
            this.btnTaricKodPopis.Size = new System.Drawing.Size(105, 21);
            this.btnTaricKodPopis.TabIndex = 107;
            this.btnTaricKodPopis.Text = "Historie 31<=>33";
            this.lblG44.Location = new System.Drawing.Point(8, 407);
            this.lblG44.Name = "lblG44";
            this.lblG44.Size = new System.Drawing.Size(105, 13);
            this.lblG44.TabIndex = 94;
            this.lblG44.Text = "Jedinečné číslo zásilky";
            this.txtG44.EditValue = "";
            this.txtG44.Location = new System.Drawing.Point(119, 404);
            this.txtG44.Name = "txtG44";
            this.txtG44.Properties.MaxLength = 70;
            this.txtG44.Size = new System.Drawing.Size(341, 20);
            this.txtG44.TabIndex = 93;
            this.lblG41.Location = new System.Drawing.Point(242, 360);
            this.lblG41.Name = "lblG41";
            this.lblG41.Size = new System.Drawing.Size(159, 13);
            this.lblG41.TabIndex = 92;
            this.lblG41.Text = "Kód způsobu platby přepravného";
            this.cmbG41Master.EditValue = "";
            this.cmbG41Master.Location = new System.Drawing.Point(412, 357);
            this.cmbG41Master.Name = "cmbG41Master";
            this.cmbG41Master.Size = new System.Drawing.Size(34, 20);
            this.cmbG41Master.TabIndex = 91;
            this.txtGZB01MJ.EditValue = "";
            this.txtGZB01MJ.Location = new System.Drawing.Point(240, 9);
            this.txtGZB01MJ.Name = "txtGZB01MJ";
            this.txtGZB01MJ.Properties.MaxLength = 4;
            this.txtGZB01MJ.Size = new System.Drawing.Size(32, 20);
            this.txtGZB01MJ.TabIndex = 95;
            this.lblG40.Location = new System.Drawing.Point(8, 360);
            this.lblG40.Name = "lblG40";
            this.lblG40.Size = new System.Drawing.Size(140, 13);
            this.lblG40.TabIndex = 90;
            this.lblG40.Text = "Kód OSN pro nebezpečné zb.";
            this.txtG40.EditValue = "";
            this.txtG40.Location = new System.Drawing.Point(174, 357);
            this.txtG40.Name = "txtG40";
            this.txtG40.Properties.MaxLength = 4;
            this.txtG40.Size = new System.Drawing.Size(62, 20);
            this.txtG40.TabIndex = 89;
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
            this.gridPolozkyZbozi.Size = new System.Drawing.Size(448, 118);
            this.gridPolozkyZbozi.TabIndex = 88;
            this.gridPolozkyZbozi.ToolTipActive = true;
            // 
            // gridZemedelskaPolitika
            // 
            this.gridZemedelskaPolitika.AllowSorting = false;
            this.gridZemedelskaPolitika.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gridZemedelskaPolitika.CaptionBackColor = System.Drawing.SystemColors.InactiveCaption;
            this.gridZemedelskaPolitika.CaptionText = "Společná zemědělská politika";
            this.gridZemedelskaPolitika.DataMember = "";
            this.gridZemedelskaPolitika.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.gridZemedelskaPolitika.Location = new System.Drawing.Point(472, 406);
            this.gridZemedelskaPolitika.Name = "gridZemedelskaPolitika";
            this.gridZemedelskaPolitika.ReadOnly = true;
            this.gridZemedelskaPolitika.RowHeaderWidth = 18;
            this.gridZemedelskaPolitika.Size = new System.Drawing.Size(232, 71);
            this.gridZemedelskaPolitika.TabIndex = 87;
            this.btnZemedelskaPolitikaOdebrat.Location = new System.Drawing.Point(712, 427);
            this.btnZemedelskaPolitikaOdebrat.Name = "btnZemedelskaPolitikaOdebrat";
            this.btnZemedelskaPolitikaOdebrat.Size = new System.Drawing.Size(48, 22);
            this.btnZemedelskaPolitikaOdebrat.TabIndex = 85;
            this.btnZemedelskaPolitikaOdebrat.Text = "-";
            this.btnZemedelskaPolitikaPridat.Location = new System.Drawing.Point(712, 406);
            this.btnZemedelskaPolitikaPridat.Name = "btnZemedelskaPolitikaPridat";
            this.btnZemedelskaPolitikaPridat.Size = new System.Drawing.Size(48, 21);
            this.btnZemedelskaPolitikaPridat.TabIndex = 84;
            this.btnZemedelskaPolitikaPridat.Text = "+";
            this.btnZemedelskaPolitikaUpravit.Location = new System.Drawing.Point(712, 449);
            this.btnZemedelskaPolitikaUpravit.Name = "btnZemedelskaPolitikaUpravit";
            this.btnZemedelskaPolitikaUpravit.Size = new System.Drawing.Size(48, 21);
            this.btnZemedelskaPolitikaUpravit.TabIndex = 86;
            this.btnZemedelskaPolitikaUpravit.Text = "Upravit";
            this.lblG02Mj.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblG02Mj.Appearance.Options.UseForeColor = true;
            this.lblG02Mj.Location = new System.Drawing.Point(236, 11);
            this.lblG02Mj.Name = "lblG02Mj";
            this.lblG02Mj.Size = new System.Drawing.Size(0, 13);
            this.lblG02Mj.TabIndex = 82;
            this.txtECDopravne.EditValue = "";
            this.txtECDopravne.Location = new System.Drawing.Point(326, 302);
            this.txtECDopravne.Name = "txtECDopravne";
            this.txtECDopravne.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtECDopravne.Size = new System.Drawing.Size(120, 20);
            this.txtECDopravne.TabIndex = 81;
            this.txtECDopravne.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtECDopravne_ButtonClick);
            this.txtECDopravne.Validated += new System.EventHandler(this.txtECDopravne_Validated);
            this.lblDopravne.Location = new System.Drawing.Point(240, 305);
            this.lblDopravne.Name = "lblDopravne";
            this.lblDopravne.Size = new System.Drawing.Size(47, 13);
            this.lblDopravne.TabIndex = 80;
            this.lblDopravne.Text = "Dopravné";
            this.txtECCena.EditValue = "";
            this.txtECCena.Location = new System.Drawing.Point(326, 278);
            this.txtECCena.Name = "txtECCena";
            this.txtECCena.Size = new System.Drawing.Size(120, 20);
            this.txtECCena.TabIndex = 77;
            this.txtECCena.Validated += new System.EventHandler(this.txtECCena_Validated);
            this.txtECCenaCizi.EditValue = "";
            this.txtECCenaCizi.Location = new System.Drawing.Point(326, 254);
            this.txtECCenaCizi.Name = "txtECCenaCizi";
            this.txtECCenaCizi.Size = new System.Drawing.Size(120, 20);
            this.txtECCenaCizi.TabIndex = 75;
            this.txtECCenaCizi.Validated += new System.EventHandler(this.txtECCenaCizi_Validated);
            this.lblCenaZaPolozku.Location = new System.Drawing.Point(240, 281);
            this.lblCenaZaPolozku.Name = "lblCenaZaPolozku";
            this.lblCenaZaPolozku.Size = new System.Drawing.Size(78, 13);
            this.lblCenaZaPolozku.TabIndex = 76;
            this.lblCenaZaPolozku.Text = "Cena za položku";
            this.lblCenaCizi.Location = new System.Drawing.Point(240, 257);
            this.lblCenaCizi.Name = "lblCenaCizi";
            this.lblCenaCizi.Size = new System.Drawing.Size(52, 13);
            this.lblCenaCizi.TabIndex = 79;
            this.lblCenaCizi.Text = "Cena v cizí";
            this.txtGTCE01.EditValue = "";
            this.txtGTCE01.Location = new System.Drawing.Point(242, 230);
            this.txtGTCE01.Name = "txtGTCE01";
            this.txtGTCE01.Properties.MaxLength = 35;
            this.txtGTCE01.Properties.ReadOnly = true;
            this.txtGTCE01.Size = new System.Drawing.Size(176, 20);
            this.txtGTCE01.TabIndex = 73;
            this.txtGTCE01.TabStop = false;
            this.txtGTCR01.EditValue = "";
            this.txtGTCR01.Location = new System.Drawing.Point(242, 193);
            this.txtGTCR01.Name = "txtGTCR01";
            this.txtGTCR01.Properties.MaxLength = 250;
            this.txtGTCR01.Properties.ReadOnly = true;
            this.txtGTCR01.Size = new System.Drawing.Size(176, 20);
            this.txtGTCR01.TabIndex = 74;
            this.txtGTCR01.TabStop = false;
            this.btnZucastnenyOdesilatelUpravit.Location = new System.Drawing.Point(424, 191);
            this.btnZucastnenyOdesilatelUpravit.Name = "btnZucastnenyOdesilatelUpravit";
            this.btnZucastnenyOdesilatelUpravit.Size = new System.Drawing.Size(22, 22);
            this.btnZucastnenyOdesilatelUpravit.TabIndex = 71;
            this.btnZucastnenyOdesilatelUpravit.Text = "...";
            this.btnZucastnenyPrijemceUpravit.Location = new System.Drawing.Point(424, 228);
            this.btnZucastnenyPrijemceUpravit.Name = "btnZucastnenyPrijemceUpravit";
            this.btnZucastnenyPrijemceUpravit.Size = new System.Drawing.Size(22, 22);
            this.btnZucastnenyPrijemceUpravit.TabIndex = 72;
            this.btnZucastnenyPrijemceUpravit.Text = "...";
            this.grpZboziOdpady.Controls.Add(this.G17NMaster);
            this.grpZboziOdpady.Controls.Add(this.G16NMaster);
            this.grpZboziOdpady.Controls.Add(this.lblEvidencniCislo);
            this.grpZboziOdpady.Controls.Add(this.lblKod);
            this.grpZboziOdpady.Controls.Add(this.lblZpusobVyuziti);
            this.grpZboziOdpady.Controls.Add(this.txtG15N);
            this.grpZboziOdpady.Location = new System.Drawing.Point(240, 82);
            this.grpZboziOdpady.Name = "grpZboziOdpady";
            this.grpZboziOdpady.Size = new System.Drawing.Size(216, 93);
            this.grpZboziOdpady.TabIndex = 70;
            this.grpZboziOdpady.Text = "Odpady [D31]";
            this.G17NMaster.EditValue = "";
            this.G17NMaster.Location = new System.Drawing.Point(104, 69);
            this.G17NMaster.Name = "G17NMaster";
            this.G17NMaster.Properties.MaxLength = 8;
            this.G17NMaster.Size = new System.Drawing.Size(100, 20);
            this.G17NMaster.TabIndex = 2;
            this.G16NMaster.EditValue = "";
            this.G16NMaster.Location = new System.Drawing.Point(104, 47);
            this.G16NMaster.Name = "G16NMaster";
            this.G16NMaster.Properties.MaxLength = 8;
            this.G16NMaster.Size = new System.Drawing.Size(100, 20);
            this.G16NMaster.TabIndex = 1;
            this.lblEvidencniCislo.Location = new System.Drawing.Point(8, 28);
            this.lblEvidencniCislo.Name = "lblEvidencniCislo";
            this.lblEvidencniCislo.Size = new System.Drawing.Size(68, 13);
            this.lblEvidencniCislo.TabIndex = 0;
            this.lblEvidencniCislo.Text = "Evidenční číslo";
            this.lblKod.Location = new System.Drawing.Point(8, 50);
            this.lblKod.Name = "lblKod";
            this.lblKod.Size = new System.Drawing.Size(18, 13);
            this.lblKod.TabIndex = 2;
            this.lblKod.Text = "Kód";
            this.lblZpusobVyuziti.Location = new System.Drawing.Point(8, 72);
            this.lblZpusobVyuziti.Name = "lblZpusobVyuziti";
            this.lblZpusobVyuziti.Size = new System.Drawing.Size(70, 13);
            this.lblZpusobVyuziti.TabIndex = 4;
            this.lblZpusobVyuziti.Text = "Způsob využití";
            this.txtG15N.EditValue = "";
            this.txtG15N.Location = new System.Drawing.Point(104, 25);
            this.txtG15N.Name = "txtG15N";
            this.txtG15N.Properties.MaxLength = 8;
            this.txtG15N.Size = new System.Drawing.Size(100, 20);
            this.txtG15N.TabIndex = 0;
            this.lblZucastnenyOdesilatel.Location = new System.Drawing.Point(244, 178);
            this.lblZucastnenyOdesilatel.Name = "lblZucastnenyOdesilatel";
            this.lblZucastnenyOdesilatel.Size = new System.Drawing.Size(99, 13);
            this.lblZucastnenyOdesilatel.TabIndex = 68;
            this.lblZucastnenyOdesilatel.Text = "Zúčastněný vývozce";
            this.lblZucastnenyPrijemce.Location = new System.Drawing.Point(244, 214);
            this.lblZucastnenyPrijemce.Name = "lblZucastnenyPrijemce";
            this.lblZucastnenyPrijemce.Size = new System.Drawing.Size(99, 13);
            this.lblZucastnenyPrijemce.TabIndex = 69;
            this.lblZucastnenyPrijemce.Text = "Zúčastněný příjemce";
            this.Recalc.Location = new System.Drawing.Point(214, 82);
            this.Recalc.Name = "Recalc";
            this.Recalc.Size = new System.Drawing.Size(18, 21);
            this.Recalc.TabIndex = 61;
            this.Recalc.Text = ".";
            this.Recalc.Click += new System.EventHandler(this.Recalc_Click);
            this.label24.Location = new System.Drawing.Point(8, 204);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(78, 13);
            this.label24.TabIndex = 60;
            this.label24.Text = "Množ. v další MJ";
            this.txtG30.EditValue = "";
            this.txtG30.Location = new System.Drawing.Point(112, 201);
            this.txtG30.Name = "txtG30";
            this.txtG30.Properties.MaxLength = 9;
            this.txtG30.Size = new System.Drawing.Size(120, 20);
            this.txtG30.TabIndex = 13;
            this.lblDalsiMJ.Location = new System.Drawing.Point(8, 180);
            this.lblDalsiMJ.Name = "lblDalsiMJ";
            this.lblDalsiMJ.Size = new System.Drawing.Size(38, 13);
            this.lblDalsiMJ.TabIndex = 58;
            this.lblDalsiMJ.Text = "Další MJ";
            this.G29Master.EditValue = "";
            this.G29Master.Location = new System.Drawing.Point(112, 177);
            this.G29Master.Name = "G29Master";
            this.G29Master.Size = new System.Drawing.Size(120, 20);
            this.G29Master.TabIndex = 12;
            this.GZB07Master.EditValue = "";
            this.GZB07Master.Location = new System.Drawing.Point(555, 9);
            this.GZB07Master.Name = "GZB07Master";
            this.GZB07Master.Properties.MaxLength = 4;
            this.GZB07Master.Size = new System.Drawing.Size(68, 20);
            this.GZB07Master.TabIndex = 6;
            this.GZB06Master.EditValue = "";
            this.GZB06Master.Location = new System.Drawing.Point(486, 9);
            this.GZB06Master.Name = "GZB06Master";
            this.GZB06Master.Properties.MaxLength = 4;
            this.GZB06Master.Size = new System.Drawing.Size(68, 20);
            this.GZB06Master.TabIndex = 5;
            this.GZB05Master.EditValue = "";
            this.GZB05Master.Location = new System.Drawing.Point(417, 9);
            this.GZB05Master.Name = "GZB05Master";
            this.GZB05Master.Properties.MaxLength = 4;
            this.GZB05Master.Size = new System.Drawing.Size(68, 20);
            this.GZB05Master.TabIndex = 4;
            this.GZB04Master.EditValue = "";
            this.GZB04Master.Location = new System.Drawing.Point(349, 9);
            this.GZB04Master.Name = "GZB04Master";
            this.GZB04Master.Properties.MaxLength = 4;
            this.GZB04Master.Size = new System.Drawing.Size(68, 20);
            this.GZB04Master.TabIndex = 3;
            this.GZB03Master.EditValue = "";
            this.GZB03Master.Location = new System.Drawing.Point(280, 9);
            this.GZB03Master.Name = "GZB03Master";
            this.GZB03Master.Properties.MaxLength = 4;
            this.GZB03Master.Size = new System.Drawing.Size(68, 20);
            this.GZB03Master.TabIndex = 2;
            this.label23.Location = new System.Drawing.Point(303, 335);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(81, 13);
            this.label23.TabIndex = 56;
            this.label23.Text = "Upřesňující opat.";
            this.label22.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.label22.Location = new System.Drawing.Point(149, 328);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(101, 26);
            this.label22.TabIndex = 55;
            this.label22.Text = "Předchozí režim při vývozu";
            this.label21.Location = new System.Drawing.Point(8, 335);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(81, 13);
            this.label21.TabIndex = 54;
            this.label21.Text = "Režim při vývozu";
            this.G25Master.EditValue = "";
            this.G25Master.Location = new System.Drawing.Point(390, 332);
            this.G25Master.Name = "G25Master";
            this.G25Master.Properties.MaxLength = 3;
            this.G25Master.Size = new System.Drawing.Size(56, 20);
            this.G25Master.TabIndex = 25;
            this.txtG24.EditValue = "";
            this.txtG24.Location = new System.Drawing.Point(256, 331);
            this.txtG24.Name = "txtG24";
            this.txtG24.Properties.MaxLength = 2;
            this.txtG24.Size = new System.Drawing.Size(31, 20);
            this.txtG24.TabIndex = 24;
            this.txtG23.EditValue = "";
            this.txtG23.Location = new System.Drawing.Point(112, 332);
            this.txtG23.Name = "txtG23";
            this.txtG23.Properties.MaxLength = 2;
            this.txtG23.Size = new System.Drawing.Size(31, 20);
            this.txtG23.TabIndex = 23;
            this.label20.Location = new System.Drawing.Point(8, 11);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(61, 13);
            this.label20.TabIndex = 50;
            this.label20.Text = "Zbožový kód";
            this.G22Master.EditValue = "";
            this.G22Master.Location = new System.Drawing.Point(112, 302);
            this.G22Master.Name = "G22Master";
            this.G22Master.Size = new System.Drawing.Size(120, 20);
            this.G22Master.TabIndex = 17;
            this.G22Master.Visible = false;
            this.label19.Location = new System.Drawing.Point(8, 305);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(76, 13);
            this.label19.TabIndex = 48;
            this.label19.Text = "Region od./výr.";
            this.label19.Visible = false;
            this.G02Master.EditValue = "";
            this.G02Master.Location = new System.Drawing.Point(75, 9);
            this.G02Master.Name = "G02Master";
            this.G02Master.Size = new System.Drawing.Size(159, 20);
            this.G02Master.TabIndex = 1;
            this.G21Master.EditValue = "";
            this.G21Master.Location = new System.Drawing.Point(112, 278);
            this.G21Master.Name = "G21Master";
            this.G21Master.Size = new System.Drawing.Size(120, 20);
            this.G21Master.TabIndex = 16;
            this.G11Master.EditValue = "";
            this.G11Master.Location = new System.Drawing.Point(112, 254);
            this.G11Master.Name = "G11Master";
            this.G11Master.Size = new System.Drawing.Size(120, 20);
            this.G11Master.TabIndex = 15;
            this.G10Master.EditValue = "";
            this.G10Master.Location = new System.Drawing.Point(112, 230);
            this.G10Master.Name = "G10Master";
            this.G10Master.Size = new System.Drawing.Size(120, 20);
            this.G10Master.TabIndex = 14;
            this.gridKontejnery.AllowSorting = false;
            this.gridKontejnery.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gridKontejnery.CaptionBackColor = System.Drawing.SystemColors.InactiveCaption;
            this.gridKontejnery.CaptionText = "Kontejnery";
            this.gridKontejnery.DataMember = "";
            this.gridKontejnery.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.gridKontejnery.Location = new System.Drawing.Point(472, 105);
            this.gridKontejnery.Name = "gridKontejnery";
            this.gridKontejnery.ReadOnly = true;
            this.gridKontejnery.RowHeaderWidth = 18;
            this.gridKontejnery.Size = new System.Drawing.Size(232, 71);
            this.gridKontejnery.TabIndex = 33;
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
            this.gridNakladoveKusy.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.gridNakladoveKusy.Location = new System.Drawing.Point(472, 35);
            this.gridNakladoveKusy.Name = "gridNakladoveKusy";
            this.gridNakladoveKusy.ReadOnly = true;
            this.gridNakladoveKusy.RowHeaderWidth = 18;
            this.gridNakladoveKusy.Size = new System.Drawing.Size(232, 71);
            this.gridNakladoveKusy.TabIndex = 29;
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
            this.dataGridTextBoxColumn6});
            this.dataGridTableStyle3.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn4
            // 
            this.dataGridTextBoxColumn4.Format = "";
            this.dataGridTextBoxColumn4.FormatInfo = null;
            this.dataGridTextBoxColumn4.HeaderText = "Druh";
            this.dataGridTextBoxColumn4.MappingName = "Druh";
            this.dataGridTextBoxColumn4.NullText = "";
            this.dataGridTextBoxColumn4.Width = 39;
            // 
            // dataGridTextBoxColumn5
            // 
            this.dataGridTextBoxColumn5.Format = "";
            this.dataGridTextBoxColumn5.FormatInfo = null;
            this.dataGridTextBoxColumn5.HeaderText = "Počet";
            this.dataGridTextBoxColumn5.MappingName = "Pocet";
            this.dataGridTextBoxColumn5.NullText = "";
            this.dataGridTextBoxColumn5.Width = 41;
            // 
            // dataGridTextBoxColumn6
            // 
            this.dataGridTextBoxColumn6.Format = "";
            this.dataGridTextBoxColumn6.FormatInfo = null;
            this.dataGridTextBoxColumn6.HeaderText = "Značka a číslo";
            this.dataGridTextBoxColumn6.MappingName = "ZnackaACislo";
            this.dataGridTextBoxColumn6.NullText = "";
            this.dataGridTextBoxColumn6.Width = 113;
            // 
            // gridPredchoziDoklady
            // 
            this.gridPredchoziDoklady.AllowSorting = false;
            this.gridPredchoziDoklady.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gridPredchoziDoklady.CaptionBackColor = System.Drawing.SystemColors.InactiveCaption;
            this.gridPredchoziDoklady.CaptionText = "Předchozí doklady";
            this.gridPredchoziDoklady.DataMember = "";
            this.gridPredchoziDoklady.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.gridPredchoziDoklady.Location = new System.Drawing.Point(472, 176);
            this.gridPredchoziDoklady.Name = "gridPredchoziDoklady";
            this.gridPredchoziDoklady.ReadOnly = true;
            this.gridPredchoziDoklady.RowHeaderWidth = 18;
            this.gridPredchoziDoklady.Size = new System.Drawing.Size(232, 71);
            this.gridPredchoziDoklady.TabIndex = 37;
            this.gridPredchoziDoklady.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle4});
            // 
            // dataGridTableStyle4
            // 
            this.dataGridTableStyle4.AllowSorting = false;
            this.dataGridTableStyle4.DataGrid = this.gridPredchoziDoklady;
            this.dataGridTableStyle4.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn2,
            this.dataGridTextBoxColumn7,
            this.dataGridTextBoxColumn8});
            this.dataGridTableStyle4.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn2
            // 
            this.dataGridTextBoxColumn2.Format = "";
            this.dataGridTextBoxColumn2.FormatInfo = null;
            this.dataGridTextBoxColumn2.MappingName = "Radek";
            this.dataGridTextBoxColumn2.Width = 25;
            // 
            // dataGridTextBoxColumn7
            // 
            this.dataGridTextBoxColumn7.Format = "";
            this.dataGridTextBoxColumn7.FormatInfo = null;
            this.dataGridTextBoxColumn7.HeaderText = "Druh";
            this.dataGridTextBoxColumn7.MappingName = "Druh";
            this.dataGridTextBoxColumn7.NullText = "";
            this.dataGridTextBoxColumn7.Width = 40;
            // 
            // dataGridTextBoxColumn8
            // 
            this.dataGridTextBoxColumn8.Format = "";
            this.dataGridTextBoxColumn8.FormatInfo = null;
            this.dataGridTextBoxColumn8.HeaderText = "Označení";
            this.dataGridTextBoxColumn8.MappingName = "Oznaceni";
            this.dataGridTextBoxColumn8.NullText = "";
            this.dataGridTextBoxColumn8.Width = 125;
            // 
            // gridPredlozeneDoklady
            // 
            this.gridPredlozeneDoklady.AllowSorting = false;
            this.gridPredlozeneDoklady.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gridPredlozeneDoklady.CaptionBackColor = System.Drawing.SystemColors.InactiveCaption;
            this.gridPredlozeneDoklady.CaptionText = "Předložené doklady";
            this.gridPredlozeneDoklady.DataMember = "";
            this.gridPredlozeneDoklady.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.gridPredlozeneDoklady.Location = new System.Drawing.Point(472, 245);
            this.gridPredlozeneDoklady.Name = "gridPredlozeneDoklady";
            this.gridPredlozeneDoklady.ReadOnly = true;
            this.gridPredlozeneDoklady.RowHeaderWidth = 18;
            this.gridPredlozeneDoklady.Size = new System.Drawing.Size(232, 88);
            this.gridPredlozeneDoklady.TabIndex = 41;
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
            this.gridZvlastniZaznamy.Location = new System.Drawing.Point(472, 334);
            this.gridZvlastniZaznamy.Name = "gridZvlastniZaznamy";
            this.gridZvlastniZaznamy.ReadOnly = true;
            this.gridZvlastniZaznamy.RowHeaderWidth = 18;
            this.gridZvlastniZaznamy.Size = new System.Drawing.Size(232, 71);
            this.gridZvlastniZaznamy.TabIndex = 45;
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
            this.txtG04.EditValue = "";
            this.txtG04.Location = new System.Drawing.Point(53, 34);
            this.txtG04.Name = "txtG04";
            this.txtG04.Properties.MaxLength = 260;
            this.txtG04.Size = new System.Drawing.Size(403, 44);
            this.txtG04.TabIndex = 7;
            this.txtG06.EditValue = "";
            this.txtG06.Location = new System.Drawing.Point(112, 82);
            this.txtG06.Name = "txtG06";
            this.txtG06.Properties.MaxLength = 11;
            this.txtG06.Size = new System.Drawing.Size(102, 20);
            this.txtG06.TabIndex = 8;
            this.txtG08.EditValue = "";
            this.txtG08.Location = new System.Drawing.Point(112, 106);
            this.txtG08.Name = "txtG08";
            this.txtG08.Properties.MaxLength = 11;
            this.txtG08.Size = new System.Drawing.Size(120, 20);
            this.txtG08.TabIndex = 9;
            this.txtG26.EditValue = "";
            this.txtG26.Location = new System.Drawing.Point(112, 153);
            this.txtG26.Name = "txtG26";
            this.txtG26.Properties.MaxLength = 9;
            this.txtG26.Size = new System.Drawing.Size(120, 20);
            this.txtG26.TabIndex = 11;
            this.txtG27.EditValue = "";
            this.txtG27.Location = new System.Drawing.Point(112, 129);
            this.txtG27.Name = "txtG27";
            this.txtG27.Properties.MaxLength = 18;
            this.txtG27.Size = new System.Drawing.Size(120, 20);
            this.txtG27.TabIndex = 10;
            this.cmbGU01.Location = new System.Drawing.Point(136, 24);
            this.cmbGU01.Name = "cmbGU01";
            this.cmbGU01.Size = new System.Drawing.Size(176, 20);
            this.cmbGU01.TabIndex = 15;
            this.errProvider.ContainerControl = this;
            this.btnImportPolozek.Location = new System.Drawing.Point(0, 604);
            this.btnImportPolozek.Name = "btnImportPolozek";
            this.btnImportPolozek.Size = new System.Drawing.Size(79, 25);
            this.btnImportPolozek.TabIndex = 5;
            this.btnImportPolozek.Text = "Import položek";
            this.btnCeny.Location = new System.Drawing.Point(85, 604);
            this.btnCeny.Name = "btnCeny";
            this.btnCeny.Size = new System.Drawing.Size(75, 25);
            this.btnCeny.TabIndex = 6;
            this.btnCeny.Text = "Ceny";
            this.btnWebTaric.Location = new System.Drawing.Point(166, 604);
            this.btnWebTaric.Name = "btnWebTaric";
            this.btnWebTaric.Size = new System.Drawing.Size(75, 25);
            this.btnWebTaric.TabIndex = 8;
            this.btnWebTaric.Text = "WebTaric";
            this.btnWebTaric.Click += new System.EventHandler(this.btnWebTaric_Click);
            this.btPrilohy.Location = new System.Drawing.Point(247, 604);
            this.btPrilohy.Name = "btPrilohy";
            this.btPrilohy.Size = new System.Drawing.Size(57, 25);
            this.btPrilohy.TabIndex = 10;
            this.btPrilohy.Text = "Přílohy";
            this.btPHA.Location = new System.Drawing.Point(724, 9);
            this.btPHA.Name = "btPHA";
            this.btPHA.Size = new System.Drawing.Size(35, 20);
            this.btPHA.TabIndex = 66;
            this.btPHA.Text = "PHA";
            this.btPHA.Visible = false;
            this.btBRN.Location = new System.Drawing.Point(724, 34);
            this.btBRN.Name = "btBRN";
            this.btBRN.Size = new System.Drawing.Size(35, 20);
            this.btBRN.TabIndex = 67;
            this.btBRN.Text = "BRN";
            this.btBRN.Visible = false;
            // 
            // FormVyvoz
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.ClientSize = new System.Drawing.Size(772, 632);
            this.Controls.Add(this.btPrilohy);
            this.Controls.Add(this.btnWebTaric);
            this.Controls.Add(this.btnCeny);
            this.Controls.Add(this.btnImportPolozek);
            this.Controls.Add(this.btnZavrit);
            this.Controls.Add(this.btnUlozit);
            this.Controls.Add(this.btnStorno);
            this.Controls.Add(this.btnKontrola);
            this.Controls.Add(this.tabControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormVyvoz";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.FormVyvoz_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grpHlavniPovinny)).EndInit();
            this.grpHlavniPovinny.ResumeLayout(false);
            this.grpHlavniPovinny.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TP05Master.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TP01Master.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTP02.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTP03.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTP04.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTP07.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpUmisteniZboziPriOdjezdu)).EndInit();
            this.grpUmisteniZboziPriOdjezdu.ResumeLayout(false);
            this.grpUmisteniZboziPriOdjezdu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.H15Master.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.H07Master.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtH05.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtH85.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpZastupce)).EndInit();
            this.grpZastupce.ResumeLayout(false);
            this.grpZastupce.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.REP05NMaster.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtREP01.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtREP01N.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtREP02.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtREP02N.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtREP03N.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtREP04N.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtREP07N.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpDodaciPodminky)).EndInit();
            this.grpDodaciPodminky.ResumeLayout(false);
            this.grpDodaciPodminky.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DODP03Master.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDODP02.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DODP01Master.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpZucastnenyOdesilatel)).EndInit();
            this.grpZucastnenyOdesilatel.ResumeLayout(false);
            this.grpZucastnenyOdesilatel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TCR05Master.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TCR01Master.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTCR02.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTCR03.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTCR04.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTCR07.Properties)).EndInit();
        }
        #endregion
    }
}
