/*
 * Modal dialog for editing one previous-document record held in a GPA object, together with its
 * list of package rows. Both constructors bind the three code combos to tables from the Ciselniky
 * lookup set. The second constructor also copies every set or non-null GPA field into its control
 * and fills the grid from gpa.QGPAP. The add, edit and remove buttons change gpa.QGPAP through
 * NakladoveKusyForm, then rebuild the grid from the list. Uložit and Storno close the dialog with
 * OK or Cancel through their DialogResult, and the shown code copies nothing from the controls
 * back into gpa.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using ZallaDor.Common;
using ZallaDor.Ncts.Klient.FrmVyvoz;

namespace ZallaDor.Ncts.Klient.FrmTcpVydane
{
	/// <summary>
	/// Summary description for formPředchozíDoklad.
	/// </summary>
	public class FormPředchozíDoklad : DevExpress.XtraEditors.XtraForm
	{
        private DevExpress.XtraEditors.LabelControl lblDruhDokladu;
        private DevExpress.XtraEditors.LabelControl lblOznačeníDokladu;
        private DevExpress.XtraEditors.LabelControl lblDoplňujícíZáznamy;
        private DevExpress.XtraEditors.LabelControl lblDatumPropuštění;
        private DevExpress.XtraEditors.LabelControl lblMnožstvíEMJ;
        private DevExpress.XtraEditors.LabelControl lblEMJ;
        private DevExpress.XtraEditors.LabelControl lblČísloPoložky;
        public DevExpress.XtraEditors.TextEdit txtOznaceniDokladu;
        public DevExpress.XtraEditors.TextEdit txtDoplnujiciZaznamy;
        public DevExpress.XtraEditors.TextEdit txtDatumPropuštění;
        public DevExpress.XtraEditors.TextEdit txtMnožstvíEMJ;
        public DevExpress.XtraEditors.TextEdit txtČísloPoložky;
        internal Frm.GridCombo cmbDruhDokladu;
        internal Frm.GridCombo cmbEMJ;
        private DevExpress.XtraEditors.SimpleButton btnUlozit;
        private DevExpress.XtraEditors.SimpleButton btnStorno;
		/// <summary>
		/// Lookup set from the constructor; kept because the add and edit dialogs need it as well.
		/// </summary>
		private Ciselniky cis;
		private System.ComponentModel.Container components = null;
        private DevExpress.XtraEditors.LabelControl label1;
        public DevExpress.XtraEditors.TextEdit txtQGPA05;
        private DevExpress.XtraEditors.LabelControl label2;
        public DevExpress.XtraEditors.TextEdit txtQGPA06;
        private DevExpress.XtraEditors.SimpleButton btnNakladoveKusyOdebrat;
        private DevExpress.XtraEditors.SimpleButton btnNakladoveKusyPridat;
        private DevExpress.XtraEditors.SimpleButton btnNakladoveKusyUpravit;
        /// <summary>
        /// Read-only grid bound to dtQGPAP with sorting turned off, so grid row i always shows
        /// gpa.QGPAP item i.
        /// </summary>
        private FrmVyvoz.NctsGrid gridQGPAP;
        private System.Data.DataSet dsGridsData;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataTable dtQGPAP;
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataColumn dataColumn3;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle1;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn1;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn2;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn3;
        private DevExpress.XtraEditors.LabelControl lblGPA03;
        internal Frm.GridCombo cmbGPA03;
        public DevExpress.XtraEditors.TextEdit txtQGPA07;
        private DevExpress.XtraEditors.LabelControl lblQGPA07;
        private DevExpress.XtraEditors.LabelControl lblQGPA09;
        public DevExpress.XtraEditors.TextEdit txtQGPA09;
        public DevExpress.XtraEditors.CheckEdit chkQGPA10;
        private DevExpress.XtraEditors.LabelControl lblGPAMP01;
        public DevExpress.XtraEditors.TextEdit txtGPAMP01;
        public DevExpress.XtraEditors.TextEdit txtQGPA11;
        private DevExpress.XtraEditors.LabelControl lblQGPA11;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
				components.Dispose();
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.lblDruhDokladu = new DevExpress.XtraEditors.LabelControl();
            this.lblOznačeníDokladu = new DevExpress.XtraEditors.LabelControl();
            this.lblDoplňujícíZáznamy = new DevExpress.XtraEditors.LabelControl();
            this.lblDatumPropuštění = new DevExpress.XtraEditors.LabelControl();
            this.lblMnožstvíEMJ = new DevExpress.XtraEditors.LabelControl();
            this.lblEMJ = new DevExpress.XtraEditors.LabelControl();
            this.lblČísloPoložky = new DevExpress.XtraEditors.LabelControl();
            this.txtOznaceniDokladu = new DevExpress.XtraEditors.TextEdit();
            this.txtDoplnujiciZaznamy = new DevExpress.XtraEditors.TextEdit();
            this.txtDatumPropuštění = new DevExpress.XtraEditors.TextEdit();
            this.txtMnožstvíEMJ = new DevExpress.XtraEditors.TextEdit();
            this.txtČísloPoložky = new DevExpress.XtraEditors.TextEdit();
            this.btnUlozit = new DevExpress.XtraEditors.SimpleButton();
            this.btnStorno = new DevExpress.XtraEditors.SimpleButton();
            this.txtQGPA05 = new DevExpress.XtraEditors.TextEdit();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.txtQGPA06 = new DevExpress.XtraEditors.TextEdit();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.gridQGPAP = new FrmVyvoz.NctsGrid();
            this.dtQGPAP = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTextBoxColumn1 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn2 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn3 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.btnNakladoveKusyOdebrat = new DevExpress.XtraEditors.SimpleButton();
            this.btnNakladoveKusyPridat = new DevExpress.XtraEditors.SimpleButton();
            this.btnNakladoveKusyUpravit = new DevExpress.XtraEditors.SimpleButton();
            this.dsGridsData = new System.Data.DataSet();
            this.lblGPA03 = new DevExpress.XtraEditors.LabelControl();
            this.txtQGPA07 = new DevExpress.XtraEditors.TextEdit();
            this.lblQGPA07 = new DevExpress.XtraEditors.LabelControl();
            this.lblQGPA09 = new DevExpress.XtraEditors.LabelControl();
            this.txtQGPA09 = new DevExpress.XtraEditors.TextEdit();
            this.chkQGPA10 = new DevExpress.XtraEditors.CheckEdit();
            this.lblGPAMP01 = new DevExpress.XtraEditors.LabelControl();
            this.txtGPAMP01 = new DevExpress.XtraEditors.TextEdit();
            this.txtQGPA11 = new DevExpress.XtraEditors.TextEdit();
            this.lblQGPA11 = new DevExpress.XtraEditors.LabelControl();
            this.cmbGPA03 = new Frm.GridCombo();
            this.cmbDruhDokladu = new Frm.GridCombo();
            this.cmbEMJ = new Frm.GridCombo();
            ((System.ComponentModel.ISupportInitialize)(this.txtOznaceniDokladu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDoplnujiciZaznamy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDatumPropuštění.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMnožstvíEMJ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtČísloPoložky.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQGPA05.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQGPA06.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridQGPAP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtQGPAP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsGridsData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQGPA07.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQGPA09.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkQGPA10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGPAMP01.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQGPA11.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGPA03.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDruhDokladu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbEMJ.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblDruhDokladu
            // 
            this.lblDruhDokladu.Location = new System.Drawing.Point(8, 9);
            this.lblDruhDokladu.Name = "lblDruhDokladu";
            this.lblDruhDokladu.Size = new System.Drawing.Size(63, 13);
            this.lblDruhDokladu.TabIndex = 22;
            this.lblDruhDokladu.Text = "Druh dokladu";
            // 
            // lblOznačeníDokladu
            // 
            this.lblOznačeníDokladu.Location = new System.Drawing.Point(8, 34);
            this.lblOznačeníDokladu.Name = "lblOznačeníDokladu";
            this.lblOznačeníDokladu.Size = new System.Drawing.Size(84, 13);
            this.lblOznačeníDokladu.TabIndex = 21;
            this.lblOznačeníDokladu.Text = "Označení dokladu";
            // 
            // lblDoplňujícíZáznamy
            // 
            this.lblDoplňujícíZáznamy.Location = new System.Drawing.Point(8, 60);
            this.lblDoplňujícíZáznamy.Name = "lblDoplňujícíZáznamy";
            this.lblDoplňujícíZáznamy.Size = new System.Drawing.Size(90, 13);
            this.lblDoplňujícíZáznamy.TabIndex = 20;
            this.lblDoplňujícíZáznamy.Text = "Doplňující záznamy";
            // 
            // lblDatumPropuštění
            // 
            this.lblDatumPropuštění.Location = new System.Drawing.Point(8, 86);
            this.lblDatumPropuštění.Name = "lblDatumPropuštění";
            this.lblDatumPropuštění.Size = new System.Drawing.Size(85, 13);
            this.lblDatumPropuštění.TabIndex = 6;
            this.lblDatumPropuštění.Text = "Datum propuštění";
            // 
            // lblMnožstvíEMJ
            // 
            this.lblMnožstvíEMJ.Location = new System.Drawing.Point(8, 112);
            this.lblMnožstvíEMJ.Name = "lblMnožstvíEMJ";
            this.lblMnožstvíEMJ.Size = new System.Drawing.Size(64, 13);
            this.lblMnožstvíEMJ.TabIndex = 23;
            this.lblMnožstvíEMJ.Text = "Množství EMJ";
            // 
            // lblEMJ
            // 
            this.lblEMJ.Location = new System.Drawing.Point(8, 138);
            this.lblEMJ.Name = "lblEMJ";
            this.lblEMJ.Size = new System.Drawing.Size(19, 13);
            this.lblEMJ.TabIndex = 24;
            this.lblEMJ.Text = "EMJ";
            // 
            // lblČísloPoložky
            // 
            this.lblČísloPoložky.Location = new System.Drawing.Point(8, 164);
            this.lblČísloPoložky.Name = "lblČísloPoložky";
            this.lblČísloPoložky.Size = new System.Drawing.Size(61, 13);
            this.lblČísloPoložky.TabIndex = 25;
            this.lblČísloPoložky.Text = "Číslo položky";
            // 
            // txtOznaceniDokladu
            // 
            this.txtOznaceniDokladu.Location = new System.Drawing.Point(128, 34);
            this.txtOznaceniDokladu.Name = "txtOznaceniDokladu";
            this.txtOznaceniDokladu.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtOznaceniDokladu.Properties.MaxLength = 20;
            this.txtOznaceniDokladu.Size = new System.Drawing.Size(152, 20);
            this.txtOznaceniDokladu.TabIndex = 1;
            // 
            // txtDoplnujiciZaznamy
            // 
            this.txtDoplnujiciZaznamy.Location = new System.Drawing.Point(128, 60);
            this.txtDoplnujiciZaznamy.Name = "txtDoplnujiciZaznamy";
            this.txtDoplnujiciZaznamy.Properties.MaxLength = 26;
            this.txtDoplnujiciZaznamy.Size = new System.Drawing.Size(152, 20);
            this.txtDoplnujiciZaznamy.TabIndex = 2;
            // 
            // txtDatumPropuštění
            // 
            this.txtDatumPropuštění.Location = new System.Drawing.Point(128, 86);
            this.txtDatumPropuštění.Name = "txtDatumPropuštění";
            this.txtDatumPropuštění.Size = new System.Drawing.Size(152, 20);
            this.txtDatumPropuštění.TabIndex = 3;
            this.txtDatumPropuštění.Validating += new System.ComponentModel.CancelEventHandler(this.txtDatumPropuštění_Validating);
            this.txtDatumPropuštění.Validated += new System.EventHandler(this.txtX_Validated);
            // 
            // txtMnožstvíEMJ
            // 
            this.txtMnožstvíEMJ.Location = new System.Drawing.Point(128, 112);
            this.txtMnožstvíEMJ.Name = "txtMnožstvíEMJ";
            this.txtMnožstvíEMJ.Size = new System.Drawing.Size(152, 20);
            this.txtMnožstvíEMJ.TabIndex = 4;
            this.txtMnožstvíEMJ.Validating += new System.ComponentModel.CancelEventHandler(this.txtMnožstvíEMJ_Validating);
            this.txtMnožstvíEMJ.Validated += new System.EventHandler(this.txtX_Validated);
            // 
            // txtČísloPoložky
            // 
            this.txtČísloPoložky.Location = new System.Drawing.Point(128, 164);
            this.txtČísloPoložky.Name = "txtČísloPoložky";
            this.txtČísloPoložky.Size = new System.Drawing.Size(152, 20);
            this.txtČísloPoložky.TabIndex = 6;
            this.txtČísloPoložky.Validating += new System.ComponentModel.CancelEventHandler(this.txtČísloPoložky_Validating);
            this.txtČísloPoložky.Validated += new System.EventHandler(this.txtX_Validated);
            // 
            // btnUlozit
            // 
            this.btnUlozit.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnUlozit.Location = new System.Drawing.Point(430, 372);
            this.btnUlozit.Name = "btnUlozit";
            this.btnUlozit.Size = new System.Drawing.Size(75, 25);
            this.btnUlozit.TabIndex = 20;
            this.btnUlozit.Text = "Uložit";
            // 
            // btnStorno
            // 
            this.btnStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnStorno.Location = new System.Drawing.Point(510, 372);
            this.btnStorno.Name = "btnStorno";
            this.btnStorno.Size = new System.Drawing.Size(75, 25);
            this.btnStorno.TabIndex = 21;
            this.btnStorno.Text = "Storno";
            // 
            // txtQGPA05
            // 
            this.txtQGPA05.Location = new System.Drawing.Point(128, 190);
            this.txtQGPA05.Name = "txtQGPA05";
            this.txtQGPA05.Size = new System.Drawing.Size(152, 20);
            this.txtQGPA05.TabIndex = 7;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(8, 190);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 13);
            this.label1.TabIndex = 27;
            this.label1.Text = "Hrubá hmotnost";
            // 
            // txtQGPA06
            // 
            this.txtQGPA06.Location = new System.Drawing.Point(128, 215);
            this.txtQGPA06.Name = "txtQGPA06";
            this.txtQGPA06.Size = new System.Drawing.Size(152, 20);
            this.txtQGPA06.TabIndex = 8;
            // 
            // label2
            // 
            this.label2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.UseMaximumSize;
            this.label2.Location = new System.Drawing.Point(8, 215);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(114, 26);
            this.label2.TabIndex = 29;
            this.label2.Text = "Odpisovaná výše zajištění";
            // 
            // gridQGPAP
            // 
            this.gridQGPAP.AllowSorting = false;
            this.gridQGPAP.CaptionBackColor = System.Drawing.SystemColors.InactiveCaption;
            this.gridQGPAP.DataMember = "";
            this.gridQGPAP.DataSource = this.dtQGPAP;
            this.gridQGPAP.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.gridQGPAP.Location = new System.Drawing.Point(296, 9);
            this.gridQGPAP.Name = "gridQGPAP";
            this.gridQGPAP.ReadOnly = true;
            this.gridQGPAP.RowHeaderWidth = 18;
            this.gridQGPAP.Size = new System.Drawing.Size(232, 226);
            this.gridQGPAP.TabIndex = 16;
            this.gridQGPAP.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle1});
            // 
            // dtQGPAP
            // 
            this.dtQGPAP.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn3});
            this.dtQGPAP.TableName = "dtQGPAP";
            // 
            // dataColumn1
            // 
            this.dataColumn1.Caption = "Druh";
            this.dataColumn1.ColumnName = "QGPAP01";
            // 
            // dataColumn2
            // 
            this.dataColumn2.Caption = "Počet ks";
            this.dataColumn2.ColumnName = "QGPAP02";
            // 
            // dataColumn3
            // 
            this.dataColumn3.Caption = "Počet";
            this.dataColumn3.ColumnName = "QGPAP03";
            // 
            // dataGridTableStyle1
            // 
            this.dataGridTableStyle1.DataGrid = this.gridQGPAP;
            this.dataGridTableStyle1.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn1,
            this.dataGridTextBoxColumn2,
            this.dataGridTextBoxColumn3});
            this.dataGridTableStyle1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle1.MappingName = "dtQGPAP";
            this.dataGridTableStyle1.RowHeaderWidth = 18;
            // 
            // dataGridTextBoxColumn1
            // 
            this.dataGridTextBoxColumn1.Format = "";
            this.dataGridTextBoxColumn1.FormatInfo = null;
            this.dataGridTextBoxColumn1.HeaderText = "Druh";
            this.dataGridTextBoxColumn1.MappingName = "QGPAP01";
            this.dataGridTextBoxColumn1.Width = 75;
            // 
            // dataGridTextBoxColumn2
            // 
            this.dataGridTextBoxColumn2.Format = "";
            this.dataGridTextBoxColumn2.FormatInfo = null;
            this.dataGridTextBoxColumn2.HeaderText = "Počet ks";
            this.dataGridTextBoxColumn2.MappingName = "QGPAP02";
            this.dataGridTextBoxColumn2.Width = 75;
            // 
            // dataGridTextBoxColumn3
            // 
            this.dataGridTextBoxColumn3.Format = "";
            this.dataGridTextBoxColumn3.FormatInfo = null;
            this.dataGridTextBoxColumn3.HeaderText = "Počet";
            this.dataGridTextBoxColumn3.MappingName = "QGPAP03";
            this.dataGridTextBoxColumn3.Width = 75;
            // 
            // btnNakladoveKusyOdebrat
            // 
            this.btnNakladoveKusyOdebrat.Location = new System.Drawing.Point(536, 34);
            this.btnNakladoveKusyOdebrat.Name = "btnNakladoveKusyOdebrat";
            this.btnNakladoveKusyOdebrat.Size = new System.Drawing.Size(48, 25);
            this.btnNakladoveKusyOdebrat.TabIndex = 18;
            this.btnNakladoveKusyOdebrat.Text = "-";
            this.btnNakladoveKusyOdebrat.Click += new System.EventHandler(this.btnNakladoveKusyOdebrat_Click);
            // 
            // btnNakladoveKusyPridat
            // 
            this.btnNakladoveKusyPridat.Location = new System.Drawing.Point(536, 9);
            this.btnNakladoveKusyPridat.Name = "btnNakladoveKusyPridat";
            this.btnNakladoveKusyPridat.Size = new System.Drawing.Size(48, 24);
            this.btnNakladoveKusyPridat.TabIndex = 17;
            this.btnNakladoveKusyPridat.Text = "+";
            this.btnNakladoveKusyPridat.Click += new System.EventHandler(this.btnNakladoveKusyPridat_Click);
            // 
            // btnNakladoveKusyUpravit
            // 
            this.btnNakladoveKusyUpravit.Location = new System.Drawing.Point(536, 60);
            this.btnNakladoveKusyUpravit.Name = "btnNakladoveKusyUpravit";
            this.btnNakladoveKusyUpravit.Size = new System.Drawing.Size(48, 25);
            this.btnNakladoveKusyUpravit.TabIndex = 19;
            this.btnNakladoveKusyUpravit.Text = "Upravit";
            this.btnNakladoveKusyUpravit.Click += new System.EventHandler(this.btnNakladoveKusyUpravit_Click);
            // 
            // dsGridsData
            // 
            this.dsGridsData.DataSetName = "NewDataSet";
            this.dsGridsData.Locale = new System.Globalization.CultureInfo("cs-CZ");
            this.dsGridsData.Tables.AddRange(new System.Data.DataTable[] {
            this.dtQGPAP});
            // 
            // lblGPA03
            // 
            this.lblGPA03.Location = new System.Drawing.Point(8, 245);
            this.lblGPA03.Name = "lblGPA03";
            this.lblGPA03.Size = new System.Drawing.Size(145, 13);
            this.lblGPA03.TabIndex = 35;
            this.lblGPA03.Text = "Kategorie přrdchozího dokladu";
            // 
            // txtQGPA07
            // 
            this.txtQGPA07.Location = new System.Drawing.Point(232, 267);
            this.txtQGPA07.Name = "txtQGPA07";
            this.txtQGPA07.Properties.MaxLength = 35;
            this.txtQGPA07.Size = new System.Drawing.Size(152, 20);
            this.txtQGPA07.TabIndex = 10;
            // 
            // lblQGPA07
            // 
            this.lblQGPA07.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.UseMaximumSize;
            this.lblQGPA07.Location = new System.Drawing.Point(8, 263);
            this.lblQGPA07.Name = "lblQGPA07";
            this.lblQGPA07.Size = new System.Drawing.Size(218, 26);
            this.lblQGPA07.TabIndex = 38;
            this.lblQGPA07.Text = "Číslo povolení RHU, ze kterého je vyskladňováno";
            // 
            // lblQGPA09
            // 
            this.lblQGPA09.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.UseMaximumSize;
            this.lblQGPA09.Location = new System.Drawing.Point(8, 290);
            this.lblQGPA09.Name = "lblQGPA09";
            this.lblQGPA09.Size = new System.Drawing.Size(218, 26);
            this.lblQGPA09.TabIndex = 40;
            this.lblQGPA09.Text = "Zbožový kód předčasně vyvážené rovnocenné suroviny";
            // 
            // txtQGPA09
            // 
            this.txtQGPA09.Location = new System.Drawing.Point(232, 293);
            this.txtQGPA09.Name = "txtQGPA09";
            this.txtQGPA09.Properties.MaxLength = 10;
            this.txtQGPA09.Size = new System.Drawing.Size(152, 20);
            this.txtQGPA09.TabIndex = 12;
            // 
            // chkQGPA10
            // 
            this.chkQGPA10.Location = new System.Drawing.Point(6, 318);
            this.chkQGPA10.Name = "chkQGPA10";
            this.chkQGPA10.Properties.Caption = "Předčasný vývoz rovnocenného zboží";
            this.chkQGPA10.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkQGPA10.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.chkQGPA10.Size = new System.Drawing.Size(243, 19);
            this.chkQGPA10.TabIndex = 13;
            // 
            // lblGPAMP01
            // 
            this.lblGPAMP01.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.UseMaximumSize;
            this.lblGPAMP01.Location = new System.Drawing.Point(8, 343);
            this.lblGPAMP01.Name = "lblGPAMP01";
            this.lblGPAMP01.Size = new System.Drawing.Size(179, 26);
            this.lblGPAMP01.TabIndex = 43;
            this.lblGPAMP01.Text = "Doplnění popisu zboží - Part number předchozího dokladu";
            // 
            // txtGPAMP01
            // 
            this.txtGPAMP01.Location = new System.Drawing.Point(232, 346);
            this.txtGPAMP01.Name = "txtGPAMP01";
            this.txtGPAMP01.Properties.MaxLength = 35;
            this.txtGPAMP01.Size = new System.Drawing.Size(152, 20);
            this.txtGPAMP01.TabIndex = 14;
            // 
            // txtQGPA11
            // 
            this.txtQGPA11.Location = new System.Drawing.Point(232, 372);
            this.txtQGPA11.Name = "txtQGPA11";
            this.txtQGPA11.Size = new System.Drawing.Size(152, 20);
            this.txtQGPA11.TabIndex = 15;
            // 
            // lblQGPA11
            // 
            this.lblQGPA11.Location = new System.Drawing.Point(8, 372);
            this.lblQGPA11.Name = "lblQGPA11";
            this.lblQGPA11.Size = new System.Drawing.Size(79, 13);
            this.lblQGPA11.TabIndex = 47;
            this.lblQGPA11.Text = "Vlastní hmotnost";
            // 
            // cmbGPA03
            // 
            this.cmbGPA03.DataSource = null;
            this.cmbGPA03.DisplayMember = "";
            this.cmbGPA03.DropDownWidth = 500;
            this.cmbGPA03.Location = new System.Drawing.Point(232, 241);
            this.cmbGPA03.Name = "cmbGPA03";
            this.cmbGPA03.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbGPA03.Size = new System.Drawing.Size(152, 20);
            this.cmbGPA03.TabIndex = 9;
            this.cmbGPA03.ValueMember = "";
            // 
            // cmbDruhDokladu
            // 
            this.cmbDruhDokladu.DataSource = null;
            this.cmbDruhDokladu.DisplayMember = "";
            this.cmbDruhDokladu.DropDownWidth = 500;
            this.cmbDruhDokladu.Location = new System.Drawing.Point(128, 9);
            this.cmbDruhDokladu.Name = "cmbDruhDokladu";
            this.cmbDruhDokladu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbDruhDokladu.Size = new System.Drawing.Size(152, 20);
            this.cmbDruhDokladu.TabIndex = 0;
            this.cmbDruhDokladu.ValueMember = "";
            // 
            // cmbEMJ
            // 
            this.cmbEMJ.DataSource = null;
            this.cmbEMJ.DisplayMember = "";
            this.cmbEMJ.DropDownWidth = 500;
            this.cmbEMJ.Location = new System.Drawing.Point(128, 138);
            this.cmbEMJ.Name = "cmbEMJ";
            this.cmbEMJ.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbEMJ.Size = new System.Drawing.Size(152, 20);
            this.cmbEMJ.TabIndex = 5;
            this.cmbEMJ.ValueMember = "";
            // 
            // FormPředchozíDoklad
            // 
            this.AcceptButton = this.btnUlozit;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.CancelButton = this.btnStorno;
            this.ClientSize = new System.Drawing.Size(595, 409);
            this.Controls.Add(this.txtQGPA11);
            this.Controls.Add(this.lblQGPA11);
            this.Controls.Add(this.lblGPAMP01);
            this.Controls.Add(this.txtGPAMP01);
            this.Controls.Add(this.chkQGPA10);
            this.Controls.Add(this.lblQGPA09);
            this.Controls.Add(this.txtQGPA09);
            this.Controls.Add(this.lblQGPA07);
            this.Controls.Add(this.txtQGPA07);
            this.Controls.Add(this.lblGPA03);
            this.Controls.Add(this.cmbGPA03);
            this.Controls.Add(this.btnNakladoveKusyOdebrat);
            this.Controls.Add(this.btnNakladoveKusyPridat);
            this.Controls.Add(this.btnNakladoveKusyUpravit);
            this.Controls.Add(this.gridQGPAP);
            this.Controls.Add(this.txtQGPA06);
            this.Controls.Add(this.txtQGPA05);
            this.Controls.Add(this.txtDoplnujiciZaznamy);
            this.Controls.Add(this.txtOznaceniDokladu);
            this.Controls.Add(this.txtDatumPropuštění);
            this.Controls.Add(this.txtMnožstvíEMJ);
            this.Controls.Add(this.txtČísloPoložky);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnStorno);
            this.Controls.Add(this.btnUlozit);
            this.Controls.Add(this.lblDoplňujícíZáznamy);
            this.Controls.Add(this.lblOznačeníDokladu);
            this.Controls.Add(this.lblDruhDokladu);
            this.Controls.Add(this.lblDatumPropuštění);
            this.Controls.Add(this.lblMnožstvíEMJ);
            this.Controls.Add(this.lblEMJ);
            this.Controls.Add(this.lblČísloPoložky);
            this.Controls.Add(this.cmbDruhDokladu);
            this.Controls.Add(this.cmbEMJ);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormPředchozíDoklad";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.txtOznaceniDokladu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDoplnujiciZaznamy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDatumPropuštění.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMnožstvíEMJ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtČísloPoložky.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQGPA05.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQGPA06.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridQGPAP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtQGPAP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsGridsData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQGPA07.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQGPA09.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkQGPA10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGPAMP01.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQGPA11.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGPA03.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDruhDokladu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbEMJ.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// An empty box passes. Otherwise the text is converted to DesetinneCislo and must pass
		/// ZkontrolujVelikost(11, 3). A failed conversion and a false check both land in the catch
		/// block.
		/// </summary>
		void txtMnožstvíEMJ_Validating(object sender, System.ComponentModel.CancelEventArgs ea)
		{
			try
			{
				if (((DevExpress.XtraEditors.TextEdit)sender).Text.Length>0) 
					if (!((DesetinneCislo)((DevExpress.XtraEditors.TextEdit)sender).Text).ZkontrolujVelikost(11, 3))
						throw new Exception();
			}
			catch 
			{
				// Cancelling keeps focus in the box; the whole text is selected and the error icon
				// is set with the message.
				ea.Cancel = true;			
				((DevExpress.XtraEditors.TextEdit)sender).Select(0, ((DevExpress.XtraEditors.TextEdit)sender).Text.Length);
				errProvider.SetError(((DevExpress.XtraEditors.TextEdit)sender), "Toto pole může obsahovat pouze desetinná číslo (11 míst před desetinnou čárkou, 3 za ní).");
			}
		}

		/// <summary>
		/// Passes on empty text; any text the Datum conversion rejects throws into the catch block.
		/// </summary>
		void txtDatumPropuštění_Validating(object sender, System.ComponentModel.CancelEventArgs ea)
		{
			try
			{
				if (((DevExpress.XtraEditors.TextEdit)sender).Text.Length>0) 
				{
					// The conversion is done only to see whether it throws; the value is
					// discarded.
					Datum datum = (Datum)((DevExpress.XtraEditors.TextEdit)sender).Text;
				}
			}
			catch 
			{
				ea.Cancel = true;			
				((DevExpress.XtraEditors.TextEdit)sender).Select(0, ((DevExpress.XtraEditors.TextEdit)sender).Text.Length);
				errProvider.SetError(((DevExpress.XtraEditors.TextEdit)sender), "Toto pole může obsahovat pouze platné datum (použijte běžný formát, tedy např. 28. 2. 2000).");
			}
		}

		/// <summary>
		/// Same pattern as the quantity check, using CeleCislo with at most 6 digits, so 123456
		/// passes and 1234567 fails.
		/// </summary>
		void txtČísloPoložky_Validating(object sender, System.ComponentModel.CancelEventArgs ea)
		{
			try
			{
				if (((DevExpress.XtraEditors.TextEdit)sender).Text.Length>0) 
					if (!((CeleCislo)((DevExpress.XtraEditors.TextEdit)sender).Text).ZkontrolujVelikost(6))
						throw new Exception();
			}
			catch 
			{
				ea.Cancel = true;			
				((DevExpress.XtraEditors.TextEdit)sender).Select(0, ((DevExpress.XtraEditors.TextEdit)sender).Text.Length);
				errProvider.SetError(((DevExpress.XtraEditors.TextEdit)sender), "Toto pole může obsahovat pouze celá čísla (max 6 cifer).");
			}
		}

		/// <summary>
		/// Shared by the date, quantity and item-number boxes. It runs only after Validating did
		/// not cancel, so it clears the error left by an earlier failed attempt.
		/// </summary>
		void txtX_Validated(object sender, System.EventArgs ea)
		{
			errProvider.SetError((System.Windows.Forms.Control)sender, "");
		}

        /// <summary>
        /// Starts as an empty GPA for the new-record constructor; the editing constructor replaces
        /// it with the caller's object.
        /// </summary>
        public ZallaDor.Ncts.Klient.Tcp.GPA gpa = new ZallaDor.Ncts.Klient.Tcp.GPA();

        /// <summary>
        /// Created here rather than in the designer code; only the validating handlers use it.
        /// </summary>
        System.Windows.Forms.ErrorProvider errProvider = new System.Windows.Forms.ErrorProvider();

		/// <summary>
		/// Constructor for a new record: every control stays empty and the grid has no rows.
		/// </summary>
		public FormPředchozíDoklad(Ciselniky cis)
		{
			InitializeComponent();
 
			this.cis = cis;

            this.Text = "Předchozí doklad";

			// Value and display both use the code column, so the closed box shows the code;
			// AddColumn sets the drop-down columns with their widths and captions.
			cmbDruhDokladu.DataSource = cis.Tables["dokpre"];
			cmbDruhDokladu.ValueMember = "DOKPRE";
			cmbDruhDokladu.DisplayMember = "DOKPRE";
			cmbDruhDokladu.AddColumn("DOKPRE", 50, "Kód");    
			cmbDruhDokladu.AddColumn("POPIS", 200, "Popis");

			cmbEMJ.DataSource = cis.Tables["jm"];				    
			cmbEMJ.ValueMember = "JM";
			cmbEMJ.DisplayMember = "JM";
                        cmbEMJ.AddColumn("JM", 50, "Kód");
                        cmbEMJ.AddColumn("POPIS", 200, "Popis");

			cmbGPA03.DataSource = cis.Tables["gpa03"];				    
			cmbGPA03.ValueMember = "GPA03";
			cmbGPA03.DisplayMember = "GPA03";
            cmbGPA03.AddColumn("GPA03", 20, "Kód");
            cmbGPA03.AddColumn("POPIS", 150, "Popis");
        }

        /// <summary>
        /// Edits the grid's current row; the handler does nothing when no row is current.
        /// </summary>
        private void btnNakladoveKusyUpravit_Click(object sender, System.EventArgs e)
        {
            int rowIndex = gridQGPAP.CurrentRowIndex;
            if (rowIndex == -1) return;
            // The dialog opens prefilled with the list item at the same index as the current grid
            // row.
            NakladoveKusyForm dlg = new NakladoveKusyForm(cis, (ZallaDor.Ncts.Klient.Tcp.QGPAP)gpa.QGPAP[gridQGPAP.CurrentRowIndex]);
            dlg.txtZnackyACisla.Visible = false;
            dlg.ShowDialog(this);
            // On OK the item is replaced by a new QGPAP built from the dialog. An empty count box
            // becomes an unset CeleCislo instead of an empty string.
            if (dlg.DialogResult == DialogResult.OK)
                gpa.QGPAP[rowIndex] = new ZallaDor.Ncts.Klient.Tcp.QGPAP(dlg.cmbDruh.SelectedValue.ToString().Trim(), dlg.txtPocetNakladovychKusu.Text.Length > 0 ? dlg.txtPocetNakladovychKusu.Text.Trim() : new CeleCislo(), dlg.txtPocetKusu.Text.Length > 0 ? dlg.txtPocetKusu.Text.Trim() : new CeleCislo());
            dlg.Dispose();
            // UpdateGridQGPAP clears and refills every row, so the current position is saved first
            // and restored afterwards.
            int actIndex = gridQGPAP.CurrentRowIndex;
            UpdateGridQGPAP();
            gridQGPAP.CurrentRowIndex = actIndex;
        }

        /// <summary>
        /// Removes the list item at the current grid row, rebuilds the grid and moves to the first
        /// row if any remain.
        /// </summary>
        private void btnNakladoveKusyOdebrat_Click(object sender, System.EventArgs e)
        {
            if (gridQGPAP.CurrentRowIndex != -1)
                gpa.QGPAP.RemoveAt(gridQGPAP.CurrentRowIndex);
            UpdateGridQGPAP();
            if (dtQGPAP.Rows.Count > 0)
                gridQGPAP.CurrentRowIndex = 0;
        }

        /// <summary>
        /// Rebuilds dtQGPAP from gpa.QGPAP in list order. The edit and remove handlers rely on this
        /// order to map grid rows to list indexes.
        /// </summary>
        private void UpdateGridQGPAP()
        {
            dtQGPAP.Rows.Clear();
            foreach (ZallaDor.Ncts.Klient.Tcp.QGPAP item in gpa.QGPAP)
            {
                DataRow row = dtQGPAP.NewRow();
                row[0] = item.QGPAP01;
                row[1] = item.QGPAP02;
                row[2] = item.QGPAP03;
                dtQGPAP.Rows.Add(row);
            }
        }

        /// <summary>
        /// Opens an empty package dialog and appends an item only on OK.
        /// </summary>
        private void btnNakladoveKusyPridat_Click(object sender, System.EventArgs e)
        {
            NakladoveKusyForm dlg = new NakladoveKusyForm(cis);
            dlg.txtZnackyACisla.Visible = false;
            dlg.ShowDialog(this);
            if (dlg.DialogResult == DialogResult.OK)
                gpa.QGPAP.Add(new ZallaDor.Ncts.Klient.Tcp.QGPAP(dlg.cmbDruh.SelectedValue.ToString().Trim(), dlg.txtPocetNakladovychKusu.Text.Length > 0 ? dlg.txtPocetNakladovychKusu.Text.Trim() : new CeleCislo(), dlg.txtPocetKusu.Text.Length > 0 ? dlg.txtPocetKusu.Text.Trim() : new CeleCislo()));
            dlg.Dispose();

            UpdateGridQGPAP();
            // Selects the last row, which is the new item after OK. After Cancel it is the last
            // existing row, and with an empty list Count - 1 gives -1.
            gridQGPAP.CurrentRowIndex = gpa.QGPAP.Count - 1;
        }

        /// <summary>
        /// Constructor for editing an existing record: same combo setup, then copies its values
        /// into the controls.
        /// </summary>
        public FormPředchozíDoklad(Ciselniky cis, ZallaDor.Ncts.Klient.Tcp.GPA gpa)
        {
            InitializeComponent();

            this.cis = cis;

            this.Text = "Předchozí doklad";

            cmbDruhDokladu.DataSource = cis.Tables["dokpre"];
            cmbDruhDokladu.ValueMember = "DOKPRE";
            cmbDruhDokladu.DisplayMember = "DOKPRE";
            cmbDruhDokladu.AddColumn("DOKPRE", 50, "Kód");
            cmbDruhDokladu.AddColumn("POPIS", 200, "Popis");

            cmbEMJ.DataSource = cis.Tables["jm"];
            cmbEMJ.ValueMember = "JM";
            cmbEMJ.DisplayMember = "JM";
            cmbEMJ.AddColumn("JM", 50, "Kód");
            cmbEMJ.AddColumn("POPIS", 200, "Popis");

            cmbGPA03.DataSource = cis.Tables["gpa03"];
            cmbGPA03.ValueMember = "GPA03";
            cmbGPA03.DisplayMember = "GPA03";
            cmbGPA03.AddColumn("GPA03", 20, "Kód");
            cmbGPA03.AddColumn("POPIS", 150, "Popis");

            // String fields are copied only when non-null, and number and date fields only when
            // IsSet. Unset values leave their control empty instead of showing a default.
            if (gpa.GPA01 != null)  cmbDruhDokladu.SelectedValue = gpa.GPA01;
            if (gpa.GPA02 != null) txtOznaceniDokladu.Text = gpa.GPA02;
            if (gpa.GPA03 != null)  cmbGPA03.SelectedValue = gpa.GPA03;
            if (gpa.GPA04 != null)  txtDoplnujiciZaznamy.Text = gpa.GPA04;

            if (gpa.QGPA01.IsSet)   txtMnožstvíEMJ.Text = gpa.QGPA01.ToString();
            // Formatted as "d. M. yyyy", for example 28. 2. 2000, the same form the
            // date-validation message asks for.
            if (gpa.QGPA02.IsSet)   txtDatumPropuštění.Text = gpa.QGPA02.ToString("d. M. yyyy");
            if (gpa.QGPA03 != null) cmbEMJ.SelectedValue = gpa.QGPA03;
            if (gpa.QGPA04.IsSet) txtČísloPoložky.Text = gpa.QGPA04.ToString();
            if (gpa.QGPA05.IsSet) txtQGPA05.Text = gpa.QGPA05.ToString();
            if (gpa.QGPA06.IsSet) txtQGPA06.Text = gpa.QGPA06.ToString();
            if (gpa.QGPA07 != null) txtQGPA07.Text = gpa.QGPA07;
            if (gpa.QGPA09 != null) txtQGPA09.Text = gpa.QGPA09;
            // The box is ticked only when QGPA10 equals 1; any other set value leaves it clear.
            if (gpa.QGPA10.IsSet) chkQGPA10.Checked = gpa.QGPA10 == (CeleCislo)1 ? true : false;
            if (gpa.GPAMP01 != null) txtGPAMP01.Text = gpa.GPAMP01;
            if (gpa.QGPA11.IsSet) txtQGPA11.Text = gpa.QGPA11.ToString();
            // Assigned before UpdateGridQGPAP because the grid is rebuilt from this.gpa.QGPAP.
            this.gpa = gpa;
            UpdateGridQGPAP();

        }
    }
}
