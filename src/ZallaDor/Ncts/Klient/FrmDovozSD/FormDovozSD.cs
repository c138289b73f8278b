/*
 * Part of the FormDovozSD form: it declares the form's controls, in-memory data tables and working
 * fields, and swaps designer-placed TextEdit placeholders for custom editors at run time.
 * SetNonStandardControls builds each NewCombo, NctsButtonEdit or ButtonEdit in code and sets its
 * columns, length limit or buttons. It then hands the new control to a ReplaceControl overload,
 * which copies the placeholder's size, position and tab index onto it, swaps it into the same
 * container and disposes the placeholder. SetNonStandardControls therefore needs the placeholders,
 * their containers and imgInternetExplorer to exist first, and the replacement fields stay null
 * until it has run.
 */
namespace ZallaDor.Ncts.Klient.FrmDovozSD
{
    using DevExpress.XtraEditors;
    using ZallaDor.AppUtils;
    using ZallaDor.CommonForms;
    using ZallaDor.Database;
    using ZallaDor.Ncts.Klient.Frm;
    using ZallaDor.Ncts;
    using ZallaDor.Ncts.Klient;
    using ZallaDor.Ncts.Klient.Dovoz;
    using ZallaDor.Ncts.Klient.FrmVolba;
    using ZallaDor.Ncts.Klient.FrmVyvoz;
    using ZallaDor.Ncts.Klient;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using NewCombo = ZallaDor.Ncts.Klient.Frm.NewCombo;

    public partial class FormDovozSD: PostLineBaseForm
    {
        private DevExpress.XtraEditors.SimpleButton btnKontejneryOdebrat;
        private DevExpress.XtraEditors.SimpleButton btnKontejneryPridat;
        private DevExpress.XtraEditors.SimpleButton btnKontejneryUpravit;
        private DevExpress.XtraEditors.SimpleButton btnNakladoveKusyOdebrat;
        private DevExpress.XtraEditors.SimpleButton btnNakladoveKusyPridat;
        private DevExpress.XtraEditors.SimpleButton btnNakladoveKusyUpravit;
        private DevExpress.XtraEditors.SimpleButton btnZavrit;
        private DevExpress.XtraEditors.SimpleButton btnPolozkyZboziOdebrat;
        private DevExpress.XtraEditors.SimpleButton btnPolozkyZboziPridat;
        private DevExpress.XtraEditors.SimpleButton btnPredlozeneDokladyOdebrat;
        private DevExpress.XtraEditors.SimpleButton btnPredlozeneDokladyPridat;
        private DevExpress.XtraEditors.SimpleButton btnPredlozeneDokladyUpravit;
        private DevExpress.XtraEditors.SimpleButton btnStorno;
        private DevExpress.XtraEditors.SimpleButton btnKontrola;
        private DevExpress.XtraEditors.SimpleButton btnUlozit;
        private DevExpress.XtraEditors.SimpleButton btnZbozovyKod;
        private DevExpress.XtraEditors.SimpleButton btnZvlastniZaznamyOdebrat;
        private DevExpress.XtraEditors.SimpleButton btnZvlastniZaznamyPridat;
        private DevExpress.XtraEditors.SimpleButton btnZvlastniZaznamyUpravit;
        private KontejneryGrid gridKontejnery;
        private NakladoveKusyGrid gridNakladoveKusy;
        private PredlozeneDokladyGrid gridPredlozeneDoklady;
        private ZvlastniZaznamyGrid gridZvlastniZaznamy;
        private DevExpress.XtraEditors.LabelControl label17;
        private DevExpress.XtraEditors.LabelControl lblHrubaHmotnost;
        private DevExpress.XtraEditors.LabelControl lblNazev;
        private DevExpress.XtraEditors.LabelControl lblPoznamka;
        private DevExpress.XtraEditors.LabelControl lblTextoveOznaceni;
        private DevExpress.XtraEditors.LabelControl lblPolozkyZbozi;
        /// <summary>
        /// None of the NewCombo fields from here to cmbAISD04 is created with the other controls:
        /// SetNonStandardControls constructs each one and puts it where a TextEdit placeholder
        /// stood, so before that call they are null and any member access on them throws
        /// NullReferenceException.
        /// </summary>
        private NewCombo cmbCOE01;
        private NewCombo cmbAOSD26;
        private NewCombo cmbTSD05;
        private NewCombo cmbH12;
        private NewCombo cmbG41;
        private NewCombo cmbCDR02;
        private NewCombo cmbAISD08;
        private NewCombo cmbAISD10;


