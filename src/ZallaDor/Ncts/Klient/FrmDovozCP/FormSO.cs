/*
 * Edits one import write-off record held in dovozSO: header fields, a declarant and representative
 * block, and a list of documents (HCO), each with its own list of item numbers (GCO). Each
 * constructor builds the record in its own way, from a new empty object, from the server by Id, or
 * from a template string. It then runs InitializeComponent, PostInitializeComponents, BindEvents
 * and BindCombos, and copies the record into the controls with UpdateControls. Only one document
 * is shown at a time: IndexDokladu selects it, UpdateTabDoklady loads it into the goods tab and
 * UpdateDovozSODoklady writes it back. UpdateDovozSO copies every control into the record, and
 * dovozSO.ToString() is compared with the snapshot in obsahDokladu to decide whether closing
 * should ask about unsaved changes. Saving goes through Uložit to the server connection, and
 * sending raises the Sending event for a subscriber to carry out.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using ZallaDor.Ncts.Klient;
using ZallaDor.Ncts.Klient.Dovoz_SO;
using ZallaDor.CommonForms;
using NewCombo = ZallaDor.Ncts.Klient.Frm.NewCombo;
using NctsButtonEdit = ZallaDor.Ncts.Klient.FrmTcpVydane.NctsButtonEdit;
using NctsCombo = ZallaDor.Ncts.Klient.FrmVystup.NctsCombo;
using ZallaDor.Ncts.Klient.FrmDovozESD;
namespace ZallaDor.Ncts.Klient.FrmDovozCP
{
	public class FormSO : PostLineBaseForm
	{
        /// <summary>
        /// Raised by btnOdeslat_Click only after a save has left dovozSO with an Id. Subscribers
        /// run synchronously while the form is disabled, and they report the outcome through
        /// SendingEventArgs.Success.
        /// </summary>
        public event EventHandler<SendingEventArgs> Sending;
        #region UI Components
        private DevExpress.XtraEditors.SimpleButton btnGCOOdebrat;
        private DevExpress.XtraEditors.SimpleButton btnGCOPridat;
        private DevExpress.XtraEditors.SimpleButton btnGCOUpravit;
        private DevExpress.XtraEditors.SimpleButton btnZavrit;
        private DevExpress.XtraEditors.SimpleButton btnDokladyOdebrat;
        private DevExpress.XtraEditors.SimpleButton btnDokladyPridat;
        private DevExpress.XtraEditors.SimpleButton btnStorno;
        private DevExpress.XtraEditors.SimpleButton btnKontrola;
        private DevExpress.XtraEditors.SimpleButton btnUlozit;
        private DevExpress.XtraEditors.SimpleButton btnOdeslat;
        private DevExpress.XtraEditors.SimpleButton btnUlozitAZavrit;
        /// <summary>
        /// Shows the item numbers of the current document through dtGCO, one row per GCO entry. It
        /// is read-only, so items change only through the +, - and Upravit buttons.
        /// </summary>
        private CislaPolozekGrid gridGCO;
        private DevExpress.XtraEditors.GroupControl grpZastupce;
        private DevExpress.XtraEditors.GroupControl grpDeklarant;
        private DevExpress.XtraEditors.LabelControl lblNazev;
        private DevExpress.XtraEditors.LabelControl lblPoznamka;
        private DevExpress.XtraEditors.LabelControl lblZastupceMesto;
        private DevExpress.XtraEditors.LabelControl lblZastupceNazev;
        private DevExpress.XtraEditors.LabelControl lblZastupcePSC;
        private DevExpress.XtraEditors.LabelControl lblZastupceStat;
        private DevExpress.XtraEditors.LabelControl lblZastupceTIN;
        private DevExpress.XtraEditors.LabelControl lblZastupceUlice;
        private DevExpress.XtraEditors.LabelControl lblZucastnenyOdesilatelMesto;
        private DevExpress.XtraEditors.LabelControl lblZucastnenyOdesilatelNazevJmeno;
        private DevExpress.XtraEditors.LabelControl lblZucastnenyOdesilatelPSC;
        private DevExpress.XtraEditors.LabelControl lblZucastnenyOdesilatelStat;
        private DevExpress.XtraEditors.LabelControl lblZucastnenyOdesilatelTIN;
        private DevExpress.XtraEditors.LabelControl lblZucastnenyOdesilatelUlice;
        private DevExpress.XtraEditors.LabelControl lblDoklady;
        private NewCombo cmbH16N;
        private NewCombo cmbCO01;
        private NewCombo cmbHCO10;
        private NewCombo cmbREP05N;
        private NewCombo cmbTDKL05;
        private DevExpress.XtraTab.XtraTabControl tabControl;
        private DevExpress.XtraTab.XtraTabPage tabHlavicka;
        private DevExpress.XtraTab.XtraTabPage tabOsoby;
        private DevExpress.XtraTab.XtraTabPage tabZbozi;
        private NctsButtonEdit txtGZB01;
        private DevExpress.XtraEditors.TextEdit txtNazev;
        private DevExpress.XtraEditors.MemoEdit txtPoznamka;
        private DevExpress.XtraEditors.TextEdit txtREP02N;
        private DevExpress.XtraEditors.TextEdit txtREP03N;
        private DevExpress.XtraEditors.TextEdit txtREP04N;
        private DevExpress.XtraEditors.TextEdit txtREP07N;
        private DevExpress.XtraEditors.ButtonEdit txtTDKL01;
        private DevExpress.XtraEditors.TextEdit txtTDKL02;
        private DevExpress.XtraEditors.TextEdit txtTDKL03;
        private DevExpress.XtraEditors.TextEdit txtTDKL04;
        private DevExpress.XtraEditors.TextEdit txtTDKL07;
        private DevExpress.XtraEditors.ButtonEdit txtREP01N;
        /// <summary>
        /// The fields named ...Master are placeholders for layout only. SetNonStandardControls
        /// copies their size, position and tab order onto the real editors and then disposes them.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit REP05NMaster;
        private DevExpress.XtraEditors.TextEdit TDKL05Master;
        private DevExpress.XtraEditors.TextEdit TDKL01Master;
        private System.Resources.ResourceManager rm;
        private Ciselniky cis;
        private DovozSO dovozSO;
        /// <summary>
        /// The server connection used to load (NactiDovozSO), update (UpravDovozSO) and insert
        /// (VlozDovozSO) records. Each constructor also reads the current user from it.
        /// </summary>
        private IAppServerConnection Páťa;
        private Uživatel Uživatel;
        private Form FormMain;
        /// <summary>
        /// The XML of the record at the last load or save. The close and cancel handlers compare it
        /// with a fresh dovozSO.ToString(), and any difference counts as an unsaved change. It
        /// stays null when no snapshot was taken.
        /// </summary>
        private string obsahDokladu;
        private NctsCombo cmbGU01 = new NctsCombo();
        private dsTempTables TempTables = new dsTempTables();
        /// <summary>
        /// Set from showSendButton in the first constructor. It decides which bottom buttons are
        /// shown, which button FocusButton returns, the window title, and whether a snapshot is
        /// taken when the form is created.
        /// </summary>
        private bool odpisZeZR;
        /// <summary>
        /// Set only by FormMain_Closing just before it closes this form. TcpVydaneForm_Closing then
        /// skips its own prompt.
        /// </summary>
        private bool zavíráníHlavníhoFormuláře;
        /// <summary>
        /// Passed to the subject and address pickers. After each picker closes it is replaced by
        /// the copy the picker hands back.
        /// </summary>
        private System.Data.DataSet uživatelskéČíselníky;
    	/// <summary>
    	/// Zero-based index into dovozSO.HCO of the document shown on the goods tab. The same
    	/// document is shown on grid row IndexDokladu+1 of gridDoklady, because row 0 holds the
    	/// headers.
    	/// </summary>
    	private int IndexDokladu;
		/// <summary>
		/// Marks a form opened from a template. A template is never sent to the server on save,
		/// gets " - Šablona" in its title, and is skipped by CanShowForm.
		/// </summary>
		private bool šablona;
		private BrowserForm bf;
		/// <summary>
		/// True while the check window bf is open. The close handlers read it to close bf as well,
		/// and formKontrola_Closed clears it.
		/// </summary>
		private bool formKontrolaShown;
		private System.Windows.Forms.ErrorProvider errProvider;
        private DevExpress.XtraEditors.LabelControl lblG02Mj;
		private NctsSourceGrid gridDoklady;
		/// <summary>
		/// Holds dtGCO, whose single column dcGCO01 receives GCO01 of each item in UpdateGridGCO.
		/// </summary>
		private System.Data.DataSet dsGridsData;
		private System.Data.DataTable dtGCO;
		private System.Data.DataColumn dataColumn1;
		private DevExpress.XtraEditors.LabelControl lblHCO01;
		private DevExpress.XtraEditors.TextEdit txtHCO01;
		private DevExpress.XtraEditors.LabelControl lblH79;
        private DevExpress.XtraEditors.TextEdit CO01Master;
		private DevExpress.XtraEditors.TextEdit H16NMaster;
		private DevExpress.XtraEditors.LabelControl lblCO01;
		private DevExpress.XtraEditors.LabelControl lblH16N;
        private DevExpress.XtraEditors.TextEdit txtH79;
        private DevExpress.XtraEditors.TextEdit TCAR05Master;
        private DevExpress.XtraEditors.TextEdit REP01NMaster;
        private DevExpress.XtraEditors.TextEdit IdSubjektuMaster;
        private DevExpress.XtraEditors.LabelControl lblIdSubjektu;
        private NctsButtonEdit txtIdSubjektu;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.LabelControl lblREP01;
        private DevExpress.XtraEditors.LabelControl lblREP02;
        private DevExpress.XtraEditors.TextEdit txtREP02;
        private DevExpress.XtraEditors.TextEdit txtREP01;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle1;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn1;
        private DevExpress.XtraEditors.LabelControl lblHCO09;
        private DevExpress.XtraEditors.TextEdit txtHCO09;
        private DevExpress.XtraEditors.LabelControl lblHCO10;
        private DevExpress.XtraEditors.TextEdit HCO10Master;
        private DevExpress.XtraEditors.CheckEdit chkHCO12;
        private DevExpress.XtraEditors.TextEdit txtHCO11;
        private DevExpress.XtraEditors.LabelControl lblHCO11;
        private Bitmap imgInternetExplorer;
        #endregion
        /// <summary>
        /// The button that the close handlers move focus to in order to force validation. It is
        /// Storno in send mode and Zavřít otherwise, matching whichever of the two the constructor
        /// made visible.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton FocusButton
        {
            get
            {
                if (odpisZeZR)
                    return btnStorno;
                else return btnZavrit;
            }
        }

        /// <summary>
        /// Swaps a placeholder for the real editor in the same container. The editor takes over the
        /// placeholder's size, position and tab order, and the placeholder is removed and disposed.
        /// After this call only the new control is valid, so the placeholder field must not be used
        /// again.
        /// </summary>
        private void ReplaceControl(DevExpress.XtraEditors.TextEdit onformcontrol, NewCombo onmemorycontrol, Control.ControlCollection col)
        {
            onmemorycontrol.Size = onformcontrol.Size;
            onmemorycontrol.Location = onformcontrol.Location;
            onmemorycontrol.TabIndex = onformcontrol.TabIndex;
            col.Remove(onformcontrol);
            col.Add(onmemorycontrol);
            onformcontrol.Dispose();
        }
        /// <summary>
        /// Same swap as the overload above, for an NctsButtonEdit replacement.
        /// </summary>
        private void ReplaceControl(DevExpress.XtraEditors.TextEdit onformcontrol, NctsButtonEdit onmemorycontrol, Control.ControlCollection col)
        {
            onmemorycontrol.Size = onformcontrol.Size;
            onmemorycontrol.Location = onformcontrol.Location;
            onmemorycontrol.TabIndex = onformcontrol.TabIndex;
            col.Remove(onformcontrol);
            col.Add(onmemorycontrol);
            onformcontrol.Dispose();
        }
        /// <summary>
        /// Same swap again, for a plain DevExpress ButtonEdit replacement.
        /// </summary>
        private void ReplaceControl(DevExpress.XtraEditors.TextEdit onformcontrol, DevExpress.XtraEditors.ButtonEdit onmemorycontrol, Control.ControlCollection col)
        {
            onmemorycontrol.Size = onformcontrol.Size;
            onmemorycontrol.Location = onformcontrol.Location;
            onmemorycontrol.TabIndex = onformcontrol.TabIndex;
            col.Remove(onformcontrol);
            col.Add(onmemorycontrol);
            onformcontrol.Dispose();
        }

        /// <summary>
        /// Creates the editors that InitializeComponent does not build and puts each one where its
        /// placeholder was. This must run after InitializeComponent, which creates the placeholders
        /// and their containers. It must also run before BindEvents, BindCombos and UpdateControls,
        /// because until then txtIdSubjektu, txtTDKL01, txtREP01N and the combos are unassigned.
        /// </summary>
        private void SetNonStandardControls()
        {
            /*Rewrite IdSubjektu*/
            txtIdSubjektu = new NctsButtonEdit();
            txtIdSubjektu.EditValue = "";
            txtIdSubjektu.Name = "txtIdSubjektu";
            txtIdSubjektu.Properties.MaxLength = 50;
            ReplaceControl(this.IdSubjektuMaster, this.txtIdSubjektu, tabHlavicka.Controls);

            /*irem TDKL01*/
            txtTDKL01 = new DevExpress.XtraEditors.ButtonEdit();
            txtTDKL01.EditValue = "";
            txtTDKL01.Name = "txtTDKL01";
            txtTDKL01.Properties.MaxLength = 35;
            // The declarant name field becomes a ButtonEdit so that its button, and Ctrl+Enter,
            // can open the address book. txtAdresa_KeyDown relies on the Name "txtTDKL01" set just
            // above.
            ReplaceControl(this.TDKL01Master, this.txtTDKL01, grpDeklarant.Controls);

            /*irem REP01N*/
            txtREP01N = new DevExpress.XtraEditors.ButtonEdit();
            txtREP01N.EditValue = "";
            txtREP01N.Name = "txtREP01N";
            txtREP01N.Properties.MaxLength = 35;
            // The same for the representative's name. The Name "txtREP01N" is the key that
            // txtAdresa_KeyDown switches on.
            ReplaceControl(this.REP01NMaster, this.txtREP01N, grpZastupce.Controls);

            //Rewrite REP05N
            cmbREP05N = new NewCombo();
            cmbREP05N.DataSource = null;
            cmbREP05N.DisplayMember = "";
            cmbREP05N.DropDownWidth = 200;
            cmbREP05N.Name = "cmbREP05N";
            cmbREP05N.SelectedValue = null;
            cmbREP05N.ValueMember = "";
            // The dropdown columns name fields of the "zeme_v" table that BindCombos later assigns
            // as the data source, so the column names must match that table.
            cmbREP05N.PřidejSloupec("ZEME", 30, "Kód");
            cmbREP05N.PřidejSloupec("POPIS", 150, "Popis");
            ReplaceControl(this.REP05NMaster, this.cmbREP05N, grpZastupce.Controls);

            //Rewrite TDKL05
            cmbTDKL05 = new NewCombo();
            cmbTDKL05.DataSource = null;
            cmbTDKL05.DisplayMember = "";
            cmbTDKL05.DropDownWidth = 200;
            cmbTDKL05.Name = "cmbTDKL05";
            cmbTDKL05.SelectedValue = null;
            cmbTDKL05.ValueMember = "";
            cmbTDKL05.PřidejSloupec("ZEME", 30, "Kód");
            cmbTDKL05.PřidejSloupec("POPIS", 150, "Popis");
            ReplaceControl(this.TDKL05Master, this.cmbTDKL05, grpDeklarant.Controls);

            //Rewrite H16N
            cmbH16N = new NewCombo();
            cmbH16N.DropDownWidth = 210;
            cmbH16N.Name = "cmbH16N";
            cmbH16N.PřidejSloupec("ZPZAST", 50, "Kód");
            cmbH16N.PřidejSloupec("POPIS", 150, "Popis");
            // The data source for this combo is set later, in BindCombos, from the "zpzast" table.
            // Its ZPZAST column is both shown and used as the value.
            ReplaceControl(this.H16NMaster, this.cmbH16N, this.tabHlavicka.Controls);

            //Rewrite CO
            cmbCO01 = new NewCombo();
            cmbCO01.DataSource = null;
            cmbCO01.DisplayMember = "";
            cmbCO01.DropDownWidth = 450;
            cmbCO01.Name = "cmbCO01";
            cmbCO01.SelectedValue = null;
            cmbCO01.ValueMember = "";
            cmbCO01.PřidejSloupec("CELU", 50, "Číslo CÚ");
            cmbCO01.PřidejSloupec("POPIS", 150, "Název CÚ");
            cmbCO01.PřidejSloupec("ULICE", 150, "Ulice");
            // The customs office combos, CO01 on the header tab and HCO10 below, use the same
            // three columns. BindCombos binds both of them to the "celu" table.
            ReplaceControl(CO01Master, cmbCO01, this.tabHlavicka.Controls);

            //Rewrite HCO10
            cmbHCO10 = new NewCombo();
            cmbHCO10.DataSource = null;
            cmbHCO10.DisplayMember = "";
            cmbHCO10.DropDownWidth = 450;
            cmbHCO10.Name = "cmbHCO10";
            cmbHCO10.SelectedValue = null;
            cmbHCO10.ValueMember = "";
            cmbHCO10.PřidejSloupec("CELU", 50, "Číslo CÚ");
            cmbHCO10.PřidejSloupec("POPIS", 150, "Název CÚ");
            cmbHCO10.PřidejSloupec("ULICE", 150, "Ulice");
            ReplaceControl(HCO10Master, cmbHCO10, this.tabZbozi.Controls);
        }
		#region InitializeComponent
		/// <summary>
		/// Lays out the three tab pages, the bottom buttons and the item-number grid. The grid is
		/// bound to dtGCO through a table style that maps table "dtGCO" and column "dcGCO01".
		/// Several fields are created here only as placeholders that SetNonStandardControls
		/// replaces afterwards.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.btnGCOOdebrat = new DevExpress.XtraEditors.SimpleButton();
            this.btnGCOPridat = new DevExpress.XtraEditors.SimpleButton();
            this.btnGCOUpravit = new DevExpress.XtraEditors.SimpleButton();
            this.btnZavrit = new DevExpress.XtraEditors.SimpleButton();
            this.btnDokladyOdebrat = new DevExpress.XtraEditors.SimpleButton();
            this.btnDokladyPridat = new DevExpress.XtraEditors.SimpleButton();
            this.btnStorno = new DevExpress.XtraEditors.SimpleButton();
            this.btnKontrola = new DevExpress.XtraEditors.SimpleButton();
            this.btnUlozit = new DevExpress.XtraEditors.SimpleButton();
            this.btnOdeslat = new DevExpress.XtraEditors.SimpleButton();
            this.btnUlozitAZavrit = new DevExpress.XtraEditors.SimpleButton();
            this.grpZastupce = new DevExpress.XtraEditors.GroupControl();
            this.lblREP01 = new DevExpress.XtraEditors.LabelControl();
            this.lblREP02 = new DevExpress.XtraEditors.LabelControl();
            this.txtREP02 = new DevExpress.XtraEditors.TextEdit();
            this.txtREP01 = new DevExpress.XtraEditors.TextEdit();
            this.REP05NMaster = new DevExpress.XtraEditors.TextEdit();
            this.lblZastupceMesto = new DevExpress.XtraEditors.LabelControl();
            this.lblZastupceNazev = new DevExpress.XtraEditors.LabelControl();
            this.lblZastupcePSC = new DevExpress.XtraEditors.LabelControl();
            this.lblZastupceStat = new DevExpress.XtraEditors.LabelControl();
            this.lblZastupceTIN = new DevExpress.XtraEditors.LabelControl();
            this.lblZastupceUlice = new DevExpress.XtraEditors.LabelControl();
            this.REP01NMaster = new DevExpress.XtraEditors.TextEdit();
            this.txtREP02N = new DevExpress.XtraEditors.TextEdit();
            this.txtREP03N = new DevExpress.XtraEditors.TextEdit();
            this.txtREP04N = new DevExpress.XtraEditors.TextEdit();
            this.txtREP07N = new DevExpress.XtraEditors.TextEdit();
            this.grpDeklarant = new DevExpress.XtraEditors.GroupControl();
            this.TDKL05Master = new DevExpress.XtraEditors.TextEdit();
            this.TDKL01Master = new DevExpress.XtraEditors.TextEdit();
            this.lblZucastnenyOdesilatelMesto = new DevExpress.XtraEditors.LabelControl();
            this.lblZucastnenyOdesilatelNazevJmeno = new DevExpress.XtraEditors.LabelControl();
            this.lblZucastnenyOdesilatelPSC = new DevExpress.XtraEditors.LabelControl();
            this.lblZucastnenyOdesilatelStat = new DevExpress.XtraEditors.LabelControl();
            this.lblZucastnenyOdesilatelTIN = new DevExpress.XtraEditors.LabelControl();
            this.lblZucastnenyOdesilatelUlice = new DevExpress.XtraEditors.LabelControl();
            this.txtTDKL02 = new DevExpress.XtraEditors.TextEdit();
            this.txtTDKL03 = new DevExpress.XtraEditors.TextEdit();
            this.txtTDKL04 = new DevExpress.XtraEditors.TextEdit();
            this.txtTDKL07 = new DevExpress.XtraEditors.TextEdit();
            this.lblNazev = new DevExpress.XtraEditors.LabelControl();
            this.lblPoznamka = new DevExpress.XtraEditors.LabelControl();
            this.lblDoklady = new DevExpress.XtraEditors.LabelControl();
            this.tabControl = new DevExpress.XtraTab.XtraTabControl();
            this.tabHlavicka = new DevExpress.XtraTab.XtraTabPage();
            this.H16NMaster = new DevExpress.XtraEditors.TextEdit();
            this.lblCO01 = new DevExpress.XtraEditors.LabelControl();
            this.CO01Master = new DevExpress.XtraEditors.TextEdit();
            this.IdSubjektuMaster = new DevExpress.XtraEditors.TextEdit();
            this.lblH16N = new DevExpress.XtraEditors.LabelControl();
            this.lblIdSubjektu = new DevExpress.XtraEditors.LabelControl();
            this.lblH79 = new DevExpress.XtraEditors.LabelControl();
            this.txtH79 = new DevExpress.XtraEditors.TextEdit();
            this.txtNazev = new DevExpress.XtraEditors.TextEdit();
            this.txtPoznamka = new DevExpress.XtraEditors.MemoEdit();
            this.tabOsoby = new DevExpress.XtraTab.XtraTabPage();
            this.tabZbozi = new DevExpress.XtraTab.XtraTabPage();
            this.txtHCO11 = new DevExpress.XtraEditors.TextEdit();
            this.lblHCO11 = new DevExpress.XtraEditors.LabelControl();
            this.chkHCO12 = new DevExpress.XtraEditors.CheckEdit();
            this.lblHCO10 = new DevExpress.XtraEditors.LabelControl();
            this.HCO10Master = new DevExpress.XtraEditors.TextEdit();
            this.lblHCO09 = new DevExpress.XtraEditors.LabelControl();
            this.txtHCO09 = new DevExpress.XtraEditors.TextEdit();
            this.lblHCO01 = new DevExpress.XtraEditors.LabelControl();
            this.txtHCO01 = new DevExpress.XtraEditors.TextEdit();
            this.gridDoklady = new NctsSourceGrid();
            this.lblG02Mj = new DevExpress.XtraEditors.LabelControl();
            this.gridGCO = new CislaPolozekGrid();
            this.dtGCO = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTextBoxColumn1 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.TCAR05Master = new DevExpress.XtraEditors.TextEdit();
            this.cmbGU01 = new NctsCombo();
            this.errProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.dsGridsData = new System.Data.DataSet();
            ((System.ComponentModel.ISupportInitialize)(this.grpZastupce)).BeginInit();
            this.grpZastupce.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtREP02.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtREP01.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.REP05NMaster.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.REP01NMaster.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtREP02N.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtREP03N.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtREP04N.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtREP07N.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpDeklarant)).BeginInit();
            this.grpDeklarant.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TDKL05Master.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TDKL01Master.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTDKL02.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTDKL03.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTDKL04.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTDKL07.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
            this.tabControl.SuspendLayout();
            this.tabHlavicka.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.H16NMaster.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CO01Master.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IdSubjektuMaster.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtH79.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNazev.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPoznamka.Properties)).BeginInit();
            this.tabOsoby.SuspendLayout();
            this.tabZbozi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtHCO11.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHCO12.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HCO10Master.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHCO09.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHCO01.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridGCO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtGCO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TCAR05Master.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGU01.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsGridsData)).BeginInit();
            this.SuspendLayout();
            // 
            // btnGCOOdebrat
            // 
            this.btnGCOOdebrat.Location = new System.Drawing.Point(712, 33);
            this.btnGCOOdebrat.Name = "btnGCOOdebrat";
            this.btnGCOOdebrat.Size = new System.Drawing.Size(48, 21);
            this.btnGCOOdebrat.TabIndex = 5;
            this.btnGCOOdebrat.Text = "-";
            // 
            // btnGCOPridat
            // 
            this.btnGCOPridat.Location = new System.Drawing.Point(712, 11);
            this.btnGCOPridat.Name = "btnGCOPridat";
            this.btnGCOPridat.Size = new System.Drawing.Size(48, 22);
            this.btnGCOPridat.TabIndex = 4;
            this.btnGCOPridat.Text = "+";
            // 
            // btnGCOUpravit
            // 
            this.btnGCOUpravit.Location = new System.Drawing.Point(712, 54);
            this.btnGCOUpravit.Name = "btnGCOUpravit";
            this.btnGCOUpravit.Size = new System.Drawing.Size(48, 22);
            this.btnGCOUpravit.TabIndex = 6;
            this.btnGCOUpravit.Text = "Upravit";
            // 
            // btnZavrit
            // 
            this.btnZavrit.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right));
            this.btnZavrit.DialogResult = DialogResult.Cancel;
            this.btnZavrit.Location = new System.Drawing.Point(699, 375);
            this.btnZavrit.Name = "btnZavrit";
            this.btnZavrit.Size = new System.Drawing.Size(64, 25);
            this.btnZavrit.TabIndex = 1;
            this.btnZavrit.Text = "Zavřít";
            // 
            // btnDokladyOdebrat
            // 
            this.btnDokladyOdebrat.Location = new System.Drawing.Point(372, 170);
            this.btnDokladyOdebrat.Name = "btnDokladyOdebrat";
            this.btnDokladyOdebrat.Size = new System.Drawing.Size(80, 22);
            this.btnDokladyOdebrat.TabIndex = 9;
            this.btnDokladyOdebrat.Text = "-";
            // 
            // btnDokladyPridat
            // 
            this.btnDokladyPridat.Location = new System.Drawing.Point(292, 170);
            this.btnDokladyPridat.Name = "btnDokladyPridat";
            this.btnDokladyPridat.Size = new System.Drawing.Size(80, 22);
            this.btnDokladyPridat.TabIndex = 8;
            this.btnDokladyPridat.Text = "+";
            // 
            // btnStorno
            // 
            this.btnStorno.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right));
            this.btnStorno.Location = new System.Drawing.Point(459, 375);
            this.btnStorno.Name = "btnStorno";
            this.btnStorno.Size = new System.Drawing.Size(75, 25);
            this.btnStorno.TabIndex = 4;
            this.btnStorno.Text = "Storno";
            this.btnStorno.Visible = false;
            // 
            // btnKontrola
            // 
            this.btnKontrola.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right));
            this.btnKontrola.Location = new System.Drawing.Point(539, 375);
            this.btnKontrola.Name = "btnKontrola";
            this.btnKontrola.Size = new System.Drawing.Size(75, 25);
            this.btnKontrola.TabIndex = 3;
            this.btnKontrola.Text = "Kontrola";
            // 
            // btnUlozit
            // 
            this.btnUlozit.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right));
            this.btnUlozit.Location = new System.Drawing.Point(619, 375);
            this.btnUlozit.Name = "btnUlozit";
            this.btnUlozit.Size = new System.Drawing.Size(75, 25);
            this.btnUlozit.TabIndex = 2;
            this.btnUlozit.Text = "Uložit";
            // 
            // btnOdeslat
            // 
            this.btnOdeslat.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right));
            this.btnOdeslat.Location = new System.Drawing.Point(379, 375);
            this.btnOdeslat.Name = "btnOdeslat";
            this.btnOdeslat.Size = new System.Drawing.Size(75, 25);
            this.btnOdeslat.TabIndex = 5;
            this.btnOdeslat.Text = "Odeslat";
            this.btnOdeslat.Visible = false;
            // 
            // btnUlozitAZavrit
            // 
            this.btnUlozitAZavrit.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right));
            this.btnUlozitAZavrit.Location = new System.Drawing.Point(514, 375);
            this.btnUlozitAZavrit.Name = "btnUlozitAZavrit";
            this.btnUlozitAZavrit.Size = new System.Drawing.Size(100, 25);
            this.btnUlozitAZavrit.TabIndex = 6;
            this.btnUlozitAZavrit.Text = "Uložit a zavřít";
            this.btnUlozitAZavrit.Visible = false;
            // 
            // grpZastupce
            // 
            this.grpZastupce.Controls.Add(this.lblREP01);
            this.grpZastupce.Controls.Add(this.lblREP02);
            this.grpZastupce.Controls.Add(this.txtREP02);
            this.grpZastupce.Controls.Add(this.txtREP01);
            this.grpZastupce.Controls.Add(this.REP05NMaster);
            this.grpZastupce.Controls.Add(this.lblZastupceMesto);
            this.grpZastupce.Controls.Add(this.lblZastupceNazev);
            this.grpZastupce.Controls.Add(this.lblZastupcePSC);
            this.grpZastupce.Controls.Add(this.lblZastupceStat);
            this.grpZastupce.Controls.Add(this.lblZastupceTIN);
            this.grpZastupce.Controls.Add(this.lblZastupceUlice);
            this.grpZastupce.Controls.Add(this.REP01NMaster);
            this.grpZastupce.Controls.Add(this.txtREP02N);
            this.grpZastupce.Controls.Add(this.txtREP03N);
            this.grpZastupce.Controls.Add(this.txtREP04N);
            this.grpZastupce.Controls.Add(this.txtREP07N);
            this.grpZastupce.Location = new System.Drawing.Point(382, 3);
            this.grpZastupce.Name = "grpZastupce";
            this.grpZastupce.Size = new System.Drawing.Size(352, 210);
            this.grpZastupce.TabIndex = 50;
            this.grpZastupce.Text = "Zástupce [50]";
            // 
            // lblREP01
            // 
            this.lblREP01.Location = new System.Drawing.Point(16, 52);
            this.lblREP01.Name = "lblREP01";
            this.lblREP01.Size = new System.Drawing.Size(31, 13);
            this.lblREP01.TabIndex = 53;
            this.lblREP01.Text = "Jméno";
            // 
            // lblREP02
            // 
            this.lblREP02.Location = new System.Drawing.Point(16, 73);
            this.lblREP02.Name = "lblREP02";
            this.lblREP02.Size = new System.Drawing.Size(34, 13);
            this.lblREP02.TabIndex = 54;
            this.lblREP02.Text = "Funkce";
            // 
            // txtREP02
            // 
            this.txtREP02.EditValue = "";
            this.txtREP02.Location = new System.Drawing.Point(152, 70);
            this.txtREP02.Name = "txtREP02";
            this.txtREP02.Properties.MaxLength = 35;
            this.txtREP02.Size = new System.Drawing.Size(144, 20);
            this.txtREP02.TabIndex = 2;
            // 
            // txtREP01
            // 
            this.txtREP01.EditValue = "";
            this.txtREP01.Location = new System.Drawing.Point(152, 49);
            this.txtREP01.Name = "txtREP01";
            this.txtREP01.Properties.MaxLength = 35;
            this.txtREP01.Size = new System.Drawing.Size(144, 20);
            this.txtREP01.TabIndex = 1;
            // 
            // REP05NMaster
            // 
            this.REP05NMaster.EditValue = "";
            this.REP05NMaster.Location = new System.Drawing.Point(152, 175);
            this.REP05NMaster.Name = "REP05NMaster";
            this.REP05NMaster.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.REP05NMaster.Properties.MaxLength = 17;
            this.REP05NMaster.Size = new System.Drawing.Size(144, 20);
            this.REP05NMaster.TabIndex = 7;
            // 
            // lblZastupceMesto
            // 
            this.lblZastupceMesto.Location = new System.Drawing.Point(16, 136);
            this.lblZastupceMesto.Name = "lblZastupceMesto";
            this.lblZastupceMesto.Size = new System.Drawing.Size(29, 13);
            this.lblZastupceMesto.TabIndex = 50;
            this.lblZastupceMesto.Text = "Město";
            // 
            // lblZastupceNazev
            // 
            this.lblZastupceNazev.Location = new System.Drawing.Point(16, 31);
            this.lblZastupceNazev.Name = "lblZastupceNazev";
            this.lblZastupceNazev.Size = new System.Drawing.Size(30, 13);
            this.lblZastupceNazev.TabIndex = 50;
            this.lblZastupceNazev.Text = "Název";
            // 
            // lblZastupcePSC
            // 
            this.lblZastupcePSC.Location = new System.Drawing.Point(16, 155);
            this.lblZastupcePSC.Name = "lblZastupcePSC";
            this.lblZastupcePSC.Size = new System.Drawing.Size(19, 13);
            this.lblZastupcePSC.TabIndex = 50;
            this.lblZastupcePSC.Text = "PSČ";
            // 
            // lblZastupceStat
            // 
            this.lblZastupceStat.Location = new System.Drawing.Point(16, 178);
            this.lblZastupceStat.Name = "lblZastupceStat";
            this.lblZastupceStat.Size = new System.Drawing.Size(20, 13);
            this.lblZastupceStat.TabIndex = 50;
            this.lblZastupceStat.Text = "Stát";
            // 
            // lblZastupceTIN
            // 
            this.lblZastupceTIN.Location = new System.Drawing.Point(16, 94);
            this.lblZastupceTIN.Name = "lblZastupceTIN";
            this.lblZastupceTIN.Size = new System.Drawing.Size(107, 13);
            this.lblZastupceTIN.TabIndex = 50;
            this.lblZastupceTIN.Text = "TIN (identifikační číslo)";
            // 
            // lblZastupceUlice
            // 
            this.lblZastupceUlice.Location = new System.Drawing.Point(16, 115);
            this.lblZastupceUlice.Name = "lblZastupceUlice";
            this.lblZastupceUlice.Size = new System.Drawing.Size(58, 13);
            this.lblZastupceUlice.TabIndex = 50;
            this.lblZastupceUlice.Text = "Ulice + č. p.";
            // 
            // REP01NMaster
            // 
            this.REP01NMaster.EditValue = "";
            this.REP01NMaster.Location = new System.Drawing.Point(152, 28);
            this.REP01NMaster.Name = "REP01NMaster";
            this.REP01NMaster.Properties.MaxLength = 35;
            this.REP01NMaster.Size = new System.Drawing.Size(144, 20);
            this.REP01NMaster.TabIndex = 0;
            // 
            // txtREP02N
            // 
            this.txtREP02N.EditValue = "";
            this.txtREP02N.Location = new System.Drawing.Point(152, 112);
            this.txtREP02N.Name = "txtREP02N";
            this.txtREP02N.Properties.MaxLength = 35;
            this.txtREP02N.Size = new System.Drawing.Size(144, 20);
            this.txtREP02N.TabIndex = 4;
            // 
            // txtREP03N
            // 
            this.txtREP03N.EditValue = "";
            this.txtREP03N.Location = new System.Drawing.Point(152, 154);
            this.txtREP03N.Name = "txtREP03N";
            this.txtREP03N.Properties.MaxLength = 9;
            this.txtREP03N.Size = new System.Drawing.Size(80, 20);
            this.txtREP03N.TabIndex = 6;
            // 
            // txtREP04N
            // 
            this.txtREP04N.EditValue = "";
            this.txtREP04N.Location = new System.Drawing.Point(152, 133);
            this.txtREP04N.Name = "txtREP04N";
            this.txtREP04N.Properties.MaxLength = 35;
            this.txtREP04N.Size = new System.Drawing.Size(144, 20);
            this.txtREP04N.TabIndex = 5;
            // 
            // txtREP07N
            // 
            this.txtREP07N.EditValue = "";
            this.txtREP07N.Location = new System.Drawing.Point(152, 91);
            this.txtREP07N.Name = "txtREP07N";
            this.txtREP07N.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtREP07N.Properties.MaxLength = 17;
            this.txtREP07N.Size = new System.Drawing.Size(144, 20);
            this.txtREP07N.TabIndex = 3;
            // 
            // grpDeklarant
            // 
            this.grpDeklarant.Controls.Add(this.TDKL05Master);
            this.grpDeklarant.Controls.Add(this.TDKL01Master);
            this.grpDeklarant.Controls.Add(this.lblZucastnenyOdesilatelMesto);
            this.grpDeklarant.Controls.Add(this.lblZucastnenyOdesilatelNazevJmeno);
            this.grpDeklarant.Controls.Add(this.lblZucastnenyOdesilatelPSC);
            this.grpDeklarant.Controls.Add(this.lblZucastnenyOdesilatelStat);
            this.grpDeklarant.Controls.Add(this.lblZucastnenyOdesilatelTIN);
            this.grpDeklarant.Controls.Add(this.lblZucastnenyOdesilatelUlice);
            this.grpDeklarant.Controls.Add(this.txtTDKL02);
            this.grpDeklarant.Controls.Add(this.txtTDKL03);
            this.grpDeklarant.Controls.Add(this.txtTDKL04);
            this.grpDeklarant.Controls.Add(this.txtTDKL07);
            this.grpDeklarant.Location = new System.Drawing.Point(10, 3);
            this.grpDeklarant.Name = "grpDeklarant";
            this.grpDeklarant.Size = new System.Drawing.Size(352, 154);
            this.grpDeklarant.TabIndex = 10;
            this.grpDeklarant.Text = "Deklarant [14]";
            // 
            // TDKL05Master
            // 
            this.TDKL05Master.EditValue = "";
            this.TDKL05Master.Location = new System.Drawing.Point(152, 130);
            this.TDKL05Master.Name = "TDKL05Master";
            this.TDKL05Master.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TDKL05Master.Properties.MaxLength = 17;
            this.TDKL05Master.Size = new System.Drawing.Size(144, 20);
            this.TDKL05Master.TabIndex = 6;
            // 
            // TDKL01Master
            // 
            this.TDKL01Master.EditValue = "";
            this.TDKL01Master.Location = new System.Drawing.Point(152, 25);
            this.TDKL01Master.Name = "TDKL01Master";
            this.TDKL01Master.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TDKL01Master.Properties.MaxLength = 35;
            this.TDKL01Master.Size = new System.Drawing.Size(144, 20);
            this.TDKL01Master.TabIndex = 1;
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
            // txtTDKL02
            // 
            this.txtTDKL02.EditValue = "";
            this.txtTDKL02.Location = new System.Drawing.Point(152, 67);
            this.txtTDKL02.Name = "txtTDKL02";
            this.txtTDKL02.Properties.MaxLength = 35;
            this.txtTDKL02.Size = new System.Drawing.Size(144, 20);
            this.txtTDKL02.TabIndex = 3;
            // 
            // txtTDKL03
            // 
            this.txtTDKL03.EditValue = "";
            this.txtTDKL03.Location = new System.Drawing.Point(152, 109);
            this.txtTDKL03.Name = "txtTDKL03";
            this.txtTDKL03.Properties.MaxLength = 9;
            this.txtTDKL03.Size = new System.Drawing.Size(80, 20);
            this.txtTDKL03.TabIndex = 5;
            // 
            // txtTDKL04
            // 
            this.txtTDKL04.EditValue = "";
            this.txtTDKL04.Location = new System.Drawing.Point(152, 88);
            this.txtTDKL04.Name = "txtTDKL04";
            this.txtTDKL04.Properties.MaxLength = 35;
            this.txtTDKL04.Size = new System.Drawing.Size(144, 20);
            this.txtTDKL04.TabIndex = 4;
            // 
            // txtTDKL07
            // 
            this.txtTDKL07.EditValue = "";
            this.txtTDKL07.Location = new System.Drawing.Point(152, 46);
            this.txtTDKL07.Name = "txtTDKL07";
            this.txtTDKL07.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTDKL07.Properties.MaxLength = 17;
            this.txtTDKL07.Size = new System.Drawing.Size(144, 20);
            this.txtTDKL07.TabIndex = 2;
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
            this.lblPoznamka.Location = new System.Drawing.Point(385, 49);
            this.lblPoznamka.Name = "lblPoznamka";
            this.lblPoznamka.Size = new System.Drawing.Size(48, 13);
            this.lblPoznamka.TabIndex = 29;
            this.lblPoznamka.Text = "Poznámka";
            // 
            // lblDoklady
            // 
            this.lblDoklady.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.lblDoklady.Appearance.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblDoklady.Appearance.Options.UseFont = true;
            this.lblDoklady.Appearance.Options.UseForeColor = true;
            this.lblDoklady.Location = new System.Drawing.Point(10, 171);
            this.lblDoklady.Name = "lblDoklady";
            this.lblDoklady.Size = new System.Drawing.Size(58, 16);
            this.lblDoklady.TabIndex = 41;
            this.lblDoklady.Text = "Doklady";
            // 
            // tabControl
            // 
            this.tabControl.Location = new System.Drawing.Point(0, 0);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedTabPage = this.tabHlavicka;
            this.tabControl.Size = new System.Drawing.Size(776, 362);
            this.tabControl.TabIndex = 0;
            this.tabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabHlavicka,
            this.tabOsoby,
            this.tabZbozi});
            // 
            // tabHlavicka
            // 
            this.tabHlavicka.Controls.Add(this.H16NMaster);
            this.tabHlavicka.Controls.Add(this.lblCO01);
            this.tabHlavicka.Controls.Add(this.CO01Master);
            this.tabHlavicka.Controls.Add(this.IdSubjektuMaster);
            this.tabHlavicka.Controls.Add(this.lblH16N);
            this.tabHlavicka.Controls.Add(this.lblIdSubjektu);
            this.tabHlavicka.Controls.Add(this.lblH79);
            this.tabHlavicka.Controls.Add(this.txtH79);
            this.tabHlavicka.Controls.Add(this.lblNazev);
            this.tabHlavicka.Controls.Add(this.lblPoznamka);
            this.tabHlavicka.Controls.Add(this.txtNazev);
            this.tabHlavicka.Controls.Add(this.txtPoznamka);
            this.tabHlavicka.Name = "tabHlavicka";
            this.tabHlavicka.Size = new System.Drawing.Size(774, 424);
            this.tabHlavicka.Text = "Hlavička";
            // 
            // H16NMaster
            // 
            this.H16NMaster.EditValue = "";
            this.H16NMaster.Location = new System.Drawing.Point(220, 68);
            this.H16NMaster.Name = "H16NMaster";
            this.H16NMaster.Size = new System.Drawing.Size(144, 20);
            this.H16NMaster.TabIndex = 2;
            // 
            // lblCO01
            // 
            this.lblCO01.Location = new System.Drawing.Point(28, 123);
            this.lblCO01.Name = "lblCO01";
            this.lblCO01.Size = new System.Drawing.Size(95, 13);
            this.lblCO01.TabIndex = 0;
            this.lblCO01.Text = "CÚ dovozu / vstupu";
            // 
            // CO01Master
            // 
            this.CO01Master.EditValue = "";
            this.CO01Master.Location = new System.Drawing.Point(220, 120);
            this.CO01Master.Name = "CO01Master";
            this.CO01Master.Size = new System.Drawing.Size(144, 20);
            this.CO01Master.TabIndex = 4;
            // 
            // IdSubjektuMaster
            // 
            this.IdSubjektuMaster.EditValue = "";
            this.IdSubjektuMaster.Location = new System.Drawing.Point(550, 9);
            this.IdSubjektuMaster.Name = "IdSubjektuMaster";
            this.IdSubjektuMaster.Properties.MaxLength = 50;
            this.IdSubjektuMaster.Size = new System.Drawing.Size(144, 20);
            this.IdSubjektuMaster.TabIndex = 1;
            // 
            // lblH16N
            // 
            this.lblH16N.Location = new System.Drawing.Point(28, 71);
            this.lblH16N.Name = "lblH16N";
            this.lblH16N.Size = new System.Drawing.Size(80, 13);
            this.lblH16N.TabIndex = 2;
            this.lblH16N.Text = "Kód zastupování";
            // 
            // lblIdSubjektu
            // 
            this.lblIdSubjektu.Location = new System.Drawing.Point(479, 12);
            this.lblIdSubjektu.Name = "lblIdSubjektu";
            this.lblIdSubjektu.Size = new System.Drawing.Size(52, 13);
            this.lblIdSubjektu.TabIndex = 95;
            this.lblIdSubjektu.Text = "IdSubjektu";
            // 
            // lblH79
            // 
            this.lblH79.Location = new System.Drawing.Point(28, 97);
            this.lblH79.Name = "lblH79";
            this.lblH79.Size = new System.Drawing.Size(134, 13);
            this.lblH79.TabIndex = 82;
            this.lblH79.Text = "Typ komunikačního povolení";
            // 
            // txtH79
            // 
            this.txtH79.EditValue = "";
            this.txtH79.Location = new System.Drawing.Point(220, 94);
            this.txtH79.Name = "txtH79";
            this.txtH79.Properties.MaxLength = 3;
            this.txtH79.Size = new System.Drawing.Size(144, 20);
            this.txtH79.TabIndex = 3;
            // 
            // txtNazev
            // 
            this.txtNazev.EditValue = "";
            this.txtNazev.Location = new System.Drawing.Point(110, 11);
            this.txtNazev.Name = "txtNazev";
            this.txtNazev.Properties.MaxLength = 100;
            this.txtNazev.Size = new System.Drawing.Size(202, 20);
            this.txtNazev.TabIndex = 0;
            // 
            // txtPoznamka
            // 
            this.txtPoznamka.EditValue = "";
            this.txtPoznamka.Location = new System.Drawing.Point(385, 68);
            this.txtPoznamka.Name = "txtPoznamka";
            this.txtPoznamka.Properties.MaxLength = 260;
            this.txtPoznamka.Size = new System.Drawing.Size(352, 117);
            this.txtPoznamka.TabIndex = 5;
            // 
            // tabOsoby
            // 
            this.tabOsoby.Controls.Add(this.grpZastupce);
            this.tabOsoby.Controls.Add(this.grpDeklarant);
            this.tabOsoby.Name = "tabOsoby";
            this.tabOsoby.Size = new System.Drawing.Size(774, 424);
            this.tabOsoby.Text = "Osoby";
            // 
            // tabZbozi
            // 
            this.tabZbozi.Controls.Add(this.txtHCO11);
            this.tabZbozi.Controls.Add(this.lblHCO11);
            this.tabZbozi.Controls.Add(this.chkHCO12);
            this.tabZbozi.Controls.Add(this.lblHCO10);
            this.tabZbozi.Controls.Add(this.HCO10Master);
            this.tabZbozi.Controls.Add(this.lblHCO09);
            this.tabZbozi.Controls.Add(this.txtHCO09);
            this.tabZbozi.Controls.Add(this.lblHCO01);
            this.tabZbozi.Controls.Add(this.txtHCO01);
            this.tabZbozi.Controls.Add(this.gridDoklady);
            this.tabZbozi.Controls.Add(this.lblG02Mj);
            this.tabZbozi.Controls.Add(this.btnGCOOdebrat);
            this.tabZbozi.Controls.Add(this.btnGCOPridat);
            this.tabZbozi.Controls.Add(this.btnGCOUpravit);
            this.tabZbozi.Controls.Add(this.btnDokladyOdebrat);
            this.tabZbozi.Controls.Add(this.btnDokladyPridat);
            this.tabZbozi.Controls.Add(this.gridGCO);
            this.tabZbozi.Controls.Add(this.lblDoklady);
            this.tabZbozi.Name = "tabZbozi";
            this.tabZbozi.Size = new System.Drawing.Size(774, 337);
            this.tabZbozi.Text = "Zboží";
            // 
            // txtHCO11
            // 
            this.txtHCO11.EditValue = "";
            this.txtHCO11.Location = new System.Drawing.Point(220, 102);
            this.txtHCO11.Name = "txtHCO11";
            this.txtHCO11.Properties.MaxLength = 10;
            this.txtHCO11.Size = new System.Drawing.Size(107, 20);
            this.txtHCO11.TabIndex = 99;
            // 
            // lblHCO11
            // 
            this.lblHCO11.Location = new System.Drawing.Point(12, 106);
            this.lblHCO11.Name = "lblHCO11";
            this.lblHCO11.Size = new System.Drawing.Size(161, 13);
            this.lblHCO11.TabIndex = 100;
            this.lblHCO11.Text = "Datum vyřízení dočasného použití";
            // 
            // chkHCO12
            // 
            this.chkHCO12.Location = new System.Drawing.Point(10, 128);
            this.chkHCO12.Name = "chkHCO12";
            this.chkHCO12.Properties.Caption = "Vývoz z EU?";
            this.chkHCO12.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkHCO12.Size = new System.Drawing.Size(226, 20);
            this.chkHCO12.TabIndex = 98;
            // 
            // lblHCO10
            // 
            this.lblHCO10.Location = new System.Drawing.Point(12, 77);
            this.lblHCO10.Name = "lblHCO10";
            this.lblHCO10.Size = new System.Drawing.Size(86, 13);
            this.lblHCO10.TabIndex = 97;
            this.lblHCO10.Text = "CÚ vyřizující režim";
            // 
            // HCO10Master
            // 
            this.HCO10Master.EditValue = "";
            this.HCO10Master.Location = new System.Drawing.Point(220, 74);
            this.HCO10Master.Name = "HCO10Master";
            this.HCO10Master.Size = new System.Drawing.Size(144, 20);
            this.HCO10Master.TabIndex = 2;
            // 
            // lblHCO09
            // 
            this.lblHCO09.Location = new System.Drawing.Point(12, 51);
            this.lblHCO09.Name = "lblHCO09";
            this.lblHCO09.Size = new System.Drawing.Size(174, 13);
            this.lblHCO09.TabIndex = 96;
            this.lblHCO09.Text = "Označení jiného následného dokladu";
            // 
            // txtHCO09
            // 
            this.txtHCO09.EditValue = "";
            this.txtHCO09.Location = new System.Drawing.Point(220, 48);
            this.txtHCO09.Name = "txtHCO09";
            this.txtHCO09.Properties.MaxLength = 100;
            this.txtHCO09.Size = new System.Drawing.Size(207, 20);
            this.txtHCO09.TabIndex = 1;
            // 
            // lblHCO01
            // 
            this.lblHCO01.Location = new System.Drawing.Point(12, 25);
            this.lblHCO01.Name = "lblHCO01";
            this.lblHCO01.Size = new System.Drawing.Size(132, 13);
            this.lblHCO01.TabIndex = 94;
            this.lblHCO01.Text = "MRN výstupní celní operace";
            // 
            // txtHCO01
            // 
            this.txtHCO01.EditValue = "";
            this.txtHCO01.Location = new System.Drawing.Point(220, 22);
            this.txtHCO01.Name = "txtHCO01";
            this.txtHCO01.Properties.MaxLength = 18;
            this.txtHCO01.Size = new System.Drawing.Size(207, 20);
            this.txtHCO01.TabIndex = 0;
            // 
            // gridDoklady
            // 
            this.gridDoklady.AutoSizeMinHeight = 10;
            this.gridDoklady.AutoSizeMinWidth = 10;
            this.gridDoklady.AutoStretchColumnsToFitWidth = false;
            this.gridDoklady.BackColor = System.Drawing.Color.White;
            this.gridDoklady.CellsContainerCursor = Cursors.Default;
            this.gridDoklady.CellsContainerToolTipText = "";
            this.gridDoklady.Cols = 0;
            this.gridDoklady.CustomScrollArea = new System.Drawing.Size(0, 0);
            this.gridDoklady.CustomScrollPosition = new System.Drawing.Point(0, 0);
            this.gridDoklady.EnableMultiSelection = false;
            this.gridDoklady.EnableRowColSpan = false;
            this.gridDoklady.FixedCols = 0;
            this.gridDoklady.FixedRows = 0;
            this.gridDoklady.GridContextMenu = default(SourceGrid.GridContextMenu);
            this.gridDoklady.GridScrollPosition = new System.Drawing.Point(0, 0);
            this.gridDoklady.Location = new System.Drawing.Point(12, 194);
            this.gridDoklady.Name = "gridDoklady";
            this.gridDoklady.Redraw = true;
            this.gridDoklady.Rows = 0;
            this.gridDoklady.Size = new System.Drawing.Size(448, 118);
            this.gridDoklady.TabIndex = 7;
            this.gridDoklady.ToolTipActive = true;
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
            // gridGCO
            // 
            this.gridGCO.AllowSorting = false;
            this.gridGCO.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gridGCO.CaptionBackColor = System.Drawing.SystemColors.InactiveCaption;
            this.gridGCO.CaptionText = "Číslo položky celní operace";
            this.gridGCO.DataMember = "";
            this.gridGCO.DataSource = this.dtGCO;
            this.gridGCO.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.gridGCO.Location = new System.Drawing.Point(515, 11);
            this.gridGCO.Name = "gridGCO";
            this.gridGCO.ReadOnly = true;
            this.gridGCO.RowHeaderWidth = 18;
            this.gridGCO.Size = new System.Drawing.Size(177, 301);
            this.gridGCO.TabIndex = 3;
            this.gridGCO.TableStyles.AddRange(new DataGridTableStyle[] {
            this.dataGridTableStyle1});
            // 
            // dtGCO
            // 
            this.dtGCO.Columns.AddRange(new DataColumn[] {
            this.dataColumn1});
            this.dtGCO.TableName = "dtGCO";
            // 
            // dataColumn1
            // 
            this.dataColumn1.Caption = "GCO01";
            this.dataColumn1.ColumnName = "dcGCO01";
            // 
            // dataGridTableStyle1
            // 
            this.dataGridTableStyle1.DataGrid = this.gridGCO;
            this.dataGridTableStyle1.GridColumnStyles.AddRange(new DataGridColumnStyle[] {
            this.dataGridTextBoxColumn1});
            this.dataGridTableStyle1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle1.MappingName = "dtGCO";
            this.dataGridTableStyle1.RowHeaderWidth = 18;
            // 
            // dataGridTextBoxColumn1
            // 
            this.dataGridTextBoxColumn1.Format = "";
            this.dataGridTextBoxColumn1.FormatInfo = null;
            this.dataGridTextBoxColumn1.HeaderText = "Číslo položky";
            this.dataGridTextBoxColumn1.MappingName = "dcGCO01";
            this.dataGridTextBoxColumn1.Width = 75;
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
            // dsGridsData
            // 
            this.dsGridsData.DataSetName = "NewDataSet";
            this.dsGridsData.Locale = new System.Globalization.CultureInfo("cs-CZ");
            this.dsGridsData.Tables.AddRange(new DataTable[] {
            this.dtGCO});
            // 
            // FormSO
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.ClientSize = new System.Drawing.Size(775, 412);
            this.Controls.Add(this.btnZavrit);
            this.Controls.Add(this.btnUlozit);
            this.Controls.Add(this.btnOdeslat);
            this.Controls.Add(this.btnStorno);
            this.Controls.Add(this.btnKontrola);
            this.Controls.Add(this.btnUlozitAZavrit);
            this.Controls.Add(this.tabControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSO";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            ((System.ComponentModel.ISupportInitialize)(this.grpZastupce)).EndInit();
            this.grpZastupce.ResumeLayout(false);
            this.grpZastupce.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtREP02.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtREP01.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.REP05NMaster.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.REP01NMaster.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtREP02N.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtREP03N.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtREP04N.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtREP07N.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpDeklarant)).EndInit();
            this.grpDeklarant.ResumeLayout(false);
            this.grpDeklarant.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TDKL05Master.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TDKL01Master.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTDKL02.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTDKL03.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTDKL04.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTDKL07.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.tabHlavicka.ResumeLayout(false);
            this.tabHlavicka.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.H16NMaster.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CO01Master.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IdSubjektuMaster.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtH79.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNazev.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPoznamka.Properties)).EndInit();
            this.tabOsoby.ResumeLayout(false);
            this.tabZbozi.ResumeLayout(false);
            this.tabZbozi.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtHCO11.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHCO12.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HCO10Master.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHCO09.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHCO01.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridGCO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtGCO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TCAR05Master.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGU01.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsGridsData)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

        /// <summary>
        /// Runs right after InitializeComponent in every constructor, and it is the step that puts
        /// the real editors in place of the placeholders.
        /// </summary>
        protected void PostInitializeComponents()
        {
            this.SetNonStandardControls();
        }
		/// <summary>
		/// Copies the record into the controls. A combo is set only when its value is not null, so
		/// a null value leaves the combo with whatever it already showed. The document grid, the
		/// goods tab and the enabling of the representative fields are refreshed last, in that
		/// order.
		/// </summary>
		private void UpdateControls()
		{
			txtNazev.Text=dovozSO.Nazev;
			txtPoznamka.Text=dovozSO.Poznamka;
			
			// txtIdSubjektu is the NctsButtonEdit created in SetNonStandardControls, so this
			// method may run only after that step.
			txtIdSubjektu.Text=dovozSO.IdSubjektu;
			if (dovozSO.H16N!=null) cmbH16N.SelectedValue=dovozSO.H16N;
			txtH79.Text=dovozSO.H79;
			if (dovozSO.CO01!=null) cmbCO01.SelectedValue=dovozSO.CO01;
			txtTDKL01.Text=dovozSO.TDKL01;
			txtTDKL02.Text=dovozSO.TDKL02;
			txtTDKL03.Text=dovozSO.TDKL03;
			txtTDKL04.Text=dovozSO.TDKL04;
			txtTDKL07.Text=dovozSO.TDKL07;
			if (dovozSO.TDKL05!=null) cmbTDKL05.SelectedValue=dovozSO.TDKL05;
			txtREP01.Text=dovozSO.REP01;
			txtREP02.Text=dovozSO.REP02;
			txtREP01N.Text=dovozSO.REP01N;
			txtREP02N.Text=dovozSO.REP02N;
			txtREP03N.Text=dovozSO.REP03N;
			txtREP04N.Text=dovozSO.REP04N;
			txtREP07N.Text=dovozSO.REP07N;
			if (dovozSO.REP05N!=null) cmbREP05N.SelectedValue=dovozSO.REP05N;
			// A record with no documents is given one empty document, because the tab and grid
			// code index HCO[IndexDokladu] directly.
			if (dovozSO.HCO.Count==0) //nemelo by nastat
			{
				ZallaDor.Ncts.Klient.Dovoz_SO.HCO polozka=new ZallaDor.Ncts.Klient.Dovoz_SO.HCO();
				dovozSO.HCO.Add(polozka);
			}
			
			// The list is non-empty by this point, so UpdateGridDoklady and UpdateTabDoklady can
			// index HCO[IndexDokladu].
			UpdateGridDoklady();
			UpdateTabDoklady();
        	// This runs last on purpose. If the representation code is not 2 or 3, it empties the
        	// representative fields that were filled above.
        	QP31_SetEnabled(null,null);
		}

		/// <summary>
		/// Copies every control back into dovozSO, the reverse of UpdateControls. Text is trimmed
		/// and an empty result becomes null. A combo's SelectedValue is converted to a trimmed
		/// string, or to null when nothing is selected. All three close paths and the save path
		/// call this before they compare or serialise the record.
		/// </summary>
		private void UpdateDovozSO()
		{
			dovozSO.Nazev=txtNazev.Text.Trim().Length>0?txtNazev.Text.Trim():null;
			dovozSO.Poznamka=txtPoznamka.Text.Trim().Length>0?txtPoznamka.Text.Trim():null;
			dovozSO.IdSubjektu=txtIdSubjektu.Text.Trim().Length>0?txtIdSubjektu.Text.Trim():null;
			// Unlike the other fields, this length test runs before trimming, so whitespace-only
			// input is stored as an empty string, not null.
			dovozSO.H79=txtH79.Text.Length>0?txtH79.Text.Trim():null;
			// The value member of each combo holds the code itself, for example the ZPZAST code
			// for cmbH16N, so the record stores codes and not descriptions.
			dovozSO.H16N=(cmbH16N.SelectedValue!=null)?cmbH16N.SelectedValue.ToString().Trim():null;
			dovozSO.CO01=(cmbCO01.SelectedValue!=null)?cmbCO01.SelectedValue.ToString().Trim():null;
			dovozSO.TDKL01=txtTDKL01.Text.Trim().Length>0?txtTDKL01.Text.Trim():null;
			dovozSO.TDKL02=txtTDKL02.Text.Trim().Length>0?txtTDKL02.Text.Trim():null;
			dovozSO.TDKL03=txtTDKL03.Text.Trim().Length>0?txtTDKL03.Text.Trim():null;
			dovozSO.TDKL04=txtTDKL04.Text.Trim().Length>0?txtTDKL04.Text.Trim():null;
			dovozSO.TDKL07=txtTDKL07.Text.Trim().Length>0?txtTDKL07.Text.Trim():null;
			dovozSO.TDKL05=(cmbTDKL05.SelectedValue!=null)?cmbTDKL05.SelectedValue.ToString().Trim():null;
			dovozSO.REP01=txtREP01.Text.Trim().Length>0?txtREP01.Text.Trim():null;
			dovozSO.REP02=txtREP02.Text.Trim().Length>0?txtREP02.Text.Trim():null;
			dovozSO.REP01N=txtREP01N.Text.Trim().Length>0?txtREP01N.Text.Trim():null;
			dovozSO.REP02N=txtREP02N.Text.Trim().Length>0?txtREP02N.Text.Trim():null;
			dovozSO.REP03N=txtREP03N.Text.Trim().Length>0?txtREP03N.Text.Trim():null;
			dovozSO.REP04N=txtREP04N.Text.Trim().Length>0?txtREP04N.Text.Trim():null;
			dovozSO.REP07N=txtREP07N.Text.Trim().Length>0?txtREP07N.Text.Trim():null;
			dovozSO.REP05N=(cmbREP05N.SelectedValue!=null)?cmbREP05N.SelectedValue.ToString().Trim():null;
		
			// An empty combo can still return an empty string instead of null, so it is turned
			// into null to match the other empty fields.
			if(String.IsNullOrEmpty(dovozSO.REP05N))//pokud není vyplňěno v combo, kontrola proběhne, ale programově textová hodnota obsahuje prázdný string - proto pro jistotu
				dovozSO.REP05N=null;
			
			// The goods tab belongs to HCO[IndexDokladu], so its fields are written into that
			// document before the numbering pass below.
			UpdateDovozSODoklady(IndexDokladu);
			// Document numbers are renumbered 1..n in list order on every save, so removals never
			// leave gaps.
			for(int i=0;i<dovozSO.HCO.Count;i++)
				((ZallaDor.Ncts.Klient.Dovoz_SO.HCO)dovozSO.HCO[i]).HCO00=i+1;
		}
		
		/// <summary>
		/// Loads the document at IndexDokladu into the goods tab, and its item numbers into dtGCO.
		/// IndexDokladu must be a valid index into dovozSO.HCO when this runs.
		/// </summary>
		private void UpdateTabDoklady()
		{
			UpdateGridGCO();
			ZallaDor.Ncts.Klient.Dovoz_SO.HCO polozka=(ZallaDor.Ncts.Klient.Dovoz_SO.HCO)dovozSO.HCO[IndexDokladu];
			txtHCO01.Text=polozka.HCO01;
			txtHCO09.Text=polozka.HCO09;
			// A null office is shown as "", so the previous document's office does not stay
			// selected when the user switches to a document that has none.
			if(polozka.HCO10!=null)
				cmbHCO10.SelectedValue = polozka.HCO10;
			else
				cmbHCO10.SelectedValue ="";
			// Dates are shown in the same "d. M. yyyy" format that txtDatum_Validating writes
			// back.
			txtHCO11.Text=polozka.HCO11.IsSet?polozka.HCO11.ToString("d. M. yyyy"):"";
            // The flag is numeric. Only the value 1 checks the box; 0, any other value, or an
            // unset value leaves it clear.
            if (polozka.HCO12.IsSet)
            {
                chkHCO12.Checked = polozka.HCO12 == 1 ? true : false;
            }
            else
                chkHCO12.Checked = false;
		}
		
		
		/// <summary>
		/// Writes the goods tab into HCO[Index]. Callers pass the index the tab was loaded from,
		/// which is IndexDokladu before it changes. Passing any other index would copy one
		/// document's fields onto another.
		/// </summary>
		private void UpdateDovozSODoklady(int Index)
		{
			ZallaDor.Ncts.Klient.Dovoz_SO.HCO polozka=(ZallaDor.Ncts.Klient.Dovoz_SO.HCO)dovozSO.HCO[Index];
			polozka.HCO01=txtHCO01.Text.Trim().Length>0?txtHCO01.Text.Trim():null;
			polozka.HCO09=txtHCO09.Text.Trim().Length>0?txtHCO09.Text.Trim():null;
			polozka.HCO10=(cmbHCO10.SelectedValue!=null)?cmbHCO10.SelectedValue.ToString().Trim():null;
			// An empty date field clears the value instead of storing an empty string.
			if(txtHCO11.Text.Trim().Length>0)
				polozka.HCO11=txtHCO11.Text.Trim();
			else
				polozka.HCO11.UnSet();
			// The flag is always written as 0 or 1, never left unset, so the saved XML always
			// contains it.
			polozka.HCO12=chkHCO12.Checked?1:0; //je nulovatelný už inicializací, kontrola, že vždy je označena nebo není označena
		}

		/// <summary>
		/// Refreshes the grid and keeps the focus on the current document.
		/// </summary>
		private void UpdateGridDoklady() { UpdateGridDoklady(this.IndexDokladu); }
		/// <summary>
		/// Rebuilds the whole document grid from dovozSO.HCO and moves focus to the chosen
		/// document. For example, with three documents the grid becomes 4 rows by 2 columns, and
		/// indexVybranehoDokladu 2 focuses row 3.
		/// </summary>
		private void UpdateGridDoklady(int indexVybranehoDokladu)
		{
			SourceGrid.CellVisualProperties vp=new SourceGrid.CellVisualProperties(false);
			// The focused cell is drawn in the selection colours, so the chosen document looks the
			// same however it was reached.
			vp.FocusBackColor=vp.SelectionBackColor;
			vp.FocusForeColor=vp.SelectionForeColor;
			
			gridDoklady.Redraw=false;
			// One extra row for the column headers, and two columns: the document number and its
			// MRN.
			gridDoklady.Redim(dovozSO.HCO.Count+1,2);
			gridDoklady.VytvořNázvySloupců(new string[] { "Číslo dokladu", "MRN" });
			for(int i=0;i<dovozSO.HCO.Count;i++)
			{
				ZallaDor.Ncts.Klient.Dovoz_SO.HCO polozka=(ZallaDor.Ncts.Klient.Dovoz_SO.HCO)dovozSO.HCO[i];
				// The number column shows HCO00 when it is set. PřeindexujDoklady and
				// UpdateDovozSO keep it at 1..n.
				gridDoklady[i+1,0]=polozka.HCO00.IsSet?new SourceGrid.Cell((int)polozka.HCO00):new SourceGrid.Cell("");
				gridDoklady[i+1,1]=polozka.HCO01!=null?new SourceGrid.Cell(polozka.HCO01):new SourceGrid.Cell("");
				for(int j=0;j<2;j++) gridDoklady[i+1,j].VisualProperties=vp;
			}
			gridDoklady.Redraw=true;
			// Rows counts the header row too. An index that is one past the data rows would fail
			// here, so the first data row is used instead.
			if(gridDoklady.Rows>indexVybranehoDokladu)
				gridDoklady.SetFocusCell(gridDoklady[indexVybranehoDokladu+1,0]);
			else gridDoklady.SetFocusCell(gridDoklady[1,0]);
			for (int i=0; i<2; i++)
			{
				// Each of the two columns is sized to its content, with 10 as the minimum width.
				gridDoklady.AutoSizeColumn(i,10);
			}
			gridDoklady.VytvořProklad();
		}
		
		/// <summary>
		/// Rebuilds dtGCO from the GCO list of the current document, one row per item with GCO01 in
		/// column 0. The grid's current row is lost, so callers that need a selection set
		/// CurrentRowIndex again afterwards.
		/// </summary>
		private void UpdateGridGCO()
		{	
			dtGCO.Rows.Clear();
			foreach(ZallaDor.Ncts.Klient.Dovoz_SO.GCO gco in ((ZallaDor.Ncts.Klient.Dovoz_SO.HCO)dovozSO.HCO[IndexDokladu]).GCO)
			{
				System.Data.DataRow row=dtGCO.NewRow();
				row[0]=gco.GCO01;
				dtGCO.Rows.Add(row);
			}
		}
		
		/// <summary>
		/// Connects the handlers. It must run after SetNonStandardControls, because several
		/// targets, such as txtIdSubjektu, txtTDKL01, txtREP01N and cmbH16N, are the replacement
		/// controls. Each constructor calls it once, so each handler is attached once.
		/// </summary>
		private void BindEvents()
		{
			this.txtIdSubjektu.Activate += new System.EventHandler(this.txtIdSubjektu_Activate);
            this.btnUlozit.Click+=new EventHandler(btnUlozit_Click);
			this.btnUlozitAZavrit.Click+=new EventHandler(btnUlozitAZavrit_Click);
			this.btnOdeslat.Click+=new EventHandler(btnOdeslat_Click);
			this.btnKontrola.Click+=new EventHandler(btnKontrola_Click);
			this.btnStorno.Click+=new EventHandler(btnStorno_Click);
			this.btnZavrit.Click+=new EventHandler(btnZavrit_Click);
			// The Closing handler runs before FormClosed. Refusing here, by setting Cancel, also
			// stops FormSO_FormClosed from running.
			this.Closing+=new System.ComponentModel.CancelEventHandler(this.TcpVydaneForm_Closing);
			
			btnDokladyPridat.Click+=new EventHandler(this.btnPolozkyZboziPridat_Click);
			btnDokladyOdebrat.Click+=new EventHandler(this.btnDokladyOdebrat_Click);
			
			
			this.btnGCOPridat.Click+=new EventHandler(this.btnGCOPridat_Click);
			this.btnGCOOdebrat.Click+=new EventHandler(this.btnGCOOdebrat_Click);
			this.btnGCOUpravit.Click+=new EventHandler(this.btnGCOUpravit_Click);
			
			// Switching rows in the document grid is the only way to change which document the
			// goods tab edits, apart from the add and remove buttons.
			this.gridDoklady.CellFocusChange+=new SourceGrid.CellEventHandler(this.gridDoklady_CellFocusChange);
			
            this.txtTDKL01.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtTDKL01_ButtonClick);
            this.txtREP01N.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtREP01_ButtonClick);
			this.txtTDKL01.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAdresa_KeyDown);
			this.txtREP01N.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAdresa_KeyDown);
			this.KeyDown+=new System.Windows.Forms.KeyEventHandler(this.TcpVydaneForm_KeyDown);
			this.txtNazev.Leave+=new EventHandler(this.txtNazev_Leave);

            // The two H16N handlers act at different times. EditValueChanged fills in the
            // representative at once, while the enabling and clearing in QP31_SetEnabled runs only
            // after the combo has validated, when focus leaves it.
            this.cmbH16N.Validated += new System.EventHandler(this.QP31_SetEnabled);
            this.cmbH16N.EditValueChanged += new EventHandler(cmbH16N_EditValueChanged);// Pokud je s. 1 Komunikačního povolení RHÚ rovna 2 nebo 3, pak systém automaticky předvyplní kolonky s. 16 Zástupce odesílatele/vývozce s.1, 2. 3, 4, 5 nebo 7 z vyplněných polí v Uživatelské nápovědě programu.
            // Only the date field on the goods tab gets this validation.
            txtHCO11.Validating += new System.ComponentModel.CancelEventHandler(txtDatum_Validating);
		}
        /// <summary>
        /// DisplayMember and ValueMember are both ZPZAST, so the combo's Text is the code itself
        /// and can be compared with "2" and "3".
        /// </summary>
        private void cmbH16N_EditValueChanged(object sender, EventArgs e)
        {
            // Choosing code 2 or 3 fills the representative from the user's settings and
            // overwrites anything already typed.
            if(cmbH16N.Text=="2" || cmbH16N.Text=="3")
            {
            	
            	txtREP01.Text=this.Uživatel.Nastavení.ZástupceJméno;
            	txtREP02.Text=this.Uživatel.Nastavení.ZástupcePostavení;
            	txtREP01N.Text=this.Uživatel.Nastavení.ZástupceNázev;
            	txtREP02N.Text=this.Uživatel.Nastavení.ZástupceUlice;
            	txtREP03N.Text=this.Uživatel.Nastavení.ZástupcePSČ;
            	txtREP04N.Text=this.Uživatel.Nastavení.ZástupceMěsto;
            	// The country is set through EditValue, so it takes effect only if the stored code
            	// exists in the combo's "zeme_v" source.
            	cmbREP05N.EditValue=this.Uživatel.Nastavení.ZástupceStát;
            	txtREP07N.EditValue=this.Uživatel.Nastavení.ZástupceTIN;            		
            }
        }
		/// <summary>
		/// Trims the name when the field loses focus and then rebuilds the window title from it.
		/// </summary>
		private void txtNazev_Leave(object sender, EventArgs ea)
		{
			txtNazev.Text=txtNazev.Text.Trim();
			NazevDokladu();
		}
		/// <summary>
		/// Opens the subject picker each time the field raises Activate. The picked Id is copied
		/// into the field only when the dialog returns OK, and the picker is disposed afterwards.
		/// </summary>
		private void txtIdSubjektu_Activate(object sender, EventArgs ea)
		{
			ZallaDor.Ncts.Klient.Frm.IdSubjektuSeznamForm isubj = new ZallaDor.Ncts.Klient.Frm.IdSubjektuSeznamForm(Páťa, cis, uživatelskéČíselníky, true);
			isubj.Icon = this.Icon;
			if (isubj.ShowDialog() == DialogResult.OK) 
			{
                this.txtIdSubjektu.Text = isubj.VybranéIdSubjektu;
			}
            // The user's lists are refreshed whatever button closed the picker.
            this.uživatelskéČíselníky = isubj.UživatelskéČíselníky;
			isubj.Dispose();
		}
		/// <summary>
		/// KeyPreview is set in InitializeComponent, so these shortcuts reach the form before the
		/// focused control. Ctrl+1 selects the first page and focuses the document name. Ctrl+3
		/// selects the third page and then focuses cmbH16N.
		/// </summary>
		private void TcpVydaneForm_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.Control && e.KeyCode == System.Windows.Forms.Keys.D1)
			{
				tabControl.Focus();
				// The tab page is switched only when the tab control can take focus. The key is
				// marked handled either way.
				if(tabControl.Focused){
					tabControl.SelectedTabPage = tabControl.TabPages[0];
					txtNazev.Focus();
				}
				e.Handled=true;
			}
			else if (e.Control && e.KeyCode == System.Windows.Forms.Keys.D3)
			{
				tabControl.Focus();
				if(tabControl.Focused){
					tabControl.SelectedTabPage = tabControl.TabPages[2];
					cmbH16N.Focus();
				}
				e.Handled=true;
			}else if (e.Control && e.KeyCode == System.Windows.Forms.Keys.D4)
			{
				tabControl.Focus();
				if(tabControl.Focused){
					// InitializeComponent adds three pages and nothing shown assigns txtGZB01, so
					// this test decides whether Ctrl+4 does anything at all.
					if (tabControl.TabPages.Count > 3 && txtGZB01 != null)
					{
						tabControl.SelectedTabPage = tabControl.TabPages[3];
						txtGZB01.Focus();
					}
				}
				e.Handled=true;
			}
		}

        private void txtAdresa_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+Enter in a name field opens the address book, the same as clicking the field's
            // button. Which address block gets filled depends on the control's Name.
            if (e.Control && e.KeyCode == Keys.Return)
            {
                // The Name values come from SetNonStandardControls. A sender with any other name
                // falls through the switch and nothing happens.
                switch (((Control)sender).Name)
                {
                    case "txtTDKL01":
                        VyberZAdresáře("TDKL");
                        break;
                    case "txtREP01N":
                        VyberZAdresáře("REP");
                        break;
                }
            }
        }

        /// <summary>
        /// The button on the representative's name field fills the representative block.
        /// </summary>
        private void txtREP01_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            VyberZAdresáře("REP");
        }

        /// <summary>
        /// The button on the declarant's name field fills the declarant block.
        /// </summary>
        private void txtTDKL01_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            VyberZAdresáře("TDKL");
        }
        
        /// <summary>
        /// Opens the address book and copies the chosen address into one block: "TDKL" for the
        /// declarant or "REP" for the representative. Any other value fills nothing but still
        /// disposes the dialog. A null street, postcode, city, country or TIN is written as "",
        /// while the name is copied as it is. Focus returns to the name field of the block that was
        /// filled.
        /// </summary>
        private void VyberZAdresáře(string Element)
        {
            ZallaDor.Ncts.Klient.Frm.AdresarForm a = new ZallaDor.Ncts.Klient.Frm.AdresarForm(Páťa, cis, uživatelskéČíselníky, true);
            a.Icon = this.Icon;
            DialogResult Výsledek = a.ShowDialog();
            // The user's lists are taken back even when the dialog is cancelled, since they may
            // have been edited inside it.
            uživatelskéČíselníky = a.UživatelskéČíselníky;
            if (Výsledek == DialogResult.Cancel)
            {
                a.Dispose();
                return;
            }
            // A null result is handled the same as Cancel: no field is changed.
            Adresa vybraná = a.VybranáAdresa; //vrací null, pokud nebyl kliknut na OK
            if (vybraná == null)
            {
                a.Dispose();
                return;
            }
            switch (Element)
            {
                case "TDKL":
                    txtTDKL01.Text = vybraná.NázevJméno;
                    txtTDKL02.Text = vybraná.Ulice != null ? vybraná.Ulice : "";
                    txtTDKL03.Text = vybraná.PSČ != null ? vybraná.PSČ : "";
                    txtTDKL04.Text = vybraná.Město != null ? vybraná.Město : "";
                    cmbTDKL05.SelectedValue = vybraná.Stát != null ? vybraná.Stát : "";
                    txtTDKL07.Text = vybraná.TIN != null ? vybraná.TIN : "";
                    txtTDKL01.Focus();
                    break;
                case "REP":
                    txtREP01N.Text = vybraná.NázevJméno;
                    txtREP02N.Text = vybraná.Ulice != null ? vybraná.Ulice : "";
                    txtREP03N.Text = vybraná.PSČ != null ? vybraná.PSČ : "";
                    txtREP04N.Text = vybraná.Město != null ? vybraná.Město : "";
                    cmbREP05N.SelectedValue = vybraná.Stát != null ? vybraná.Stát : "";
                    txtREP07N.Text = vybraná.TIN != null ? vybraná.TIN : "";
                    txtREP01N.Focus();
                    break;
            }
            a.Dispose();
        }

        /// <summary>
        /// Accepts an empty field, or a whole number whose size passes
        /// ZkontrolujVelikost(PocetCifer). Any exception, whether from the conversion or from the
        /// size check, goes to the catch. There the whole text is selected, Cancel keeps focus in
        /// the field, and the formatted message is shown.
        /// </summary>
        private void CeleCisloValidating(string text, int PocetCifer, object sender, System.ComponentModel.CancelEventArgs ea)
        {
            try
            {
                if (((DevExpress.XtraEditors.TextEdit)sender).Text.Length > 0)
                {
                    ZallaDor.Common.CeleCislo V = ((DevExpress.XtraEditors.TextEdit)sender).Text;
                    if (!(V.ZkontrolujVelikost(PocetCifer)))
                    {
                        throw new Exception();
                    }
                }
                this.errProvider.SetError((Control)sender, "");
            }
            catch
            {
            	// The text is a format string, so {0} in it is replaced by the allowed digit
            	// count.
            	string chyba=String.Format(text,PocetCifer);
                ea.Cancel = true;
                ((DevExpress.XtraEditors.TextEdit)sender).Select(0, ((DevExpress.XtraEditors.TextEdit)sender).Text.Length);
                this.errProvider.SetError((Control)sender, chyba);
            }
        }
        /// <summary>
        /// Returns true when the text converts to ZallaDor.Common.Datum without throwing. Only the
        /// exception is checked; the converted value is not used.
        /// </summary>
        private bool ValidDatum(string txtDatum)
        {
            try
            {
                ZallaDor.Common.Datum d = txtDatum;
                return true;
            }
            catch
            {
                return false;
            }
        }
        private void txtDatum_Validating(object sender, System.ComponentModel.CancelEventArgs ea)
        {
            string vstup = ((DevExpress.XtraEditors.TextEdit)sender).Text;
            // An empty value is allowed. A value that is not a date but is a whole number is read
            // as a day offset from today. For example, on 1. 3. 2000 the input "10" becomes "11.
            // 3. 2000" and "-1" becomes "29. 2. 2000".
            if (vstup.Length > 0)
            {
                if (!ValidDatum(vstup))
                {
                    try
                    {
                        // int.Parse throws for text that is not a number and for values outside
                        // the Int32 range. Both cases land in the catch below.
                        int Den = int.Parse(vstup);
                        ((DevExpress.XtraEditors.TextEdit)sender).Text = DateTime.Today.AddDays(Den).ToString("d. M. yyyy");
                    }
                    catch
                    {
                        // Cancelling keeps focus in the field. Because of this, the close
                        // handlers' focus test fails until the date is corrected.
                        this.errProvider.SetError((Control)sender, "Toto pole musí obsahovat platné datum (použijte běžný formát, tedy např. 28. 2. 2000).");
                        ea.Cancel = true;
                        return;
                    }
                }
            }
            // Reached for an empty field, a valid date, or a day offset that was converted above,
            // and each of these clears the error mark.
            this.errProvider.SetError((Control)sender, "");
            ea.Cancel = false;
        }
        /// <summary>
        /// Works for both TextEdit and NctsButtonEdit senders. An empty field is valid. Any other
        /// value must convert to VelkeCislo, fit in 10 digits and not be negative.
        /// </summary>
        private void txtVelkeCislo_Validating(object sender, System.ComponentModel.CancelEventArgs ea)
        {
            try
            {
                string txt;
                if (sender is DevExpress.XtraEditors.TextEdit)
                    txt = ((DevExpress.XtraEditors.TextEdit)sender).Text;
                else txt = ((NctsButtonEdit)sender).Text;
                if (txt.Length > 0)
                {
                    ZallaDor.Common.VelkeCislo V = txt;
                    if (!V.ZkontrolujVelikost(10))
                    {
                        throw new Exception();
                    }
                    // A value is accepted only if it has at most 10 digits and is not negative.
                    // Both failures go through the same catch and show the same message.
                    if (V < 0)
                    {
                        throw new Exception();
                    }
                }
                this.errProvider.SetError((Control)sender, "");
            }
            catch
            {
                ea.Cancel = true;
                if (sender is DevExpress.XtraEditors.TextEdit)
                    ((DevExpress.XtraEditors.TextEdit)sender).SelectAll();
                else ((NctsButtonEdit)sender).SelectAll();
                this.errProvider.SetError((Control)sender, "Toto pole může obsahovat pouze nezáporné celé číslo (max 10 míst).");
            }
        }

        #region Metody - UI hod
        /// <summary>
        /// Saves the record and returns false only when the server refuses an update with
        /// ApplicationException. Other exceptions propagate to the caller after the finally block
        /// restores the cursor. A record with an Id is updated; one without an Id is inserted,
        /// unless it is a template.
        /// </summary>
        private bool Uložit()
        {
            bool success = true;
            try
            {
                this.Cursor = Cursors.WaitCursor;

                // A new write-off becomes a write-off in progress once it is saved. Records in any other state keep
                // their state.
                if (dovozSO.Stav == DovozSOStav.OdpisPorizovan || dovozSO.Stav == DovozSOStav.Nespecifikovano)
                    dovozSO.Stav = DovozSOStav.OdpisPorizovan;
                // The controls are copied into dovozSO before serialising, so the saved XML and
                // the snapshot both match what is on screen.
                UpdateDovozSO();
                // The snapshot is taken before the server call. In the insert branch it is
                // replaced by the server's reply, which carries the new Id.
                obsahDokladu = dovozSO.ToString();
                ZallaDor.Ncts.Klient.DokladyHelper.WriteStringToFile(obsahDokladu, "c:\\temp\\dovozSO.xml");
                // An Id that is set means the record already exists on the server, so the update
                // path is used. Otherwise the record is new and goes through insert.
                if (dovozSO.Id.IsSet)
                {
                    try
                    {
                        Páťa.UpravDovozSO(obsahDokladu);
                    }
                    catch (ApplicationException)
                    {
                        success = false;
                        DevExpress.XtraEditors.XtraMessageBox.Show("Tento DovozZV již nelze upravit, protože není ve stavu 'Pořizováno'.",
                            "Upozornění", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    // A template is only parsed back locally and never sent to the server, so its
                    // Id stays unset.
                    if (šablona)
                        dovozSO = ZallaDor.Ncts.Klient.Dovoz_SO.DovozSO.Parse(cis, obsahDokladu);
                    else
                    {
                        // The insert returns the stored record as XML. Parsing it replaces
                        // dovozSO, which now carries its new Id, so the next save takes the update
                        // path.
                        obsahDokladu = Páťa.VlozDovozSO(obsahDokladu);
                        dovozSO = ZallaDor.Ncts.Klient.Dovoz_SO.DovozSO.Parse(cis, obsahDokladu);
                    }
                }
                // The cast assumes Id is set. This is not the case after a template save or a
                // refused update of a new record.
                OnDocumentSavedOrClosed((int)dovozSO.Id, false);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }

            return success;
        }
        /// <summary>
        /// Saves and keeps the form open. The result of Uložit is not used here.
        /// </summary>
        private void btnUlozit_Click(object sender, EventArgs e)
		{
            Uložit();
		}
        /// <summary>
        /// Closes only after a successful save. Close then runs TcpVydaneForm_Closing, which
        /// compares the form with the snapshot that Uložit has just replaced.
        /// </summary>
        private void btnUlozitAZavrit_Click(object sender, EventArgs e)
        {
            if (Uložit())
                this.Close();
        }
        #endregion

        #region Metody - kontakt s vnejsi pametnici
        /// <summary>
        /// Switches the bottom buttons for the import mode: Kontrola is hidden and Uložit a zavřít
        /// is shown. It is called on an already constructed form, because the constructors set
        /// button visibility themselves.
        /// </summary>
        public void NastavRezimDDovozCP()
        {
            this.btnKontrola.Visible = false;
            this.btnUlozitAZavrit.Visible = true;
        }


        /// <summary>
        /// Carries the record Id to the Sending subscribers. Id cannot change after construction.
        /// Success starts false and is set by a subscriber to report that the send succeeded.
        /// </summary>
        public class SendingEventArgs : EventArgs
        {
            public int Id { get; }
            public bool Success { get; set; }

            public SendingEventArgs(int id)
            {
                Id = id;
            }
        }
        /// <summary>
        /// Looks through every open form in Application.OpenForms for a non-template FormSO whose
        /// record has the same Id. If it finds one, it restores and activates that form and returns
        /// false. If none matches, it returns true.
        /// </summary>
        public static bool CanShowForm(int dovozSOId)
        {
            foreach (Form f in Application.OpenForms)
            {
                // Templates are skipped, so the same record can be open as a template and as a
                // record at the same time. Only one non-template form per record Id is allowed.
                if (f is FormSO formDD && !formDD.šablona
                        && formDD.dovozSO != null && formDD.dovozSO.Id.IsSet && (int)formDD.dovozSO.Id == dovozSOId)
                {
                    if (f.WindowState == FormWindowState.Minimized)
                        f.WindowState = FormWindowState.Normal;
                    f.Activate();
                    f.BringToFront();
                    // Returning false tells the caller that an existing form was brought forward
                    // and no new one should be opened.
                    return false;
                }
            }
            return true;
        }
        #endregion

        /// <summary>
        /// Saves first and then sends. Whether sending continues depends only on whether dovozSO
        /// has an Id after the save.
        /// </summary>
        private void btnOdeslat_Click(object sender, EventArgs e)
        {
            Uložit();

            // Sending needs a server Id. If the save left no Id, for example for a template,
            // nothing is sent.
            if (!dovozSO.Id.IsSet)
                return;

            SendingEventArgs args = new SendingEventArgs((int)dovozSO.Id);
            // The form is disabled while subscribers run, so a second click cannot send twice. The
            // finally block re-enables it even if a handler throws.
            this.Enabled = false;
            this.UseWaitCursor = true;
            try
            {
                if (Sending != null)
                    Sending(this, args);
            }
            finally
            {
                this.UseWaitCursor = false;
                this.Enabled = true;
            }

            // Success is set by the Sending subscriber. If there is no subscriber it stays false
            // and the form stays open.
            if (args.Success)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "Odpis byl úspěšně odeslán.", "Odesláno", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Close runs TcpVydaneForm_Closing as usual, which still compares the form with
                // the snapshot that the save wrote.
                this.Close();
            }
        }

        /*Metody formDovoz*/
        private void btnKontrola_Click(object sender, System.EventArgs e)
        {
            // Copies the controls into dovozSO under a wait cursor, which is all this handler
            // does.
            this.Cursor = Cursors.WaitCursor;

            UpdateDovozSO();

            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// Clears the flag, so that the close handlers do not try to close bf again once it has
        /// gone.
        /// </summary>
        private void formKontrola_Closed(object sender, EventArgs e)
        {
            formKontrolaShown = false;
        }
        private void btnStorno_Click(object sender, System.EventArgs e)
        {
            // Brings dovozSO up to date with the controls so that it can be compared with the
            // snapshot.
            UpdateDovozSO();
            // The form snapshot is compared with the last saved or loaded XML, so any field edit
            // since then counts as a change. A new form made without the send button never takes a
            // snapshot, so it always counts as changed.
            if (obsahDokladu != dovozSO.ToString())
            {
                if ((DevExpress.XtraEditors.XtraMessageBox.Show("Doklad byl změněn. Opravdu chcete formulář zavřít bez uložení změn?", "Upozornění",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Warning)) != DialogResult.Yes)
                {
                    return;
                }
                // After the user confirms, the snapshot is brought up to date, so the Closing
                // handler that Close triggers sees no change and does not ask again.
                obsahDokladu = dovozSO.ToString();
            }
            this.Close();
        }

        /// <summary>
        /// Close runs TcpVydaneForm_Closing, which performs the validation and unsaved-changes
        /// checks.
        /// </summary>
        private void btnZavrit_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }
        private void TcpVydaneForm_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Set only by FormMain_Closing, which has already asked about unsaved changes, so the
            // prompt is not shown a second time while the application shuts down.
            if (zavíráníHlavníhoFormuláře) return;

            // Moving focus to a button forces the current editor to validate. If its Validating
            // handler cancels, focus stays put and the close is refused, so invalid input never
            // reaches UpdateDovozSO.
            FocusButton.Focus();
            if (!FocusButton.Focused)
            {
                e.Cancel = true;
                return;
            }
            // Only controls that have passed validation are copied into the record at this point.
            UpdateDovozSO();
            if (obsahDokladu != dovozSO.ToString())
            {
                DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show("Přejete si uložit provedené změny?",
                        "Upozornění", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);
                if (result == DialogResult.Yes)
                {
                    // After a Yes the form goes on closing, and the result of Uložit does not
                    // affect that.
                    Uložit();
                    if (formKontrolaShown)
                        bf.Close();
                    // The main form handler is detached once this form closes, so a closed form is
                    // not asked again when the application exits.
                    FormMain.Closing -= FormMain_Closing;
                }
                else if (result == DialogResult.No)
                {
                    if (formKontrolaShown)
                        bf.Close();
                    FormMain.Closing -= FormMain_Closing;
                }
                else if (result == DialogResult.Cancel)
                    e.Cancel = true;
            }
            else
            {
                if (formKontrolaShown)
                    bf.Close();
                // With no changes the form closes without a prompt, and bf is closed with it if it
                // is open.
                e.Cancel = false;
                FormMain.Closing -= FormMain_Closing;
            }
        }

        /// <summary>
        /// Attached to the main form's Closing in every constructor, so each open FormSO is asked
        /// in turn when the application exits. Any one of them can cancel the exit. A form that
        /// closes here detaches itself and sets zavíráníHlavníhoFormuláře, so its own Closing
        /// handler does not prompt again.
        /// </summary>
        public void FormMain_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The same focus check as on a normal close. Here a refusal also blocks the whole
            // application from closing, so the user is told which form is holding it.
            FocusButton.Focus();
            if (!FocusButton.Focused)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Aplikaci nelze zavřít, protože jeden z upravovaných DovozZV je ve stavu, kdy nelze uložit " +
                    "(aktuálně vyplňované pole je chybně vyplněno). Chcete-li aplikaci zavřít, opravte tuto položku a zavřete doklad.",
                    "Nelze ukončit program", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                e.Cancel = true;
                return;
            }
            // The same change test as TcpVydaneForm_Closing. It runs only after the focused field
            // has validated.
            UpdateDovozSO();
            if (obsahDokladu != dovozSO.ToString())
            {
                DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show("Přejete si uložit provedené změny?",
                        "Upozornění", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);
                if (result == DialogResult.Yes)
                {
                    Uložit();
                    FormMain.Closing -= FormMain_Closing;
                    // The flag is set before Close so that TcpVydaneForm_Closing returns at once
                    // instead of prompting again.
                    zavíráníHlavníhoFormuláře = true;
                    this.Close();
                }
                else if (result == DialogResult.No)
                {
                    FormMain.Closing -= FormMain_Closing;
                    zavíráníHlavníhoFormuláře = true;
                    this.Close();
                }
                else if (result == DialogResult.Cancel)
                    e.Cancel = true;
            }
            else
            {
                FormMain.Closing -= FormMain_Closing;
                zavíráníHlavníhoFormuláře = true;
                this.Close();
            }
        }

        /// <summary>
        /// Numbers the documents 1..n in list order. For example, after the second of three
        /// documents is removed, the remaining two become 1 and 2.
        /// </summary>
        private void PřeindexujDoklady()
        {
            for (int i = 0; i < dovozSO.HCO.Count; i++)
                ((ZallaDor.Ncts.Klient.Dovoz_SO.HCO)dovozSO.HCO[i]).HCO00 = new ZallaDor.Common.CeleCislo(i + 1);
        }
        private void btnPolozkyZboziPridat_Click(object sender, System.EventArgs e)
        {
            // The open document is saved before the new one is appended and selected, because
            // after this the tab shows the new document.
            UpdateDovozSODoklady(IndexDokladu);
            // The new document is empty, so the tab shows blank fields and an empty item-number
            // list.
            dovozSO.HCO.Add(new ZallaDor.Ncts.Klient.Dovoz_SO.HCO());
            PřeindexujDoklady();
            // The new document is last, so it gets index Count-1, and that grid row receives
            // focus.
            UpdateGridDoklady((dovozSO.HCO.Count-1));
            // IndexDokladu is not assigned in this method, so UpdateTabDoklady reads
            // HCO[IndexDokladu] as it stands after the grid update above.
            UpdateTabDoklady();
        }
        /// <summary>
        /// Removes the current document after the user confirms. The edits still on the tab are not
        /// written back first, because that document is deleted. For example, with documents 1, 2
        /// and 3 and IndexDokladu 2, removing leaves 1 and 2 with index 1. With IndexDokladu 0 the
        /// former second document moves to index 0 and is shown.
        /// </summary>
        private void btnDokladyOdebrat_Click(object sender, System.EventArgs e)
        {
            // The list always keeps at least one document, because UpdateTabDoklady indexes
            // HCO[IndexDokladu]. Removing the last one replaces it with an empty document.
            if (dovozSO.HCO.Count == 1)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show("Chcete opravdu vymazat první doklad? ", "Smazání dokladu",
                    MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                    return;
                dovozSO.HCO.RemoveAt(0);
                dovozSO.HCO.Add(new ZallaDor.Ncts.Klient.Dovoz_SO.HCO());
                PřeindexujDoklady();
                IndexDokladu = 0;
                UpdateTabDoklady();
                UpdateGridDoklady(0);
            }
            else
            {
                if (IndexDokladu > 0)
                {
                    if (DevExpress.XtraEditors.XtraMessageBox.Show("Chcete doklad opravdu vymazat?", "Smazání dokladu",
                        MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                        return;
                    dovozSO.HCO.RemoveAt(IndexDokladu);
                    PřeindexujDoklady();
                    // After a removal the selection moves to the previous document, which still
                    // exists because IndexDokladu was above 0.
                    IndexDokladu--;
                    UpdateTabDoklady();
                    UpdateGridDoklady(IndexDokladu);
                }
                else
                {
                    if (DevExpress.XtraEditors.XtraMessageBox.Show("Chcete doklad opravdu vymazat?", "Smazání dokladu",
                        MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                        return;
                    // Removing the first of several documents keeps index 0, which now points at
                    // the document that was second.
                    dovozSO.HCO.RemoveAt(0);
                    PřeindexujDoklady();
                    IndexDokladu = 0;
                    UpdateTabDoklady();
                    UpdateGridDoklady(0);
                }

            }

        }
        /// <summary>
        /// Opens the item-number dialog for a new item. Only OK appends frm.gco to the current
        /// document's GCO list. The grid is rebuilt either way and the last row is selected.
        /// </summary>
        private void btnGCOPridat_Click(object sender, EventArgs e)
        {
            FormSOCisloPolozky frm = new FormSOCisloPolozky(cis);
            frm.ShowDialog(this);
            if (frm.DialogResult == DialogResult.OK)
                ((ZallaDor.Ncts.Klient.Dovoz_SO.HCO)dovozSO.HCO[IndexDokladu]).GCO.Add(frm.gco);
            frm.Dispose();
            UpdateGridGCO();
            // On an empty list this sets -1, which leaves the grid with no current row.
            gridGCO.CurrentRowIndex = ((ZallaDor.Ncts.Klient.Dovoz_SO.HCO)dovozSO.HCO[IndexDokladu]).GCO.Count - 1;
        }
        /// <summary>
        /// Removes the selected item from the current document and selects the first remaining row,
        /// if one exists.
        /// </summary>
        private void btnGCOOdebrat_Click(object sender, EventArgs e)
        {
            // With no current row the delete does nothing, but the grid is still refreshed.
            if (gridGCO.CurrentRowIndex != -1)
                ((ZallaDor.Ncts.Klient.Dovoz_SO.HCO)dovozSO.HCO[IndexDokladu]).GCO.RemoveAt(gridGCO.CurrentRowIndex);
            UpdateGridGCO();
            if (dtGCO.Rows.Count > 0)
                gridGCO.CurrentRowIndex = 0;
        }

        /// <summary>
        /// Opens the dialog on the selected item and replaces that item with frm.gco when the
        /// dialog returns OK. With no row selected the method returns before opening anything.
        /// </summary>
        private void btnGCOUpravit_Click(object sender, EventArgs e)
        {
            if (gridGCO.CurrentRowIndex == -1) return;

            FormSOCisloPolozky frm = new FormSOCisloPolozky(cis, (ZallaDor.Ncts.Klient.Dovoz_SO.GCO)((ZallaDor.Ncts.Klient.Dovoz_SO.HCO)dovozSO.HCO[IndexDokladu]).GCO[gridGCO.CurrentRowIndex]);
            frm.ShowDialog(this);
            if (frm.DialogResult == DialogResult.OK)
                ((ZallaDor.Ncts.Klient.Dovoz_SO.HCO)dovozSO.HCO[IndexDokladu]).GCO[gridGCO.CurrentRowIndex] = frm.gco;
            frm.Dispose();
            // The row is remembered before the table is rebuilt, because Rows.Clear resets the
            // current row.
            int radek = gridGCO.CurrentRowIndex;
            UpdateGridGCO();
            gridGCO.CurrentRowIndex = radek;
        }

        private void gridDoklady_CellFocusChange(object sender, SourceGrid.CellEventArgs e)
        {
            if (e.Cell == null) return;
            // Clicking the row that is already selected does nothing. Otherwise the edits on the
            // tab would be saved back and reloaded for no reason.
            if (e.Cell.Row - 1 == IndexDokladu) return;

            // The edits on the tab belong to the old index, so they must be written back before
            // IndexDokladu changes or they are lost.
            UpdateDovozSODoklady(IndexDokladu);
            // Grid row 0 holds the column headers, so document i is shown on grid row i+1.
            IndexDokladu = e.Cell.Row - 1;
            UpdateGridDoklady();
            UpdateTabDoklady();
        }
        /// <summary>
        /// Binds each combo to its lookup table from cis. DisplayMember and ValueMember both use
        /// the code column, so SelectedValue and the shown text are the same code. The column names
        /// must match the dropdown columns added in SetNonStandardControls.
        /// </summary>
        private void BindCombos()
		{
            cmbH16N.DataSource = cis.Tables["zpzast"];
			cmbH16N.DisplayMember="ZPZAST";
			cmbH16N.ValueMember="ZPZAST";
			
            cmbTDKL05.DataSource = cis.Tables["zeme_v"];
			cmbTDKL05.DisplayMember="ZEME";
			cmbTDKL05.ValueMember="ZEME";
			
            // Unlike the declarant's country, the representative's country list is built by
            // CreateOptional, so that combo can be left empty.
            cmbREP05N.DataSource = Ciselniky.CreateOptional(cis.Tables["zeme_v"],new string[]{"POPIS","ZEME"});
			cmbREP05N.DisplayMember="ZEME";
			cmbREP05N.ValueMember="ZEME";
            
            cmbCO01.DataSource = cis.Tables["celu"];
			cmbCO01.DisplayMember="CELU";
			cmbCO01.ValueMember="CELU";

            // The office that closes the procedure uses the same "celu" table as the office of
            // entry.
            cmbHCO10.DataSource = cis.Tables["celu"];
			cmbHCO10.DisplayMember="CELU";
			cmbHCO10.ValueMember="CELU";
		}
		
		/// <summary>
		/// Builds the window title from the mode, the document name and the template flag. For
		/// example, in send mode with the name "ABC" the title is "Odpis zboží ze zvláštního režimu
		/// - ABC", and a template adds " - Šablona" at the end.
		/// </summary>
		private void NazevDokladu()
		{
			string nazev=odpisZeZR?"Odpis zboží ze zvláštního režimu":"Samostatný odpis RHÚ";
			
			if (txtNazev.Text.Length>0) this.Text=nazev+" - "+txtNazev.Text;
			else this.Text=nazev;
			if (šablona) this.Text+=" - Šablona";
		}
		#region "Konstruktory + Destruktory"
        /// <summary>
        /// Creates a form for a new record with one empty document numbered 1. When showSendButton
        /// is true, only Odeslat and Storno are shown and a snapshot is taken at once. Otherwise
        /// the save, check and close buttons are shown and no snapshot is taken.
        /// </summary>
        public FormSO(IAppServerConnection Páťa, Ciselniky cis, DataSet uživatelskéČíselníky, Form fm, bool showSendButton = false)
		{
			this.cis = cis;
			this.Páťa = Páťa;
            this.Uživatel = this.Páťa.Uživatel;
            this.uživatelskéČíselníky = uživatelskéČíselníky;
			this.FormMain = fm;
			// The empty document is added before any grid or tab update, because those methods
			// index HCO[IndexDokladu] with IndexDokladu at 0.
			dovozSO=new ZallaDor.Ncts.Klient.Dovoz_SO.DovozSO(cis);
			ZallaDor.Ncts.Klient.Dovoz_SO.HCO polozka=new ZallaDor.Ncts.Klient.Dovoz_SO.HCO();
			dovozSO.HCO.Add(polozka);
			PřeindexujDoklady();
			// The main form keeps a reference to this handler until one of the close paths removes
			// it.
			fm.Closing+=new System.ComponentModel.CancelEventHandler(this.FormMain_Closing);
			this.FormClosed+=new FormClosedEventHandler(this.FormSO_FormClosed);
			
			// The images come from Graphicx.dll, loaded from the folder of the running assembly.
			// Assembly.LoadFile throws if that file is missing, and the form is not created.
			rm = new System.Resources.ResourceManager("Graphicx.graphicx", System.Reflection.Assembly.LoadFile(System.IO.Path.Combine(System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location), "Graphicx.dll")));
			imgInternetExplorer = (Bitmap)rm.GetObject("InternetExplorer.gif");
			
			// This order is needed: the designer layout first, then the placeholder swap.
			// Everything below uses the swapped controls.
			InitializeComponent();
			PostInitializeComponents();
			
			// In send mode Storno replaces Close. FocusButton follows the same flag, so the close
			// handlers focus a button that is actually visible.
			this.odpisZeZR=showSendButton;
			btnOdeslat.Visible=showSendButton;
			btnKontrola.Visible = !showSendButton;
			btnUlozit.Visible = !showSendButton;
			btnZavrit.Visible = !showSendButton;
			btnStorno.Visible = showSendButton;
			if (showSendButton)
			{
				// Storno takes the hidden Close button's place at the right edge, and Send sits 5
				// px to its left.
				int right=this.btnZavrit.Right;
				btnStorno.Left=right-this.btnStorno.Width;
				btnOdeslat.Left=btnStorno.Left-5-btnOdeslat.Width;
			}
			
			// In this constructor BindEvents runs before BindCombos, so binding the combos' data
			// sources happens with the handlers already attached.
			BindEvents();
			BindCombos();
			UpdateGridDoklady();
			
			// New records are given the user's default representative. UpdateControls then runs
			// QP31_SetEnabled, which clears these again unless the representation code is 2 or 3.
			dovozSO.REP01N=Uživatel.Nastavení.ZástupceNázev;
			dovozSO.REP02N=Uživatel.Nastavení.ZástupceUlice;
			dovozSO.REP03N=Uživatel.Nastavení.ZástupcePSČ;
			dovozSO.REP04N=Uživatel.Nastavení.ZástupceMěsto;
			dovozSO.REP05N=Uživatel.Nastavení.ZástupceStát;
			dovozSO.REP07N=Uživatel.Nastavení.ZástupceTIN;
			
			// UpdateControls sees the representative defaults set just above, and then
			// QP31_SetEnabled keeps or clears them.
			UpdateControls();
			NazevDokladu();
			// Only in the send mode is the snapshot taken at creation. A plain new form therefore
			// always asks about saving when it closes.
			if (odpisZeZR)
			{
				UpdateDovozSO();
				obsahDokladu=dovozSO.ToString();
			}
		}
		/// <summary>
		/// Opens an existing record by Id. NactiDovozSO returns its XML and Parse builds dovozSO.
		/// The send-mode buttons stay hidden, and the snapshot is taken once the controls are
		/// filled.
		/// </summary>
		public FormSO(IAppServerConnection Páťa, Ciselniky cis, DataSet uživatelskéČíselníky, Form fm,int Id)
		{
			this.cis = cis;
			this.Páťa = Páťa;
            this.Uživatel = this.Páťa.Uživatel;
            this.uživatelskéČíselníky = uživatelskéČíselníky;
			this.FormMain=fm;
			
			fm.Closing+=new System.ComponentModel.CancelEventHandler(this.FormMain_Closing);
			this.FormClosed+=new FormClosedEventHandler(this.FormSO_FormClosed);
            // If the loaded record has no documents, UpdateControls adds an empty one. Numbering
            // from the server is kept until the next save renumbers it.
            dovozSO =  ZallaDor.Ncts.Klient.Dovoz_SO.DovozSO.Parse(cis, Páťa.NactiDovozSO(Id));
			
			rm = new System.Resources.ResourceManager("Graphicx.graphicx", System.Reflection.Assembly.LoadFile(System.IO.Path.Combine(System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location), "Graphicx.dll")));
			imgInternetExplorer = (System.Drawing.Bitmap)rm.GetObject("InternetExplorer.gif");
			
			InitializeComponent();
			PostInitializeComponents();
			
			BindCombos();
			// In this constructor, and in the template one, BindCombos runs before BindEvents, so
			// binding the data sources happens before the handlers are attached.
			BindEvents();
			UpdateGridDoklady();
			UpdateControls();
			NazevDokladu();
			// The snapshot is taken after UpdateControls and before the user edits anything, so a
			// change is detected only once a field differs.
			obsahDokladu=dovozSO.ToString();
		}
		/// <summary>
		/// Opens a record from an XML string. When šablona is true the form is a template, and a
		/// snapshot of the parsed record is taken. When it is false, obsahDokladu stays null and
		/// any close compares as changed.
		/// </summary>
		public FormSO(IAppServerConnection Páťa, Ciselniky cis, DataSet uživatelskéČíselníky, Form fm,bool šablona,string strSO)
		{
			this.šablona=šablona;
			this.cis = cis;
			this.Páťa = Páťa;
            this.Uživatel = this.Páťa.Uživatel;
            this.uživatelskéČíselníky = uživatelskéČíselníky;
			this.FormMain=fm;
			fm.Closing+=new System.ComponentModel.CancelEventHandler(this.FormMain_Closing);
			this.FormClosed+=new FormClosedEventHandler(this.FormSO_FormClosed);
			dovozSO =  ZallaDor.Ncts.Klient.Dovoz_SO.DovozSO.Parse(cis,strSO);
			// A template with no documents gets one empty document, because the form always needs
			// HCO[IndexDokladu].
			if (dovozSO.HCO.Count==0) dovozSO.HCO.Add(new ZallaDor.Ncts.Klient.Dovoz_SO.HCO());
			// Template numbering is reset to 1..n, whatever numbers the string contained.
			PřeindexujDoklady();
			
			rm = new System.Resources.ResourceManager("Graphicx.graphicx", System.Reflection.Assembly.LoadFile(System.IO.Path.Combine(System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location), "Graphicx.dll")));
			imgInternetExplorer = (System.Drawing.Bitmap)rm.GetObject("InternetExplorer.gif");
			
			InitializeComponent();
			PostInitializeComponents();
			BindCombos();
			BindEvents();
			UpdateGridDoklady();
			UpdateControls();
			NazevDokladu();
			if (šablona)
			{
				obsahDokladu=dovozSO.ToString();
			}
		}
        #endregion
        /// <summary>
        /// The record Id is reported on every close. This cast assumes it is set, which a
        /// never-saved form does not guarantee.
        /// </summary>
        private void FormSO_FormClosed(object sender, FormClosedEventArgs e) => OnDocumentSavedOrClosed((int)dovozSO.Id, true);

        /// <summary>
        /// Accepts an empty field, or a number with at most 15 integer digits and 2 decimals
        /// according to ZkontrolujVelikost(15, 2). Failed input is selected, Cancel keeps focus in
        /// the field, and an error is shown.
        /// </summary>
        private void txtDesetinneCislo15_2_Validating(object sender, System.ComponentModel.CancelEventArgs ea)
        {
            try
            {
                if (((DevExpress.XtraEditors.TextEdit)sender).Text.Length > 0)
                {
                    ZallaDor.Common.DesetinneCislo V = ((DevExpress.XtraEditors.TextEdit)sender).Text;
                    // 15 integer digits and 2 decimals; for example 123.45 passes and 1.234 fails.
                    if (!V.ZkontrolujVelikost(15, 2))
                    {
                        throw new Exception();
                    }
                }
                this.errProvider.SetError((Control)sender, "");
            }
            catch
            {
                ea.Cancel = true;
                ((DevExpress.XtraEditors.TextEdit)sender).Select(0, ((DevExpress.XtraEditors.TextEdit)sender).Text.Length);
                this.errProvider.SetError((Control)sender, "Toto pole může obsahovat pouze celá nebo desetinná čísla (max 15 míst celého čísla a 2 desetinné části).");
            }
        }
                
        /// <summary>
        /// Enables the representative's address block only when the representation code is "2" or
        /// "3", and clears it otherwise. Name and function (txtREP01, txtREP02) are left as they
        /// are in both cases. It runs from UpdateControls and after cmbH16N validates.
        /// </summary>
        private void QP31_SetEnabled(object sender, System.EventArgs e)
        {
        	// The representative fields are editable only for representation codes 2 and 3. For
        	// any other code they are disabled and emptied, so no representative data is saved.
        	if(((string)cmbH16N.SelectedValue=="2")||((string)cmbH16N.SelectedValue=="3"))
        	{
        		txtREP01N.Enabled=true;
        		txtREP02N.Enabled=true;
        		txtREP03N.Enabled=true;
        		txtREP04N.Enabled=true;
        		cmbREP05N.Enabled=true;
        		txtREP07N.Enabled=true;
        	}
        	else
        	{
        		txtREP01N.Enabled=false;
        		txtREP02N.Enabled=false;
        		txtREP03N.Enabled=false;
        		txtREP04N.Enabled=false;
        		cmbREP05N.Enabled=false;
        		txtREP07N.Enabled=false;
        	}
        	
        	// The Enabled state was set just above, so this test is true exactly when the code is
        	// neither "2" nor "3".
        	if(!txtREP01N.Enabled)
        	{
        		txtREP01N.Text=null;
        		txtREP02N.Text=null;
        		txtREP03N.Text=null;
        		txtREP04N.Text=null;
        		cmbREP05N.SelectedValue=null;
        		txtREP07N.Text=null;
        	}
        }
    }
}
