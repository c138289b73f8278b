/*
 * A DevExpress dialog that edits a communication-parameter change document held in zmenaPK.
 * UpdateZmenaPK copies five text editors into that object, and UpdateControls copies them back.
 * Ulozit marks the document done, serializes it, keeps the XML in obsahDokladu and writes it to a
 * file. Two Closing handlers, one for this dialog and one that can be attached to the main form,
 * compare obsahDokladu with the current state, offer to save, then detach from the main form. The
 * zavíráníHlavníhoFormuláře flag lets the main form's handler close the dialog without the
 * dialog's own handler asking again.
 */
using DevExpress.XtraEditors;
using ZallaDor.Ncts.Klient.ParametryKomunikace;
using System.ComponentModel;
using System.Windows.Forms;

namespace ZallaDor.Ncts.Klient.FormParamKom
{
    /// <summary>
    /// Dialog for a communication-parameter change request. It can hook the main form's Closing
    /// event so that unsaved work is offered for saving when the application exits.
    /// </summary>
    public class FormZmenaParamKom : XtraForm
    {
        #region MemberView
        /// <summary>
        /// Only txtNazev, txtPoznamka, txtPOZ01, txtZJPDOT07 and txtPARKOM01 take part in the
        /// exchange with zmenaPK; the certificate editors in grpCERCRYPT are laid out but not read
        /// or written by the methods below.
        /// </summary>
        private TextEdit txtNazev;
        private LabelControl lblNazev;
        private LabelControl lblPOZ01;
        private TextEdit txtPOZ01;
        private LabelControl lblZJPDOT07;
        private TextEdit txtZJPDOT07;
        private LabelControl lblPARKOM01;
        private TextEdit txtPARKOM01;
        private TextEdit txtH36;
        private GroupControl grpCERCRYPT;
        private LabelControl lblCERCRYPT02;
        private TextEdit txtCERCRYPT01;
        private LabelControl lblCERCRYPT01;
        private TextEdit txtCERCRYPT03;
        private LabelControl lblCERCRYPT03;
        private TextEdit txtCERTCRYPT04;
        private LabelControl lblCERCRYPT04;
        /// <summary>
        /// Both grids are read-only and bound directly to dtTabCERSIGN and dtTabCERMAINT. Their
        /// column styles find data by ColumnName through MappingName, so renaming a DataColumn
        /// means changing the matching MappingName too.
        /// </summary>
        private DataGrid gridCERSIGN;
        private DataGrid gridCERMAINT;
        /// <summary>
        /// Holds the two certificate tables, with the cs-CZ locale set in InitializeComponent.
        /// </summary>
        private System.Data.DataSet dtSetTmp;
        private System.Data.DataTable dtTabCERSIGN;
        private System.Data.DataColumn dtColCERSIGN01;
        private System.Data.DataColumn dtColCERSIGN02;
        private System.Data.DataColumn dtColCERSIGN03;
        private System.Data.DataColumn dtColCERSIGN04;
        private DataGridTableStyle tabStyleCERSIGN;
        private DataGridTextBoxColumn dataGridTextBoxColumn1;
        private DataGridTextBoxColumn dataGridTextBoxColumn2;
        private DataGridTextBoxColumn dataGridTextBoxColumn3;
        private DataGridTextBoxColumn dataGridTextBoxColumn4;
        private System.Data.DataTable dtTabCERMAINT;
        private System.Data.DataColumn dtColCERMAINT01;
        private System.Data.DataColumn dtColCERMAINT02;
        private System.Data.DataColumn dtColCERMAINT03;
        private System.Data.DataColumn dtColCERMAINT04;
        private DataGridTableStyle tabStyleCERMAINT;
        private DataGridTextBoxColumn dataGridTextBoxColumn5;
        private DataGridTextBoxColumn dataGridTextBoxColumn6;
        private DataGridTextBoxColumn dataGridTextBoxColumn7;
        private DataGridTextBoxColumn dataGridTextBoxColumn8;
        private ErrorProvider errProvider;
        private SimpleButton btnZavrit;
        private SimpleButton btnUlozit;
        private SimpleButton btnStorno;
        #endregion
        /// <summary>
        /// The document being edited. Each constructor creates a fresh one from cis, and Ulozit may
        /// replace it with a reparsed instance, so a reference taken before a save can point to a
        /// stale object.
        /// </summary>
        private ZmenaParamKom zmenaPK;
        private Ciselniky cis;
        /// <summary>
        /// Read only in the constructors, to fetch Uživatel.
        /// </summary>
        private IAppServerConnection Soltelor;
        private Uživatel Uživatel;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// The form whose Closing event FormMain_Closing can be attached to. Every closing path
        /// that lets this dialog close removes that handler from it.
        /// </summary>
        private Form FormMain;
        /// <summary>
        /// Stays null until the first save, so until then any non-null current state counts as a
        /// change and closing prompts.
        /// </summary>
        private string obsahDokladu;
        /// <summary>
        /// Set only by FormMain_Closing just before it closes this dialog; nothing resets it.
        /// </summary>
        private bool zavíráníHlavníhoFormuláře;
        private LabelControl lblPoznamka;
        private TextEdit txtPoznamka;
        private System.Data.DataSet uživatelskéČíselníky;