        private NewCombo cmbGU01;
        private NewCombo cmbSKL02;
        private NewCombo cmbAISD04;
        private DevExpress.XtraTab.XtraTabControl tabControl;
        private DevExpress.XtraTab.XtraTabPage tabHlavicka;
        private DevExpress.XtraTab.XtraTabPage tabOsoby;
        private DevExpress.XtraTab.XtraTabPage tabZbozi;
        /// <summary>
        /// Built in SetNonStandardControls with an extra glyph button showing imgInternetExplorer,
        /// and placed in tabZbozi in place of GZB01Master; null until then.
        /// </summary>
        private NctsButtonEdit txtGZB01;
        private DevExpress.XtraEditors.MemoEdit txtG04;
        private DevExpress.XtraEditors.TextEdit txtG06;
        private DevExpress.XtraEditors.TextEdit txtNazev;
        private DevExpress.XtraEditors.MemoEdit txtPoznamka;
        /// <summary>
        /// Plain DevExpress ButtonEdit built in SetNonStandardControls; its static type makes the
        /// call there pick the ButtonEdit overload of ReplaceControl.
        /// </summary>
        private DevExpress.XtraEditors.ButtonEdit txtTSD01;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle2;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn3;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle3;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn4;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn5;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn6;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle5;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn9;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn10;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle6;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn11;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn12;
        private DevExpress.XtraEditors.GroupControl grpDeklarant;
        private DevExpress.XtraEditors.LabelControl label1;
        private DevExpress.XtraEditors.LabelControl label2;
        private DevExpress.XtraEditors.LabelControl label3;
        private DevExpress.XtraEditors.LabelControl label4;
        private DevExpress.XtraEditors.LabelControl label5;
        private DevExpress.XtraEditors.LabelControl label6;
        private DevExpress.XtraEditors.LabelControl label21;
        private DevExpress.XtraEditors.LabelControl label20;
        private DevExpress.XtraEditors.LabelControl label22;
        private System.Resources.ResourceManager rm;
        private Ciselniky cis;
        private DovozSD dovozSD;
        private IAppServerConnection Páťa;
        private Uživatel Uživatel;
        private System.Windows.Forms.Form FormMain;
        private string obsahDokladu;
        private bool zavíráníHlavníhoFormuláře;
        private System.Data.DataSet uživatelskéČíselníky;
        private UživatelskéNastavení nastaveni;
        private string status;
        private bool presunSD;
        private int IndexPoložkyZboží;
        private bool šablona;
        private BrowserForm bf;
        private bool formKontrolaShown;
        private DevExpress.XtraEditors.LabelControl lblDruhDopravyNaHranici;
        private System.Windows.Forms.ErrorProvider errProvider;
        private DevExpress.XtraEditors.SimpleButton Recalc;
        private DevExpress.XtraEditors.TextEdit txtGTCE01;
        private DevExpress.XtraEditors.TextEdit txtGTCR01;
        private DevExpress.XtraEditors.SimpleButton btnZucastnenyOdesilatelUpravit;
        private DevExpress.XtraEditors.SimpleButton btnZucastnenyPrijemceUpravit;
        private DevExpress.XtraEditors.LabelControl lblZucastnenyOdesilatel;
        private DevExpress.XtraEditors.LabelControl lblZucastnenyPrijemce;
        private DevExpress.XtraEditors.LabelControl lblG02Mj;
        /// <summary>
        /// Built in SetNonStandardControls with a 50 character limit and placed in tabHlavicka
        /// where IdSubjektuMaster stood.
        /// </summary>
        private NctsButtonEdit txtIdSubjektu;
        private NctsSourceGrid gridPolozkyZbozi;
        private DataSet dsGridsData;
        private DataTable dtTrasa;
        private DataColumn dataColumn1;
        private DevExpress.XtraEditors.LabelControl lblG44;
        private DevExpress.XtraEditors.TextEdit txtG44;
        private DevExpress.XtraEditors.LabelControl lblH48;
        private DevExpress.XtraEditors.LabelControl lblCUVystupu;
        private DataTable dtCOSE;
        private DataColumn dataColumn2;
        private DevExpress.XtraEditors.LabelControl label7;
        private DataTable dtSIID;
        private DataColumn dataColumn3;
        private DataColumn dataColumn4;
        private DataColumn dataColumn5;
        private DevExpress.XtraEditors.TextEdit txtG43;
        private DevExpress.XtraEditors.TextEdit txtG42;
        /// <summary>
        /// Layout placeholder for txtGZB01: only its Size, Location and TabIndex are used, after
        /// which it is removed from tabZbozi and disposed, so this field then refers to a disposed
        /// control.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit GZB01Master;
        private DevExpress.XtraEditors.LabelControl lblG40;
        private DevExpress.XtraEditors.TextEdit txtG40;
        private DevExpress.XtraEditors.SimpleButton btnGTCEOdstranit;
        private DevExpress.XtraEditors.SimpleButton btnGTCROdstranit;
        private DevExpress.XtraEditors.LabelControl lblG41;
        /// <summary>
        /// Placeholder for cmbG41 in tabZbozi, disposed by SetNonStandardControls once its geometry
        /// has been copied.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit cmbG41Master;
        private DataTable dtGP;
        private DataColumn GP01;
        private DataColumn GP03;
        private DataColumn GP04;
        private DataColumn GP05;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn1;
        private DataColumn dataColumn6;
        private DataColumn dataColumn7;
        /// <summary>
        /// Placeholder for txtIdSubjektu; it must be a direct child of tabHlavicka for the swap to
        /// remove it.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit IdSubjektuMaster;
        private DevExpress.XtraEditors.LabelControl lblIdSubjektu;
        private DevExpress.XtraEditors.TextEdit txtAOSD12;
        /// <summary>
        /// Placeholder for cmbAOSD26 in tabHlavicka; disposed during SetNonStandardControls.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit AOSD26Master;
        private DevExpress.XtraEditors.TextEdit txtAOSD27;
        private DevExpress.XtraEditors.TextEdit txtAOSD28;
        /// <summary>
        /// Placeholders for cmbTSD05 and txtTSD01 sit in grpDeklarant, not on a tab page, because
        /// their copied Location is relative to that group.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit TSD05Master;
        private DevExpress.XtraEditors.TextEdit TSD01Master;
        private DevExpress.XtraEditors.TextEdit txtTSD02;
        private DevExpress.XtraEditors.TextEdit txtTSD03;
        private DevExpress.XtraEditors.TextEdit txtTSD04;
        private DevExpress.XtraEditors.TextEdit txtTSD07;
        /// <summary>
        /// Placeholder for cmbCOE01 in tabHlavicka; disposed during SetNonStandardControls.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit COE01Master;
        private DevExpress.XtraEditors.LabelControl label8;
        /// <summary>
        /// Placeholder for cmbH12 in tabZbozi; disposed during SetNonStandardControls.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit cmbH12Master;
        private NctsGrid gridGUF;
        private DevExpress.XtraEditors.SimpleButton btnGUFOdebrat;
        private DevExpress.XtraEditors.SimpleButton btnGUFPridat;
        private DevExpress.XtraEditors.SimpleButton btnGUFUpravit;
        private DataTable dtGUF;
        private DataColumn dataColumn8;
        private DataColumn dataColumn9;
        private DataColumn dataColumn10;
        private DevExpress.XtraEditors.LabelControl label9;
        private DevExpress.XtraEditors.GroupControl grpSklad;
        private DevExpress.XtraEditors.LabelControl label10;
        private DevExpress.XtraEditors.LabelControl label11;
        private DevExpress.XtraEditors.LabelControl label12;
        private DevExpress.XtraEditors.LabelControl label13;
        private DevExpress.XtraEditors.LabelControl label14;
        private DevExpress.XtraEditors.LabelControl label15;
        private DevExpress.XtraEditors.TextEdit txtSKL01;
        private DevExpress.XtraEditors.LabelControl label16;
        /// <summary>
        /// Placeholder for cmbAISD04 in tabZbozi; disposed during SetNonStandardControls.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit AISD04Master;
        private DevExpress.XtraEditors.LabelControl label18;
        private DevExpress.XtraEditors.TextEdit txtAISD05;
        private DevExpress.XtraEditors.LabelControl label19;
        private DevExpress.XtraEditors.TextEdit txtH11;
        private DevExpress.XtraEditors.SimpleButton btnGTNOTPOdstranit;
        private DevExpress.XtraEditors.SimpleButton btnGTNOTPUpravit;
        private DevExpress.XtraEditors.LabelControl label23;
        private DevExpress.XtraEditors.TextEdit txtGTNOTP01;
        private DevExpress.XtraEditors.GroupControl grpPrimyOdkazNaESD;
        private DevExpress.XtraEditors.LabelControl label24;
        private DevExpress.XtraEditors.TextEdit txtCDR01;
        private DevExpress.XtraEditors.LabelControl label25;
        private DevExpress.XtraEditors.LabelControl label26;
        private DevExpress.XtraEditors.TextEdit txtCDRD01;
        /// <summary>
        /// Placeholder for cmbCDR02; it belongs to grpPrimyOdkazNaESD, so that group's collection
        /// is the one passed to ReplaceControl.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit cmbCDR02Master;
        private ZallaDor.Ncts.Klient.FrmVyvoz.NctsGrid gridGCDR;
        private DataTable dtGCDR;
        private DevExpress.XtraEditors.SimpleButton btnGCDROdebrat;
        private DevExpress.XtraEditors.SimpleButton btnGCDRPridat;
        private DevExpress.XtraEditors.SimpleButton btnGCDRUpravit;
        private DataTable dtPDOPRH;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle4;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn13;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn14;
        private NctsGrid gridPDOPRH;
        private DevExpress.XtraEditors.SimpleButton btnPDOPRHOdstranit;
        private DevExpress.XtraEditors.SimpleButton btnPDOPRHPridat;
        private DevExpress.XtraEditors.SimpleButton btnPDOPRHUpravit;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle7;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn15;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn16;
        private DevExpress.XtraEditors.TextEdit txtAISD09;
        private DevExpress.XtraEditors.LabelControl label27;
        private DevExpress.XtraEditors.TextEdit txtAISD07;
        private DevExpress.XtraEditors.LabelControl label28;
        /// <summary>
        /// Placeholder for cmbAISD08 in tabZbozi; disposed before the TextChanged and Validated
        /// handlers are attached to its replacement.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit AISD08Master;

