/*
 * A modal dialog that edits one submitted document (GPD) together with its list of digital
 * fingerprints (GPDH). Both constructors bind the document-type and country combos to code-list
 * tables. The second constructor also loads an existing GPD into the controls and clones its
 * fingerprint list into this.gpd. The +, - and Upravit buttons edit that list through
 * FormDigitalniOtisk and rebuild the read-only grid from it after each change. On Uložit,
 * UpdateGPD copies the controls into this.gpd, which the caller reads after OK.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraEditors;
using NctsGrid = ZallaDor.Ncts.Klient.FrmTcpVydane.NctsGrid;
namespace ZallaDor.Ncts.Klient.FrmDovozCP
{
    public class FormPredlozenyDoklad : DevExpress.XtraEditors.XtraForm
    {
        private DevExpress.XtraEditors.LabelControl lblGPD01;
        private DevExpress.XtraEditors.LabelControl lblGPD02;
        private DevExpress.XtraEditors.LabelControl lblGPD03;
        public DevExpress.XtraEditors.TextEdit txtGPD02;
        /// <summary>
        /// These are lookup combos filled in the constructors. The selected row of cmbGPD01 also
        /// supplies the FIKTIVNI flag that UpdateGPD uses.
        /// </summary>
        internal ZallaDor.Ncts.Klient.Frm.GridCombo cmbGPD01;
        internal ZallaDor.Ncts.Klient.Frm.GridCombo cmbGPD03;
        private DevExpress.XtraEditors.SimpleButton btnUlozit;
        private DevExpress.XtraEditors.SimpleButton btnStorno;
        public DevExpress.XtraEditors.TextEdit txtGPD04;
        private DevExpress.XtraEditors.LabelControl lblGPD04;
        public DevExpress.XtraEditors.TextEdit txtGPD10;
        private DevExpress.XtraEditors.LabelControl lblGPD10;
        /// <summary>
        /// A read-only, unsorted grid bound to dtGPDH. Its row indexes are used directly as indexes
        /// into gpd.GPDH.
        /// </summary>
        private NctsGrid gridGPDH;
        private DevExpress.XtraEditors.SimpleButton btnGPDHOdebrat;
        private DevExpress.XtraEditors.SimpleButton btnGPDHPridat;
        private DevExpress.XtraEditors.SimpleButton btnGPDHUpravit;
        private System.Data.DataSet dsGridsData;
        /// <summary>
        /// A display table with columns GPDH01 and popis, refilled from gpd.GPDH by UpdateGridGPDH.
        /// </summary>
        private System.Data.DataTable dtGPDH;
        private DataColumn dataColumn1;
        private DataColumn dataColumn2;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle1;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn1;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn2;
        /// <summary>
        /// The code-list data set, kept so that the fingerprint dialogs can be opened with it.
        /// </summary>
        private ZallaDor.Ncts.Klient.Ciselniky cis;
        public DevExpress.XtraEditors.TextEdit txtGPD11;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        public DevExpress.XtraEditors.TextEdit txtGPDMJO01;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        public DevExpress.XtraEditors.TextEdit txtGPDMJO02;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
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
		private void InitializeComponent() {
			lblGPD01 = new DevExpress.XtraEditors.LabelControl();
			lblGPD02 = new DevExpress.XtraEditors.LabelControl();
			lblGPD03 = new DevExpress.XtraEditors.LabelControl();
			txtGPD02 = new DevExpress.XtraEditors.TextEdit();
			btnUlozit = new DevExpress.XtraEditors.SimpleButton();
			btnStorno = new DevExpress.XtraEditors.SimpleButton();
			txtGPD04 = new DevExpress.XtraEditors.TextEdit();
			lblGPD04 = new DevExpress.XtraEditors.LabelControl();
			txtGPD10 = new DevExpress.XtraEditors.TextEdit();
			lblGPD10 = new DevExpress.XtraEditors.LabelControl();
			dtGPDH = new System.Data.DataTable();
			dataColumn1 = new System.Data.DataColumn();
			dataColumn2 = new System.Data.DataColumn();
			btnGPDHOdebrat = new DevExpress.XtraEditors.SimpleButton();
			btnGPDHPridat = new DevExpress.XtraEditors.SimpleButton();
			btnGPDHUpravit = new DevExpress.XtraEditors.SimpleButton();
			dsGridsData = new System.Data.DataSet();
			gridGPDH = new NctsGrid();
			dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
			dataGridTextBoxColumn1 = new System.Windows.Forms.DataGridTextBoxColumn();
			dataGridTextBoxColumn2 = new System.Windows.Forms.DataGridTextBoxColumn();
			cmbGPD01 = new ZallaDor.Ncts.Klient.Frm.GridCombo();
			cmbGPD03 = new ZallaDor.Ncts.Klient.Frm.GridCombo();
			txtGPD11 = new DevExpress.XtraEditors.TextEdit();
			labelControl1 = new DevExpress.XtraEditors.LabelControl();
			txtGPDMJO01 = new DevExpress.XtraEditors.TextEdit();
			labelControl2 = new DevExpress.XtraEditors.LabelControl();
			txtGPDMJO02 = new DevExpress.XtraEditors.TextEdit();
			labelControl3 = new DevExpress.XtraEditors.LabelControl();
			((System.ComponentModel.ISupportInitialize)(txtGPD02.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(txtGPD04.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(txtGPD10.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(dtGPDH)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(dsGridsData)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(gridGPDH)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(cmbGPD01.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(cmbGPD03.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(txtGPD11.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(txtGPDMJO01.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(txtGPDMJO02.Properties)).BeginInit();
			SuspendLayout();
			// 
			// lblGPD01
			// 
			lblGPD01.Location = new System.Drawing.Point(8, 12);
			lblGPD01.Name = "lblGPD01";
			lblGPD01.Size = new System.Drawing.Size(86, 13);
			lblGPD01.TabIndex = 0;
			lblGPD01.Text = "Druh dokladu [44]";
			// 
			// lblGPD02
			// 
			lblGPD02.Location = new System.Drawing.Point(8, 37);
			lblGPD02.Name = "lblGPD02";
			lblGPD02.Size = new System.Drawing.Size(107, 13);
			lblGPD02.TabIndex = 2;
			lblGPD02.Text = "Označení dokladu [44]";
			// 
			// lblGPD03
			// 
			lblGPD03.Location = new System.Drawing.Point(8, 63);
			lblGPD03.Name = "lblGPD03";
			lblGPD03.Size = new System.Drawing.Size(84, 13);
			lblGPD03.TabIndex = 6;
			lblGPD03.Text = "Země vydání [44]";
			// 
			// txtGPD02
			// 
			txtGPD02.EditValue = "";
			txtGPD02.Location = new System.Drawing.Point(128, 34);
			txtGPD02.Name = "txtGPD02";
			txtGPD02.Properties.MaxLength = 35;
			txtGPD02.Size = new System.Drawing.Size(152, 20);
			txtGPD02.TabIndex = 1;
			// 
			// btnUlozit
			// 
			btnUlozit.DialogResult = System.Windows.Forms.DialogResult.OK;
			btnUlozit.Location = new System.Drawing.Point(523, 242);
			btnUlozit.Name = "btnUlozit";
			btnUlozit.Size = new System.Drawing.Size(75, 25);
			btnUlozit.TabIndex = 13;
			btnUlozit.Text = "Uložit";
			btnUlozit.Click += new System.EventHandler(btnUlozit_Click);
			// 
			// btnStorno
			// 
			btnStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			btnStorno.Location = new System.Drawing.Point(600, 242);
			btnStorno.Name = "btnStorno";
			btnStorno.Size = new System.Drawing.Size(75, 25);
			btnStorno.TabIndex = 14;
			btnStorno.Text = "Storno";
			// 
			// txtGPD04
			// 
			txtGPD04.EditValue = "";
			txtGPD04.Location = new System.Drawing.Point(128, 86);
			txtGPD04.Name = "txtGPD04";
			txtGPD04.Properties.MaxLength = 35;
			txtGPD04.Size = new System.Drawing.Size(152, 20);
			txtGPD04.TabIndex = 3;
			// 
			// lblGPD04
			// 
			lblGPD04.Location = new System.Drawing.Point(8, 89);
			lblGPD04.Name = "lblGPD04";
			lblGPD04.Size = new System.Drawing.Size(113, 13);
			lblGPD04.TabIndex = 20;
			lblGPD04.Text = "Doplňující záznamy [44]";
			// 
			// txtGPD10
			// 
			txtGPD10.EditValue = "";
			txtGPD10.Location = new System.Drawing.Point(128, 139);
			txtGPD10.Name = "txtGPD10";
			txtGPD10.Properties.MaxLength = 35;
			txtGPD10.Size = new System.Drawing.Size(152, 20);
			txtGPD10.TabIndex = 5;
			// 
			// lblGPD10
			// 
			lblGPD10.Location = new System.Drawing.Point(8, 142);
			lblGPD10.Name = "lblGPD10";
			lblGPD10.Size = new System.Drawing.Size(95, 13);
			lblGPD10.TabIndex = 24;
			lblGPD10.Text = "Typ HASH algoritmu";
			// 
			// dtGPDH
			// 
			dtGPDH.Columns.AddRange(new System.Data.DataColumn[] { dataColumn1, dataColumn2 });
			dtGPDH.TableName = "dtGPDH";
			// 
			// dataColumn1
			// 
			dataColumn1.ColumnName = "GPDH01";
			// 
			// dataColumn2
			// 
			dataColumn2.ColumnName = "popis";
			// 
			// btnGPDHOdebrat
			// 
			btnGPDHOdebrat.Location = new System.Drawing.Point(681, 33);
			btnGPDHOdebrat.Name = "btnGPDHOdebrat";
			btnGPDHOdebrat.Size = new System.Drawing.Size(50, 21);
			btnGPDHOdebrat.TabIndex = 11;
			btnGPDHOdebrat.Text = "-";
			btnGPDHOdebrat.Click += new System.EventHandler(btnGPDHOdebrat_Click);
			// 
			// btnGPDHPridat
			// 
			btnGPDHPridat.Location = new System.Drawing.Point(681, 11);
			btnGPDHPridat.Name = "btnGPDHPridat";
			btnGPDHPridat.Size = new System.Drawing.Size(50, 22);
			btnGPDHPridat.TabIndex = 10;
			btnGPDHPridat.Text = "+";
			btnGPDHPridat.Click += new System.EventHandler(btnGPDHPridat_Click);
			// 
			// btnGPDHUpravit
			// 
			btnGPDHUpravit.Location = new System.Drawing.Point(681, 54);
			btnGPDHUpravit.Name = "btnGPDHUpravit";
			btnGPDHUpravit.Size = new System.Drawing.Size(50, 22);
			btnGPDHUpravit.TabIndex = 12;
			btnGPDHUpravit.Text = "Upravit";
			btnGPDHUpravit.Click += new System.EventHandler(btnGPDHUpravit_Click);
			// 
			// dsGridsData
			// 
			dsGridsData.DataSetName = "NewDataSet";
			dsGridsData.Tables.AddRange(new System.Data.DataTable[] { dtGPDH });
			// 
			// gridGPDH
			// 
			gridGPDH.AllowSorting = false;
			gridGPDH.CaptionBackColor = System.Drawing.SystemColors.InactiveCaption;
			gridGPDH.DataMember = "";
			gridGPDH.DataSource = dtGPDH;
			gridGPDH.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			gridGPDH.Location = new System.Drawing.Point(295, 11);
			gridGPDH.Name = "gridGPDH";
			gridGPDH.ReadOnly = true;
			gridGPDH.RowHeaderWidth = 18;
			gridGPDH.Size = new System.Drawing.Size(380, 171);
			gridGPDH.TabIndex = 9;
			gridGPDH.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] { dataGridTableStyle1 });
			// 
			// dataGridTableStyle1
			// 
			dataGridTableStyle1.DataGrid = gridGPDH;
			dataGridTableStyle1.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] { dataGridTextBoxColumn1, dataGridTextBoxColumn2 });
			dataGridTableStyle1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			dataGridTableStyle1.MappingName = "dtGPDH";
			dataGridTableStyle1.RowHeaderWidth = 18;
			// 
			// dataGridTextBoxColumn1
			// 
			dataGridTextBoxColumn1.Format = "";
			dataGridTextBoxColumn1.FormatInfo = null;
			dataGridTextBoxColumn1.HeaderText = "Strana";
			dataGridTextBoxColumn1.MappingName = "GPDH01";
			dataGridTextBoxColumn1.Width = 40;
			// 
			// dataGridTextBoxColumn2
			// 
			dataGridTextBoxColumn2.Format = "";
			dataGridTextBoxColumn2.FormatInfo = null;
			dataGridTextBoxColumn2.HeaderText = "Popis";
			dataGridTextBoxColumn2.MappingName = "popis";
			dataGridTextBoxColumn2.Width = 250;
			// 
			// cmbGPD01
			// 
			cmbGPD01.DataSource = null;
			cmbGPD01.DisplayMember = "";
			cmbGPD01.DropDownWidth = 500;
			cmbGPD01.Location = new System.Drawing.Point(128, 9);
			cmbGPD01.Name = "cmbGPD01";
			cmbGPD01.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown) });
			cmbGPD01.Properties.NullText = "";
			cmbGPD01.SelectedValue = null;
			cmbGPD01.Size = new System.Drawing.Size(152, 20);
			cmbGPD01.TabIndex = 0;
			cmbGPD01.ValueMember = "";
			// 
			// cmbGPD03
			// 
			cmbGPD03.DataSource = null;
			cmbGPD03.DisplayMember = "";
			cmbGPD03.DropDownWidth = 300;
			cmbGPD03.Location = new System.Drawing.Point(128, 60);
			cmbGPD03.Name = "cmbGPD03";
			cmbGPD03.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown) });
			cmbGPD03.Properties.NullText = "";
			cmbGPD03.SelectedValue = null;
			cmbGPD03.Size = new System.Drawing.Size(152, 20);
			cmbGPD03.TabIndex = 2;
			cmbGPD03.ValueMember = "";
			// 
			// txtGPD11
			// 
			txtGPD11.EditValue = "";
			txtGPD11.Location = new System.Drawing.Point(128, 165);
			txtGPD11.Name = "txtGPD11";
			txtGPD11.Properties.MaxLength = 4;
			txtGPD11.Size = new System.Drawing.Size(61, 20);
			txtGPD11.TabIndex = 6;
			// 
			// labelControl1
			// 
			labelControl1.Location = new System.Drawing.Point(8, 168);
			labelControl1.Name = "labelControl1";
			labelControl1.Size = new System.Drawing.Size(118, 13);
			labelControl1.TabIndex = 36;
			labelControl1.Text = "Označení položky licence";
			// 
			// txtGPDMJO01
			// 
			txtGPDMJO01.EditValue = "";
			txtGPDMJO01.Location = new System.Drawing.Point(73, 202);
			txtGPDMJO01.Name = "txtGPDMJO01";
			txtGPDMJO01.Properties.MaxLength = 10;
			txtGPDMJO01.Size = new System.Drawing.Size(61, 20);
			txtGPDMJO01.TabIndex = 7;
			// 
			// labelControl2
			// 
			labelControl2.Location = new System.Drawing.Point(8, 205);
			labelControl2.Name = "labelControl2";
			labelControl2.Size = new System.Drawing.Size(59, 13);
			labelControl2.TabIndex = 38;
			labelControl2.Text = "Odpisová mj";
			// 
			// txtGPDMJO02
			// 
			txtGPDMJO02.EditValue = "";
			txtGPDMJO02.Location = new System.Drawing.Point(188, 202);
			txtGPDMJO02.Name = "txtGPDMJO02";
			txtGPDMJO02.Properties.MaxLength = 15;
			txtGPDMJO02.Size = new System.Drawing.Size(129, 20);
			txtGPDMJO02.TabIndex = 8;
			txtGPDMJO02.Validating += new System.ComponentModel.CancelEventHandler(txtDesetinneCislo11_3_Validating);
			// 
			// labelControl3
			// 
			labelControl3.Location = new System.Drawing.Point(140, 205);
			labelControl3.Name = "labelControl3";
			labelControl3.Size = new System.Drawing.Size(43, 13);
			labelControl3.TabIndex = 40;
			labelControl3.Text = "množství";
			// 
			// FormPredlozenyDoklad
			// 
			AcceptButton = btnUlozit;
			AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			CancelButton = btnStorno;
			ClientSize = new System.Drawing.Size(738, 279);
			Controls.Add(txtGPDMJO02);
			Controls.Add(labelControl3);
			Controls.Add(txtGPDMJO01);
			Controls.Add(labelControl2);
			Controls.Add(txtGPD11);
			Controls.Add(labelControl1);
			Controls.Add(btnGPDHOdebrat);
			Controls.Add(btnGPDHPridat);
			Controls.Add(btnGPDHUpravit);
			Controls.Add(gridGPDH);
			Controls.Add(txtGPD10);
			Controls.Add(lblGPD10);
			Controls.Add(txtGPD04);
			Controls.Add(lblGPD04);
			Controls.Add(btnStorno);
			Controls.Add(btnUlozit);
			Controls.Add(cmbGPD01);
			Controls.Add(cmbGPD03);
			Controls.Add(txtGPD02);
			Controls.Add(lblGPD03);
			Controls.Add(lblGPD02);
			Controls.Add(lblGPD01);
			FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "FormPredlozenyDoklad";
			ShowInTaskbar = false;
			StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			((System.ComponentModel.ISupportInitialize)(txtGPD02.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(txtGPD04.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(txtGPD10.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(dtGPDH)).EndInit();
			((System.ComponentModel.ISupportInitialize)(dsGridsData)).EndInit();
			((System.ComponentModel.ISupportInitialize)(gridGPDH)).EndInit();
			((System.ComponentModel.ISupportInitialize)(cmbGPD01.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(cmbGPD03.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(txtGPD11.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(txtGPDMJO01.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(txtGPDMJO02.Properties)).EndInit();
			ResumeLayout(false);
			PerformLayout();

		}
		#endregion

        /// <summary>
        /// The result of the dialog. The edit constructor keeps it a separate object from the GPD
        /// passed in and replaces only its GPDH list, so its other fields are filled only by
        /// UpdateGPD.
        /// </summary>
        public ZallaDor.Ncts.Klient.Dovoz_CP.GPD gpd = new ZallaDor.Ncts.Klient.Dovoz_CP.GPD();
        /// <summary>
        /// Shows the validation message next to the decimal box when
        /// txtDesetinneCislo11_3_Validating cancels.
        /// </summary>
        private ErrorProvider errProvider = new ErrorProvider();
        /// <summary>
        /// Constructor for a new document. It only binds the combos, each listing a code column and
        /// a POPIS description column.
        /// </summary>
        public FormPredlozenyDoklad(ZallaDor.Ncts.Klient.Ciselniky cis)
        {
            InitializeComponent();
            this.cis = cis;
            this.Text = "Předložený doklad";
            this.cmbGPD01.DataSource = cis.Tables["doktyp_d"];
            this.cmbGPD01.DisplayMember = "DOKTYP";
            this.cmbGPD01.ValueMember = "DOKTYP";
            this.cmbGPD01.AddColumn("DOKTYP", 50, "Kód");
            this.cmbGPD01.AddColumn("POPIS", 200, "Popis");

            this.cmbGPD03.DataSource = cis.Tables["zeme_d"];
            this.cmbGPD03.DisplayMember = "ZEME";
            this.cmbGPD03.ValueMember = "ZEME";
            this.cmbGPD03.AddColumn("ZEME", 50, "Kód");
            this.cmbGPD03.AddColumn("POPIS", 200, "Popis");
        }

        /// <summary>
        /// Edit constructor. It repeats the combo binding, then shows the passed GPD. The passed
        /// object's fields are only read here, and results go to this.gpd.
        /// </summary>
        public FormPredlozenyDoklad(ZallaDor.Ncts.Klient.Ciselniky cis, ZallaDor.Ncts.Klient.Dovoz_CP.GPD gpd)
        {
            InitializeComponent();
            this.cis = cis;
            this.Text = "Předložený doklad";
            this.cmbGPD01.DataSource = cis.Tables["doktyp_d"];
            this.cmbGPD01.DisplayMember = "DOKTYP";
            this.cmbGPD01.ValueMember = "DOKTYP";
            this.cmbGPD01.AddColumn("DOKTYP", 50, "Kód");
            this.cmbGPD01.AddColumn("POPIS", 200, "Popis");

            this.cmbGPD03.DataSource = cis.Tables["zeme_d"];
            this.cmbGPD03.DisplayMember = "ZEME";
            this.cmbGPD03.ValueMember = "ZEME";
            this.cmbGPD03.AddColumn("ZEME", 50, "Kód");
            this.cmbGPD03.AddColumn("POPIS", 200, "Popis");


            // A null code is skipped, so the combo keeps the empty selection set in
            // InitializeComponent.
            if (gpd.GPD01 != null) cmbGPD01.SelectedValue = gpd.GPD01;
            txtGPD02.Text = gpd.GPD02;
            if (gpd.GPD03 != null) cmbGPD03.SelectedValue = gpd.GPD03;
            txtGPD04.Text = gpd.GPD04;
            txtGPD10.Text = gpd.GPD10;
            // Copies the list so that adding, removing or editing fingerprints in this dialog
            // leaves the caller's GPDH list unchanged until the caller reads back this.gpd. This
            // assumes ArrayList.Clone, which is a shallow copy: the elements themselves are
            // shared.
            this.gpd.GPDH = (System.Collections.ArrayList)gpd.GPDH.Clone();
            txtGPD11.Text = gpd.GPD11;
            txtGPDMJO01.Text = gpd.GPDMJO01;
            // An unset quantity leaves the box empty, which UpdateGPD reads back as unset.
            if (gpd.GPDMJO02.IsSet)
            {
                txtGPDMJO02.Text = gpd.GPDMJO02.ToString();
            }

            // Fills the grid from the cloned list, so this call must follow the Clone assignment.
            UpdateGridGPDH();
        }

        /// <summary>
        /// Copies the controls into this.gpd. A text box with no characters gives null; otherwise
        /// the trimmed text is stored. A box holding only spaces therefore gives an empty string:
        /// for example, "  " becomes "" rather than null.
        /// </summary>
        public void UpdateGPD()
        {
            // A null or empty selection gives a null document type. The country is then kept
            // without the FIKTIVNI check.
            this.gpd.GPD01 = this.cmbGPD01.SelectedValue != null && cmbGPD01.SelectedValue.ToString().Length > 0 ? this.cmbGPD01.SelectedValue.ToString().Trim() : null;
            this.gpd.GPD02 = this.txtGPD02.Text.Length > 0 ? this.txtGPD02.Text.Trim() : null;
            // Cleared first so that a country from an earlier save does not survive when the rules
            // below drop it.
            this.gpd.GPD03 = null;
            // The country is written only when one is selected and the chosen document type does
            // not have FIKTIVNI = "1". With a fictitious type, GPD03 stays null even if a country
            // is still shown in the combo.
            bool bNastavitZemi = !string.IsNullOrWhiteSpace(this.cmbGPD03.SelectedValue?.ToString());
            // Here gpd is the field this.gpd, whose GPD01 was just set from the combo.
            if (bNastavitZemi && gpd.GPD01 != null)
            {
                // If the selected row cannot be read as a DataRowView, the country is dropped as
                // well, so a missing row counts the same as a fictitious type.
                System.Data.DataRowView row = this.cmbGPD01.GetSelectedDataRow() as System.Data.DataRowView;
                // Compares the text of FIKTIVNI, so only the exact string "1" marks a fictitious
                // type.
                bNastavitZemi = row != null && row["FIKTIVNI"].ToString() != "1";
            }                                 
            if (bNastavitZemi)
            {
                // SelectedValue is not null here, because bNastavitZemi required non-blank text.
                this.gpd.GPD03 = this.cmbGPD03.SelectedValue.ToString().Trim();
            }
            this.gpd.GPD04 = this.txtGPD04.Text.Length > 0 ? this.txtGPD04.Text.Trim() : null;
            // GPD09 is reset to a fresh value on every save; nothing on this form sets it.
            this.gpd.GPD09 = new ZallaDor.Common.CeleCislo();
            this.gpd.GPD10 = this.txtGPD10.Text.Length > 0 ? this.txtGPD10.Text.Trim() : null;
            // An empty hash-algorithm field with at least one fingerprint defaults to "SHA-256".
            // The check reads the raw text, so a field holding only spaces keeps its trimmed
            // (empty) value rather than taking the default.
            if (this.txtGPD10.Text.Length == 0 && this.gpd.GPDH.Count > 0)
            {
                this.gpd.GPD10 = "SHA-256";
            }
            // With no fingerprints the algorithm type is always cleared to an empty string, not
            // null, whatever the user typed.
            if (this.gpd.GPDH.Count == 0)
            {
                this.gpd.GPD10 = "";
            }
            this.gpd.GPD11 = this.txtGPD11.Text.Length > 0 ? this.txtGPD11.Text.Trim() : null;
            this.gpd.GPDMJO01 = this.txtGPDMJO01.Text.Length > 0 ? this.txtGPDMJO01.Text.Trim() : null;
            // Unlike the other boxes, this text is trimmed before the length check, so spaces
            // alone unset the quantity.
            if (this.txtGPDMJO02.Text.Trim().Length > 0)
            {
                // The text was already checked by the Validating handler, which allows 11 integer
                // and 3 decimal digits. The conversion here still runs on whatever text is present
                // when UpdateGPD is called.
                this.gpd.GPDMJO02 = (ZallaDor.Common.DesetinneCislo)this.txtGPDMJO02.Text.Trim();
            }
            else this.gpd.GPDMJO02.UnSet();
        }

        private void btnUlozit_Click(object sender, System.EventArgs e)
        {
            // The button's DialogResult is OK, so the form closes after this handler; this.gpd
            // therefore holds the entered values by the time ShowDialog returns.
            UpdateGPD();
        }

        /// <summary>
        /// Opens an empty fingerprint dialog and reads its gpdh field after it closes, before
        /// disposing it.
        /// </summary>
        private void btnGPDHPridat_Click(object sender, System.EventArgs e)
        {
            FormDigitalniOtisk frmGPDH = new FormDigitalniOtisk(cis);
            frmGPDH.ShowDialog(this);
            // The new fingerprint is added only on OK. The grid is rebuilt and the last row
            // selected either way.
            if (frmGPDH.DialogResult == DialogResult.OK)
            {
                gpd.GPDH.Add(frmGPDH.gpdh);
            }
            frmGPDH.Dispose();
            // Rebuilds before selecting, so the index refers to the refreshed rows.
            UpdateGridGPDH();
            // With an empty list this sets the row index to -1.
            this.gridGPDH.CurrentRowIndex = gpd.GPDH.Count - 1;
        }

        private void btnGPDHOdebrat_Click(object sender, System.EventArgs e)
        {
            // CurrentRowIndex is used as an index into GPDH. This relies on the grid rows matching
            // the list order, which holds because sorting is off and UpdateGridGPDH rebuilds the
            // rows in list order.
            if (gridGPDH.CurrentRowIndex != -1)
            {
                this.gpd.GPDH.RemoveAt(this.gridGPDH.CurrentRowIndex);
            }
            this.UpdateGridGPDH();
            if (this.dtGPDH.Rows.Count > 0)
            {
                // After a removal the first row is selected, not the neighbour of the removed one.
                this.gridGPDH.CurrentRowIndex = 0;
            }
            else
            {
                // Removing the last fingerprint also clears the algorithm type, keeping the form
                // consistent with the rule in UpdateGPD.
                txtGPD10.Text = "";
            }
        }

        /// <summary>
        /// Edits the fingerprint at the current grid row. On OK the list element at that index is
        /// replaced by the dialog's gpdh; otherwise the list is unchanged.
        /// </summary>
        private void btnGPDHUpravit_Click(object sender, System.EventArgs e)
        {
            if (this.gridGPDH.CurrentRowIndex == -1)
            {
                return;
            }
            // The list element must be a GPDH, or the cast throws.
            FormDigitalniOtisk frmGPDH = new FormDigitalniOtisk(cis, (ZallaDor.Ncts.Klient.Dovoz_CP.GPDH)this.gpd.GPDH[this.gridGPDH.CurrentRowIndex]);
            frmGPDH.ShowDialog(this);
            if (frmGPDH.DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                this.gpd.GPDH[this.gridGPDH.CurrentRowIndex] = frmGPDH.gpdh;
            }
            frmGPDH.Dispose();
            // The index is saved because UpdateGridGPDH clears and refills the table, which moves
            // the current row.
            int tmpIndex = this.gridGPDH.CurrentRowIndex;
            this.UpdateGridGPDH();
            this.gridGPDH.CurrentRowIndex = tmpIndex;
        }

        /// <summary>
        /// Rebuilds the rows in list order, so row i always shows gpd.GPDH[i].
        /// </summary>
        private void UpdateGridGPDH()
        {
            // The table is a display copy only; gpd.GPDH is the source, and the grid is read-only,
            // so edits go through the buttons.
            this.dtGPDH.Rows.Clear();
            foreach (ZallaDor.Ncts.Klient.Dovoz_CP.GPDH gpdh in this.gpd.GPDH)
            {
                // Column 0 is GPDH01, shown under Strana, and column 1 is GPDH02, shown under
                // Popis.
                System.Data.DataRow r = this.dtGPDH.NewRow();
                r[0] = gpdh.GPDH01;
                r[1] = gpdh.GPDH02;
                this.dtGPDH.Rows.Add(r);
            }
        }

        /// <summary>
        /// This rejects a value that does not parse or that exceeds 11 integer and 3 decimal
        /// digits. For example, "12345678901,123" passes, while a 12-digit integer part fails. An
        /// empty field is allowed. Cancelling keeps focus in the box with the text selected.
        /// </summary>
        private void txtDesetinneCislo11_3_Validating(object sender, System.ComponentModel.CancelEventArgs ea)
        {
            // Any exception from the cast or from the size check is treated as invalid input.
            try
            {
                // The handler is attached only to txtGPDMJO02, so sender is that TextEdit.
                var val = (DevExpress.XtraEditors.TextEdit)sender;
                if (val.Text.Length > 0)
                {
                    if (!((ZallaDor.Common.DesetinneCislo)val.Text).ZkontrolujVelikost(11, 3))
                    {
                        // Throwing routes a size failure into the same handling as a parse
                        // failure.
                        throw new System.Exception();
                    }
                }
            }
            catch
            {
                ea.Cancel = true;
                ((DevExpress.XtraEditors.TextEdit)sender).Select(0, ((DevExpress.XtraEditors.TextEdit)sender).Text.Length);
                errProvider.SetError((DevExpress.XtraEditors.TextEdit)sender, "Toto pole může obsahovat pouze desetinná číslo (11 míst před desetinnou čárkou, 3 za ní).");
            }
        }
    }
}