        /// <summary>
        /// Leaves the editors empty over a new, blank zmenaPK.
        /// </summary>
        public FormZmenaParamKom(IAppServerConnection Soltelor, Ciselniky cis,
            System.Data.DataSet uživatelskéČíselníky, Form fm)
        {
            this.cis = cis;
            this.Soltelor = Soltelor;
            this.Uživatel = Soltelor.Uživatel;
            this.uživatelskéČíselníky = uživatelskéČíselníky;
            this.FormMain = fm;
            this.zmenaPK = new ZmenaParamKom(cis);
            // The fields above are set first, although InitializeComponent itself uses none of
            // them.
            InitializeComponent();
        }

        /// <summary>
        /// Unlike the other constructor, this one calls UpdateControls right after
        /// InitializeComponent, so the editors are filled from zmenaPK.
        /// </summary>
        public FormZmenaParamKom(IAppServerConnection Soltelor, Ciselniky cis,
            System.Data.DataSet uživatelskéČíselníky, Form fm, int Id)
        {
            this.cis = cis;
            this.Soltelor = Soltelor;
            this.Uživatel = Soltelor.Uživatel;
            this.uživatelskéČíselníky = uživatelskéČíselníky;
            this.FormMain = fm;
            this.zmenaPK = new ZmenaParamKom(cis);
            InitializeComponent();
            // Must follow InitializeComponent, because the editors only exist after it runs.
            UpdateControls();
        }
        #region InitializeComponent