        private DevExpress.XtraEditors.LabelControl label29;
        private DevExpress.XtraEditors.LabelControl lblAOSD19;
        private DevExpress.XtraEditors.MemoEdit txtAOSD19;
        private DevExpress.XtraEditors.LabelControl lblAISD10;
        /// <summary>
        /// Placeholder for cmbAISD10 in tabZbozi; disposed during SetNonStandardControls.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit AISD10Master;
        private DataTable dtAISD10;


        private DataColumn Popis;
        private DataColumn Typ;
        private DevExpress.XtraEditors.TextEdit txtSKLA05;
        private DevExpress.XtraEditors.TextEdit txtSKLA04;
        private DevExpress.XtraEditors.TextEdit txtSKLA03;
        private DevExpress.XtraEditors.TextEdit txtSKLA02;
        private DevExpress.XtraEditors.TextEdit txtSKLA01;
        /// <summary>
        /// Placeholders for cmbGU01 (in tabHlavicka) and cmbSKL02 (in grpSklad); both are disposed
        /// during SetNonStandardControls.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit GU01Master;
        private DevExpress.XtraEditors.TextEdit SKL02Master;

        
        private DevExpress.XtraEditors.LabelControl lblAISD03;
        private DevExpress.XtraEditors.TextEdit txtAISD03;
        private DevExpress.XtraEditors.SimpleButton button_DateTimAOSD28;
        private DevExpress.XtraEditors.TextEdit txtAOSD01;
        private DevExpress.XtraEditors.LabelControl lblAOSD01;
        private DevExpress.XtraEditors.SimpleButton btnOprava;
        private DevExpress.XtraEditors.CheckEdit chbAOSD43;
        private DevExpress.XtraEditors.LabelControl lblAOSD49;
        private DevExpress.XtraEditors.TextEdit txtAOSD49;
        private IContainer components;
        private GroupControl groupControl1;
        private SimpleButton simpleButton_SetREP;
        private LabelControl lblZastupceJmenoPovereneho;
        private TextEdit txtREP01;
        private LabelControl lblG_Pozn;
        private TextEdit txtG_Pozn;
        private LabelControl lblG_NEv;
        private TextEdit txtG_NEv;
        private SimpleButton btnDoplnNEv;
        private SimpleButton btnDuplicityRefC;
        private DataColumn dataColumn11;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle1;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn2;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn7;
        private TextEdit txtAOSD11;
        private LabelControl lblPropusteno;
        private LabelControl labelControl2;
        private TextEdit txtSKL05;
        private LabelControl labelControl1;
        private DataColumn dataColumn12;
        private DataTable dtSKL02;
        private DataColumn dataColumn13;
        private DataColumn dataColumn14;
        private System.Windows.Forms.CheckBox chkG_PoznKontrola;
        private LabelControl labelControl3;
        private TextEdit txtG_Zajisteni;
        private SimpleButton btnZajisteni30p;
        private DataTable dtGPA;
        private DataColumn GPA01;
        private DataColumn GPA02;
        private DevExpress.XtraGrid.GridControl gridGPA;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView7;
        private DevExpress.XtraGrid.Columns.GridColumn colGPA01;
        private DevExpress.XtraGrid.Columns.GridColumn colGPA02;
        private SimpleButton btGPA_Del;
        private SimpleButton btGPA_Add;
        private SimpleButton btGPA_Edit;
        private TextEdit txtProcentoZajisteni;
        private LabelControl labelControl4;
        private TextEdit txtODP03;
        private LabelControl lcG_AOSD06;
        private TextEdit teG_AOSD06;
        private SimpleButton btNacistPol;
        private SimpleButton btSKL05;
        /// <summary>
        /// Image given to the glyph button of txtGZB01; it must be assigned before
        /// SetNonStandardControls runs, because only the reference held at that moment is copied to
        /// the button.
        /// </summary>
        private Bitmap imgInternetExplorer;

