/*
 * Edits one MICD record in a modal dialog. Text boxes, a code combo and three-state check boxes
 * hold the record's scalar fields, and three lists of piece items each appear in a read-only grid
 * backed by a DataTable. The constructors copy the passed record into the controls and clone its
 * three lists into the micd field. The add, delete and edit handlers change those lists and then
 * rebuild the matching table, so a grid row index always equals the list index. Validating
 * handlers check the numeric boxes as focus leaves them, and the save button copies the controls
 * back into micd through UpdateMICD before the dialog closes with OK.
 */
namespace ZallaDor.Ncts.Klient.FrmManifest
{
	using System;
	using System.Drawing;
	using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
	using System.ComponentModel;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using ZallaDor.Common;
    using ZallaDor.Ncts.Klient.Frm;
    using NakladoveKusyGrid = ZallaDor.Ncts.Klient.FrmVystup.NakladoveKusyGrid;

	/// <summary>
	/// Celni Informace
	/// </summary>
	public class MICDForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Code lists shared with every piece dialog opened here; BindCombos reads the cs_STATPMAN
        /// table from it.
        /// </summary>
        Ciselniky cis;
        private SimpleButton btnUlozit;
        private SimpleButton btnStorno;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

        private DevExpress.XtraEditors.LabelControl lblMICD02;
        private DevExpress.XtraEditors.LabelControl lblMICD01;
        public DevExpress.XtraEditors.TextEdit txtMICD01;
        private DevExpress.XtraEditors.GroupControl grpMISD;
        public DevExpress.XtraEditors.TextEdit txtMISD02;
        private DevExpress.XtraEditors.LabelControl lblMISD2;
        public DevExpress.XtraEditors.TextEdit txtMISD01;
        private DevExpress.XtraEditors.LabelControl lblMISD01;
        /// <summary>
        /// Holds the three tables behind the grids. gridMIEXPGP and gridMITRGP bind through it by
        /// DataMember, while gridMIPGP binds to dtMIPGP directly.
        /// </summary>
        private System.Data.DataSet dsGridData;
        private System.Data.DataTable dtMIPGP;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataColumn dataColumn3;
        private System.Data.DataColumn dataColumn4;
        private System.Data.DataColumn dataColumn5;
        private System.Data.DataColumn dataColumn6;
        private System.Data.DataColumn dataColumn7;
        /// <summary>
        /// Grid type from the FrmVystup namespace, used for all three piece lists on this form.
        /// </summary>
        private NakladoveKusyGrid gridMIPGP;
        private System.Windows.Forms.DataGridTableStyle dgtsMIPGP;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn1;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn2;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn3;
        private SimpleButton btnMIPGPDel;
        private SimpleButton btnMIPGPAdd;
        private SimpleButton btnMIPGPEdit;
        public DevExpress.XtraEditors.TextEdit txtMICD03;
        private DevExpress.XtraEditors.LabelControl lblMICD03;
        /// <summary>
        /// Shows the message set by the Validating handlers beside the box that failed its check.
        /// </summary>
        private ErrorProvider errProvider;
        private DevExpress.XtraEditors.CheckEdit ceMICD04;
        public DevExpress.XtraEditors.TextEdit txtMICD05;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        public DevExpress.XtraEditors.TextEdit txtMICD10;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.CheckEdit ceMICD06;
        private DevExpress.XtraEditors.CheckEdit ceMICD11;
        private NakladoveKusyGrid gridMITRGP;
        private DevExpress.XtraEditors.GroupControl grpMITR;
        private SimpleButton btMITRGPDel;
        private SimpleButton btMITRGPAdd;
        private SimpleButton btMITRGPEdit;
        public DevExpress.XtraEditors.TextEdit txtMITR02;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.GroupControl grpMIEX;
        private SimpleButton btMIEXPGPDel;
        private SimpleButton btMIEXPGPAdd;
        private SimpleButton btMIEXPGPEdit;
        private NakladoveKusyGrid gridMIEXPGP;
        public DevExpress.XtraEditors.TextEdit txtMIEX02;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private System.Data.DataTable dtMIEXPGP;
        private System.Data.DataColumn dcMIEXPGP01;
        private System.Data.DataColumn dcMIEXPGP02;
        private System.Data.DataTable dtMITRGP;
        private System.Data.DataColumn dcMITRGP01;
        private System.Data.DataColumn dcMITRGP02;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle2;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn6;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn7;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle1;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn4;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn5;
        /// <summary>
        /// Working copy edited by the dialog. After OK, the caller reads the saved fields and lists
        /// from here.
        /// </summary>
        public ZallaDor.Ncts.Klient.Manifest.MICD micd = new ZallaDor.Ncts.Klient.Manifest.MICD();
        /// <summary>
        /// Created in InitializeComponent with no data source; BindCombos gives it rows and the
        /// value column.
        /// </summary>
        private GridCombo cmbMICD02;

		/// <summary>
		/// Used for a new record: micd starts empty and the grids stay empty until items are added.
		/// </summary>
		public MICDForm(Ciselniky cis)
		{
            // Stored first because BindCombos, called below, reads the code list from this field.
            this.cis = cis;

			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
            // Runs after InitializeComponent because cmbMICD02 only exists once that method has
            // created it.
            BindCombos();
            BindEvents();
        }

