namespace ZallaDor.Ncts.Klient.FrmVystup
{
    public class FormVystup : ZallaDor.CommonForms.PostLineBaseForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public FormVystup()
        {
            InitializeComponent();
            SetNonStandardControls();
        }

        public FormVystup(IAppServerConnection Db, Ciselniky cis, System.Data.DataSet uživatelskéČíselníky, System.Windows.Forms.Form fm, IAppServerConnection Páťa, string status = null)
        {
            this.Páťa = Páťa;
            this.cis = cis;
            this.db = Db;
            this.LNG = Db.Uživatel.Nastavení.Jazyk;
            this.vystup = new ZallaDor.Ncts.Klient.Vyvoz.VystupData(cis);
            this.FormMain = fm;
            fm.Closing += new System.ComponentModel.CancelEventHandler(FormMain_Closing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(FormVystup_FormClosed);
            this.uživatelskéČíselníky = uživatelskéČíselníky;
            this.vystup.Nazev = "Nový doklad";
            this.status = status;
            if (status != null)
            {
                this.vystup.Status = status;
            }
            if (this.vystup.Status == "D")
            {
                this.vystup.Nazev = "Demoverze - nový doklad";
            }
            InitializeComponent();
            SetNonStandardControls();
            InitCombos();
            InitButtonEdits();
            BindCombos();
            this.gridQDORS.DataSource = this.vystup.QDORS;
            this.vystup.H30 = (ZallaDor.Common.Datum)System.DateTime.Now;
            UpdateControls();
            NazevDokladu();
            ZjednodusenyPostup();
            string checkMrn = System.Configuration.ConfigurationSettings.AppSettings["CheckExistingMrn"];
            this.checkExistingMrn = checkMrn == null || checkMrn.ToLower() == "true";
        }

        public FormVystup(IAppServerConnection Db, Ciselniky cis, System.Data.DataSet uživatelskéČíselníky, System.Windows.Forms.Form fm, int id, IAppServerConnection Páťa, string status = null)
        {
            this.Páťa = Páťa;
            this.cis = cis;
            this.db = Db;
            this.LNG = Db.Uživatel.Nastavení.Jazyk;
            this.FormMain = fm;
            fm.Closing += new System.ComponentModel.CancelEventHandler(FormMain_Closing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(FormVystup_FormClosed);
            this.uživatelskéČíselníky = uživatelskéČíselníky;
            this.status = status;
            InitializeComponent();
            SetNonStandardControls();
            InitCombos();
            InitButtonEdits();
            BindCombos();
            this.vystup = ZallaDor.Ncts.Klient.Vyvoz.VystupData.Parse(cis, this.db.NačtiVystup(id));
            this.gridQDORS.DataSource = this.vystup.QDORS;
            if (this.vystup.H01 != null && this.vystup.H01.Length > 0)
            {
                hasMrn = true;
            }
            UpdateControls();
            NazevDokladu();
            ZjednodusenyPostup();
            if (this.cmbH78.EditValue != null && this.cmbH78.EditValue.ToString().Length > 0)
            {
                this.txtH61.Enabled = false;
                this.txtH62.Enabled = false;
            }
            else if (this.txtH61.Text.Length > 0)
            {
                this.cmbH78.Enabled = false;
                this.txtH62.Enabled = false;
            }
            else if (this.txtH62.Text.Length > 0)
            {
                this.cmbH78.Enabled = false;
                this.txtH61.Enabled = false;
            }
            this.obsahDokladu = this.vystup.ToString();
            string checkMrn = System.Configuration.ConfigurationSettings.AppSettings["CheckExistingMrn"];
            this.checkExistingMrn = checkMrn == null || checkMrn.ToLower() == "true";
        }

        public FormVystup(IAppServerConnection Db, Ciselniky cis, System.Data.DataSet uživatelskéČíselníky, System.Windows.Forms.Form fm, bool šablona, string strTcp, IAppServerConnection Páťa)
        {
            this.Páťa = Páťa;
            this.šablona = šablona;
            this.cis = cis;
            this.db = Db;
            this.LNG = Db.Uživatel.Nastavení.Jazyk;
            this.FormMain = fm;
            fm.Closing += new System.ComponentModel.CancelEventHandler(FormMain_Closing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(FormVystup_FormClosed);
            this.uživatelskéČíselníky = uživatelskéČíselníky;
            InitializeComponent();
            SetNonStandardControls();
            InitCombos();
            InitButtonEdits();
            BindCombos();
            this.vystup = ZallaDor.Ncts.Klient.Vyvoz.VystupData.Parse(cis, strTcp);
            this.gridQDORS.DataSource = this.vystup.QDORS;
            if (this.vystup.H01 != null && this.vystup.H01.Length > 0)
            {
                hasMrn = true;
            }
            UpdateControls();
            NazevDokladu();
            ZjednodusenyPostup();
            if (this.cmbH78.EditValue != null && this.cmbH78.EditValue.ToString().Length > 0)
            {
                this.txtH61.Enabled = false;
                this.txtH62.Enabled = false;
            }
            else if (this.txtH61.Text.Length > 0)
            {
                this.cmbH78.Enabled = false;
                this.txtH62.Enabled = false;
            }
            else if (this.txtH62.Text.Length > 0)
            {
                this.cmbH78.Enabled = false;
                this.txtH61.Enabled = false;
            }
            if (šablona)
            {
                this.obsahDokladu = this.vystup.ToString();
            }
            string checkMrn = System.Configuration.ConfigurationSettings.AppSettings["CheckExistingMrn"];
            this.checkExistingMrn = checkMrn == null || checkMrn.ToLower() == "true";
        }

        private void FormVystup_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            OnDocumentSavedOrClosed((int)this.vystup.Id, true);
        }

        /// <summary>
        /// Nastaví titulek formuláře podle názvu dokladu
        /// </summary>
        private void NazevDokladu()
        {
            if (this.txtNazevDokladu.Text.Length > 0)
            {
                this.Text = "Vývoz/Výstup - " + this.txtNazevDokladu.Text + (this.chkH64.Checked ? " - Zjednodušený postup" : "");
            }
            else
            {
                this.Text = "Vývoz/Výstup" + (this.chkH64.Checked ? " - Zjednodušený postup" : "");
            }
            if (šablona)
            {
                this.Text = this.Text + " - Šablona";
            }
        }

        /// <summary>
        /// Povolí nebo zakáže prvky umístění zboží podle zjednodušeného postupu
        /// </summary>
        private void ZjednodusenyPostup()
        {
            if (this.chkH64.Checked)
            {
                this.txtH62.Text = "";
                this.txtH61.EditValue = null;
                this.cmbH78.EditValue = null;
                this.txtH62.Enabled = false;
                this.txtH61.Enabled = false;
                this.cmbH78.Enabled = false;
                this.txtH63.Enabled = true;
                return;
            }
            this.txtH63.EditValue = null;
            this.txtH63.Enabled = false;
            this.cmbH78.Enabled = true;
            this.txtH62.Enabled = true;
            this.txtH61.Enabled = true;
        }

        /// <summary>
        /// Upraví dopravní prostředky podle druhu dopravy
        /// </summary>
        private void DruhDopravyQDOR()
        {
            string druhDopravy = this.cmbQDOR07.EditValue != null ? this.cmbQDOR07.EditValue.ToString() : "";
            if (druhDopravy.Length > 0)
            {
                if (druhDopravy[0] == '5' || druhDopravy[0] == '7')
                {
                    this.vystup.QDORS.Clear();
                    this.grpQDORS.Enabled = false;
                    return;
                }
            }
            if (druhDopravy.Length > 0 && druhDopravy[0] == '2')
            {
                this.grpQDORS.Enabled = true;
                for (int i = 0; i < this.vystup.QDORS.Rows.Count; i++)
                {
                    this.vystup.QDORS[i] = new ZallaDor.Ncts.Klient.QDORS(this.vystup.QDORS[i].QDORS01, this.vystup.QDORS[i].QDORS01LNG, null);
                }
                return;
            }
            this.grpQDORS.Enabled = true;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing )
        {
            if( disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnUlozit = new DevExpress.XtraEditors.SimpleButton();
            this.btnZavrit = new DevExpress.XtraEditors.SimpleButton();
            this.lblOznaceniZajisteni = new DevExpress.XtraEditors.LabelControl();
            this.btnOznaceniZajisteniUpravit = new DevExpress.XtraEditors.SimpleButton();
            this.btnOznaceniZajisteniPridat = new DevExpress.XtraEditors.SimpleButton();
            this.btnOznaceniZajisteniOdebrat = new DevExpress.XtraEditors.SimpleButton();
            this.lblDruhZajisteni = new DevExpress.XtraEditors.LabelControl();
            this.label17 = new DevExpress.XtraEditors.LabelControl();
            this.lblKodVysledkuKotroly = new DevExpress.XtraEditors.LabelControl();
            this.lblOznaceniZaver = new DevExpress.XtraEditors.LabelControl();
            this.lblPocetZaver = new DevExpress.XtraEditors.LabelControl();
            this.btnOznaceniZaverUpravit = new DevExpress.XtraEditors.SimpleButton();
            this.btnOznaceniZaverPridat = new DevExpress.XtraEditors.SimpleButton();
            this.btnOznaceniZaverOdebrat = new DevExpress.XtraEditors.SimpleButton();
            this.btnCUTranzitniPridat = new DevExpress.XtraEditors.SimpleButton();
            this.btnCUTranzitniOdebrat = new DevExpress.XtraEditors.SimpleButton();
            this.tabHlavicka = new DevExpress.XtraTab.XtraTabPage();
            this.chkAutoManif = new DevExpress.XtraEditors.CheckEdit();
            this.lblQDOR14 = new DevExpress.XtraEditors.LabelControl();
            this.chkQDOR14 = new DevExpress.XtraEditors.CheckEdit();
            this.btH30Dnes = new DevExpress.XtraEditors.SimpleButton();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.chkH64 = new DevExpress.XtraEditors.CheckEdit();
            this.COPEX01Master = new DevExpress.XtraEditors.TextEdit();
            this.QDOR07Master = new DevExpress.XtraEditors.TextEdit();
            this.H78Master = new DevExpress.XtraEditors.TextEdit();
            this.IdSubjektuMaster = new DevExpress.XtraEditors.TextEdit();
            this.txtPoznamka = new DevExpress.XtraEditors.MemoEdit();
            this.lblPoznamka = new DevExpress.XtraEditors.LabelControl();
            this.lblIdSubjektu = new DevExpress.XtraEditors.LabelControl();
            this.lblNazevDokladu = new DevExpress.XtraEditors.LabelControl();
            this.txtNazevDokladu = new ZallaDor.Ncts.Klient.FrmVystup.NctsTextBox();
            this.txtH01 = new ZallaDor.Ncts.Klient.FrmVystup.NctsTextBox();
            this.lblCOP01 = new DevExpress.XtraEditors.LabelControl();
            this.txtH30 = new ZallaDor.Ncts.Klient.FrmVystup.NctsTextBox();
            this.lblH30 = new DevExpress.XtraEditors.LabelControl();
            this.grpUmisteniZboziPriPrijezdu = new DevExpress.XtraEditors.GroupControl();
            this.H63Master = new DevExpress.XtraEditors.TextEdit();
            this.H61Master = new DevExpress.XtraEditors.TextEdit();
            this.lblH63 = new DevExpress.XtraEditors.LabelControl();
            this.txtH62 = new ZallaDor.Ncts.Klient.FrmVystup.NctsTextBox();
            this.lblH62 = new DevExpress.XtraEditors.LabelControl();
            this.txtH60 = new ZallaDor.Ncts.Klient.FrmVystup.NctsTextBox();
            this.lblH60 = new DevExpress.XtraEditors.LabelControl();
            this.lblH61 = new DevExpress.XtraEditors.LabelControl();
            this.lblQDOR07 = new DevExpress.XtraEditors.LabelControl();
            this.lblH01 = new DevExpress.XtraEditors.LabelControl();
            this.lblH78 = new DevExpress.XtraEditors.LabelControl();
            this.tabDopravniProstredky = new DevExpress.XtraTab.XtraTabPage();
            this.grpQDORS = new DevExpress.XtraEditors.GroupControl();
            this.btnQDORSUpravit = new DevExpress.XtraEditors.SimpleButton();
            this.btnQDORSOdebrat = new DevExpress.XtraEditors.SimpleButton();
            this.btnQDORSPridat = new DevExpress.XtraEditors.SimpleButton();
            this.gridQDORS = new ZallaDor.Ncts.Klient.FrmVystup.QDORSGrid();
            this.dataGridTableStyle5 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTextBoxColumn9 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn10 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTableStyle4 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTextBoxColumn7 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn8 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTableStyle3 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTextBoxColumn5 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn6 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTableStyle2 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTextBoxColumn3 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn4 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTextBoxColumn1 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn2 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.tabOsoby = new DevExpress.XtraTab.XtraTabPage();
            this.grpTD = new DevExpress.XtraEditors.GroupControl();
            this.TD05Master = new ZallaDor.Ncts.Klient.FrmVystup.NctsTextBox();
            this.TD01Master = new ZallaDor.Ncts.Klient.FrmVystup.NctsTextBox();
            this.lblTD05 = new DevExpress.XtraEditors.LabelControl();
            this.txtTD04 = new ZallaDor.Ncts.Klient.FrmVystup.NctsTextBox();
            this.lblTD04 = new DevExpress.XtraEditors.LabelControl();
            this.txtTD03 = new ZallaDor.Ncts.Klient.FrmVystup.NctsTextBox();
            this.lblTD03 = new DevExpress.XtraEditors.LabelControl();
            this.txtTD02 = new ZallaDor.Ncts.Klient.FrmVystup.NctsTextBox();
            this.lblTD02 = new DevExpress.XtraEditors.LabelControl();
            this.txtTD07 = new ZallaDor.Ncts.Klient.FrmVystup.NctsTextBox();
            this.lblTD07 = new DevExpress.XtraEditors.LabelControl();
            this.lblTD01 = new DevExpress.XtraEditors.LabelControl();
            this.pcTranzitPrijaty = new DevExpress.XtraTab.XtraTabControl();
            this.btnKontrola = new DevExpress.XtraEditors.SimpleButton();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.btnOdeslat = new DevExpress.XtraEditors.SimpleButton();
            this.tabHlavicka.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoManif.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkQDOR14.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkH64.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.COPEX01Master.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.QDOR07Master.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.H78Master.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IdSubjektuMaster.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPoznamka.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNazevDokladu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtH01.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtH30.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpUmisteniZboziPriPrijezdu)).BeginInit();
            this.grpUmisteniZboziPriPrijezdu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.H63Master.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.H61Master.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtH62.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtH60.Properties)).BeginInit();
            this.tabDopravniProstredky.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpQDORS)).BeginInit();
            this.grpQDORS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridQDORS)).BeginInit();
            this.tabOsoby.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpTD)).BeginInit();
            this.grpTD.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TD05Master.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TD01Master.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTD04.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTD03.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTD02.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTD07.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcTranzitPrijaty)).BeginInit();
            this.pcTranzitPrijaty.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnUlozit
            // 
            this.btnUlozit.Location = new System.Drawing.Point(958, 737);
            this.btnUlozit.Name = "btnUlozit";
            this.btnUlozit.Size = new System.Drawing.Size(119, 36);
            this.btnUlozit.TabIndex = 3;
            this.btnUlozit.Text = "&Uložit";
            this.btnUlozit.Click += new System.EventHandler(this.btnUlozit_Click);
            // 
            // btnZavrit
            // 
            this.btnZavrit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnZavrit.Location = new System.Drawing.Point(1088, 737);
            this.btnZavrit.Name = "btnZavrit";
            this.btnZavrit.Size = new System.Drawing.Size(118, 36);
            this.btnZavrit.TabIndex = 5;
            this.btnZavrit.Text = "Zavřít";
            this.btnZavrit.Click += new System.EventHandler(this.btnZavrit_Click);
            // 
            // lblOznaceniZajisteni
            // 
            this.lblOznaceniZajisteni.Location = new System.Drawing.Point(8, 56);
            this.lblOznaceniZajisteni.Name = "lblOznaceniZajisteni";
            this.lblOznaceniZajisteni.Size = new System.Drawing.Size(75, 14);
            this.lblOznaceniZajisteni.TabIndex = 2;
            // 
            // btnOznaceniZajisteniUpravit
            // 
            this.btnOznaceniZajisteniUpravit.Location = new System.Drawing.Point(376, 144);
            this.btnOznaceniZajisteniUpravit.Name = "btnOznaceniZajisteniUpravit";
            this.btnOznaceniZajisteniUpravit.Size = new System.Drawing.Size(48, 23);
            this.btnOznaceniZajisteniUpravit.TabIndex = 6;
            this.btnOznaceniZajisteniUpravit.Text = "Uprav";
            // 
            // btnOznaceniZajisteniPridat
            // 
            this.btnOznaceniZajisteniPridat.Location = new System.Drawing.Point(376, 80);
            this.btnOznaceniZajisteniPridat.Name = "btnOznaceniZajisteniPridat";
            this.btnOznaceniZajisteniPridat.Size = new System.Drawing.Size(48, 23);
            this.btnOznaceniZajisteniPridat.TabIndex = 4;
            this.btnOznaceniZajisteniPridat.Text = "+";
            // 
            // btnOznaceniZajisteniOdebrat
            // 
            this.btnOznaceniZajisteniOdebrat.Location = new System.Drawing.Point(376, 112);
            this.btnOznaceniZajisteniOdebrat.Name = "btnOznaceniZajisteniOdebrat";
            this.btnOznaceniZajisteniOdebrat.Size = new System.Drawing.Size(48, 23);
            this.btnOznaceniZajisteniOdebrat.TabIndex = 5;
            this.btnOznaceniZajisteniOdebrat.Text = "-";
            // 
            // lblDruhZajisteni
            // 
            this.lblDruhZajisteni.Location = new System.Drawing.Point(8, 24);
            this.lblDruhZajisteni.Name = "lblDruhZajisteni";
            this.lblDruhZajisteni.Size = new System.Drawing.Size(75, 14);
            this.lblDruhZajisteni.TabIndex = 0;
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(8, 56);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(160, 23);
            this.label17.TabIndex = 2;
            // 
            // lblKodVysledkuKotroly
            // 
            this.lblKodVysledkuKotroly.Location = new System.Drawing.Point(8, 24);
            this.lblKodVysledkuKotroly.Name = "lblKodVysledkuKotroly";
            this.lblKodVysledkuKotroly.Size = new System.Drawing.Size(136, 23);
            this.lblKodVysledkuKotroly.TabIndex = 0;
            // 
            // lblOznaceniZaver
            // 
            this.lblOznaceniZaver.Location = new System.Drawing.Point(8, 56);
            this.lblOznaceniZaver.Name = "lblOznaceniZaver";
            this.lblOznaceniZaver.Size = new System.Drawing.Size(75, 14);
            this.lblOznaceniZaver.TabIndex = 2;
            // 
            // lblPocetZaver
            // 
            this.lblPocetZaver.Location = new System.Drawing.Point(8, 24);
            this.lblPocetZaver.Name = "lblPocetZaver";
            this.lblPocetZaver.Size = new System.Drawing.Size(75, 14);
            this.lblPocetZaver.TabIndex = 0;
            // 
            // btnOznaceniZaverUpravit
            // 
            this.btnOznaceniZaverUpravit.Location = new System.Drawing.Point(376, 144);
            this.btnOznaceniZaverUpravit.Name = "btnOznaceniZaverUpravit";
            this.btnOznaceniZaverUpravit.Size = new System.Drawing.Size(48, 23);
            this.btnOznaceniZaverUpravit.TabIndex = 6;
            this.btnOznaceniZaverUpravit.Text = "Uprav";
            // 
            // btnOznaceniZaverPridat
            // 
            this.btnOznaceniZaverPridat.Location = new System.Drawing.Point(376, 80);
            this.btnOznaceniZaverPridat.Name = "btnOznaceniZaverPridat";
            this.btnOznaceniZaverPridat.Size = new System.Drawing.Size(48, 23);
            this.btnOznaceniZaverPridat.TabIndex = 4;
            this.btnOznaceniZaverPridat.Text = "+";
            // 
            // btnOznaceniZaverOdebrat
            // 
            this.btnOznaceniZaverOdebrat.Location = new System.Drawing.Point(376, 112);
            this.btnOznaceniZaverOdebrat.Name = "btnOznaceniZaverOdebrat";
            this.btnOznaceniZaverOdebrat.Size = new System.Drawing.Size(48, 23);
            this.btnOznaceniZaverOdebrat.TabIndex = 5;
            this.btnOznaceniZaverOdebrat.Text = "-";
            // 
            // btnCUTranzitniPridat
            // 
            this.btnCUTranzitniPridat.Location = new System.Drawing.Point(248, 16);
            this.btnCUTranzitniPridat.Name = "btnCUTranzitniPridat";
            this.btnCUTranzitniPridat.Size = new System.Drawing.Size(48, 23);
            this.btnCUTranzitniPridat.TabIndex = 1;
            this.btnCUTranzitniPridat.Text = "+";
            // 
            // btnCUTranzitniOdebrat
            // 
            this.btnCUTranzitniOdebrat.Location = new System.Drawing.Point(248, 48);
            this.btnCUTranzitniOdebrat.Name = "btnCUTranzitniOdebrat";
            this.btnCUTranzitniOdebrat.Size = new System.Drawing.Size(48, 23);
            this.btnCUTranzitniOdebrat.TabIndex = 2;
            this.btnCUTranzitniOdebrat.Text = "-";
            // 
            // tabHlavicka
            // 
            this.tabHlavicka.Controls.Add(this.chkAutoManif);
            this.tabHlavicka.Controls.Add(this.lblQDOR14);
            this.tabHlavicka.Controls.Add(this.chkQDOR14);
            this.tabHlavicka.Controls.Add(this.btH30Dnes);
            this.tabHlavicka.Controls.Add(this.label1);
            this.tabHlavicka.Controls.Add(this.chkH64);
            this.tabHlavicka.Controls.Add(this.COPEX01Master);
            this.tabHlavicka.Controls.Add(this.QDOR07Master);
            this.tabHlavicka.Controls.Add(this.H78Master);
            this.tabHlavicka.Controls.Add(this.IdSubjektuMaster);
            this.tabHlavicka.Controls.Add(this.txtPoznamka);
            this.tabHlavicka.Controls.Add(this.lblPoznamka);
            this.tabHlavicka.Controls.Add(this.lblIdSubjektu);
            this.tabHlavicka.Controls.Add(this.lblNazevDokladu);
            this.tabHlavicka.Controls.Add(this.txtNazevDokladu);
            this.tabHlavicka.Controls.Add(this.txtH01);
            this.tabHlavicka.Controls.Add(this.lblCOP01);
            this.tabHlavicka.Controls.Add(this.txtH30);
            this.tabHlavicka.Controls.Add(this.lblH30);
            this.tabHlavicka.Controls.Add(this.grpUmisteniZboziPriPrijezdu);
            this.tabHlavicka.Controls.Add(this.lblQDOR07);
            this.tabHlavicka.Controls.Add(this.lblH01);
            this.tabHlavicka.Controls.Add(this.lblH78);
            this.tabHlavicka.Name = "tabHlavicka";
            this.tabHlavicka.Size = new System.Drawing.Size(1206, 687);
            this.tabHlavicka.Text = "Hlavička";
            // 
            // chkAutoManif
            // 
            this.chkAutoManif.Location = new System.Drawing.Point(26, 635);
            this.chkAutoManif.Name = "chkAutoManif";
            this.chkAutoManif.Properties.Caption = "Automaticky generovat manifest";
            this.chkAutoManif.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkAutoManif.Size = new System.Drawing.Size(537, 29);
            this.chkAutoManif.TabIndex = 53;
            // 
            // lblQDOR14
            // 
            this.lblQDOR14.Location = new System.Drawing.Point(26, 460);
            this.lblQDOR14.Name = "lblQDOR14";
            this.lblQDOR14.Size = new System.Drawing.Size(309, 19);
            this.lblQDOR14.TabIndex = 49;
            this.lblQDOR14.Text = "Zboží uskladněné v DS po ukončení tranzitu";
            // 
            // chkQDOR14
            // 
            this.chkQDOR14.Location = new System.Drawing.Point(538, 456);
            this.chkQDOR14.Name = "chkQDOR14";
            this.chkQDOR14.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.chkQDOR14.Size = new System.Drawing.Size(25, 29);
            this.chkQDOR14.TabIndex = 48;
            // 
            // btH30Dnes
            // 
            this.btH30Dnes.Location = new System.Drawing.Point(307, 307);
            this.btH30Dnes.Name = "btH30Dnes";
            this.btH30Dnes.Size = new System.Drawing.Size(39, 32);
            this.btH30Dnes.TabIndex = 47;
            this.btH30Dnes.Text = ">";
            this.btH30Dnes.Click += new System.EventHandler(this.btH30Dnes_Click);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(26, 90);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(152, 19);
            this.label1.TabIndex = 46;
            this.label1.Text = "Zjednodušený postup";
            // 
            // chkH64
            // 
            this.chkH64.Location = new System.Drawing.Point(307, 86);
            this.chkH64.Name = "chkH64";
            this.chkH64.Properties.Caption = "";
            this.chkH64.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.chkH64.Size = new System.Drawing.Size(167, 29);
            this.chkH64.TabIndex = 1;
            this.chkH64.CheckedChanged += new System.EventHandler(this.chkH64_CheckedChanged);
            this.chkH64.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chkH64_KeyDown);
            // 
            // COPEX01Master
            // 
            this.COPEX01Master.EditValue = "";
            this.COPEX01Master.Location = new System.Drawing.Point(307, 401);
            this.COPEX01Master.Name = "COPEX01Master";
            this.COPEX01Master.Size = new System.Drawing.Size(256, 28);
            this.COPEX01Master.TabIndex = 7;
            // 
            // QDOR07Master
            // 
            this.QDOR07Master.EditValue = "";
            this.QDOR07Master.Location = new System.Drawing.Point(307, 353);
            this.QDOR07Master.Name = "QDOR07Master";
            this.QDOR07Master.Size = new System.Drawing.Size(256, 28);
            this.QDOR07Master.TabIndex = 6;
            // 
            // H78Master
            // 
            this.H78Master.EditValue = "";
            this.H78Master.Location = new System.Drawing.Point(307, 254);
            this.H78Master.Name = "H78Master";
            this.H78Master.Size = new System.Drawing.Size(256, 28);
            this.H78Master.TabIndex = 4;
            // 
            // IdSubjektuMaster
            // 
            this.IdSubjektuMaster.EditValue = "";
            this.IdSubjektuMaster.Location = new System.Drawing.Point(307, 156);
            this.IdSubjektuMaster.Name = "IdSubjektuMaster";
            this.IdSubjektuMaster.Size = new System.Drawing.Size(256, 28);
            this.IdSubjektuMaster.TabIndex = 2;
            // 
            // txtPoznamka
            // 
            this.txtPoznamka.EditValue = "";
            this.txtPoznamka.Location = new System.Drawing.Point(589, 443);
            this.txtPoznamka.Name = "txtPoznamka";
            this.txtPoznamka.Properties.MaxLength = 500;
            this.txtPoznamka.Size = new System.Drawing.Size(601, 221);
            this.txtPoznamka.TabIndex = 9;
            this.toolTip.SetToolTip(this.txtPoznamka, "Informace uvedené v tomto textovém poli nejsou odesílány na celní úřad a slouží v" +
        "ýhradně pro Vaši potřebu.");
            // 
            // lblPoznamka
            // 
            this.lblPoznamka.Location = new System.Drawing.Point(589, 419);
            this.lblPoznamka.Name = "lblPoznamka";
            this.lblPoznamka.Size = new System.Drawing.Size(72, 19);
            this.lblPoznamka.TabIndex = 44;
            this.lblPoznamka.Text = "Poznámka";
            // 
            // lblIdSubjektu
            // 
            this.lblIdSubjektu.Location = new System.Drawing.Point(26, 160);
            this.lblIdSubjektu.Name = "lblIdSubjektu";
            this.lblIdSubjektu.Size = new System.Drawing.Size(192, 19);
            this.lblIdSubjektu.TabIndex = 43;
            this.lblIdSubjektu.Text = "Identifikační číslo  subjektu";
            // 
            // lblNazevDokladu
            // 
            this.lblNazevDokladu.Location = new System.Drawing.Point(26, 41);
            this.lblNazevDokladu.Name = "lblNazevDokladu";
            this.lblNazevDokladu.Size = new System.Drawing.Size(103, 19);
            this.lblNazevDokladu.TabIndex = 35;
            this.lblNazevDokladu.Text = "Název dokladu";
            // 
            // txtNazevDokladu
            // 
            this.txtNazevDokladu.EditValue = "Nový doklad";
            this.txtNazevDokladu.Location = new System.Drawing.Point(307, 37);
            this.txtNazevDokladu.Name = "txtNazevDokladu";
            this.txtNazevDokladu.Properties.MaxLength = 100;
            this.txtNazevDokladu.Size = new System.Drawing.Size(256, 28);
            this.txtNazevDokladu.TabIndex = 0;
            this.txtNazevDokladu.Leave += new System.EventHandler(this.txtNazevDokladu_Leave);
            // 
            // txtH01
            // 
            this.txtH01.EditValue = "";
            this.txtH01.Location = new System.Drawing.Point(307, 209);
            this.txtH01.Name = "txtH01";
            this.txtH01.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtH01.Properties.MaxLength = 18;
            this.txtH01.Size = new System.Drawing.Size(256, 28);
            this.txtH01.TabIndex = 3;
            this.txtH01.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtH01_KeyDown);
            this.txtH01.Validating += new System.ComponentModel.CancelEventHandler(this.txtH01_Validating);
            // 
            // lblCOP01
            // 
            this.lblCOP01.Location = new System.Drawing.Point(26, 406);
            this.lblCOP01.Name = "lblCOP01";
            this.lblCOP01.Size = new System.Drawing.Size(217, 19);
            this.lblCOP01.TabIndex = 34;
            this.lblCOP01.Text = "Pracoviště CÚ předložení zboží";
            // 
            // txtH30
            // 
            this.txtH30.EditValue = "";
            this.txtH30.Location = new System.Drawing.Point(358, 307);
            this.txtH30.Name = "txtH30";
            this.txtH30.Properties.MaxLength = 12;
            this.txtH30.Size = new System.Drawing.Size(205, 28);
            this.txtH30.TabIndex = 5;
            this.txtH30.Validating += new System.ComponentModel.CancelEventHandler(this.txtH30_Validating);
            // 
            // lblH30
            // 
            this.lblH30.Location = new System.Drawing.Point(26, 311);
            this.lblH30.Name = "lblH30";
            this.lblH30.Size = new System.Drawing.Size(109, 19);
            this.lblH30.TabIndex = 28;
            this.lblH30.Text = "Datum příjezdu";
            // 
            // grpUmisteniZboziPriPrijezdu
            // 
            this.grpUmisteniZboziPriPrijezdu.Controls.Add(this.H63Master);
            this.grpUmisteniZboziPriPrijezdu.Controls.Add(this.H61Master);
            this.grpUmisteniZboziPriPrijezdu.Controls.Add(this.lblH63);
            this.grpUmisteniZboziPriPrijezdu.Controls.Add(this.txtH62);
            this.grpUmisteniZboziPriPrijezdu.Controls.Add(this.lblH62);
            this.grpUmisteniZboziPriPrijezdu.Controls.Add(this.txtH60);
            this.grpUmisteniZboziPriPrijezdu.Controls.Add(this.lblH60);
            this.grpUmisteniZboziPriPrijezdu.Controls.Add(this.lblH61);
            this.grpUmisteniZboziPriPrijezdu.Location = new System.Drawing.Point(589, 147);
            this.grpUmisteniZboziPriPrijezdu.Name = "grpUmisteniZboziPriPrijezdu";
            this.grpUmisteniZboziPriPrijezdu.Size = new System.Drawing.Size(601, 247);
            this.grpUmisteniZboziPriPrijezdu.TabIndex = 8;
            this.grpUmisteniZboziPriPrijezdu.Text = " Umístění zboží ";
            // 
            // H63Master
            // 
            this.H63Master.EditValue = "";
            this.H63Master.Location = new System.Drawing.Point(320, 183);
            this.H63Master.Name = "H63Master";
            this.H63Master.Size = new System.Drawing.Size(256, 28);
            this.H63Master.TabIndex = 3;
            // 
            // H61Master
            // 
            this.H61Master.EditValue = "";
            this.H61Master.Location = new System.Drawing.Point(320, 84);
            this.H61Master.Name = "H61Master";
            this.H61Master.Size = new System.Drawing.Size(256, 28);
            this.H61Master.TabIndex = 1;
            // 
            // lblH63
            // 
            this.lblH63.Location = new System.Drawing.Point(26, 187);
            this.lblH63.Name = "lblH63";
            this.lblH63.Size = new System.Drawing.Size(225, 19);
            this.lblH63.TabIndex = 33;
            this.lblH63.Text = "Kód schváleného umístění zboží";
            // 
            // txtH62
            // 
            this.txtH62.EditValue = "";
            this.txtH62.Location = new System.Drawing.Point(320, 139);
            this.txtH62.Name = "txtH62";
            this.txtH62.Properties.MaxLength = 35;
            this.txtH62.Size = new System.Drawing.Size(256, 28);
            this.txtH62.TabIndex = 2;
            this.txtH62.TextChanged += new System.EventHandler(this.txtH62_TextChanged);
            // 
            // lblH62
            // 
            this.lblH62.Location = new System.Drawing.Point(26, 143);
            this.lblH62.Name = "lblH62";
            this.lblH62.Size = new System.Drawing.Size(172, 19);
            this.lblH62.TabIndex = 4;
            this.lblH62.Text = "Sjednané umístění zboží";
            // 
            // txtH60
            // 
            this.txtH60.EditValue = "";
            this.txtH60.Location = new System.Drawing.Point(320, 40);
            this.txtH60.Name = "txtH60";
            this.txtH60.Properties.MaxLength = 35;
            this.txtH60.Size = new System.Drawing.Size(256, 28);
            this.txtH60.TabIndex = 0;
            // 
            // lblH60
            // 
            this.lblH60.Location = new System.Drawing.Point(26, 44);
            this.lblH60.Name = "lblH60";
            this.lblH60.Size = new System.Drawing.Size(165, 19);
            this.lblH60.TabIndex = 0;
            this.lblH60.Text = "Aktuální umístění zboží";
            // 
            // lblH61
            // 
            this.lblH61.Location = new System.Drawing.Point(26, 89);
            this.lblH61.Name = "lblH61";
            this.lblH61.Size = new System.Drawing.Size(220, 19);
            this.lblH61.TabIndex = 27;
            this.lblH61.Text = "Kód sjednaného umístění zboží";
            // 
            // lblQDOR07
            // 
            this.lblQDOR07.Location = new System.Drawing.Point(26, 357);
            this.lblQDOR07.Name = "lblQDOR07";
            this.lblQDOR07.Size = new System.Drawing.Size(183, 19);
            this.lblQDOR07.TabIndex = 18;
            this.lblQDOR07.Text = "Druh dopravy při příjezdu";
            // 
            // lblH01
            // 
            this.lblH01.Location = new System.Drawing.Point(26, 213);
            this.lblH01.Name = "lblH01";
            this.lblH01.Size = new System.Drawing.Size(33, 19);
            this.lblH01.TabIndex = 2;
            this.lblH01.Text = "MRN";
            // 
            // lblH78
            // 
            this.lblH78.Location = new System.Drawing.Point(26, 259);
            this.lblH78.Name = "lblH78";
            this.lblH78.Size = new System.Drawing.Size(183, 19);
            this.lblH78.TabIndex = 29;
            this.lblH78.Text = "Pracoviště CÚ při příjezdu";
            // 
            // tabDopravniProstredky
            // 
            this.tabDopravniProstredky.Controls.Add(this.grpQDORS);
            this.tabDopravniProstredky.Name = "tabDopravniProstredky";
            this.tabDopravniProstredky.Size = new System.Drawing.Size(1206, 687);
            this.tabDopravniProstredky.Text = "Dopravní prostředky";
            // 
            // grpQDORS
            // 
            this.grpQDORS.Controls.Add(this.btnQDORSUpravit);
            this.grpQDORS.Controls.Add(this.btnQDORSOdebrat);
            this.grpQDORS.Controls.Add(this.btnQDORSPridat);
            this.grpQDORS.Controls.Add(this.gridQDORS);
            this.grpQDORS.Location = new System.Drawing.Point(13, 13);
            this.grpQDORS.Name = "grpQDORS";
            this.grpQDORS.Size = new System.Drawing.Size(1179, 208);
            this.grpQDORS.TabIndex = 1;
            this.grpQDORS.Text = " Dopravní prostředek při předložení na CÚ výstupu  (max. 3) ";
            // 
            // btnQDORSUpravit
            // 
            this.btnQDORSUpravit.Location = new System.Drawing.Point(1046, 140);
            this.btnQDORSUpravit.Name = "btnQDORSUpravit";
            this.btnQDORSUpravit.Size = new System.Drawing.Size(120, 36);
            this.btnQDORSUpravit.TabIndex = 3;
            this.btnQDORSUpravit.Text = "Upravit";
            this.btnQDORSUpravit.Click += new System.EventHandler(this.btnQDORSUpravit_Click);
            // 
            // btnQDORSOdebrat
            // 
            this.btnQDORSOdebrat.Location = new System.Drawing.Point(1046, 90);
            this.btnQDORSOdebrat.Name = "btnQDORSOdebrat";
            this.btnQDORSOdebrat.Size = new System.Drawing.Size(120, 36);
            this.btnQDORSOdebrat.TabIndex = 2;
            this.btnQDORSOdebrat.Text = "-";
            this.btnQDORSOdebrat.Click += new System.EventHandler(this.btnQDORSOdebrat_Click);
            // 
            // btnQDORSPridat
            // 
            this.btnQDORSPridat.Location = new System.Drawing.Point(1046, 41);
            this.btnQDORSPridat.Name = "btnQDORSPridat";
            this.btnQDORSPridat.Size = new System.Drawing.Size(120, 36);
            this.btnQDORSPridat.TabIndex = 1;
            this.btnQDORSPridat.Text = "+";
            this.btnQDORSPridat.Click += new System.EventHandler(this.btnQDORSPridat_Click);
            // 
            // gridQDORS
            // 
            this.gridQDORS.AllowSorting = false;
            this.gridQDORS.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gridQDORS.CaptionBackColor = System.Drawing.SystemColors.InactiveCaption;
            this.gridQDORS.CaptionText = "Dopravní prostředky na výstupu";
            this.gridQDORS.DataMember = "";
            this.gridQDORS.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.gridQDORS.Location = new System.Drawing.Point(13, 41);
            this.gridQDORS.Name = "gridQDORS";
            this.gridQDORS.ReadOnly = true;
            this.gridQDORS.RowHeaderWidth = 18;
            this.gridQDORS.Size = new System.Drawing.Size(1024, 148);
            this.gridQDORS.TabIndex = 0;
            // The five styles carry no mapping name. Mono's collection refuses a second style with
            // the same (empty) name, so only the first is added: NctsGrid reads TableStyles[0].
            this.gridQDORS.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle5});
            this.gridQDORS.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridQDORS_KeyDown);
            // 
            // dataGridTableStyle5
            // 
            this.dataGridTableStyle5.AllowSorting = false;
            this.dataGridTableStyle5.DataGrid = this.gridQDORS;
            this.dataGridTableStyle5.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn9,
            this.dataGridTextBoxColumn10});
            this.dataGridTableStyle5.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTextBoxColumn9.Format = "";
            this.dataGridTextBoxColumn9.FormatInfo = null;
            this.dataGridTextBoxColumn9.HeaderText = "SPZ";
            this.dataGridTextBoxColumn9.MappingName = "QDORS01";
            this.dataGridTextBoxColumn9.NullText = "";
            this.dataGridTextBoxColumn9.Width = 177;
            this.dataGridTextBoxColumn10.Format = "";
            this.dataGridTextBoxColumn10.FormatInfo = null;
            this.dataGridTextBoxColumn10.HeaderText = "Státní příslušnost";
            this.dataGridTextBoxColumn10.MappingName = "txQDORS02";
            this.dataGridTextBoxColumn10.NullText = "";
            this.dataGridTextBoxColumn10.Width = 212;
            // 
            // dataGridTableStyle4
            // 
            this.dataGridTableStyle4.AllowSorting = false;
            this.dataGridTableStyle4.DataGrid = this.gridQDORS;
            this.dataGridTableStyle4.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn7,
            this.dataGridTextBoxColumn8});
            this.dataGridTableStyle4.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTextBoxColumn7.Format = "";
            this.dataGridTextBoxColumn7.FormatInfo = null;
            this.dataGridTextBoxColumn7.HeaderText = "SPZ";
            this.dataGridTextBoxColumn7.MappingName = "QDORS01";
            this.dataGridTextBoxColumn7.NullText = "";
            this.dataGridTextBoxColumn7.Width = 177;
            this.dataGridTextBoxColumn8.Format = "";
            this.dataGridTextBoxColumn8.FormatInfo = null;
            this.dataGridTextBoxColumn8.HeaderText = "Státní příslušnost";
            this.dataGridTextBoxColumn8.MappingName = "txQDORS02";
            this.dataGridTextBoxColumn8.NullText = "";
            this.dataGridTextBoxColumn8.Width = 212;
            // 
            // dataGridTableStyle3
            // 
            this.dataGridTableStyle3.AllowSorting = false;
            this.dataGridTableStyle3.DataGrid = this.gridQDORS;
            this.dataGridTableStyle3.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn5,
            this.dataGridTextBoxColumn6});
            this.dataGridTableStyle3.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTextBoxColumn5.Format = "";
            this.dataGridTextBoxColumn5.FormatInfo = null;
            this.dataGridTextBoxColumn5.HeaderText = "SPZ";
            this.dataGridTextBoxColumn5.MappingName = "QDORS01";
            this.dataGridTextBoxColumn5.NullText = "";
            this.dataGridTextBoxColumn5.Width = 177;
            this.dataGridTextBoxColumn6.Format = "";
            this.dataGridTextBoxColumn6.FormatInfo = null;
            this.dataGridTextBoxColumn6.HeaderText = "Státní příslušnost";
            this.dataGridTextBoxColumn6.MappingName = "txQDORS02";
            this.dataGridTextBoxColumn6.NullText = "";
            this.dataGridTextBoxColumn6.Width = 212;
            // 
            // dataGridTableStyle2
            // 
            this.dataGridTableStyle2.AllowSorting = false;
            this.dataGridTableStyle2.DataGrid = this.gridQDORS;
            this.dataGridTableStyle2.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn3,
            this.dataGridTextBoxColumn4});
            this.dataGridTableStyle2.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTextBoxColumn3.Format = "";
            this.dataGridTextBoxColumn3.FormatInfo = null;
            this.dataGridTextBoxColumn3.HeaderText = "SPZ";
            this.dataGridTextBoxColumn3.MappingName = "QDORS01";
            this.dataGridTextBoxColumn3.NullText = "";
            this.dataGridTextBoxColumn3.Width = 177;
            this.dataGridTextBoxColumn4.Format = "";
            this.dataGridTextBoxColumn4.FormatInfo = null;
            this.dataGridTextBoxColumn4.HeaderText = "Státní příslušnost";
            this.dataGridTextBoxColumn4.MappingName = "txQDORS02";
            this.dataGridTextBoxColumn4.NullText = "";
            this.dataGridTextBoxColumn4.Width = 212;
            // 
            // dataGridTableStyle1
            // 
            this.dataGridTableStyle1.AllowSorting = false;
            this.dataGridTableStyle1.DataGrid = this.gridQDORS;
            this.dataGridTableStyle1.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn1,
            this.dataGridTextBoxColumn2});
            this.dataGridTableStyle1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTextBoxColumn1.Format = "";
            this.dataGridTextBoxColumn1.FormatInfo = null;
            this.dataGridTextBoxColumn1.HeaderText = "SPZ";
            this.dataGridTextBoxColumn1.MappingName = "QDORS01";
            this.dataGridTextBoxColumn1.NullText = "";
            this.dataGridTextBoxColumn1.Width = 177;
            this.dataGridTextBoxColumn2.Format = "";
            this.dataGridTextBoxColumn2.FormatInfo = null;
            this.dataGridTextBoxColumn2.HeaderText = "Státní příslušnost";
            this.dataGridTextBoxColumn2.MappingName = "txQDORS02";
            this.dataGridTextBoxColumn2.NullText = "";
            this.dataGridTextBoxColumn2.Width = 212;
            // 
            // tabOsoby
            // 
            this.tabOsoby.Controls.Add(this.grpTD);
            this.tabOsoby.Name = "tabOsoby";
            this.tabOsoby.Size = new System.Drawing.Size(1206, 687);
            this.tabOsoby.Text = "Osoby";
            // 
            // grpTD
            // 
            this.grpTD.Controls.Add(this.TD05Master);
            this.grpTD.Controls.Add(this.TD01Master);
            this.grpTD.Controls.Add(this.lblTD05);
            this.grpTD.Controls.Add(this.txtTD04);
            this.grpTD.Controls.Add(this.lblTD04);
            this.grpTD.Controls.Add(this.txtTD03);
            this.grpTD.Controls.Add(this.lblTD03);
            this.grpTD.Controls.Add(this.txtTD02);
            this.grpTD.Controls.Add(this.lblTD02);
            this.grpTD.Controls.Add(this.txtTD07);
            this.grpTD.Controls.Add(this.lblTD07);
            this.grpTD.Controls.Add(this.lblTD01);
            this.grpTD.Location = new System.Drawing.Point(13, 13);
            this.grpTD.Name = "grpTD";
            this.grpTD.Size = new System.Drawing.Size(512, 343);
            this.grpTD.TabIndex = 1;
            this.grpTD.Text = " Zúčastněný - lokální autorita na výstupu";
            // 
            // TD05Master
            // 
            this.TD05Master.EditValue = "";
            this.TD05Master.Location = new System.Drawing.Point(230, 286);
            this.TD05Master.Name = "TD05Master";
            this.TD05Master.Properties.MaxLength = 17;
            this.TD05Master.Size = new System.Drawing.Size(256, 28);
            this.TD05Master.TabIndex = 5;
            // 
            // TD01Master
            // 
            this.TD01Master.EditValue = "";
            this.TD01Master.Location = new System.Drawing.Point(230, 40);
            this.TD01Master.Name = "TD01Master";
            this.TD01Master.Properties.MaxLength = 250;
            this.TD01Master.Size = new System.Drawing.Size(256, 28);
            this.TD01Master.TabIndex = 0;
            // 
            // lblTD05
            // 
            this.lblTD05.Location = new System.Drawing.Point(24, 290);
            this.lblTD05.Name = "lblTD05";
            this.lblTD05.Size = new System.Drawing.Size(27, 19);
            this.lblTD05.TabIndex = 10;
            this.lblTD05.Text = "Stát";
            // 
            // txtTD04
            // 
            this.txtTD04.EditValue = "";
            this.txtTD04.Location = new System.Drawing.Point(230, 191);
            this.txtTD04.Name = "txtTD04";
            this.txtTD04.Properties.MaxLength = 35;
            this.txtTD04.Size = new System.Drawing.Size(256, 28);
            this.txtTD04.TabIndex = 3;
            // 
            // lblTD04
            // 
            this.lblTD04.Location = new System.Drawing.Point(24, 196);
            this.lblTD04.Name = "lblTD04";
            this.lblTD04.Size = new System.Drawing.Size(41, 19);
            this.lblTD04.TabIndex = 6;
            this.lblTD04.Text = "Město";
            // 
            // txtTD03
            // 
            this.txtTD03.EditValue = "";
            this.txtTD03.Location = new System.Drawing.Point(230, 241);
            this.txtTD03.Name = "txtTD03";
            this.txtTD03.Properties.MaxLength = 9;
            this.txtTD03.Size = new System.Drawing.Size(168, 28);
            this.txtTD03.TabIndex = 4;
            // 
            // lblTD03
            // 
            this.lblTD03.Location = new System.Drawing.Point(24, 246);
            this.lblTD03.Name = "lblTD03";
            this.lblTD03.Size = new System.Drawing.Size(28, 19);
            this.lblTD03.TabIndex = 8;
            this.lblTD03.Text = "PSČ";
            // 
            // txtTD02
            // 
            this.txtTD02.EditValue = "";
            this.txtTD02.Location = new System.Drawing.Point(230, 143);
            this.txtTD02.Name = "txtTD02";
            this.txtTD02.Properties.MaxLength = 100;
            this.txtTD02.Size = new System.Drawing.Size(256, 28);
            this.txtTD02.TabIndex = 2;
            // 
            // lblTD02
            // 
            this.lblTD02.Location = new System.Drawing.Point(24, 147);
            this.lblTD02.Name = "lblTD02";
            this.lblTD02.Size = new System.Drawing.Size(143, 19);
            this.lblTD02.TabIndex = 4;
            this.lblTD02.Text = "Ulice a číslo popisné";
            // 
            // txtTD07
            // 
            this.txtTD07.EditValue = "";
            this.txtTD07.Location = new System.Drawing.Point(230, 93);
            this.txtTD07.Name = "txtTD07";
            this.txtTD07.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTD07.Properties.MaxLength = 17;
            this.txtTD07.Size = new System.Drawing.Size(256, 28);
            this.txtTD07.TabIndex = 1;
            this.txtTD07.Validating += new System.ComponentModel.CancelEventHandler(this.txtTD07_Validating);
            // 
            // lblTD07
            // 
            this.lblTD07.Location = new System.Drawing.Point(24, 97);
            this.lblTD07.Name = "lblTD07";
            this.lblTD07.Size = new System.Drawing.Size(164, 19);
            this.lblTD07.TabIndex = 2;
            this.lblTD07.Text = "TIN (identifikační číslo)";
            // 
            // lblTD01
            // 
            this.lblTD01.Location = new System.Drawing.Point(24, 44);
            this.lblTD01.Name = "lblTD01";
            this.lblTD01.Size = new System.Drawing.Size(105, 19);
            this.lblTD01.TabIndex = 0;
            this.lblTD01.Text = "Název / Jméno";
            // 
            // pcTranzitPrijaty
            // 
            this.pcTranzitPrijaty.Location = new System.Drawing.Point(-2, 3);
            this.pcTranzitPrijaty.Name = "pcTranzitPrijaty";
            this.pcTranzitPrijaty.SelectedTabPage = this.tabHlavicka;
            this.pcTranzitPrijaty.Size = new System.Drawing.Size(1208, 723);
            this.pcTranzitPrijaty.TabIndex = 1;
            this.pcTranzitPrijaty.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabHlavicka,
            this.tabOsoby,
            this.tabDopravniProstredky});
            // 
            // btnKontrola
            // 
            this.btnKontrola.Location = new System.Drawing.Point(829, 737);
            this.btnKontrola.Name = "btnKontrola";
            this.btnKontrola.Size = new System.Drawing.Size(118, 36);
            this.btnKontrola.TabIndex = 2;
            this.btnKontrola.Text = "&Kontrola";
            this.btnKontrola.Click += new System.EventHandler(this.btnKontrola_Click);
            // 
            // toolTip
            // 
            this.toolTip.ShowAlways = true;
            // 
            // btnOdeslat
            // 
            this.btnOdeslat.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnOdeslat.Location = new System.Drawing.Point(13, 739);
            this.btnOdeslat.Name = "btnOdeslat";
            this.btnOdeslat.Size = new System.Drawing.Size(118, 35);
            this.btnOdeslat.TabIndex = 6;
            this.btnOdeslat.Text = "Odeslat";
            this.btnOdeslat.Click += new System.EventHandler(this.btnOdeslat_Click);
            // 
            // FormVystup
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(8, 20);
            this.CancelButton = this.btnZavrit;
            this.ClientSize = new System.Drawing.Size(1215, 781);
            this.Controls.Add(this.btnOdeslat);
            this.Controls.Add(this.btnKontrola);
            this.Controls.Add(this.btnUlozit);
            this.Controls.Add(this.btnZavrit);
            this.Controls.Add(this.pcTranzitPrijaty);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormVystup";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Vývoz/Výstup";
            this.Closing += new System.ComponentModel.CancelEventHandler(this.TcpPrijateForm_Closing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TcpPrijateForm_KeyDown);
            this.tabHlavicka.ResumeLayout(false);
            this.tabHlavicka.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoManif.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkQDOR14.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkH64.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.COPEX01Master.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.QDOR07Master.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.H78Master.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IdSubjektuMaster.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPoznamka.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNazevDokladu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtH01.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtH30.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpUmisteniZboziPriPrijezdu)).EndInit();
            this.grpUmisteniZboziPriPrijezdu.ResumeLayout(false);
            this.grpUmisteniZboziPriPrijezdu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.H63Master.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.H61Master.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtH62.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtH60.Properties)).EndInit();
            this.tabDopravniProstredky.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpQDORS)).EndInit();
            this.grpQDORS.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridQDORS)).EndInit();
            this.tabOsoby.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpTD)).EndInit();
            this.grpTD.ResumeLayout(false);
            this.grpTD.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TD05Master.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TD01Master.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTD04.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTD03.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTD02.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTD07.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcTranzitPrijaty)).EndInit();
            this.pcTranzitPrijaty.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Nahradi prvek v zadanej kolekci
        /// </summary>
        /// <param name="onformcontrol">Prvek ktery se nahrazuje</param>
        /// <param name="onmemorycontrol">Prvek za který se nahrazuje</param>
        /// <param name="col">Kolekce ve které se nahrazuje</param>
        private void ReplaceControl(DevExpress.XtraEditors.TextEdit onformcontrol, NewCombo onmemorycontrol, System.Windows.Forms.Control.ControlCollection col)
        {
            onmemorycontrol.Size = onformcontrol.Size;
            onmemorycontrol.Location = onformcontrol.Location;
            onmemorycontrol.TabIndex = onformcontrol.TabIndex;
            col.Remove(onformcontrol);
            col.Add(onmemorycontrol);
            onformcontrol.Dispose();
        }

        /// <summary>
        /// Nahradi prvek v zadanej kolekci
        /// </summary>
        /// <param name="onformcontrol">Prvek ktery se nahrazuje</param>
        /// <param name="onmemorycontrol">Prvek za který se nahrazuje</param>
        /// <param name="col">Kolekce ve které se nahrazuje</param>
        private void ReplaceControl(DevExpress.XtraEditors.TextEdit onformcontrol, NctsButtonEdit onmemorycontrol, System.Windows.Forms.Control.ControlCollection col)
        {
            onmemorycontrol.Size = onformcontrol.Size;
            onmemorycontrol.Location = onformcontrol.Location;
            onmemorycontrol.TabIndex = onformcontrol.TabIndex;
            col.Remove(onformcontrol);
            col.Add(onmemorycontrol);
            onformcontrol.Dispose();
        }

        /// <summary>
        /// Nahradi prvek v zadanej kolekci
        /// </summary>
        /// <param name="onformcontrol">Prvek ktery se nahrazuje</param>
        /// <param name="onmemorycontrol">Prvek za který se nahrazuje</param>
        /// <param name="col">Kolekce ve které se nahrazuje</param>
        private void ReplaceControl(DevExpress.XtraEditors.TextEdit onformcontrol, DevExpress.XtraEditors.ButtonEdit onmemorycontrol, System.Windows.Forms.Control.ControlCollection col)
        {
            onmemorycontrol.Size = onformcontrol.Size;
            onmemorycontrol.Location = onformcontrol.Location;
            onmemorycontrol.TabIndex = onformcontrol.TabIndex;
            col.Remove(onformcontrol);
            col.Add(onmemorycontrol);
            onformcontrol.Dispose();
        }

        /// <summary>
        /// Nahradí problematické prvky na formuláři
        /// </summary>
        private void SetNonStandardControls()
        {
            // TD01 Jméno a příjmení nebo nazev
            this.txtTD01 = new NctsButtonEdit();
            this.txtTD01.Location = new System.Drawing.Point(144, 24);
            this.txtTD01.Name = "txtTD01";
            this.txtTD01.Size = new System.Drawing.Size(160, 21);
            this.txtTD01.TabIndex = 2;
            this.txtTD01.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtTD01_ButtonClick);
            this.txtTD01.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtTD01_KeyDown);
            ReplaceControl(this.TD01Master, this.txtTD01, this.grpTD.Controls);

            // TD05 Stát
            this.cmbTD05 = new NctsLookUpEdit();
            this.cmbTD05.Location = new System.Drawing.Point(144, 184);
            this.cmbTD05.Name = "cmbTD05";
            this.cmbTD05.Size = new System.Drawing.Size(160, 21);
            this.cmbTD05.TabIndex = 10;
            this.cmbTD05.Properties.DropDownRows = 10;
            this.cmbTD05.Properties.NullText = "";
            this.cmbTD05.Properties.PopupWidth = 160;
            this.cmbTD05.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.cmbTD05.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.cmbTD05.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            ReplaceControl(this.TD05Master, (DevExpress.XtraEditors.ButtonEdit)this.cmbTD05, this.grpTD.Controls);

            // (Hlavička) IdSubjektu
            this.txtIdSubjektu = new NctsButtonEdit();
            this.txtIdSubjektu.Location = new System.Drawing.Point(192, 104);
            this.txtIdSubjektu.Name = "txtIdSubjektu";
            this.txtIdSubjektu.Size = new System.Drawing.Size(160, 21);
            this.txtIdSubjektu.TabIndex = 2;
            this.txtIdSubjektu.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtIdSubjektu_ButtonClick);
            this.txtIdSubjektu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtIdSubjektu_KeyDown);
            this.txtIdSubjektu.Properties.Properties.MaxLength = 30;
            ReplaceControl(this.IdSubjektuMaster, this.txtIdSubjektu, this.tabHlavicka.Controls);

            // H63 Kód schváleného umístění zboží
            this.txtH63 = new NctsButtonEdit();
            this.txtH63.EditValue = "";
            this.txtH63.Location = new System.Drawing.Point(200, 122);
            this.txtH63.Name = "txtH63";
            this.txtH63.Size = new System.Drawing.Size(160, 21);
            this.txtH63.TabIndex = 4;
            this.txtH63.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtH63_ButtonClick);
            this.txtH63.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtH63_KeyDown);
            this.txtH63.Properties.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtH63.Properties.Properties.MaxLength = 35;
            ReplaceControl(this.H63Master, this.txtH63, this.grpUmisteniZboziPriPrijezdu.Controls);

            // H61 Kód sjednaného umístení zboží
            this.txtH61 = new NctsButtonEdit();
            this.txtH61.EditValue = "";
            this.txtH61.Location = new System.Drawing.Point(200, 58);
            this.txtH61.Name = "txtH61";
            this.txtH61.Size = new System.Drawing.Size(160, 21);
            this.txtH61.TabIndex = 2;
            this.txtH61.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtH61_ButtonClick);
            this.txtH61.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtH61_KeyDown);
            this.txtH61.TextChanged += new System.EventHandler(this.txtH61_TextChanged);
            this.txtH61.Properties.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtH61.Properties.Properties.MaxLength = 35;
            ReplaceControl(this.H61Master, this.txtH61, this.grpUmisteniZboziPriPrijezdu.Controls);

            // H78 Celní úřad předložení zboží
            this.cmbH78 = new NctsLookUpEdit();
            this.cmbH78.Location = new System.Drawing.Point(192, 168);
            this.cmbH78.Name = "cmbH78";
            this.cmbH78.Size = new System.Drawing.Size(160, 21);
            this.cmbH78.TabIndex = 4;
            this.cmbH78.TextChanged += new System.EventHandler(this.cmbH78_TextChanged);
            this.cmbH78.EditValueChanged += new System.EventHandler(this.cmbH78_EditValueChanged);
            this.cmbH78.Properties.DropDownRows = 10;
            this.cmbH78.Properties.NullText = "";
            this.cmbH78.Properties.PopupWidth = 280;
            this.cmbH78.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.cmbH78.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.cmbH78.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            ReplaceControl(this.H78Master, (DevExpress.XtraEditors.ButtonEdit)this.cmbH78, this.tabHlavicka.Controls);

            // QDOR07 Druh dopravy
            this.cmbQDOR07 = new NctsLookUpEdit();
            this.cmbQDOR07.Location = new System.Drawing.Point(192, 232);
            this.cmbQDOR07.Name = "cmbQDOR07";
            this.cmbQDOR07.Size = new System.Drawing.Size(160, 21);
            this.cmbQDOR07.TabIndex = 6;
            this.cmbQDOR07.EditValueChanged += new System.EventHandler(this.cmbQDOR07_EditValueChanged);
            this.cmbQDOR07.Properties.DropDownRows = 10;
            this.cmbQDOR07.Properties.NullText = "";
            this.cmbQDOR07.Properties.PopupWidth = 300;
            this.cmbQDOR07.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.cmbQDOR07.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.cmbQDOR07.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            ReplaceControl(this.QDOR07Master, (DevExpress.XtraEditors.ButtonEdit)this.cmbQDOR07, this.tabHlavicka.Controls);

            // COP01 Pracoviště CÚ předložení zboží
            this.cmbCOPEX01 = new NctsLookUpEdit();
            this.cmbCOPEX01.Location = new System.Drawing.Point(192, 264);
            this.cmbCOPEX01.Name = "cmbCOP01";
            this.cmbCOPEX01.Size = new System.Drawing.Size(160, 21);
            this.cmbCOPEX01.TabIndex = 7;
            this.cmbCOPEX01.Properties.DropDownRows = 10;
            this.cmbCOPEX01.Properties.NullText = "";
            this.cmbCOPEX01.Properties.PopupWidth = 280;
            this.cmbCOPEX01.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.cmbCOPEX01.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.cmbCOPEX01.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            ReplaceControl(this.COPEX01Master, (DevExpress.XtraEditors.ButtonEdit)this.cmbCOPEX01, this.tabHlavicka.Controls);
        }

        /// <summary>
        /// Inicializuje vsechny Comboboxy na formuláři
        /// </summary>
        private void InitCombos()
        {
            this.cmbH78.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CELU", 55, "Kód"));
            this.cmbH78.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("POPIS", 170, "Název celního úřadu"));
            this.cmbH78.Properties.Columns["CELU"].Alignment = DevExpress.Utils.HorzAlignment.Center;

            this.cmbQDOR07.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DRUDO", 30, "Kód"));
            this.cmbQDOR07.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("POPIS2", 150, "Druh dopravy"));
            this.cmbQDOR07.Properties.Columns["DRUDO"].Alignment = DevExpress.Utils.HorzAlignment.Center;

            this.cmbCOPEX01.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CELU", 55, "Kód"));
            this.cmbCOPEX01.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("POPIS", 170, "Název celního úřadu"));
            this.cmbCOPEX01.Properties.Columns["CELU"].Alignment = DevExpress.Utils.HorzAlignment.Center;

            this.cmbTD05.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ZEME", 60, "Kód"));
            this.cmbTD05.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("POPIS", 120, "Název země"));
            this.cmbTD05.Properties.Columns["ZEME"].Alignment = DevExpress.Utils.HorzAlignment.Center;
        }

        /// <summary>
        /// Inicializace button edit na formuláři
        /// </summary>
        private void InitButtonEdits()
        {
        }

        /// <summary>
        /// Nastavuje datové zdroje pro comboboxy
        /// </summary>
        private void BindCombos()
        {
            // Celní úřady
            System.Data.DataTable dt = cis.Tables["celu"].Copy();
            dt.DefaultView.Sort = "POPIS ASC";
            dt.DefaultView.RowFilter = "ZEME='CZ' OR CELU=''";
            this.cmbH78.Properties.DataSource = dt;
            this.cmbH78.Properties.DisplayMember = "CELU";
            this.cmbH78.Properties.ValueMember = "CELU";

            // Druhy dopravy
            cis.Tables["drudo"].DefaultView.Sort = "POPIS2 ASC";
            this.cmbQDOR07.Properties.DataSource = cis.Tables["drudo"];
            this.cmbQDOR07.Properties.DisplayMember = "DRUDO";
            this.cmbQDOR07.Properties.ValueMember = "DRUDO";

            // CELU XEnvelop
            cis.Tables["celu"].DefaultView.Sort = "POPIS ASC";
            cis.Tables["celu"].DefaultView.RowFilter = "ZEME='CZ' OR CELU=''";
            this.cmbCOPEX01.Properties.DataSource = cis.Tables["celu"];
            this.cmbCOPEX01.Properties.DisplayMember = "CELU";
            this.cmbCOPEX01.Properties.ValueMember = "CELU";

            // Zeme
            cis.Tables["zeme"].DefaultView.Sort = "POPIS ASC";
            this.cmbTD05.Properties.DataSource = cis.Tables["zeme"];
            this.cmbTD05.Properties.DisplayMember = "ZEME";
            this.cmbTD05.Properties.ValueMember = "ZEME";
        }

        /// <summary>
        /// Aktualizuje formulář podle dat tranzitu
        /// </summary>
        private void UpdateControls()
        {
            this.txtNazevDokladu.Text = this.vystup.Nazev;

            this.txtIdSubjektu.Text = this.vystup.IdSubjektu;

            if (this.vystup.AutoManif.IsSet)
            {
                this.chkAutoManif.Checked = this.vystup.AutoManif == 1 ? true : false;
            }
            this.txtH01.Text = this.vystup.H01;

            this.txtH60.Text = this.vystup.H60;

            this.txtH61.Text = this.vystup.H61;

            this.txtH62.Text = this.vystup.H62;

            this.txtH63.Text = this.vystup.H63;

            if (this.vystup.H30.IsSet)
            {
                this.txtH30.Text = this.vystup.H30.ToString("d. M. yyyy");
            }
            this.chkH64.Checked = this.vystup.H64 == "1" ? true : false;

            if (this.vystup.H78 != null)
            {
                this.cmbH78.EditValue = this.vystup.H78;
            }

            if (this.vystup.QDOR07.IsSet)
            {
                this.cmbQDOR07.EditValue = (string)this.vystup.QDOR07;
            }
            this.chkQDOR14.Checked = this.vystup.QDOR14.IsSet && this.vystup.QDOR14 == 1;

            if (this.vystup.COPEX01 != null)
            {
                this.cmbCOPEX01.EditValue = this.vystup.COPEX01;
            }

            if (this.vystup.Poznamka != null)
            {
                this.txtPoznamka.Text = this.vystup.Poznamka;
            }

            //osoby
            //Zúčastněný tělo / TD
            this.txtTD01.Text = this.vystup.TLA01;
            this.txtTD02.Text = this.vystup.TLA02;
            this.txtTD03.Text = this.vystup.TLA03;
            this.txtTD04.Text = this.vystup.TLA04;
            this.txtTD07.Text = this.vystup.TLA07;

            if (this.vystup.TLA05 != null)
            {
                this.cmbTD05.EditValue = this.vystup.TLA05;
            }
        }

        /// <summary>
        /// Aktualizuje data výstupu podle obsahu formuláře
        /// </summary>
        private void UpdateVystup()
        {
            vystup.Nazev = this.txtNazevDokladu.Text.Trim();

            vystup.IdSubjektu = this.txtIdSubjektu.Text.Trim().Length > 0 ? this.txtIdSubjektu.Text.Trim() : null;

            this.vystup.AutoManif = this.chkAutoManif.Checked == true ? 1 : 0;
            this.vystup.H01 = this.txtH01.Text.Trim().Length > 0 ? this.txtH01.Text.Trim() : null;
            this.vystup.H60 = this.txtH60.Text.Trim().Length > 0 ? this.txtH60.Text.Trim() : null;

            this.vystup.H61 = this.txtH61.Text.Trim().Length > 0 ? this.txtH61.Text.Trim() : null;

            this.vystup.H62 = this.txtH62.Text.Trim().Length > 0 ? this.txtH62.Text.Trim() : null;

            this.vystup.H63 = this.txtH63.Text.Trim().Length > 0 ? this.txtH63.Text.Trim() : null;

            if (this.txtH30.Text.Trim().Length > 0)
            {
                this.vystup.H30 = (ZallaDor.Common.Datum)this.txtH30.Text.Trim();
            }
            else
            {
                this.vystup.H30.UnSet();
            }
            this.vystup.H64 = this.chkH64.Checked ? "1" : "0";

            this.vystup.H78 = this.cmbH78.EditValue != null ? this.cmbH78.EditValue.ToString().Trim() : null;

            this.vystup.QDOR07 = this.cmbQDOR07.EditValue != null ? (ZallaDor.Common.CeleCislo)this.cmbQDOR07.EditValue.ToString().Trim() : default(ZallaDor.Common.CeleCislo);

            if (this.chkQDOR14.Checked)
            {
                this.vystup.QDOR14 = 1;
            }
            else
            {
                this.vystup.QDOR14.UnSet();
            }

            vystup.COPEX01 = this.cmbCOPEX01.EditValue != null ? this.cmbCOPEX01.EditValue.ToString().Trim() : null;

            if (this.txtPoznamka.Text.Trim().Length > 0)
            {
                vystup.Poznamka = this.txtPoznamka.Text.Trim();
            }
            else
            {
                vystup.Poznamka = null;
            }

            // Zúčastněný tělo (TD)
            this.vystup.TLA01 = this.txtTD01.Text.Trim().Length > 0 ? this.txtTD01.Text.Trim() : null;
            this.vystup.TLA02 = this.txtTD02.Text.Trim().Length > 0 ? this.txtTD02.Text.Trim() : null;
            this.vystup.TLA03 = this.txtTD03.Text.Trim().Length > 0 ? this.txtTD03.Text.Trim() : null;
            this.vystup.TLA04 = this.txtTD04.Text.Trim().Length > 0 ? this.txtTD04.Text.Trim() : null;
            this.vystup.TLA07 = this.txtTD07.Text.Trim().Length > 0 ? this.txtTD07.Text.Trim() : null;
            this.vystup.TLA05 = this.cmbTD05.EditValue != null ? this.cmbTD05.EditValue.ToString().Trim() : null;
        }

        private void btnZavrit_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Otevře formulář pro výběr z adresáře
        /// </summary>
        /// <param name="Element">Prvek ve kterém se má adresa doplnit "TD" nebo "TI"</param>
        private void VyberAdresu(string Element)
        {
            ZallaDor.Ncts.Klient.Frm.AdresarForm adresarForm = new ZallaDor.Ncts.Klient.Frm.AdresarForm(this.db, this.cis, this.uživatelskéČíselníky, true);
            adresarForm.Icon = this.Icon;
            adresarForm.ShowInTaskbar = false;

            System.Windows.Forms.DialogResult result = adresarForm.ShowDialog();
            this.uživatelskéČíselníky = adresarForm.UživatelskéČíselníky;

            if (result == System.Windows.Forms.DialogResult.Cancel)
            {
                adresarForm.Dispose();
                return;
            }

            Adresa adresa = adresarForm.ZkratAdresu(adresarForm.VybranáAdresa);

            if ((object)adresa == null)
            {
                adresarForm.Dispose();
                return;
            }

            if (Element == "TD")
            {
                this.txtTD01.Text = adresa.NázevJméno;
                this.txtTD02.Text = adresa.Ulice != null ? adresa.Ulice : "";
                this.txtTD03.Text = adresa.PSČ != null ? adresa.PSČ : "";
                this.txtTD04.Text = adresa.Město != null ? adresa.Město : "";
                this.cmbTD05.EditValue = adresa.Stát != null ? adresa.Stát : "";
                this.txtTD07.Text = adresa.TIN != null ? adresa.TIN : "";
                this.txtTD01.Focus();
            }

            adresarForm.Dispose();
        }

        /// <summary>
        /// Otevře formulář pro výběr položky ze seznamu EORI subjektů
        /// </summary>
        /// <param name="ctl">Control do kterého je vybraná položka vložena</param>
        private void VyberIdSubjektu(System.Windows.Forms.Control ctl)
        {
            ZallaDor.Ncts.Klient.Frm.IdSubjektuSeznamForm idSubjektuForm = new ZallaDor.Ncts.Klient.Frm.IdSubjektuSeznamForm(this.db, this.cis, this.uživatelskéČíselníky, true);
            idSubjektuForm.Icon = this.Icon;
            System.Windows.Forms.DialogResult red = idSubjektuForm.ShowDialog();
            this.uživatelskéČíselníky = idSubjektuForm.UživatelskéČíselníky;

            if (red == System.Windows.Forms.DialogResult.OK)
            {
                ctl.Text = idSubjektuForm.VybranéIdSubjektu;
                this.pcTranzitPrijaty.SelectedTabPage.SelectNextControl(ctl, true, false, false, false);
            }

            idSubjektuForm.Dispose();
        }

        /// <summary>
        /// Otevře formulář pro výběr Kódu schváleného umístění zboží
        /// </summary>
        /// <param name="ctl">Control do kterého se má vybraná položka vložit</param>
        private void VyberKodUmisteniZbozi(System.Windows.Forms.Control ctl)
        {
            ZallaDor.Ncts.Klient.Frm.KódSchválenéhoUZSeznamForm kódSchválenéhoUZForm = new ZallaDor.Ncts.Klient.Frm.KódSchválenéhoUZSeznamForm(this.db, this.cis, this.uživatelskéČíselníky, true);
            kódSchválenéhoUZForm.Icon = this.Icon;
            System.Windows.Forms.DialogResult red = kódSchválenéhoUZForm.ShowDialog();
            this.uživatelskéČíselníky = kódSchválenéhoUZForm.UživatelskéČíselníky;
            if (red == System.Windows.Forms.DialogResult.OK)
            {
                ctl.Text = kódSchválenéhoUZForm.VybranýKódSchválenéhoUZ;
            }

            kódSchválenéhoUZForm.Dispose();
        }

        private void btnUlozit_Click(object sender, System.EventArgs e)
        {
            if (vystup.Status == null && this.status == "D")
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Tento výstup nelze v nelicencovaném klientu upravit, protože byl vystaven v licencovaném klientu !", "Upozornění", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                return;
            }
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            vystup.Stav = ZallaDor.Ncts.Klient.Vyvoz.VystupStav.Porizovano;
            UpdateVystup();

            this.obsahDokladu = vystup.ToString();
            if (vystup.Id.IsSet)
            {
                if (checkExistingMrn && !hasMrn && vystup.H01 != null && vystup.H01.Length > 0 && db.NajdiVystupSMrn(vystup.H01) > -1)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(
                        "Tento doklad nelze uložit, protože již existuje jiný doklad se stejným MRN. "
                        + "Pokud si přejete upravit doklad s MRN " + vystup.H01 + ", pak ukončete práci s tímto dokladem a upravte původní doklad. "
                        + "V případě, že potřebujete založit další doklad se stejným MRN, pak kontaktujte centrum technické podpory.", "Chyba", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    if((object)e is System.ComponentModel.CancelEventArgs)
                    {
                    ((System.ComponentModel.CancelEventArgs)(object)e).Cancel = true;
                    }
                }
                else
                {
                    try
                    {
                        this.db.UpravVystup(this.obsahDokladu);
                        dokladUlozen = true;
                        if (vystup.H01 != null && vystup.H01.Length > 0)
                        {
                            hasMrn = true;
                        }
                    }
                    catch (System.ApplicationException)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Tento vystup již nelze upravit, protože není ve stavu 'Pořizováno'.", "Upozornění", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    }
                }
            }
            else if (!šablona && checkExistingMrn && vystup.H01 != null && vystup.H01.Length > 0 && db.NajdiVystupSMrn(vystup.H01) > -1)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(
                    "Tento doklad nelze uložit, protože již existuje jiný doklad se stejným MRN. "
                    + "Pokud si přejete upravit doklad s MRN " + vystup.H01 + ", pak ukončete práci s tímto dokladem a upravte původní doklad. "
                    + "V případě, že potřebujete založit další doklad se stejným MRN, pak kontaktujte centrum technické podpory.", "Chyba", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                if((object)e is System.ComponentModel.CancelEventArgs)
                {
                    ((System.ComponentModel.CancelEventArgs)(object)e).Cancel = true;
                }
            }
            else if (šablona)
            {
                this.db.UpravŠablonuVystup(this.obsahDokladu);
                vystup = ZallaDor.Ncts.Klient.Vyvoz.VystupData.Parse(cis, this.obsahDokladu);
            }
            else
            {
                this.obsahDokladu = this.db.VložVystup(this.obsahDokladu);
                vystup = ZallaDor.Ncts.Klient.Vyvoz.VystupData.Parse(cis, this.obsahDokladu);
                dokladUlozen = true;
                if (vystup.H01 != null && vystup.H01.Length > 0)
                {
                    hasMrn = true;
                }
            }
            try
            {
                if (System.Configuration.ConfigurationSettings.AppSettings["Priravik"] != null && System.Configuration.ConfigurationSettings.AppSettings["Priravik"].ToLower().Trim()=="true")
                {
                    if (vystup.Poznamka != null && vystup.Poznamka.Length > 5)
                    {
                        string poznamka = vystup.Poznamka.Replace("'", "");

                        string sql = "Select Id From Vystup where Poznamka='" + poznamka + "' and NaposledyUpraveno > DATEADD(day,-15,GETDATE()) and Aktivni=1 and Id<>" + vystup.Id.ToString();
                        if (Páťa.NactiSeznamId(sql).Rows.Count > 0)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("Ve Výstup již existuje doklad se stejnou poznámkou !!!", "Upozornění", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                        }
                        if (vystup.H01 != null && vystup.H01.Length>=10 && vystup.H01.IndexOf("CZ650201")!=2)
                        {
                            sql = "Select Id From VystupEXS where Poznamka='" + poznamka + "' and NaposledyUpraveno > DATEADD(day,-15,GETDATE()) and Aktivni=1";
                            if (Páťa.NactiSeznamId(sql).Rows.Count > 0)
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show("Ve VýstupEXS již existuje doklad se stejnou poznámkou !!!", "Upozornění", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                            }
                        }
                        sql = "Select Id From Vyvoz where Poznamka='" + poznamka + "' and NaposledyUpraveno > DATEADD(day,-15,GETDATE()) and Aktivni=1 and(not (xml like '%<COEXP01>CZ650201</COEXP01>%'))";
                        if (Páťa.NactiSeznamId(sql).Rows.Count > 0)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("Ve Vývozu existuje doklad se stejnou poznámkou !!!", "Upozornění", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                        }
                    }
                }
            }
            catch { }
            OnDocumentSavedOrClosed((int)vystup.Id, false);
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        private void btnKontrola_Click(object sender, System.EventArgs e)
        {
            bool ChybaVElementu = false;

            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            //Požáadavek na dočasný zápis dat
            UpdateVystup();
            string strKontrola =
                "<html>\n"
                + "<head>\n"
                + "<title>Výsledek kontrol</title>\n"
                + "<meta http-equiv=\"Content-Type\" content=\"text/html; charset=utf-8\">\n";
            strKontrola += @"<style type=""text/css"">body {margin: 20px 20px 20px;background-image: url(" + System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, "kontrola.jpg") + @");background-attachment: fixed;font-family: Verdana, Arial, serif;color: white;font-size: 15px;background-color: #396EA4}.Nadpis {font-family: Verdana, Arial, serif;color: white;font-weight: bold;font-size: 20px}li {font-family: Verdana, Arial, serif; color: white; font-size:15px}div.vysvetleni {list-style-type: none; font-family: Verdana, Arial, serif; color: white; font-style: italic; font-size: 12px}</style>";

            strKontrola +=
                "</head>\n"
                + "<body>";

            System.Collections.Specialized.StringCollection alInfo = new System.Collections.Specialized.StringCollection();
            //Informace o chybějících elementech
            //hlavička


            // IdSubjektu
            if (vystup.IdSubjektu == null)
            {
                alInfo.Add(@"Hlavička - Identifikační číslo subjektu");
            }


            if (vystup.H01 == null)
            {
                alInfo.Add(@"Hlavička - Referenční číslo přepravní operace - MRN");
            }

            if (vystup.H60 == null)
            {
                alInfo.Add(@"Hlavička - Aktuální umístění zboží");
            }

            if (!vystup.H30.IsSet)
            {
                alInfo.Add(@"Hlavička - Datum příjezdu");
            }

            if (!vystup.QDOR07.IsSet)
            {
                alInfo.Add(@"Hlavička - Druh dopravy při předložení");
            }

            //osoby
            if (vystup.TLA01 == null)
            {
                alInfo.Add(@"Osoby - Název/Jméno");
            }

            if (vystup.TLA07 == null)
            {
                alInfo.Add(@"Osoby - TIN (identifikační číslo)");
            }

            if (vystup.TLA02 == null)
            {
                alInfo.Add(@"Osoby - Ulice a číslo domu");
            }

            if (vystup.TLA03 == null)
            {
                alInfo.Add(@"Osoby - Poštovní směrovací číslo");
            }

            if (vystup.TLA04 == null)
            {
                alInfo.Add(@"Osoby - Město");
            }

            if (vystup.TLA05 == null)
            {
                alInfo.Add(@"Osoby - Stát");
            }

            //dopravní prostředky

            string druhDopravy = vystup.QDOR07.IsSet ? vystup.QDOR07.ToString() : "";

            //Není to POŠTA/LETECKÁ /DOPRAVA POTRUBÍM,
            if ((druhDopravy.Length > 0 && druhDopravy[0] != '5' && druhDopravy[0] != '7') || druhDopravy.Length == 0)
            {
                if (this.vystup.QDORS.Rows.Count == 0)
                {
                    alInfo.Add(@"Dopravní prostředky - Dopravní prostředky při příjezdu");
                }
            }

            strKontrola +=
                "<div class=\"Nadpis\">Chybějící povinné elementy</div>\n"
                + "<ul>\n";
            //Pokud máme nějaký chybějící element :-(
            if (alInfo.Count > 0)
            {
                ChybaVElementu = true; //Nastavíme že byla chyba v elementu
                foreach (string s in alInfo)
                {
                    strKontrola += "<li>" + s + "</li>\n";
                }
                strKontrola +=
                    "</ul>\n";
                alInfo.Clear(); //Smazat informaci
            }
            //Pokud máme všechno vyplněné :-)
            else
            {
                strKontrola +=
                    "<li><b>Všechny elementy jsou řádně vyplněné</b></li>\n";
                strKontrola +=
                    "</ul>\n";
            }

            //Porušení pravidel a podmínek
            //Datum příjezdu nesmí být v budoucnosti
            if (vystup.H30.IsSet)
            {
                if ((System.DateTime)vystup.H30 > System.DateTime.Now)
                {
                    alInfo.Add("Hlavička - Datum příjezdu: QP59\n<br><div class=\"vysvetleni\">Datum příjezdu zásilky nesmí být vyšší než aktuální datum.</div><br>");
                }
            }

            //Musí být vyplněno Pracoviště celního úřadu při příjezdu nebo Kód sjednaného umístění zboží při příjezdu nebo Sjednané umístění zboží při příjezdu.
            if (vystup.H64 == "0")
            {
                // H78
                if (vystup.H61 == null && vystup.H62 == null && vystup.H78 == null)
                {
                    alInfo.Add("Hlavička - Pracoviště celního úřadu při příjezdu: R245<br>Hlavička - Kód sjednaného umístění zboží při příjezdu: R245<br>Hlavička - Sjednané umístění zboží při příjezdu: R245\n<br><div class=\"vysvetleni\">Musí být vyplněno Pracoviště celního úřadu při příjezdu nebo Kód sjednaného<br>umístění zboží při příjezdu nebo Sjednané umístění zboží při příjezdu.</div><br>");
                }
            }

            strKontrola +=
                "<div class=\"nadpis\">Porušení pravidel a podmínek</div>\n"
                + "<ul>\n";
            if (alInfo.Count > 0)
            {
                ChybaVElementu = true; //Nastavíme že byla chyba v elementu
                foreach (string s in alInfo)
                {
                    strKontrola += "<li>" + s + "</li>\n";
                }
                strKontrola +=
                    "</ul>\n";
            }
            //Pokud máme všechno vyplněné :-)
            else
            {
                strKontrola +=
                    "<li><b>Doklad vyhovuje pravidlům a podmínkám</b></li>\n";
                strKontrola +=
                    "</ul>\n";
            }
            if (ChybaVElementu)
            {
                strKontrola +=
                    "\n\n<b>Závěr:</b> Tento doklad <b>neodpovídá</b> požadavkům pro elektronickou"
                     + "<br>komunikaci v systému NCTS a pravděpodobně bude celní správou"
                     + "<br>odmítnut.\n";
            }
            else
            {
                strKontrola +=
                    "\n\n<b>Závěr:</b> Tento doklad <b>odpovídá</b> požadavkům pro elektronickou"
                     + "<br>komunikaci v systému NCTS a bude celní správou akceptován.\n";
            }
            strKontrola += "</body>\n</html>";

            if (this.formKontrolaShown)
            {
                this.formKontrola.Close();
                this.formKontrola.Dispose();
                this.BringToFront();
                this.formKontrolaShown = false;
            }
            formKontrola = new BrowserForm(strKontrola, false);
            this.formKontrola.Text = "Výsledek kontroly";
            this.formKontrola.ShowInTaskbar = true;
            this.formKontrola.Icon = this.Icon;
            this.formKontrola.Width = 600;
            this.formKontrola.Height = 500;
            this.formKontrola.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.formKontrola.Closed += new System.EventHandler(this.formKontrola_Closed);
            this.formKontrola.Show();
            this.formKontrolaShown = true;

            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        private void formKontrola_Closed(object sender, System.EventArgs e)
        {
            this.formKontrolaShown = false;
        }

        private void btnQDORSPridat_Click(object sender, System.EventArgs e)
        {
            if (this.vystup.QDORS.Rows.Count >= 3)
            {
                return;
            }
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

            DopravniProstredekForm dForm = new DopravniProstredekForm(this.cis, ((string)this.cmbQDOR07.Text).Trim());
            dForm.ShowDialog(this);
            if (dForm.DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                this.gridQDORS.DataSource = null;
                this.vystup.QDORS.Add(dForm.txtTotoznost.Text.Length > 0 ? dForm.txtTotoznost.Text.Trim() : null, this.LNG, dForm.cmbStatniPrislusnost.EditValue != null ? dForm.cmbStatniPrislusnost.EditValue.ToString().Trim() : null);
                this.gridQDORS.DataSource = this.vystup.QDORS;
            }
            dForm.Dispose();

            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        private void btnQDORSOdebrat_Click(object sender, System.EventArgs e)
        {
            if (this.gridQDORS.CurrentRowIndex != -1)
            {
                this.vystup.QDORS.Rows.Remove(this.vystup.QDORS.Rows[this.gridQDORS.CurrentRowIndex]);
            }
        }

        private void btnQDORSUpravit_Click(object sender, System.EventArgs e)
        {
            if (this.gridQDORS.CurrentRowIndex == -1)
            {
                return;
            }
            DopravniProstredekForm dForm = new DopravniProstredekForm(this.cis, this.vystup.QDORS[this.gridQDORS.CurrentRowIndex], ((string)this.cmbQDOR07.Text).Trim());
            dForm.ShowDialog(this);
            if (dForm.DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                this.vystup.QDORS[this.gridQDORS.CurrentRowIndex] = new ZallaDor.Ncts.Klient.QDORS(dForm.txtTotoznost.Text.Length > 0 ? dForm.txtTotoznost.Text.Trim() : null, this.LNG, dForm.cmbStatniPrislusnost.EditValue != null ? dForm.cmbStatniPrislusnost.EditValue.ToString().Trim() : null);
            }
            dForm.Dispose();
        }

        private void chkH64_CheckedChanged(object sender, System.EventArgs e)
        {
            ZjednodusenyPostup();
            NazevDokladu();
        }

        private void txtNazevDokladu_Leave(object sender, System.EventArgs e)
        {
            this.txtNazevDokladu.Text = this.txtNazevDokladu.Text.Trim();
            NazevDokladu();
        }
        private void cmbQDOR07_EditValueChanged(object sender, System.EventArgs e)
        {
            DruhDopravyQDOR();
        }

        private void TcpPrijateForm_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (zavíráníHlavníhoFormuláře)
            {
                return;
            }


            if (!this.canClose)
            {
                e.Cancel = true;
                return;
            }
            UpdateVystup();
            if (this.obsahDokladu != this.vystup.ToString() && !odeslano)
            {
                System.Windows.Forms.DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show("Přejete si uložit provedené změny?", "Upozornění", System.Windows.Forms.MessageBoxButtons.YesNoCancel, System.Windows.Forms.MessageBoxIcon.Warning);
                if (dr == System.Windows.Forms.DialogResult.Yes)
                {
                    this.btnUlozit_Click(sender, e);
                    if (e.Cancel)
                    {
                        return;
                    }
                    if (this.formKontrolaShown)
                    {
                        this.formKontrola.Close();
                    }
                    e.Cancel = false;
                    this.FormMain.Closing -= new System.ComponentModel.CancelEventHandler(FormMain_Closing);
                    return;
                }
                else if (dr == System.Windows.Forms.DialogResult.No)
                {
                    if (this.formKontrolaShown)
                    {
                        this.formKontrola.Close();
                    }
                    e.Cancel = false;
                    this.FormMain.Closing -= new System.ComponentModel.CancelEventHandler(FormMain_Closing);
                    return;
                }
                else if (dr == System.Windows.Forms.DialogResult.Cancel)
                {
                    e.Cancel = true;
                    return;
                }
            }

            else
            {
                if (this.formKontrolaShown)
                {
                    this.formKontrola.Close();
                }
                e.Cancel = false;
                this.FormMain.Closing -= new System.ComponentModel.CancelEventHandler(FormMain_Closing);
            }
        }

        public void FormMain_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            this.btnZavrit.Focus();

            //pokud je aktivni nejake pole ve ktere nece focus prejit a tak nemohu zkontrolovat
            //aktualni vyplnenost... hlasim chybu
            if (!this.btnZavrit.Focused)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Aplikaci nelze zavřít, protože jeden z upravovaných tranzitů je ve stavu, kdy nelze uložit (aktuálně vyplňované pole je chybně vyplněno). Chcete-li aplikaci zavřít, opravte tuto položku a zavřete doklad.", "Nelze ukončit program", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                e.Cancel = true;
                return;
            }

            UpdateVystup();
            if (this.obsahDokladu != this.vystup.ToString())
            {
                System.Windows.Forms.DialogResult dr;
                dr = DevExpress.XtraEditors.XtraMessageBox.Show("Přejete si uložit provedené změny?", "Upozornění", System.Windows.Forms.MessageBoxButtons.YesNoCancel, System.Windows.Forms.MessageBoxIcon.Warning);
                if (dr == System.Windows.Forms.DialogResult.Yes)
                {
                    this.dokladUlozen = false;
                    this.btnUlozit_Click(sender, e);
                    if (e != null)
                    {
                        e.Cancel = true;
                    }
                    if (!this.dokladUlozen && !this.šablona)
                    {
                        return;
                    }

                    FormMain.Closing -= new System.ComponentModel.CancelEventHandler(FormMain_Closing);
                    this.zavíráníHlavníhoFormuláře = true;
                    this.Close();
                    return;

                }
                else if (dr == System.Windows.Forms.DialogResult.No)
                {
                    FormMain.Closing -= new System.ComponentModel.CancelEventHandler(FormMain_Closing);
                    this.zavíráníHlavníhoFormuláře = true;
                    this.Close();
                    return;

                }
                else if (dr == System.Windows.Forms.DialogResult.Cancel)
                {
                    e.Cancel = true;
                    return;
                }

            }

            else
            {
                FormMain.Closing -= new System.ComponentModel.CancelEventHandler(FormMain_Closing);
                this.zavíráníHlavníhoFormuláře = true;
                this.Close();
            }

        }

        private void txtH30_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            HandleTextBoxDatum(this.txtH30, ref e);
        }

        private void txtH01_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            HandleTextBoxMRN(this.txtH01, ref e);
        }

        private void HandleTextBoxMRN(DevExpress.XtraEditors.TextEdit textBox, ref System.ComponentModel.CancelEventArgs e)
        {
            textBox.Text = textBox.Text.Trim();
            if (textBox.Text.Length > 0 && !MRN.Validate(textBox.Text))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Unikátní identifikátor MRN není zadán v platném formátu.\r\nTento identifikátor může obsahovat pouze čísla a velká\r\npísmena a musí být dlouhý 18 znaků.", "Chyba", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                textBox.SelectAll();
                e.Cancel = true;
                this.canClose = false;
            }
            else
            {
                e.Cancel = false;
                this.canClose = true;
            }
        }

        private bool ValidDatum(string txtDatum)
        {
            try
            {
                ZallaDor.Common.Datum d = (ZallaDor.Common.Datum)txtDatum;
                return true;
            }
            catch
            {
                return false;
            }
        }

        private void HandleTextBoxDatum(DevExpress.XtraEditors.TextEdit textBox, ref System.ComponentModel.CancelEventArgs e)
        {
            bool platneDatum = false;
            textBox.Text = textBox.Text.Replace(" ", "");
            textBox.Text = textBox.Text.Replace(".", ". ");
            if (textBox.Text.Length > 0)
            {
                if (!(platneDatum = this.ValidDatum(textBox.Text)))
                {
                    try
                    {
                        int addDni = int.Parse(textBox.Text);

                        textBox.Text = System.DateTime.Today.AddDays(addDni).ToString("d. M. yyyy");
                    }
                    catch
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Datum není zadán v platném formátu.", "Chyba", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                        textBox.SelectAll();
                        e.Cancel = true;
                        this.canClose = false;
                        return;
                    }
                }
            }
            if (platneDatum)
            {
                textBox.Text = ((ZallaDor.Common.Datum)textBox.Text).ToString("d. M. yyyy");
            }
            e.Cancel = false;
            this.canClose = true;
        }

        private void button2_Click(object sender, System.EventArgs e)
        {
            if (this.cmbQDOR07.Properties.AutoSearchColumnIndex == 0)
            {
                this.cmbQDOR07.Properties.AutoSearchColumnIndex = 1;
            }
            else
            {
                this.cmbQDOR07.Properties.AutoSearchColumnIndex = 0;
            }
        }

        private void gridQDORS_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Insert && e.Control)
            {
                this.btnQDORSPridat_Click(sender, e);
                return;
            }
            if (e.KeyCode == System.Windows.Forms.Keys.Delete && e.Control)
            {
                this.btnQDORSOdebrat_Click(sender, e);
                return;
            }
            if (e.KeyCode == System.Windows.Forms.Keys.Return || e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                this.btnQDORSUpravit_Click(sender, e);
                return;
            }
        }

        private void chkH64_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Up)
            {
                this.txtNazevDokladu.Select();
                return;
            }
            if (e.KeyCode == System.Windows.Forms.Keys.Down)
            {
                this.txtH01.Select();
                return;
            }
        }

        private void txtH01_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Up)
            {
                this.chkH64.Select();
                return;
            }
            if (e.KeyCode == System.Windows.Forms.Keys.Down)
            {
                this.cmbH78.Select();
                return;
            }
        }

        private void cmbH78_EditValueChanged(object sender, System.EventArgs e)
        {
            if (this.cmbH78.EditValue != null && this.cmbH78.EditValue.ToString().Length > 0)
            {
                this.txtH61.EditValue = null;
                this.txtH62.Text = "";
            }
        }

        private void txtH61_TextChanged(object sender, System.EventArgs e)
        {
            if (this.txtH61.Text.Length > 0)
            {
                this.cmbH78.EditValue = null;
                this.txtH62.Text = "";
            }
        }

        private void txtH62_TextChanged(object sender, System.EventArgs e)
        {
            if (this.txtH62.Text.Length > 0)
            {
                this.cmbH78.EditValue = null;
                this.txtH61.EditValue = null;
            }
        }

        private void cmbH78_TextChanged(object sender, System.EventArgs e)
        {
        }

        private void txtTD01_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                this.VyberAdresu("TD");
            }
        }

        private void txtTD01_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            this.VyberAdresu("TD");
        }

        private void TcpPrijateForm_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == System.Windows.Forms.Keys.D1)
            {
                this.pcTranzitPrijaty.Focus();
                if (this.pcTranzitPrijaty.Focused)
                {
                    this.pcTranzitPrijaty.SelectedTabPage = this.pcTranzitPrijaty.TabPages[0];
                    this.txtNazevDokladu.Focus();
                }
                e.Handled = true;
            }
            else if (e.Control && e.KeyCode == System.Windows.Forms.Keys.D2)
            {
                this.pcTranzitPrijaty.Focus();
                if (this.pcTranzitPrijaty.Focused)
                {
                    this.pcTranzitPrijaty.SelectedTabPage = this.pcTranzitPrijaty.TabPages[1];
                    this.txtTD01.Focus();
                }
                e.Handled = true;
            }
            else if (e.Control && e.KeyCode == System.Windows.Forms.Keys.D3)
            {
                this.pcTranzitPrijaty.Focus();
                if (this.pcTranzitPrijaty.Focused)
                {
                    this.pcTranzitPrijaty.SelectedTabPage = this.pcTranzitPrijaty.TabPages[2];
                    this.gridQDORS.Focus();
                }
                e.Handled = true;
            }
            else if (e.Control && e.KeyCode == System.Windows.Forms.Keys.D4)
            {
                this.pcTranzitPrijaty.Focus();
                if (this.pcTranzitPrijaty.Focused)
                {
                    if (this.pcTranzitPrijaty.TabPages.Count > 3)
                    {
                        this.pcTranzitPrijaty.SelectedTabPage = this.pcTranzitPrijaty.TabPages[3];
                    }
                }
                e.Handled = true;
            }
        }

        private void txtIdSubjektu_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                this.VyberIdSubjektu(this.txtIdSubjektu);
            }
        }

        private void txtIdSubjektu_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            this.VyberIdSubjektu(this.txtIdSubjektu);
        }

        private void txtH61_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            this.VyberKodUmisteniZbozi(this.txtH61);
        }

        private void txtH61_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                this.VyberKodUmisteniZbozi(this.txtH61);
            }
        }

        private void txtH63_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            this.VyberKodUmisteniZbozi(this.txtH63);
        }

        private void txtH63_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                this.VyberKodUmisteniZbozi(this.txtH63);
            }
        }

        private void txtTD07_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            ((DevExpress.XtraEditors.TextEdit)sender).Text = ((DevExpress.XtraEditors.TextEdit)sender).Text.Trim();
            foreach (char c in ((DevExpress.XtraEditors.TextEdit)sender).Text.ToCharArray())
            {
                if (!char.IsLetterOrDigit(c))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("TIN může obsahovat pouze čísla a velká písmena.", "Chyba", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    e.Cancel = true;
                    return;
                }
            }
        }

        private void btH30Dnes_Click(object sender, System.EventArgs e)
        {
            txtH30.Text = System.DateTime.Now.ToString("d. M. yyyy");
            this.txtH30.Focus();
        }

        private void btnOdeslat_Click(object sender, System.EventArgs e)
        {
            this.dokladUlozen = false;
            this.odeslano = false;
            this.btnUlozit_Click(sender, e);

            if (!this.dokladUlozen)
            {
                System.Windows.Forms.MessageBox.Show("Doklad se nepodařilo uložit.");
                return;
            }

            try
            {

                if (vystup.DeklarantGuidScenare == null)
                {
                    vystup.DeklarantGuidScenare = System.Guid.NewGuid().ToString().ToUpper();
                }

                string zpravaNazev = "D_N_UKOV";

                string zprava = vystup.Transform(zpravaNazev);

                System.Windows.Forms.Cursor kurzor = System.Windows.Forms.Cursor.Current;

                try
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                    vystup.DeklarantGuidScenare = Páťa.GetScenarioGuid("").ToUpper();
                    string ECR20 = ZallaDor.Common.ECR20Helpers.GetECREnvelope20((int)vystup.Id, vystup.H01, vystup.H02, vystup.IdSubjektu, vystup.GuidScenare, "CZ507A", "NCTS", false);

                    if (ZallaDor.Common.ECR20Helpers.SignMessageInECREnvelope20((int)vystup.Id, zpravaNazev, ref zprava, ECR20, this.db.Uživatel.PodpisovýCertifikát, false))
                    {
                        this.SendVystupInECREnvelope20((int)vystup.Id, zprava, vystup.ToString(), zpravaNazev);
                    }

                }
                finally
                {
                    System.Windows.Forms.Cursor.Current = kurzor;
                }


            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;

                System.Windows.Forms.MessageBox.Show(ex.Message, "Nepodařilo se odeslat zprávu",
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);

                ZallaDor.Common.Log.Write(ex.ToString());

                return;
            }
            //zakazat zavření bez uložení
            this.odeslano = true;
            this.Close();

        }

        /// <summary>
        /// Odešle výstup zabalený do přepravní zprávy
        /// </summary>
        /// <param name="dokladId">Identifikátor dokladu</param>
        /// <param name="zpráva">Připravená zpáva</param>
        /// <param name="vystup">Obsah dokladu</param>
        /// <param name="zpravaNazev">Název zprávy</param>
        public void SendVystupInECREnvelope20(int dokladId, string zpráva, string vystup, string zpravaNazev)
        {
            ZallaDor.Common.Log.Write(string.Format("Zpráva podepsána, začínám odesílat zprávu {1} s ID {0}", dokladId, zpravaNazev));
            try
            {
                Páťa.OdešliVystup(zpráva, vystup);
                ZallaDor.Common.Log.Write(string.Format("Zpráva odeslána - {1} s ID {0}", dokladId, zpravaNazev));
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "Nepodařilo se odeslat zprávu",
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                ZallaDor.Common.Log.Write("Nepodařilo se odeslat zprávu. - " + ex.ToString());
            }

        }
        #endregion
        private class MRN
        {
            private static string _char = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ";
            private static int[] _value = new int[] {
			00,01,02,03,04,05,06,07,08,09,
			10,12,13,14,15,16,17,18,19,20,
			21,23,24,25,26,27,28,29,30,31,
			32,34,35,36,37,38 };

            private static char ValueToChar(int mrnValue)
            {
                for (int i = 0; i < _value.Length; i++)
                {
                    if (_value[i] == mrnValue)
                        return _char[i];
                }

                throw new System.Exception("Neplatná hodnota zadaná při konverzi MRN: " + mrnValue.ToString());
            }

            private static int CharToValue(char mrnChar)
            {
                for (int i = 0; i < _char.Length; i++)
                {
                    if (_char[i] == mrnChar)
                        return _value[i];
                }

                throw new System.Exception("Neplatný znak zadaný při konverzi MRN: " + mrnChar.ToString());
            }

            public static bool Validate(string mrn)
            {
                if (mrn.Length != 18)
                    return false;

                System.Text.RegularExpressions.Regex regEx = new System.Text.RegularExpressions.Regex(@"[^A-Z0-9]");
                if (regEx.IsMatch(mrn))
                    return false;

                int mod = 0;
                for (int i = 0; i < 17; i++)
                {
                    mod += CharToValue(mrn[i]) * (int)System.Math.Pow(2.0, i);
                }

                mod = mod % 11;
                if (mod == 10)
                    mod = 0;

                return mrn[17] == ValueToChar(mod);
            }
        }

        private DevExpress.XtraEditors.SimpleButton btnUlozit;
        private DevExpress.XtraEditors.LabelControl lblOznaceniZajisteni;
        private DevExpress.XtraEditors.SimpleButton btnOznaceniZajisteniUpravit;
        private DevExpress.XtraEditors.SimpleButton btnOznaceniZajisteniPridat;
        private DevExpress.XtraEditors.SimpleButton btnOznaceniZajisteniOdebrat;
        private DevExpress.XtraEditors.LabelControl lblDruhZajisteni;

        //hlavička
        private DevExpress.XtraEditors.LabelControl label17;
        private DevExpress.XtraEditors.LabelControl lblKodVysledkuKotroly;
        private DevExpress.XtraEditors.LabelControl lblOznaceniZaver;
        private DevExpress.XtraEditors.LabelControl lblPocetZaver;
        private DevExpress.XtraEditors.SimpleButton btnOznaceniZaverUpravit;
        private DevExpress.XtraEditors.SimpleButton btnOznaceniZaverPridat;
        private DevExpress.XtraEditors.SimpleButton btnOznaceniZaverOdebrat;
        private DevExpress.XtraEditors.SimpleButton btnCUTranzitniPridat;
        private DevExpress.XtraEditors.SimpleButton btnCUTranzitniOdebrat;
        private DevExpress.XtraTab.XtraTabPage tabHlavicka;
        private NctsTextBox txtH01;
        private DevExpress.XtraTab.XtraTabPage tabOsoby;
        //Hlavička 
        private NctsTextBox txtH30;
        private DevExpress.XtraEditors.GroupControl grpUmisteniZboziPriPrijezdu;
        private NctsTextBox txtH60;
        private NctsTextBox txtH62;
        private NctsButtonEdit txtH61;
        private NctsButtonEdit txtH63;
        private DevExpress.XtraEditors.LabelControl lblH63;
        private DevExpress.XtraEditors.LabelControl lblH30;
        private DevExpress.XtraEditors.LabelControl lblH62;
        private DevExpress.XtraEditors.LabelControl lblH60;
        private DevExpress.XtraEditors.LabelControl lblH61;
        private DevExpress.XtraEditors.LabelControl lblQDOR07;
        private DevExpress.XtraEditors.LabelControl lblH01;
        private DevExpress.XtraEditors.LabelControl lblH78;
        private DevExpress.XtraEditors.GroupControl grpQDORS;
        private QDORSGrid gridQDORS;
        private DevExpress.XtraTab.XtraTabPage tabDopravniProstredky;
        //Osoby
        private DevExpress.XtraEditors.GroupControl grpTD;
        private DevExpress.XtraEditors.LabelControl lblTD05;
        private NctsTextBox txtTD04;
        private DevExpress.XtraEditors.LabelControl lblTD04;
        private NctsTextBox txtTD03;
        private DevExpress.XtraEditors.LabelControl lblTD03;
        private NctsTextBox txtTD02;
        private DevExpress.XtraEditors.LabelControl lblTD02;
        private NctsTextBox txtTD07;
        private DevExpress.XtraEditors.LabelControl lblTD07;
        private DevExpress.XtraEditors.LabelControl lblTD01;
        private DevExpress.XtraEditors.LabelControl lblCOP01;
        private DevExpress.XtraTab.XtraTabControl pcTranzitPrijaty;
        private DevExpress.XtraEditors.SimpleButton btnQDORSOdebrat;
        private DevExpress.XtraEditors.SimpleButton btnQDORSPridat;

        private Ciselniky cis;
        private ZallaDor.Ncts.Klient.Vyvoz.VystupData vystup;
        private DevExpress.XtraEditors.SimpleButton btnKontrola;
        private DevExpress.XtraEditors.SimpleButton btnQDORSUpravit;
        private IAppServerConnection db;
        private DevExpress.XtraEditors.SimpleButton btnZavrit;
        private readonly string LNG;
        private NctsLookUpEdit cmbCOPEX01;
        private NctsLookUpEdit cmbH78;
        private NctsLookUpEdit cmbTD05;
        private NctsTextBox txtNazevDokladu;
        private DevExpress.XtraEditors.LabelControl lblNazevDokladu;
        private NctsLookUpEdit cmbQDOR07;
        private string obsahDokladu;
        private BrowserForm formKontrola;
        private bool formKontrolaShown;
        private bool zavíráníHlavníhoFormuláře;
        private System.Data.DataSet uživatelskéČíselníky;
        private NctsButtonEdit txtTD01;
        private DevExpress.XtraEditors.LabelControl lblIdSubjektu;
        private NctsButtonEdit txtIdSubjektu;
        private System.Windows.Forms.Form FormMain;
        private System.Windows.Forms.ErrorProvider errProvider = new System.Windows.Forms.ErrorProvider();
        private bool canClose = true;
        private bool checkExistingMrn = true;
        private bool hasMrn = false;
        private DevExpress.XtraEditors.LabelControl lblPoznamka;
        private DevExpress.XtraEditors.MemoEdit txtPoznamka;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle1;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn1;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn2;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle2;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn3;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn4;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle3;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn5;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn6;
        private NctsTextBox TD01Master;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle4;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn7;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn8;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle5;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn9;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn10;
        private NctsTextBox TD05Master;
        private DevExpress.XtraEditors.TextEdit COPEX01Master;
        private DevExpress.XtraEditors.TextEdit QDOR07Master;
        private DevExpress.XtraEditors.TextEdit H78Master;
        private DevExpress.XtraEditors.TextEdit IdSubjektuMaster;
        private DevExpress.XtraEditors.TextEdit H63Master;
        private DevExpress.XtraEditors.TextEdit H61Master;
        private DevExpress.XtraEditors.LabelControl label1;
        private DevExpress.XtraEditors.CheckEdit chkH64;
        private DevExpress.XtraEditors.SimpleButton btH30Dnes;
        private DevExpress.XtraEditors.SimpleButton btnOdeslat;
        private bool šablona = false;
        private bool dokladUlozen = false;
        private IAppServerConnection Páťa;
        private DevExpress.XtraEditors.LabelControl lblQDOR14;
        private DevExpress.XtraEditors.CheckEdit chkQDOR14;
        private bool odeslano = false;
        private DevExpress.XtraEditors.CheckEdit chkAutoManif;


        //pomocné promenné pro control status
        string status = null;
    }
}