        /// <summary>
        /// Moves a placeholder's place in the layout onto a NewCombo: it copies size, position and
        /// tab index, takes the placeholder out of the container, adds the new control and disposes
        /// the placeholder. No other property (anchoring, docking, visibility, enabled state) is
        /// carried over, so anything of that kind set on the placeholder is lost.
        /// </summary>
        private void ReplaceControl(DevExpress.XtraEditors.TextEdit onformcontrol, NewCombo onmemorycontrol, Control.ControlCollection col)
        {
            // Location is relative to the parent, so the copied position is right only if col is
            // the collection that actually holds onformcontrol.
            onmemorycontrol.Size = onformcontrol.Size;
            onmemorycontrol.Location = onformcontrol.Location;
            onmemorycontrol.TabIndex = onformcontrol.TabIndex;
            // If onformcontrol is not a child of this collection, Remove does nothing and the
            // placeholder stays visible under or beside the new control.
            col.Remove(onformcontrol);
            // Add appends the new control at the end of the collection, so if it overlaps a
            // sibling added earlier it is drawn behind it.
            col.Add(onmemorycontrol);
            // Disposing releases the placeholder's resources, but its field still holds the
            // reference, so later code must not use that field.
            onformcontrol.Dispose();
        }

        /// <summary>
        /// Same steps as the NewCombo overload. Overload choice follows the static type of the
        /// second argument, so txtIdSubjektu and txtGZB01 come here.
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
        /// Same steps again for a DevExpress ButtonEdit. Only txtTSD01 is passed here.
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
        /// Creates every editor the designer cannot hold and puts each one in place of its
        /// placeholder. Each control gets its name, limits and columns before ReplaceControl adds
        /// it to the container, so it arrives fully set up. It must run after the placeholders and
        /// the containers tabHlavicka, grpDeklarant, tabZbozi, grpPrimyOdkazNaESD and grpSklad
        /// exist, or the first property read on them throws. Calling it a second time would fail,
        /// because the placeholders would already be disposed and out of their containers.
        /// </summary>
        private void SetNonStandardControls()
        {
            txtIdSubjektu = new NctsButtonEdit();
            // Starting from an empty string rather than null gives the editor a defined initial
            // value.
            this.txtIdSubjektu.EditValue = "";
            this.txtIdSubjektu.Name = "txtIdSubjektu";
            // Typed input is cut off at 50 characters. The same setting allows 250 for txtTSD01
            // and 8 for txtGZB01.
            this.txtIdSubjektu.Properties.Properties.MaxLength = 50;

            ReplaceControl(IdSubjektuMaster, this.txtIdSubjektu, this.tabHlavicka.Controls);


            this.txtTSD01 = new DevExpress.XtraEditors.ButtonEdit();
            this.txtTSD01.EditValue = "";
            this.txtTSD01.Name = "txtTSD01";
            this.txtTSD01.Properties.Properties.MaxLength = 250;

            ReplaceControl(TSD01Master, this.txtTSD01, this.grpDeklarant.Controls);



            // Unlike cmbCOE01 and the combos after it, this one does not reset DataSource,
            // DisplayMember, ValueMember and SelectedValue, so it starts with whatever NewCombo's
            // constructor sets. cmbGU01, cmbSKL02 and cmbAISD04 are handled the same way.
            this.cmbAOSD26 = new NewCombo();
            this.cmbAOSD26.Name = "cmbAOSD26";
            this.cmbAOSD26.DropDownWidth = 238;
            // Each PřidejSloupec call passes a column key, a width and a heading. Here the widths
            // total 50 + 150 = 200, which fits inside the 238 drop-down width.
            this.cmbAOSD26.PřidejSloupec("DRUDO", 50, "Kód");
            this.cmbAOSD26.PřidejSloupec("POPIS2", 150, "Popis");


            ReplaceControl(AOSD26Master, this.cmbAOSD26, this.tabHlavicka.Controls);



            this.cmbCOE01 = new NewCombo();
            // The binding properties are cleared explicitly, so the combo starts unbound and empty
            // until a data source is given to it.
            this.cmbCOE01.DataSource = null;
            this.cmbCOE01.DisplayMember = "";
            this.cmbCOE01.DropDownWidth = 450;
            this.cmbCOE01.Name = "cmbCOE01";
            this.cmbCOE01.SelectedValue = null;
            this.cmbCOE01.ValueMember = "";
            // This is the only combo here with three columns: 50 + 150 + 150 = 350 of its 450
            // drop-down width.
            this.cmbCOE01.PřidejSloupec("CELU", 50, "Číslo CÚ");
            this.cmbCOE01.PřidejSloupec("POPIS", 150, "Název CÚ");
            this.cmbCOE01.PřidejSloupec("ULICE", 150, "Ulice");


            ReplaceControl(COE01Master, this.cmbCOE01, this.tabHlavicka.Controls);



            this.cmbTSD05 = new NewCombo();
            this.cmbTSD05.DataSource = null;
            this.cmbTSD05.DisplayMember = "";
            this.cmbTSD05.DropDownWidth = 200;
            this.cmbTSD05.Name = "cmbTSD05";
            this.cmbTSD05.SelectedValue = null;
            this.cmbTSD05.ValueMember = "";
            // The two columns total 30 + 150 = 180, within the 200 drop-down width.
            this.cmbTSD05.PřidejSloupec("ZEME", 30, "Kód");
            this.cmbTSD05.PřidejSloupec("POPIS", 150, "Popis");



            ReplaceControl(TSD05Master, this.cmbTSD05, this.grpDeklarant.Controls);



            this.txtGZB01 = new NctsButtonEdit();
            this.txtGZB01.EditValue = "";
            this.txtGZB01.Name = "txtGZB01";
            this.txtGZB01.Properties.Properties.MaxLength = 8;
            // A second button of the predefined Glyph kind is appended to the editor's button
            // collection.
            this.txtGZB01.Properties.Buttons.Add(new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph));
            // Index 1 is the button just added only when the collection held exactly one button
            // before the Add. With none, this indexer throws. With more, the image and the 12
            // pixel width land on a different button.
            txtGZB01.Properties.Buttons[1].Image = imgInternetExplorer;
            txtGZB01.Properties.Buttons[1].Width = 12;
            // With AutoHeight off, the editor keeps the height that ReplaceControl copies from
            // GZB01Master instead of sizing itself from its font.
            txtGZB01.Properties.AutoHeight = false;
            

