using ZallaDor.Ncts.Klient.Frm;

namespace ZallaDor.Ncts.Klient.FormCMR
{
    partial class FormCMR
	{
		private void InitializeComponent()
		{
			this.panel_Bottom = new System.Windows.Forms.Panel();
			this.simpleButton_Close = new DevExpress.XtraEditors.SimpleButton();
			this.btnUlozit = new DevExpress.XtraEditors.SimpleButton();
			this.btnStorno = new DevExpress.XtraEditors.SimpleButton();
			this.btnKontrola = new DevExpress.XtraEditors.SimpleButton();
			this.groupControl_TE = new DevExpress.XtraEditors.GroupControl();
			this.newCombo_TE05 = new ZallaDor.Ncts.Klient.Frm.NewCombo();
			this.lblZucastnenyOdesilatelMesto = new DevExpress.XtraEditors.LabelControl();
			this.lblZucastnenyOdesilatelNazevJmeno = new DevExpress.XtraEditors.LabelControl();
			this.lblZucastnenyOdesilatelPSC = new DevExpress.XtraEditors.LabelControl();
			this.lblZucastnenyOdesilatelStat = new DevExpress.XtraEditors.LabelControl();
			this.lblZucastnenyOdesilatelUlice = new DevExpress.XtraEditors.LabelControl();
			this.textEdit_TE02 = new DevExpress.XtraEditors.TextEdit();
			this.textEdit_TE03 = new DevExpress.XtraEditors.TextEdit();
			this.textEdit_TE04 = new DevExpress.XtraEditors.TextEdit();
			this.buttonEdit_TE01 = new DevExpress.XtraEditors.ButtonEdit();
			this.xtraTabControl_CMR = new DevExpress.XtraTab.XtraTabControl();
			this.xtraTabPage_People = new DevExpress.XtraTab.XtraTabPage();
			this.xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
			this.labelControl40 = new DevExpress.XtraEditors.LabelControl();
			this.textEdit_EvidencniCislo = new DevExpress.XtraEditors.TextEdit();
			this.labelControl33 = new DevExpress.XtraEditors.LabelControl();
			this.textEdit_DocumentName = new DevExpress.XtraEditors.TextEdit();
			this.groupControl_Doprava = new DevExpress.XtraEditors.GroupControl();
			this.textEdit_QSPV001 = new DevExpress.XtraEditors.TextEdit();
			this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
			this.textEdit_H28 = new DevExpress.XtraEditors.TextEdit();
			this.textEdit_QSPV101 = new DevExpress.XtraEditors.TextEdit();
			this.labelControl30 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
			this.textEdit_H27 = new DevExpress.XtraEditors.TextEdit();
			this.textEdit_QSPV010 = new DevExpress.XtraEditors.TextEdit();
			this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
			this.textEdit_QSPV110 = new DevExpress.XtraEditors.TextEdit();
			this.groupControl_PRE17 = new DevExpress.XtraEditors.GroupControl();
			this.newCombo_PRE1705 = new ZallaDor.Ncts.Klient.Frm.NewCombo();
			this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
			this.textEdit_PRE1702 = new DevExpress.XtraEditors.TextEdit();
			this.textEdit_PRE1703 = new DevExpress.XtraEditors.TextEdit();
			this.textEdit_PRE1704 = new DevExpress.XtraEditors.TextEdit();
			this.buttonEdit_PRE1701 = new DevExpress.XtraEditors.ButtonEdit();
			this.groupControl_PRE16 = new DevExpress.XtraEditors.GroupControl();
			this.newCombo_PRE1605 = new ZallaDor.Ncts.Klient.Frm.NewCombo();
			this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
			this.textEdit_PRE1602 = new DevExpress.XtraEditors.TextEdit();
			this.textEdit_PRE1603 = new DevExpress.XtraEditors.TextEdit();
			this.textEdit_PRE1604 = new DevExpress.XtraEditors.TextEdit();
			this.buttonEdit_PRE1601 = new DevExpress.XtraEditors.ButtonEdit();
			this.groupControl_TCE = new DevExpress.XtraEditors.GroupControl();
			this.newCombo_TCE05 = new ZallaDor.Ncts.Klient.Frm.NewCombo();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
			this.textEdit_TCE02 = new DevExpress.XtraEditors.TextEdit();
			this.textEdit_TCE03 = new DevExpress.XtraEditors.TextEdit();
			this.textEdit_TCE04 = new DevExpress.XtraEditors.TextEdit();
			this.buttonEdit_TCE01 = new DevExpress.XtraEditors.ButtonEdit();
			this.xtraTabPage_Info = new DevExpress.XtraTab.XtraTabPage();
			this.xtraScrollableControl2 = new DevExpress.XtraEditors.XtraScrollableControl();
			this.memoEdit_H31 = new DevExpress.XtraEditors.MemoEdit();
			this.memoEdit_H30 = new DevExpress.XtraEditors.MemoEdit();
			this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
			this.textEdit_H29 = new DevExpress.XtraEditors.TextEdit();
			this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
			this.textEdit_VYST02 = new DevExpress.XtraEditors.TextEdit();
			this.textEdit_VYST01 = new DevExpress.XtraEditors.TextEdit();
			this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
			this.grpDodaciPodminky = new DevExpress.XtraEditors.GroupControl();
			this.textEdit_DODP11 = new DevExpress.XtraEditors.TextEdit();
			this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
			this.newCombo_DODP01 = new ZallaDor.Ncts.Klient.Frm.NewCombo();
			this.textEdit_DODP10 = new DevExpress.XtraEditors.TextEdit();
			this.textEdit_DODP02 = new DevExpress.XtraEditors.TextEdit();
			this.label9 = new DevExpress.XtraEditors.LabelControl();
			this.label8 = new DevExpress.XtraEditors.LabelControl();
			this.label7 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
			this.memoEdit_H13 = new DevExpress.XtraEditors.MemoEdit();
			this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
			this.memoEdit_H05 = new DevExpress.XtraEditors.MemoEdit();
			this.lblPoznamka = new DevExpress.XtraEditors.LabelControl();
			this.memoEdit_H18 = new DevExpress.XtraEditors.MemoEdit();
			this.groupControl_MN = new DevExpress.XtraEditors.GroupControl();
			this.textEdit_MN03 = new DevExpress.XtraEditors.TextEdit();
			this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
			this.newCombo_MN02 = new ZallaDor.Ncts.Klient.Frm.NewCombo();
			this.labelControl31 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl32 = new DevExpress.XtraEditors.LabelControl();
			this.textEdit_MN01 = new DevExpress.XtraEditors.TextEdit();
			this.groupControl_MV = new DevExpress.XtraEditors.GroupControl();
			this.newCombo_MV02 = new ZallaDor.Ncts.Klient.Frm.NewCombo();
			this.labelControl34 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl35 = new DevExpress.XtraEditors.LabelControl();
			this.textEdit_MV01 = new DevExpress.XtraEditors.TextEdit();
			this.xtraTabPage_Detail = new DevExpress.XtraTab.XtraTabPage();
			this.simpleButton_LastPage = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButton_PrevPage = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButton_FirstPage = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButton_NextPage = new DevExpress.XtraEditors.SimpleButton();
			this.labelControl_DetalHeader = new DevExpress.XtraEditors.LabelControl();
			this.simpleButton_DeletePage = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButton_AddPage = new DevExpress.XtraEditors.SimpleButton();
			this.labelControl_DetailCounter = new DevExpress.XtraEditors.LabelControl();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.textEdit_G810 = new DevExpress.XtraEditors.TextEdit();
			this.textEdit_G804 = new DevExpress.XtraEditors.TextEdit();
			this.textEdit_G812 = new DevExpress.XtraEditors.TextEdit();
			this.textEdit_G806 = new DevExpress.XtraEditors.TextEdit();
			this.textEdit_G712 = new DevExpress.XtraEditors.TextEdit();
			this.textEdit_G706 = new DevExpress.XtraEditors.TextEdit();
			this.textEdit_G710 = new DevExpress.XtraEditors.TextEdit();
			this.textEdit_G704 = new DevExpress.XtraEditors.TextEdit();
			this.textEdit_G612 = new DevExpress.XtraEditors.TextEdit();
			this.textEdit_G606 = new DevExpress.XtraEditors.TextEdit();
			this.textEdit_G610 = new DevExpress.XtraEditors.TextEdit();
			this.textEdit_G604 = new DevExpress.XtraEditors.TextEdit();
			this.textEdit_G512 = new DevExpress.XtraEditors.TextEdit();
			this.textEdit_G506 = new DevExpress.XtraEditors.TextEdit();
			this.textEdit_G510 = new DevExpress.XtraEditors.TextEdit();
			this.textEdit_G504 = new DevExpress.XtraEditors.TextEdit();
			this.textEdit_G412 = new DevExpress.XtraEditors.TextEdit();
			this.textEdit_G406 = new DevExpress.XtraEditors.TextEdit();
			this.textEdit_G410 = new DevExpress.XtraEditors.TextEdit();
			this.textEdit_G404 = new DevExpress.XtraEditors.TextEdit();
			this.textEdit_G312 = new DevExpress.XtraEditors.TextEdit();
			this.textEdit_G306 = new DevExpress.XtraEditors.TextEdit();
			this.textEdit_G310 = new DevExpress.XtraEditors.TextEdit();
			this.textEdit_G304 = new DevExpress.XtraEditors.TextEdit();
			this.textEdit_G212 = new DevExpress.XtraEditors.TextEdit();
			this.textEdit_G206 = new DevExpress.XtraEditors.TextEdit();
			this.textEdit_G210 = new DevExpress.XtraEditors.TextEdit();
			this.textEdit_G204 = new DevExpress.XtraEditors.TextEdit();
			this.textEdit_G112 = new DevExpress.XtraEditors.TextEdit();
			this.textEdit_G106 = new DevExpress.XtraEditors.TextEdit();
			this.textEdit_G110 = new DevExpress.XtraEditors.TextEdit();
			this.textEdit_G104 = new DevExpress.XtraEditors.TextEdit();
			this.labelControl39 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl38 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl37 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl36 = new DevExpress.XtraEditors.LabelControl();
			this.panel_Bottom.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.groupControl_TE)).BeginInit();
			this.groupControl_TE.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.newCombo_TE05.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_TE02.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_TE03.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_TE04.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.buttonEdit_TE01.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xtraTabControl_CMR)).BeginInit();
			this.xtraTabControl_CMR.SuspendLayout();
			this.xtraTabPage_People.SuspendLayout();
			this.xtraScrollableControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_EvidencniCislo.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_DocumentName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl_Doprava)).BeginInit();
			this.groupControl_Doprava.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_QSPV001.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_H28.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_QSPV101.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_H27.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_QSPV010.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_QSPV110.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl_PRE17)).BeginInit();
			this.groupControl_PRE17.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.newCombo_PRE1705.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_PRE1702.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_PRE1703.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_PRE1704.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.buttonEdit_PRE1701.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl_PRE16)).BeginInit();
			this.groupControl_PRE16.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.newCombo_PRE1605.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_PRE1602.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_PRE1603.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_PRE1604.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.buttonEdit_PRE1601.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl_TCE)).BeginInit();
			this.groupControl_TCE.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.newCombo_TCE05.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_TCE02.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_TCE03.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_TCE04.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.buttonEdit_TCE01.Properties)).BeginInit();
			this.xtraTabPage_Info.SuspendLayout();
			this.xtraScrollableControl2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.memoEdit_H31.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.memoEdit_H30.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_H29.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
			this.groupControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_VYST02.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_VYST01.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grpDodaciPodminky)).BeginInit();
			this.grpDodaciPodminky.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_DODP11.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.newCombo_DODP01.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_DODP10.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_DODP02.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.memoEdit_H13.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.memoEdit_H05.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.memoEdit_H18.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl_MN)).BeginInit();
			this.groupControl_MN.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_MN03.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.newCombo_MN02.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_MN01.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl_MV)).BeginInit();
			this.groupControl_MV.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.newCombo_MV02.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_MV01.Properties)).BeginInit();
			this.xtraTabPage_Detail.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_G810.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_G804.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_G812.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_G806.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_G712.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_G706.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_G710.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_G704.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_G612.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_G606.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_G610.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_G604.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_G512.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_G506.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_G510.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_G504.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_G412.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_G406.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_G410.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_G404.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_G312.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_G306.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_G310.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_G304.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_G212.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_G206.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_G210.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_G204.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_G112.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_G106.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_G110.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_G104.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// panel_Bottom
			// 
			this.panel_Bottom.Controls.Add(this.simpleButton_Close);
			this.panel_Bottom.Controls.Add(this.btnUlozit);
			this.panel_Bottom.Controls.Add(this.btnStorno);
			this.panel_Bottom.Controls.Add(this.btnKontrola);
			this.panel_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel_Bottom.Location = new System.Drawing.Point(0, 622);
			this.panel_Bottom.Name = "panel_Bottom";
			this.panel_Bottom.Size = new System.Drawing.Size(760, 47);
			this.panel_Bottom.TabIndex = 0;
			// 
			// simpleButton_Close
			// 
			this.simpleButton_Close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.simpleButton_Close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.simpleButton_Close.Location = new System.Drawing.Point(684, 12);
			this.simpleButton_Close.Name = "simpleButton_Close";
			this.simpleButton_Close.Size = new System.Drawing.Size(64, 25);
			this.simpleButton_Close.TabIndex = 5;
			this.simpleButton_Close.Text = "Zavřít";
			this.simpleButton_Close.Click += new System.EventHandler(this.simpleButton_Close_Click);
			// 
			// btnUlozit
			// 
			this.btnUlozit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnUlozit.Location = new System.Drawing.Point(604, 12);
			this.btnUlozit.Name = "btnUlozit";
			this.btnUlozit.Size = new System.Drawing.Size(75, 25);
			this.btnUlozit.TabIndex = 6;
			this.btnUlozit.Text = "Uložit";
			this.btnUlozit.Click += new System.EventHandler(this.btnUlozit_Click);
			// 
			// btnStorno
			// 
			this.btnStorno.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnStorno.Location = new System.Drawing.Point(444, 12);
			this.btnStorno.Name = "btnStorno";
			this.btnStorno.Size = new System.Drawing.Size(75, 25);
			this.btnStorno.TabIndex = 8;
			this.btnStorno.Text = "Storno";
			this.btnStorno.Click += new System.EventHandler(this.btnStorno_Click);
			// 
			// btnKontrola
			// 
			this.btnKontrola.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnKontrola.Location = new System.Drawing.Point(524, 12);
			this.btnKontrola.Name = "btnKontrola";
			this.btnKontrola.Size = new System.Drawing.Size(75, 25);
			this.btnKontrola.TabIndex = 7;
			this.btnKontrola.Text = "Kontrola";
			this.btnKontrola.Visible = false;
			// 
			// groupControl_TE
			// 
			this.groupControl_TE.AccessibleDescription = "Odesílatel";
			this.groupControl_TE.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
			this.groupControl_TE.Appearance.Options.UseBackColor = true;
			this.groupControl_TE.Controls.Add(this.newCombo_TE05);
			this.groupControl_TE.Controls.Add(this.lblZucastnenyOdesilatelMesto);
			this.groupControl_TE.Controls.Add(this.lblZucastnenyOdesilatelNazevJmeno);
			this.groupControl_TE.Controls.Add(this.lblZucastnenyOdesilatelPSC);
			this.groupControl_TE.Controls.Add(this.lblZucastnenyOdesilatelStat);
			this.groupControl_TE.Controls.Add(this.lblZucastnenyOdesilatelUlice);
			this.groupControl_TE.Controls.Add(this.textEdit_TE02);
			this.groupControl_TE.Controls.Add(this.textEdit_TE03);
			this.groupControl_TE.Controls.Add(this.textEdit_TE04);
			this.groupControl_TE.Controls.Add(this.buttonEdit_TE01);
			this.groupControl_TE.Location = new System.Drawing.Point(10, 72);
			this.groupControl_TE.Name = "groupControl_TE";
			this.groupControl_TE.Size = new System.Drawing.Size(352, 171);
			this.groupControl_TE.TabIndex = 2;
			this.groupControl_TE.Text = "1. Odesílatel";
			// 
			// newCombo_TE05
			// 
			this.newCombo_TE05.DataSource = null;
			this.newCombo_TE05.DisplayMember = "";
			this.newCombo_TE05.DropDownWidth = 200;
			this.newCombo_TE05.Location = new System.Drawing.Point(152, 133);
			this.newCombo_TE05.Name = "newCombo_TE05";
			this.newCombo_TE05.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.newCombo_TE05.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ZEME", 30, "Kód"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("POPIS", 150, "Popis")});
			this.newCombo_TE05.Properties.DropDownRows = 10;
			this.newCombo_TE05.Properties.NullText = "";
			this.newCombo_TE05.Properties.PopupWidth = 200;
			this.newCombo_TE05.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
			this.newCombo_TE05.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.newCombo_TE05.SelectedValue = null;
			this.newCombo_TE05.Size = new System.Drawing.Size(80, 20);
			this.newCombo_TE05.TabIndex = 51;
			this.newCombo_TE05.ValueMember = "";
			// 
			// lblZucastnenyOdesilatelMesto
			// 
			this.lblZucastnenyOdesilatelMesto.Location = new System.Drawing.Point(16, 84);
			this.lblZucastnenyOdesilatelMesto.Name = "lblZucastnenyOdesilatelMesto";
			this.lblZucastnenyOdesilatelMesto.Size = new System.Drawing.Size(29, 13);
			this.lblZucastnenyOdesilatelMesto.TabIndex = 50;
			this.lblZucastnenyOdesilatelMesto.Text = "Město";
			// 
			// lblZucastnenyOdesilatelNazevJmeno
			// 
			this.lblZucastnenyOdesilatelNazevJmeno.Location = new System.Drawing.Point(15, 33);
			this.lblZucastnenyOdesilatelNazevJmeno.Name = "lblZucastnenyOdesilatelNazevJmeno";
			this.lblZucastnenyOdesilatelNazevJmeno.Size = new System.Drawing.Size(71, 13);
			this.lblZucastnenyOdesilatelNazevJmeno.TabIndex = 50;
			this.lblZucastnenyOdesilatelNazevJmeno.Text = "Název / Jméno";
			// 
			// lblZucastnenyOdesilatelPSC
			// 
			this.lblZucastnenyOdesilatelPSC.Location = new System.Drawing.Point(16, 110);
			this.lblZucastnenyOdesilatelPSC.Name = "lblZucastnenyOdesilatelPSC";
			this.lblZucastnenyOdesilatelPSC.Size = new System.Drawing.Size(19, 13);
			this.lblZucastnenyOdesilatelPSC.TabIndex = 50;
			this.lblZucastnenyOdesilatelPSC.Text = "PSČ";
			// 
			// lblZucastnenyOdesilatelStat
			// 
			this.lblZucastnenyOdesilatelStat.Location = new System.Drawing.Point(15, 136);
			this.lblZucastnenyOdesilatelStat.Name = "lblZucastnenyOdesilatelStat";
			this.lblZucastnenyOdesilatelStat.Size = new System.Drawing.Size(20, 13);
			this.lblZucastnenyOdesilatelStat.TabIndex = 50;
			this.lblZucastnenyOdesilatelStat.Text = "Stát";
			// 
			// lblZucastnenyOdesilatelUlice
			// 
			this.lblZucastnenyOdesilatelUlice.Location = new System.Drawing.Point(16, 59);
			this.lblZucastnenyOdesilatelUlice.Name = "lblZucastnenyOdesilatelUlice";
			this.lblZucastnenyOdesilatelUlice.Size = new System.Drawing.Size(58, 13);
			this.lblZucastnenyOdesilatelUlice.TabIndex = 50;
			this.lblZucastnenyOdesilatelUlice.Text = "Ulice + č. p.";
			// 
			// textEdit_TE02
			// 
			this.textEdit_TE02.EditValue = "";
			this.textEdit_TE02.Location = new System.Drawing.Point(152, 56);
			this.textEdit_TE02.Name = "textEdit_TE02";
			this.textEdit_TE02.Properties.MaxLength = 100;
			this.textEdit_TE02.Size = new System.Drawing.Size(176, 20);
			this.textEdit_TE02.TabIndex = 3;
			// 
			// textEdit_TE03
			// 
			this.textEdit_TE03.EditValue = "";
			this.textEdit_TE03.Location = new System.Drawing.Point(152, 107);
			this.textEdit_TE03.Name = "textEdit_TE03";
			this.textEdit_TE03.Size = new System.Drawing.Size(80, 20);
			this.textEdit_TE03.TabIndex = 5;
			// 
			// textEdit_TE04
			// 
			this.textEdit_TE04.EditValue = "";
			this.textEdit_TE04.Location = new System.Drawing.Point(152, 81);
			this.textEdit_TE04.Name = "textEdit_TE04";
			this.textEdit_TE04.Size = new System.Drawing.Size(176, 20);
			this.textEdit_TE04.TabIndex = 4;
			// 
			// buttonEdit_TE01
			// 
			this.buttonEdit_TE01.EditValue = "";
			this.buttonEdit_TE01.Location = new System.Drawing.Point(152, 30);
			this.buttonEdit_TE01.Name = "buttonEdit_TE01";
			this.buttonEdit_TE01.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.buttonEdit_TE01.Properties.MaxLength = 250;
			this.buttonEdit_TE01.Size = new System.Drawing.Size(176, 20);
			this.buttonEdit_TE01.TabIndex = 1;
			this.buttonEdit_TE01.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ButtonEdit_TE01_ButtonClick);
			// 
			// xtraTabControl_CMR
			// 
			this.xtraTabControl_CMR.Dock = System.Windows.Forms.DockStyle.Fill;
			this.xtraTabControl_CMR.Location = new System.Drawing.Point(0, 0);
			this.xtraTabControl_CMR.Name = "xtraTabControl_CMR";
			this.xtraTabControl_CMR.SelectedTabPage = this.xtraTabPage_People;
			this.xtraTabControl_CMR.Size = new System.Drawing.Size(760, 622);
			this.xtraTabControl_CMR.TabIndex = 3;
			this.xtraTabControl_CMR.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage_People,
            this.xtraTabPage_Info,
            this.xtraTabPage_Detail});
			this.xtraTabControl_CMR.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl_CMR_SelectedPageChanged);
			// 
			// xtraTabPage_People
			// 
			this.xtraTabPage_People.Controls.Add(this.xtraScrollableControl1);
			this.xtraTabPage_People.Name = "xtraTabPage_People";
			this.xtraTabPage_People.Size = new System.Drawing.Size(753, 593);
			this.xtraTabPage_People.Text = "Osoby a doprava";
			// 
			// xtraScrollableControl1
			// 
			this.xtraScrollableControl1.Controls.Add(this.labelControl40);
			this.xtraScrollableControl1.Controls.Add(this.textEdit_EvidencniCislo);
			this.xtraScrollableControl1.Controls.Add(this.labelControl33);
			this.xtraScrollableControl1.Controls.Add(this.textEdit_DocumentName);
			this.xtraScrollableControl1.Controls.Add(this.groupControl_Doprava);
			this.xtraScrollableControl1.Controls.Add(this.groupControl_PRE17);
			this.xtraScrollableControl1.Controls.Add(this.groupControl_PRE16);
			this.xtraScrollableControl1.Controls.Add(this.groupControl_TCE);
			this.xtraScrollableControl1.Controls.Add(this.groupControl_TE);
			this.xtraScrollableControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.xtraScrollableControl1.Location = new System.Drawing.Point(0, 0);
			this.xtraScrollableControl1.Name = "xtraScrollableControl1";
			this.xtraScrollableControl1.Size = new System.Drawing.Size(753, 593);
			this.xtraScrollableControl1.TabIndex = 3;
			// 
			// labelControl40
			// 
			this.labelControl40.Location = new System.Drawing.Point(24, 44);
			this.labelControl40.Name = "labelControl40";
			this.labelControl40.Size = new System.Drawing.Size(68, 13);
			this.labelControl40.TabIndex = 67;
			this.labelControl40.Text = "Evidenční číslo";
			// 
			// textEdit_EvidencniCislo
			// 
			this.textEdit_EvidencniCislo.EditValue = "";
			this.textEdit_EvidencniCislo.Location = new System.Drawing.Point(160, 41);
			this.textEdit_EvidencniCislo.Name = "textEdit_EvidencniCislo";
			this.textEdit_EvidencniCislo.Properties.MaxLength = 8;
			this.textEdit_EvidencniCislo.Size = new System.Drawing.Size(202, 20);
			this.textEdit_EvidencniCislo.TabIndex = 66;
			// 
			// labelControl33
			// 
			this.labelControl33.Location = new System.Drawing.Point(24, 18);
			this.labelControl33.Name = "labelControl33";
			this.labelControl33.Size = new System.Drawing.Size(70, 13);
			this.labelControl33.TabIndex = 65;
			this.labelControl33.Text = "Název dokladu";
			// 
			// textEdit_DocumentName
			// 
			this.textEdit_DocumentName.EditValue = "";
			this.textEdit_DocumentName.Location = new System.Drawing.Point(160, 15);
			this.textEdit_DocumentName.Name = "textEdit_DocumentName";
			this.textEdit_DocumentName.Properties.MaxLength = 100;
			this.textEdit_DocumentName.Size = new System.Drawing.Size(575, 20);
			this.textEdit_DocumentName.TabIndex = 64;
			// 
			// groupControl_Doprava
			// 
			this.groupControl_Doprava.Controls.Add(this.textEdit_QSPV001);
			this.groupControl_Doprava.Controls.Add(this.labelControl29);
			this.groupControl_Doprava.Controls.Add(this.labelControl25);
			this.groupControl_Doprava.Controls.Add(this.textEdit_H28);
			this.groupControl_Doprava.Controls.Add(this.textEdit_QSPV101);
			this.groupControl_Doprava.Controls.Add(this.labelControl30);
			this.groupControl_Doprava.Controls.Add(this.labelControl26);
			this.groupControl_Doprava.Controls.Add(this.textEdit_H27);
			this.groupControl_Doprava.Controls.Add(this.textEdit_QSPV010);
			this.groupControl_Doprava.Controls.Add(this.labelControl27);
			this.groupControl_Doprava.Controls.Add(this.labelControl28);
			this.groupControl_Doprava.Controls.Add(this.textEdit_QSPV110);
			this.groupControl_Doprava.Location = new System.Drawing.Point(10, 443);
			this.groupControl_Doprava.Name = "groupControl_Doprava";
			this.groupControl_Doprava.Size = new System.Drawing.Size(725, 139);
			this.groupControl_Doprava.TabIndex = 63;
			this.groupControl_Doprava.Text = "Doprava";
			// 
			// textEdit_QSPV001
			// 
			this.textEdit_QSPV001.EditValue = "";
			this.textEdit_QSPV001.Location = new System.Drawing.Point(150, 37);
			this.textEdit_QSPV001.Name = "textEdit_QSPV001";
			this.textEdit_QSPV001.Size = new System.Drawing.Size(176, 20);
			this.textEdit_QSPV001.TabIndex = 51;
			// 
			// labelControl29
			// 
			this.labelControl29.Location = new System.Drawing.Point(387, 102);
			this.labelControl29.Name = "labelControl29";
			this.labelControl29.Size = new System.Drawing.Size(66, 13);
			this.labelControl29.TabIndex = 62;
			this.labelControl29.Text = "28. Číslo jízdy";
			// 
			// labelControl25
			// 
			this.labelControl25.Location = new System.Drawing.Point(14, 40);
			this.labelControl25.Name = "labelControl25";
			this.labelControl25.Size = new System.Drawing.Size(116, 13);
			this.labelControl25.TabIndex = 52;
			this.labelControl25.Text = "25. SPZ vozidla / tahače";
			// 
			// textEdit_H28
			// 
			this.textEdit_H28.EditValue = "";
			this.textEdit_H28.Location = new System.Drawing.Point(523, 99);
			this.textEdit_H28.Name = "textEdit_H28";
			this.textEdit_H28.Size = new System.Drawing.Size(176, 20);
			this.textEdit_H28.TabIndex = 61;
			// 
			// textEdit_QSPV101
			// 
			this.textEdit_QSPV101.EditValue = "";
			this.textEdit_QSPV101.Location = new System.Drawing.Point(523, 37);
			this.textEdit_QSPV101.Name = "textEdit_QSPV101";
			this.textEdit_QSPV101.Size = new System.Drawing.Size(176, 20);
			this.textEdit_QSPV101.TabIndex = 53;
			// 
			// labelControl30
			// 
			this.labelControl30.Location = new System.Drawing.Point(14, 102);
			this.labelControl30.Name = "labelControl30";
			this.labelControl30.Size = new System.Drawing.Size(67, 13);
			this.labelControl30.TabIndex = 60;
			this.labelControl30.Text = "27. Číslo DZW";
			// 
			// labelControl26
			// 
			this.labelControl26.Location = new System.Drawing.Point(387, 40);
			this.labelControl26.Name = "labelControl26";
			this.labelControl26.Size = new System.Drawing.Size(101, 13);
			this.labelControl26.TabIndex = 54;
			this.labelControl26.Text = "SPZ přívěsu / návěsu";
			// 
			// textEdit_H27
			// 
			this.textEdit_H27.EditValue = "";
			this.textEdit_H27.Location = new System.Drawing.Point(150, 99);
			this.textEdit_H27.Name = "textEdit_H27";
			this.textEdit_H27.Size = new System.Drawing.Size(176, 20);
			this.textEdit_H27.TabIndex = 59;
			// 
			// textEdit_QSPV010
			// 
			this.textEdit_QSPV010.EditValue = "";
			this.textEdit_QSPV010.Location = new System.Drawing.Point(150, 68);
			this.textEdit_QSPV010.Name = "textEdit_QSPV010";
			this.textEdit_QSPV010.Size = new System.Drawing.Size(176, 20);
			this.textEdit_QSPV010.TabIndex = 55;
			// 
			// labelControl27
			// 
			this.labelControl27.Location = new System.Drawing.Point(387, 71);
			this.labelControl27.Name = "labelControl27";
			this.labelControl27.Size = new System.Drawing.Size(80, 13);
			this.labelControl27.TabIndex = 58;
			this.labelControl27.Text = "Užitečné zatížení";
			// 
			// labelControl28
			// 
			this.labelControl28.Location = new System.Drawing.Point(14, 71);
			this.labelControl28.Name = "labelControl28";
			this.labelControl28.Size = new System.Drawing.Size(99, 13);
			this.labelControl28.TabIndex = 56;
			this.labelControl28.Text = "26. Užitečné zatížení";
			// 
			// textEdit_QSPV110
			// 
			this.textEdit_QSPV110.EditValue = "";
			this.textEdit_QSPV110.Location = new System.Drawing.Point(523, 68);
			this.textEdit_QSPV110.Name = "textEdit_QSPV110";
			this.textEdit_QSPV110.Size = new System.Drawing.Size(176, 20);
			this.textEdit_QSPV110.TabIndex = 57;
			// 
			// groupControl_PRE17
			// 
			this.groupControl_PRE17.AccessibleDescription = "Odesílatel";
			this.groupControl_PRE17.Controls.Add(this.newCombo_PRE1705);
			this.groupControl_PRE17.Controls.Add(this.labelControl11);
			this.groupControl_PRE17.Controls.Add(this.labelControl12);
			this.groupControl_PRE17.Controls.Add(this.labelControl13);
			this.groupControl_PRE17.Controls.Add(this.labelControl14);
			this.groupControl_PRE17.Controls.Add(this.labelControl15);
			this.groupControl_PRE17.Controls.Add(this.textEdit_PRE1702);
			this.groupControl_PRE17.Controls.Add(this.textEdit_PRE1703);
			this.groupControl_PRE17.Controls.Add(this.textEdit_PRE1704);
			this.groupControl_PRE17.Controls.Add(this.buttonEdit_PRE1701);
			this.groupControl_PRE17.Location = new System.Drawing.Point(383, 258);
			this.groupControl_PRE17.Name = "groupControl_PRE17";
			this.groupControl_PRE17.Size = new System.Drawing.Size(352, 171);
			this.groupControl_PRE17.TabIndex = 5;
			this.groupControl_PRE17.Text = "17. Další dopravce";
			// 
			// newCombo_PRE1705
			// 
			this.newCombo_PRE1705.DataSource = null;
			this.newCombo_PRE1705.DisplayMember = "";
			this.newCombo_PRE1705.DropDownWidth = 200;
			this.newCombo_PRE1705.Location = new System.Drawing.Point(152, 133);
			this.newCombo_PRE1705.Name = "newCombo_PRE1705";
			this.newCombo_PRE1705.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.newCombo_PRE1705.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ZEME", 30, "Kód"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("POPIS", 150, "Popis")});
			this.newCombo_PRE1705.Properties.DropDownRows = 10;
			this.newCombo_PRE1705.Properties.NullText = "";
			this.newCombo_PRE1705.Properties.PopupWidth = 200;
			this.newCombo_PRE1705.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
			this.newCombo_PRE1705.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.newCombo_PRE1705.SelectedValue = null;
			this.newCombo_PRE1705.Size = new System.Drawing.Size(80, 20);
			this.newCombo_PRE1705.TabIndex = 51;
			this.newCombo_PRE1705.ValueMember = "";
			// 
			// labelControl11
			// 
			this.labelControl11.Location = new System.Drawing.Point(16, 84);
			this.labelControl11.Name = "labelControl11";
			this.labelControl11.Size = new System.Drawing.Size(29, 13);
			this.labelControl11.TabIndex = 50;
			this.labelControl11.Text = "Město";
			// 
			// labelControl12
			// 
			this.labelControl12.Location = new System.Drawing.Point(15, 33);
			this.labelControl12.Name = "labelControl12";
			this.labelControl12.Size = new System.Drawing.Size(71, 13);
			this.labelControl12.TabIndex = 50;
			this.labelControl12.Text = "Název / Jméno";
			// 
			// labelControl13
			// 
			this.labelControl13.Location = new System.Drawing.Point(16, 110);
			this.labelControl13.Name = "labelControl13";
			this.labelControl13.Size = new System.Drawing.Size(19, 13);
			this.labelControl13.TabIndex = 50;
			this.labelControl13.Text = "PSČ";
			// 
			// labelControl14
			// 
			this.labelControl14.Location = new System.Drawing.Point(15, 136);
			this.labelControl14.Name = "labelControl14";
			this.labelControl14.Size = new System.Drawing.Size(20, 13);
			this.labelControl14.TabIndex = 50;
			this.labelControl14.Text = "Stát";
			// 
			// labelControl15
			// 
			this.labelControl15.Location = new System.Drawing.Point(16, 59);
			this.labelControl15.Name = "labelControl15";
			this.labelControl15.Size = new System.Drawing.Size(58, 13);
			this.labelControl15.TabIndex = 50;
			this.labelControl15.Text = "Ulice + č. p.";
			// 
			// textEdit_PRE1702
			// 
			this.textEdit_PRE1702.EditValue = "";
			this.textEdit_PRE1702.Location = new System.Drawing.Point(152, 56);
			this.textEdit_PRE1702.Name = "textEdit_PRE1702";
			this.textEdit_PRE1702.Properties.MaxLength = 100;
			this.textEdit_PRE1702.Size = new System.Drawing.Size(176, 20);
			this.textEdit_PRE1702.TabIndex = 3;
			// 
			// textEdit_PRE1703
			// 
			this.textEdit_PRE1703.EditValue = "";
			this.textEdit_PRE1703.Location = new System.Drawing.Point(152, 107);
			this.textEdit_PRE1703.Name = "textEdit_PRE1703";
			this.textEdit_PRE1703.Properties.MaxLength = 9;
			this.textEdit_PRE1703.Size = new System.Drawing.Size(80, 20);
			this.textEdit_PRE1703.TabIndex = 5;
			// 
			// textEdit_PRE1704
			// 
			this.textEdit_PRE1704.EditValue = "";
			this.textEdit_PRE1704.Location = new System.Drawing.Point(152, 81);
			this.textEdit_PRE1704.Name = "textEdit_PRE1704";
			this.textEdit_PRE1704.Size = new System.Drawing.Size(176, 20);
			this.textEdit_PRE1704.TabIndex = 4;
			// 
			// buttonEdit_PRE1701
			// 
			this.buttonEdit_PRE1701.EditValue = "";
			this.buttonEdit_PRE1701.Location = new System.Drawing.Point(152, 30);
			this.buttonEdit_PRE1701.Name = "buttonEdit_PRE1701";
			this.buttonEdit_PRE1701.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.buttonEdit_PRE1701.Properties.MaxLength = 250;
			this.buttonEdit_PRE1701.Size = new System.Drawing.Size(176, 20);
			this.buttonEdit_PRE1701.TabIndex = 1;
			this.buttonEdit_PRE1701.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEdit_PRE1701_ButtonClick);
			// 
			// groupControl_PRE16
			// 
			this.groupControl_PRE16.AccessibleDescription = "Odesílatel";
			this.groupControl_PRE16.Controls.Add(this.newCombo_PRE1605);
			this.groupControl_PRE16.Controls.Add(this.labelControl6);
			this.groupControl_PRE16.Controls.Add(this.labelControl7);
			this.groupControl_PRE16.Controls.Add(this.labelControl8);
			this.groupControl_PRE16.Controls.Add(this.labelControl9);
			this.groupControl_PRE16.Controls.Add(this.labelControl10);
			this.groupControl_PRE16.Controls.Add(this.textEdit_PRE1602);
			this.groupControl_PRE16.Controls.Add(this.textEdit_PRE1603);
			this.groupControl_PRE16.Controls.Add(this.textEdit_PRE1604);
			this.groupControl_PRE16.Controls.Add(this.buttonEdit_PRE1601);
			this.groupControl_PRE16.Location = new System.Drawing.Point(383, 72);
			this.groupControl_PRE16.Name = "groupControl_PRE16";
			this.groupControl_PRE16.Size = new System.Drawing.Size(352, 171);
			this.groupControl_PRE16.TabIndex = 4;
			this.groupControl_PRE16.Text = "16. Dopravce";
			// 
			// newCombo_PRE1605
			// 
			this.newCombo_PRE1605.DataSource = null;
			this.newCombo_PRE1605.DisplayMember = "";
			this.newCombo_PRE1605.DropDownWidth = 200;
			this.newCombo_PRE1605.Location = new System.Drawing.Point(152, 133);
			this.newCombo_PRE1605.Name = "newCombo_PRE1605";
			this.newCombo_PRE1605.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.newCombo_PRE1605.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ZEME", 30, "Kód"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("POPIS", 150, "Popis")});
			this.newCombo_PRE1605.Properties.DropDownRows = 10;
			this.newCombo_PRE1605.Properties.NullText = "";
			this.newCombo_PRE1605.Properties.PopupWidth = 200;
			this.newCombo_PRE1605.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
			this.newCombo_PRE1605.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.newCombo_PRE1605.SelectedValue = null;
			this.newCombo_PRE1605.Size = new System.Drawing.Size(80, 20);
			this.newCombo_PRE1605.TabIndex = 51;
			this.newCombo_PRE1605.ValueMember = "";
			// 
			// labelControl6
			// 
			this.labelControl6.Location = new System.Drawing.Point(16, 84);
			this.labelControl6.Name = "labelControl6";
			this.labelControl6.Size = new System.Drawing.Size(29, 13);
			this.labelControl6.TabIndex = 50;
			this.labelControl6.Text = "Město";
			// 
			// labelControl7
			// 
			this.labelControl7.Location = new System.Drawing.Point(15, 33);
			this.labelControl7.Name = "labelControl7";
			this.labelControl7.Size = new System.Drawing.Size(71, 13);
			this.labelControl7.TabIndex = 50;
			this.labelControl7.Text = "Název / Jméno";
			// 
			// labelControl8
			// 
			this.labelControl8.Location = new System.Drawing.Point(16, 110);
			this.labelControl8.Name = "labelControl8";
			this.labelControl8.Size = new System.Drawing.Size(19, 13);
			this.labelControl8.TabIndex = 50;
			this.labelControl8.Text = "PSČ";
			// 
			// labelControl9
			// 
			this.labelControl9.Location = new System.Drawing.Point(15, 136);
			this.labelControl9.Name = "labelControl9";
			this.labelControl9.Size = new System.Drawing.Size(20, 13);
			this.labelControl9.TabIndex = 50;
			this.labelControl9.Text = "Stát";
			// 
			// labelControl10
			// 
			this.labelControl10.Location = new System.Drawing.Point(16, 59);
			this.labelControl10.Name = "labelControl10";
			this.labelControl10.Size = new System.Drawing.Size(58, 13);
			this.labelControl10.TabIndex = 50;
			this.labelControl10.Text = "Ulice + č. p.";
			// 
			// textEdit_PRE1602
			// 
			this.textEdit_PRE1602.EditValue = "";
			this.textEdit_PRE1602.Location = new System.Drawing.Point(152, 56);
			this.textEdit_PRE1602.Name = "textEdit_PRE1602";
			this.textEdit_PRE1602.Properties.MaxLength = 100;
			this.textEdit_PRE1602.Size = new System.Drawing.Size(176, 20);
			this.textEdit_PRE1602.TabIndex = 3;
			// 
			// textEdit_PRE1603
			// 
			this.textEdit_PRE1603.EditValue = "";
			this.textEdit_PRE1603.Location = new System.Drawing.Point(152, 107);
			this.textEdit_PRE1603.Name = "textEdit_PRE1603";
			this.textEdit_PRE1603.Size = new System.Drawing.Size(80, 20);
			this.textEdit_PRE1603.TabIndex = 5;
			// 
			// textEdit_PRE1604
			// 
			this.textEdit_PRE1604.EditValue = "";
			this.textEdit_PRE1604.Location = new System.Drawing.Point(152, 81);
			this.textEdit_PRE1604.Name = "textEdit_PRE1604";
			this.textEdit_PRE1604.Size = new System.Drawing.Size(176, 20);
			this.textEdit_PRE1604.TabIndex = 4;
			// 
			// buttonEdit_PRE1601
			// 
			this.buttonEdit_PRE1601.EditValue = "";
			this.buttonEdit_PRE1601.Location = new System.Drawing.Point(152, 30);
			this.buttonEdit_PRE1601.Name = "buttonEdit_PRE1601";
			this.buttonEdit_PRE1601.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.buttonEdit_PRE1601.Properties.MaxLength = 250;
			this.buttonEdit_PRE1601.Size = new System.Drawing.Size(176, 20);
			this.buttonEdit_PRE1601.TabIndex = 1;
			this.buttonEdit_PRE1601.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEdit_PRE1601_ButtonClick);
			// 
			// groupControl_TCE
			// 
			this.groupControl_TCE.AccessibleDescription = "Odesílatel";
			this.groupControl_TCE.Controls.Add(this.newCombo_TCE05);
			this.groupControl_TCE.Controls.Add(this.labelControl1);
			this.groupControl_TCE.Controls.Add(this.labelControl2);
			this.groupControl_TCE.Controls.Add(this.labelControl3);
			this.groupControl_TCE.Controls.Add(this.labelControl4);
			this.groupControl_TCE.Controls.Add(this.labelControl5);
			this.groupControl_TCE.Controls.Add(this.textEdit_TCE02);
			this.groupControl_TCE.Controls.Add(this.textEdit_TCE03);
			this.groupControl_TCE.Controls.Add(this.textEdit_TCE04);
			this.groupControl_TCE.Controls.Add(this.buttonEdit_TCE01);
			this.groupControl_TCE.Location = new System.Drawing.Point(10, 258);
			this.groupControl_TCE.Name = "groupControl_TCE";
			this.groupControl_TCE.Size = new System.Drawing.Size(352, 171);
			this.groupControl_TCE.TabIndex = 3;
			this.groupControl_TCE.Text = "2. Příjemce";
			// 
			// newCombo_TCE05
			// 
			this.newCombo_TCE05.DataSource = null;
			this.newCombo_TCE05.DisplayMember = "";
			this.newCombo_TCE05.DropDownWidth = 200;
			this.newCombo_TCE05.Location = new System.Drawing.Point(152, 133);
			this.newCombo_TCE05.Name = "newCombo_TCE05";
			this.newCombo_TCE05.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.newCombo_TCE05.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ZEME", 30, "Kód"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("POPIS", 150, "Popis")});
			this.newCombo_TCE05.Properties.DropDownRows = 10;
			this.newCombo_TCE05.Properties.NullText = "";
			this.newCombo_TCE05.Properties.PopupWidth = 200;
			this.newCombo_TCE05.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
			this.newCombo_TCE05.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.newCombo_TCE05.SelectedValue = null;
			this.newCombo_TCE05.Size = new System.Drawing.Size(80, 20);
			this.newCombo_TCE05.TabIndex = 51;
			this.newCombo_TCE05.ValueMember = "";
			// 
			// labelControl1
			// 
			this.labelControl1.Location = new System.Drawing.Point(16, 84);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(29, 13);
			this.labelControl1.TabIndex = 50;
			this.labelControl1.Text = "Město";
			// 
			// labelControl2
			// 
			this.labelControl2.Location = new System.Drawing.Point(15, 33);
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Size = new System.Drawing.Size(71, 13);
			this.labelControl2.TabIndex = 50;
			this.labelControl2.Text = "Název / Jméno";
			// 
			// labelControl3
			// 
			this.labelControl3.Location = new System.Drawing.Point(16, 110);
			this.labelControl3.Name = "labelControl3";
			this.labelControl3.Size = new System.Drawing.Size(19, 13);
			this.labelControl3.TabIndex = 50;
			this.labelControl3.Text = "PSČ";
			// 
			// labelControl4
			// 
			this.labelControl4.Location = new System.Drawing.Point(15, 136);
			this.labelControl4.Name = "labelControl4";
			this.labelControl4.Size = new System.Drawing.Size(20, 13);
			this.labelControl4.TabIndex = 50;
			this.labelControl4.Text = "Stát";
			// 
			// labelControl5
			// 
			this.labelControl5.Location = new System.Drawing.Point(16, 59);
			this.labelControl5.Name = "labelControl5";
			this.labelControl5.Size = new System.Drawing.Size(58, 13);
			this.labelControl5.TabIndex = 50;
			this.labelControl5.Text = "Ulice + č. p.";
			// 
			// textEdit_TCE02
			// 
			this.textEdit_TCE02.EditValue = "";
			this.textEdit_TCE02.Location = new System.Drawing.Point(152, 56);
			this.textEdit_TCE02.Name = "textEdit_TCE02";
			this.textEdit_TCE02.Properties.MaxLength = 100;
			this.textEdit_TCE02.Size = new System.Drawing.Size(176, 20);
			this.textEdit_TCE02.TabIndex = 3;
			// 
			// textEdit_TCE03
			// 
			this.textEdit_TCE03.EditValue = "";
			this.textEdit_TCE03.Location = new System.Drawing.Point(152, 107);
			this.textEdit_TCE03.Name = "textEdit_TCE03";
			this.textEdit_TCE03.Properties.MaxLength = 9;
			this.textEdit_TCE03.Size = new System.Drawing.Size(80, 20);
			this.textEdit_TCE03.TabIndex = 5;
			// 
			// textEdit_TCE04
			// 
			this.textEdit_TCE04.EditValue = "";
			this.textEdit_TCE04.Location = new System.Drawing.Point(152, 81);
			this.textEdit_TCE04.Name = "textEdit_TCE04";
			this.textEdit_TCE04.Size = new System.Drawing.Size(176, 20);
			this.textEdit_TCE04.TabIndex = 4;
			// 
			// buttonEdit_TCE01
			// 
			this.buttonEdit_TCE01.EditValue = "";
			this.buttonEdit_TCE01.Location = new System.Drawing.Point(152, 30);
			this.buttonEdit_TCE01.Name = "buttonEdit_TCE01";
			this.buttonEdit_TCE01.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.buttonEdit_TCE01.Properties.MaxLength = 250;
			this.buttonEdit_TCE01.Size = new System.Drawing.Size(176, 20);
			this.buttonEdit_TCE01.TabIndex = 1;
			this.buttonEdit_TCE01.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEdit_TCE01_ButtonClick);
			// 
			// xtraTabPage_Info
			// 
			this.xtraTabPage_Info.Controls.Add(this.xtraScrollableControl2);
			this.xtraTabPage_Info.Name = "xtraTabPage_Info";
			this.xtraTabPage_Info.Size = new System.Drawing.Size(753, 593);
			this.xtraTabPage_Info.Text = "Informace";
			// 
			// xtraScrollableControl2
			// 
			this.xtraScrollableControl2.Controls.Add(this.memoEdit_H31);
			this.xtraScrollableControl2.Controls.Add(this.memoEdit_H30);
			this.xtraScrollableControl2.Controls.Add(this.labelControl23);
			this.xtraScrollableControl2.Controls.Add(this.labelControl22);
			this.xtraScrollableControl2.Controls.Add(this.labelControl18);
			this.xtraScrollableControl2.Controls.Add(this.textEdit_H29);
			this.xtraScrollableControl2.Controls.Add(this.groupControl1);
			this.xtraScrollableControl2.Controls.Add(this.grpDodaciPodminky);
			this.xtraScrollableControl2.Controls.Add(this.labelControl17);
			this.xtraScrollableControl2.Controls.Add(this.memoEdit_H13);
			this.xtraScrollableControl2.Controls.Add(this.labelControl16);
			this.xtraScrollableControl2.Controls.Add(this.memoEdit_H05);
			this.xtraScrollableControl2.Controls.Add(this.lblPoznamka);
			this.xtraScrollableControl2.Controls.Add(this.memoEdit_H18);
			this.xtraScrollableControl2.Controls.Add(this.groupControl_MN);
			this.xtraScrollableControl2.Controls.Add(this.groupControl_MV);
			this.xtraScrollableControl2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.xtraScrollableControl2.Location = new System.Drawing.Point(0, 0);
			this.xtraScrollableControl2.Name = "xtraScrollableControl2";
			this.xtraScrollableControl2.Size = new System.Drawing.Size(753, 593);
			this.xtraScrollableControl2.TabIndex = 4;
			// 
			// memoEdit_H31
			// 
			this.memoEdit_H31.EditValue = "";
			this.memoEdit_H31.Location = new System.Drawing.Point(383, 498);
			this.memoEdit_H31.Name = "memoEdit_H31";
			this.memoEdit_H31.Properties.MaxLength = 260;
			this.memoEdit_H31.Size = new System.Drawing.Size(344, 35);
			this.memoEdit_H31.TabIndex = 58;
			// 
			// memoEdit_H30
			// 
			this.memoEdit_H30.EditValue = "";
			this.memoEdit_H30.Location = new System.Drawing.Point(383, 428);
			this.memoEdit_H30.Name = "memoEdit_H30";
			this.memoEdit_H30.Properties.MaxLength = 260;
			this.memoEdit_H30.Size = new System.Drawing.Size(344, 35);
			this.memoEdit_H30.TabIndex = 57;
			// 
			// labelControl23
			// 
			this.labelControl23.Location = new System.Drawing.Point(383, 479);
			this.labelControl23.Name = "labelControl23";
			this.labelControl23.Size = new System.Drawing.Size(49, 13);
			this.labelControl23.TabIndex = 56;
			this.labelControl23.Text = "31. Různé";
			// 
			// labelControl22
			// 
			this.labelControl22.Location = new System.Drawing.Point(383, 409);
			this.labelControl22.Name = "labelControl22";
			this.labelControl22.Size = new System.Drawing.Size(101, 13);
			this.labelControl22.TabIndex = 54;
			this.labelControl22.Text = "30. Průvodní doklady";
			// 
			// labelControl18
			// 
			this.labelControl18.Location = new System.Drawing.Point(383, 354);
			this.labelControl18.Name = "labelControl18";
			this.labelControl18.Size = new System.Drawing.Size(105, 13);
			this.labelControl18.TabIndex = 52;
			this.labelControl18.Text = "29. Hraniční přechody";
			// 
			// textEdit_H29
			// 
			this.textEdit_H29.EditValue = "";
			this.textEdit_H29.Location = new System.Drawing.Point(383, 373);
			this.textEdit_H29.Name = "textEdit_H29";
			this.textEdit_H29.Size = new System.Drawing.Size(344, 20);
			this.textEdit_H29.TabIndex = 51;
			// 
			// groupControl1
			// 
			this.groupControl1.Controls.Add(this.textEdit_VYST02);
			this.groupControl1.Controls.Add(this.textEdit_VYST01);
			this.groupControl1.Controls.Add(this.labelControl19);
			this.groupControl1.Controls.Add(this.labelControl21);
			this.groupControl1.Location = new System.Drawing.Point(10, 431);
			this.groupControl1.Name = "groupControl1";
			this.groupControl1.Size = new System.Drawing.Size(352, 101);
			this.groupControl1.TabIndex = 38;
			this.groupControl1.Text = "21. Vystaveno";
			// 
			// textEdit_VYST02
			// 
			this.textEdit_VYST02.EditValue = "";
			this.textEdit_VYST02.Location = new System.Drawing.Point(113, 62);
			this.textEdit_VYST02.Name = "textEdit_VYST02";
			this.textEdit_VYST02.Size = new System.Drawing.Size(216, 20);
			this.textEdit_VYST02.TabIndex = 2;
			this.textEdit_VYST02.Validating += new System.ComponentModel.CancelEventHandler(this.textEdit_VYST02_Validating);
			// 
			// textEdit_VYST01
			// 
			this.textEdit_VYST01.EditValue = "";
			this.textEdit_VYST01.Location = new System.Drawing.Point(113, 34);
			this.textEdit_VYST01.Name = "textEdit_VYST01";
			this.textEdit_VYST01.Size = new System.Drawing.Size(216, 20);
			this.textEdit_VYST01.TabIndex = 1;
			// 
			// labelControl19
			// 
			this.labelControl19.Location = new System.Drawing.Point(15, 65);
			this.labelControl19.Name = "labelControl19";
			this.labelControl19.Size = new System.Drawing.Size(18, 13);
			this.labelControl19.TabIndex = 3;
			this.labelControl19.Text = "dne";
			// 
			// labelControl21
			// 
			this.labelControl21.Location = new System.Drawing.Point(15, 37);
			this.labelControl21.Name = "labelControl21";
			this.labelControl21.Size = new System.Drawing.Size(42, 13);
			this.labelControl21.TabIndex = 2;
			this.labelControl21.Text = "v (místo)";
			// 
			// grpDodaciPodminky
			// 
			this.grpDodaciPodminky.Controls.Add(this.textEdit_DODP11);
			this.grpDodaciPodminky.Controls.Add(this.labelControl20);
			this.grpDodaciPodminky.Controls.Add(this.newCombo_DODP01);
			this.grpDodaciPodminky.Controls.Add(this.textEdit_DODP10);
			this.grpDodaciPodminky.Controls.Add(this.textEdit_DODP02);
			this.grpDodaciPodminky.Controls.Add(this.label9);
			this.grpDodaciPodminky.Controls.Add(this.label8);
			this.grpDodaciPodminky.Controls.Add(this.label7);
			this.grpDodaciPodminky.Location = new System.Drawing.Point(10, 262);
			this.grpDodaciPodminky.Name = "grpDodaciPodminky";
			this.grpDodaciPodminky.Size = new System.Drawing.Size(352, 150);
			this.grpDodaciPodminky.TabIndex = 37;
			this.grpDodaciPodminky.Text = "15. Pokyny ohledně placení dopravného";
			// 
			// textEdit_DODP11
			// 
			this.textEdit_DODP11.EditValue = "";
			this.textEdit_DODP11.Location = new System.Drawing.Point(113, 115);
			this.textEdit_DODP11.Name = "textEdit_DODP11";
			this.textEdit_DODP11.Size = new System.Drawing.Size(216, 20);
			this.textEdit_DODP11.TabIndex = 53;
			// 
			// labelControl20
			// 
			this.labelControl20.Location = new System.Drawing.Point(15, 118);
			this.labelControl20.Name = "labelControl20";
			this.labelControl20.Size = new System.Drawing.Size(62, 13);
			this.labelControl20.TabIndex = 54;
			this.labelControl20.Text = "Nevyplaceně";
			// 
			// newCombo_DODP01
			// 
			this.newCombo_DODP01.DataSource = null;
			this.newCombo_DODP01.DisplayMember = "";
			this.newCombo_DODP01.DropDownWidth = 200;
			this.newCombo_DODP01.Location = new System.Drawing.Point(113, 33);
			this.newCombo_DODP01.Name = "newCombo_DODP01";
			this.newCombo_DODP01.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.newCombo_DODP01.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DODP", 30, "Kód"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("POPIS", 150, "Popis")});
			this.newCombo_DODP01.Properties.DropDownRows = 10;
			this.newCombo_DODP01.Properties.NullText = "";
			this.newCombo_DODP01.Properties.PopupWidth = 200;
			this.newCombo_DODP01.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
			this.newCombo_DODP01.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.newCombo_DODP01.SelectedValue = null;
			this.newCombo_DODP01.Size = new System.Drawing.Size(80, 20);
			this.newCombo_DODP01.TabIndex = 52;
			this.newCombo_DODP01.ValueMember = "";
			// 
			// textEdit_DODP10
			// 
			this.textEdit_DODP10.EditValue = "";
			this.textEdit_DODP10.Location = new System.Drawing.Point(113, 89);
			this.textEdit_DODP10.Name = "textEdit_DODP10";
			this.textEdit_DODP10.Size = new System.Drawing.Size(216, 20);
			this.textEdit_DODP10.TabIndex = 2;
			// 
			// textEdit_DODP02
			// 
			this.textEdit_DODP02.EditValue = "";
			this.textEdit_DODP02.Location = new System.Drawing.Point(113, 61);
			this.textEdit_DODP02.Name = "textEdit_DODP02";
			this.textEdit_DODP02.Size = new System.Drawing.Size(216, 20);
			this.textEdit_DODP02.TabIndex = 1;
			// 
			// label9
			// 
			this.label9.Location = new System.Drawing.Point(15, 92);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(49, 13);
			this.label9.TabIndex = 3;
			this.label9.Text = "Vyplaceně";
			// 
			// label8
			// 
			this.label8.Location = new System.Drawing.Point(15, 64);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(82, 13);
			this.label8.TabIndex = 2;
			this.label8.Text = "Bližší určení místa";
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(15, 36);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(64, 13);
			this.label7.TabIndex = 1;
			this.label7.Text = "Kód Incoterm";
			// 
			// labelControl17
			// 
			this.labelControl17.Location = new System.Drawing.Point(383, 223);
			this.labelControl17.Name = "labelControl17";
			this.labelControl17.Size = new System.Drawing.Size(108, 13);
			this.labelControl17.TabIndex = 35;
			this.labelControl17.Text = "13. Pokyny odesílatele";
			// 
			// memoEdit_H13
			// 
			this.memoEdit_H13.EditValue = "";
			this.memoEdit_H13.Location = new System.Drawing.Point(383, 242);
			this.memoEdit_H13.Name = "memoEdit_H13";
			this.memoEdit_H13.Properties.MaxLength = 260;
			this.memoEdit_H13.Size = new System.Drawing.Size(344, 96);
			this.memoEdit_H13.TabIndex = 34;
			// 
			// labelControl16
			// 
			this.labelControl16.Location = new System.Drawing.Point(383, 13);
			this.labelControl16.Name = "labelControl16";
			this.labelControl16.Size = new System.Drawing.Size(98, 13);
			this.labelControl16.TabIndex = 33;
			this.labelControl16.Text = "5. Připojené doklady";
			// 
			// memoEdit_H05
			// 
			this.memoEdit_H05.EditValue = "";
			this.memoEdit_H05.Location = new System.Drawing.Point(383, 32);
			this.memoEdit_H05.Name = "memoEdit_H05";
			this.memoEdit_H05.Properties.MaxLength = 260;
			this.memoEdit_H05.Size = new System.Drawing.Size(344, 54);
			this.memoEdit_H05.TabIndex = 32;
			// 
			// lblPoznamka
			// 
			this.lblPoznamka.Location = new System.Drawing.Point(383, 102);
			this.lblPoznamka.Name = "lblPoznamka";
			this.lblPoznamka.Size = new System.Drawing.Size(107, 13);
			this.lblPoznamka.TabIndex = 31;
			this.lblPoznamka.Text = "18. Výhrady dopravce";
			// 
			// memoEdit_H18
			// 
			this.memoEdit_H18.EditValue = "";
			this.memoEdit_H18.Location = new System.Drawing.Point(383, 121);
			this.memoEdit_H18.Name = "memoEdit_H18";
			this.memoEdit_H18.Properties.MaxLength = 260;
			this.memoEdit_H18.Size = new System.Drawing.Size(344, 86);
			this.memoEdit_H18.TabIndex = 30;
			// 
			// groupControl_MN
			// 
			this.groupControl_MN.AccessibleDescription = "Odesílatel";
			this.groupControl_MN.Controls.Add(this.textEdit_MN03);
			this.groupControl_MN.Controls.Add(this.labelControl24);
			this.groupControl_MN.Controls.Add(this.newCombo_MN02);
			this.groupControl_MN.Controls.Add(this.labelControl31);
			this.groupControl_MN.Controls.Add(this.labelControl32);
			this.groupControl_MN.Controls.Add(this.textEdit_MN01);
			this.groupControl_MN.Location = new System.Drawing.Point(10, 118);
			this.groupControl_MN.Name = "groupControl_MN";
			this.groupControl_MN.Size = new System.Drawing.Size(352, 125);
			this.groupControl_MN.TabIndex = 6;
			this.groupControl_MN.Text = "4. Místo a datum nakládky";
			// 
			// textEdit_MN03
			// 
			this.textEdit_MN03.EditValue = "";
			this.textEdit_MN03.Location = new System.Drawing.Point(152, 89);
			this.textEdit_MN03.Name = "textEdit_MN03";
			this.textEdit_MN03.Size = new System.Drawing.Size(176, 20);
			this.textEdit_MN03.TabIndex = 52;
			this.textEdit_MN03.Validating += new System.ComponentModel.CancelEventHandler(this.textEdit_MN03_Validating);
			// 
			// labelControl24
			// 
			this.labelControl24.Location = new System.Drawing.Point(14, 92);
			this.labelControl24.Name = "labelControl24";
			this.labelControl24.Size = new System.Drawing.Size(31, 13);
			this.labelControl24.TabIndex = 53;
			this.labelControl24.Text = "Datum";
			// 
			// newCombo_MN02
			// 
			this.newCombo_MN02.DataSource = null;
			this.newCombo_MN02.DisplayMember = "";
			this.newCombo_MN02.DropDownWidth = 200;
			this.newCombo_MN02.Location = new System.Drawing.Point(152, 56);
			this.newCombo_MN02.Name = "newCombo_MN02";
			this.newCombo_MN02.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.newCombo_MN02.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ZEME", 30, "Kód"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("POPIS", 150, "Popis")});
			this.newCombo_MN02.Properties.DropDownRows = 10;
			this.newCombo_MN02.Properties.NullText = "";
			this.newCombo_MN02.Properties.PopupWidth = 200;
			this.newCombo_MN02.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
			this.newCombo_MN02.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.newCombo_MN02.SelectedValue = null;
			this.newCombo_MN02.Size = new System.Drawing.Size(80, 20);
			this.newCombo_MN02.TabIndex = 51;
			this.newCombo_MN02.ValueMember = "";
			// 
			// labelControl31
			// 
			this.labelControl31.Location = new System.Drawing.Point(15, 59);
			this.labelControl31.Name = "labelControl31";
			this.labelControl31.Size = new System.Drawing.Size(20, 13);
			this.labelControl31.TabIndex = 50;
			this.labelControl31.Text = "Stát";
			// 
			// labelControl32
			// 
			this.labelControl32.Location = new System.Drawing.Point(16, 33);
			this.labelControl32.Name = "labelControl32";
			this.labelControl32.Size = new System.Drawing.Size(25, 13);
			this.labelControl32.TabIndex = 50;
			this.labelControl32.Text = "Místo";
			// 
			// textEdit_MN01
			// 
			this.textEdit_MN01.EditValue = "";
			this.textEdit_MN01.Location = new System.Drawing.Point(152, 30);
			this.textEdit_MN01.Name = "textEdit_MN01";
			this.textEdit_MN01.Size = new System.Drawing.Size(176, 20);
			this.textEdit_MN01.TabIndex = 3;
			// 
			// groupControl_MV
			// 
			this.groupControl_MV.AccessibleDescription = "Odesílatel";
			this.groupControl_MV.Controls.Add(this.newCombo_MV02);
			this.groupControl_MV.Controls.Add(this.labelControl34);
			this.groupControl_MV.Controls.Add(this.labelControl35);
			this.groupControl_MV.Controls.Add(this.textEdit_MV01);
			this.groupControl_MV.Location = new System.Drawing.Point(10, 13);
			this.groupControl_MV.Name = "groupControl_MV";
			this.groupControl_MV.Size = new System.Drawing.Size(352, 86);
			this.groupControl_MV.TabIndex = 2;
			this.groupControl_MV.Text = "3. Místo vykládky";
			// 
			// newCombo_MV02
			// 
			this.newCombo_MV02.DataSource = null;
			this.newCombo_MV02.DisplayMember = "";
			this.newCombo_MV02.DropDownWidth = 200;
			this.newCombo_MV02.Location = new System.Drawing.Point(152, 56);
			this.newCombo_MV02.Name = "newCombo_MV02";
			this.newCombo_MV02.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.newCombo_MV02.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ZEME", 30, "Kód"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("POPIS", 150, "Popis")});
			this.newCombo_MV02.Properties.DropDownRows = 10;
			this.newCombo_MV02.Properties.NullText = "";
			this.newCombo_MV02.Properties.PopupWidth = 200;
			this.newCombo_MV02.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
			this.newCombo_MV02.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.newCombo_MV02.SelectedValue = null;
			this.newCombo_MV02.Size = new System.Drawing.Size(80, 20);
			this.newCombo_MV02.TabIndex = 51;
			this.newCombo_MV02.ValueMember = "";
			// 
			// labelControl34
			// 
			this.labelControl34.Location = new System.Drawing.Point(15, 59);
			this.labelControl34.Name = "labelControl34";
			this.labelControl34.Size = new System.Drawing.Size(20, 13);
			this.labelControl34.TabIndex = 50;
			this.labelControl34.Text = "Stát";
			// 
			// labelControl35
			// 
			this.labelControl35.Location = new System.Drawing.Point(16, 33);
			this.labelControl35.Name = "labelControl35";
			this.labelControl35.Size = new System.Drawing.Size(25, 13);
			this.labelControl35.TabIndex = 50;
			this.labelControl35.Text = "Místo";
			// 
			// textEdit_MV01
			// 
			this.textEdit_MV01.EditValue = "";
			this.textEdit_MV01.Location = new System.Drawing.Point(152, 30);
			this.textEdit_MV01.Name = "textEdit_MV01";
			this.textEdit_MV01.Size = new System.Drawing.Size(176, 20);
			this.textEdit_MV01.TabIndex = 3;
			// 
			// xtraTabPage_Detail
			// 
			this.xtraTabPage_Detail.Controls.Add(this.simpleButton_LastPage);
			this.xtraTabPage_Detail.Controls.Add(this.simpleButton_PrevPage);
			this.xtraTabPage_Detail.Controls.Add(this.simpleButton_FirstPage);
			this.xtraTabPage_Detail.Controls.Add(this.simpleButton_NextPage);
			this.xtraTabPage_Detail.Controls.Add(this.labelControl_DetalHeader);
			this.xtraTabPage_Detail.Controls.Add(this.simpleButton_DeletePage);
			this.xtraTabPage_Detail.Controls.Add(this.simpleButton_AddPage);
			this.xtraTabPage_Detail.Controls.Add(this.labelControl_DetailCounter);
			this.xtraTabPage_Detail.Controls.Add(this.tableLayoutPanel1);
			this.xtraTabPage_Detail.Name = "xtraTabPage_Detail";
			this.xtraTabPage_Detail.Size = new System.Drawing.Size(753, 593);
			this.xtraTabPage_Detail.Text = "Položky";
			// 
			// simpleButton_LastPage
			// 
			this.simpleButton_LastPage.Location = new System.Drawing.Point(372, 303);
			this.simpleButton_LastPage.Name = "simpleButton_LastPage";
			this.simpleButton_LastPage.Size = new System.Drawing.Size(80, 22);
			this.simpleButton_LastPage.TabIndex = 50;
			this.simpleButton_LastPage.Text = "Poslední  >|";
			this.simpleButton_LastPage.Click += new System.EventHandler(this.simpleButton_LastPage_Click);
			// 
			// simpleButton_PrevPage
			// 
			this.simpleButton_PrevPage.Location = new System.Drawing.Point(99, 303);
			this.simpleButton_PrevPage.Name = "simpleButton_PrevPage";
			this.simpleButton_PrevPage.Size = new System.Drawing.Size(80, 22);
			this.simpleButton_PrevPage.TabIndex = 48;
			this.simpleButton_PrevPage.Text = "<  Předchozí";
			this.simpleButton_PrevPage.Click += new System.EventHandler(this.simpleButton_PrevPage_Click);
			// 
			// simpleButton_FirstPage
			// 
			this.simpleButton_FirstPage.Location = new System.Drawing.Point(13, 303);
			this.simpleButton_FirstPage.Name = "simpleButton_FirstPage";
			this.simpleButton_FirstPage.Size = new System.Drawing.Size(80, 22);
			this.simpleButton_FirstPage.TabIndex = 47;
			this.simpleButton_FirstPage.Text = "|<  První";
			this.simpleButton_FirstPage.Click += new System.EventHandler(this.simpleButton_FirstPage_Click);
			// 
			// simpleButton_NextPage
			// 
			this.simpleButton_NextPage.Location = new System.Drawing.Point(286, 303);
			this.simpleButton_NextPage.Name = "simpleButton_NextPage";
			this.simpleButton_NextPage.Size = new System.Drawing.Size(80, 22);
			this.simpleButton_NextPage.TabIndex = 49;
			this.simpleButton_NextPage.Text = "Následující  >";
			this.simpleButton_NextPage.Click += new System.EventHandler(this.simpleButton_NextPage_Click);
			// 
			// labelControl_DetalHeader
			// 
			this.labelControl_DetalHeader.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
			this.labelControl_DetalHeader.Appearance.ForeColor = System.Drawing.Color.SteelBlue;
			this.labelControl_DetalHeader.Appearance.Options.UseFont = true;
			this.labelControl_DetalHeader.Appearance.Options.UseForeColor = true;
			this.labelControl_DetalHeader.Location = new System.Drawing.Point(10, 15);
			this.labelControl_DetalHeader.Name = "labelControl_DetalHeader";
			this.labelControl_DetalHeader.Size = new System.Drawing.Size(96, 16);
			this.labelControl_DetalHeader.TabIndex = 45;
			this.labelControl_DetalHeader.Text = "Strana č. 1 z 5";
			// 
			// simpleButton_DeletePage
			// 
			this.simpleButton_DeletePage.Appearance.ForeColor = System.Drawing.Color.DarkRed;
			this.simpleButton_DeletePage.Appearance.Options.UseForeColor = true;
			this.simpleButton_DeletePage.Location = new System.Drawing.Point(540, 303);
			this.simpleButton_DeletePage.Name = "simpleButton_DeletePage";
			this.simpleButton_DeletePage.Size = new System.Drawing.Size(100, 22);
			this.simpleButton_DeletePage.TabIndex = 51;
			this.simpleButton_DeletePage.Text = "Odstranit";
			this.simpleButton_DeletePage.Click += new System.EventHandler(this.simpleButton_DeletePage_Click);
			// 
			// simpleButton_AddPage
			// 
			this.simpleButton_AddPage.Appearance.ForeColor = System.Drawing.Color.DarkOliveGreen;
			this.simpleButton_AddPage.Appearance.Options.UseForeColor = true;
			this.simpleButton_AddPage.Location = new System.Drawing.Point(646, 303);
			this.simpleButton_AddPage.Name = "simpleButton_AddPage";
			this.simpleButton_AddPage.Size = new System.Drawing.Size(100, 22);
			this.simpleButton_AddPage.TabIndex = 52;
			this.simpleButton_AddPage.Text = "Přidat novou";
			this.simpleButton_AddPage.Click += new System.EventHandler(this.simpleButton_AddPage_Click);
			// 
			// labelControl_DetailCounter
			// 
			this.labelControl_DetailCounter.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
			this.labelControl_DetailCounter.Appearance.ForeColor = System.Drawing.Color.SteelBlue;
			this.labelControl_DetailCounter.Appearance.Options.UseFont = true;
			this.labelControl_DetailCounter.Appearance.Options.UseForeColor = true;
			this.labelControl_DetailCounter.Appearance.Options.UseTextOptions = true;
			this.labelControl_DetailCounter.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.labelControl_DetailCounter.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.labelControl_DetailCounter.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.labelControl_DetailCounter.Location = new System.Drawing.Point(185, 309);
			this.labelControl_DetailCounter.Name = "labelControl_DetailCounter";
			this.labelControl_DetailCounter.Size = new System.Drawing.Size(95, 16);
			this.labelControl_DetailCounter.TabIndex = 44;
			this.labelControl_DetailCounter.Text = "1 / 5";
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.ColumnCount = 4;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
			this.tableLayoutPanel1.Controls.Add(this.textEdit_G810, 1, 8);
			this.tableLayoutPanel1.Controls.Add(this.textEdit_G804, 0, 8);
			this.tableLayoutPanel1.Controls.Add(this.textEdit_G812, 3, 8);
			this.tableLayoutPanel1.Controls.Add(this.textEdit_G806, 2, 8);
			this.tableLayoutPanel1.Controls.Add(this.textEdit_G712, 3, 7);
			this.tableLayoutPanel1.Controls.Add(this.textEdit_G706, 2, 7);
			this.tableLayoutPanel1.Controls.Add(this.textEdit_G710, 1, 7);
			this.tableLayoutPanel1.Controls.Add(this.textEdit_G704, 0, 7);
			this.tableLayoutPanel1.Controls.Add(this.textEdit_G612, 3, 6);
			this.tableLayoutPanel1.Controls.Add(this.textEdit_G606, 2, 6);
			this.tableLayoutPanel1.Controls.Add(this.textEdit_G610, 1, 6);
			this.tableLayoutPanel1.Controls.Add(this.textEdit_G604, 0, 6);
			this.tableLayoutPanel1.Controls.Add(this.textEdit_G512, 3, 5);
			this.tableLayoutPanel1.Controls.Add(this.textEdit_G506, 2, 5);
			this.tableLayoutPanel1.Controls.Add(this.textEdit_G510, 1, 5);
			this.tableLayoutPanel1.Controls.Add(this.textEdit_G504, 0, 5);
			this.tableLayoutPanel1.Controls.Add(this.textEdit_G412, 3, 4);
			this.tableLayoutPanel1.Controls.Add(this.textEdit_G406, 2, 4);
			this.tableLayoutPanel1.Controls.Add(this.textEdit_G410, 1, 4);
			this.tableLayoutPanel1.Controls.Add(this.textEdit_G404, 0, 4);
			this.tableLayoutPanel1.Controls.Add(this.textEdit_G312, 3, 3);
			this.tableLayoutPanel1.Controls.Add(this.textEdit_G306, 2, 3);
			this.tableLayoutPanel1.Controls.Add(this.textEdit_G310, 1, 3);
			this.tableLayoutPanel1.Controls.Add(this.textEdit_G304, 0, 3);
			this.tableLayoutPanel1.Controls.Add(this.textEdit_G212, 3, 2);
			this.tableLayoutPanel1.Controls.Add(this.textEdit_G206, 2, 2);
			this.tableLayoutPanel1.Controls.Add(this.textEdit_G210, 1, 2);
			this.tableLayoutPanel1.Controls.Add(this.textEdit_G204, 0, 2);
			this.tableLayoutPanel1.Controls.Add(this.textEdit_G112, 3, 1);
			this.tableLayoutPanel1.Controls.Add(this.textEdit_G106, 2, 1);
			this.tableLayoutPanel1.Controls.Add(this.textEdit_G110, 1, 1);
			this.tableLayoutPanel1.Controls.Add(this.textEdit_G104, 0, 1);
			this.tableLayoutPanel1.Controls.Add(this.labelControl39, 3, 0);
			this.tableLayoutPanel1.Controls.Add(this.labelControl38, 2, 0);
			this.tableLayoutPanel1.Controls.Add(this.labelControl37, 1, 0);
			this.tableLayoutPanel1.Controls.Add(this.labelControl36, 0, 0);
			this.tableLayoutPanel1.Location = new System.Drawing.Point(10, 48);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 10;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
			this.tableLayoutPanel1.Size = new System.Drawing.Size(736, 230);
			this.tableLayoutPanel1.TabIndex = 4;
			// 
			// textEdit_G810
			// 
			this.textEdit_G810.EditValue = "";
			this.textEdit_G810.Location = new System.Drawing.Point(446, 188);
			this.textEdit_G810.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
			this.textEdit_G810.Name = "textEdit_G810";
			this.textEdit_G810.Size = new System.Drawing.Size(90, 20);
			this.textEdit_G810.TabIndex = 83;
			this.textEdit_G810.TextChanged += new System.EventHandler(this.textEdit_TextChanged);
			// 
			// textEdit_G804
			// 
			this.textEdit_G804.Dock = System.Windows.Forms.DockStyle.Top;
			this.textEdit_G804.EditValue = "";
			this.textEdit_G804.Location = new System.Drawing.Point(0, 188);
			this.textEdit_G804.Margin = new System.Windows.Forms.Padding(0);
			this.textEdit_G804.Name = "textEdit_G804";
			this.textEdit_G804.Size = new System.Drawing.Size(436, 20);
			this.textEdit_G804.TabIndex = 82;
			this.textEdit_G804.TextChanged += new System.EventHandler(this.textEdit_TextChanged);
			// 
			// textEdit_G812
			// 
			this.textEdit_G812.EditValue = "";
			this.textEdit_G812.Location = new System.Drawing.Point(646, 188);
			this.textEdit_G812.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
			this.textEdit_G812.Name = "textEdit_G812";
			this.textEdit_G812.Size = new System.Drawing.Size(90, 20);
			this.textEdit_G812.TabIndex = 85;
			this.textEdit_G812.TextChanged += new System.EventHandler(this.textEdit_TextChanged);
			this.textEdit_G812.Validating += new System.ComponentModel.CancelEventHandler(this.textEdit_Decimal_Validating);
			// 
			// textEdit_G806
			// 
			this.textEdit_G806.EditValue = "";
			this.textEdit_G806.Location = new System.Drawing.Point(546, 188);
			this.textEdit_G806.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
			this.textEdit_G806.Name = "textEdit_G806";
			this.textEdit_G806.Size = new System.Drawing.Size(90, 20);
			this.textEdit_G806.TabIndex = 84;
			this.textEdit_G806.TextChanged += new System.EventHandler(this.textEdit_TextChanged);
			this.textEdit_G806.Validating += new System.ComponentModel.CancelEventHandler(this.txtDesetinneCislo11_3_Validating);
			// 
			// textEdit_G712
			// 
			this.textEdit_G712.EditValue = "";
			this.textEdit_G712.Location = new System.Drawing.Point(646, 164);
			this.textEdit_G712.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
			this.textEdit_G712.Name = "textEdit_G712";
			this.textEdit_G712.Size = new System.Drawing.Size(90, 20);
			this.textEdit_G712.TabIndex = 81;
			this.textEdit_G712.TextChanged += new System.EventHandler(this.textEdit_TextChanged);
			this.textEdit_G712.Validating += new System.ComponentModel.CancelEventHandler(this.textEdit_Decimal_Validating);
			// 
			// textEdit_G706
			// 
			this.textEdit_G706.EditValue = "";
			this.textEdit_G706.Location = new System.Drawing.Point(546, 164);
			this.textEdit_G706.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
			this.textEdit_G706.Name = "textEdit_G706";
			this.textEdit_G706.Size = new System.Drawing.Size(90, 20);
			this.textEdit_G706.TabIndex = 80;
			this.textEdit_G706.TextChanged += new System.EventHandler(this.textEdit_TextChanged);
			this.textEdit_G706.Validating += new System.ComponentModel.CancelEventHandler(this.txtDesetinneCislo11_3_Validating);
			// 
			// textEdit_G710
			// 
			this.textEdit_G710.EditValue = "";
			this.textEdit_G710.Location = new System.Drawing.Point(446, 164);
			this.textEdit_G710.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
			this.textEdit_G710.Name = "textEdit_G710";
			this.textEdit_G710.Size = new System.Drawing.Size(90, 20);
			this.textEdit_G710.TabIndex = 79;
			this.textEdit_G710.TextChanged += new System.EventHandler(this.textEdit_TextChanged);
			// 
			// textEdit_G704
			// 
			this.textEdit_G704.Dock = System.Windows.Forms.DockStyle.Top;
			this.textEdit_G704.EditValue = "";
			this.textEdit_G704.Location = new System.Drawing.Point(0, 164);
			this.textEdit_G704.Margin = new System.Windows.Forms.Padding(0);
			this.textEdit_G704.Name = "textEdit_G704";
			this.textEdit_G704.Size = new System.Drawing.Size(436, 20);
			this.textEdit_G704.TabIndex = 78;
			this.textEdit_G704.TextChanged += new System.EventHandler(this.textEdit_TextChanged);
			// 
			// textEdit_G612
			// 
			this.textEdit_G612.EditValue = "";
			this.textEdit_G612.Location = new System.Drawing.Point(646, 140);
			this.textEdit_G612.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
			this.textEdit_G612.Name = "textEdit_G612";
			this.textEdit_G612.Size = new System.Drawing.Size(90, 20);
			this.textEdit_G612.TabIndex = 77;
			this.textEdit_G612.TextChanged += new System.EventHandler(this.textEdit_TextChanged);
			this.textEdit_G612.Validating += new System.ComponentModel.CancelEventHandler(this.textEdit_Decimal_Validating);
			// 
			// textEdit_G606
			// 
			this.textEdit_G606.EditValue = "";
			this.textEdit_G606.Location = new System.Drawing.Point(546, 140);
			this.textEdit_G606.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
			this.textEdit_G606.Name = "textEdit_G606";
			this.textEdit_G606.Size = new System.Drawing.Size(90, 20);
			this.textEdit_G606.TabIndex = 76;
			this.textEdit_G606.TextChanged += new System.EventHandler(this.textEdit_TextChanged);
			this.textEdit_G606.Validating += new System.ComponentModel.CancelEventHandler(this.txtDesetinneCislo11_3_Validating);
			// 
			// textEdit_G610
			// 
			this.textEdit_G610.EditValue = "";
			this.textEdit_G610.Location = new System.Drawing.Point(446, 140);
			this.textEdit_G610.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
			this.textEdit_G610.Name = "textEdit_G610";
			this.textEdit_G610.Size = new System.Drawing.Size(90, 20);
			this.textEdit_G610.TabIndex = 75;
			this.textEdit_G610.TextChanged += new System.EventHandler(this.textEdit_TextChanged);
			// 
			// textEdit_G604
			// 
			this.textEdit_G604.Dock = System.Windows.Forms.DockStyle.Top;
			this.textEdit_G604.EditValue = "";
			this.textEdit_G604.Location = new System.Drawing.Point(0, 140);
			this.textEdit_G604.Margin = new System.Windows.Forms.Padding(0);
			this.textEdit_G604.Name = "textEdit_G604";
			this.textEdit_G604.Size = new System.Drawing.Size(436, 20);
			this.textEdit_G604.TabIndex = 74;
			this.textEdit_G604.TextChanged += new System.EventHandler(this.textEdit_TextChanged);
			// 
			// textEdit_G512
			// 
			this.textEdit_G512.EditValue = "";
			this.textEdit_G512.Location = new System.Drawing.Point(646, 116);
			this.textEdit_G512.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
			this.textEdit_G512.Name = "textEdit_G512";
			this.textEdit_G512.Size = new System.Drawing.Size(90, 20);
			this.textEdit_G512.TabIndex = 73;
			this.textEdit_G512.TextChanged += new System.EventHandler(this.textEdit_TextChanged);
			this.textEdit_G512.Validating += new System.ComponentModel.CancelEventHandler(this.textEdit_Decimal_Validating);
			// 
			// textEdit_G506
			// 
			this.textEdit_G506.EditValue = "";
			this.textEdit_G506.Location = new System.Drawing.Point(546, 116);
			this.textEdit_G506.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
			this.textEdit_G506.Name = "textEdit_G506";
			this.textEdit_G506.Size = new System.Drawing.Size(90, 20);
			this.textEdit_G506.TabIndex = 72;
			this.textEdit_G506.TextChanged += new System.EventHandler(this.textEdit_TextChanged);
			this.textEdit_G506.Validating += new System.ComponentModel.CancelEventHandler(this.txtDesetinneCislo11_3_Validating);
			// 
			// textEdit_G510
			// 
			this.textEdit_G510.EditValue = "";
			this.textEdit_G510.Location = new System.Drawing.Point(446, 116);
			this.textEdit_G510.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
			this.textEdit_G510.Name = "textEdit_G510";
			this.textEdit_G510.Size = new System.Drawing.Size(90, 20);
			this.textEdit_G510.TabIndex = 71;
			this.textEdit_G510.TextChanged += new System.EventHandler(this.textEdit_TextChanged);
			// 
			// textEdit_G504
			// 
			this.textEdit_G504.Dock = System.Windows.Forms.DockStyle.Top;
			this.textEdit_G504.EditValue = "";
			this.textEdit_G504.Location = new System.Drawing.Point(0, 116);
			this.textEdit_G504.Margin = new System.Windows.Forms.Padding(0);
			this.textEdit_G504.Name = "textEdit_G504";
			this.textEdit_G504.Size = new System.Drawing.Size(436, 20);
			this.textEdit_G504.TabIndex = 70;
			this.textEdit_G504.TextChanged += new System.EventHandler(this.textEdit_TextChanged);
			// 
			// textEdit_G412
			// 
			this.textEdit_G412.EditValue = "";
			this.textEdit_G412.Location = new System.Drawing.Point(646, 92);
			this.textEdit_G412.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
			this.textEdit_G412.Name = "textEdit_G412";
			this.textEdit_G412.Size = new System.Drawing.Size(90, 20);
			this.textEdit_G412.TabIndex = 69;
			this.textEdit_G412.TextChanged += new System.EventHandler(this.textEdit_TextChanged);
			this.textEdit_G412.Validating += new System.ComponentModel.CancelEventHandler(this.textEdit_Decimal_Validating);
			// 
			// textEdit_G406
			// 
			this.textEdit_G406.EditValue = "";
			this.textEdit_G406.Location = new System.Drawing.Point(546, 92);
			this.textEdit_G406.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
			this.textEdit_G406.Name = "textEdit_G406";
			this.textEdit_G406.Size = new System.Drawing.Size(90, 20);
			this.textEdit_G406.TabIndex = 68;
			this.textEdit_G406.TextChanged += new System.EventHandler(this.textEdit_TextChanged);
			this.textEdit_G406.Validating += new System.ComponentModel.CancelEventHandler(this.txtDesetinneCislo11_3_Validating);
			// 
			// textEdit_G410
			// 
			this.textEdit_G410.EditValue = "";
			this.textEdit_G410.Location = new System.Drawing.Point(446, 92);
			this.textEdit_G410.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
			this.textEdit_G410.Name = "textEdit_G410";
			this.textEdit_G410.Size = new System.Drawing.Size(90, 20);
			this.textEdit_G410.TabIndex = 67;
			this.textEdit_G410.TextChanged += new System.EventHandler(this.textEdit_TextChanged);
			// 
			// textEdit_G404
			// 
			this.textEdit_G404.Dock = System.Windows.Forms.DockStyle.Top;
			this.textEdit_G404.EditValue = "";
			this.textEdit_G404.Location = new System.Drawing.Point(0, 92);
			this.textEdit_G404.Margin = new System.Windows.Forms.Padding(0);
			this.textEdit_G404.Name = "textEdit_G404";
			this.textEdit_G404.Size = new System.Drawing.Size(436, 20);
			this.textEdit_G404.TabIndex = 66;
			this.textEdit_G404.TextChanged += new System.EventHandler(this.textEdit_TextChanged);
			// 
			// textEdit_G312
			// 
			this.textEdit_G312.EditValue = "";
			this.textEdit_G312.Location = new System.Drawing.Point(646, 68);
			this.textEdit_G312.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
			this.textEdit_G312.Name = "textEdit_G312";
			this.textEdit_G312.Size = new System.Drawing.Size(90, 20);
			this.textEdit_G312.TabIndex = 65;
			this.textEdit_G312.TextChanged += new System.EventHandler(this.textEdit_TextChanged);
			this.textEdit_G312.Validating += new System.ComponentModel.CancelEventHandler(this.textEdit_Decimal_Validating);
			// 
			// textEdit_G306
			// 
			this.textEdit_G306.EditValue = "";
			this.textEdit_G306.Location = new System.Drawing.Point(546, 68);
			this.textEdit_G306.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
			this.textEdit_G306.Name = "textEdit_G306";
			this.textEdit_G306.Size = new System.Drawing.Size(90, 20);
			this.textEdit_G306.TabIndex = 64;
			this.textEdit_G306.TextChanged += new System.EventHandler(this.textEdit_TextChanged);
			this.textEdit_G306.Validating += new System.ComponentModel.CancelEventHandler(this.txtDesetinneCislo11_3_Validating);
			// 
			// textEdit_G310
			// 
			this.textEdit_G310.EditValue = "";
			this.textEdit_G310.Location = new System.Drawing.Point(446, 68);
			this.textEdit_G310.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
			this.textEdit_G310.Name = "textEdit_G310";
			this.textEdit_G310.Size = new System.Drawing.Size(90, 20);
			this.textEdit_G310.TabIndex = 63;
			this.textEdit_G310.TextChanged += new System.EventHandler(this.textEdit_TextChanged);
			// 
			// textEdit_G304
			// 
			this.textEdit_G304.Dock = System.Windows.Forms.DockStyle.Top;
			this.textEdit_G304.EditValue = "";
			this.textEdit_G304.Location = new System.Drawing.Point(0, 68);
			this.textEdit_G304.Margin = new System.Windows.Forms.Padding(0);
			this.textEdit_G304.Name = "textEdit_G304";
			this.textEdit_G304.Size = new System.Drawing.Size(436, 20);
			this.textEdit_G304.TabIndex = 62;
			this.textEdit_G304.TextChanged += new System.EventHandler(this.textEdit_TextChanged);
			// 
			// textEdit_G212
			// 
			this.textEdit_G212.EditValue = "";
			this.textEdit_G212.Location = new System.Drawing.Point(646, 44);
			this.textEdit_G212.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
			this.textEdit_G212.Name = "textEdit_G212";
			this.textEdit_G212.Size = new System.Drawing.Size(90, 20);
			this.textEdit_G212.TabIndex = 61;
			this.textEdit_G212.TextChanged += new System.EventHandler(this.textEdit_TextChanged);
			this.textEdit_G212.Validating += new System.ComponentModel.CancelEventHandler(this.textEdit_Decimal_Validating);
			// 
			// textEdit_G206
			// 
			this.textEdit_G206.EditValue = "";
			this.textEdit_G206.Location = new System.Drawing.Point(546, 44);
			this.textEdit_G206.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
			this.textEdit_G206.Name = "textEdit_G206";
			this.textEdit_G206.Size = new System.Drawing.Size(90, 20);
			this.textEdit_G206.TabIndex = 60;
			this.textEdit_G206.TextChanged += new System.EventHandler(this.textEdit_TextChanged);
			this.textEdit_G206.Validating += new System.ComponentModel.CancelEventHandler(this.txtDesetinneCislo11_3_Validating);
			// 
			// textEdit_G210
			// 
			this.textEdit_G210.EditValue = "";
			this.textEdit_G210.Location = new System.Drawing.Point(446, 44);
			this.textEdit_G210.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
			this.textEdit_G210.Name = "textEdit_G210";
			this.textEdit_G210.Size = new System.Drawing.Size(90, 20);
			this.textEdit_G210.TabIndex = 59;
			this.textEdit_G210.TextChanged += new System.EventHandler(this.textEdit_TextChanged);
			// 
			// textEdit_G204
			// 
			this.textEdit_G204.Dock = System.Windows.Forms.DockStyle.Top;
			this.textEdit_G204.EditValue = "";
			this.textEdit_G204.Location = new System.Drawing.Point(0, 44);
			this.textEdit_G204.Margin = new System.Windows.Forms.Padding(0);
			this.textEdit_G204.Name = "textEdit_G204";
			this.textEdit_G204.Size = new System.Drawing.Size(436, 20);
			this.textEdit_G204.TabIndex = 58;
			this.textEdit_G204.TextChanged += new System.EventHandler(this.textEdit_TextChanged);
			// 
			// textEdit_G112
			// 
			this.textEdit_G112.EditValue = "";
			this.textEdit_G112.Location = new System.Drawing.Point(646, 20);
			this.textEdit_G112.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
			this.textEdit_G112.Name = "textEdit_G112";
			this.textEdit_G112.Size = new System.Drawing.Size(90, 20);
			this.textEdit_G112.TabIndex = 57;
			this.textEdit_G112.TextChanged += new System.EventHandler(this.textEdit_TextChanged);
			this.textEdit_G112.Validating += new System.ComponentModel.CancelEventHandler(this.textEdit_Decimal_Validating);
			// 
			// textEdit_G106
			// 
			this.textEdit_G106.EditValue = "";
			this.textEdit_G106.Location = new System.Drawing.Point(546, 20);
			this.textEdit_G106.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
			this.textEdit_G106.Name = "textEdit_G106";
			this.textEdit_G106.Size = new System.Drawing.Size(90, 20);
			this.textEdit_G106.TabIndex = 56;
			this.textEdit_G106.TextChanged += new System.EventHandler(this.textEdit_TextChanged);
			this.textEdit_G106.Validating += new System.ComponentModel.CancelEventHandler(this.txtDesetinneCislo11_3_Validating);
			// 
			// textEdit_G110
			// 
			this.textEdit_G110.EditValue = "";
			this.textEdit_G110.Location = new System.Drawing.Point(446, 20);
			this.textEdit_G110.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
			this.textEdit_G110.Name = "textEdit_G110";
			this.textEdit_G110.Size = new System.Drawing.Size(90, 20);
			this.textEdit_G110.TabIndex = 55;
			this.textEdit_G110.TextChanged += new System.EventHandler(this.textEdit_TextChanged);
			// 
			// textEdit_G104
			// 
			this.textEdit_G104.Dock = System.Windows.Forms.DockStyle.Top;
			this.textEdit_G104.EditValue = "";
			this.textEdit_G104.Location = new System.Drawing.Point(0, 20);
			this.textEdit_G104.Margin = new System.Windows.Forms.Padding(0);
			this.textEdit_G104.Name = "textEdit_G104";
			this.textEdit_G104.Size = new System.Drawing.Size(436, 20);
			this.textEdit_G104.TabIndex = 54;
			this.textEdit_G104.TextChanged += new System.EventHandler(this.textEdit_TextChanged);
			// 
			// labelControl39
			// 
			this.labelControl39.Location = new System.Drawing.Point(639, 3);
			this.labelControl39.Name = "labelControl39";
			this.labelControl39.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
			this.labelControl39.Size = new System.Drawing.Size(60, 13);
			this.labelControl39.TabIndex = 53;
			this.labelControl39.Text = "12. Objem";
			// 
			// labelControl38
			// 
			this.labelControl38.Location = new System.Drawing.Point(539, 3);
			this.labelControl38.Name = "labelControl38";
			this.labelControl38.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
			this.labelControl38.Size = new System.Drawing.Size(78, 13);
			this.labelControl38.TabIndex = 52;
			this.labelControl38.Text = "11.  Hr. hmot.";
			// 
			// labelControl37
			// 
			this.labelControl37.Location = new System.Drawing.Point(439, 3);
			this.labelControl37.Name = "labelControl37";
			this.labelControl37.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
			this.labelControl37.Size = new System.Drawing.Size(76, 13);
			this.labelControl37.TabIndex = 51;
			this.labelControl37.Text = "10. Stat. číslo";
			// 
			// labelControl36
			// 
			this.labelControl36.Location = new System.Drawing.Point(3, 3);
			this.labelControl36.Name = "labelControl36";
			this.labelControl36.Size = new System.Drawing.Size(71, 13);
			this.labelControl36.TabIndex = 50;
			this.labelControl36.Text = "6. Signo a čísla";
			// 
			// FormCMR
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(760, 669);
			this.Controls.Add(this.xtraTabControl_CMR);
			this.Controls.Add(this.panel_Bottom);
			this.KeyPreview = true;
			this.Name = "FormCMR";
			this.Text = "FormCMR";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormCMR_FormClosing);
			this.Load += new System.EventHandler(this.FormCMR_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormCMR_KeyDown);
			this.panel_Bottom.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.groupControl_TE)).EndInit();
			this.groupControl_TE.ResumeLayout(false);
			this.groupControl_TE.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.newCombo_TE05.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_TE02.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_TE03.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_TE04.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.buttonEdit_TE01.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xtraTabControl_CMR)).EndInit();
			this.xtraTabControl_CMR.ResumeLayout(false);
			this.xtraTabPage_People.ResumeLayout(false);
			this.xtraScrollableControl1.ResumeLayout(false);
			this.xtraScrollableControl1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_EvidencniCislo.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_DocumentName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl_Doprava)).EndInit();
			this.groupControl_Doprava.ResumeLayout(false);
			this.groupControl_Doprava.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_QSPV001.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_H28.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_QSPV101.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_H27.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_QSPV010.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_QSPV110.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl_PRE17)).EndInit();
			this.groupControl_PRE17.ResumeLayout(false);
			this.groupControl_PRE17.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.newCombo_PRE1705.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_PRE1702.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_PRE1703.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_PRE1704.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.buttonEdit_PRE1701.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl_PRE16)).EndInit();
			this.groupControl_PRE16.ResumeLayout(false);
			this.groupControl_PRE16.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.newCombo_PRE1605.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_PRE1602.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_PRE1603.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_PRE1604.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.buttonEdit_PRE1601.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl_TCE)).EndInit();
			this.groupControl_TCE.ResumeLayout(false);
			this.groupControl_TCE.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.newCombo_TCE05.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_TCE02.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_TCE03.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_TCE04.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.buttonEdit_TCE01.Properties)).EndInit();
			this.xtraTabPage_Info.ResumeLayout(false);
			this.xtraScrollableControl2.ResumeLayout(false);
			this.xtraScrollableControl2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.memoEdit_H31.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.memoEdit_H30.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_H29.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
			this.groupControl1.ResumeLayout(false);
			this.groupControl1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_VYST02.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_VYST01.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grpDodaciPodminky)).EndInit();
			this.grpDodaciPodminky.ResumeLayout(false);
			this.grpDodaciPodminky.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_DODP11.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.newCombo_DODP01.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_DODP10.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_DODP02.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.memoEdit_H13.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.memoEdit_H05.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.memoEdit_H18.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl_MN)).EndInit();
			this.groupControl_MN.ResumeLayout(false);
			this.groupControl_MN.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_MN03.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.newCombo_MN02.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_MN01.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl_MV)).EndInit();
			this.groupControl_MV.ResumeLayout(false);
			this.groupControl_MV.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.newCombo_MV02.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_MV01.Properties)).EndInit();
			this.xtraTabPage_Detail.ResumeLayout(false);
			this.xtraTabPage_Detail.PerformLayout();
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_G810.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_G804.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_G812.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_G806.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_G712.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_G706.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_G710.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_G704.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_G612.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_G606.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_G610.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_G604.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_G512.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_G506.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_G510.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_G504.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_G412.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_G406.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_G410.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_G404.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_G312.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_G306.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_G310.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_G304.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_G212.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_G206.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_G210.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_G204.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_G112.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_G106.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_G110.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_G104.Properties)).EndInit();
			this.ResumeLayout(false);

		}
        private DevExpress.XtraTab.XtraTabControl xtraTabControl_CMR;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_People;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_Info;
        private DevExpress.XtraEditors.GroupControl groupControl_TE;
        private DevExpress.XtraEditors.GroupControl groupControl_TCE;
        private DevExpress.XtraEditors.GroupControl groupControl_PRE17;
        private DevExpress.XtraEditors.GroupControl groupControl_PRE16;
        private DevExpress.XtraEditors.GroupControl groupControl_MN;
        private DevExpress.XtraEditors.GroupControl groupControl_MV;
        private DevExpress.XtraEditors.TextEdit textEdit_MV01;
        private DevExpress.XtraEditors.TextEdit textEdit_MN01;
        private DevExpress.XtraEditors.TextEdit textEdit_PRE1704;
        private DevExpress.XtraEditors.TextEdit textEdit_PRE1603;
        private DevExpress.XtraEditors.TextEdit textEdit_PRE1604;
        private DevExpress.XtraEditors.ButtonEdit buttonEdit_PRE1601;
        private DevExpress.XtraEditors.TextEdit textEdit_TCE02;
        private DevExpress.XtraEditors.TextEdit textEdit_TCE03;
        private DevExpress.XtraEditors.TextEdit textEdit_TCE04;
        private DevExpress.XtraEditors.ButtonEdit buttonEdit_TCE01;
        private DevExpress.XtraEditors.TextEdit textEdit_TE02;
        private DevExpress.XtraEditors.TextEdit textEdit_TE03;
        private DevExpress.XtraEditors.TextEdit textEdit_TE04;
        private DevExpress.XtraEditors.ButtonEdit buttonEdit_TE01;
        private DevExpress.XtraEditors.LabelControl lblZucastnenyOdesilatelMesto;
        private DevExpress.XtraEditors.LabelControl lblZucastnenyOdesilatelNazevJmeno;
        private DevExpress.XtraEditors.LabelControl lblZucastnenyOdesilatelPSC;
        private DevExpress.XtraEditors.LabelControl lblZucastnenyOdesilatelStat;
        private DevExpress.XtraEditors.LabelControl lblZucastnenyOdesilatelUlice;
        private DevExpress.XtraEditors.TextEdit textEdit_PRE1602;
        private DevExpress.XtraEditors.TextEdit textEdit_PRE1703;
        private DevExpress.XtraEditors.TextEdit textEdit_PRE1702;
        private DevExpress.XtraEditors.ButtonEdit buttonEdit_PRE1701;
        private DevExpress.XtraEditors.GroupControl groupControl_Doprava;
        private DevExpress.XtraEditors.TextEdit textEdit_QSPV001;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.TextEdit textEdit_H28;
        private DevExpress.XtraEditors.TextEdit textEdit_QSPV101;
        private DevExpress.XtraEditors.LabelControl labelControl30;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private DevExpress.XtraEditors.TextEdit textEdit_H27;
        private DevExpress.XtraEditors.TextEdit textEdit_QSPV010;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        private DevExpress.XtraEditors.LabelControl labelControl28;
        private DevExpress.XtraEditors.TextEdit textEdit_QSPV110;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Close;
        private System.Windows.Forms.Panel panel_Bottom;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_Detail;
        private DevExpress.XtraEditors.LabelControl labelControl_DetalHeader;
        private DevExpress.XtraEditors.SimpleButton simpleButton_DeletePage;
        private DevExpress.XtraEditors.SimpleButton simpleButton_AddPage;
        private DevExpress.XtraEditors.LabelControl labelControl_DetailCounter;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.TextEdit textEdit_G104;
        private DevExpress.XtraEditors.LabelControl labelControl39;
        private DevExpress.XtraEditors.LabelControl labelControl38;
        private DevExpress.XtraEditors.LabelControl labelControl37;
        private DevExpress.XtraEditors.LabelControl labelControl36;
        private DevExpress.XtraEditors.TextEdit textEdit_G804;
        private DevExpress.XtraEditors.SimpleButton simpleButton_LastPage;
        private DevExpress.XtraEditors.SimpleButton simpleButton_PrevPage;
        private DevExpress.XtraEditors.SimpleButton simpleButton_FirstPage;
        private DevExpress.XtraEditors.SimpleButton simpleButton_NextPage;
        private DevExpress.XtraEditors.TextEdit textEdit_G712;
        private DevExpress.XtraEditors.TextEdit textEdit_G706;
        private DevExpress.XtraEditors.TextEdit textEdit_G710;
        private DevExpress.XtraEditors.TextEdit textEdit_G704;
        private DevExpress.XtraEditors.TextEdit textEdit_G612;
        private DevExpress.XtraEditors.TextEdit textEdit_G606;
        private DevExpress.XtraEditors.TextEdit textEdit_G610;
        private DevExpress.XtraEditors.TextEdit textEdit_G604;
        private DevExpress.XtraEditors.TextEdit textEdit_G512;
        private DevExpress.XtraEditors.TextEdit textEdit_G506;
        private DevExpress.XtraEditors.TextEdit textEdit_G510;
        private DevExpress.XtraEditors.TextEdit textEdit_G504;
        private DevExpress.XtraEditors.TextEdit textEdit_G412;
        private DevExpress.XtraEditors.TextEdit textEdit_G406;
        private DevExpress.XtraEditors.TextEdit textEdit_G410;
        private DevExpress.XtraEditors.TextEdit textEdit_G404;
        private DevExpress.XtraEditors.TextEdit textEdit_G312;
        private DevExpress.XtraEditors.TextEdit textEdit_G306;
        private DevExpress.XtraEditors.TextEdit textEdit_G310;
        private DevExpress.XtraEditors.TextEdit textEdit_G304;
        private DevExpress.XtraEditors.TextEdit textEdit_G212;
        private DevExpress.XtraEditors.TextEdit textEdit_G206;
        private DevExpress.XtraEditors.TextEdit textEdit_G210;
        private DevExpress.XtraEditors.TextEdit textEdit_G204;
        private DevExpress.XtraEditors.TextEdit textEdit_G112;
        private DevExpress.XtraEditors.TextEdit textEdit_G106;
        private DevExpress.XtraEditors.TextEdit textEdit_G110;
        private DevExpress.XtraEditors.TextEdit textEdit_G810;
        private DevExpress.XtraEditors.TextEdit textEdit_G806;
        private DevExpress.XtraEditors.TextEdit textEdit_G812;
        private NewCombo newCombo_TE05;
        private NewCombo newCombo_TCE05;
        private NewCombo newCombo_PRE1705;
        private NewCombo newCombo_PRE1605;
        private NewCombo newCombo_MV02;
        private NewCombo newCombo_MN02;
        private DevExpress.XtraEditors.SimpleButton btnUlozit;
        private DevExpress.XtraEditors.SimpleButton btnStorno;
        private DevExpress.XtraEditors.SimpleButton btnKontrola;
        private DevExpress.XtraEditors.TextEdit textEdit_DocumentName;
        private DevExpress.XtraEditors.TextEdit textEdit_EvidencniCislo;
        private DevExpress.XtraEditors.LabelControl labelControl33;
        private DevExpress.XtraEditors.LabelControl labelControl40;
        private DevExpress.XtraEditors.MemoEdit memoEdit_H05;
        private DevExpress.XtraEditors.LabelControl lblPoznamka;
        private DevExpress.XtraEditors.MemoEdit memoEdit_H18;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl2;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.TextEdit textEdit_VYST02;
        private DevExpress.XtraEditors.TextEdit textEdit_VYST01;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.GroupControl grpDodaciPodminky;
        private DevExpress.XtraEditors.TextEdit textEdit_DODP11;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private NewCombo newCombo_DODP01;
        private DevExpress.XtraEditors.TextEdit textEdit_DODP10;
        private DevExpress.XtraEditors.TextEdit textEdit_DODP02;
        private DevExpress.XtraEditors.LabelControl label9;
        private DevExpress.XtraEditors.LabelControl label8;
        private DevExpress.XtraEditors.LabelControl label7;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.MemoEdit memoEdit_H13;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.TextEdit textEdit_H29;
        private DevExpress.XtraEditors.MemoEdit memoEdit_H31;
        private DevExpress.XtraEditors.MemoEdit memoEdit_H30;
        private DevExpress.XtraEditors.TextEdit textEdit_MN03;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl31;
        private DevExpress.XtraEditors.LabelControl labelControl32;
        private DevExpress.XtraEditors.LabelControl labelControl34;
        private DevExpress.XtraEditors.LabelControl labelControl35;
    }
}