        /// <summary>
        /// components owns errProvider, which was created with it, so errProvider is disposed here
        /// together with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.txtNazev = new DevExpress.XtraEditors.TextEdit();
            this.lblNazev = new DevExpress.XtraEditors.LabelControl();
            this.lblPOZ01 = new DevExpress.XtraEditors.LabelControl();
            this.txtPOZ01 = new DevExpress.XtraEditors.TextEdit();
            this.lblZJPDOT07 = new DevExpress.XtraEditors.LabelControl();
            this.txtZJPDOT07 = new DevExpress.XtraEditors.TextEdit();
            this.lblPARKOM01 = new DevExpress.XtraEditors.LabelControl();
            this.txtPARKOM01 = new DevExpress.XtraEditors.TextEdit();
            this.grpCERCRYPT = new DevExpress.XtraEditors.GroupControl();
            this.txtCERTCRYPT04 = new DevExpress.XtraEditors.TextEdit();
            this.lblCERCRYPT04 = new DevExpress.XtraEditors.LabelControl();
            this.txtCERCRYPT03 = new DevExpress.XtraEditors.TextEdit();
            this.lblCERCRYPT03 = new DevExpress.XtraEditors.LabelControl();
            this.txtH36 = new DevExpress.XtraEditors.TextEdit();
            this.lblCERCRYPT02 = new DevExpress.XtraEditors.LabelControl();
            this.txtCERCRYPT01 = new DevExpress.XtraEditors.TextEdit();
            this.lblCERCRYPT01 = new DevExpress.XtraEditors.LabelControl();
            this.gridCERSIGN = new System.Windows.Forms.DataGrid();
            this.dtTabCERSIGN = new System.Data.DataTable();
            this.dtColCERSIGN01 = new System.Data.DataColumn();
            this.dtColCERSIGN02 = new System.Data.DataColumn();
            this.dtColCERSIGN03 = new System.Data.DataColumn();
            this.dtColCERSIGN04 = new System.Data.DataColumn();
            this.tabStyleCERSIGN = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTextBoxColumn1 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn2 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn3 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn4 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dtSetTmp = new System.Data.DataSet();
            this.dtTabCERMAINT = new System.Data.DataTable();
            this.dtColCERMAINT01 = new System.Data.DataColumn();
            this.dtColCERMAINT02 = new System.Data.DataColumn();
            this.dtColCERMAINT03 = new System.Data.DataColumn();
            this.dtColCERMAINT04 = new System.Data.DataColumn();
            this.gridCERMAINT = new System.Windows.Forms.DataGrid();
            this.tabStyleCERMAINT = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTextBoxColumn5 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn6 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn7 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn8 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.errProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.btnZavrit = new DevExpress.XtraEditors.SimpleButton();
            this.btnUlozit = new DevExpress.XtraEditors.SimpleButton();
            this.btnStorno = new DevExpress.XtraEditors.SimpleButton();
            this.lblPoznamka = new DevExpress.XtraEditors.LabelControl();
            this.txtPoznamka = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNazev.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPOZ01.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZJPDOT07.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPARKOM01.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpCERCRYPT)).BeginInit();
            this.grpCERCRYPT.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCERTCRYPT04.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCERCRYPT03.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtH36.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCERCRYPT01.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCERSIGN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTabCERSIGN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSetTmp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTabCERMAINT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCERMAINT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPoznamka.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // txtNazev
            // 
            this.txtNazev.Location = new System.Drawing.Point(144, 17);
            this.txtNazev.Name = "txtNazev";
            this.txtNazev.Properties.MaxLength = 100;
            this.txtNazev.Size = new System.Drawing.Size(232, 20);
            this.txtNazev.TabIndex = 1;
            // 
            // lblNazev
            // 
            this.lblNazev.Location = new System.Drawing.Point(16, 20);
            this.lblNazev.Name = "lblNazev";
            this.lblNazev.Size = new System.Drawing.Size(70, 13);
            this.lblNazev.TabIndex = 4;
            this.lblNazev.Text = "Název dokladu";
            // 
            // lblPOZ01
            // 
            this.lblPOZ01.Location = new System.Drawing.Point(16, 46);
            this.lblPOZ01.Name = "lblPOZ01";
            this.lblPOZ01.Size = new System.Drawing.Size(66, 13);
            this.lblPOZ01.TabIndex = 6;
            this.lblPOZ01.Text = "ID požadavku";
            // 
            // txtPOZ01
            // 
            this.txtPOZ01.Location = new System.Drawing.Point(144, 43);
            this.txtPOZ01.Name = "txtPOZ01";
            this.txtPOZ01.Properties.MaxLength = 100;
            this.txtPOZ01.Size = new System.Drawing.Size(232, 20);
            this.txtPOZ01.TabIndex = 5;
            // 
            // lblZJPDOT07
            // 
            this.lblZJPDOT07.Location = new System.Drawing.Point(16, 72);
            this.lblZJPDOT07.Name = "lblZJPDOT07";
            this.lblZJPDOT07.Size = new System.Drawing.Size(17, 13);
            this.lblZJPDOT07.TabIndex = 8;
            this.lblZJPDOT07.Text = "TIN";
            // 
            // txtZJPDOT07
            // 
            this.txtZJPDOT07.Location = new System.Drawing.Point(144, 69);
            this.txtZJPDOT07.Name = "txtZJPDOT07";
            this.txtZJPDOT07.Properties.MaxLength = 100;
            this.txtZJPDOT07.Size = new System.Drawing.Size(232, 20);
            this.txtZJPDOT07.TabIndex = 7;
            // 
            // lblPARKOM01
            // 
            this.lblPARKOM01.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblPARKOM01.Location = new System.Drawing.Point(16, 91);
            this.lblPARKOM01.Name = "lblPARKOM01";
            this.lblPARKOM01.Size = new System.Drawing.Size(122, 26);
            this.lblPARKOM01.TabIndex = 10;
            this.lblPARKOM01.Text = "Evidenční číslo parametrů komunikace";
            // 
            // txtPARKOM01
            // 
            this.txtPARKOM01.Location = new System.Drawing.Point(144, 95);
            this.txtPARKOM01.Name = "txtPARKOM01";
            this.txtPARKOM01.Properties.MaxLength = 100;
            this.txtPARKOM01.Size = new System.Drawing.Size(232, 20);
            this.txtPARKOM01.TabIndex = 9;
            // 
            // grpCERCRYPT
            // 
            this.grpCERCRYPT.Controls.Add(this.txtCERTCRYPT04);
            this.grpCERCRYPT.Controls.Add(this.lblCERCRYPT04);
            this.grpCERCRYPT.Controls.Add(this.txtCERCRYPT03);
            this.grpCERCRYPT.Controls.Add(this.lblCERCRYPT03);
            this.grpCERCRYPT.Controls.Add(this.txtH36);
            this.grpCERCRYPT.Controls.Add(this.lblCERCRYPT02);
            this.grpCERCRYPT.Controls.Add(this.txtCERCRYPT01);
            this.grpCERCRYPT.Controls.Add(this.lblCERCRYPT01);
            this.grpCERCRYPT.Location = new System.Drawing.Point(384, 9);
            this.grpCERCRYPT.Name = "grpCERCRYPT";
            this.grpCERCRYPT.Size = new System.Drawing.Size(368, 137);
            this.grpCERCRYPT.TabIndex = 31;
            this.grpCERCRYPT.Text = "Šifrovací certifikát";
            // 
            // txtCERTCRYPT04
            // 
            this.txtCERTCRYPT04.Location = new System.Drawing.Point(128, 104);
            this.txtCERTCRYPT04.Name = "txtCERTCRYPT04";
            this.txtCERTCRYPT04.Properties.MaxLength = 100;
            this.txtCERTCRYPT04.Size = new System.Drawing.Size(232, 20);
            this.txtCERTCRYPT04.TabIndex = 37;
            // 
            // lblCERCRYPT04
            // 
            this.lblCERCRYPT04.Location = new System.Drawing.Point(8, 107);
            this.lblCERCRYPT04.Name = "lblCERCRYPT04";
            this.lblCERCRYPT04.Size = new System.Drawing.Size(99, 13);
            this.lblCERCRYPT04.TabIndex = 38;
            this.lblCERCRYPT04.Text = "Vydavatel certifikátu";
            // 
            // txtCERCRYPT03
            // 
            this.txtCERCRYPT03.Location = new System.Drawing.Point(128, 79);
            this.txtCERCRYPT03.Name = "txtCERCRYPT03";
            this.txtCERCRYPT03.Properties.MaxLength = 100;
            this.txtCERCRYPT03.Size = new System.Drawing.Size(232, 20);
            this.txtCERCRYPT03.TabIndex = 35;
            // 
            // lblCERCRYPT03
            // 
            this.lblCERCRYPT03.Location = new System.Drawing.Point(8, 82);
            this.lblCERCRYPT03.Name = "lblCERCRYPT03";
            this.lblCERCRYPT03.Size = new System.Drawing.Size(44, 13);
            this.lblCERCRYPT03.TabIndex = 36;
            this.lblCERCRYPT03.Text = "Certifikát";
            // 
            // txtH36
            // 
            this.txtH36.Location = new System.Drawing.Point(128, 54);
            this.txtH36.Name = "txtH36";
            this.txtH36.Properties.MaxLength = 100;
            this.txtH36.Size = new System.Drawing.Size(232, 20);
            this.txtH36.TabIndex = 33;
            // 
            // lblCERCRYPT02
            // 
            this.lblCERCRYPT02.Location = new System.Drawing.Point(8, 57);
            this.lblCERCRYPT02.Name = "lblCERCRYPT02";
            this.lblCERCRYPT02.Size = new System.Drawing.Size(99, 13);
            this.lblCERCRYPT02.TabIndex = 34;
            this.lblCERCRYPT02.Text = "Vydavatel certifikátu";
            // 
            // txtCERCRYPT01
            // 
            this.txtCERCRYPT01.Location = new System.Drawing.Point(128, 29);
            this.txtCERCRYPT01.Name = "txtCERCRYPT01";
            this.txtCERCRYPT01.Properties.MaxLength = 100;
            this.txtCERCRYPT01.Size = new System.Drawing.Size(232, 20);
            this.txtCERCRYPT01.TabIndex = 31;
            // 
            // lblCERCRYPT01
            // 
            this.lblCERCRYPT01.Location = new System.Drawing.Point(8, 32);
            this.lblCERCRYPT01.Name = "lblCERCRYPT01";
            this.lblCERCRYPT01.Size = new System.Drawing.Size(73, 13);
            this.lblCERCRYPT01.TabIndex = 32;
            this.lblCERCRYPT01.Text = "Číslo certifikátu";
            // 
            // gridCERSIGN
            // 
            this.gridCERSIGN.CaptionText = "Podepisovací certifikáty";
            this.gridCERSIGN.DataMember = "";
            this.gridCERSIGN.DataSource = this.dtTabCERSIGN;
            this.gridCERSIGN.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.gridCERSIGN.Location = new System.Drawing.Point(8, 172);
            this.gridCERSIGN.Name = "gridCERSIGN";
            this.gridCERSIGN.ReadOnly = true;
            this.gridCERSIGN.Size = new System.Drawing.Size(672, 104);
            this.gridCERSIGN.TabIndex = 32;
            this.gridCERSIGN.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.tabStyleCERSIGN});
            // 
            // dtTabCERSIGN
            // 
            this.dtTabCERSIGN.Columns.AddRange(new System.Data.DataColumn[] {
            this.dtColCERSIGN01,
            this.dtColCERSIGN02,
            this.dtColCERSIGN03,
            this.dtColCERSIGN04});
            this.dtTabCERSIGN.TableName = "dtTabCERSIGN";
            // 
            // dtColCERSIGN01
            // 
            this.dtColCERSIGN01.Caption = "Číslo certifikátu";
            this.dtColCERSIGN01.ColumnName = "dtColCERSIGN01";
            // 
            // dtColCERSIGN02
            // 
            this.dtColCERSIGN02.Caption = "Vydavatel cerifikátu";
            this.dtColCERSIGN02.ColumnName = "dtColCERSIGN02";
            // 
            // dtColCERSIGN03
            // 
            this.dtColCERSIGN03.Caption = "Certifikát";
            this.dtColCERSIGN03.ColumnName = "dtColCERSIGN03";
            // 
            // dtColCERSIGN04
            // 
            this.dtColCERSIGN04.Caption = "E-mailová adresa";
            this.dtColCERSIGN04.ColumnName = "dtColCERSIGN04";
            // 
            // tabStyleCERSIGN
            // 
            this.tabStyleCERSIGN.DataGrid = this.gridCERSIGN;
            this.tabStyleCERSIGN.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn1,
            this.dataGridTextBoxColumn2,
            this.dataGridTextBoxColumn3,
            this.dataGridTextBoxColumn4});
            this.tabStyleCERSIGN.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.tabStyleCERSIGN.MappingName = "dtTabCERSIGN";
            // 
            // dataGridTextBoxColumn1
            // 
            this.dataGridTextBoxColumn1.Format = "";
            this.dataGridTextBoxColumn1.FormatInfo = null;
            this.dataGridTextBoxColumn1.HeaderText = "Číslo certifikátu";
            this.dataGridTextBoxColumn1.MappingName = "dtColCERSIGN01";
            this.dataGridTextBoxColumn1.ReadOnly = true;
            this.dataGridTextBoxColumn1.Width = 75;
            // 
            // dataGridTextBoxColumn2
            // 
            this.dataGridTextBoxColumn2.Format = "";
            this.dataGridTextBoxColumn2.FormatInfo = null;
            this.dataGridTextBoxColumn2.HeaderText = "Vydavatel certifikátu";
            this.dataGridTextBoxColumn2.MappingName = "dtColCERSIGN02";
            this.dataGridTextBoxColumn2.ReadOnly = true;
            this.dataGridTextBoxColumn2.Width = 120;
            // 
            // dataGridTextBoxColumn3
            // 
            this.dataGridTextBoxColumn3.Format = "";
            this.dataGridTextBoxColumn3.FormatInfo = null;
            this.dataGridTextBoxColumn3.HeaderText = "Certifikát";
            this.dataGridTextBoxColumn3.MappingName = "dtColCERSIGN03";
            this.dataGridTextBoxColumn3.ReadOnly = true;
            this.dataGridTextBoxColumn3.Width = 75;
            // 
            // dataGridTextBoxColumn4
            // 
            this.dataGridTextBoxColumn4.Format = "";
            this.dataGridTextBoxColumn4.FormatInfo = null;
            this.dataGridTextBoxColumn4.HeaderText = "E-mail";
            this.dataGridTextBoxColumn4.MappingName = "dtColCERSIGN04";
            this.dataGridTextBoxColumn4.ReadOnly = true;
            this.dataGridTextBoxColumn4.Width = 313;
            // 
            // dtSetTmp
            // 
            this.dtSetTmp.DataSetName = "NewDataSet";
            this.dtSetTmp.Locale = new System.Globalization.CultureInfo("cs-CZ");
            this.dtSetTmp.Tables.AddRange(new System.Data.DataTable[] {
            this.dtTabCERSIGN,
            this.dtTabCERMAINT});
            // 
            // dtTabCERMAINT
            // 
            this.dtTabCERMAINT.Columns.AddRange(new System.Data.DataColumn[] {
            this.dtColCERMAINT01,
            this.dtColCERMAINT02,
            this.dtColCERMAINT03,
            this.dtColCERMAINT04});
            this.dtTabCERMAINT.TableName = "dtTabCERMAINT";
            // 
            // dtColCERMAINT01
            // 
            this.dtColCERMAINT01.Caption = "Číslo certifikátu";
            this.dtColCERMAINT01.ColumnName = "dtColCERMAINT01";
            // 
            // dtColCERMAINT02
            // 
            this.dtColCERMAINT02.Caption = "Vydavatel certifikátu";
            this.dtColCERMAINT02.ColumnName = "dtColCERMAINT02";
            // 
            // dtColCERMAINT03
            // 
            this.dtColCERMAINT03.Caption = "Certifikát";
            this.dtColCERMAINT03.ColumnName = "dtColCERMAINT03";
            // 
            // dtColCERMAINT04
            // 
            this.dtColCERMAINT04.Caption = "E-mailová adresa";
            this.dtColCERMAINT04.ColumnName = "dtColCERMAINT04";
            // 
            // gridCERMAINT
            // 
            this.gridCERMAINT.CaptionText = "Certifikáty pro správu";
            this.gridCERMAINT.DataMember = "";
            this.gridCERMAINT.DataSource = this.dtTabCERMAINT;
            this.gridCERMAINT.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.gridCERMAINT.Location = new System.Drawing.Point(8, 284);
            this.gridCERMAINT.Name = "gridCERMAINT";
            this.gridCERMAINT.ReadOnly = true;
            this.gridCERMAINT.Size = new System.Drawing.Size(672, 104);
            this.gridCERMAINT.TabIndex = 33;
            this.gridCERMAINT.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.tabStyleCERMAINT});
            // 
            // tabStyleCERMAINT
            // 
            this.tabStyleCERMAINT.DataGrid = this.gridCERMAINT;
            this.tabStyleCERMAINT.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn5,
            this.dataGridTextBoxColumn6,
            this.dataGridTextBoxColumn7,
            this.dataGridTextBoxColumn8});
            this.tabStyleCERMAINT.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.tabStyleCERMAINT.MappingName = "dtTabCERMAINT";
            // 
            // dataGridTextBoxColumn5
            // 
            this.dataGridTextBoxColumn5.Format = "";
            this.dataGridTextBoxColumn5.FormatInfo = null;
            this.dataGridTextBoxColumn5.HeaderText = "Číslo certifikátu";
            this.dataGridTextBoxColumn5.MappingName = "dtColCERMAINT01";
            this.dataGridTextBoxColumn5.Width = 75;
            // 
            // dataGridTextBoxColumn6
            // 
            this.dataGridTextBoxColumn6.Format = "";
            this.dataGridTextBoxColumn6.FormatInfo = null;
            this.dataGridTextBoxColumn6.HeaderText = "Vydavatel certifikátu";
            this.dataGridTextBoxColumn6.MappingName = "dtColCERMAINT02";
            this.dataGridTextBoxColumn6.Width = 120;
            // 
            // dataGridTextBoxColumn7
            // 
            this.dataGridTextBoxColumn7.Format = "";
            this.dataGridTextBoxColumn7.FormatInfo = null;
            this.dataGridTextBoxColumn7.HeaderText = "Certifikát";
            this.dataGridTextBoxColumn7.MappingName = "dtColCERMAINT03";
            this.dataGridTextBoxColumn7.Width = 75;
            // 
            // dataGridTextBoxColumn8
            // 
            this.dataGridTextBoxColumn8.Format = "";
            this.dataGridTextBoxColumn8.FormatInfo = null;
            this.dataGridTextBoxColumn8.HeaderText = "E-mail";
            this.dataGridTextBoxColumn8.MappingName = "dtColCERMAINT04";
            this.dataGridTextBoxColumn8.Width = 313;
            // 
            // errProvider
            // 
            this.errProvider.ContainerControl = this;
            // 
            // btnZavrit
            // 
            this.btnZavrit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnZavrit.Location = new System.Drawing.Point(672, 396);
            this.btnZavrit.Name = "btnZavrit";
            this.btnZavrit.Size = new System.Drawing.Size(75, 25);
            this.btnZavrit.TabIndex = 34;
            this.btnZavrit.Text = "Zavřít";
            this.btnZavrit.Click += new System.EventHandler(this.btnZavrit_Click);
            // 
            // btnUlozit
            // 
            this.btnUlozit.Location = new System.Drawing.Point(592, 396);
            this.btnUlozit.Name = "btnUlozit";
            this.btnUlozit.Size = new System.Drawing.Size(75, 25);
            this.btnUlozit.TabIndex = 35;
            this.btnUlozit.Text = "Uložit";
            this.btnUlozit.Click += new System.EventHandler(this.btnUlozit_Click);
            // 
            // btnStorno
            // 
            this.btnStorno.Location = new System.Drawing.Point(432, 396);
            this.btnStorno.Name = "btnStorno";
            this.btnStorno.Size = new System.Drawing.Size(75, 25);
            this.btnStorno.TabIndex = 36;
            this.btnStorno.Text = "Storno";
            this.btnStorno.Visible = false;
            this.btnStorno.Click += new System.EventHandler(this.btnStorno_Click);
            // 
            // lblPoznamka
            // 
            this.lblPoznamka.Location = new System.Drawing.Point(16, 124);
            this.lblPoznamka.Name = "lblPoznamka";
            this.lblPoznamka.Size = new System.Drawing.Size(48, 13);
            this.lblPoznamka.TabIndex = 38;
            this.lblPoznamka.Text = "Poznámka";
            // 
            // txtPoznamka
            // 
            this.txtPoznamka.Location = new System.Drawing.Point(144, 121);
            this.txtPoznamka.Name = "txtPoznamka";
            this.txtPoznamka.Properties.MaxLength = 100;
            this.txtPoznamka.Size = new System.Drawing.Size(232, 20);
            this.txtPoznamka.TabIndex = 10;
            // 
            // FormZmenaParamKom
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.ClientSize = new System.Drawing.Size(757, 427);
            this.Controls.Add(this.lblPoznamka);
            this.Controls.Add(this.txtPoznamka);
            this.Controls.Add(this.btnZavrit);
            this.Controls.Add(this.btnUlozit);
            this.Controls.Add(this.btnStorno);
            this.Controls.Add(this.gridCERMAINT);
            this.Controls.Add(this.gridCERSIGN);
            this.Controls.Add(this.grpCERCRYPT);
            this.Controls.Add(this.lblPARKOM01);
            this.Controls.Add(this.txtPARKOM01);
            this.Controls.Add(this.txtZJPDOT07);
            this.Controls.Add(this.txtPOZ01);
            this.Controls.Add(this.txtNazev);
            this.Controls.Add(this.lblZJPDOT07);
            this.Controls.Add(this.lblPOZ01);
            this.Controls.Add(this.lblNazev);
            this.Name = "FormZmenaParamKom";
            this.Text = "FormParamKom";
            this.Closing += new System.ComponentModel.CancelEventHandler(this.FormZmenaParamKom_Closing);
            ((System.ComponentModel.ISupportInitialize)(this.txtNazev.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPOZ01.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZJPDOT07.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPARKOM01.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpCERCRYPT)).EndInit();
            this.grpCERCRYPT.ResumeLayout(false);
            this.grpCERCRYPT.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCERTCRYPT04.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCERCRYPT03.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtH36.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCERCRYPT01.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCERSIGN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTabCERSIGN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSetTmp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTabCERMAINT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCERMAINT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPoznamka.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        /// <summary>
        /// Copies the editors into zmenaPK. Input that is empty or only whitespace is stored as
        /// null rather than as an empty string; other values are trimmed.
        /// </summary>
        private void UpdateZmenaPK()
        {
            // For example, "  ABC " is stored as "ABC", while "   " or "" is stored as null.
            zmenaPK.Nazev = txtNazev.Text.Trim().Length > 0 ? txtNazev.Text.Trim() : null;
            zmenaPK.Poznamka = txtPoznamka.Text.Trim().Length > 0 ? txtPoznamka.Text.Trim() : null;
            zmenaPK.POZ01 = txtPOZ01.Text.Trim().Length > 0 ? txtPOZ01.Text.Trim() : null;
            zmenaPK.ZJPDOT07 = txtZJPDOT07.Text.Trim().Length > 0 ? txtZJPDOT07.Text.Trim() : null;
            zmenaPK.PARKOM01 = txtPARKOM01.Text.Trim().Length > 0 ? txtPARKOM01.Text.Trim() : null;
        }

        /// <summary>
        /// Reverse of UpdateZmenaPK: a null property shows as an empty editor.
        /// </summary>
        private void UpdateControls()
        {
            txtNazev.Text = zmenaPK.Nazev;
            txtPoznamka.Text = zmenaPK.Poznamka;
            txtPOZ01.Text = zmenaPK.POZ01;
            txtZJPDOT07.Text = zmenaPK.ZJPDOT07;
            txtPARKOM01.Text = zmenaPK.PARKOM01;
        }

        /// <summary>
        /// Saving leaves the dialog open; only the buttons and the closing handlers close it.
        /// </summary>
        private void Ulozit()
        {
            try {
                this.Cursor = Cursors.WaitCursor;
                // The state must be set before serializing so the saved XML carries it.
                zmenaPK.Stav = ZmenaParamKomStav.Vyhotoveno;
                UpdateZmenaPK();
                // The snapshot kept here is what the closing handlers compare against to detect
                // unsaved changes.
                obsahDokladu = zmenaPK.ToXml("root").OuterXml;
                DokladyHelper.WriteStringToFile(obsahDokladu, @"c:\vyvoj\tmp\zmenaparamkom.xml");
                // updatnout Id
                if (!zmenaPK.Id.IsSet) {
                    // The object is rebuilt from the XML just written, and that replaces zmenaPK.
                    zmenaPK = ZmenaParamKom.Parse(cis, obsahDokladu);
                }
            }
            finally {
                // Runs even when serializing or writing throws, so the wait cursor never stays on.
                this.Cursor = Cursors.Default;
            }
        }

        #region handlers
        /// <summary>
        /// Saves without closing, so the user can go on editing after the snapshot is updated.
        /// </summary>
        private void btnUlozit_Click(object sender, System.EventArgs e)
        {
            Ulozit();
        }

        /// <summary>
        /// This button starts hidden but is still wired. Like btnZavrit, it goes through Close, so
        /// FormZmenaParamKom_Closing decides whether the dialog really closes.
        /// </summary>
        private void btnStorno_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        private void btnZavrit_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        private void FormZmenaParamKom_Closing(object sender, CancelEventArgs e)
        {
            // Set by FormMain_Closing just before it calls Close(). The user has already answered
            // the save prompt there, so returning here keeps them from being asked twice.
            if (this.zavíráníHlavníhoFormuláře) {
                return;
            }
            this.btnZavrit.Focus();
            // Moving focus to the close button forces the active editor to validate. If focus
            // stays put, the field being edited holds a value that fails validation, so closing is
            // refused rather than dropping or saving that input.
            if (!this.btnZavrit.Focused) {    // aplikace má focus jinde
                e.Cancel = true;
                return;
            }
            // The editors are copied into zmenaPK before the comparison so that unsaved edits are
            // seen. zmenaPK keeps these values even if the user then answers No.
            UpdateZmenaPK();
            // Unsaved changes are detected by comparing the last saved content with the current
            // state rebuilt from the controls.
            if (obsahDokladu != zmenaPK.ToString()) {
                // Yes saves and then lets the close go ahead, and No closes without saving. In
                // both cases e.Cancel is left unset, so the dialog closes.
                DialogResult dialog = DevExpress.XtraEditors.XtraMessageBox.Show("Přejete si uložit provedené změny?", "Upozornění", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Exclamation);
                if (dialog == DialogResult.Yes) {
                    Ulozit();
                    // Unsubscribe so the main form no longer asks this closed dialog about unsaved
                    // changes when the application exits.
                    FormMain.Closing -= FormMain_Closing;
                }
                else if (dialog == DialogResult.No) {
                    FormMain.Closing -= FormMain_Closing;
                }
                else if (dialog == DialogResult.Cancel) {
                    // Cancel leaves the dialog open and still subscribed to the main form's
                    // Closing.
                    e.Cancel = true;
                }
            }
            else {
                // Stated explicitly so that nothing unchanged blocks the close.
                e.Cancel = false;
                FormMain.Closing -= FormMain_Closing;
            }
        }

        /// <summary>
        /// Public so the code that opens this dialog can attach it to the main form's Closing
        /// event. It detaches itself on every path that lets the dialog close.
        /// </summary>
        public void FormMain_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            this.btnZavrit.Focus();
            // Same focus test as in the form's own Closing handler. Here it also cancels closing
            // of the main form, so the whole application stays open until the invalid field is
            // fixed.
            if (!this.btnZavrit.Focused) {    // aplikace má focus jinde
                // Unlike the dialog's own handler, which cancels silently, this one explains why,
                // because the user tried to exit the whole application.
                DevExpress.XtraEditors.XtraMessageBox.Show("Aplikaci nelze zavřít, protože jeden z upravovaných ZměnaParamKom je ve stavu, kdy nelze uložit (aktuálně vyplňované pole je chybně vyplněno). Chcete-li aplikaci zavřít, opravte tuto položku a zavřete doklad.",
                    "Nelze ukončit program", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                e.Cancel = true;
                return;
            }
            // As in the dialog's own handler, the current editor values are copied into zmenaPK
            // before they are compared with the last saved XML.
            UpdateZmenaPK();
            if (obsahDokladu != zmenaPK.ToString()) {
                DialogResult dialog = DevExpress.XtraEditors.XtraMessageBox.Show("Přejete si uložit provedené změny?", "Upozornění", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Exclamation);
                if (dialog == DialogResult.Yes) {
                    Ulozit();
                    FormMain.Closing -= FormMain_Closing;
                    // The flag must be set before Close() so the form's own Closing handler skips
                    // its prompt and focus check.
                    zavíráníHlavníhoFormuláře = true;
                    // Closing this dialog from inside the main form's Closing leaves e.Cancel
                    // unset, so the main form goes on closing as well.
                    Close();
                }
                else if (dialog == DialogResult.No) {
                    FormMain.Closing -= FormMain_Closing;
                    zavíráníHlavníhoFormuláře = true;
                    Close();
                }
                else if (dialog == DialogResult.Cancel) {
                    // Cancelling here stops the main form from closing; this dialog stays open and
                    // subscribed.
                    e.Cancel = true;
                }
            }
            else {
                FormMain.Closing -= FormMain_Closing;
                zavíráníHlavníhoFormuláře = true;
                // Nothing changed, so the dialog closes without a prompt and the main form's
                // shutdown continues.
                Close();
            }
        }

        #endregion
    }

}