            ReplaceControl(GZB01Master, this.txtGZB01, this.tabZbozi.Controls);



            this.cmbH12 = new NewCombo();
            this.cmbH12.DataSource = null;
            this.cmbH12.DisplayMember = "";
            this.cmbH12.DropDownWidth = 450;
            this.cmbH12.Name = "cmbH12";
            this.cmbH12.SelectedValue = null;
            this.cmbH12.ValueMember = "";
            this.cmbH12.PřidejSloupec("UKAZVOKO", 30, "Kód");
            this.cmbH12.PřidejSloupec("POPIS", 250, "Popis");

            ReplaceControl(cmbH12Master, this.cmbH12, this.tabZbozi.Controls);



            this.cmbG41 = new NewCombo();
            this.cmbG41.DataSource = null;
            this.cmbG41.DisplayMember = "";
            this.cmbG41.DropDownWidth = 450;
            this.cmbG41.Name = "cmbG41";
            this.cmbG41.SelectedValue = null;
            this.cmbG41.ValueMember = "";
            this.cmbG41.PřidejSloupec("PLATPRE", 30, "Kód");
            this.cmbG41.PřidejSloupec("POPIS", 250, "Popis");

            ReplaceControl(cmbG41Master, this.cmbG41, this.tabZbozi.Controls);



