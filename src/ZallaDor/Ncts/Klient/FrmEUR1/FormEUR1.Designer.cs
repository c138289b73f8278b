namespace ZallaDor.Ncts.Klient.FrmEUR1 {
	public class FormEUR1 : ZallaDor.CommonForms.PostLineBaseForm {

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.btnZavrit = new DevExpress.XtraEditors.SimpleButton();
            this.btnPolozkyZboziOdebrat = new DevExpress.XtraEditors.SimpleButton();
            this.btnPolozkyZboziPridat = new DevExpress.XtraEditors.SimpleButton();
            this.btnStorno = new DevExpress.XtraEditors.SimpleButton();
            this.btnKontrola = new DevExpress.XtraEditors.SimpleButton();
            this.btnUlozit = new DevExpress.XtraEditors.SimpleButton();
            this.lblG09 = new DevExpress.XtraEditors.LabelControl();
            this.lblNazev = new DevExpress.XtraEditors.LabelControl();
            this.lblPoznamka = new DevExpress.XtraEditors.LabelControl();
            this.lblG04 = new DevExpress.XtraEditors.LabelControl();
            this.lblPolozkyZbozi = new DevExpress.XtraEditors.LabelControl();
            this.tabControl = new DevExpress.XtraTab.XtraTabControl();
            this.tabHlavicka = new DevExpress.XtraTab.XtraTabPage();
            this.lblHATR02 = new DevExpress.XtraEditors.LabelControl();
            this.txtHATR02N = new DevExpress.XtraEditors.TextEdit();
            this.txtHATR02D = new DevExpress.XtraEditors.TextEdit();
            this.lblHATR02N = new DevExpress.XtraEditors.LabelControl();
            this.lblHATR02D = new DevExpress.XtraEditors.LabelControl();
            this.lblH06 = new DevExpress.XtraEditors.LabelControl();
            this.txtH06 = new DevExpress.XtraEditors.MemoEdit();
            this.grpTE = new DevExpress.XtraEditors.GroupControl();
            this.TE05Master = new DevExpress.XtraEditors.TextEdit();
            this.TE01Master = new DevExpress.XtraEditors.TextEdit();
            this.lblZucastnenyOdesilatelMesto = new DevExpress.XtraEditors.LabelControl();
            this.lblZucastnenyOdesilatelNazevJmeno = new DevExpress.XtraEditors.LabelControl();
            this.lblZucastnenyOdesilatelPSC = new DevExpress.XtraEditors.LabelControl();
            this.lblZucastnenyOdesilatelStat = new DevExpress.XtraEditors.LabelControl();
            this.lblZucastnenyOdesilatelTIN = new DevExpress.XtraEditors.LabelControl();
            this.lblZucastnenyOdesilatelUlice = new DevExpress.XtraEditors.LabelControl();
            this.txtTE02 = new DevExpress.XtraEditors.TextEdit();
            this.txtTE03 = new DevExpress.XtraEditors.TextEdit();
            this.txtTE04 = new DevExpress.XtraEditors.TextEdit();
            this.txtTE07 = new DevExpress.XtraEditors.TextEdit();
            this.grpTCE = new DevExpress.XtraEditors.GroupControl();
            this.TCE05Master = new DevExpress.XtraEditors.TextEdit();
            this.TCE01Master = new DevExpress.XtraEditors.TextEdit();
            this.lblZucastnenyPrijemceMesto = new DevExpress.XtraEditors.LabelControl();
            this.lblZucastnenyPrijemceNazevJmeno = new DevExpress.XtraEditors.LabelControl();
            this.lblZucastnenyPrijemcePSC = new DevExpress.XtraEditors.LabelControl();
            this.lblZucastnenyPrijemceStat = new DevExpress.XtraEditors.LabelControl();
            this.lblZucastnenyPrijemceTIN = new DevExpress.XtraEditors.LabelControl();
            this.lblZucastnenyPrijemceUlice = new DevExpress.XtraEditors.LabelControl();
            this.txtTCE02 = new DevExpress.XtraEditors.TextEdit();
            this.txtTCE03 = new DevExpress.XtraEditors.TextEdit();
            this.txtTCE04 = new DevExpress.XtraEditors.TextEdit();
            this.txtTCE07 = new DevExpress.XtraEditors.TextEdit();
            this.grpH12 = new DevExpress.XtraEditors.GroupControl();
            this.txtH12M = new DevExpress.XtraEditors.TextEdit();
            this.txtH12D = new DevExpress.XtraEditors.TextEdit();
            this.lblH12M = new DevExpress.XtraEditors.LabelControl();
            this.lblH12D = new DevExpress.XtraEditors.LabelControl();
            this.lblH05 = new DevExpress.XtraEditors.LabelControl();
            this.txtH05 = new DevExpress.XtraEditors.TextEdit();
            this.H02BMaster = new DevExpress.XtraEditors.TextEdit();
            this.lblH02B = new DevExpress.XtraEditors.LabelControl();
            this.H02AMaster = new DevExpress.XtraEditors.TextEdit();
            this.lblH02A = new DevExpress.XtraEditors.LabelControl();
            this.lblH04 = new DevExpress.XtraEditors.LabelControl();
            this.txtH04 = new DevExpress.XtraEditors.TextEdit();
            this.txtNazev = new DevExpress.XtraEditors.TextEdit();
            this.txtPoznamka = new DevExpress.XtraEditors.MemoEdit();
            this.tabBackPage = new DevExpress.XtraTab.XtraTabPage();
            this.txtHB0005 = new DevExpress.XtraEditors.TextEdit();
            this.txtHB0004 = new DevExpress.XtraEditors.TextEdit();
            this.txtHB0003 = new DevExpress.XtraEditors.TextEdit();
            this.txtHB0002 = new DevExpress.XtraEditors.TextEdit();
            this.txtHB0001 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtHB0205 = new DevExpress.XtraEditors.TextEdit();
            this.txtHB0204 = new DevExpress.XtraEditors.TextEdit();
            this.txtHB0203 = new DevExpress.XtraEditors.TextEdit();
            this.txtHB0202 = new DevExpress.XtraEditors.TextEdit();
            this.txtHB0201 = new DevExpress.XtraEditors.TextEdit();
            this.lblHB02 = new DevExpress.XtraEditors.LabelControl();
            this.txtHB0105 = new DevExpress.XtraEditors.TextEdit();
            this.txtHB0104 = new DevExpress.XtraEditors.TextEdit();
            this.txtHB0103 = new DevExpress.XtraEditors.TextEdit();
            this.txtHB0102 = new DevExpress.XtraEditors.TextEdit();
            this.txtHB0101 = new DevExpress.XtraEditors.TextEdit();
            this.lblHB01 = new DevExpress.XtraEditors.LabelControl();
            this.tabZbozi = new DevExpress.XtraTab.XtraTabPage();
            this.lblG10 = new DevExpress.XtraEditors.LabelControl();
            this.txtG10 = new DevExpress.XtraEditors.TextEdit();
            this.gridPolozkyZbozi = new NctsSourceGrid();
            this.lblG02Mj = new DevExpress.XtraEditors.LabelControl();
            this.txtG04 = new DevExpress.XtraEditors.MemoEdit();
            this.txtG09 = new DevExpress.XtraEditors.TextEdit();
            this.lblSI01 = new DevExpress.XtraEditors.LabelControl();
            this.TCAR05Master = new DevExpress.XtraEditors.TextEdit();
            this.cmbGU01 = new NctsCombo();
            this.errProvider = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
            this.tabControl.SuspendLayout();
            this.tabHlavicka.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtHATR02N.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHATR02D.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtH06.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpTE)).BeginInit();
            this.grpTE.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TE05Master.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TE01Master.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTE02.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTE03.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTE04.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTE07.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpTCE)).BeginInit();
            this.grpTCE.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TCE05Master.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TCE01Master.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTCE02.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTCE03.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTCE04.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTCE07.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpH12)).BeginInit();
            this.grpH12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtH12M.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtH12D.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtH05.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.H02BMaster.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.H02AMaster.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtH04.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNazev.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPoznamka.Properties)).BeginInit();
            this.tabBackPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtHB0005.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHB0004.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHB0003.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHB0002.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHB0001.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHB0205.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHB0204.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHB0203.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHB0202.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHB0201.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHB0105.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHB0104.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHB0103.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHB0102.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHB0101.Properties)).BeginInit();
            this.tabZbozi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtG10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtG04.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtG09.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TCAR05Master.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGU01.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // btnZavrit
            // 
            this.btnZavrit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnZavrit.Location = new System.Drawing.Point(688, 608);
            this.btnZavrit.Name = "btnZavrit";
            this.btnZavrit.Size = new System.Drawing.Size(64, 25);
            this.btnZavrit.TabIndex = 1;
            this.btnZavrit.Text = "Zavřít";
            // 
            // btnPolozkyZboziOdebrat
            // 
            this.btnPolozkyZboziOdebrat.Location = new System.Drawing.Point(372, 237);
            this.btnPolozkyZboziOdebrat.Name = "btnPolozkyZboziOdebrat";
            this.btnPolozkyZboziOdebrat.Size = new System.Drawing.Size(80, 22);
            this.btnPolozkyZboziOdebrat.TabIndex = 29;
            this.btnPolozkyZboziOdebrat.Text = "-";
            // 
            // btnPolozkyZboziPridat
            // 
            this.btnPolozkyZboziPridat.Location = new System.Drawing.Point(292, 237);
            this.btnPolozkyZboziPridat.Name = "btnPolozkyZboziPridat";
            this.btnPolozkyZboziPridat.Size = new System.Drawing.Size(80, 22);
            this.btnPolozkyZboziPridat.TabIndex = 28;
            this.btnPolozkyZboziPridat.Text = "+";
            // 
            // btnStorno
            // 
            this.btnStorno.Location = new System.Drawing.Point(448, 608);
            this.btnStorno.Name = "btnStorno";
            this.btnStorno.Size = new System.Drawing.Size(75, 25);
            this.btnStorno.TabIndex = 4;
            this.btnStorno.Text = "Storno";
            this.btnStorno.Visible = false;
            // 
            // btnKontrola
            // 
            this.btnKontrola.Location = new System.Drawing.Point(528, 608);
            this.btnKontrola.Name = "btnKontrola";
            this.btnKontrola.Size = new System.Drawing.Size(75, 25);
            this.btnKontrola.TabIndex = 3;
            this.btnKontrola.Text = "Kontrola";
            this.btnKontrola.Visible = false;
            // 
            // btnUlozit
            // 
            this.btnUlozit.Location = new System.Drawing.Point(608, 608);
            this.btnUlozit.Name = "btnUlozit";
            this.btnUlozit.Size = new System.Drawing.Size(75, 25);
            this.btnUlozit.TabIndex = 2;
            this.btnUlozit.Text = "Uložit";
            // 
            // lblG09
            // 
            this.lblG09.Location = new System.Drawing.Point(17, 155);
            this.lblG09.Name = "lblG09";
            this.lblG09.Size = new System.Drawing.Size(90, 13);
            this.lblG09.TabIndex = 22;
            this.lblG09.Text = "9. Hrubá hmotnost";
            // 
            // lblNazev
            // 
            this.lblNazev.Location = new System.Drawing.Point(16, 12);
            this.lblNazev.Name = "lblNazev";
            this.lblNazev.Size = new System.Drawing.Size(70, 13);
            this.lblNazev.TabIndex = 3;
            this.lblNazev.Text = "Název dokladu";
            // 
            // lblPoznamka
            // 
            this.lblPoznamka.Location = new System.Drawing.Point(446, 275);
            this.lblPoznamka.Name = "lblPoznamka";
            this.lblPoznamka.Size = new System.Drawing.Size(61, 13);
            this.lblPoznamka.TabIndex = 29;
            this.lblPoznamka.Text = "7. Poznámky";
            // 
            // lblG04
            // 
            this.lblG04.Location = new System.Drawing.Point(8, 12);
            this.lblG04.Name = "lblG04";
            this.lblG04.Size = new System.Drawing.Size(236, 13);
            this.lblG04.TabIndex = 20;
            this.lblG04.Text = "8. značky a čísla; počet a druh balíků; popis zboží";
            // 
            // lblPolozkyZbozi
            // 
            this.lblPolozkyZbozi.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.lblPolozkyZbozi.Appearance.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblPolozkyZbozi.Appearance.Options.UseFont = true;
            this.lblPolozkyZbozi.Appearance.Options.UseForeColor = true;
            this.lblPolozkyZbozi.Location = new System.Drawing.Point(10, 238);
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
            this.tabControl.Size = new System.Drawing.Size(776, 603);
            this.tabControl.TabIndex = 0;
            this.tabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabHlavicka,
            this.tabBackPage,
            this.tabZbozi});
            // 
            // tabHlavicka
            // 
            this.tabHlavicka.Controls.Add(this.lblHATR02);
            this.tabHlavicka.Controls.Add(this.txtHATR02N);
            this.tabHlavicka.Controls.Add(this.txtHATR02D);
            this.tabHlavicka.Controls.Add(this.lblHATR02N);
            this.tabHlavicka.Controls.Add(this.lblHATR02D);
            this.tabHlavicka.Controls.Add(this.lblH06);
            this.tabHlavicka.Controls.Add(this.txtH06);
            this.tabHlavicka.Controls.Add(this.grpTE);
            this.tabHlavicka.Controls.Add(this.grpTCE);
            this.tabHlavicka.Controls.Add(this.grpH12);
            this.tabHlavicka.Controls.Add(this.lblH05);
            this.tabHlavicka.Controls.Add(this.txtH05);
            this.tabHlavicka.Controls.Add(this.H02BMaster);
            this.tabHlavicka.Controls.Add(this.lblH02B);
            this.tabHlavicka.Controls.Add(this.H02AMaster);
            this.tabHlavicka.Controls.Add(this.lblH02A);
            this.tabHlavicka.Controls.Add(this.lblH04);
            this.tabHlavicka.Controls.Add(this.txtH04);
            this.tabHlavicka.Controls.Add(this.lblNazev);
            this.tabHlavicka.Controls.Add(this.lblPoznamka);
            this.tabHlavicka.Controls.Add(this.txtNazev);
            this.tabHlavicka.Controls.Add(this.txtPoznamka);
            this.tabHlavicka.Name = "tabHlavicka";
            this.tabHlavicka.Size = new System.Drawing.Size(770, 575);
            this.tabHlavicka.Text = "Hlavička";
            // 
            // lblHATR02
            // 
            this.lblHATR02.Location = new System.Drawing.Point(421, 24);
            this.lblHATR02.Name = "lblHATR02";
            this.lblHATR02.Size = new System.Drawing.Size(124, 13);
            this.lblHATR02.TabIndex = 337;
            this.lblHATR02.Text = "ATR: Transport document";
            // 
            // txtHATR02N
            // 
            this.txtHATR02N.EditValue = "";
            this.txtHATR02N.Location = new System.Drawing.Point(446, 46);
            this.txtHATR02N.Name = "txtHATR02N";
            this.txtHATR02N.Properties.MaxLength = 35;
            this.txtHATR02N.Size = new System.Drawing.Size(168, 20);
            this.txtHATR02N.TabIndex = 333;
            // 
            // txtHATR02D
            // 
            this.txtHATR02D.EditValue = "";
            this.txtHATR02D.Location = new System.Drawing.Point(662, 46);
            this.txtHATR02D.Name = "txtHATR02D";
            this.txtHATR02D.Properties.MaxLength = 100;
            this.txtHATR02D.Size = new System.Drawing.Size(99, 20);
            this.txtHATR02D.TabIndex = 334;
            // 
            // lblHATR02N
            // 
            this.lblHATR02N.Location = new System.Drawing.Point(421, 49);
            this.lblHATR02N.Name = "lblHATR02N";
            this.lblHATR02N.Size = new System.Drawing.Size(17, 13);
            this.lblHATR02N.TabIndex = 335;
            this.lblHATR02N.Text = "No.";
            // 
            // lblHATR02D
            // 
            this.lblHATR02D.Location = new System.Drawing.Point(633, 49);
            this.lblHATR02D.Name = "lblHATR02D";
            this.lblHATR02D.Size = new System.Drawing.Size(23, 13);
            this.lblHATR02D.TabIndex = 336;
            this.lblHATR02D.Text = "Date";
            // 
            // lblH06
            // 
            this.lblH06.Location = new System.Drawing.Point(10, 383);
            this.lblH06.Name = "lblH06";
            this.lblH06.Size = new System.Drawing.Size(122, 13);
            this.lblH06.TabIndex = 332;
            this.lblH06.Text = "6. Podrobnosti o dopravě";
            // 
            // txtH06
            // 
            this.txtH06.EditValue = "";
            this.txtH06.Location = new System.Drawing.Point(10, 408);
            this.txtH06.Name = "txtH06";
            this.txtH06.Properties.MaxLength = 260;
            this.txtH06.Size = new System.Drawing.Size(280, 117);
            this.txtH06.TabIndex = 3;
            // 
            // grpTE
            // 
            this.grpTE.Controls.Add(this.TE05Master);
            this.grpTE.Controls.Add(this.TE01Master);
            this.grpTE.Controls.Add(this.lblZucastnenyOdesilatelMesto);
            this.grpTE.Controls.Add(this.lblZucastnenyOdesilatelNazevJmeno);
            this.grpTE.Controls.Add(this.lblZucastnenyOdesilatelPSC);
            this.grpTE.Controls.Add(this.lblZucastnenyOdesilatelStat);
            this.grpTE.Controls.Add(this.lblZucastnenyOdesilatelTIN);
            this.grpTE.Controls.Add(this.lblZucastnenyOdesilatelUlice);
            this.grpTE.Controls.Add(this.txtTE02);
            this.grpTE.Controls.Add(this.txtTE03);
            this.grpTE.Controls.Add(this.txtTE04);
            this.grpTE.Controls.Add(this.txtTE07);
            this.grpTE.Location = new System.Drawing.Point(10, 52);
            this.grpTE.Name = "grpTE";
            this.grpTE.Size = new System.Drawing.Size(352, 154);
            this.grpTE.TabIndex = 1;
            this.grpTE.Text = "1. Vývozce";
            // 
            // TE05Master
            // 
            this.TE05Master.EditValue = "";
            this.TE05Master.Location = new System.Drawing.Point(130, 130);
            this.TE05Master.Name = "TE05Master";
            this.TE05Master.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TE05Master.Properties.MaxLength = 17;
            this.TE05Master.Size = new System.Drawing.Size(217, 20);
            this.TE05Master.TabIndex = 5;
            // 
            // TE01Master
            // 
            this.TE01Master.EditValue = "";
            this.TE01Master.Location = new System.Drawing.Point(130, 25);
            this.TE01Master.Name = "TE01Master";
            this.TE01Master.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TE01Master.Properties.MaxLength = 250;
            this.TE01Master.Size = new System.Drawing.Size(217, 20);
            this.TE01Master.TabIndex = 0;
            // 
            // lblZucastnenyOdesilatelMesto
            // 
            this.lblZucastnenyOdesilatelMesto.Location = new System.Drawing.Point(16, 91);
            this.lblZucastnenyOdesilatelMesto.Name = "lblZucastnenyOdesilatelMesto";
            this.lblZucastnenyOdesilatelMesto.Size = new System.Drawing.Size(29, 13);
            this.lblZucastnenyOdesilatelMesto.TabIndex = 50;
            this.lblZucastnenyOdesilatelMesto.Text = "Město";
            // 
            // lblZucastnenyOdesilatelNazevJmeno
            // 
            this.lblZucastnenyOdesilatelNazevJmeno.Location = new System.Drawing.Point(16, 28);
            this.lblZucastnenyOdesilatelNazevJmeno.Name = "lblZucastnenyOdesilatelNazevJmeno";
            this.lblZucastnenyOdesilatelNazevJmeno.Size = new System.Drawing.Size(71, 13);
            this.lblZucastnenyOdesilatelNazevJmeno.TabIndex = 50;
            this.lblZucastnenyOdesilatelNazevJmeno.Text = "Název / Jméno";
            // 
            // lblZucastnenyOdesilatelPSC
            // 
            this.lblZucastnenyOdesilatelPSC.Location = new System.Drawing.Point(16, 112);
            this.lblZucastnenyOdesilatelPSC.Name = "lblZucastnenyOdesilatelPSC";
            this.lblZucastnenyOdesilatelPSC.Size = new System.Drawing.Size(19, 13);
            this.lblZucastnenyOdesilatelPSC.TabIndex = 50;
            this.lblZucastnenyOdesilatelPSC.Text = "PSČ";
            // 
            // lblZucastnenyOdesilatelStat
            // 
            this.lblZucastnenyOdesilatelStat.Location = new System.Drawing.Point(16, 133);
            this.lblZucastnenyOdesilatelStat.Name = "lblZucastnenyOdesilatelStat";
            this.lblZucastnenyOdesilatelStat.Size = new System.Drawing.Size(20, 13);
            this.lblZucastnenyOdesilatelStat.TabIndex = 50;
            this.lblZucastnenyOdesilatelStat.Text = "Stát";
            // 
            // lblZucastnenyOdesilatelTIN
            // 
            this.lblZucastnenyOdesilatelTIN.Location = new System.Drawing.Point(16, 49);
            this.lblZucastnenyOdesilatelTIN.Name = "lblZucastnenyOdesilatelTIN";
            this.lblZucastnenyOdesilatelTIN.Size = new System.Drawing.Size(107, 13);
            this.lblZucastnenyOdesilatelTIN.TabIndex = 50;
            this.lblZucastnenyOdesilatelTIN.Text = "TIN (identifikační číslo)";
            // 
            // lblZucastnenyOdesilatelUlice
            // 
            this.lblZucastnenyOdesilatelUlice.Location = new System.Drawing.Point(16, 70);
            this.lblZucastnenyOdesilatelUlice.Name = "lblZucastnenyOdesilatelUlice";
            this.lblZucastnenyOdesilatelUlice.Size = new System.Drawing.Size(58, 13);
            this.lblZucastnenyOdesilatelUlice.TabIndex = 50;
            this.lblZucastnenyOdesilatelUlice.Text = "Ulice + č. p.";
            // 
            // txtTE02
            // 
            this.txtTE02.EditValue = "";
            this.txtTE02.Location = new System.Drawing.Point(130, 67);
            this.txtTE02.Name = "txtTE02";
            this.txtTE02.Properties.MaxLength = 100;
            this.txtTE02.Size = new System.Drawing.Size(217, 20);
            this.txtTE02.TabIndex = 2;
            // 
            // txtTE03
            // 
            this.txtTE03.EditValue = "";
            this.txtTE03.Location = new System.Drawing.Point(130, 109);
            this.txtTE03.Name = "txtTE03";
            this.txtTE03.Properties.MaxLength = 9;
            this.txtTE03.Size = new System.Drawing.Size(80, 20);
            this.txtTE03.TabIndex = 4;
            // 
            // txtTE04
            // 
            this.txtTE04.EditValue = "";
            this.txtTE04.Location = new System.Drawing.Point(130, 88);
            this.txtTE04.Name = "txtTE04";
            this.txtTE04.Properties.MaxLength = 35;
            this.txtTE04.Size = new System.Drawing.Size(217, 20);
            this.txtTE04.TabIndex = 3;
            // 
            // txtTE07
            // 
            this.txtTE07.EditValue = "";
            this.txtTE07.Location = new System.Drawing.Point(130, 46);
            this.txtTE07.Name = "txtTE07";
            this.txtTE07.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTE07.Properties.MaxLength = 17;
            this.txtTE07.Size = new System.Drawing.Size(217, 20);
            this.txtTE07.TabIndex = 1;
            // 
            // grpTCE
            // 
            this.grpTCE.Controls.Add(this.TCE05Master);
            this.grpTCE.Controls.Add(this.TCE01Master);
            this.grpTCE.Controls.Add(this.lblZucastnenyPrijemceMesto);
            this.grpTCE.Controls.Add(this.lblZucastnenyPrijemceNazevJmeno);
            this.grpTCE.Controls.Add(this.lblZucastnenyPrijemcePSC);
            this.grpTCE.Controls.Add(this.lblZucastnenyPrijemceStat);
            this.grpTCE.Controls.Add(this.lblZucastnenyPrijemceTIN);
            this.grpTCE.Controls.Add(this.lblZucastnenyPrijemceUlice);
            this.grpTCE.Controls.Add(this.txtTCE02);
            this.grpTCE.Controls.Add(this.txtTCE03);
            this.grpTCE.Controls.Add(this.txtTCE04);
            this.grpTCE.Controls.Add(this.txtTCE07);
            this.grpTCE.Location = new System.Drawing.Point(10, 208);
            this.grpTCE.Name = "grpTCE";
            this.grpTCE.Size = new System.Drawing.Size(352, 160);
            this.grpTCE.TabIndex = 2;
            this.grpTCE.Text = "3. Příjemce";
            // 
            // TCE05Master
            // 
            this.TCE05Master.EditValue = "";
            this.TCE05Master.Location = new System.Drawing.Point(130, 133);
            this.TCE05Master.Name = "TCE05Master";
            this.TCE05Master.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TCE05Master.Properties.MaxLength = 100;
            this.TCE05Master.Size = new System.Drawing.Size(217, 20);
            this.TCE05Master.TabIndex = 5;
            // 
            // TCE01Master
            // 
            this.TCE01Master.EditValue = "";
            this.TCE01Master.Location = new System.Drawing.Point(130, 28);
            this.TCE01Master.Name = "TCE01Master";
            this.TCE01Master.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TCE01Master.Properties.MaxLength = 250;
            this.TCE01Master.Size = new System.Drawing.Size(217, 20);
            this.TCE01Master.TabIndex = 0;
            // 
            // lblZucastnenyPrijemceMesto
            // 
            this.lblZucastnenyPrijemceMesto.Location = new System.Drawing.Point(16, 94);
            this.lblZucastnenyPrijemceMesto.Name = "lblZucastnenyPrijemceMesto";
            this.lblZucastnenyPrijemceMesto.Size = new System.Drawing.Size(29, 13);
            this.lblZucastnenyPrijemceMesto.TabIndex = 50;
            this.lblZucastnenyPrijemceMesto.Text = "Město";
            // 
            // lblZucastnenyPrijemceNazevJmeno
            // 
            this.lblZucastnenyPrijemceNazevJmeno.Location = new System.Drawing.Point(16, 31);
            this.lblZucastnenyPrijemceNazevJmeno.Name = "lblZucastnenyPrijemceNazevJmeno";
            this.lblZucastnenyPrijemceNazevJmeno.Size = new System.Drawing.Size(71, 13);
            this.lblZucastnenyPrijemceNazevJmeno.TabIndex = 50;
            this.lblZucastnenyPrijemceNazevJmeno.Text = "Název / Jméno";
            // 
            // lblZucastnenyPrijemcePSC
            // 
            this.lblZucastnenyPrijemcePSC.Location = new System.Drawing.Point(16, 115);
            this.lblZucastnenyPrijemcePSC.Name = "lblZucastnenyPrijemcePSC";
            this.lblZucastnenyPrijemcePSC.Size = new System.Drawing.Size(19, 13);
            this.lblZucastnenyPrijemcePSC.TabIndex = 50;
            this.lblZucastnenyPrijemcePSC.Text = "PSČ";
            // 
            // lblZucastnenyPrijemceStat
            // 
            this.lblZucastnenyPrijemceStat.Location = new System.Drawing.Point(16, 136);
            this.lblZucastnenyPrijemceStat.Name = "lblZucastnenyPrijemceStat";
            this.lblZucastnenyPrijemceStat.Size = new System.Drawing.Size(20, 13);
            this.lblZucastnenyPrijemceStat.TabIndex = 50;
            this.lblZucastnenyPrijemceStat.Text = "Stát";
            // 
            // lblZucastnenyPrijemceTIN
            // 
            this.lblZucastnenyPrijemceTIN.Location = new System.Drawing.Point(16, 52);
            this.lblZucastnenyPrijemceTIN.Name = "lblZucastnenyPrijemceTIN";
            this.lblZucastnenyPrijemceTIN.Size = new System.Drawing.Size(107, 13);
            this.lblZucastnenyPrijemceTIN.TabIndex = 2;
            this.lblZucastnenyPrijemceTIN.Text = "TIN (identifikační číslo)";
            // 
            // lblZucastnenyPrijemceUlice
            // 
            this.lblZucastnenyPrijemceUlice.Location = new System.Drawing.Point(16, 73);
            this.lblZucastnenyPrijemceUlice.Name = "lblZucastnenyPrijemceUlice";
            this.lblZucastnenyPrijemceUlice.Size = new System.Drawing.Size(58, 13);
            this.lblZucastnenyPrijemceUlice.TabIndex = 50;
            this.lblZucastnenyPrijemceUlice.Text = "Ulice + č. p.";
            // 
            // txtTCE02
            // 
            this.txtTCE02.EditValue = "";
            this.txtTCE02.Location = new System.Drawing.Point(130, 70);
            this.txtTCE02.Name = "txtTCE02";
            this.txtTCE02.Properties.MaxLength = 100;
            this.txtTCE02.Size = new System.Drawing.Size(217, 20);
            this.txtTCE02.TabIndex = 2;
            // 
            // txtTCE03
            // 
            this.txtTCE03.EditValue = "";
            this.txtTCE03.Location = new System.Drawing.Point(130, 112);
            this.txtTCE03.Name = "txtTCE03";
            this.txtTCE03.Properties.MaxLength = 9;
            this.txtTCE03.Size = new System.Drawing.Size(80, 20);
            this.txtTCE03.TabIndex = 4;
            // 
            // txtTCE04
            // 
            this.txtTCE04.EditValue = "";
            this.txtTCE04.Location = new System.Drawing.Point(130, 91);
            this.txtTCE04.Name = "txtTCE04";
            this.txtTCE04.Properties.MaxLength = 100;
            this.txtTCE04.Size = new System.Drawing.Size(217, 20);
            this.txtTCE04.TabIndex = 3;
            // 
            // txtTCE07
            // 
            this.txtTCE07.EditValue = "";
            this.txtTCE07.Location = new System.Drawing.Point(130, 49);
            this.txtTCE07.Name = "txtTCE07";
            this.txtTCE07.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTCE07.Properties.MaxLength = 17;
            this.txtTCE07.Size = new System.Drawing.Size(217, 20);
            this.txtTCE07.TabIndex = 1;
            // 
            // grpH12
            // 
            this.grpH12.Controls.Add(this.txtH12M);
            this.grpH12.Controls.Add(this.txtH12D);
            this.grpH12.Controls.Add(this.lblH12M);
            this.grpH12.Controls.Add(this.lblH12D);
            this.grpH12.Location = new System.Drawing.Point(446, 427);
            this.grpH12.Name = "grpH12";
            this.grpH12.Size = new System.Drawing.Size(275, 98);
            this.grpH12.TabIndex = 328;
            this.grpH12.Text = "12. Prohlášení vývozce";
            // 
            // txtH12M
            // 
            this.txtH12M.EditValue = "";
            this.txtH12M.Location = new System.Drawing.Point(59, 34);
            this.txtH12M.Name = "txtH12M";
            this.txtH12M.Properties.MaxLength = 35;
            this.txtH12M.Size = new System.Drawing.Size(168, 20);
            this.txtH12M.TabIndex = 0;
            // 
            // txtH12D
            // 
            this.txtH12D.EditValue = "";
            this.txtH12D.Location = new System.Drawing.Point(59, 60);
            this.txtH12D.Name = "txtH12D";
            this.txtH12D.Properties.MaxLength = 100;
            this.txtH12D.Size = new System.Drawing.Size(168, 20);
            this.txtH12D.TabIndex = 1;
            // 
            // lblH12M
            // 
            this.lblH12M.Location = new System.Drawing.Point(13, 37);
            this.lblH12M.Name = "lblH12M";
            this.lblH12M.Size = new System.Drawing.Size(25, 13);
            this.lblH12M.TabIndex = 78;
            this.lblH12M.Text = "Místo";
            // 
            // lblH12D
            // 
            this.lblH12D.Location = new System.Drawing.Point(13, 63);
            this.lblH12D.Name = "lblH12D";
            this.lblH12D.Size = new System.Drawing.Size(31, 13);
            this.lblH12D.TabIndex = 327;
            this.lblH12D.Text = "Datum";
            // 
            // lblH05
            // 
            this.lblH05.Location = new System.Drawing.Point(593, 195);
            this.lblH05.Name = "lblH05";
            this.lblH05.Size = new System.Drawing.Size(133, 26);
            this.lblH05.TabIndex = 325;
            this.lblH05.Text = "5. Země, skupina zemí nebo\r\núzemí místa určení";
            // 
            // txtH05
            // 
            this.txtH05.EditValue = "";
            this.txtH05.Location = new System.Drawing.Point(593, 240);
            this.txtH05.Name = "txtH05";
            this.txtH05.Properties.MaxLength = 35;
            this.txtH05.Size = new System.Drawing.Size(99, 20);
            this.txtH05.TabIndex = 7;
            // 
            // H02BMaster
            // 
            this.H02BMaster.EditValue = "";
            this.H02BMaster.Location = new System.Drawing.Point(446, 153);
            this.H02BMaster.Name = "H02BMaster";
            this.H02BMaster.Properties.MaxLength = 50;
            this.H02BMaster.Size = new System.Drawing.Size(219, 20);
            this.H02BMaster.TabIndex = 5;
            // 
            // lblH02B
            // 
            this.lblH02B.Location = new System.Drawing.Point(548, 135);
            this.lblH02B.Name = "lblH02B";
            this.lblH02B.Size = new System.Drawing.Size(6, 13);
            this.lblH02B.TabIndex = 323;
            this.lblH02B.Text = "a";
            // 
            // H02AMaster
            // 
            this.H02AMaster.EditValue = "";
            this.H02AMaster.Location = new System.Drawing.Point(446, 112);
            this.H02AMaster.Name = "H02AMaster";
            this.H02AMaster.Properties.MaxLength = 50;
            this.H02AMaster.Size = new System.Drawing.Size(219, 20);
            this.H02AMaster.TabIndex = 4;
            // 
            // lblH02A
            // 
            this.lblH02A.Location = new System.Drawing.Point(446, 93);
            this.lblH02A.Name = "lblH02A";
            this.lblH02A.Size = new System.Drawing.Size(202, 13);
            this.lblH02A.TabIndex = 95;
            this.lblH02A.Text = "2. Osvědčení pro preferenční obchod mezi";
            // 
            // lblH04
            // 
            this.lblH04.Location = new System.Drawing.Point(446, 195);
            this.lblH04.Name = "lblH04";
            this.lblH04.Size = new System.Drawing.Size(133, 39);
            this.lblH04.TabIndex = 82;
            this.lblH04.Text = "4. Země, skupina zemí nebo\r\núzemí, v nichž jsou výrobky\r\npokládány za původní";
            // 
            // txtH04
            // 
            this.txtH04.EditValue = "";
            this.txtH04.Location = new System.Drawing.Point(446, 240);
            this.txtH04.Name = "txtH04";
            this.txtH04.Properties.MaxLength = 35;
            this.txtH04.Size = new System.Drawing.Size(99, 20);
            this.txtH04.TabIndex = 6;
            // 
            // txtNazev
            // 
            this.txtNazev.EditValue = "";
            this.txtNazev.Location = new System.Drawing.Point(192, 11);
            this.txtNazev.Name = "txtNazev";
            this.txtNazev.Properties.MaxLength = 100;
            this.txtNazev.Size = new System.Drawing.Size(120, 20);
            this.txtNazev.TabIndex = 0;
            // 
            // txtPoznamka
            // 
            this.txtPoznamka.EditValue = "";
            this.txtPoznamka.Location = new System.Drawing.Point(446, 293);
            this.txtPoznamka.Name = "txtPoznamka";
            this.txtPoznamka.Properties.MaxLength = 260;
            this.txtPoznamka.Size = new System.Drawing.Size(280, 117);
            this.txtPoznamka.TabIndex = 8;
            // 
            // tabBackPage
            // 
            this.tabBackPage.Controls.Add(this.txtHB0005);
            this.tabBackPage.Controls.Add(this.txtHB0004);
            this.tabBackPage.Controls.Add(this.txtHB0003);
            this.tabBackPage.Controls.Add(this.txtHB0002);
            this.tabBackPage.Controls.Add(this.txtHB0001);
            this.tabBackPage.Controls.Add(this.labelControl1);
            this.tabBackPage.Controls.Add(this.txtHB0205);
            this.tabBackPage.Controls.Add(this.txtHB0204);
            this.tabBackPage.Controls.Add(this.txtHB0203);
            this.tabBackPage.Controls.Add(this.txtHB0202);
            this.tabBackPage.Controls.Add(this.txtHB0201);
            this.tabBackPage.Controls.Add(this.lblHB02);
            this.tabBackPage.Controls.Add(this.txtHB0105);
            this.tabBackPage.Controls.Add(this.txtHB0104);
            this.tabBackPage.Controls.Add(this.txtHB0103);
            this.tabBackPage.Controls.Add(this.txtHB0102);
            this.tabBackPage.Controls.Add(this.txtHB0101);
            this.tabBackPage.Controls.Add(this.lblHB01);
            this.tabBackPage.Name = "tabBackPage";
            this.tabBackPage.Size = new System.Drawing.Size(770, 575);
            this.tabBackPage.Text = "Zadní strana";
            // 
            // txtHB0005
            // 
            this.txtHB0005.EditValue = "";
            this.txtHB0005.Location = new System.Drawing.Point(26, 144);
            this.txtHB0005.Name = "txtHB0005";
            this.txtHB0005.Properties.MaxLength = 100;
            this.txtHB0005.Size = new System.Drawing.Size(724, 20);
            this.txtHB0005.TabIndex = 4;
            this.txtHB0005.Visible = false;
            // 
            // txtHB0004
            // 
            this.txtHB0004.EditValue = "";
            this.txtHB0004.Location = new System.Drawing.Point(26, 119);
            this.txtHB0004.Name = "txtHB0004";
            this.txtHB0004.Properties.MaxLength = 100;
            this.txtHB0004.Size = new System.Drawing.Size(724, 20);
            this.txtHB0004.TabIndex = 3;
            this.txtHB0004.Visible = false;
            // 
            // txtHB0003
            // 
            this.txtHB0003.EditValue = "";
            this.txtHB0003.Location = new System.Drawing.Point(26, 93);
            this.txtHB0003.Name = "txtHB0003";
            this.txtHB0003.Properties.MaxLength = 100;
            this.txtHB0003.Size = new System.Drawing.Size(724, 20);
            this.txtHB0003.TabIndex = 2;
            // 
            // txtHB0002
            // 
            this.txtHB0002.EditValue = "";
            this.txtHB0002.Location = new System.Drawing.Point(26, 67);
            this.txtHB0002.Name = "txtHB0002";
            this.txtHB0002.Properties.MaxLength = 100;
            this.txtHB0002.Size = new System.Drawing.Size(724, 20);
            this.txtHB0002.TabIndex = 1;
            // 
            // txtHB0001
            // 
            this.txtHB0001.EditValue = "";
            this.txtHB0001.Location = new System.Drawing.Point(26, 41);
            this.txtHB0001.Name = "txtHB0001";
            this.txtHB0001.Properties.MaxLength = 100;
            this.txtHB0001.Size = new System.Drawing.Size(724, 20);
            this.txtHB0001.TabIndex = 0;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(26, 22);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(50, 13);
            this.labelControl1.TabIndex = 92;
            this.labelControl1.Text = "Prohlašuji:";
            // 
            // txtHB0205
            // 
            this.txtHB0205.EditValue = "";
            this.txtHB0205.Location = new System.Drawing.Point(26, 482);
            this.txtHB0205.Name = "txtHB0205";
            this.txtHB0205.Properties.MaxLength = 100;
            this.txtHB0205.Size = new System.Drawing.Size(724, 20);
            this.txtHB0205.TabIndex = 14;
            // 
            // txtHB0204
            // 
            this.txtHB0204.EditValue = "";
            this.txtHB0204.Location = new System.Drawing.Point(26, 456);
            this.txtHB0204.Name = "txtHB0204";
            this.txtHB0204.Properties.MaxLength = 100;
            this.txtHB0204.Size = new System.Drawing.Size(724, 20);
            this.txtHB0204.TabIndex = 13;
            // 
            // txtHB0203
            // 
            this.txtHB0203.EditValue = "";
            this.txtHB0203.Location = new System.Drawing.Point(26, 430);
            this.txtHB0203.Name = "txtHB0203";
            this.txtHB0203.Properties.MaxLength = 100;
            this.txtHB0203.Size = new System.Drawing.Size(724, 20);
            this.txtHB0203.TabIndex = 12;
            // 
            // txtHB0202
            // 
            this.txtHB0202.EditValue = "";
            this.txtHB0202.Location = new System.Drawing.Point(26, 404);
            this.txtHB0202.Name = "txtHB0202";
            this.txtHB0202.Properties.MaxLength = 100;
            this.txtHB0202.Size = new System.Drawing.Size(724, 20);
            this.txtHB0202.TabIndex = 11;
            // 
            // txtHB0201
            // 
            this.txtHB0201.EditValue = "";
            this.txtHB0201.Location = new System.Drawing.Point(26, 378);
            this.txtHB0201.Name = "txtHB0201";
            this.txtHB0201.Properties.MaxLength = 100;
            this.txtHB0201.Size = new System.Drawing.Size(724, 20);
            this.txtHB0201.TabIndex = 10;
            // 
            // lblHB02
            // 
            this.lblHB02.Location = new System.Drawing.Point(26, 359);
            this.lblHB02.Name = "lblHB02";
            this.lblHB02.Size = new System.Drawing.Size(59, 13);
            this.lblHB02.TabIndex = 86;
            this.lblHB02.Text = "Předkládám:";
            // 
            // txtHB0105
            // 
            this.txtHB0105.EditValue = "";
            this.txtHB0105.Location = new System.Drawing.Point(26, 292);
            this.txtHB0105.Name = "txtHB0105";
            this.txtHB0105.Properties.MaxLength = 100;
            this.txtHB0105.Size = new System.Drawing.Size(724, 20);
            this.txtHB0105.TabIndex = 9;
            // 
            // txtHB0104
            // 
            this.txtHB0104.EditValue = "";
            this.txtHB0104.Location = new System.Drawing.Point(26, 266);
            this.txtHB0104.Name = "txtHB0104";
            this.txtHB0104.Properties.MaxLength = 100;
            this.txtHB0104.Size = new System.Drawing.Size(724, 20);
            this.txtHB0104.TabIndex = 8;
            // 
            // txtHB0103
            // 
            this.txtHB0103.EditValue = "";
            this.txtHB0103.Location = new System.Drawing.Point(26, 240);
            this.txtHB0103.Name = "txtHB0103";
            this.txtHB0103.Properties.MaxLength = 100;
            this.txtHB0103.Size = new System.Drawing.Size(724, 20);
            this.txtHB0103.TabIndex = 7;
            // 
            // txtHB0102
            // 
            this.txtHB0102.EditValue = "";
            this.txtHB0102.Location = new System.Drawing.Point(26, 214);
            this.txtHB0102.Name = "txtHB0102";
            this.txtHB0102.Properties.MaxLength = 100;
            this.txtHB0102.Size = new System.Drawing.Size(724, 20);
            this.txtHB0102.TabIndex = 6;
            // 
            // txtHB0101
            // 
            this.txtHB0101.EditValue = "";
            this.txtHB0101.Location = new System.Drawing.Point(26, 188);
            this.txtHB0101.Name = "txtHB0101";
            this.txtHB0101.Properties.MaxLength = 100;
            this.txtHB0101.Size = new System.Drawing.Size(724, 20);
            this.txtHB0101.TabIndex = 5;
            // 
            // lblHB01
            // 
            this.lblHB01.Location = new System.Drawing.Point(26, 169);
            this.lblHB01.Name = "lblHB01";
            this.lblHB01.Size = new System.Drawing.Size(84, 13);
            this.lblHB01.TabIndex = 80;
            this.lblHB01.Text = "Výslovně uvádím:";
            // 
            // tabZbozi
            // 
            this.tabZbozi.Controls.Add(this.lblG10);
            this.tabZbozi.Controls.Add(this.txtG10);
            this.tabZbozi.Controls.Add(this.gridPolozkyZbozi);
            this.tabZbozi.Controls.Add(this.lblG02Mj);
            this.tabZbozi.Controls.Add(this.btnPolozkyZboziOdebrat);
            this.tabZbozi.Controls.Add(this.btnPolozkyZboziPridat);
            this.tabZbozi.Controls.Add(this.lblG09);
            this.tabZbozi.Controls.Add(this.lblPolozkyZbozi);
            this.tabZbozi.Controls.Add(this.lblG04);
            this.tabZbozi.Controls.Add(this.txtG04);
            this.tabZbozi.Controls.Add(this.txtG09);
            this.tabZbozi.Name = "tabZbozi";
            this.tabZbozi.Size = new System.Drawing.Size(770, 575);
            this.tabZbozi.Text = "Zboží";
            // 
            // lblG10
            // 
            this.lblG10.Location = new System.Drawing.Point(17, 187);
            this.lblG10.Name = "lblG10";
            this.lblG10.Size = new System.Drawing.Size(56, 13);
            this.lblG10.TabIndex = 97;
            this.lblG10.Text = "10. Faktury";
            // 
            // txtG10
            // 
            this.txtG10.EditValue = "";
            this.txtG10.Location = new System.Drawing.Point(207, 184);
            this.txtG10.Name = "txtG10";
            this.txtG10.Properties.MaxLength = 20;
            this.txtG10.Size = new System.Drawing.Size(115, 20);
            this.txtG10.TabIndex = 2;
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
            this.gridPolozkyZbozi.GridContextMenu = default(SourceGrid.GridContextMenu);
            this.gridPolozkyZbozi.GridScrollPosition = new System.Drawing.Point(0, 0);
            this.gridPolozkyZbozi.Location = new System.Drawing.Point(12, 265);
            this.gridPolozkyZbozi.Name = "gridPolozkyZbozi";
            this.gridPolozkyZbozi.Redraw = true;
            this.gridPolozkyZbozi.Rows = 0;
            this.gridPolozkyZbozi.Size = new System.Drawing.Size(448, 307);
            this.gridPolozkyZbozi.TabIndex = 27;
            this.gridPolozkyZbozi.ToolTipActive = true;
            // 
            // lblG02Mj
            // 
            this.lblG02Mj.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblG02Mj.Appearance.Options.UseForeColor = true;
            this.lblG02Mj.Location = new System.Drawing.Point(236, 11);
            this.lblG02Mj.Name = "lblG02Mj";
            this.lblG02Mj.Size = new System.Drawing.Size(0, 13);
            this.lblG02Mj.TabIndex = 2;
            // 
            // txtG04
            // 
            this.txtG04.EditValue = "";
            this.txtG04.Location = new System.Drawing.Point(8, 30);
            this.txtG04.Name = "txtG04";
            this.txtG04.Properties.MaxLength = 260;
            this.txtG04.Size = new System.Drawing.Size(403, 89);
            this.txtG04.TabIndex = 0;
            // 
            // txtG09
            // 
            this.txtG09.EditValue = "";
            this.txtG09.Location = new System.Drawing.Point(207, 152);
            this.txtG09.Name = "txtG09";
            this.txtG09.Properties.MaxLength = 20;
            this.txtG09.Size = new System.Drawing.Size(115, 20);
            this.txtG09.TabIndex = 1;
            // 
            // lblSI01
            // 
            this.lblSI01.Location = new System.Drawing.Point(10, 36);
            this.lblSI01.Name = "lblSI01";
            this.lblSI01.Size = new System.Drawing.Size(57, 13);
            this.lblSI01.TabIndex = 324;
            this.lblSI01.Text = "Počet závěr";
            // 
            // TCAR05Master
            // 
            this.TCAR05Master.Location = new System.Drawing.Point(0, 0);
            this.TCAR05Master.Name = "TCAR05Master";
            this.TCAR05Master.Size = new System.Drawing.Size(100, 20);
            this.TCAR05Master.TabIndex = 0;
            // 
            // cmbGU01
            // 
            this.cmbGU01.Location = new System.Drawing.Point(136, 24);
            this.cmbGU01.Name = "cmbGU01";
            this.cmbGU01.Size = new System.Drawing.Size(176, 20);
            this.cmbGU01.TabIndex = 15;
            // 
            // errProvider
            // 
            this.errProvider.ContainerControl = this;
            // 
            // FormEUR1
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.ClientSize = new System.Drawing.Size(775, 640);
            this.Controls.Add(this.btnZavrit);
            this.Controls.Add(this.btnUlozit);
            this.Controls.Add(this.btnStorno);
            this.Controls.Add(this.btnKontrola);
            this.Controls.Add(this.tabControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormEUR1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.tabHlavicka.ResumeLayout(false);
            this.tabHlavicka.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtHATR02N.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHATR02D.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtH06.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpTE)).EndInit();
            this.grpTE.ResumeLayout(false);
            this.grpTE.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TE05Master.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TE01Master.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTE02.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTE03.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTE04.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTE07.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpTCE)).EndInit();
            this.grpTCE.ResumeLayout(false);
            this.grpTCE.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TCE05Master.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TCE01Master.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTCE02.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTCE03.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTCE04.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTCE07.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpH12)).EndInit();
            this.grpH12.ResumeLayout(false);
            this.grpH12.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtH12M.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtH12D.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtH05.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.H02BMaster.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.H02AMaster.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtH04.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNazev.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPoznamka.Properties)).EndInit();
            this.tabBackPage.ResumeLayout(false);
            this.tabBackPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtHB0005.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHB0004.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHB0003.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHB0002.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHB0001.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHB0205.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHB0204.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHB0203.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHB0202.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHB0201.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHB0105.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHB0104.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHB0103.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHB0102.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHB0101.Properties)).EndInit();
            this.tabZbozi.ResumeLayout(false);
            this.tabZbozi.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtG10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtG04.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtG09.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TCAR05Master.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGU01.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errProvider)).EndInit();
            this.ResumeLayout(false);

		}
		
		protected void PostInitializeComponents() {
			this.SetNonStandardControls();
		}
		#endregion

		private DevExpress.XtraEditors.SimpleButton btnZavrit;
		private DevExpress.XtraEditors.LabelControl lblG09;
		private DevExpress.XtraEditors.LabelControl lblNazev;
		private DevExpress.XtraEditors.LabelControl lblPoznamka;
		private DevExpress.XtraEditors.LabelControl lblG04;
		private DevExpress.XtraEditors.SimpleButton btnPolozkyZboziOdebrat;
		private DevExpress.XtraEditors.SimpleButton btnPolozkyZboziPridat;
		private DevExpress.XtraEditors.LabelControl lblPolozkyZbozi;
		private DevExpress.XtraEditors.SimpleButton btnStorno;
		private DevExpress.XtraEditors.SimpleButton btnKontrola;
		private NewCombo cmbCOLODG01;
		private DevExpress.XtraEditors.SimpleButton btnUlozit;
		private NewCombo cmbTCE05;
		private NewCombo cmbTE05;
		private DevExpress.XtraTab.XtraTabControl tabControl;
		private DevExpress.XtraTab.XtraTabPage tabHlavicka;
		private DevExpress.XtraTab.XtraTabPage tabZbozi;
        private NctsButtonEdit txtGZB01;
        private DevExpress.XtraEditors.MemoEdit txtG04;
        private DevExpress.XtraEditors.TextEdit txtG09;
        private DevExpress.XtraEditors.TextEdit txtNazev;
        private DevExpress.XtraEditors.MemoEdit txtPoznamka;
        private DevExpress.XtraEditors.ButtonEdit txtTCE01;
		private DevExpress.XtraEditors.ButtonEdit txtTE01;
		private System.Resources.ResourceManager rm;
		private System.Drawing.Bitmap imgInternetExplorer;
		// promenne tridy
		Ciselniky cis;
		ZallaDor.Ncts.Klient.VyvozEUR1.EUR1 eur1;

		IAppServerConnection Páťa;
		Uživatel Uživatel;
		System.Windows.Forms.Form FormMain;		
		string obsahDokladu;
		bool zavíráníHlavníhoFormuláře = false;
		System.Data.DataSet uživatelskéČíselníky = null;

		int IndexPoložkyZboží;
		bool šablona;
		
		BrowserForm bf;
		bool formKontrolaShown = false;

		System.Windows.Forms.ErrorProvider errProvider;
		private DevExpress.XtraEditors.LabelControl lblG02Mj;
		private NctsSourceGrid gridPolozkyZbozi;
		private DevExpress.XtraEditors.LabelControl lblH12M; 
		private DevExpress.XtraEditors.TextEdit txtH12M;
		private DevExpress.XtraEditors.LabelControl lblH04;
		private DevExpress.XtraEditors.TextEdit txtH04;
		private DevExpress.XtraEditors.TextEdit TCAR05Master;
		private DevExpress.XtraEditors.LabelControl lblG10;
		private DevExpress.XtraEditors.TextEdit txtG10;
		private DevExpress.XtraEditors.TextEdit H02AMaster;
		private DevExpress.XtraEditors.LabelControl lblH02A;
		private NctsButtonEdit txtH02A;
		private NctsButtonEdit txtH02B;
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraEditors.LabelControl lblSI01;
		private DevExpress.XtraEditors.TextEdit H02BMaster;
		private DevExpress.XtraEditors.LabelControl lblH02B;
		private DevExpress.XtraEditors.LabelControl lblH05;
		private DevExpress.XtraEditors.TextEdit txtH05;
		private DevExpress.XtraEditors.TextEdit txtH12D;
		private DevExpress.XtraEditors.LabelControl lblH12D;
		private DevExpress.XtraEditors.GroupControl grpH12;
		private DevExpress.XtraEditors.GroupControl grpTE;
		private DevExpress.XtraEditors.TextEdit TE05Master;
		private DevExpress.XtraEditors.TextEdit TE01Master;
		private DevExpress.XtraEditors.LabelControl lblZucastnenyOdesilatelMesto;
		private DevExpress.XtraEditors.LabelControl lblZucastnenyOdesilatelNazevJmeno;
		private DevExpress.XtraEditors.LabelControl lblZucastnenyOdesilatelPSC;
		private DevExpress.XtraEditors.LabelControl lblZucastnenyOdesilatelStat;
		private DevExpress.XtraEditors.LabelControl lblZucastnenyOdesilatelTIN;
		private DevExpress.XtraEditors.LabelControl lblZucastnenyOdesilatelUlice;
		private DevExpress.XtraEditors.TextEdit txtTE02;
		private DevExpress.XtraEditors.TextEdit txtTE03;
		private DevExpress.XtraEditors.TextEdit txtTE04;
		private DevExpress.XtraEditors.TextEdit txtTE07;
		private DevExpress.XtraEditors.GroupControl grpTCE;
		private DevExpress.XtraEditors.TextEdit TCE05Master;
		private DevExpress.XtraEditors.TextEdit TCE01Master;
		private DevExpress.XtraEditors.LabelControl lblZucastnenyPrijemceMesto;
		private DevExpress.XtraEditors.LabelControl lblZucastnenyPrijemceNazevJmeno;
		private DevExpress.XtraEditors.LabelControl lblZucastnenyPrijemcePSC;
		private DevExpress.XtraEditors.LabelControl lblZucastnenyPrijemceStat;
		private DevExpress.XtraEditors.LabelControl lblZucastnenyPrijemceTIN;
		private DevExpress.XtraEditors.LabelControl lblZucastnenyPrijemceUlice;
		private DevExpress.XtraEditors.TextEdit txtTCE02;
		private DevExpress.XtraEditors.TextEdit txtTCE03;
		private DevExpress.XtraEditors.TextEdit txtTCE04;
		private DevExpress.XtraEditors.TextEdit txtTCE07;
		private DevExpress.XtraEditors.LabelControl lblH06;
		private DevExpress.XtraEditors.MemoEdit txtH06;
		private DevExpress.XtraTab.XtraTabPage tabBackPage;
		private DevExpress.XtraEditors.TextEdit txtHB0005;
		private DevExpress.XtraEditors.TextEdit txtHB0004;
		private DevExpress.XtraEditors.TextEdit txtHB0003;
		private DevExpress.XtraEditors.TextEdit txtHB0002;
		private DevExpress.XtraEditors.TextEdit txtHB0001;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.TextEdit txtHB0205;
		private DevExpress.XtraEditors.TextEdit txtHB0204;
		private DevExpress.XtraEditors.TextEdit txtHB0203;
		private DevExpress.XtraEditors.TextEdit txtHB0202;
		private DevExpress.XtraEditors.TextEdit txtHB0201;
		private DevExpress.XtraEditors.LabelControl lblHB02;
		private DevExpress.XtraEditors.TextEdit txtHB0105;
		private DevExpress.XtraEditors.TextEdit txtHB0104;
		private DevExpress.XtraEditors.TextEdit txtHB0103;
		private DevExpress.XtraEditors.TextEdit txtHB0102;
		private DevExpress.XtraEditors.TextEdit txtHB0101;
		private DevExpress.XtraEditors.LabelControl lblHB01;
		private DevExpress.XtraEditors.TextEdit txtHATR02N;
		private DevExpress.XtraEditors.TextEdit txtHATR02D;
		private DevExpress.XtraEditors.LabelControl lblHATR02N;
		private DevExpress.XtraEditors.LabelControl lblHATR02D;
		private DevExpress.XtraEditors.LabelControl lblHATR02;
		NctsCombo cmbGU01 = new NctsCombo();
		dsTempTables TempTables = new dsTempTables();		

		
		public FormEUR1(IAppServerConnection Páťa, Ciselniky cis, System.Data.DataSet uživatelskéČíselníky, System.Windows.Forms.Form fm) {
			this.cis = cis;
			this.Páťa = Páťa;
			Uživatel = Páťa.Uživatel;
			this.uživatelskéČíselníky = uživatelskéČíselníky;
			FormMain = fm;

			eur1 = new ZallaDor.Ncts.Klient.VyvozEUR1.EUR1(cis);
			//přidej ocekavany prazdny zaznam polozky
			eur1.G.Add(new ZallaDor.Ncts.Klient.VyvozEUR1.G(new ZallaDor.Common.CeleCislo(), null, null, null));

			this.PřeindexujPoložkyZboží();
			fm.Closing += new System.ComponentModel.CancelEventHandler(this.FormMain_Closing);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormEUR1_FormClosed);

			rm = new System.Resources.ResourceManager("Graphicx.graphicx", System.Reflection.Assembly.LoadFile(System.IO.Path.Combine(System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location), "Graphicx.dll")));
			imgInternetExplorer = ((System.Drawing.Bitmap)(rm.GetObject("InternetExplorer.gif")));
			InitializeComponent();
			PostInitializeComponents();
			eur1.HB0001 = Uživatel.Nastavení.EUR1HB0001;
			eur1.HB0002 = Uživatel.Nastavení.EUR1HB0002;
			eur1.HB0003 = Uživatel.Nastavení.EUR1HB0003;
			eur1.HB0004 = Uživatel.Nastavení.EUR1HB0004;
			eur1.HB0005 = Uživatel.Nastavení.EUR1HB0005;
			eur1.HB0101 = Uživatel.Nastavení.EUR1HB0101;
			eur1.HB0102 = Uživatel.Nastavení.EUR1HB0102;
			eur1.HB0103 = Uživatel.Nastavení.EUR1HB0103;
			eur1.HB0104 = Uživatel.Nastavení.EUR1HB0104;
			eur1.HB0105 = Uživatel.Nastavení.EUR1HB0105;
			eur1.HB0201 = Uživatel.Nastavení.EUR1HB0201;
			eur1.HB0202 = Uživatel.Nastavení.EUR1HB0202;
			eur1.HB0203 = Uživatel.Nastavení.EUR1HB0203;
			eur1.HB0204 = Uživatel.Nastavení.EUR1HB0204;
			eur1.HB0205 = Uživatel.Nastavení.EUR1HB0205;
			BindEvents();
			BindCombos();
			UpdateGridPolozkyZbozi();
			UpdateControls();
			NazevDokladu();
		}


		public FormEUR1(IAppServerConnection Páťa,Ciselniky cis, System.Data.DataSet uživatelskéČíselníky, System.Windows.Forms.Form fm, int Id) {
			this.cis = cis;
			this.Páťa = Páťa;
			Uživatel = Páťa.Uživatel;
			this.uživatelskéČíselníky = uživatelskéČíselníky;
			FormMain = fm;
			fm.Closing += new System.ComponentModel.CancelEventHandler(this.FormMain_Closing);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormEUR1_FormClosed);

			eur1 = ZallaDor.Ncts.Klient.VyvozEUR1.EUR1.Parse(cis, Páťa.NactiEUR1(Id));
			rm = new System.Resources.ResourceManager("Graphicx.graphicx", System.Reflection.Assembly.LoadFile(System.IO.Path.Combine(System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location), "Graphicx.dll")));
			imgInternetExplorer = ((System.Drawing.Bitmap)(rm.GetObject("InternetExplorer.gif")));
			InitializeComponent();
			PostInitializeComponents();
			BindCombos();
			BindEvents();
			UpdateGridPolozkyZbozi();
			UpdateControls();
			NazevDokladu();
			obsahDokladu = eur1.ToString();
		}


		public FormEUR1(IAppServerConnection Páťa, Ciselniky cis, System.Data.DataSet uživatelskéČíselníky, System.Windows.Forms.Form fm, bool šablona, string strTcp) {
			this.šablona = šablona; 
			this.cis = cis;
			this.Páťa = Páťa;
			Uživatel = Páťa.Uživatel;
			this.uživatelskéČíselníky = uživatelskéČíselníky;
			FormMain = fm;
			fm.Closing += new System.ComponentModel.CancelEventHandler(this.FormMain_Closing);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormEUR1_FormClosed);

			eur1 = ZallaDor.Ncts.Klient.VyvozEUR1.EUR1.Parse(cis, strTcp);
			//pokud se nenacetlo jiz nastavene zadne zbozi
			if(eur1.G.Count == 0){
				//pridej prazdnou odber.polozku
				eur1.G.Add(new ZallaDor.Ncts.Klient.VyvozEUR1.G(new ZallaDor.Common.CeleCislo(), null, null, null));
			}		
	
			PřeindexujPoložkyZboží();
			rm = new System.Resources.ResourceManager("Graphicx.graphicx", System.Reflection.Assembly.LoadFile(System.IO.Path.Combine(System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location), "Graphicx.dll")));
			imgInternetExplorer = ((System.Drawing.Bitmap)(rm.GetObject("InternetExplorer.gif")));
			InitializeComponent();
			PostInitializeComponents();
			BindCombos();
			BindEvents();
			UpdateGridPolozkyZbozi();
			UpdateControls();
			NazevDokladu();
			if (šablona) obsahDokladu = eur1.ToString();
		}

		private void ReplaceControl(DevExpress.XtraEditors.TextEdit onformcontrol, NewCombo onmemorycontrol, System.Windows.Forms.Control.ControlCollection col) { 
			onmemorycontrol.Size = onformcontrol.Size;
			onmemorycontrol.Location = onformcontrol.Location;
			onmemorycontrol.TabIndex = onformcontrol.TabIndex;
			col.Remove(onformcontrol);
			col.Add(onmemorycontrol);
			onformcontrol.Dispose();
		}

		private void ReplaceControl(DevExpress.XtraEditors.TextEdit onformcontrol, NctsButtonEdit onmemorycontrol, System.Windows.Forms.Control.ControlCollection col) {
			onmemorycontrol.Size = onformcontrol.Size;
			onmemorycontrol.Location = onformcontrol.Location;
			onmemorycontrol.TabIndex = onformcontrol.TabIndex;
			col.Remove(onformcontrol);
			col.Add(onmemorycontrol);
			onformcontrol.Dispose();
		}

		private void ReplaceControl(DevExpress.XtraEditors.TextEdit onformcontrol, DevExpress.XtraEditors.ButtonEdit onmemorycontrol, System.Windows.Forms.Control.ControlCollection col) {
			onmemorycontrol.Size = onformcontrol.Size;
			onmemorycontrol.Location = onformcontrol.Location;
			onmemorycontrol.TabIndex = onformcontrol.TabIndex;
			col.Remove(onformcontrol);
			col.Add(onmemorycontrol);
			onformcontrol.Dispose();
		}


		private void SetNonStandardControls() {
			this.txtH02A = new NctsButtonEdit();
			this.txtH02A.EditValue = "";
			this.txtH02A.Name = "txtH02A";
			this.txtH02A.Properties.MaxLength = 50;
			this.ReplaceControl(this.H02AMaster, this.txtH02A, tabHlavicka.Controls);

			this.txtH02B = new NctsButtonEdit();
			this.txtH02B.EditValue = "";
			this.txtH02B.Name = "txtH02B";
			this.txtH02B.Properties.MaxLength = 50;
			this.ReplaceControl(this.H02BMaster, this.txtH02B, tabHlavicka.Controls);

			// TCE - příjemce
			this.txtTCE01 = new DevExpress.XtraEditors.ButtonEdit();
			this.txtTCE01.EditValue = "";
			this.txtTCE01.Name = "txtTCE01";
			this.txtTCE01.Properties.MaxLength = 250;
			this.ReplaceControl(this.TCE01Master, this.txtTCE01, grpTCE.Controls);

			// TE  - Vývozce
			this.txtTE01 = new DevExpress.XtraEditors.ButtonEdit();
			this.txtTE01.EditValue = "";
			this.txtTE01.Name = "txtTCR01";
			this.txtTE01.Properties.MaxLength = 250;
			this.ReplaceControl(this.TE01Master, this.txtTE01, grpTE.Controls);

			this.cmbTE05 = new NewCombo();
			this.cmbTE05.DataSource = null;
			this.cmbTE05.DisplayMember = "";
			this.cmbTE05.DropDownWidth = 200;
			this.cmbTE05.Name = "cmbTCR05";
			this.cmbTE05.SelectedValue = null;
			this.cmbTE05.ValueMember = "";
			this.cmbTE05.PřidejSloupec("ZEME", 30, "Kód");
			this.cmbTE05.PřidejSloupec("POPIS", 150, "Popis");
			this.ReplaceControl(this.TE05Master, this.cmbTE05, grpTE.Controls);

			// TCE - Příjemce
			this.cmbTCE05 = new NewCombo();
			this.cmbTCE05.DataSource = null;
			this.cmbTCE05.DisplayMember = "";
			this.cmbTCE05.DropDownWidth = 200;
			this.cmbTCE05.Name = "cmbTCE05";
			this.cmbTCE05.SelectedValue = null;
			this.cmbTCE05.ValueMember = "";
			this.cmbTCE05.PřidejSloupec("ZEME", 30, "Kód");
			this.cmbTCE05.PřidejSloupec("POPIS", 150, "Popis");
			this.ReplaceControl(this.TCE05Master, this.cmbTCE05, grpTCE.Controls);
		}

		void UpdateControls(){
			txtNazev.Text = eur1.Nazev;
			txtPoznamka.Text = eur1.Poznamka;

			txtH02A.Text = eur1.H02A;
			txtH02B.Text = eur1.H02B;
			txtH04.Text = eur1.H04;
			txtH05.Text = eur1.H05;
			txtH06.Text = eur1.H06;
			if (eur1.H12D.IsSet) txtH12D.Text = eur1.H12D.ToString("d. M. yyyy");
			txtH12M.Text = eur1.H12M;
			if (eur1.HATR02D.IsSet) txtHATR02D.Text = eur1.HATR02D.ToString("d. M. yyyy");
			txtHATR02N.Text = eur1.HATR02N;
			txtHB0001.Text = eur1.HB0001;
			txtHB0002.Text = eur1.HB0002;
			txtHB0003.Text = eur1.HB0003;
			txtHB0004.Text = eur1.HB0004;
			txtHB0005.Text = eur1.HB0005;
			txtHB0101.Text = eur1.HB0101;
			txtHB0102.Text = eur1.HB0102;
			txtHB0103.Text = eur1.HB0103;
			txtHB0104.Text = eur1.HB0104;
			txtHB0105.Text = eur1.HB0105;
			txtHB0201.Text = eur1.HB0201;
			txtHB0202.Text = eur1.HB0202;
			txtHB0203.Text = eur1.HB0203;
			txtHB0204.Text = eur1.HB0204;
			txtHB0205.Text = eur1.HB0205;
			txtTE01.Text = eur1.TE01;
			txtTE02.Text = eur1.TE02;
			txtTE03.Text = eur1.TE03;
			txtTE04.Text = eur1.TE04;
			txtTE07.Text = eur1.TE07;
			if (eur1.TE05 != null) cmbTE05.SelectedValue = eur1.TE05;
			txtTCE01.Text = eur1.TCE01;
			txtTCE02.Text = eur1.TCE02;
			txtTCE03.Text = eur1.TCE03;
			txtTCE04.Text = eur1.TCE04;
			txtTCE07.Text = eur1.TCE07;
			if (eur1.TCE05 != null) cmbTCE05.SelectedValue = eur1.TCE05;

			if(eur1.G.Count==0) {
                ZallaDor.Ncts.Klient.VyvozEUR1.G g = new ZallaDor.Ncts.Klient.VyvozEUR1.G(new ZallaDor.Common.CeleCislo(), null, null, null);
				eur1.G.Add(g);
			}
			UpdateGridPolozkyZbozi();
			UpdateTabPolozkyZbozi();
		}

		void UpdateEUR1(){			
			eur1.Nazev = txtNazev.Text.Trim().Length > 0?txtNazev.Text.Trim():null;
			eur1.Poznamka = txtPoznamka.Text.Trim().Length > 0?txtPoznamka.Text.Trim():null;

			eur1.H02A = txtH02A.Text.Length > 0?txtH02A.Text.Trim():null;
			eur1.H02B = txtH02B.Text.Length > 0?txtH02B.Text.Trim():null;
			eur1.H04 = txtH04.Text.Length > 0?txtH04.Text.Trim():null;
			eur1.H05 = txtH05.Text.Length > 0?txtH05.Text.Trim():null;
			eur1.H06 = txtH06.Text.Length > 0?txtH06.Text.Trim():null;
			eur1.H12M = txtH12M.Text.Length > 0?txtH12M.Text.Trim():null;
			if (txtH12D.Text.Trim().Length > 0) eur1.H12D = (ZallaDor.Common.Datum)txtH12D.Text.Trim(); else eur1.H12D.UnSet();
			eur1.HATR02N = txtHATR02N.Text.Length > 0?txtHATR02N.Text.Trim():null;
			if (txtHATR02D.Text.Trim().Length > 0) eur1.HATR02D = (ZallaDor.Common.Datum)txtHATR02D.Text.Trim(); else eur1.HATR02D.UnSet();
			eur1.HB0001 = txtHB0001.Text.Length > 0?txtHB0001.Text.Trim():null;
			eur1.HB0002 = txtHB0002.Text.Length > 0?txtHB0002.Text.Trim():null;
			eur1.HB0003 = txtHB0003.Text.Length > 0?txtHB0003.Text.Trim():null;
			eur1.HB0004 = txtHB0004.Text.Length > 0?txtHB0004.Text.Trim():null;
			eur1.HB0005 = txtHB0005.Text.Length > 0?txtHB0005.Text.Trim():null;
			eur1.HB0101 = txtHB0101.Text.Length > 0?txtHB0101.Text.Trim():null;
			eur1.HB0102 = txtHB0102.Text.Length > 0?txtHB0102.Text.Trim():null;
			eur1.HB0103 = txtHB0103.Text.Length > 0?txtHB0103.Text.Trim():null;
			eur1.HB0104 = txtHB0104.Text.Length > 0?txtHB0104.Text.Trim():null;
			eur1.HB0105 = txtHB0105.Text.Length > 0?txtHB0105.Text.Trim():null;
			eur1.HB0201 = txtHB0201.Text.Length > 0?txtHB0201.Text.Trim():null;
			eur1.HB0202 = txtHB0202.Text.Length > 0?txtHB0202.Text.Trim():null;
			eur1.HB0203 = txtHB0203.Text.Length > 0?txtHB0203.Text.Trim():null;
			eur1.HB0204 = txtHB0204.Text.Length > 0?txtHB0204.Text.Trim():null;
			eur1.HB0205 = txtHB0205.Text.Length > 0?txtHB0205.Text.Trim():null;
			eur1.TE01 = txtTE01.Text.Trim().Length > 0?txtTE01.Text.Trim():null;
			eur1.TE02 = txtTE02.Text.Trim().Length > 0?txtTE02.Text.Trim():null;
			eur1.TE03 = txtTE03.Text.Trim().Length > 0?txtTE03.Text.Trim():null;
			eur1.TE04 = txtTE04.Text.Trim().Length > 0?txtTE04.Text.Trim():null;
			eur1.TE07 = txtTE07.Text.Trim().Length > 0?txtTE07.Text.Trim():null;
			eur1.TE05 = cmbTE05.SelectedValue != null?cmbTE05.SelectedValue.ToString().Trim():null;
			eur1.TCE01 = txtTCE01.Text.Trim().Length > 0?txtTCE01.Text.Trim():null;
			eur1.TCE02 = txtTCE02.Text.Trim().Length > 0?txtTCE02.Text.Trim():null;
			eur1.TCE03 = txtTCE03.Text.Trim().Length > 0?txtTCE03.Text.Trim():null;
			eur1.TCE04 = txtTCE04.Text.Trim().Length > 0?txtTCE04.Text.Trim():null;
			eur1.TCE07 = txtTCE07.Text.Trim().Length > 0?txtTCE07.Text.Trim():null;
			eur1.TCE05 = cmbTCE05.SelectedValue != null?cmbTCE05.SelectedValue.ToString().Trim():null;

			UpdateTcpPolozkyZbozi(IndexPoložkyZboží);

			//preindexuj políčka, u nichž se indexuje pořadové číslo
			for(int i = 0; i < eur1.G.Count; i++){
				((ZallaDor.Ncts.Klient.VyvozEUR1.G)eur1.G[i]).G01 = i + 1;
			}
		}

		void UpdateTabPolozkyZbozi(){
			ZallaDor.Ncts.Klient.VyvozEUR1.G g = (ZallaDor.Ncts.Klient.VyvozEUR1.G)eur1.G[IndexPoložkyZboží];
			txtG04.Text = g.G04;
			txtG09.Text = g.G09;
			txtG10.Text = g.G10;
		}
		
		void UpdateTcpPolozkyZbozi(int Index){
			ZallaDor.Ncts.Klient.VyvozEUR1.G g = (ZallaDor.Ncts.Klient.VyvozEUR1.G)eur1.G[Index];
			g.G04 = txtG04.Text.Trim().Length > 0?txtG04.Text.Trim():null;
			g.G09 = txtG09.Text.Trim().Length > 0?txtG09.Text.Trim():null;
			g.G10 = txtG10.Text.Trim().Length > 0?txtG10.Text.Trim():null;
		}

		void UpdateGridPolozkyZbozi(){
			UpdateGridPolozkyZbozi(IndexPoložkyZboží);
		}

		void UpdateGridPolozkyZbozi(int indexVybranéPoložky){
			SourceGrid.CellVisualProperties propCol3 = new SourceGrid.CellVisualProperties(false);
			propCol3.FocusBackColor = propCol3.SelectionBackColor;
			propCol3.FocusForeColor = propCol3.SelectionForeColor;

			gridPolozkyZbozi.Redraw = false;
			gridPolozkyZbozi.Redim(eur1.G.Count + 1, 3); 
			gridPolozkyZbozi.VytvořNázvySloupců(new string[]{"Číslo položky","Zbožový kód", "Textové označení zboží"});
			for(int i = 0; i < eur1.G.Count; i++) {
                ZallaDor.Ncts.Klient.VyvozEUR1.G g = (ZallaDor.Ncts.Klient.VyvozEUR1.G)eur1.G[i];
				gridPolozkyZbozi[i+1, 0] = g.G01.IsSet ? new SourceGrid.Cell((int)g.G01) : new SourceGrid.Cell("");
				gridPolozkyZbozi[i+1, 1] = new SourceGrid.Cell("");
				gridPolozkyZbozi[i+1, 2] = g.G04 != null ? new SourceGrid.Cell(g.G04): new SourceGrid.Cell("");	

				for(int j = 0; j < 3; j++)
					gridPolozkyZbozi[i+1, j].VisualProperties = propCol3;
			}
			gridPolozkyZbozi.Redraw = true;
			if(gridPolozkyZbozi.Rows > indexVybranéPoložky + 1)
				gridPolozkyZbozi.SetFocusCell(gridPolozkyZbozi[indexVybranéPoložky+1, 0]);
			else if(gridPolozkyZbozi.Rows > 1)
				gridPolozkyZbozi.SetFocusCell(gridPolozkyZbozi[1, 0]);
			for(int i = 0; i < 3; i++)
				gridPolozkyZbozi.AutoSizeColumn(i, 10);

			gridPolozkyZbozi.VytvořProklad();
		}

	
		void BindEvents() {
			btnUlozit.Click += new System.EventHandler(this.btnUlozit_Click);
			btnKontrola.Click += new System.EventHandler(this.btnKontrola_Click);
			btnStorno.Click += new System.EventHandler(this.btnStorno_Click);		
			btnZavrit.Click += new System.EventHandler(this.btnZavrit_Click);
			this.Closing += new System.ComponentModel.CancelEventHandler(this.EUR1Form_Closing);

			//grid a tlačítka pro práci s položkami zboží
			btnPolozkyZboziPridat.Click += new System.EventHandler(this.btnPolozkyZboziPridat_Click);
			btnPolozkyZboziOdebrat.Click += new System.EventHandler(this.btnPolozkyZboziOdebrat_Click);
			gridPolozkyZbozi.CellFocusChange += new SourceGrid.CellEventHandler(this.gridPolozkyZbozi_CellFocusChange);

			txtTE01.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtTE01_ButtonClick);
			txtTCE01.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtTCE01_ButtonClick);
			txtTE01.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAdresa_KeyDown);
			txtTCE01.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAdresa_KeyDown);

			txtH02A.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtH02A_ButtonClick);
			txtH02B.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtH02B_ButtonClick);

			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EUR1Form_KeyDown);

			txtNazev.Leave += new System.EventHandler(this.txtNazev_Leave);
			txtH12D.Validating += new System.ComponentModel.CancelEventHandler(this.txtDatum_Validating);
			txtHATR02D.Validating += new System.ComponentModel.CancelEventHandler(this.txtDatum_Validating);
		}

		private void txtNazev_Leave(object sender, System.EventArgs ea) {
			txtNazev.Text = txtNazev.Text.Trim();
			this.NazevDokladu();
		}

		private void EUR1Form_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
			if (e.Control && e.KeyCode == System.Windows.Forms.Keys.D1) {
				this.tabControl.Focus();
				if (tabControl.Focused) {
					tabControl.SelectedTabPage = tabControl.TabPages[0];
					txtNazev.Focus();
				}
				e.Handled = true;
			}
		}


		private void txtAdresa_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
			if (e.Control && e.KeyCode == System.Windows.Forms.Keys.Return) {
				switch (((System.Windows.Forms.Control)sender).Name) {
					case "txtTE01":
						VyberZAdresáře("TE");
						break;
					case "txtTCE01":
						VyberZAdresáře("TCE");
						break;
				}
			}
		}

		private void txtTCE01_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) {
			VyberZAdresáře("TCE");
		}

		private void txtTE01_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) {
			VyberZAdresáře("TE");
		}

		private void VyberZAdresáře(string Element) {
			ZallaDor.Ncts.Klient.Frm.AdresarForm af = new ZallaDor.Ncts.Klient.Frm.AdresarForm(Páťa, cis, uživatelskéČíselníky, true);
			af.Icon = this.Icon;
			System.Windows.Forms.DialogResult dr = af.ShowDialog();
			uživatelskéČíselníky = af.UživatelskéČíselníky;
			if (dr == System.Windows.Forms.DialogResult.Cancel) {
				af.Dispose();
			} else {
                Adresa adresa = af.VybranáAdresa;
				if (adresa == null) {
					af.Dispose();
					return;
				}

				switch (Element) {
					case "TE":
						txtTE01.Text = adresa.NázevJméno;
						txtTE02.Text = adresa.Ulice == null ? "" : adresa.Ulice;
						txtTE03.Text = adresa.PSČ != null ? adresa.PSČ : "";
						txtTE04.Text = adresa.Město != null ? adresa.Město : "";
						cmbTE05.SelectedValue = adresa.Stát != null ? adresa.Stát : "";
						txtTE07.Text = adresa.TIN != null ? adresa.TIN : "";
						txtTE01.Focus();
						break;
					case "TCE":
						txtTCE01.Text = adresa.NázevJméno;
						txtTCE02.Text = adresa.Ulice == null ? "" : adresa.Ulice;
						txtTCE03.Text = adresa.PSČ != null ? adresa.PSČ : "";
						txtTCE04.Text = adresa.Město != null ? adresa.Město : "";
						cmbTCE05.SelectedValue = adresa.Stát != null ? adresa.Stát : "";
						txtTCE07.Text = adresa.TIN != null ? adresa.TIN : "";
						txtTCE01.Focus();
						break;
				}
				af.Dispose();
			}
		}

		private void CeleCisloValidating(string text, int PocetCifer, object sender, System.ComponentModel.CancelEventArgs ea) {
			try {
				if (((DevExpress.XtraEditors.TextEdit)sender).Text.Length > 0) {
					if (!((ZallaDor.Common.CeleCislo)((DevExpress.XtraEditors.TextEdit)sender).Text).ZkontrolujVelikost(PocetCifer)) {
						throw new System.Exception();
					}
				}
				errProvider.SetError((DevExpress.XtraEditors.TextEdit)sender, "");
			}
			catch {
				string s = System.String.Format(text, PocetCifer);
				ea.Cancel = true;
				((DevExpress.XtraEditors.TextEdit)sender).Select(0, ((DevExpress.XtraEditors.TextEdit)sender).Text.Length);
				errProvider.SetError((DevExpress.XtraEditors.TextEdit)sender, s);
			}
		}

		private void Uložit() {
			try {
				this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
				eur1.Stav = ZallaDor.Ncts.Klient.VyvozEUR1.EUR1Stav.Pořizováno;
				UpdateEUR1();
				
				obsahDokladu = eur1.ToString();
				//DEBUG
				DokladyHelper.WriteStringToFile(obsahDokladu, @"c:\temp\EUR1.xml");

				if (eur1.Id.IsSet) {
					try {						
						Páťa.UpravEUR1(obsahDokladu);
					}			
					catch (System.ApplicationException) {
						DevExpress.XtraEditors.XtraMessageBox.Show("Tento EUR1 již nelze upravit, protože není ve stavu \'Pořizováno\'.", "Upozornění", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
					}
				}
				else {
					if (šablona) eur1 = ZallaDor.Ncts.Klient.VyvozEUR1.EUR1.Parse(cis, obsahDokladu);
					else {
						obsahDokladu = Páťa.VlozEUR1(obsahDokladu);
						eur1=ZallaDor.Ncts.Klient.VyvozEUR1.EUR1.Parse(cis, obsahDokladu);						
					}
				}
				OnDocumentSavedOrClosed((int)eur1.Id, false);
			}
			finally {
				this.Cursor = System.Windows.Forms.Cursors.Default;
			}
		}

		private void btnUlozit_Click(object sender, System.EventArgs e) {
			Uložit();
		}

		private void btnKontrola_Click(object sender, System.EventArgs e) {
			this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
			UpdateEUR1();
			this.Cursor = System.Windows.Forms.Cursors.Default;
		}

		private void formKontrola_Closed(object sender, System.EventArgs e) {
			formKontrolaShown = false;
		}

		private void btnStorno_Click(object sender, System.EventArgs e) {
			this.Close();
		}

		private void btnZavrit_Click(object sender, System.EventArgs e) {
			this.Close();
		}

		private void EUR1Form_Closing(object sender, System.ComponentModel.CancelEventArgs e) {
			if (zavíráníHlavníhoFormuláře) {
				return;
			}
			this.btnZavrit.Focus();
			if (!btnZavrit.Focused) {
				e.Cancel = true;
				return;
			}

			UpdateEUR1();
			if (obsahDokladu != eur1.ToString()) {
				System.Windows.Forms.DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show("Přejete si uložit provedené změny?", "Upozornění", System.Windows.Forms.MessageBoxButtons.YesNoCancel, System.Windows.Forms.MessageBoxIcon.Exclamation);
				switch (dr) {
					case System.Windows.Forms.DialogResult.Yes:
						Uložit();
						if (formKontrolaShown) {
							bf.Close();
						}
						FormMain.Closing -= new System.ComponentModel.CancelEventHandler(this.FormMain_Closing);
						break;
					case System.Windows.Forms.DialogResult.No:
						if (formKontrolaShown) {
							bf.Close();
						}
						FormMain.Closing -= new System.ComponentModel.CancelEventHandler(this.FormMain_Closing);
						break;
					case System.Windows.Forms.DialogResult.Cancel:
						e.Cancel = true;
						break;
				}
			} else {
				if (formKontrolaShown) {
					bf.Close();
				}
				e.Cancel = false;
				FormMain.Closing -= new System.ComponentModel.CancelEventHandler(this.FormMain_Closing);
			}
		}

		public void FormMain_Closing(object sender, System.ComponentModel.CancelEventArgs e) {
			this.btnZavrit.Focus();
			if (!btnZavrit.Focused) {
				DevExpress.XtraEditors.XtraMessageBox.Show("Aplikaci nelze zavřít, protože jeden z upravovaných EUR1 je ve stavu, kdy nelze uložit (aktuálně vyplňované pole je chybně vyplněno). Chcete-li aplikaci zavřít, opravte tuto položku a zavřete doklad.", "Nelze ukončit program", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
				e.Cancel = true;
				return;
			}

			UpdateEUR1();
			if (obsahDokladu != eur1.ToString()) {
				System.Windows.Forms.DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show("Přejete si uložit provedené změny?", "Upozornění", System.Windows.Forms.MessageBoxButtons.YesNoCancel, System.Windows.Forms.MessageBoxIcon.Exclamation);
				switch (dr) {
					case System.Windows.Forms.DialogResult.Yes:
						Uložit();
						FormMain.Closing -= new System.ComponentModel.CancelEventHandler(this.FormMain_Closing);
						zavíráníHlavníhoFormuláře = true;
						this.Close();
						break;
					case System.Windows.Forms.DialogResult.No:
						FormMain.Closing -= new System.ComponentModel.CancelEventHandler(this.FormMain_Closing);
						zavíráníHlavníhoFormuláře = true;
						this.Close();
						break;
					case System.Windows.Forms.DialogResult.Cancel:
						e.Cancel = true;
						break;
				}
			} else {
				FormMain.Closing -= new System.ComponentModel.CancelEventHandler(this.FormMain_Closing);
				zavíráníHlavníhoFormuláře = true;
				this.Close();
			}
		}

		private void PřeindexujPoložkyZboží() {
			for(int i = 0; i < eur1.G.Count; i++){
				((ZallaDor.Ncts.Klient.VyvozEUR1.G)eur1.G[i]).G01 = new ZallaDor.Common.CeleCislo(i+1);
			}
		}

		private void btnPolozkyZboziPridat_Click(object sender, System.EventArgs e) {
			UpdateTcpPolozkyZbozi(IndexPoložkyZboží);
			eur1.G.Add(new ZallaDor.Ncts.Klient.VyvozEUR1.G(new ZallaDor.Common.CeleCislo(), null, null, null));

			PřeindexujPoložkyZboží();
			UpdateGridPolozkyZbozi(eur1.G.Count-1);
			UpdateTabPolozkyZbozi();
		}

		private void btnPolozkyZboziOdebrat_Click(object sender, System.EventArgs e) {
			if(eur1.G.Count == 1) {
				if(DevExpress.XtraEditors.XtraMessageBox.Show("Chcete opravdu vymazat první položku? (Automaticky bude vytvořena jiná - doklad musí mít alespoň jednu položku.)", "Smazání položky", System.Windows.Forms.MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.Cancel) 
					return;
				eur1.G.RemoveAt(0);
				eur1.G.Add(new ZallaDor.Ncts.Klient.VyvozEUR1.G(new ZallaDor.Common.CeleCislo(), null, null, null));

				//je potřeba přeřadit ostatní pozice, aby byly správně očíslovány
				PřeindexujPoložkyZboží();

				IndexPoložkyZboží = 0;
				UpdateTabPolozkyZbozi();
				UpdateGridPolozkyZbozi(0);
			}
			else {
				if(IndexPoložkyZboží > 0) {
					if(DevExpress.XtraEditors.XtraMessageBox.Show("Chcete položku opravdu vymazat?", "Smazání položky", System.Windows.Forms.MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.Cancel) 
						return;
					eur1.G.RemoveAt(IndexPoložkyZboží);

					//je potřeba přeřadit ostatní pozice, aby byly správně očíslovány
					PřeindexujPoložkyZboží();
					
					IndexPoložkyZboží--;
					UpdateTabPolozkyZbozi();
					UpdateGridPolozkyZbozi(IndexPoložkyZboží);
				}
				else {//IndexPoložkyZboží == 0
					if(DevExpress.XtraEditors.XtraMessageBox.Show("Chcete položku opravdu vymazat?", "Smazání položky", System.Windows.Forms.MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.Cancel) 
						return;
					eur1.G.RemoveAt(0);

					//je potřeba přeřadit ostatní pozice, aby byly správně očíslovány
					PřeindexujPoložkyZboží();

					IndexPoložkyZboží = 0;
					UpdateTabPolozkyZbozi();
					UpdateGridPolozkyZbozi(0);
				}
			}
		}

		private void gridPolozkyZbozi_CellFocusChange(object sender, SourceGrid.CellEventArgs e) {
			if(e.Cell == null) return;
			if(e.Cell.Row-1 == IndexPoložkyZboží) return;
			UpdateTcpPolozkyZbozi(IndexPoložkyZboží);
			IndexPoložkyZboží = e.Cell.Row-1;
			UpdateGridPolozkyZbozi();
			UpdateTabPolozkyZbozi();			
		}

		void BindCombos() {
			this.cmbTE05.DataSource = cis.Tables["zeme_v"];
			this.cmbTE05.DisplayMember = "ZEME";
			this.cmbTE05.ValueMember = "ZEME";
			this.cmbTCE05.DataSource = cis.Tables["zeme_v"];
			this.cmbTCE05.DisplayMember = "ZEME";
			this.cmbTCE05.ValueMember = "ZEME";
		}

		void NazevDokladu() {
			if (txtNazev.Text.Length > 0) {
				this.Text = "EUR1 - " + txtNazev.Text;
			} else {
				this.Text = "EUR1";
			}
			if (šablona) this.Text = Text + " - Šablona";
		}

		private void FormEUR1_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e) {
			OnDocumentSavedOrClosed((int)eur1.Id, true);
		}

		private bool ValidDatum(string txtDatum) {
			try {
				ZallaDor.Common.Datum f = (ZallaDor.Common.Datum)txtDatum;
				return true;
			}
			catch {
				return false;
			}
		}
		private void txtDatum_Validating(object sender, System.ComponentModel.CancelEventArgs ea) {
			string text = ((DevExpress.XtraEditors.TextEdit)sender).Text;
			if (text.Length > 0) {
				if (!ValidDatum(text)) {
					try {
						int k = int.Parse(text);
						((DevExpress.XtraEditors.TextEdit)sender).Text = System.DateTime.Today.AddDays(k).ToString("d. M. yyyy");
					}
					catch {
						errProvider.SetError((DevExpress.XtraEditors.TextEdit)sender, "Toto pole musí obsahovat platné datum (použijte běžný formát, tedy např. 28. 2. 2000).");
						ea.Cancel = true;
						return;
					}
				}
			}
			errProvider.SetError((DevExpress.XtraEditors.TextEdit)sender, "");
			ea.Cancel = false;
		}

		private void txtH02A_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) {
			FormZeme fz = new FormZeme(cis);
			fz.txtZeme.Text = txtH02A.Text;
			fz.cmbKod.SelectedValue = txtH04.Text;
			if (fz.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
				txtH02A.Text = fz.txtZeme.Text;
				txtH04.Text = fz.cmbKod.SelectedValue == null ? null : fz.cmbKod.SelectedValue.ToString();
			}
		}

		private void txtH02B_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) {
			FormZeme fz = new FormZeme(cis);
			fz.txtZeme.Text = txtH02B.Text;
			fz.cmbKod.SelectedValue = txtH05.Text;
			if (fz.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
				txtH02B.Text = fz.txtZeme.Text;
				txtH05.Text = fz.cmbKod.SelectedValue == null ? null : fz.cmbKod.SelectedValue.ToString();
			}
		}
	}
}
