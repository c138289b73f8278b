/*
 * Declares the controls and state fields of the FormDovozESD form, a PostLineBaseForm built from
 * DevExpress editors, tab pages, group boxes and grids, alongside classic WinForms DataGrid
 * styles, System.Data tables and columns, and references to an IAppServerConnection, a Uživatel, a
 * main Form and a DovozESD object. The three ReplaceControl overloads swap a TextEdit that already
 * sits in a control collection for another editor built in memory. The new control takes the old
 * one's size, location and tab index and joins the same collection, and the old TextEdit is
 * removed and then disposed. Which overload runs depends on the compile-time type of the
 * replacement: NewCombo, NctsButtonEdit or ButtonEdit.
 */
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraTab;
using ZallaDor.Ncts.Klient;
using ZallaDor.CommonForms;
using ZallaDor.Ncts.Klient.Dovoz;
using ZallaDor.Ncts.Klient;

namespace ZallaDor.Ncts.Klient.FrmDovozESD {
	public partial class FormDovozESD : PostLineBaseForm {
		#region Deklarace proměnných
		private SimpleButton btnKontejneryOdebrat;
		private SimpleButton btnKontejneryPridat;
		private SimpleButton btnKontejneryUpravit;
		private SimpleButton btnNakladoveKusyOdebrat;
		private SimpleButton btnNakladoveKusyPridat;
		private SimpleButton btnNakladoveKusyUpravit;
		private SimpleButton btnZavrit;
		private SimpleButton btnPolozkyZboziOdebrat;
		private SimpleButton btnPolozkyZboziPridat;
		private SimpleButton btnPredlozeneDokladyOdebrat;
		private SimpleButton btnPredlozeneDokladyPridat;
		private SimpleButton btnPredlozeneDokladyUpravit;
		private SimpleButton btnStorno;
		private SimpleButton btnKontrola;
		private SimpleButton btnUlozit;
		private SimpleButton btnZbozovyKod;
		private SimpleButton btnZvlastniZaznamyOdebrat;
		private SimpleButton btnZvlastniZaznamyPridat;
		private SimpleButton btnZvlastniZaznamyUpravit;
		private KontejneryGrid gridKontejnery;
		private NakladoveKusyGrid gridNakladoveKusy;
		private PredlozeneDokladyGrid gridPredlozeneDoklady;
		private ZvlastniZaznamyGrid gridZvlastniZaznamy;
		private GroupControl grpZastupce;
		private GroupControl grpZucastnenyOdesilatel;
		private GroupControl grpZucastnenyPrijemce;
		private LabelControl label17;
		private LabelControl lblHlavniPovinnyMesto;
		private LabelControl lblHlavniPovinnyNazevJmeno;
		private LabelControl lblHlavniPovinnyPSC;
		private LabelControl lblHlavniPovinnyStat;
		private LabelControl lblHlavniPovinnyTIN;
		private LabelControl lblHlavniPovinnyUlice;
		private LabelControl lblHrubaHmotnost;
		private LabelControl lblNazev;
		private LabelControl lblPoznamka;
		private LabelControl lblTextoveOznaceni;
		private LabelControl lblZastupceMesto;
		private LabelControl lblZastupceNazev;
		private LabelControl lblZastupcePSC;
		private LabelControl lblZastupceStat;
		private LabelControl lblZastupceTIN;
		private LabelControl lblZastupceUlice;
		private LabelControl lblZucastnenyOdesilatelMesto;
		private LabelControl lblZucastnenyOdesilatelNazevJmeno;
		private LabelControl lblZucastnenyOdesilatelPSC;
		private LabelControl lblZucastnenyOdesilatelStat;
		private LabelControl lblZucastnenyOdesilatelTIN;
		private LabelControl lblZucastnenyOdesilatelUlice;
		private LabelControl lblZucastnenyPrijemceMesto;
		private LabelControl lblZucastnenyPrijemceNazevJmeno;
		private LabelControl lblZucastnenyPrijemcePSC;
		private LabelControl lblZucastnenyPrijemceStat;
		private LabelControl lblZucastnenyPrijemceTIN;
		private LabelControl lblZucastnenyPrijemceUlice;
		private LabelControl lblPolozkyZbozi;
		/// <summary>
		/// Fields of type NewCombo are the kind of control the first ReplaceControl overload
		/// accepts as its in-memory replacement.
		/// </summary>
		private NewCombo cmbCOLODG01;
		private NewCombo cmbCOFE01;
		private NewCombo cmbH17H;
		private NewCombo cmbDOPRH02;
		private NewCombo cmbREP05N;
		private NewCombo cmbTCE05;
		private NewCombo cmbTCR05;
		private NewCombo cmbTNOTP05;
		private NewCombo cmbTLODG05;
		private NewCombo cmbTCAR05;
		private NewCombo cmbH12;
		private NewCombo cmbH13;
		private NewCombo cmbG41;
		private XtraTabControl tabControl;
		private XtraTabPage tabHlavicka;
		private XtraTabPage tabOsoby;
		private XtraTabPage tabZbozi;
		/// <summary>
		/// txtGZB01 and txtIdSubjektu are NctsButtonEdit, the replacement type of the second
		/// ReplaceControl overload.
		/// </summary>
		private NctsButtonEdit txtGZB01;
		private MemoEdit txtG04;
		private TextEdit txtG06;
		private TextEdit txtNazev;
		private MemoEdit txtPoznamka;
		private TextEdit txtREP02N;
		private TextEdit txtREP03N;
		private TextEdit txtREP04N;
		private TextEdit txtREP07N;
		/// <summary>
		/// The ButtonEdit fields (txtTCE01, txtTCR01, txtTNOTP01, txtTCAR01, txtTLODG01, txtREP01N)
		/// match the replacement type of the third ReplaceControl overload.
		/// </summary>
		private ButtonEdit txtTCE01;
		private TextEdit txtTCE02;
		private TextEdit txtTCE03;
		private TextEdit txtTCE04;
		private TextEdit txtTCE07;
		private ButtonEdit txtTCR01;
		private TextEdit txtTCR02;
		private TextEdit txtTCR03;
		private TextEdit txtTCR04;
		private TextEdit txtTCR07;
		private ButtonEdit txtTNOTP01;
		private ButtonEdit txtTCAR01;
		private ButtonEdit txtTLODG01;
		private ButtonEdit txtREP01N;
		/// <summary>
		/// These are System.Windows.Forms DataGrid table and column styles, a separate grid model
		/// from the DevExpress controls declared around them.
		/// </summary>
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
		/// <summary>
		/// Fields ending in Master are plain TextEdit, the same type as the placeholder parameter
		/// that every ReplaceControl overload removes and disposes.
		/// </summary>
		private TextEdit REP05NMaster;
		private TextEdit TCR05Master;
		private TextEdit TCR01Master;
		private TextEdit TCE05Master;
		private TextEdit TCE01Master;
		private GroupControl grpDeklarant;
		private LabelControl label1;
		private LabelControl label2;
		private LabelControl label3;
		private LabelControl label4;
		private LabelControl label5;
		private LabelControl label6;
		private LabelControl label21;
		private LabelControl label20;
		private LabelControl label22;
		private System.Resources.ResourceManager rm;
		private Ciselniky cis;
		private ZallaDor.Ncts.Klient.Dovoz.DovozESD dovozESD;
		private IAppServerConnection Páťa;
		private Uživatel Uživatel;
		private Form FormMain;
		private string obsahDokladu;
		/// <summary>
		/// With no initializer this flag starts as false, as do šablona and formKontrolaShown.
		/// </summary>
		private bool zavíráníHlavníhoFormuláře;
		private DataSet uživatelskéČíselníky;
		/// <summary>
		/// Starts at 0 because it has no initializer, so an unassigned value cannot be told apart
		/// from a real index of 0.
		/// </summary>
		private int IndexPoložkyZboží;
		private bool šablona;
		private BrowserForm bf;
		private bool formKontrolaShown;
		private TextEdit H17HMaster;
		private LabelControl lblDruhDopravyNaHranici;
		private System.Windows.Forms.ErrorProvider errProvider;
		private SimpleButton Recalc;
		private TextEdit txtGTCE01;
		private TextEdit txtGTCR01;
		private SimpleButton btnZucastnenyOdesilatelUpravit;
		private SimpleButton btnZucastnenyPrijemceUpravit;
		private LabelControl lblZucastnenyOdesilatel;
		private LabelControl lblZucastnenyPrijemce;
		private LabelControl lblG02Mj;
		private LabelControl lblH12;
		private LabelControl lblH13;
		private LabelControl lblH06;
		private NctsSourceGrid gridPolozkyZbozi;
		private DataSet dsGridsData;
		private DataTable dtTrasa;
		private DataColumn dataColumn1;
		private LabelControl lblG44;
		private TextEdit cmbH13Master;
		private TextEdit cmbH12Master;
		private TextEdit txtH06;
		private TextEdit txtG44;
		private TextEdit TLODG05Master;
		private TextEdit TLODG01Master;
		private TextEdit txtTLODG02;
		private TextEdit txtTLODG03;
		private TextEdit txtTLODG04;
		private TextEdit TNOTP05Master;
		private TextEdit TNOTP01Master;
		private TextEdit txtTNOTP02;
		private TextEdit txtTNOTP03;
		private TextEdit txtTNOTP04;
		private TextEdit txtTNOTP07;
		private TextEdit txtTLODG07;
		private LabelControl lblH21;
		private TextEdit txtH21;
		private LabelControl lblH22;
		private TextEdit txtH22;
		private LabelControl lblH48;
		private TextEdit TCAR01Master;
		private LabelControl label25;
		private LabelControl label26;
		private LabelControl label28;
		private LabelControl label29;
		private LabelControl label30;
		private LabelControl label31;
		private TextEdit txtTCAR02;
		private TextEdit txtTCAR03;
		private TextEdit txtTCAR04;
		private TextEdit txtTCAR07;
		private GroupControl grpTrasa;
		private TrasaGrid gridTrasa;
		private SimpleButton btnTrasaPridat;
		private SimpleButton btnTrasaOdebrat;
		private SimpleButton btnTrasaUpravit;
		private GroupControl grpCelniUrady;
		private TextEdit COFE01Master;
		private TextEdit COLODG01Master;
		private LabelControl lblCUdovozESDu;
		private LabelControl lblCUVystupu;
		private GroupControl grpCOSE;
		private SimpleButton btnCOSEPridat;
		private SimpleButton btnCOSEOdebrat;
		private SimpleButton btnCOSEUpravit;
		private OznaceniZaverGrid gridCOSE;
		private DataTable dtCOSE;
		private DataColumn dataColumn2;
		private LabelControl label7;
		private TextEdit txtH11;
		private GroupControl grpZavery;
		private SimpleButton btnOznaceniZaverPridat;
		private SimpleButton btnOznaceniZaverOdebrat;
		private SimpleButton btnOznaceniZaverUpravit;
		private DataTable dtSIID;
		private DataColumn dataColumn3;
		private TextEdit txtH48;
		private TextEdit txtCOFE02;
		private OznaceniZaverGrid oznaceniZaverGrid;
		private DataTable dtDOPRH;
		private DataColumn dataColumn4;
		private DataColumn dataColumn5;
		private TextEdit txtDOPRH01;
		private LabelControl lblDOPRH01;
		private TextEdit DOPRH02Master;
		private GroupControl grpTCAR;
		private GroupControl grpTNOTP;
		private TextEdit TCAR05Master;
		private TextEdit REP01NMaster;
		private TextEdit txtG43;
		private TextEdit txtG42;
		private TextEdit GZB01Master;
		private LabelControl lblG40;
		private TextEdit txtG40;
		private SimpleButton btnGTCEOdstranit;
		private SimpleButton btnGTCROdstranit;
		private LabelControl lblG41;
		private TextEdit cmbG41Master;
		private DataTable dtGP;
		private DataColumn GP01;
		private DataColumn GP03;
		private DataColumn GP04;
		private DataColumn GP05;
		private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn1;
		private SimpleButton btnGDOPRHOdebrat;
		private SimpleButton btnGDOPRHPridat;
		private NctsGrid gridGDOPRH;
		private DataTable dtGDOPRH;
		private DataColumn dataColumn6;
		private DataColumn dataColumn7;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle1;
		private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn2;
		private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn7;
		private SimpleButton btnGDOPRHUpravit;
		private TextEdit IdSubjektuMaster;
		private LabelControl lblIdSubjektu;
		private NctsButtonEdit txtIdSubjektu;
		/// <summary>
		/// Set to null here, so code that disposes the form must check it before use.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private SimpleButton simpleButton_SetTimeToCOFE02;
		private SimpleButton simpleButton_SetREP;
		private LabelControl lblZastupceJmenoPovereneho;
		private TextEdit txtREP01;
		private System.Drawing.Bitmap imgInternetExplorer;
		#endregion
        /// <summary>
        /// Puts onmemorycontrol where onformcontrol was and discards onformcontrol; onformcontrol
        /// must belong to col for the swap to leave no leftover control. Only size, location and
        /// tab index carry over: anchoring, docking, name, text, visibility and event handlers of
        /// the placeholder are not copied.
        /// </summary>
        private void ReplaceControl(TextEdit onformcontrol, NewCombo onmemorycontrol, System.Windows.Forms.Control.ControlCollection col)
        {
            // Layout is read before the placeholder is removed and disposed, while its properties
            // still hold. Example: a placeholder at (120, 40) sized 200×20 with TabIndex 7 yields
            // a replacement at (120, 40), 200×20, TabIndex 7.
            onmemorycontrol.Size = onformcontrol.Size;
            onmemorycontrol.Location = onformcontrol.Location;
            // Copying TabIndex keeps keyboard tab order unchanged, so Tab still moves through the
            // fields in the same sequence after the swap.
            onmemorycontrol.TabIndex = onformcontrol.TabIndex;
            // Removing first means the old and new controls never sit in col together over the
            // same spot.
            col.Remove(onformcontrol);

            // ControlCollection.Add appends at the end of the collection, which in WinForms is the
            // back of the z-order, so overlapping siblings are drawn over the replacement.
            col.Add(onmemorycontrol);
            // Disposing releases the placeholder's handle and resources; any field that still
            // refers to it now points at a disposed control and must not be used afterwards.
            onformcontrol.Dispose();
        }
        /// <summary>
        /// Same steps as the NewCombo overload, chosen when the replacement's static type is
        /// NctsButtonEdit.
        /// </summary>
        private void ReplaceControl(TextEdit onformcontrol, NctsButtonEdit onmemorycontrol, System.Windows.Forms.Control.ControlCollection col)
        {
            // Example: a placeholder at (10, 60) sized 150×21 with TabIndex 3 leaves the
            // NctsButtonEdit at (10, 60), 150×21, TabIndex 3.
            onmemorycontrol.Size = onformcontrol.Size;
            onmemorycontrol.Location = onformcontrol.Location;
            onmemorycontrol.TabIndex = onformcontrol.TabIndex;
            // The placeholder leaves col before the NctsButtonEdit is added, so only one of the
            // two occupies that position at any time.
            col.Remove(onformcontrol);

            // Added last, the NctsButtonEdit ends up behind any earlier sibling it overlaps.
            col.Add(onmemorycontrol);
            // After this the placeholder is disposed; it cannot be put back into col or shown
            // again.
            onformcontrol.Dispose();
        }
        /// <summary>
        /// Same steps for a ButtonEdit replacement; the compiler picks this overload by the
        /// argument's declared type.
        /// </summary>
        private void ReplaceControl(TextEdit onformcontrol, ButtonEdit onmemorycontrol, System.Windows.Forms.Control.ControlCollection col)
        {
            // Size and location come from the placeholder, so a ButtonEdit created with default
            // bounds ends up exactly where the placeholder was drawn.
            onmemorycontrol.Size = onformcontrol.Size;
            onmemorycontrol.Location = onformcontrol.Location;
            // Tab order is taken from the placeholder, not from any TabIndex the ButtonEdit had
            // before.
            onmemorycontrol.TabIndex = onformcontrol.TabIndex;
            // Removal comes before Add and Dispose, so the placeholder leaves the collection while
            // it is still a live control.
            col.Remove(onformcontrol);

            // As in the other overloads, the ButtonEdit is appended to col and so sits at the back
            // of the z-order.
            col.Add(onmemorycontrol);
            // The placeholder is disposed last, once its layout has been copied and it has left
            // col.
            onformcontrol.Dispose();
        }
	}
}