            this.cmbCDR02 = new NewCombo();
            this.cmbCDR02.DataSource = null;
            this.cmbCDR02.DisplayMember = "";
            this.cmbCDR02.DropDownWidth = 450;
            this.cmbCDR02.Name = "cmbCDR02";
            this.cmbCDR02.SelectedValue = null;
            this.cmbCDR02.ValueMember = "";
            this.cmbCDR02.PřidejSloupec("ZEME", 30, "Kód");
            this.cmbCDR02.PřidejSloupec("POPIS", 150, "Popis");

            // The combo goes into grpPrimyOdkazNaESD, so its copied Location is relative to that
            // group and not to a tab page.
            ReplaceControl(cmbCDR02Master, this.cmbCDR02, this.grpPrimyOdkazNaESD.Controls);



            this.cmbAISD08 = new NewCombo();
            this.cmbAISD08.DataSource = null;
            this.cmbAISD08.DisplayMember = "";
            this.cmbAISD08.DropDownWidth = 450;
            this.cmbAISD08.Name = "cmbAISD08";
            this.cmbAISD08.SelectedValue = null;
            this.cmbAISD08.ValueMember = "";
            this.cmbAISD08.PřidejSloupec("MENA", 30, "Kód");
            this.cmbAISD08.PřidejSloupec("POPIS", 150, "Popis");

