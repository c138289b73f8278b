/*
 * Edits one previous-document record (a GPA) made of scalar fields, a list of package rows and a
 * list of unit rows. A constructor binds the code-list combos and, when editing, fills the
 * controls and clones both lists into this.gpa. Each list is shown through a DataTable that
 * UpdateGridNakladoveKusy or UpdateGridGPAGMJD rebuilds after every add, remove or edit done
 * through a child dialog. Number boxes are checked by Validating handlers that hold focus and flag
 * the box through errProvider. Clicking Uložit runs UpdateGPA, which copies the controls into
 * this.gpa before the form closes with OK.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraEditors;
using NewCombo = ZallaDor.Ncts.Klient.Frm.NewCombo;
using ZallaDor.Ncts.Klient.FrmDovozESD;
namespace ZallaDor.Ncts.Klient.FrmDovozCP
{
    /// <summary>
    /// Dialog for one previous document. It edits a private working copy in gpa, which the caller
    /// reads after the dialog returns OK.
    /// </summary>
    public class FormSOPredchoziDoklad : DevExpress.XtraEditors.XtraForm
    {
        private DevExpress.XtraEditors.LabelControl lblGPA02;
        private DevExpress.XtraEditors.LabelControl lblGPA03;
        private DevExpress.XtraEditors.LabelControl lblQGPA01;
        private DevExpress.XtraEditors.LabelControl lblQGPA03;
        private DevExpress.XtraEditors.LabelControl lblQGPA04;
        /// <summary>
        /// Free text of at most 20 characters by its MaxLength, stored trimmed as GPA02 or as null
        /// when blank.
        /// </summary>
        public DevExpress.XtraEditors.TextEdit txtGPA02;
        /// <summary>
        /// Checked by the 11/3 decimal handler and stored as a DesetinneCislo in QGPA01.
        /// </summary>
        public DevExpress.XtraEditors.TextEdit txtQGPA01;
        /// <summary>
        /// Checked by txtCeleCislo3_Validating and stored as a CeleCislo in QGPA04.
        /// </summary>
        public DevExpress.XtraEditors.TextEdit txtQGPA04;
        /// <summary>
        /// Bound to cs_mjt by BindCombos; its selected code is stored in QGPA03.
        /// </summary>
        internal NewCombo cmbQGPA03;
        /// <summary>
        /// Bound to cs_dokkat by BindCombos; its selected code is stored in GPA03.
        /// </summary>
        internal NewCombo cmbGPA03;
        /// <summary>
        /// Carries DialogResult.OK and is the form's AcceptButton, so pressing Enter also saves.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnUlozit;
        /// <summary>
        /// Carries DialogResult.Cancel and is the CancelButton; it has no click handler, so
        /// UpdateGPA does not run when it closes the form.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnStorno;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;
        /// <summary>
        /// Checked by the 11/3 decimal handler and stored as a DesetinneCislo in QGPA05.
        /// </summary>
        public DevExpress.XtraEditors.TextEdit txtQGPA05;
        private DevExpress.XtraEditors.LabelControl lblQGPA05;
        /// <summary>
        /// The only box checked by the 12/2 decimal handler; stored as a DesetinneCislo in QGPA06.
        /// </summary>
        public DevExpress.XtraEditors.TextEdit txtQGPA06;
        private DevExpress.XtraEditors.LabelControl lblQGPA06;
        /// <summary>
        /// Free text of at most 35 characters, stored trimmed as QGPA07 or as null.
        /// </summary>
        public DevExpress.XtraEditors.TextEdit txtQGPA07;
        private DevExpress.XtraEditors.LabelControl lblQGPA07;
        /// <summary>
        /// Free text of at most 20 characters, stored trimmed as GPAMP01 or as null.
        /// </summary>
        public DevExpress.XtraEditors.TextEdit txtGPAMP01;
        private DevExpress.XtraEditors.LabelControl lblGPAMP01;
        private DevExpress.XtraEditors.SimpleButton btnNakladoveKusyOdebrat;
        private DevExpress.XtraEditors.SimpleButton btnNakladoveKusyPridat;
        private DevExpress.XtraEditors.SimpleButton btnNakladoveKusyUpravit;
        /// <summary>
        /// Read-only grid bound to dtQGPAP; rows change only through the three package buttons.
        /// </summary>
        private NakladoveKusyGrid gridNakladoveKusy;
        /// <summary>
        /// Holds both display tables, dtQGPAP and dtGPAGMJD.
        /// </summary>
        private System.Data.DataSet dsGridData;
        /// <summary>
        /// Three columns in the order kind, package count, piece count; UpdateGridNakladoveKusy
        /// writes them by position.
        /// </summary>
        private System.Data.DataTable dtQGPAP;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataColumn dataColumn3;
        private System.Windows.Forms.DataGridTableStyle dgtsQGPAP;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn1;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn2;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn3;
        /// <summary>
        /// Kept for the child dialogs that the add and edit buttons open.
        /// </summary>
        private ZallaDor.Ncts.Klient.Ciselniky cis;
        /// <summary>
        /// Read-only grid bound to dtGPAGMJD; rows change only through the three unit buttons.
        /// </summary>
        private GVMJDGrid gridGPAGMJD;
        /// <summary>
        /// Four columns, dcGPAGMJD01 to dcGPAGMJD04, which UpdateGridGPAGMJD fills by position.
        /// </summary>
        private System.Data.DataTable dtGPAGMJD;
        private System.Data.DataColumn dcGPAGMJD01;
        private System.Data.DataColumn dcGPAGMJD02;
        private System.Data.DataColumn dcGPAGMJD03;
        private System.Data.DataColumn dcGPAGMJD04;
        private DevExpress.XtraEditors.SimpleButton btnGPAGMJDOdebrat;
        private DevExpress.XtraEditors.SimpleButton btnGPAGMJDPridat;
        private DevExpress.XtraEditors.SimpleButton btnGPAGMJDUpravit;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle1;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn8;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn9;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn10;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn11;
        /// <summary>
        /// Holds the single unit fields GPAGMJ01 to GPAGMJ03, which are stored on the record itself
        /// and not in the unit list.
        /// </summary>
        private DevExpress.XtraEditors.GroupControl grpGPAGMJ;
        internal NewCombo cmbGPAGMJ03;
        private DevExpress.XtraEditors.LabelControl lblGPAGMJ03;
        internal NewCombo cmbGPAGMJ01;
        /// <summary>
        /// Checked by the 11/3 decimal handler and stored as a DesetinneCislo in GPAGMJ02.
        /// </summary>
        public DevExpress.XtraEditors.TextEdit txtGPAGMJ02;
        private DevExpress.XtraEditors.LabelControl lblGPAGMJ02;
        private DevExpress.XtraEditors.LabelControl lblGPAGMJ01;
        /// <summary>
        /// Checked by the 11-digit whole-number handler and stored as a CeleCislo in QGPA15.
        /// </summary>
        public DevExpress.XtraEditors.TextEdit txtQGPA15;
        private DevExpress.XtraEditors.LabelControl lblQGPA15;
        /// <summary>
        /// Free text of at most 20 characters, stored trimmed as QGPA16 or as null.
        /// </summary>
        public DevExpress.XtraEditors.TextEdit txtQGPA16;
        private LabelControl labelControl1;
        /// <summary>
        /// Checked by the 11-digit whole-number handler and stored as a CeleCislo in QGPA17.
        /// </summary>
        public TextEdit txtQGPA17;
        private LabelControl labelControl2;

        /// <summary>
        /// InitializeComponent never assigns components, so the null check is what lets disposal go
        /// through without an exception.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblGPA02 = new DevExpress.XtraEditors.LabelControl();
            this.lblGPA03 = new DevExpress.XtraEditors.LabelControl();
            this.lblQGPA01 = new DevExpress.XtraEditors.LabelControl();
            this.lblQGPA03 = new DevExpress.XtraEditors.LabelControl();
            this.lblQGPA04 = new DevExpress.XtraEditors.LabelControl();
            this.txtGPA02 = new DevExpress.XtraEditors.TextEdit();
            this.txtQGPA01 = new DevExpress.XtraEditors.TextEdit();
            this.txtQGPA04 = new DevExpress.XtraEditors.TextEdit();
            this.btnUlozit = new DevExpress.XtraEditors.SimpleButton();
            this.btnStorno = new DevExpress.XtraEditors.SimpleButton();
            this.txtQGPA05 = new DevExpress.XtraEditors.TextEdit();
            this.lblQGPA05 = new DevExpress.XtraEditors.LabelControl();
            this.txtQGPA06 = new DevExpress.XtraEditors.TextEdit();
            this.lblQGPA06 = new DevExpress.XtraEditors.LabelControl();
            this.txtQGPA07 = new DevExpress.XtraEditors.TextEdit();
            this.lblQGPA07 = new DevExpress.XtraEditors.LabelControl();
            this.txtGPAMP01 = new DevExpress.XtraEditors.TextEdit();
            this.lblGPAMP01 = new DevExpress.XtraEditors.LabelControl();
            this.dtGPAGMJD = new System.Data.DataTable();
            this.dcGPAGMJD01 = new System.Data.DataColumn();
            this.dcGPAGMJD02 = new System.Data.DataColumn();
            this.dcGPAGMJD03 = new System.Data.DataColumn();
            this.dcGPAGMJD04 = new System.Data.DataColumn();
            this.dtQGPAP = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.btnNakladoveKusyOdebrat = new DevExpress.XtraEditors.SimpleButton();
            this.btnNakladoveKusyPridat = new DevExpress.XtraEditors.SimpleButton();
            this.btnNakladoveKusyUpravit = new DevExpress.XtraEditors.SimpleButton();
            this.dsGridData = new System.Data.DataSet();
            this.btnGPAGMJDOdebrat = new DevExpress.XtraEditors.SimpleButton();
            this.btnGPAGMJDPridat = new DevExpress.XtraEditors.SimpleButton();
            this.btnGPAGMJDUpravit = new DevExpress.XtraEditors.SimpleButton();
            this.grpGPAGMJ = new DevExpress.XtraEditors.GroupControl();
            this.cmbGPAGMJ03 = new NewCombo();
            this.lblGPAGMJ03 = new DevExpress.XtraEditors.LabelControl();
            this.cmbGPAGMJ01 = new NewCombo();
            this.txtGPAGMJ02 = new DevExpress.XtraEditors.TextEdit();
            this.lblGPAGMJ02 = new DevExpress.XtraEditors.LabelControl();
            this.lblGPAGMJ01 = new DevExpress.XtraEditors.LabelControl();
            this.txtQGPA15 = new DevExpress.XtraEditors.TextEdit();
            this.lblQGPA15 = new DevExpress.XtraEditors.LabelControl();
            this.gridGPAGMJD = new ZallaDor.Ncts.Klient.FrmDovozCP.GVMJDGrid();
            this.dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTextBoxColumn8 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn9 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn10 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn11 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.gridNakladoveKusy = new NakladoveKusyGrid();
            this.dgtsQGPAP = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTextBoxColumn1 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn2 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn3 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.cmbGPA03 = new NewCombo();
            this.cmbQGPA03 = new NewCombo();
            this.txtQGPA16 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtQGPA17 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.txtGPA02.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQGPA01.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQGPA04.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQGPA05.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQGPA06.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQGPA07.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGPAMP01.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtGPAGMJD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtQGPAP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsGridData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpGPAGMJ)).BeginInit();
            this.grpGPAGMJ.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGPAGMJ03.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGPAGMJ01.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGPAGMJ02.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQGPA15.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridGPAGMJD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridNakladoveKusy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGPA03.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbQGPA03.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQGPA16.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQGPA17.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblGPA02
            // 
            this.lblGPA02.Location = new System.Drawing.Point(6, 12);
            this.lblGPA02.Name = "lblGPA02";
            this.lblGPA02.Size = new System.Drawing.Size(107, 13);
            this.lblGPA02.TabIndex = 21;
            this.lblGPA02.Text = "Označení dokladu [40]";
            // 
            // lblGPA03
            // 
            this.lblGPA03.Location = new System.Drawing.Point(6, 38);
            this.lblGPA03.Name = "lblGPA03";
            this.lblGPA03.Size = new System.Drawing.Size(109, 13);
            this.lblGPA03.TabIndex = 20;
            this.lblGPA03.Text = "Kategorie dokladu [40]";
            // 
            // lblQGPA01
            // 
            this.lblQGPA01.Location = new System.Drawing.Point(6, 65);
            this.lblQGPA01.Name = "lblQGPA01";
            this.lblQGPA01.Size = new System.Drawing.Size(114, 13);
            this.lblQGPA01.TabIndex = 23;
            this.lblQGPA01.Text = "Odpisové mn. v MJ [40]";
            // 
            // lblQGPA03
            // 
            this.lblQGPA03.Location = new System.Drawing.Point(6, 91);
            this.lblQGPA03.Name = "lblQGPA03";
            this.lblQGPA03.Size = new System.Drawing.Size(84, 13);
            this.lblQGPA03.TabIndex = 24;
            this.lblQGPA03.Text = "Odpisová MJ [40]";
            // 
            // lblQGPA04
            // 
            this.lblQGPA04.Location = new System.Drawing.Point(262, 12);
            this.lblQGPA04.Name = "lblQGPA04";
            this.lblQGPA04.Size = new System.Drawing.Size(84, 13);
            this.lblQGPA04.TabIndex = 25;
            this.lblQGPA04.Text = "Číslo položky [40]";
            // 
            // txtGPA02
            // 
            this.txtGPA02.EditValue = "";
            this.txtGPA02.Location = new System.Drawing.Point(119, 9);
            this.txtGPA02.Name = "txtGPA02";
            this.txtGPA02.Properties.MaxLength = 20;
            this.txtGPA02.Size = new System.Drawing.Size(127, 20);
            this.txtGPA02.TabIndex = 0;
            // 
            // txtQGPA01
            // 
            this.txtQGPA01.EditValue = "";
            this.txtQGPA01.Location = new System.Drawing.Point(119, 62);
            this.txtQGPA01.Name = "txtQGPA01";
            this.txtQGPA01.Size = new System.Drawing.Size(127, 20);
            this.txtQGPA01.TabIndex = 2;
            this.txtQGPA01.Validating += new System.ComponentModel.CancelEventHandler(this.txtDesetinneCislo11_3_Validating);
            this.txtQGPA01.Validated += new System.EventHandler(this.txtX_Validated);
            // 
            // txtQGPA04
            // 
            this.txtQGPA04.EditValue = "";
            this.txtQGPA04.Location = new System.Drawing.Point(388, 9);
            this.txtQGPA04.Name = "txtQGPA04";
            this.txtQGPA04.Size = new System.Drawing.Size(121, 20);
            this.txtQGPA04.TabIndex = 5;
            this.txtQGPA04.Validating += new System.ComponentModel.CancelEventHandler(this.txtCeleCislo3_Validating);
            this.txtQGPA04.Validated += new System.EventHandler(this.txtX_Validated);
            // 
            // btnUlozit
            // 
            this.btnUlozit.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnUlozit.Location = new System.Drawing.Point(672, 358);
            this.btnUlozit.Name = "btnUlozit";
            this.btnUlozit.Size = new System.Drawing.Size(75, 24);
            this.btnUlozit.TabIndex = 20;
            this.btnUlozit.Text = "Uložit";
            this.btnUlozit.Click += new System.EventHandler(this.btnUlozit_Click);
            // 
            // btnStorno
            // 
            this.btnStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnStorno.Location = new System.Drawing.Point(749, 358);
            this.btnStorno.Name = "btnStorno";
            this.btnStorno.Size = new System.Drawing.Size(75, 24);
            this.btnStorno.TabIndex = 21;
            this.btnStorno.Text = "Storno";
            // 
            // txtQGPA05
            // 
            this.txtQGPA05.EditValue = "";
            this.txtQGPA05.Location = new System.Drawing.Point(388, 35);
            this.txtQGPA05.Name = "txtQGPA05";
            this.txtQGPA05.Size = new System.Drawing.Size(121, 20);
            this.txtQGPA05.TabIndex = 6;
            this.txtQGPA05.Validating += new System.ComponentModel.CancelEventHandler(this.txtDesetinneCislo11_3_Validating);
            this.txtQGPA05.Validated += new System.EventHandler(this.txtX_Validated);
            // 
            // lblQGPA05
            // 
            this.lblQGPA05.Location = new System.Drawing.Point(262, 38);
            this.lblQGPA05.Name = "lblQGPA05";
            this.lblQGPA05.Size = new System.Drawing.Size(100, 13);
            this.lblQGPA05.TabIndex = 29;
            this.lblQGPA05.Text = "Hrubá hmotnost [35]";
            // 
            // txtQGPA06
            // 
            this.txtQGPA06.EditValue = "";
            this.txtQGPA06.Location = new System.Drawing.Point(388, 61);
            this.txtQGPA06.Name = "txtQGPA06";
            this.txtQGPA06.Size = new System.Drawing.Size(121, 20);
            this.txtQGPA06.TabIndex = 7;
            this.txtQGPA06.Validating += new System.ComponentModel.CancelEventHandler(this.txtDesetinneCislo12_2_Validating);
            this.txtQGPA06.Validated += new System.EventHandler(this.txtX_Validated);
            // 
            // lblQGPA06
            // 
            this.lblQGPA06.Location = new System.Drawing.Point(262, 64);
            this.lblQGPA06.Name = "lblQGPA06";
            this.lblQGPA06.Size = new System.Drawing.Size(100, 13);
            this.lblQGPA06.TabIndex = 31;
            this.lblQGPA06.Text = "Odpisované zajištění";
            // 
            // txtQGPA07
            // 
            this.txtQGPA07.EditValue = "";
            this.txtQGPA07.Location = new System.Drawing.Point(388, 87);
            this.txtQGPA07.Name = "txtQGPA07";
            this.txtQGPA07.Properties.MaxLength = 35;
            this.txtQGPA07.Size = new System.Drawing.Size(121, 20);
            this.txtQGPA07.TabIndex = 8;
            // 
            // lblQGPA07
            // 
            this.lblQGPA07.Location = new System.Drawing.Point(262, 90);
            this.lblQGPA07.Name = "lblQGPA07";
            this.lblQGPA07.Size = new System.Drawing.Size(88, 13);
            this.lblQGPA07.TabIndex = 33;
            this.lblQGPA07.Text = "Číslo povolení [44]";
            // 
            // txtGPAMP01
            // 
            this.txtGPAMP01.EditValue = "";
            this.txtGPAMP01.Location = new System.Drawing.Point(388, 113);
            this.txtGPAMP01.Name = "txtGPAMP01";
            this.txtGPAMP01.Properties.MaxLength = 20;
            this.txtGPAMP01.Size = new System.Drawing.Size(121, 20);
            this.txtGPAMP01.TabIndex = 10;
            // 
            // lblGPAMP01
            // 
            this.lblGPAMP01.Location = new System.Drawing.Point(262, 116);
            this.lblGPAMP01.Name = "lblGPAMP01";
            this.lblGPAMP01.Size = new System.Drawing.Size(59, 13);
            this.lblGPAMP01.TabIndex = 37;
            this.lblGPAMP01.Text = "Part number";
            // 
            // dtGPAGMJD
            // 
            this.dtGPAGMJD.Columns.AddRange(new System.Data.DataColumn[] {
            this.dcGPAGMJD01,
            this.dcGPAGMJD02,
            this.dcGPAGMJD03,
            this.dcGPAGMJD04});
            this.dtGPAGMJD.TableName = "dtGPAGMJD";
            // 
            // dcGPAGMJD01
            // 
            this.dcGPAGMJD01.Caption = "MJ";
            this.dcGPAGMJD01.ColumnName = "dcGPAGMJD01";
            // 
            // dcGPAGMJD02
            // 
            this.dcGPAGMJD02.Caption = "Množství";
            this.dcGPAGMJD02.ColumnName = "dcGPAGMJD02";
            // 
            // dcGPAGMJD03
            // 
            this.dcGPAGMJD03.Caption = "Upřesnění MJ";
            this.dcGPAGMJD03.ColumnName = "dcGPAGMJD03";
            // 
            // dcGPAGMJD04
            // 
            this.dcGPAGMJD04.Caption = "Přídavný kód SPD";
            this.dcGPAGMJD04.ColumnName = "dcGPAGMJD04";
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
            this.dataColumn1.ColumnName = "dcQGPAP01";
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "dcQGPAP02";
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "dcQGPAP03";
            // 
            // btnNakladoveKusyOdebrat
            // 
            this.btnNakladoveKusyOdebrat.Location = new System.Drawing.Point(758, 31);
            this.btnNakladoveKusyOdebrat.Name = "btnNakladoveKusyOdebrat";
            this.btnNakladoveKusyOdebrat.Size = new System.Drawing.Size(48, 21);
            this.btnNakladoveKusyOdebrat.TabIndex = 13;
            this.btnNakladoveKusyOdebrat.Text = "-";
            this.btnNakladoveKusyOdebrat.Click += new System.EventHandler(this.btnNakladoveKusyOdebrat_Click);
            // 
            // btnNakladoveKusyPridat
            // 
            this.btnNakladoveKusyPridat.Location = new System.Drawing.Point(758, 9);
            this.btnNakladoveKusyPridat.Name = "btnNakladoveKusyPridat";
            this.btnNakladoveKusyPridat.Size = new System.Drawing.Size(48, 22);
            this.btnNakladoveKusyPridat.TabIndex = 12;
            this.btnNakladoveKusyPridat.Text = "+";
            this.btnNakladoveKusyPridat.Click += new System.EventHandler(this.btnNakladoveKusyPridat_Click);
            // 
            // btnNakladoveKusyUpravit
            // 
            this.btnNakladoveKusyUpravit.Location = new System.Drawing.Point(758, 52);
            this.btnNakladoveKusyUpravit.Name = "btnNakladoveKusyUpravit";
            this.btnNakladoveKusyUpravit.Size = new System.Drawing.Size(48, 22);
            this.btnNakladoveKusyUpravit.TabIndex = 14;
            this.btnNakladoveKusyUpravit.Text = "Upravit";
            this.btnNakladoveKusyUpravit.Click += new System.EventHandler(this.btnNakladoveKusyUpravit_Click);
            // 
            // dsGridData
            // 
            this.dsGridData.DataSetName = "dsGridData";
            this.dsGridData.Tables.AddRange(new System.Data.DataTable[] {
            this.dtQGPAP,
            this.dtGPAGMJD});
            // 
            // btnGPAGMJDOdebrat
            // 
            this.btnGPAGMJDOdebrat.Location = new System.Drawing.Point(758, 194);
            this.btnGPAGMJDOdebrat.Name = "btnGPAGMJDOdebrat";
            this.btnGPAGMJDOdebrat.Size = new System.Drawing.Size(48, 21);
            this.btnGPAGMJDOdebrat.TabIndex = 17;
            this.btnGPAGMJDOdebrat.Text = "-";
            this.btnGPAGMJDOdebrat.Click += new System.EventHandler(this.btnGPAMGJDOdebrat_Click);
            // 
            // btnGPAGMJDPridat
            // 
            this.btnGPAGMJDPridat.Location = new System.Drawing.Point(758, 172);
            this.btnGPAGMJDPridat.Name = "btnGPAGMJDPridat";
            this.btnGPAGMJDPridat.Size = new System.Drawing.Size(48, 22);
            this.btnGPAGMJDPridat.TabIndex = 16;
            this.btnGPAGMJDPridat.Text = "+";
            this.btnGPAGMJDPridat.Click += new System.EventHandler(this.btnGPAGMJDPridat_Click);
            // 
            // btnGPAGMJDUpravit
            // 
            this.btnGPAGMJDUpravit.Location = new System.Drawing.Point(758, 215);
            this.btnGPAGMJDUpravit.Name = "btnGPAGMJDUpravit";
            this.btnGPAGMJDUpravit.Size = new System.Drawing.Size(48, 22);
            this.btnGPAGMJDUpravit.TabIndex = 18;
            this.btnGPAGMJDUpravit.Text = "Upravit";
            this.btnGPAGMJDUpravit.Click += new System.EventHandler(this.btnGPAGMJDUpravit_Click);
            // 
            // grpGPAGMJ
            // 
            this.grpGPAGMJ.Controls.Add(this.cmbGPAGMJ03);
            this.grpGPAGMJ.Controls.Add(this.lblGPAGMJ03);
            this.grpGPAGMJ.Controls.Add(this.cmbGPAGMJ01);
            this.grpGPAGMJ.Controls.Add(this.txtGPAGMJ02);
            this.grpGPAGMJ.Controls.Add(this.lblGPAGMJ02);
            this.grpGPAGMJ.Controls.Add(this.lblGPAGMJ01);
            this.grpGPAGMJ.Location = new System.Drawing.Point(8, 226);
            this.grpGPAGMJ.Name = "grpGPAGMJ";
            this.grpGPAGMJ.Size = new System.Drawing.Size(247, 106);
            this.grpGPAGMJ.TabIndex = 11;
            this.grpGPAGMJ.Text = "Měrná jednotka TARIC";
            // 
            // cmbGPAGMJ03
            // 
            this.cmbGPAGMJ03.DataSource = null;
            this.cmbGPAGMJ03.DisplayMember = "";
            this.cmbGPAGMJ03.DropDownWidth = 500;
            this.cmbGPAGMJ03.Location = new System.Drawing.Point(111, 80);
            this.cmbGPAGMJ03.Name = "cmbGPAGMJ03";
            this.cmbGPAGMJ03.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbGPAGMJ03.Properties.DropDownRows = 10;
            this.cmbGPAGMJ03.Properties.NullText = "";
            this.cmbGPAGMJ03.Properties.PopupWidth = 500;
            this.cmbGPAGMJ03.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoFilter;
            this.cmbGPAGMJ03.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cmbGPAGMJ03.SelectedValue = null;
            this.cmbGPAGMJ03.Size = new System.Drawing.Size(127, 20);
            this.cmbGPAGMJ03.TabIndex = 2;
            this.cmbGPAGMJ03.ValueMember = "";
            // 
            // lblGPAGMJ03
            // 
            this.lblGPAGMJ03.Location = new System.Drawing.Point(13, 83);
            this.lblGPAGMJ03.Name = "lblGPAGMJ03";
            this.lblGPAGMJ03.Size = new System.Drawing.Size(87, 13);
            this.lblGPAGMJ03.TabIndex = 134;
            this.lblGPAGMJ03.Text = "Upřesnění MJ [41]";
            // 
            // cmbGPAGMJ01
            // 
            this.cmbGPAGMJ01.DataSource = null;
            this.cmbGPAGMJ01.DisplayMember = "";
            this.cmbGPAGMJ01.DropDownWidth = 500;
            this.cmbGPAGMJ01.Location = new System.Drawing.Point(111, 54);
            this.cmbGPAGMJ01.Name = "cmbGPAGMJ01";
            this.cmbGPAGMJ01.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbGPAGMJ01.Properties.DropDownRows = 10;
            this.cmbGPAGMJ01.Properties.NullText = "";
            this.cmbGPAGMJ01.Properties.PopupWidth = 500;
            this.cmbGPAGMJ01.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoFilter;
            this.cmbGPAGMJ01.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cmbGPAGMJ01.SelectedValue = null;
            this.cmbGPAGMJ01.Size = new System.Drawing.Size(127, 20);
            this.cmbGPAGMJ01.TabIndex = 1;
            this.cmbGPAGMJ01.ValueMember = "";
            // 
            // txtGPAGMJ02
            // 
            this.txtGPAGMJ02.EditValue = "";
            this.txtGPAGMJ02.Location = new System.Drawing.Point(111, 28);
            this.txtGPAGMJ02.Name = "txtGPAGMJ02";
            this.txtGPAGMJ02.Size = new System.Drawing.Size(127, 20);
            this.txtGPAGMJ02.TabIndex = 0;
            this.txtGPAGMJ02.Validating += new System.ComponentModel.CancelEventHandler(this.txtDesetinneCislo11_3_Validating);
            this.txtGPAGMJ02.Validated += new System.EventHandler(this.txtX_Validated);
            // 
            // lblGPAGMJ02
            // 
            this.lblGPAGMJ02.Location = new System.Drawing.Point(13, 31);
            this.lblGPAGMJ02.Name = "lblGPAGMJ02";
            this.lblGPAGMJ02.Size = new System.Drawing.Size(81, 13);
            this.lblGPAGMJ02.TabIndex = 131;
            this.lblGPAGMJ02.Text = "Množství MJ [41]";
            // 
            // lblGPAGMJ01
            // 
            this.lblGPAGMJ01.Location = new System.Drawing.Point(13, 57);
            this.lblGPAGMJ01.Name = "lblGPAGMJ01";
            this.lblGPAGMJ01.Size = new System.Drawing.Size(36, 13);
            this.lblGPAGMJ01.TabIndex = 132;
            this.lblGPAGMJ01.Text = "MJ [41]";
            // 
            // txtQGPA15
            // 
            this.txtQGPA15.EditValue = "";
            this.txtQGPA15.Location = new System.Drawing.Point(119, 114);
            this.txtQGPA15.Name = "txtQGPA15";
            this.txtQGPA15.Size = new System.Drawing.Size(127, 20);
            this.txtQGPA15.TabIndex = 4;
            this.txtQGPA15.Validating += new System.ComponentModel.CancelEventHandler(this.txtCeleCislo11_Validating);
            this.txtQGPA15.Validated += new System.EventHandler(this.txtX_Validated);
            // 
            // lblQGPA15
            // 
            this.lblQGPA15.Location = new System.Drawing.Point(6, 117);
            this.lblQGPA15.Name = "lblQGPA15";
            this.lblQGPA15.Size = new System.Drawing.Size(100, 13);
            this.lblQGPA15.TabIndex = 132;
            this.lblQGPA15.Text = "Celní hodnota odpisu";
            // 
            // gridGPAGMJD
            // 
            this.gridGPAGMJD.AllowSorting = false;
            this.gridGPAGMJD.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gridGPAGMJD.CaptionBackColor = System.Drawing.SystemColors.InactiveCaption;
            this.gridGPAGMJD.CaptionText = "MJ pro cla a daně [31,33.3]";
            this.gridGPAGMJD.DataMember = "";
            this.gridGPAGMJD.DataSource = this.dtGPAGMJD;
            this.gridGPAGMJD.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.gridGPAGMJD.Location = new System.Drawing.Point(518, 174);
            this.gridGPAGMJD.Name = "gridGPAGMJD";
            this.gridGPAGMJD.ReadOnly = true;
            this.gridGPAGMJD.RowHeaderWidth = 30;
            this.gridGPAGMJD.Size = new System.Drawing.Size(232, 162);
            this.gridGPAGMJD.TabIndex = 19;
            this.gridGPAGMJD.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle1});
            // 
            // dataGridTableStyle1
            // 
            this.dataGridTableStyle1.DataGrid = this.gridGPAGMJD;
            this.dataGridTableStyle1.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn8,
            this.dataGridTextBoxColumn9,
            this.dataGridTextBoxColumn10,
            this.dataGridTextBoxColumn11});
            this.dataGridTableStyle1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle1.MappingName = "dtGPAGMJD";
            this.dataGridTableStyle1.RowHeaderWidth = 30;
            // 
            // dataGridTextBoxColumn8
            // 
            this.dataGridTextBoxColumn8.Format = "";
            this.dataGridTextBoxColumn8.FormatInfo = null;
            this.dataGridTextBoxColumn8.HeaderText = "MJ";
            this.dataGridTextBoxColumn8.MappingName = "dcGPAGMJD01";
            this.dataGridTextBoxColumn8.Width = 75;
            // 
            // dataGridTextBoxColumn9
            // 
            this.dataGridTextBoxColumn9.Format = "";
            this.dataGridTextBoxColumn9.FormatInfo = null;
            this.dataGridTextBoxColumn9.HeaderText = "Množství";
            this.dataGridTextBoxColumn9.MappingName = "dcGPAGMJD02";
            this.dataGridTextBoxColumn9.Width = 75;
            // 
            // dataGridTextBoxColumn10
            // 
            this.dataGridTextBoxColumn10.Format = "";
            this.dataGridTextBoxColumn10.FormatInfo = null;
            this.dataGridTextBoxColumn10.HeaderText = "Upřesnění MJ";
            this.dataGridTextBoxColumn10.MappingName = "dcGPAGMJD03";
            this.dataGridTextBoxColumn10.Width = 75;
            // 
            // dataGridTextBoxColumn11
            // 
            this.dataGridTextBoxColumn11.Format = "";
            this.dataGridTextBoxColumn11.FormatInfo = null;
            this.dataGridTextBoxColumn11.HeaderText = "Přídavný kód SPD";
            this.dataGridTextBoxColumn11.MappingName = "dcGPAGMJD04";
            this.dataGridTextBoxColumn11.Width = 75;
            // 
            // gridNakladoveKusy
            // 
            this.gridNakladoveKusy.AllowSorting = false;
            this.gridNakladoveKusy.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gridNakladoveKusy.CaptionBackColor = System.Drawing.SystemColors.InactiveCaption;
            this.gridNakladoveKusy.CaptionText = "Nákladové kusy [31]";
            this.gridNakladoveKusy.DataMember = "";
            this.gridNakladoveKusy.DataSource = this.dtQGPAP;
            this.gridNakladoveKusy.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.gridNakladoveKusy.Location = new System.Drawing.Point(518, 9);
            this.gridNakladoveKusy.Name = "gridNakladoveKusy";
            this.gridNakladoveKusy.ReadOnly = true;
            this.gridNakladoveKusy.RowHeaderWidth = 30;
            this.gridNakladoveKusy.Size = new System.Drawing.Size(232, 150);
            this.gridNakladoveKusy.TabIndex = 15;
            this.gridNakladoveKusy.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.dgtsQGPAP});
            // 
            // dgtsQGPAP
            // 
            this.dgtsQGPAP.DataGrid = this.gridNakladoveKusy;
            this.dgtsQGPAP.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn1,
            this.dataGridTextBoxColumn2,
            this.dataGridTextBoxColumn3});
            this.dgtsQGPAP.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgtsQGPAP.MappingName = "dtQGPAP";
            this.dgtsQGPAP.RowHeaderWidth = 30;
            // 
            // dataGridTextBoxColumn1
            // 
            this.dataGridTextBoxColumn1.Format = "";
            this.dataGridTextBoxColumn1.FormatInfo = null;
            this.dataGridTextBoxColumn1.HeaderText = "Druh";
            this.dataGridTextBoxColumn1.MappingName = "dcQGPAP01";
            this.dataGridTextBoxColumn1.Width = 75;
            // 
            // dataGridTextBoxColumn2
            // 
            this.dataGridTextBoxColumn2.Format = "";
            this.dataGridTextBoxColumn2.FormatInfo = null;
            this.dataGridTextBoxColumn2.HeaderText = "Počet nks";
            this.dataGridTextBoxColumn2.MappingName = "dcQGPAP02";
            this.dataGridTextBoxColumn2.Width = 75;
            // 
            // dataGridTextBoxColumn3
            // 
            this.dataGridTextBoxColumn3.Format = "";
            this.dataGridTextBoxColumn3.FormatInfo = null;
            this.dataGridTextBoxColumn3.HeaderText = "Počet ks";
            this.dataGridTextBoxColumn3.MappingName = "dcQGPAP03";
            this.dataGridTextBoxColumn3.Width = 75;
            // 
            // cmbGPA03
            // 
            this.cmbGPA03.DataSource = null;
            this.cmbGPA03.DisplayMember = "";
            this.cmbGPA03.DropDownWidth = 500;
            this.cmbGPA03.Location = new System.Drawing.Point(119, 35);
            this.cmbGPA03.Name = "cmbGPA03";
            this.cmbGPA03.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbGPA03.Properties.DropDownRows = 10;
            this.cmbGPA03.Properties.NullText = "";
            this.cmbGPA03.Properties.PopupWidth = 500;
            this.cmbGPA03.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoFilter;
            this.cmbGPA03.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cmbGPA03.SelectedValue = null;
            this.cmbGPA03.Size = new System.Drawing.Size(127, 20);
            this.cmbGPA03.TabIndex = 1;
            this.cmbGPA03.ValueMember = "";
            // 
            // cmbQGPA03
            // 
            this.cmbQGPA03.DataSource = null;
            this.cmbQGPA03.DisplayMember = "";
            this.cmbQGPA03.DropDownWidth = 500;
            this.cmbQGPA03.Location = new System.Drawing.Point(119, 88);
            this.cmbQGPA03.Name = "cmbQGPA03";
            this.cmbQGPA03.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbQGPA03.Properties.DropDownRows = 10;
            this.cmbQGPA03.Properties.NullText = "";
            this.cmbQGPA03.Properties.PopupWidth = 500;
            this.cmbQGPA03.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoFilter;
            this.cmbQGPA03.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cmbQGPA03.SelectedValue = null;
            this.cmbQGPA03.Size = new System.Drawing.Size(127, 20);
            this.cmbQGPA03.TabIndex = 3;
            this.cmbQGPA03.ValueMember = "";
            // 
            // txtQGPA16
            // 
            this.txtQGPA16.EditValue = "";
            this.txtQGPA16.Location = new System.Drawing.Point(262, 155);
            this.txtQGPA16.Name = "txtQGPA16";
            this.txtQGPA16.Properties.MaxLength = 20;
            this.txtQGPA16.Size = new System.Drawing.Size(247, 20);
            this.txtQGPA16.TabIndex = 133;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(8, 158);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(230, 13);
            this.labelControl1.TabIndex = 134;
            this.labelControl1.Text = "Referenční číslo přepravního dokladu dílčí zásilky";
            // 
            // txtQGPA17
            // 
            this.txtQGPA17.EditValue = "";
            this.txtQGPA17.Location = new System.Drawing.Point(262, 181);
            this.txtQGPA17.Name = "txtQGPA17";
            this.txtQGPA17.Size = new System.Drawing.Size(121, 20);
            this.txtQGPA17.TabIndex = 135;
            this.txtQGPA17.Validating += new System.ComponentModel.CancelEventHandler(this.txtCeleCislo11_Validating);
            this.txtQGPA17.Validated += new System.EventHandler(this.txtX_Validated);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(8, 184);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(123, 13);
            this.labelControl2.TabIndex = 136;
            this.labelControl2.Text = "Pořadové číslo dílčí zásilky";
            // 
            // FormSOPredchoziDoklad
            // 
            this.AcceptButton = this.btnUlozit;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.CancelButton = this.btnStorno;
            this.ClientSize = new System.Drawing.Size(836, 396);
            this.Controls.Add(this.txtQGPA17);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.txtQGPA16);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.txtQGPA15);
            this.Controls.Add(this.lblQGPA15);
            this.Controls.Add(this.grpGPAGMJ);
            this.Controls.Add(this.btnGPAGMJDOdebrat);
            this.Controls.Add(this.btnGPAGMJDPridat);
            this.Controls.Add(this.btnGPAGMJDUpravit);
            this.Controls.Add(this.gridGPAGMJD);
            this.Controls.Add(this.btnNakladoveKusyOdebrat);
            this.Controls.Add(this.btnNakladoveKusyPridat);
            this.Controls.Add(this.btnNakladoveKusyUpravit);
            this.Controls.Add(this.gridNakladoveKusy);
            this.Controls.Add(this.txtGPAMP01);
            this.Controls.Add(this.lblGPAMP01);
            this.Controls.Add(this.txtQGPA07);
            this.Controls.Add(this.lblQGPA07);
            this.Controls.Add(this.txtQGPA06);
            this.Controls.Add(this.lblQGPA06);
            this.Controls.Add(this.txtQGPA05);
            this.Controls.Add(this.lblQGPA05);
            this.Controls.Add(this.btnStorno);
            this.Controls.Add(this.btnUlozit);
            this.Controls.Add(this.cmbGPA03);
            this.Controls.Add(this.cmbQGPA03);
            this.Controls.Add(this.txtGPA02);
            this.Controls.Add(this.txtQGPA01);
            this.Controls.Add(this.txtQGPA04);
            this.Controls.Add(this.lblGPA03);
            this.Controls.Add(this.lblGPA02);
            this.Controls.Add(this.lblQGPA01);
            this.Controls.Add(this.lblQGPA03);
            this.Controls.Add(this.lblQGPA04);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSOPredchoziDoklad";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Předchozí doklady";
            ((System.ComponentModel.ISupportInitialize)(this.txtGPA02.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQGPA01.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQGPA04.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQGPA05.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQGPA06.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQGPA07.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGPAMP01.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtGPAGMJD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtQGPAP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsGridData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpGPAGMJ)).EndInit();
            this.grpGPAGMJ.ResumeLayout(false);
            this.grpGPAGMJ.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGPAGMJ03.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGPAGMJ01.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGPAGMJ02.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQGPA15.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridGPAGMJD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridNakladoveKusy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGPA03.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbQGPA03.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQGPA16.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQGPA17.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// Accepts an empty box, or a decimal with at most 11 integer digits and 3 fraction digits,
        /// e.g. 12345678901.123. A failed conversion also lands in the catch block. The thrown
        /// Exception is only used to reach the same error path.
        /// </summary>
        private void txtDesetinneCislo11_3_Validating(object sender, System.ComponentModel.CancelEventArgs ea)
        {
            // The text is tested untrimmed, so a box that holds only spaces is not empty here and
            // goes through the conversion.
            try
            {
                if (((TextEdit)sender).Text.Length > 0)
                {
                    // Wired to txtQGPA01, txtQGPA05 and txtGPAGMJ02. Example: "123,45" passes; a
                    // value with 12 digits before the separator fails the size check.
                    if (!((ZallaDor.Common.DesetinneCislo)((TextEdit)sender).Text).ZkontrolujVelikost(11, 3))
                        throw new Exception();
                }
            }
            catch
            {
                // Cancelling keeps focus in the box. Selecting the whole text lets the user
                // overtype it, and the error icon stays until the Validated event clears it.
                ea.Cancel = true;
                ((TextEdit)sender).Select(0, ((TextEdit)sender).Text.Length);
                // errProvider is created by its field initialiser, so it already exists when any
                // handler runs.
                this.errProvider.SetError((TextEdit)sender, "Toto pole může obsahovat pouze desetinná číslo (11 míst před desetinnou čárkou, 3 za ní).");
            }
        }

        /// <summary>
        /// Same check as the 11/3 handler, but with 12 integer digits and 2 fraction digits.
        /// </summary>
        private void txtDesetinneCislo12_2_Validating(object sender, System.ComponentModel.CancelEventArgs ea)
        {
            try
            {
                if (((TextEdit)sender).Text.Length > 0)
                {
                    // Wired only to txtQGPA06.
                    if (!((ZallaDor.Common.DesetinneCislo)((TextEdit)sender).Text).ZkontrolujVelikost(12, 2))
                        throw new Exception();
                }
            }
            catch
            {
                ea.Cancel = true;
                ((TextEdit)sender).Select(0, ((TextEdit)sender).Text.Length);
                this.errProvider.SetError((TextEdit)sender, "Toto pole může obsahovat pouze desetinná číslo (12 míst před desetinnou čárkou, 2 za ní).");
            }
        }

        /// <summary>
        /// The conversion is done only to test it. A string that is not a valid date throws and is
        /// rejected; the value itself is discarded.
        /// </summary>
        private void txtDatumPropuštění_Validating(object sender, System.ComponentModel.CancelEventArgs ea)
        {
            try
            {
                if (((TextEdit)sender).Text.Length > 0)
                {
                    ZallaDor.Common.Datum datum = (ZallaDor.Common.Datum)((TextEdit)sender).Text;
                }
            }
            catch
            {
                ea.Cancel = true;
                ((TextEdit)sender).Select(0, ((TextEdit)sender).Text.Length);
                this.errProvider.SetError((TextEdit)sender, "Toto pole může obsahovat pouze platné datum (použijte běžný formát, tedy např. 28. 2. 2000).");
            }
        }

        /// <summary>
        /// An empty box is accepted. Otherwise the text must convert to CeleCislo and pass
        /// ZkontrolujVelikost.
        /// </summary>
        private void txtCeleCislo3_Validating(object sender, System.ComponentModel.CancelEventArgs ea)
        {
            try
            {
                if (((TextEdit)sender).Text.Length > 0)
                {
                    // Wired only to txtQGPA04.
                    if (!((ZallaDor.Common.CeleCislo)((TextEdit)sender).Text).ZkontrolujVelikost(6))
                        throw new Exception();
                }
            }
            catch
            {
                ea.Cancel = true;
                ((TextEdit)sender).Select(0, ((TextEdit)sender).Text.Length);
                this.errProvider.SetError((TextEdit)sender, "Toto pole může obsahovat pouze celá čísla (max 3 cifry).");
            }
        }

        /// <summary>
        /// Accepts an empty box, or a whole number that passes ZkontrolujVelikost(11).
        /// </summary>
        private void txtCeleCislo11_Validating(object sender, System.ComponentModel.CancelEventArgs ea)
        {
            try
            {
                if (((TextEdit)sender).Text.Length > 0)
                {
                    // Wired to txtQGPA15 and txtQGPA17.
                    if (!((ZallaDor.Common.CeleCislo)((TextEdit)sender).Text).ZkontrolujVelikost(11))
                        throw new Exception();
                }
            }
            catch
            {
                ea.Cancel = true;
                ((TextEdit)sender).Select(0, ((TextEdit)sender).Text.Length);
                this.errProvider.SetError((TextEdit)sender, "Toto pole může obsahovat pouze celá čísla (max 11 cifry).");
            }
        }

        /// <summary>
        /// Runs only after validation succeeds, and removes any earlier error mark from the
        /// control.
        /// </summary>
        private void txtX_Validated(object sender, System.EventArgs ea)
        {
            // The sender is cast to Control rather than TextEdit, so this handler clears the mark
            // for any control type it is attached to.
            this.errProvider.SetError((Control)sender, "");
        }

        /// <summary>
        /// Binds the code-list combos to tables in cis. Each combo uses the code column as both
        /// value and display member, so SelectedValue returns the code string.
        /// </summary>
        private void BindCombos(ZallaDor.Ncts.Klient.Ciselniky cis)
        {
            // Each combo gets its DataSource first, then its value and display members, then the
            // popup columns, and all four combos follow this order.
            this.cmbGPA03.DataSource = cis.Tables["cs_dokkat"];
            this.cmbGPA03.ValueMember = "DOKKAT";
            this.cmbGPA03.DisplayMember = "DOKKAT";
            this.cmbGPA03.PřidejSloupec("DOKKAT", 20, "Kód");
            this.cmbGPA03.PřidejSloupec("POPIS", 150, "Popis");

            this.cmbQGPA03.DataSource = cis.Tables["cs_mjt"];
            this.cmbQGPA03.ValueMember = "MJT";
            this.cmbQGPA03.DisplayMember = "MJT";
            this.cmbQGPA03.PřidejSloupec("MJT", 50, "Kód");
            this.cmbQGPA03.PřidejSloupec("POPIS", 200, "Popis");

            // This combo uses the same cs_mjt table as cmbQGPA03.
            this.cmbGPAGMJ01.DataSource = cis.Tables["cs_mjt"];
            this.cmbGPAGMJ01.ValueMember = "MJT";
            this.cmbGPAGMJ01.DisplayMember = "MJT";
            this.cmbGPAGMJ01.PřidejSloupec("MJT", 50, "Kód");
            this.cmbGPAGMJ01.PřidejSloupec("POPIS", 200, "Popis");

            this.cmbGPAGMJ03.DataSource = cis.Tables["cs_upresneni"];
            this.cmbGPAGMJ03.ValueMember = "UPRESNENI";
            this.cmbGPAGMJ03.DisplayMember = "UPRESNENI";
            this.cmbGPAGMJ03.PřidejSloupec("UPRESNENI", 50, "Kód");
            this.cmbGPAGMJ03.PřidejSloupec("POPIS", 200, "Popis");
        }

        /// <summary>
        /// Created with the form, so the caller always finds an object here. In the editing
        /// constructor only its two lists are replaced by clones; its scalar fields keep what GPA's
        /// constructor sets until UpdateGPA runs.
        /// </summary>
        public ZallaDor.Ncts.Klient.Dovoz_SO.GPA gpa = new ZallaDor.Ncts.Klient.Dovoz_SO.GPA();
        /// <summary>
        /// Shared by every Validating and Validated handler, and it holds one error text per
        /// control.
        /// </summary>
        private System.Windows.Forms.ErrorProvider errProvider = new System.Windows.Forms.ErrorProvider();

        /// <summary>
        /// This constructor is for a new record. gpa keeps its field initialiser, and the lists
        /// start as whatever GPA creates.
        /// </summary>
        public FormSOPredchoziDoklad(ZallaDor.Ncts.Klient.Ciselniky cis)
        {
            // InitializeComponent must run first so that the combo fields exist before BindCombos
            // uses them.
            InitializeComponent();
            // Replaces the plural title set in InitializeComponent.
            this.Text = "Předchozí doklad";
            BindCombos(cis);
            // BindCombos works from its parameter; the field is stored for the child dialogs.
            this.cis = cis;            
        }

        /// <summary>
        /// This constructor is for editing. The passed gpa is only read. Values are copied into the
        /// controls and lists, and only this.gpa is written, on save.
        /// </summary>
        public FormSOPredchoziDoklad(ZallaDor.Ncts.Klient.Ciselniky cis, ZallaDor.Ncts.Klient.Dovoz_SO.GPA gpa)
        {
            InitializeComponent();
            this.Text = "Předchozí doklad";
            // The combos must be bound before SelectedValue is set below, or the preselection
            // would have no items to match.
            BindCombos(cis);
            this.cis = cis;

            // ArrayList.Clone copies the list but not its items. Adding, removing or replacing
            // entries here leaves the caller's list untouched until the caller takes this.gpa, so
            // Storno discards list edits.
            this.gpa.QGPAP = (ArrayList)gpa.QGPAP.Clone();
            // The parameter gpa hides the field, so unqualified gpa is the caller's record and
            // this.gpa is the dialog's own. Null strings are skipped, and the box keeps its empty
            // designer value.
            if (gpa.GPAMP01 != null) this.txtGPAMP01.Text = gpa.GPAMP01;
            if (gpa.GPA02 != null) this.txtGPA02.Text = gpa.GPA02;
            if (gpa.GPA03 != null) this.cmbGPA03.SelectedValue = gpa.GPA03;
            // Only values whose IsSet flag is true are shown, so an unset number leaves the box
            // empty instead of showing a default.
            if (gpa.QGPA01.IsSet) this.txtQGPA01.Text = gpa.QGPA01.ToString();
            if (gpa.QGPA03 != null) this.cmbQGPA03.SelectedValue = gpa.QGPA03;
            if (gpa.QGPA04.IsSet) this.txtQGPA04.Text = gpa.QGPA04.ToString();
            if (gpa.QGPA05.IsSet) this.txtQGPA05.Text = gpa.QGPA05.ToString();
            if (gpa.QGPA06.IsSet) this.txtQGPA06.Text = gpa.QGPA06.ToString();
            if (gpa.QGPA07 != null) this.txtQGPA07.Text = gpa.QGPA07;
            if (gpa.QGPA15.IsSet) this.txtQGPA15.Text = gpa.QGPA15.ToString();
            if (gpa.QGPA16 != null) this.txtQGPA16.Text = gpa.QGPA16;
            if (gpa.QGPA17.IsSet) this.txtQGPA17.Text = gpa.QGPA17.ToString();
            if (gpa.GPAGMJ01 != null) this.cmbGPAGMJ01.SelectedValue = gpa.GPAGMJ01;
            if (gpa.GPAGMJ02.IsSet) this.txtGPAGMJ02.Text = gpa.GPAGMJ02.ToString();
            if (gpa.GPAGMJ03 != null) this.cmbGPAGMJ03.SelectedValue = gpa.GPAGMJ03;
            // The unit list is copied the same way as the package list, so grid edits stay local
            // to this dialog until it is saved.
            this.gpa.GPAGMJD = (ArrayList)gpa.GPAGMJD.Clone();

            // Both grids are filled only after both lists have been cloned, because each rebuild
            // reads this.gpa.
            UpdateGridNakladoveKusy();
            UpdateGridGPAGMJD();
        }

        /// <summary>
        /// Writes every scalar control back into this.gpa, and each field is either set or cleared.
        /// For example, txtQGPA04 holding " 12 " stores a CeleCislo made from "12", while "   "
        /// calls QGPA04.UnSet(). The two lists are not touched here, because the grid handlers
        /// already changed them in this.gpa.
        /// </summary>
        private void UpdateGPA()
        {
            // Blank text, including text that is only whitespace, is stored as null rather than an
            // empty string, so unset fields stay distinguishable.
            this.gpa.GPAMP01 = this.txtGPAMP01.Text.Trim().Length > 0 ? this.txtGPAMP01.Text.Trim() : null;
            this.gpa.GPA02 = this.txtGPA02.Text.Trim().Length > 0 ? this.txtGPA02.Text.Trim() : null;
            // The combo's SelectedValue can be null or empty when nothing is chosen. Both cases
            // store null.
            if (this.cmbGPA03.SelectedValue != null && this.cmbGPA03.SelectedValue.ToString().Length > 0)
                this.gpa.GPA03 = this.cmbGPA03.SelectedValue.ToString().Trim();
            else this.gpa.GPA03 = null;
            // Numeric fields are cleared with UnSet when blank, because the numeric types carry
            // their own IsSet flag instead of being null.
            if (this.txtQGPA01.Text.Trim().Length > 0)
                this.gpa.QGPA01 = (ZallaDor.Common.DesetinneCislo)this.txtQGPA01.Text.Trim();
            else 
                this.gpa.QGPA01.UnSet();
            // This follows the same rule as GPA03: a null or empty selection stores null, and any
            // other selection is stored trimmed.
            if (this.cmbQGPA03.SelectedValue != null && this.cmbQGPA03.SelectedValue.ToString().Length > 0)
                this.gpa.QGPA03 = this.cmbQGPA03.SelectedValue.ToString().Trim();
            else this.gpa.QGPA03 = null;
            if (this.txtQGPA04.Text.Trim().Length > 0)
                this.gpa.QGPA04 = (ZallaDor.Common.CeleCislo)this.txtQGPA04.Text.Trim();
            else 
                this.gpa.QGPA04.UnSet();
            if (this.txtQGPA05.Text.Trim().Length > 0)
                this.gpa.QGPA05 = (ZallaDor.Common.DesetinneCislo)this.txtQGPA05.Text.Trim();
            else 
                this.gpa.QGPA05.UnSet();
            // QGPA06 passed the 12/2 check and the other decimals passed the 11/3 check, but all
            // are stored as DesetinneCislo.
            if (this.txtQGPA06.Text.Trim().Length > 0)
                this.gpa.QGPA06 = (ZallaDor.Common.DesetinneCislo)this.txtQGPA06.Text.Trim();
            else 
                this.gpa.QGPA06.UnSet();
            this.gpa.QGPA07 = this.txtQGPA07.Text.Trim().Length > 0 ? this.txtQGPA07.Text.Trim() : null;
            if (this.txtQGPA15.Text.Trim().Length > 0)
                this.gpa.QGPA15 = (ZallaDor.Common.CeleCislo)this.txtQGPA15.Text.Trim();
            else
                this.gpa.QGPA15.UnSet();
            this.gpa.QGPA16 = this.txtQGPA16.Text.Trim().Length > 0 ? this.txtQGPA16.Text.Trim() : null;
            if (this.txtQGPA17.Text.Trim().Length > 0)
                this.gpa.QGPA17 = (ZallaDor.Common.CeleCislo)this.txtQGPA17.Text.Trim();
            else
                this.gpa.QGPA17.UnSet();
            // The group box fields are stored on the record in the same way as the top-level
            // fields.
            if (this.cmbGPAGMJ01.SelectedValue != null && this.cmbGPAGMJ01.SelectedValue.ToString().Length > 0)
                this.gpa.GPAGMJ01 = this.cmbGPAGMJ01.SelectedValue.ToString().Trim();
            else 
                this.gpa.GPAGMJ01 = null;
            if (this.txtGPAGMJ02.Text.Trim().Length > 0)
                this.gpa.GPAGMJ02 = (ZallaDor.Common.DesetinneCislo)this.txtGPAGMJ02.Text.Trim();
            else 
                this.gpa.GPAGMJ02.UnSet();
            if (this.cmbGPAGMJ03.SelectedValue != null && this.cmbGPAGMJ03.SelectedValue.ToString().Length > 0)
                this.gpa.GPAGMJ03 = this.cmbGPAGMJ03.SelectedValue.ToString().Trim();
            else
                this.gpa.GPAGMJ03 = null;
        }


        /// <summary>
        /// Also runs when Enter is pressed, because btnUlozit is the form's AcceptButton.
        /// </summary>
        private void btnUlozit_Click(object sender, System.EventArgs e)
        {
            // btnUlozit has DialogResult.OK, so the form closes right after this click handler
            // returns. Copying the controls into gpa must happen here, or the caller would read
            // stale values.
            UpdateGPA();
        }

        private void btnNakladoveKusyPridat_Click(object sender, System.EventArgs e)
        {
            // The child dialog is opened empty for a new package row and shown modally over this
            // form.
            FormSONakladoveKusy f = new FormSONakladoveKusy(this.cis);
            f.ShowDialog(this);
            // Only OK appends a row. The child's controls can still be read here because the form
            // is disposed only afterwards.
            if (f.DialogResult == DialogResult.OK)
            {
                // Blank count boxes become a new, empty CeleCislo instead of a converted value.
                this.gpa.QGPAP.Add(new ZallaDor.Ncts.Klient.Dovoz_SO.QGPAP(f.cmbQGPAP01.SelectedValue.ToString().Trim(), f.txtQGPAP02.Text.Length > 0 ? (ZallaDor.Common.CeleCislo)f.txtQGPAP02.Text.Trim() : new ZallaDor.Common.CeleCislo(), f.txtQGPAP03.Text.Length > 0 ? (ZallaDor.Common.CeleCislo)f.txtQGPAP03.Text.Trim() : new ZallaDor.Common.CeleCislo()));
            }
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here
            // after its values have been read.
            f.Dispose();

            UpdateGridNakladoveKusy();
            // After a cancelled add this still moves the cursor to the last row. On an empty list
            // it is set to -1.
            gridNakladoveKusy.CurrentRowIndex = this.gpa.QGPAP.Count - 1;
        }

        private void btnNakladoveKusyOdebrat_Click(object sender, System.EventArgs e)
        {
            // A CurrentRowIndex of -1 means no row is selected. The grid row order matches
            // gpa.QGPAP because the table is always rebuilt from that list in order.
            if (gridNakladoveKusy.CurrentRowIndex != -1) this.gpa.QGPAP.RemoveAt(gridNakladoveKusy.CurrentRowIndex);
            // Example: with three rows and row 2 selected, RemoveAt(2) leaves two rows, and the
            // cursor then goes to row 0. If nothing was selected, the table is rebuilt unchanged.
            UpdateGridNakladoveKusy();
            // After a removal the cursor goes to the first row, not to the neighbour of the
            // removed one.
            if (this.dtQGPAP.Rows.Count > 0)
                gridNakladoveKusy.CurrentRowIndex = 0;
        }

        private void btnNakladoveKusyUpravit_Click(object sender, System.EventArgs e)
        {
            // With no row selected there is nothing to edit, so no dialog opens.
            if (gridNakladoveKusy.CurrentRowIndex == -1) return;

            // The item at the selected row is passed in so that the child dialog starts with its
            // values.
            FormSONakladoveKusy f = new FormSONakladoveKusy(this.cis, (ZallaDor.Ncts.Klient.Dovoz_SO.QGPAP)this.gpa.QGPAP[gridNakladoveKusy.CurrentRowIndex]);
            f.ShowDialog(this);

            if (f.DialogResult == DialogResult.OK)
            {
                // The edited item is replaced by a new QGPAP built from the child dialog's
                // controls rather than changed in place. The original object may also be held by
                // the caller's list, because the list was copied with a shallow ArrayList.Clone.
                this.gpa.QGPAP[gridNakladoveKusy.CurrentRowIndex] = new ZallaDor.Ncts.Klient.Dovoz_SO.QGPAP(f.cmbQGPAP01.SelectedValue.ToString().Trim(), f.txtQGPAP02.Text.Length > 0 ? (ZallaDor.Common.CeleCislo)f.txtQGPAP02.Text.Trim() : new ZallaDor.Common.CeleCislo(), f.txtQGPAP03.Text.Length > 0 ? (ZallaDor.Common.CeleCislo)f.txtQGPAP03.Text.Trim() : new ZallaDor.Common.CeleCislo());
            }
            // Disposed after its controls have been read, for the same reason as in the add
            // handler.
            f.Dispose();

            // The current row is read before the grid is rebuilt. Clearing and refilling the table
            // resets the selection, so the saved index puts the cursor back on the edited row.
            int i = gridNakladoveKusy.CurrentRowIndex;
            UpdateGridNakladoveKusy();
            gridNakladoveKusy.CurrentRowIndex = i;
        }

        private void UpdateGridNakladoveKusy()
        {
            // The table is a display copy that is rebuilt in full from gpa.QGPAP on every change.
            // gpa.QGPAP is the data; rows edited only in the table would be lost.
            this.dtQGPAP.Rows.Clear();
            // Each item is cast to QGPAP as it is enumerated, so the list is expected to hold only
            // QGPAP objects.
            foreach (ZallaDor.Ncts.Klient.Dovoz_SO.QGPAP qgpap in this.gpa.QGPAP)
            {
                // Values are placed by column position: 0 is the kind code, and 1 and 2 are the
                // two counts, in the order of dataColumn1 to dataColumn3.
                DataRow dr = this.dtQGPAP.NewRow();
                // The casts turn the count types into int so the DataTable can show plain numbers.
                dr[0] = qgpap.QGPAP01; dr[1] = (int)qgpap.QGPAP02; dr[2] = (int)qgpap.QGPAP03;
                this.dtQGPAP.Rows.Add(dr);
            }
        }

        private void btnGPAGMJDPridat_Click(object sender, System.EventArgs e)
        {
            // Follows the same flow as the package add, but uses FormSOMjCloDane and reads its
            // gpagmjd result.
            FormSOMjCloDane f = new FormSOMjCloDane(this.cis);
            f.ShowDialog(this);
            if (f.DialogResult == DialogResult.OK)
            {
                // The item object built by the child dialog is stored as is.
                this.gpa.GPAGMJD.Add(f.gpagmjd);
            }
            // Disposed only after f.gpagmjd has been taken on OK.
            f.Dispose();

            UpdateGridGPAGMJD();
            // The cursor moves to the last row even when the add was cancelled. On an empty list
            // it is set to -1.
            gridGPAGMJD.CurrentRowIndex = this.gpa.GPAGMJD.Count - 1;
        }

        /// <summary>
        /// Removes the selected unit row if there is one, and then puts the cursor on the first row
        /// if any rows remain.
        /// </summary>
        private void btnGPAMGJDOdebrat_Click(object sender, System.EventArgs e)
        {
            // Grid rows map one to one onto gpa.GPAGMJD, so the row index is also the list index.
            if (gridGPAGMJD.CurrentRowIndex != -1) this.gpa.GPAGMJD.RemoveAt(gridGPAGMJD.CurrentRowIndex);
            UpdateGridGPAGMJD();
            if (this.dtGPAGMJD.Rows.Count > 0)
                gridGPAGMJD.CurrentRowIndex = 0;
        }

        private void btnGPAGMJDUpravit_Click(object sender, System.EventArgs e)
        {
            // With no row selected there is nothing to edit, so no dialog opens.
            if (gridGPAGMJD.CurrentRowIndex == -1) return;

            // The selected item is passed in so that the child dialog can prefill its fields.
            FormSOMjCloDane f = new FormSOMjCloDane(this.cis, (ZallaDor.Ncts.Klient.Dovoz_SO.GPAGMJD)this.gpa.GPAGMJD[gridGPAGMJD.CurrentRowIndex]);
            f.ShowDialog(this);

            if (f.DialogResult == DialogResult.OK)
            {
                // On OK the list slot gets the child's gpagmjd object; on Cancel the list is left
                // as it was.
                this.gpa.GPAGMJD[gridGPAGMJD.CurrentRowIndex] = f.gpagmjd;
            }
            f.Dispose();

            // The row index is kept across the rebuild for the same reason as in the package grid.
            int i = gridGPAGMJD.CurrentRowIndex;
            UpdateGridGPAGMJD();
            gridGPAGMJD.CurrentRowIndex = i;
        }

        private void UpdateGridGPAGMJD()
        {
            // The table is rebuilt from gpa.GPAGMJD; the list, not the table, holds the data.
            this.dtGPAGMJD.Rows.Clear();
            foreach (ZallaDor.Ncts.Klient.Dovoz_SO.GPAGMJD gpagmjd in this.gpa.GPAGMJD)
            {
                DataRow dr = this.dtGPAGMJD.NewRow();
                // Positions 0 to 3 follow dcGPAGMJD01 to dcGPAGMJD04, and the quantity is cast to
                // decimal for display. No control on this form edits column 3, so its value comes
                // only from the list items.
                dr[0] = gpagmjd.GPAGMJD01; dr[1] = (decimal)gpagmjd.GPAGMJD02; dr[2] = gpagmjd.GPAGMJD03; dr[3] = gpagmjd.GPAGMJD04;
                this.dtGPAGMJD.Rows.Add(dr);
            }
        }
    }
}