        /// <summary>
        /// Edit constructor. The passed record is only read: its values go into the controls, and
        /// its three lists are cloned into this.micd.
        /// </summary>
        public MICDForm(Ciselniky cis, ZallaDor.Ncts.Klient.Manifest.MICD micd)
		{
            this.cis = cis;
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
            
            // Must run before cmbMICD02.SelectedValue is set below; without a data source the
            // value has nothing to match.
            BindCombos();

            // Only the controls are filled from the passed record. The scalar fields of this.micd
            // are written later, by UpdateMICD, when the user saves.
            this.txtMICD01.Text = micd.MICD01;

            // A null code leaves the combo at its designer value null, which NullText shows as
            // empty.
            if (micd.MICD02 != null)
            {
                this.cmbMICD02.SelectedValue = micd.MICD02;
            }
            this.txtMICD03.Text = micd.MICD03;
            // A flag that is not set leaves the check box in its designer state (null, shown
            // grayed). A stored 0 shows as unchecked, and any other value shows as checked.
            if (micd.MICD04.IsSet)
                this.ceMICD04.EditValue = !(micd.MICD04 == (CeleCislo)0L);
            this.txtMICD05.Text = micd.MICD05;
            if (micd.MICD06.IsSet)
                this.ceMICD06.EditValue = !(micd.MICD06 == (CeleCislo)0L);
            this.txtMICD10.Text = micd.MICD10;
            if (micd.MICD11.IsSet)
                this.ceMICD11.EditValue = !(micd.MICD11 == (CeleCislo)0L);
            
            // Numeric fields that are not set keep the designer's empty text, and UpdateMICD
            // stores empty text as the default value.
            if (micd.MISD01.IsSet)
                this.txtMISD01.Text = micd.MISD01.ToString();
            if (micd.MISD02.IsSet)
                this.txtMISD02.Text = micd.MISD02.ToString();
            if (micd.MIEX02.IsSet)
                this.txtMIEX02.Text = micd.MIEX02.ToString();
            if (micd.MITR02.IsSet)
                this.txtMITR02.Text = micd.MITR02.ToString();

            // ArrayList.Clone copies only the list, so adding or removing rows here leaves the
            // caller's lists as they were. Edits never change an existing item in place; they put
            // a new object in its slot, so the caller's items stay untouched too.
            this.micd.MIPGP = (ArrayList)micd.MIPGP.Clone();
            this.micd.MIEXPGP = (ArrayList)micd.MIEXPGP.Clone();
            this.micd.MITRGP = (ArrayList)micd.MITRGP.Clone();

            // The grids are filled only after the clones are in place, because each Update method
            // reads this.micd.
            UpdateGridMIPGP();
            UpdateGridMIEXPGP();
            UpdateGridMITRGP();

            // Called last, as in the other constructor, once every control already holds its
            // starting value.
            BindEvents();
        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// errProvider was created with components as its container, so disposing components
			// also disposes the error provider.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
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
            this.lblMICD02 = new DevExpress.XtraEditors.LabelControl();
            this.btnUlozit = new DevExpress.XtraEditors.SimpleButton();
            this.btnStorno = new DevExpress.XtraEditors.SimpleButton();
            this.txtMICD01 = new DevExpress.XtraEditors.TextEdit();
            this.lblMICD01 = new DevExpress.XtraEditors.LabelControl();
            this.grpMISD = new DevExpress.XtraEditors.GroupControl();
            this.btnMIPGPDel = new DevExpress.XtraEditors.SimpleButton();
            this.btnMIPGPAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnMIPGPEdit = new DevExpress.XtraEditors.SimpleButton();
            this.gridMIPGP = new NakladoveKusyGrid();
            this.dtMIPGP = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dgtsMIPGP = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTextBoxColumn1 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn2 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn3 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.txtMISD02 = new DevExpress.XtraEditors.TextEdit();
            this.lblMISD2 = new DevExpress.XtraEditors.LabelControl();
            this.txtMISD01 = new DevExpress.XtraEditors.TextEdit();
            this.lblMISD01 = new DevExpress.XtraEditors.LabelControl();
            this.gridMITRGP = new NakladoveKusyGrid();
            this.dsGridData = new System.Data.DataSet();
            this.dtMIEXPGP = new System.Data.DataTable();
            this.dcMIEXPGP01 = new System.Data.DataColumn();
            this.dcMIEXPGP02 = new System.Data.DataColumn();
            this.dtMITRGP = new System.Data.DataTable();
            this.dcMITRGP01 = new System.Data.DataColumn();
            this.dcMITRGP02 = new System.Data.DataColumn();
            this.dataGridTableStyle2 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTextBoxColumn6 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn7 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dataColumn5 = new System.Data.DataColumn();
            this.dataColumn6 = new System.Data.DataColumn();
            this.dataColumn7 = new System.Data.DataColumn();
            this.txtMICD03 = new DevExpress.XtraEditors.TextEdit();
            this.lblMICD03 = new DevExpress.XtraEditors.LabelControl();
            this.errProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.ceMICD04 = new DevExpress.XtraEditors.CheckEdit();
            this.txtMICD05 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.ceMICD06 = new DevExpress.XtraEditors.CheckEdit();
            this.txtMICD10 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.ceMICD11 = new DevExpress.XtraEditors.CheckEdit();
            this.grpMIEX = new DevExpress.XtraEditors.GroupControl();
            this.btMIEXPGPDel = new DevExpress.XtraEditors.SimpleButton();
            this.btMIEXPGPAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btMIEXPGPEdit = new DevExpress.XtraEditors.SimpleButton();
            this.gridMIEXPGP = new NakladoveKusyGrid();
            this.dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTextBoxColumn4 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn5 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.txtMIEX02 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.grpMITR = new DevExpress.XtraEditors.GroupControl();
            this.btMITRGPDel = new DevExpress.XtraEditors.SimpleButton();
            this.btMITRGPAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btMITRGPEdit = new DevExpress.XtraEditors.SimpleButton();
            this.txtMITR02 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.cmbMICD02 = new ZallaDor.Ncts.Klient.Frm.GridCombo();
            ((System.ComponentModel.ISupportInitialize)(this.txtMICD01.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpMISD)).BeginInit();
            this.grpMISD.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridMIPGP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtMIPGP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMISD02.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMISD01.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMITRGP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsGridData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtMIEXPGP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtMITRGP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMICD03.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceMICD04.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMICD05.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceMICD06.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMICD10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceMICD11.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpMIEX)).BeginInit();
            this.grpMIEX.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridMIEXPGP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMIEX02.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpMITR)).BeginInit();
            this.grpMITR.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMITR02.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMICD02.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblMICD02
            // 
            this.lblMICD02.Location = new System.Drawing.Point(8, 28);
            this.lblMICD02.Name = "lblMICD02";
            this.lblMICD02.Size = new System.Drawing.Size(93, 13);
            this.lblMICD02.TabIndex = 0;
            this.lblMICD02.Text = "Režim (celní status)";
            // 
            // btnUlozit
            // 
            this.btnUlozit.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnUlozit.Location = new System.Drawing.Point(674, 416);
            this.btnUlozit.Name = "btnUlozit";
            this.btnUlozit.Size = new System.Drawing.Size(75, 25);
            this.btnUlozit.TabIndex = 11;
            this.btnUlozit.Text = "Uložit";
            this.btnUlozit.Click += new System.EventHandler(this.btnUlozit_Click);
            // 
            // btnStorno
            // 
            this.btnStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnStorno.Location = new System.Drawing.Point(754, 416);
            this.btnStorno.Name = "btnStorno";
            this.btnStorno.Size = new System.Drawing.Size(75, 25);
            this.btnStorno.TabIndex = 12;
            this.btnStorno.Text = "Storno";
            // 
            // txtMICD01
            // 
            this.txtMICD01.EditValue = "";
            this.txtMICD01.Location = new System.Drawing.Point(134, 6);
            this.txtMICD01.Name = "txtMICD01";
            this.txtMICD01.Properties.MaxLength = 18;
            this.txtMICD01.Size = new System.Drawing.Size(152, 20);
            this.txtMICD01.TabIndex = 0;
            // 
            // lblMICD01
            // 
            this.lblMICD01.Location = new System.Drawing.Point(8, 8);
            this.lblMICD01.Name = "lblMICD01";
            this.lblMICD01.Size = new System.Drawing.Size(22, 13);
            this.lblMICD01.TabIndex = 5;
            this.lblMICD01.Text = "MRN";
            // 
            // grpMISD
            // 
            this.grpMISD.Controls.Add(this.btnMIPGPDel);
            this.grpMISD.Controls.Add(this.btnMIPGPAdd);
            this.grpMISD.Controls.Add(this.btnMIPGPEdit);
            this.grpMISD.Controls.Add(this.gridMIPGP);
            this.grpMISD.Controls.Add(this.txtMISD02);
            this.grpMISD.Controls.Add(this.lblMISD2);
            this.grpMISD.Controls.Add(this.txtMISD01);
            this.grpMISD.Controls.Add(this.lblMISD01);
            this.grpMISD.Location = new System.Drawing.Point(8, 113);
            this.grpMISD.Name = "grpMISD";
            this.grpMISD.Size = new System.Drawing.Size(292, 297);
            this.grpMISD.TabIndex = 8;
            this.grpMISD.Text = "ODPIS Z DOČASNÉHO SKLADU";
            // 
            // btnMIPGPDel
            // 
            this.btnMIPGPDel.Location = new System.Drawing.Point(236, 49);
            this.btnMIPGPDel.Name = "btnMIPGPDel";
            this.btnMIPGPDel.Size = new System.Drawing.Size(48, 21);
            this.btnMIPGPDel.TabIndex = 4;
            this.btnMIPGPDel.Text = "-";
            this.btnMIPGPDel.Click += new System.EventHandler(this.btnMIPGPDel_Click);
            // 
            // btnMIPGPAdd
            // 
            this.btnMIPGPAdd.Location = new System.Drawing.Point(236, 27);
            this.btnMIPGPAdd.Name = "btnMIPGPAdd";
            this.btnMIPGPAdd.Size = new System.Drawing.Size(48, 22);
            this.btnMIPGPAdd.TabIndex = 3;
            this.btnMIPGPAdd.Text = "+";
            this.btnMIPGPAdd.Click += new System.EventHandler(this.btnMIPGPAdd_Click);
            // 
            // btnMIPGPEdit
            // 
            this.btnMIPGPEdit.Location = new System.Drawing.Point(236, 70);
            this.btnMIPGPEdit.Name = "btnMIPGPEdit";
            this.btnMIPGPEdit.Size = new System.Drawing.Size(48, 22);
            this.btnMIPGPEdit.TabIndex = 5;
            this.btnMIPGPEdit.Text = "Upravit";
            this.btnMIPGPEdit.Click += new System.EventHandler(this.btnMIPGPEdit_Click);
            // 
            // gridMIPGP
            // 
            this.gridMIPGP.AllowSorting = false;
            this.gridMIPGP.CaptionBackColor = System.Drawing.SystemColors.InactiveCaption;
            this.gridMIPGP.CaptionText = "NÁKLADOVÉ KUSY";
            this.gridMIPGP.DataMember = "";
            this.gridMIPGP.DataSource = this.dtMIPGP;
            this.gridMIPGP.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.gridMIPGP.Location = new System.Drawing.Point(10, 95);
            this.gridMIPGP.Name = "gridMIPGP";
            this.gridMIPGP.ReadOnly = true;
            this.gridMIPGP.RowHeaderWidth = 30;
            this.gridMIPGP.Size = new System.Drawing.Size(274, 197);
            this.gridMIPGP.TabIndex = 2;
            this.gridMIPGP.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.dgtsMIPGP});
            // 
            // dtMIPGP
            // 
            this.dtMIPGP.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn3});
            this.dtMIPGP.TableName = "dtMIPGP";
            // 
            // dataColumn1
            // 
            this.dataColumn1.Caption = "dcMIPGP01";
            this.dataColumn1.ColumnName = "dcMIPGP01";
            // 
            // dataColumn2
            // 
            this.dataColumn2.Caption = "dcMIPGP02";
            this.dataColumn2.ColumnName = "dcMIPGP02";
            // 
            // dataColumn3
            // 
            this.dataColumn3.Caption = "dcMIPGP03";
            this.dataColumn3.ColumnName = "dcMIPGP03";
            // 
            // dgtsMIPGP
            // 
            this.dgtsMIPGP.DataGrid = this.gridMIPGP;
            this.dgtsMIPGP.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn1,
            this.dataGridTextBoxColumn2,
            this.dataGridTextBoxColumn3});
            this.dgtsMIPGP.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgtsMIPGP.MappingName = "dtMIPGP";
            this.dgtsMIPGP.RowHeaderWidth = 30;
            // 
            // dataGridTextBoxColumn1
            // 
            this.dataGridTextBoxColumn1.Format = "";
            this.dataGridTextBoxColumn1.FormatInfo = null;
            this.dataGridTextBoxColumn1.HeaderText = "Druh";
            this.dataGridTextBoxColumn1.MappingName = "dcMIPGP01";
            this.dataGridTextBoxColumn1.Width = 75;
            // 
            // dataGridTextBoxColumn2
            // 
            this.dataGridTextBoxColumn2.Format = "";
            this.dataGridTextBoxColumn2.FormatInfo = null;
            this.dataGridTextBoxColumn2.HeaderText = "Počet nks";
            this.dataGridTextBoxColumn2.MappingName = "dcMIPGP02";
            this.dataGridTextBoxColumn2.Width = 75;
            // 
            // dataGridTextBoxColumn3
            // 
            this.dataGridTextBoxColumn3.Format = "";
            this.dataGridTextBoxColumn3.FormatInfo = null;
            this.dataGridTextBoxColumn3.HeaderText = "Počet ks";
            this.dataGridTextBoxColumn3.MappingName = "dcMIPGP03";
            this.dataGridTextBoxColumn3.Width = 75;
            // 
            // txtMISD02
            // 
            this.txtMISD02.EditValue = "";
            this.txtMISD02.Location = new System.Drawing.Point(126, 59);
            this.txtMISD02.Name = "txtMISD02";
            this.txtMISD02.Properties.MaxLength = 18;
            this.txtMISD02.Size = new System.Drawing.Size(94, 20);
            this.txtMISD02.TabIndex = 1;
            this.txtMISD02.Validating += new System.ComponentModel.CancelEventHandler(this.txtDesetinneCislo11_3_Validating);
            // 
            // lblMISD2
            // 
            this.lblMISD2.Location = new System.Drawing.Point(10, 62);
            this.lblMISD2.Name = "lblMISD2";
            this.lblMISD2.Size = new System.Drawing.Size(77, 13);
            this.lblMISD2.TabIndex = 8;
            this.lblMISD2.Text = "Hrubá hmotnost";
            // 
            // txtMISD01
            // 
            this.txtMISD01.EditValue = "";
            this.txtMISD01.Location = new System.Drawing.Point(126, 33);
            this.txtMISD01.Name = "txtMISD01";
            this.txtMISD01.Properties.MaxLength = 18;
            this.txtMISD01.Size = new System.Drawing.Size(94, 20);
            this.txtMISD01.TabIndex = 0;
            this.txtMISD01.Validating += new System.ComponentModel.CancelEventHandler(this.txtCeleCislo3_Validating);
            // 
            // lblMISD01
            // 
            this.lblMISD01.Location = new System.Drawing.Point(10, 36);
            this.lblMISD01.Name = "lblMISD01";
            this.lblMISD01.Size = new System.Drawing.Size(77, 13);
            this.lblMISD01.TabIndex = 6;
            this.lblMISD01.Text = "Číslo položky SD";
            // 
            // gridMITRGP
            // 
            this.gridMITRGP.AllowSorting = false;
            this.gridMITRGP.CaptionBackColor = System.Drawing.SystemColors.InactiveCaption;
            this.gridMITRGP.CaptionText = "NÁKLADOVÉ KUSY";
            this.gridMITRGP.DataMember = "dtMITRGP";
            this.gridMITRGP.DataSource = this.dsGridData;
            this.gridMITRGP.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.gridMITRGP.Location = new System.Drawing.Point(10, 95);
            this.gridMITRGP.Name = "gridMITRGP";
            this.gridMITRGP.ReadOnly = true;
            this.gridMITRGP.RowHeaderWidth = 30;
            this.gridMITRGP.Size = new System.Drawing.Size(241, 197);
            this.gridMITRGP.TabIndex = 0;
            this.gridMITRGP.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.dgtsMIPGP,
            this.dataGridTableStyle2});
            // 
            // dsGridData
            // 
            this.dsGridData.DataSetName = "dsGridData";
            this.dsGridData.Tables.AddRange(new System.Data.DataTable[] {
            this.dtMIPGP,
            this.dtMIEXPGP,
            this.dtMITRGP});
            // 
            // dtMIEXPGP
            // 
            this.dtMIEXPGP.Columns.AddRange(new System.Data.DataColumn[] {
            this.dcMIEXPGP01,
            this.dcMIEXPGP02});
            this.dtMIEXPGP.TableName = "dtMIEXPGP";
            // 
            // dcMIEXPGP01
            // 
            this.dcMIEXPGP01.Caption = "Druh";
            this.dcMIEXPGP01.ColumnName = "dcMIEXPGP01";
            // 
            // dcMIEXPGP02
            // 
            this.dcMIEXPGP02.Caption = "Počet nks";
            this.dcMIEXPGP02.ColumnName = "dcMIEXPGP02";
            // 
            // dtMITRGP
            // 
            this.dtMITRGP.Columns.AddRange(new System.Data.DataColumn[] {
            this.dcMITRGP01,
            this.dcMITRGP02});
            this.dtMITRGP.TableName = "dtMITRGP";
            // 
            // dcMITRGP01
            // 
            this.dcMITRGP01.ColumnName = "dcMITRGP01";
            // 
            // dcMITRGP02
            // 
            this.dcMITRGP02.ColumnName = "dcMITRGP02";
            // 
            // dataGridTableStyle2
            // 
            this.dataGridTableStyle2.DataGrid = this.gridMITRGP;
            this.dataGridTableStyle2.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn6,
            this.dataGridTextBoxColumn7});
            this.dataGridTableStyle2.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle2.MappingName = "dtMITRGP";
            this.dataGridTableStyle2.RowHeaderWidth = 30;
            // 
            // dataGridTextBoxColumn6
            // 
            this.dataGridTextBoxColumn6.Format = "";
            this.dataGridTextBoxColumn6.FormatInfo = null;
            this.dataGridTextBoxColumn6.HeaderText = "Druh";
            this.dataGridTextBoxColumn6.MappingName = "dcMITRGP01";
            this.dataGridTextBoxColumn6.Width = 75;
            // 
            // dataGridTextBoxColumn7
            // 
            this.dataGridTextBoxColumn7.Format = "";
            this.dataGridTextBoxColumn7.FormatInfo = null;
            this.dataGridTextBoxColumn7.HeaderText = "Počet nks";
            this.dataGridTextBoxColumn7.MappingName = "dcMITRGP02";
            this.dataGridTextBoxColumn7.Width = 75;
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "dcGVMJD01";
            // 
            // dataColumn5
            // 
            this.dataColumn5.ColumnName = "dcGVMJD02";
            // 
            // dataColumn6
            // 
            this.dataColumn6.ColumnName = "dcGVMJD03";
            // 
            // dataColumn7
            // 
            this.dataColumn7.ColumnName = "dcGVMJD04";
            // 
            // txtMICD03
            // 
            this.txtMICD03.EditValue = "";
            this.txtMICD03.Location = new System.Drawing.Point(134, 51);
            this.txtMICD03.Name = "txtMICD03";
            this.txtMICD03.Properties.MaxLength = 17;
            this.txtMICD03.Size = new System.Drawing.Size(152, 20);
            this.txtMICD03.TabIndex = 2;
            // 
            // lblMICD03
            // 
            this.lblMICD03.Location = new System.Drawing.Point(8, 55);
            this.lblMICD03.Name = "lblMICD03";
            this.lblMICD03.Size = new System.Drawing.Size(114, 13);
            this.lblMICD03.TabIndex = 8;
            this.lblMICD03.Text = "Číslo pomocné evidence";
            // 
            // errProvider
            // 
            this.errProvider.ContainerControl = this;
            // 
            // ceMICD04
            // 
            this.ceMICD04.EditValue = null;
            this.ceMICD04.Location = new System.Drawing.Point(354, 5);
            this.ceMICD04.Name = "ceMICD04";
            this.ceMICD04.Properties.AllowGrayed = true;
            this.ceMICD04.Properties.Caption = "MRN nebo LRN_ETD bez odpisu";
            this.ceMICD04.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
            this.ceMICD04.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Inactive;
            this.ceMICD04.Size = new System.Drawing.Size(183, 22);
            this.ceMICD04.TabIndex = 4;
            // 
            // txtMICD05
            // 
            this.txtMICD05.EditValue = "";
            this.txtMICD05.Location = new System.Drawing.Point(590, 25);
            this.txtMICD05.Name = "txtMICD05";
            this.txtMICD05.Properties.MaxLength = 350;
            this.txtMICD05.Size = new System.Drawing.Size(239, 20);
            this.txtMICD05.TabIndex = 5;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(356, 30);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(226, 13);
            this.labelControl1.TabIndex = 11;
            this.labelControl1.Text = "Důvod neuvedení odpisů u MRN nebo LRN_ETD";
            // 
            // ceMICD06
            // 
            this.ceMICD06.EditValue = null;
            this.ceMICD06.Location = new System.Drawing.Point(354, 49);
            this.ceMICD06.Name = "ceMICD06";
            this.ceMICD06.Properties.AllowGrayed = true;
            this.ceMICD06.Properties.Caption = "Finální odpis VCD/EXS";
            this.ceMICD06.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
            this.ceMICD06.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Inactive;
            this.ceMICD06.Size = new System.Drawing.Size(183, 22);
            this.ceMICD06.TabIndex = 6;
            // 
            // txtMICD10
            // 
            this.txtMICD10.EditValue = "";
            this.txtMICD10.Location = new System.Drawing.Point(134, 74);
            this.txtMICD10.Name = "txtMICD10";
            this.txtMICD10.Properties.MaxLength = 22;
            this.txtMICD10.Size = new System.Drawing.Size(189, 20);
            this.txtMICD10.TabIndex = 3;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(8, 77);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(44, 13);
            this.labelControl2.TabIndex = 14;
            this.labelControl2.Text = "LRN_ETD";
            // 
            // ceMICD11
            // 
            this.ceMICD11.EditValue = null;
            this.ceMICD11.Location = new System.Drawing.Point(354, 72);
            this.ceMICD11.Name = "ceMICD11";
            this.ceMICD11.Properties.AllowGrayed = true;
            this.ceMICD11.Properties.Caption = "Zboží dle §245 DA UCC";
            this.ceMICD11.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
            this.ceMICD11.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Inactive;
            this.ceMICD11.Size = new System.Drawing.Size(183, 22);
            this.ceMICD11.TabIndex = 7;
            // 
            // grpMIEX
            // 
            this.grpMIEX.Controls.Add(this.btMIEXPGPDel);
            this.grpMIEX.Controls.Add(this.btMIEXPGPAdd);
            this.grpMIEX.Controls.Add(this.btMIEXPGPEdit);
            this.grpMIEX.Controls.Add(this.gridMIEXPGP);
            this.grpMIEX.Controls.Add(this.txtMIEX02);
            this.grpMIEX.Controls.Add(this.labelControl3);
            this.grpMIEX.Location = new System.Drawing.Point(306, 113);
            this.grpMIEX.Name = "grpMIEX";
            this.grpMIEX.Size = new System.Drawing.Size(260, 297);
            this.grpMIEX.TabIndex = 9;
            this.grpMIEX.Text = "ODPIS Z VCD/EXS";
            // 
            // btMIEXPGPDel
            // 
            this.btMIEXPGPDel.Location = new System.Drawing.Point(203, 49);
            this.btMIEXPGPDel.Name = "btMIEXPGPDel";
            this.btMIEXPGPDel.Size = new System.Drawing.Size(48, 21);
            this.btMIEXPGPDel.TabIndex = 3;
            this.btMIEXPGPDel.Text = "-";
            this.btMIEXPGPDel.Click += new System.EventHandler(this.btnMIEXPGPDel_Click);
            // 
            // btMIEXPGPAdd
            // 
            this.btMIEXPGPAdd.Location = new System.Drawing.Point(203, 27);
            this.btMIEXPGPAdd.Name = "btMIEXPGPAdd";
            this.btMIEXPGPAdd.Size = new System.Drawing.Size(48, 22);
            this.btMIEXPGPAdd.TabIndex = 2;
            this.btMIEXPGPAdd.Text = "+";
            this.btMIEXPGPAdd.Click += new System.EventHandler(this.btnMIEXPGPAdd_Click);
            // 
            // btMIEXPGPEdit
            // 
            this.btMIEXPGPEdit.Location = new System.Drawing.Point(203, 70);
            this.btMIEXPGPEdit.Name = "btMIEXPGPEdit";
            this.btMIEXPGPEdit.Size = new System.Drawing.Size(48, 22);
            this.btMIEXPGPEdit.TabIndex = 4;
            this.btMIEXPGPEdit.Text = "Upravit";
            this.btMIEXPGPEdit.Click += new System.EventHandler(this.btnMIEXPGPEdit_Click);
            // 
            // gridMIEXPGP
            // 
            this.gridMIEXPGP.AllowSorting = false;
            this.gridMIEXPGP.CaptionBackColor = System.Drawing.SystemColors.InactiveCaption;
            this.gridMIEXPGP.CaptionText = "NÁKLADOVÉ KUSY";
            this.gridMIEXPGP.DataMember = "dtMIEXPGP";
            this.gridMIEXPGP.DataSource = this.dsGridData;
            this.gridMIEXPGP.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.gridMIEXPGP.Location = new System.Drawing.Point(10, 95);
            this.gridMIEXPGP.Name = "gridMIEXPGP";
            this.gridMIEXPGP.ReadOnly = true;
            this.gridMIEXPGP.RowHeaderWidth = 30;
            this.gridMIEXPGP.Size = new System.Drawing.Size(241, 197);
            this.gridMIEXPGP.TabIndex = 1;
            this.gridMIEXPGP.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.dgtsMIPGP,
            this.dataGridTableStyle1});
            // 
            // dataGridTableStyle1
            // 
            this.dataGridTableStyle1.DataGrid = this.gridMIEXPGP;
            this.dataGridTableStyle1.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn4,
            this.dataGridTextBoxColumn5});
            this.dataGridTableStyle1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle1.MappingName = "dtMIEXPGP";
            this.dataGridTableStyle1.RowHeaderWidth = 30;
            // 
            // dataGridTextBoxColumn4
            // 
            this.dataGridTextBoxColumn4.Format = "";
            this.dataGridTextBoxColumn4.FormatInfo = null;
            this.dataGridTextBoxColumn4.HeaderText = "Druh";
            this.dataGridTextBoxColumn4.MappingName = "dcMIEXPGP01";
            this.dataGridTextBoxColumn4.Width = 75;
            // 
            // dataGridTextBoxColumn5
            // 
            this.dataGridTextBoxColumn5.Format = "";
            this.dataGridTextBoxColumn5.FormatInfo = null;
            this.dataGridTextBoxColumn5.HeaderText = "Počet nks";
            this.dataGridTextBoxColumn5.MappingName = "dcMIEXPGP02";
            this.dataGridTextBoxColumn5.Width = 75;
            // 
            // txtMIEX02
            // 
            this.txtMIEX02.EditValue = "";
            this.txtMIEX02.Location = new System.Drawing.Point(93, 59);
            this.txtMIEX02.Name = "txtMIEX02";
            this.txtMIEX02.Properties.MaxLength = 18;
            this.txtMIEX02.Size = new System.Drawing.Size(94, 20);
            this.txtMIEX02.TabIndex = 0;
            this.txtMIEX02.Validating += new System.ComponentModel.CancelEventHandler(this.txtDesetinneCislo11_3_Validating);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(10, 62);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(77, 13);
            this.labelControl3.TabIndex = 8;
            this.labelControl3.Text = "Hrubá hmotnost";
            // 
            // grpMITR
            // 
            this.grpMITR.Controls.Add(this.btMITRGPDel);
            this.grpMITR.Controls.Add(this.btMITRGPAdd);
            this.grpMITR.Controls.Add(this.btMITRGPEdit);
            this.grpMITR.Controls.Add(this.gridMITRGP);
            this.grpMITR.Controls.Add(this.txtMITR02);
            this.grpMITR.Controls.Add(this.labelControl5);
            this.grpMITR.Location = new System.Drawing.Point(572, 113);
            this.grpMITR.Name = "grpMITR";
            this.grpMITR.Size = new System.Drawing.Size(257, 297);
            this.grpMITR.TabIndex = 10;
            this.grpMITR.Text = "ODPIS Z TCP / ETD";
            // 
            // btMITRGPDel
            // 
            this.btMITRGPDel.Location = new System.Drawing.Point(203, 49);
            this.btMITRGPDel.Name = "btMITRGPDel";
            this.btMITRGPDel.Size = new System.Drawing.Size(48, 21);
            this.btMITRGPDel.TabIndex = 3;
            this.btMITRGPDel.Text = "-";
            this.btMITRGPDel.Click += new System.EventHandler(this.btnMITRGPDel_Click);
            // 
            // btMITRGPAdd
            // 
            this.btMITRGPAdd.Location = new System.Drawing.Point(203, 27);
            this.btMITRGPAdd.Name = "btMITRGPAdd";
            this.btMITRGPAdd.Size = new System.Drawing.Size(48, 22);
            this.btMITRGPAdd.TabIndex = 2;
            this.btMITRGPAdd.Text = "+";
            this.btMITRGPAdd.Click += new System.EventHandler(this.btnMITRGPAdd_Click);
            // 
            // btMITRGPEdit
            // 
            this.btMITRGPEdit.Location = new System.Drawing.Point(203, 70);
            this.btMITRGPEdit.Name = "btMITRGPEdit";
            this.btMITRGPEdit.Size = new System.Drawing.Size(48, 22);
            this.btMITRGPEdit.TabIndex = 4;
            this.btMITRGPEdit.Text = "Upravit";
            this.btMITRGPEdit.Click += new System.EventHandler(this.btnMITRGPEdit_Click);
            // 
            // txtMITR02
            // 
            this.txtMITR02.EditValue = "";
            this.txtMITR02.Location = new System.Drawing.Point(93, 59);
            this.txtMITR02.Name = "txtMITR02";
            this.txtMITR02.Properties.MaxLength = 18;
            this.txtMITR02.Size = new System.Drawing.Size(94, 20);
            this.txtMITR02.TabIndex = 1;
            this.txtMITR02.Validating += new System.ComponentModel.CancelEventHandler(this.txtDesetinneCislo11_3_Validating);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(10, 62);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(77, 13);
            this.labelControl5.TabIndex = 8;
            this.labelControl5.Text = "Hrubá hmotnost";
            // 
            // cmbMICD02
            // 
            this.cmbMICD02.DataSource = null;
            this.cmbMICD02.DisplayMember = "";
            this.cmbMICD02.DropDownWidth = 210;
            this.cmbMICD02.Location = new System.Drawing.Point(134, 28);
            this.cmbMICD02.Name = "cmbMICD02";
            this.cmbMICD02.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbMICD02.Properties.NullText = "";
            this.cmbMICD02.SelectedValue = null;
            this.cmbMICD02.Size = new System.Drawing.Size(121, 20);
            this.cmbMICD02.TabIndex = 1;
            this.cmbMICD02.ValueMember = "";
            // 
            // MICDForm
            // 
            this.AcceptButton = this.btnUlozit;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.CancelButton = this.btnStorno;
            this.ClientSize = new System.Drawing.Size(834, 446);
            this.Controls.Add(this.cmbMICD02);
            this.Controls.Add(this.grpMITR);
            this.Controls.Add(this.grpMIEX);
            this.Controls.Add(this.ceMICD11);
            this.Controls.Add(this.txtMICD10);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.ceMICD06);
            this.Controls.Add(this.txtMICD05);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.ceMICD04);
            this.Controls.Add(this.txtMICD03);
            this.Controls.Add(this.lblMICD03);
            this.Controls.Add(this.grpMISD);
            this.Controls.Add(this.txtMICD01);
            this.Controls.Add(this.lblMICD01);
            this.Controls.Add(this.btnStorno);
            this.Controls.Add(this.btnUlozit);
            this.Controls.Add(this.lblMICD02);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MICDForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Celní informace";
            ((System.ComponentModel.ISupportInitialize)(this.txtMICD01.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpMISD)).EndInit();
            this.grpMISD.ResumeLayout(false);
            this.grpMISD.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridMIPGP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtMIPGP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMISD02.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMISD01.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMITRGP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsGridData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtMIEXPGP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtMITRGP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMICD03.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceMICD04.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMICD05.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceMICD06.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMICD10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceMICD11.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpMIEX)).EndInit();
            this.grpMIEX.ResumeLayout(false);
            this.grpMIEX.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridMIEXPGP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMIEX02.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpMITR)).EndInit();
            this.grpMITR.ResumeLayout(false);
            this.grpMITR.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMITR02.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMICD02.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

        void BindEvents()
        {
        }

        void BindCombos()
        {
            // The code column is both the display and the value, so MICD02 stores the code itself.
            // The second column shows the description in the drop-down.
            cmbMICD02.DataSource = cis.Tables["cs_STATPMAN"];
            cmbMICD02.DisplayMember = "STATPMAN";
            cmbMICD02.ValueMember = "STATPMAN";
            cmbMICD02.AddColumn("STATPMAN", 50, "Kód");
            cmbMICD02.AddColumn("POPIS", 200, "Popis");
        }

        /// <summary>
        /// Rewrites every scalar field of micd from the controls. The three lists are not touched
        /// here, because the add, delete and edit handlers have already changed them.
        /// </summary>
        private void UpdateMICD()
        {
            // Empty or whitespace-only text is stored as null rather than an empty string.
            micd.MICD01 = this.txtMICD01.Text.Trim().Length > 0 ? this.txtMICD01.Text.Trim() : null;
            // SelectedValue is null when no code is chosen, so MICD02 is stored as null, like the
            // empty text boxes.
            micd.MICD02 = cmbMICD02.SelectedValue != null ? cmbMICD02.SelectedValue.ToString().Trim() : null;
            micd.MICD03 = this.txtMICD03.Text.Trim().Length > 0 ? this.txtMICD03.Text.Trim() : null;

            // Each flag has three states: a grayed box (null EditValue) leaves it unset, and
            // otherwise it is stored as 1 or 0.
            micd.MICD04.UnSet();
            if (this.ceMICD04.EditValue != null)
                micd.MICD04 = this.ceMICD04.Checked ? (CeleCislo)1L : (CeleCislo)0L;

            micd.MICD05 = this.txtMICD05.Text.Trim().Length > 0 ? this.txtMICD05.Text.Trim() : null;

            // UnSet runs first so a grayed box leaves the flag unset, even when micd already held
            // a value.
            micd.MICD06.UnSet();
            if (this.ceMICD06.EditValue != null)
                micd.MICD06 = this.ceMICD06.Checked ? (CeleCislo)1L : (CeleCislo)0L;

            micd.MICD10 = this.txtMICD10.Text.Trim().Length > 0 ? this.txtMICD10.Text.Trim() : null;

            micd.MICD11.UnSet();
            if (this.ceMICD11.EditValue != null)
                micd.MICD11 = this.ceMICD11.Checked ? (CeleCislo)1L : (CeleCislo)0L;

            // An empty or whitespace-only box stores the default value. Text that is not empty was
            // already checked by the Validating handlers, so the casts expect a parsable number.
            micd.MISD01 = this.txtMISD01.Text.Trim().Length > 0 ? (CeleCislo)this.txtMISD01.Text.Trim() : default(CeleCislo);
            micd.MISD02 = this.txtMISD02.Text.Trim().Length > 0 ? (DesetinneCislo)this.txtMISD02.Text.Trim() : default(DesetinneCislo);
            micd.MIEX02 = this.txtMIEX02.Text.Trim().Length > 0 ? (DesetinneCislo)this.txtMIEX02.Text.Trim() : default(DesetinneCislo);
            micd.MITR02 = this.txtMITR02.Text.Trim().Length > 0 ? (DesetinneCislo)this.txtMITR02.Text.Trim() : default(DesetinneCislo);
        }

        /// <summary>
        /// Clears the table and rebuilds it in list order, so a grid row index equals the index in
        /// micd.MIPGP. The grids have AllowSorting = false, so that order cannot change on screen.
        /// </summary>
        private void UpdateGridMIPGP()
        {
            // Clearing first means repeated calls never duplicate rows. Every add, delete and edit
            // calls this after changing the list.
            dtMIPGP.Rows.Clear();
            foreach (ZallaDor.Ncts.Klient.Manifest.MIPGP MIPGP in micd.MIPGP)
            {
                System.Data.DataRow dr;

                dr=this.dtMIPGP.NewRow();

                // Column order must follow dtMIPGP: kind, then the two counts, as the designer's
                // column styles map them.
                dr[0] = MIPGP.MIPGP01;
                // The counts are shown as int; an empty count is stored as default(CeleCislo).
                dr[1] = (int)MIPGP.MIPGP02;
                dr[2] = (int)MIPGP.MIPGP03;

                this.dtMIPGP.Rows.Add(dr);
            }
        }

        /// <summary>
        /// Same rebuild as UpdateGridMIPGP, for the list with a kind and one count per item; row
        /// index equals list index.
        /// </summary>
        private void UpdateGridMIEXPGP()
        {
            dtMIEXPGP.Rows.Clear();
            foreach (ZallaDor.Ncts.Klient.Manifest.MIEXPGP MIPMP in micd.MIEXPGP)
            {
                System.Data.DataRow dr;

                dr = this.dtMIEXPGP.NewRow();

                dr[0] = MIPMP.MIEXPGP01;
                dr[1] = (int)MIPMP.MIEXPGP02;

                this.dtMIEXPGP.Rows.Add(dr);
            }
        }

        /// <summary>
        /// Same rebuild for the third list. Its table has two columns, so each row gets the kind
        /// and one count.
        /// </summary>
        private void UpdateGridMITRGP()
        {
            dtMITRGP.Rows.Clear();
            foreach (ZallaDor.Ncts.Klient.Manifest.MITRGP MIPMP in micd.MITRGP)
            {
                System.Data.DataRow dr;

                dr = this.dtMITRGP.NewRow();

                dr[0] = MIPMP.MITRGP01;
                // The count is cast to int for display, as in the other two grids.
                dr[1] = (int)MIPMP.MITRGP02;

                this.dtMITRGP.Rows.Add(dr);
            }
        }

        /// <summary>
        /// btnUlozit has DialogResult.OK, so the form closes after this handler; the caller reads
        /// the result from micd.
        /// </summary>
        private void btnUlozit_Click(object sender, System.EventArgs e)
        {
            UpdateMICD();
        }

        #region Náklady kusy

        /// <summary>
        /// Opens the piece dialog for a new item. On OK it builds a fresh MIPGP from the dialog's
        /// controls and appends it; on cancel the list stays as it was.
        /// </summary>
        private void btnMIPGPAdd_Click(object sender, System.EventArgs e)
        {
            // The list type passed in tells the piece dialog which kind of item is being entered.
            FormNakladoveKusy frmNakladoveKusy = new FormNakladoveKusy(cis, false, typeof(ZallaDor.Ncts.Klient.Manifest.MIPGP));

            frmNakladoveKusy.ShowDialog(this);
            if (frmNakladoveKusy.DialogResult == DialogResult.OK)
            {
                ZallaDor.Ncts.Klient.Manifest.MIPGP MIPGP = new ZallaDor.Ncts.Klient.Manifest.MIPGP();
                // An empty count box gives default(CeleCislo). Length is checked before Trim, so
                // text of spaces only goes on to the cast.
                MIPGP.MIPGP01 = frmNakladoveKusy.cmbDruh.SelectedValue.ToString().Trim();
                MIPGP.MIPGP02 = frmNakladoveKusy.txtPocetNakladovychKusu.Text.Length > 0 ? (CeleCislo)frmNakladoveKusy.txtPocetNakladovychKusu.Text.Trim() : default(CeleCislo);
                MIPGP.MIPGP03 = frmNakladoveKusy.txtPocetKusu.Text.Length > 0 ? (CeleCislo)frmNakladoveKusy.txtPocetKusu.Text.Trim() : default(CeleCislo);

                // Appending puts the new item last, which the selection after the rebuild relies
                // on.
                this.micd.MIPGP.Add(MIPGP);
            }
            // The dialog's controls are all read above, before Dispose releases them.
            frmNakladoveKusy.Dispose();

            UpdateGridMIPGP();
            // Selects the last row, which is the new item when the dialog returned OK.
            gridMIPGP.CurrentRowIndex = micd.MIPGP.Count - 1;
        }

        private void btnMIPGPDel_Click(object sender, System.EventArgs e)
        {
            // CurrentRowIndex is -1 when no row is selected, and then nothing is removed.
            if (gridMIPGP.CurrentRowIndex != -1)
                micd.MIPGP.RemoveAt(gridMIPGP.CurrentRowIndex);

            // The table is rebuilt even when nothing was removed, so it always matches the list.
            // Example: deleting row 1 of three items moves the old item 2 to index 1, and the
            // rebuild shows it as row 1.
            UpdateGridMIPGP();

            // After a delete the selection goes back to the first row, if there is one.
            if (dtMIPGP.Rows.Count > 0)
                gridMIPGP.CurrentRowIndex = 0;
        }

        private void btnMIPGPEdit_Click(object sender, System.EventArgs e)
        {
            // Editing needs a selected row; the row index is also used as the list index.
            if (gridMIPGP.CurrentRowIndex == -1)
                return;

            // The selected item is passed to the dialog to show. On OK the new values are read
            // from the dialog's controls, not from that item.
            FormNakladoveKusy frmNakladoveKusy = new FormNakladoveKusy(cis, (ZallaDor.Ncts.Klient.Manifest.MIPGP)micd.MIPGP[gridMIPGP.CurrentRowIndex]);

            frmNakladoveKusy.ShowDialog(this);
            // On cancel the list is left as it was, but the grid is still rebuilt below and the
            // row restored.
            if (frmNakladoveKusy.DialogResult == DialogResult.OK)
            {
                ZallaDor.Ncts.Klient.Manifest.MIPGP MIPGP = new ZallaDor.Ncts.Klient.Manifest.MIPGP();
                MIPGP.MIPGP01 = frmNakladoveKusy.cmbDruh.SelectedValue.ToString().Trim();
                MIPGP.MIPGP02 = frmNakladoveKusy.txtPocetNakladovychKusu.Text.Length>0 ? (CeleCislo)frmNakladoveKusy.txtPocetNakladovychKusu.Text.Trim() : default(CeleCislo);
                MIPGP.MIPGP03 = frmNakladoveKusy.txtPocetKusu.Text.Length > 0 ? (CeleCislo)frmNakladoveKusy.txtPocetKusu.Text.Trim() : default(CeleCislo);

                // Replaces the item in its slot instead of changing the old object, so the list
                // order and grid position stay the same.
                this.micd.MIPGP[gridMIPGP.CurrentRowIndex] = MIPGP;
            }
            frmNakladoveKusy.Dispose();

            // Rebuilding the table resets the current row, so the row is saved first and restored
            // after.
            int actualRow = gridMIPGP.CurrentRowIndex;
            UpdateGridMIPGP();
            gridMIPGP.CurrentRowIndex = actualRow;
        }

        #endregion


        #region

        /// <summary>
        /// Same flow as btnMIPGPAdd_Click for the second list, whose items carry a kind and one
        /// count.
        /// </summary>
        private void btnMIEXPGPAdd_Click(object sender, System.EventArgs e)
        {
            FormNakladoveKusy frmNakladoveKusy = new FormNakladoveKusy(cis, false, typeof(ZallaDor.Ncts.Klient.Manifest.MIEXPGP));

            frmNakladoveKusy.ShowDialog(this);
            if (frmNakladoveKusy.DialogResult == DialogResult.OK)
            {
                ZallaDor.Ncts.Klient.Manifest.MIEXPGP MIEXPGP = new ZallaDor.Ncts.Klient.Manifest.MIEXPGP();
                // The kind is read from the combo's selected value and trimmed, as for MIPGP
                // items.
                MIEXPGP.MIEXPGP01 = frmNakladoveKusy.cmbDruh.SelectedValue.ToString().Trim();
                MIEXPGP.MIEXPGP02 = frmNakladoveKusy.txtPocetNakladovychKusu.Text.Length > 0 ? (CeleCislo)frmNakladoveKusy.txtPocetNakladovychKusu.Text.Trim() : default(CeleCislo);

                this.micd.MIEXPGP.Add(MIEXPGP);
            }
            frmNakladoveKusy.Dispose();

            // Rebuilt in both cases, so the grid reflects the list whether or not an item was
            // added.
            UpdateGridMIEXPGP();
            // Selects the last row, which is the new item when the dialog returned OK.
            gridMIEXPGP.CurrentRowIndex = micd.MIEXPGP.Count - 1;
        }

        /// <summary>
        /// Same removal and rebuild as for MIPGP. Example: with two items and row 1 selected, item
        /// 1 is removed and row 0 becomes current.
        /// </summary>
        private void btnMIEXPGPDel_Click(object sender, System.EventArgs e)
        {
            // CurrentRowIndex is -1 when no row is selected, and then nothing is removed.
            if (gridMIEXPGP.CurrentRowIndex != -1)
                micd.MIEXPGP.RemoveAt(gridMIEXPGP.CurrentRowIndex);

            UpdateGridMIEXPGP();

            // Without this check an empty table would be given row 0, which does not exist.
            if (dtMIEXPGP.Rows.Count > 0)
                gridMIEXPGP.CurrentRowIndex = 0;
        }

        /// <summary>
        /// Same flow as btnMIPGPEdit_Click for the second list. It returns without opening the
        /// dialog when no row is selected.
        /// </summary>
        private void btnMIEXPGPEdit_Click(object sender, System.EventArgs e)
        {
            if (gridMIEXPGP.CurrentRowIndex == -1)
                return;

            // The row index doubles as the list index, which holds because UpdateGridMIEXPGP adds
            // rows in list order.
            FormNakladoveKusy frmNakladoveKusy = new FormNakladoveKusy(cis, (ZallaDor.Ncts.Klient.Manifest.MIEXPGP)micd.MIEXPGP[gridMIEXPGP.CurrentRowIndex]);

            frmNakladoveKusy.ShowDialog(this);
            if (frmNakladoveKusy.DialogResult == DialogResult.OK)
            {
                ZallaDor.Ncts.Klient.Manifest.MIEXPGP MIEXPGP = new ZallaDor.Ncts.Klient.Manifest.MIEXPGP();
                MIEXPGP.MIEXPGP01 = frmNakladoveKusy.cmbDruh.SelectedValue.ToString().Trim();
                MIEXPGP.MIEXPGP02 = frmNakladoveKusy.txtPocetNakladovychKusu.Text.Length > 0 ? (CeleCislo)frmNakladoveKusy.txtPocetNakladovychKusu.Text.Trim() : default(CeleCislo);
                // Replaces the item in its slot, keeping the list index equal to the grid row.
                this.micd.MIEXPGP[gridMIEXPGP.CurrentRowIndex] = MIEXPGP;
            }
            frmNakladoveKusy.Dispose();

            // Rebuilding the table resets the current row, so the row is saved first and restored
            // after.
            int actualRow = gridMIEXPGP.CurrentRowIndex;
            UpdateGridMIEXPGP();
            gridMIEXPGP.CurrentRowIndex = actualRow;
        }

        #endregion

        #region

        /// <summary>
        /// Same add flow for the third list, whose items also carry a kind and one count.
        /// </summary>
        private void btnMITRGPAdd_Click(object sender, System.EventArgs e)
        {
            FormNakladoveKusy frmNakladoveKusy = new FormNakladoveKusy(cis, false, typeof(ZallaDor.Ncts.Klient.Manifest.MITRGP));

            frmNakladoveKusy.ShowDialog(this);
            if (frmNakladoveKusy.DialogResult == DialogResult.OK)
            {
                ZallaDor.Ncts.Klient.Manifest.MITRGP MITRGP = new ZallaDor.Ncts.Klient.Manifest.MITRGP();
                MITRGP.MITRGP01 = frmNakladoveKusy.cmbDruh.SelectedValue.ToString().Trim();
                MITRGP.MITRGP02 = frmNakladoveKusy.txtPocetNakladovychKusu.Text.Length > 0 ? (CeleCislo)frmNakladoveKusy.txtPocetNakladovychKusu.Text.Trim() : default(CeleCislo);

                // Appended at the end, so the last row selected below is this item.
                this.micd.MITRGP.Add(MITRGP);
            }
            frmNakladoveKusy.Dispose();

            UpdateGridMITRGP();
            // Selects the last row, which is the new item when the dialog returned OK.
            gridMITRGP.CurrentRowIndex = micd.MITRGP.Count - 1;
        }

        /// <summary>
        /// Same removal as the other lists. When the table ends up empty, no row is selected
        /// afterwards.
        /// </summary>
        private void btnMITRGPDel_Click(object sender, System.EventArgs e)
        {
            // CurrentRowIndex is -1 when no row is selected, and then nothing is removed.
            if (gridMITRGP.CurrentRowIndex != -1)
                micd.MITRGP.RemoveAt(gridMITRGP.CurrentRowIndex);

            UpdateGridMITRGP();

            if (dtMITRGP.Rows.Count > 0)
                gridMITRGP.CurrentRowIndex = 0;
        }

        /// <summary>
        /// Same edit flow for the third list, keyed by the grid's current row.
        /// </summary>
        private void btnMITRGPEdit_Click(object sender, System.EventArgs e)
        {
            if (gridMITRGP.CurrentRowIndex == -1)
                return;

            // The item is cast to MITRGP, the only type that btnMITRGPAdd_Click puts in this list.
            FormNakladoveKusy frmNakladoveKusy = new FormNakladoveKusy(cis, (ZallaDor.Ncts.Klient.Manifest.MITRGP)micd.MITRGP[gridMITRGP.CurrentRowIndex]);

            frmNakladoveKusy.ShowDialog(this);
            if (frmNakladoveKusy.DialogResult == DialogResult.OK)
            {
                ZallaDor.Ncts.Klient.Manifest.MITRGP MITRGP = new ZallaDor.Ncts.Klient.Manifest.MITRGP();
                MITRGP.MITRGP01 = frmNakladoveKusy.cmbDruh.SelectedValue.ToString().Trim();
                MITRGP.MITRGP02 = frmNakladoveKusy.txtPocetNakladovychKusu.Text.Length > 0 ? (CeleCislo)frmNakladoveKusy.txtPocetNakladovychKusu.Text.Trim() : default(CeleCislo);
                // Replaces the item in its slot, keeping the list index equal to the grid row.
                this.micd.MITRGP[gridMITRGP.CurrentRowIndex] = MITRGP;
            }
            frmNakladoveKusy.Dispose();

            // Rebuilding the table resets the current row, so the row is saved first and restored
            // after.
            int actualRow = gridMITRGP.CurrentRowIndex;
            // The rebuild uses the list order, so actualRow still points at the edited item.
            UpdateGridMITRGP();
            gridMITRGP.CurrentRowIndex = actualRow;
        }

        #endregion

        #region Validation

        /// <summary>
        /// Empty text passes. Text that fails to parse throws inside the cast, and text with more
        /// than 11 integer or 3 fractional digits fails ZkontrolujVelikost. Both end in the catch,
        /// which keeps focus in the box and shows the error.
        /// </summary>
        private void txtDesetinneCislo11_3_Validating(object sender, CancelEventArgs ea)
        {
            // The cast failing and the explicit throw both end in the same catch, so every
            // rejected input is handled the same way.
            try
            {
                // Length is taken without Trim, so text of spaces only is not treated as empty and
                // goes on to the cast.
                if (((TextEdit)sender).Text.Length > 0)
                {
                    // Example: a value with twelve digits before the decimal point exceeds the 11
                    // allowed, so the check fails and the box is rejected.
                    if (!(((ZallaDor.Common.DesetinneCislo)((TextEdit)sender).Text).ZkontrolujVelikost(11, 3)))
                        throw new Exception();
                }
            }
            catch
            {
                // Cancelling keeps focus in the box, and selecting all its text lets the user type
                // over it at once.
                ea.Cancel = true;
                ((TextEdit)sender).Select(0, ((TextEdit)sender).Text.Length);
                // The message is attached to the box that failed, so the error icon appears beside
                // that box.
                errProvider.SetError((TextEdit)sender, "Toto pole může obsahovat pouze desetinná číslo (11 míst před desetinnou čárkou, 3 za ní).");
            }
        }

        /// <summary>
        /// Empty text passes. Text that fails to parse or has more than 3 digits cancels
        /// validation, so focus cannot leave the box until it is corrected.
        /// </summary>
        private void txtCeleCislo3_Validating(object sender, CancelEventArgs ea)
        {
            // The same pattern as the decimal handler, with a size check for whole numbers.
            try
            {
                // Length is taken without Trim, as in the decimal handler, so spaces alone reach
                // the cast.
                if (((TextEdit)sender).Text.Length > 0)
                {
                    // Example: 1000 has four digits, so ZkontrolujVelikost(3) fails and the box is
                    // rejected, while 999 passes.
                    if (!(((ZallaDor.Common.CeleCislo)((TextEdit)sender).Text).ZkontrolujVelikost(3)))
                        throw new Exception();
                }
            }
            catch
            {
                // Focus stays in the item-number box until the text parses or is deleted.
                ea.Cancel = true;
                ((TextEdit)sender).Select(0, ((TextEdit)sender).Text.Length);
                // The error is set on the box that was checked, which is txtMISD01, the only box
                // wired to this handler.
                errProvider.SetError((TextEdit)sender, "Toto pole může obsahovat pouze celá čísla (max 3 cifry).");
            }
        }

        #endregion


    }
}