            ReplaceControl(AISD08Master, this.cmbAISD08, this.tabZbozi.Controls);

            // The handlers are attached only after the control exists and has been added. Nothing
            // raised while it was being configured or inserted reaches them; only later changes
            // do.
            this.cmbAISD08.TextChanged += this.cmbAISD08_TextChanged;
            this.cmbAISD08.Validated += this.cmbAISD08_Validated;

            this.cmbAISD10 = new NewCombo();
            this.cmbAISD10.DataSource = null;
            this.cmbAISD10.DisplayMember = "";
            this.cmbAISD10.DropDownWidth = 450;
            this.cmbAISD10.Name = "cmbAISD10";
            this.cmbAISD10.SelectedValue = null;
            this.cmbAISD10.ValueMember = "";
            // The column keys here are in mixed case ("Typ", "Popis"), unlike the upper-case keys
            // of most other combos; cmbSKL02 and cmbAISD04 also use "Popis".
            this.cmbAISD10.PřidejSloupec("Typ", 30, "Typ");
            this.cmbAISD10.PřidejSloupec("Popis", 150, "Popis");
            // cmbAISD10 is the only control in this method given its own BackColor. The others
            // keep their default colours.
            this.cmbAISD10.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);

            ReplaceControl(AISD10Master, this.cmbAISD10, this.tabZbozi.Controls);

            // Set up like cmbAOSD26: same 238 drop-down width and 50 plus 150 column widths, no
            // explicit binding reset, placed in tabHlavicka.
            this.cmbGU01 = new NewCombo();
            this.cmbGU01.Name = "cmbGU01";
            this.cmbGU01.DropDownWidth = 238;
            this.cmbGU01.PřidejSloupec("JISTOTA", 50, "Kód");
            this.cmbGU01.PřidejSloupec("POPIS", 150, "Popis");


            ReplaceControl(GU01Master, this.cmbGU01, this.tabHlavicka.Controls);


            this.cmbSKL02 = new NewCombo();
            this.cmbSKL02.Name = "cmbSKL02";
            this.cmbSKL02.DropDownWidth = 238;
            // Here the columns total 100 + 250 = 350, set against a DropDownWidth of 238.
            // cmbAISD04 below uses the same figures.
            this.cmbSKL02.PřidejSloupec("Typ", 100, "Kód");
            this.cmbSKL02.PřidejSloupec("Popis", 250, "Popis");

            ReplaceControl(SKL02Master, this.cmbSKL02, this.grpSklad.Controls);


            this.cmbAISD04 = new NewCombo();
            this.cmbAISD04.Name = "cmbAISD04";
            this.cmbAISD04.DropDownWidth = 238;
            this.cmbAISD04.PřidejSloupec("ZPUPROC", 100, "Kód");
            this.cmbAISD04.PřidejSloupec("Popis", 250, "Popis");

            // This is the last swap: once it returns, every Master placeholder named in this
            // method has been removed and disposed, and all the replacement fields are set.
            ReplaceControl(AISD04Master, this.cmbAISD04, this.tabZbozi.Controls);
        }
    }
}
