/*
 * Edits a DovozZV record in a Windows Forms window. It loads the record into its controls, lets
 * the user change the header fields, the declarant and representative addresses, and a list of HCO
 * documents that each hold a list of GCO numbers, then writes everything back before saving or
 * closing. Each constructor builds the layout, swaps the Master placeholder editors for the real
 * ones, wires events and combo tables, then calls UpdateControls; later steps use controls and
 * tables that earlier steps create, so this order matters. IndexDokladu links the document grid,
 * the MRN box and the item-number table to one HCO entry, and every handler that moves it writes
 * the MRN box back first. obsahDokladu holds the last loaded or saved text, and both this form's
 * Closing and the main form's Closing compare it with a fresh serialization to decide whether to
 * ask about saving.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Data;
using SourceGrid;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using ZallaDor.Common;
using System.Reflection;
using NewCombo = ZallaDor.Ncts.Klient.Frm.NewCombo;
using NctsButtonEdit = ZallaDor.Ncts.Klient.FrmTcpVydane.NctsButtonEdit;
using NctsCombo = ZallaDor.Ncts.Klient.FrmVystup.NctsCombo;
using ZallaDor.Ncts.Klient.FrmDovozESD;
namespace ZallaDor.Ncts.Klient.FrmDovozCP
{
	public class FormVratka : ZallaDor.CommonForms.PostLineBaseForm
	{
		private NctsCombo cmbGU01 = new NctsCombo();

		#region Private member variables
		private DevExpress.XtraEditors.SimpleButton btnGCOOdebrat;
		private DevExpress.XtraEditors.SimpleButton btnGCOPridat;
		private DevExpress.XtraEditors.SimpleButton btnGCOUpravit;
		private DevExpress.XtraEditors.SimpleButton btnZavrit;
		private DevExpress.XtraEditors.SimpleButton btnDokladyOdebrat;
		private DevExpress.XtraEditors.SimpleButton btnDokladyPridat;
		private DevExpress.XtraEditors.SimpleButton btnStorno;
		private DevExpress.XtraEditors.SimpleButton btnKontrola;
		private DevExpress.XtraEditors.SimpleButton btnUlozit;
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
		private NewCombo cmbCOIMP01;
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
		private System.Resources.ResourceManager rm;
		private Ciselniky cis;
		private dsTempTables TempTables = new dsTempTables();
		/// <summary>
		/// The record being edited. Uložit replaces it with a freshly parsed object after an insert
		/// or a template save, so references to an older instance go stale.
		/// </summary>
		private Dovoz_ZV.DovozZV dovozZV;
		private IAppServerConnection Páťa;
		private DevExpress.XtraEditors.ButtonEdit txtREP01N;
		private Uživatel Uživatel;
		private System.Windows.Forms.Form FormMain;
		/// <summary>
		/// Serialized text of dovozZV from the last load or save. The closing handlers compare it
		/// with a new ToString() to detect unsaved changes, and Uložit sets it before sending to
		/// the server.
		/// </summary>
		private string obsahDokladu;
		/// <summary>
		/// Set only by FormMain_Closing just before it closes this form, so this form's own Closing
		/// handler skips its second prompt.
		/// </summary>
		private bool zavíráníHlavníhoFormuláře;
		/// <summary>
		/// Replaced with the dialog's copy after each address-book or IdSubjektu dialog, so later
		/// dialogs start from the latest lists.
		/// </summary>
		private System.Data.DataSet uživatelskéČíselníky;
		/// <summary>
		/// Zero-based position in dovozZV.HCO of the selected document; grid row IndexDokladu + 1
		/// shows it. UpdateTabDoklady and UpdateGridGCO index HCO with it, so it must stay between
		/// 0 and Count - 1.
		/// </summary>
		private int IndexDokladu;
		private DevExpress.XtraEditors.TextEdit REP05NMaster;
		private DevExpress.XtraEditors.TextEdit TDKL05Master;
		private DevExpress.XtraEditors.TextEdit TDKL01Master;
		/// <summary>
		/// Template mode: saving only re-parses locally without calling the server, and the window
		/// title gets a template suffix.
		/// </summary>
		private bool šablona;
		private BrowserForm bf;
		/// <summary>
		/// Checked by both closing paths before closing bf.
		/// </summary>
		private bool formKontrolaShown = false;
		private System.Windows.Forms.ErrorProvider errProvider;
		private DevExpress.XtraEditors.LabelControl lblG02Mj;
		private DevExpress.XtraEditors.LabelControl lblH06;
		private NctsSourceGrid gridDoklady;
		private System.Data.DataSet dsGridsData;
		private System.Data.DataTable dtGCO;
		private System.Data.DataColumn dataColumn1;
		private DevExpress.XtraEditors.LabelControl lblHCO01;
		private DevExpress.XtraEditors.TextEdit txtH06;
		private DevExpress.XtraEditors.TextEdit txtHCO01;
		private DevExpress.XtraEditors.LabelControl lblH04;
		private DevExpress.XtraEditors.TextEdit COIMP01Master;
		private DevExpress.XtraEditors.TextEdit H16NMaster;
		private DevExpress.XtraEditors.LabelControl lblH16N;
		private DevExpress.XtraEditors.LabelControl lblCOIMP01;
		private DevExpress.XtraEditors.TextEdit txtH04;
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
		private System.Drawing.Bitmap imgInternetExplorer;
		#endregion

		/// <summary>
		/// Puts the real editor into the placeholder's spot: same size, position and tab order,
		/// same parent collection. The placeholder is then disposed, so the Master field points to
		/// a disposed control from here on.
		/// </summary>
		private void ReplaceControl(DevExpress.XtraEditors.TextEdit onformcontrol, NewCombo onmemorycontrol, System.Windows.Forms.Control.ControlCollection col)
		{
			// Only size, location and tab index are carried over; other placeholder settings such
			// as MaxLength or CharacterCasing are not, so each caller sets those on the new
			// control itself.
			onmemorycontrol.Size = onformcontrol.Size;
			onmemorycontrol.Location = onformcontrol.Location;
			onmemorycontrol.TabIndex = onformcontrol.TabIndex;
			// The placeholder is removed before the replacement is added, so the collection never
			// holds both.
			col.Remove(onformcontrol);
			col.Add(onmemorycontrol);
			onformcontrol.Dispose ();
		}
		/// <summary>
		/// Same steps as the NewCombo overload, for an NctsButtonEdit replacement.
		/// </summary>
		private void ReplaceControl(DevExpress.XtraEditors.TextEdit onformcontrol, NctsButtonEdit onmemorycontrol, System.Windows.Forms.Control.ControlCollection col)
		{
			onmemorycontrol.Size = onformcontrol.Size;
			onmemorycontrol.Location = onformcontrol.Location;
			onmemorycontrol.TabIndex = onformcontrol.TabIndex;
			col.Remove(onformcontrol);
			col.Add(onmemorycontrol);
			onformcontrol.Dispose ();
		}
		/// <summary>
		/// Same steps as the NewCombo overload, for a DevExpress ButtonEdit replacement.
		/// </summary>
		private void ReplaceControl(DevExpress.XtraEditors.TextEdit onformcontrol, DevExpress.XtraEditors.ButtonEdit onmemorycontrol, System.Windows.Forms.Control.ControlCollection col)
		{
			onmemorycontrol.Size = onformcontrol.Size;
			onmemorycontrol.Location = onformcontrol.Location;
			onmemorycontrol.TabIndex = onformcontrol.TabIndex;
			col.Remove(onformcontrol);
			col.Add(onmemorycontrol);
			onformcontrol.Dispose ();
		}

		/// <summary>
		/// Runs after InitializeComponent, because the *Master placeholders it replaces are created
		/// there. Each control built here takes its placeholder's slot, and any later code must use
		/// the new field, not the Master.
		/// </summary>
		private void SetNonStandardControls()
		{
			// txtIdSubjektu
			this.txtIdSubjektu = new NctsButtonEdit ();
			this.txtIdSubjektu.EditValue = "";
			this.txtIdSubjektu.Name = "txtIdSubjektu";
			this.txtIdSubjektu.Properties.MaxLength = 50;
			// Goes into tabHlavicka, the same collection the placeholder was added to, so the
			// field shows on the header page.
			this.ReplaceControl(this.IdSubjektuMaster, this.txtIdSubjektu, this.tabHlavicka.Controls); 
			// txtTDKL01
			this.txtTDKL01 = new DevExpress.XtraEditors.ButtonEdit();
			this.txtTDKL01.EditValue = "";
			this.txtTDKL01.Name = "txtTDKL01";
			this.txtTDKL01.Properties.MaxLength = 35;
			this.ReplaceControl(this.TDKL01Master, this.txtTDKL01, this.grpDeklarant.Controls); 
			// txtREP01N
			this.txtREP01N = new DevExpress.XtraEditors.ButtonEdit();
			this.txtREP01N.EditValue = "";
			this.txtREP01N.Name = "txtREP01N";
			this.txtREP01N.Properties.MaxLength = 35;
			this.ReplaceControl(this.REP01NMaster, this.txtREP01N, this.grpZastupce.Controls); 
			// cmbREP05N
			this.cmbREP05N = new NewCombo();
			this.cmbREP05N.DataSource = null;
			this.cmbREP05N.DisplayMember = "";
			this.cmbREP05N.DropDownWidth = 200;
			this.cmbREP05N.Name = "cmbREP05N";
			this.cmbREP05N.SelectedValue = null;
			this.cmbREP05N.ValueMember = "";
			
			// The drop-down columns name ZEME and POPIS, the fields BindCombos later supplies
			// through the country table.
			this.cmbREP05N.PřidejSloupec ("ZEME", 30, "Kód");
			this.cmbREP05N.PřidejSloupec ("POPIS", 150, "Popis");
			
			// Takes the Master's slot inside grpZastupce; the tab index copied from the
			// placeholder keeps its place in the tab order.
			this.ReplaceControl(this.REP05NMaster, this.cmbREP05N, this.grpZastupce.Controls); 
			// cmbTDKL05
			this.cmbTDKL05 = new NewCombo();
			this.cmbTDKL05.DataSource = null;
			this.cmbTDKL05.DisplayMember = "";
			this.cmbTDKL05.DropDownWidth = 200;
			this.cmbTDKL05.Name = "cmbTDKL05";
			this.cmbTDKL05.SelectedValue = null;
			this.cmbTDKL05.ValueMember = "";
			
			this.cmbTDKL05.PřidejSloupec ("ZEME", 30, "Kód");
			this.cmbTDKL05.PřidejSloupec ("POPIS", 150, "Popis");
			
			this.ReplaceControl(this.TDKL05Master, this.cmbTDKL05, this.grpDeklarant.Controls); 
			// cmbH16N
			this.cmbH16N = new NewCombo();
			// Unlike the other combos, this one does not reset DataSource, DisplayMember or
			// SelectedValue before BindCombos binds it.
			this.cmbH16N.DropDownWidth = 210;
			this.cmbH16N.Name = "cmbH16N";
			
			this.cmbH16N.PřidejSloupec ("ZPZAST", 50, "Kód");
			this.cmbH16N.PřidejSloupec ("POPIS", 150, "Popis");
			
			
			this.ReplaceControl(this.H16NMaster, this.cmbH16N, this.tabHlavicka.Controls); 
			// cmbCOIMP01
			this.cmbCOIMP01 = new NewCombo();
			this.cmbCOIMP01.DataSource = null;
			this.cmbCOIMP01.DisplayMember = "";
			// Wider than the country drop-downs because it shows three columns.
			this.cmbCOIMP01.DropDownWidth = 450;
			this.cmbCOIMP01.Name = "cmbCOIMP01";
			this.cmbCOIMP01.SelectedValue = null;
			this.cmbCOIMP01.ValueMember = "";
			
			this.cmbCOIMP01.PřidejSloupec ("CELU", 50, "Číslo CÚ");
			this.cmbCOIMP01.PřidejSloupec ("POPIS", 150, "Název CÚ");
			this.cmbCOIMP01.PřidejSloupec ("ULICE", 150, "Ulice");
			
			
			// After this call all five Master placeholders used here are disposed and the new
			// fields are the live editors.
			this.ReplaceControl(this.COIMP01Master, this.cmbCOIMP01, this.tabHlavicka.Controls); 
		}
		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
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
			this.lblH16N = new DevExpress.XtraEditors.LabelControl();
			this.COIMP01Master = new DevExpress.XtraEditors.TextEdit();
			this.IdSubjektuMaster = new DevExpress.XtraEditors.TextEdit();
			this.lblCOIMP01 = new DevExpress.XtraEditors.LabelControl();
			this.lblIdSubjektu = new DevExpress.XtraEditors.LabelControl();
			this.lblH04 = new DevExpress.XtraEditors.LabelControl();
			this.txtH04 = new DevExpress.XtraEditors.TextEdit();
			this.txtH06 = new DevExpress.XtraEditors.TextEdit();
			this.lblH06 = new DevExpress.XtraEditors.LabelControl();
			this.txtNazev = new DevExpress.XtraEditors.TextEdit();
			this.txtPoznamka = new DevExpress.XtraEditors.MemoEdit();
			this.tabOsoby = new DevExpress.XtraTab.XtraTabPage();
			this.tabZbozi = new DevExpress.XtraTab.XtraTabPage();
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
			this.grpZastupce.BeginInit();
			this.grpZastupce.SuspendLayout();
			this.txtREP02.Properties.BeginInit();
			this.txtREP01.Properties.BeginInit();
			this.REP05NMaster.Properties.BeginInit();
			this.REP01NMaster.Properties.BeginInit();
			this.txtREP02N.Properties.BeginInit();
			this.txtREP03N.Properties.BeginInit();
			this.txtREP04N.Properties.BeginInit();
			this.txtREP07N.Properties.BeginInit();
			this.grpDeklarant.BeginInit();
			this.grpDeklarant.SuspendLayout();
			this.TDKL05Master.Properties.BeginInit();
			this.TDKL01Master.Properties.BeginInit();
			this.txtTDKL02.Properties.BeginInit();
			this.txtTDKL03.Properties.BeginInit();
			this.txtTDKL04.Properties.BeginInit();
			this.txtTDKL07.Properties.BeginInit();
			this.tabControl.BeginInit();
			this.tabControl.SuspendLayout();
			this.tabHlavicka.SuspendLayout();
			this.H16NMaster.Properties.BeginInit();
			this.COIMP01Master.Properties.BeginInit();
			this.IdSubjektuMaster.Properties.BeginInit();
			this.txtH04.Properties.BeginInit();
			this.txtH06.Properties.BeginInit();
			this.txtNazev.Properties.BeginInit();
			this.txtPoznamka.Properties.BeginInit();
			this.tabOsoby.SuspendLayout();
			this.tabZbozi.SuspendLayout();
			this.txtHCO01.Properties.BeginInit();
			this.gridGCO.BeginInit();
			this.dtGCO.BeginInit();
			this.TCAR05Master.Properties.BeginInit();
			this.cmbGU01.Properties.BeginInit();
			((System.ComponentModel.ISupportInitialize)this.errProvider).BeginInit();
			this.dsGridsData.BeginInit();
			this.SuspendLayout();
			// 
			// btnGCOOdebrat
			// 
			this.btnGCOOdebrat.Location = new System.Drawing.Point(712, 33);
			this.btnGCOOdebrat.Name = "btnGCOOdebrat";
			this.btnGCOOdebrat.Size = new System.Drawing.Size(48, 21);
			this.btnGCOOdebrat.TabIndex = 4;
			this.btnGCOOdebrat.Text = "-";
			// 
			// btnGCOPridat
			// 
			this.btnGCOPridat.Location = new System.Drawing.Point(712, 11);
			this.btnGCOPridat.Name = "btnGCOPridat";
			this.btnGCOPridat.Size = new System.Drawing.Size(48, 22);
			this.btnGCOPridat.TabIndex = 3;
			this.btnGCOPridat.Text = "+";
			// 
			// btnGCOUpravit
			// 
			this.btnGCOUpravit.Location = new System.Drawing.Point(712, 54);
			this.btnGCOUpravit.Name = "btnGCOUpravit";
			this.btnGCOUpravit.Size = new System.Drawing.Size(48, 22);
			this.btnGCOUpravit.TabIndex = 5;
			this.btnGCOUpravit.Text = "Upravit";
			// 
			// btnZavrit
			// 
			this.btnZavrit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnZavrit.Location = new System.Drawing.Point(688, 608);
			this.btnZavrit.Name = "btnZavrit";
			this.btnZavrit.Size = new System.Drawing.Size(64, 25);
			this.btnZavrit.TabIndex = 1;
			this.btnZavrit.Text = "Zavřít";
			// 
			// btnDokladyOdebrat
			// 
			this.btnDokladyOdebrat.Location = new System.Drawing.Point(381, 263);
			this.btnDokladyOdebrat.Name = "btnDokladyOdebrat";
			this.btnDokladyOdebrat.Size = new System.Drawing.Size(80, 22);
			this.btnDokladyOdebrat.TabIndex = 29;
			this.btnDokladyOdebrat.Text = "-";
			// 
			// btnDokladyPridat
			// 
			this.btnDokladyPridat.Location = new System.Drawing.Point(301, 263);
			this.btnDokladyPridat.Name = "btnDokladyPridat";
			this.btnDokladyPridat.Size = new System.Drawing.Size(80, 22);
			this.btnDokladyPridat.TabIndex = 28;
			this.btnDokladyPridat.Text = "+";
			// 
			// btnStorno
			// 
			this.btnStorno.Location = new System.Drawing.Point(448, 608);
			this.btnStorno.Name = "btnStorno";
			this.btnStorno.Size = new System.Drawing.Size(75, 25);
			this.btnStorno.TabIndex = 4;
			this.btnStorno.Text = "Storno";
			this.btnStorno.Visible = false;
			// 
			// btnKontrola
			// 
			this.btnKontrola.Location = new System.Drawing.Point(528, 608);
			this.btnKontrola.Name = "btnKontrola";
			this.btnKontrola.Size = new System.Drawing.Size(75, 25);
			this.btnKontrola.TabIndex = 3;
			this.btnKontrola.Text = "Kontrola";
			// 
			// btnUlozit
			// 
			this.btnUlozit.Location = new System.Drawing.Point(608, 608);
			this.btnUlozit.Name = "btnUlozit";
			this.btnUlozit.Size = new System.Drawing.Size(75, 25);
			this.btnUlozit.TabIndex = 2;
			this.btnUlozit.Text = "Uložit";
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
			this.lblDoklady.Location = new System.Drawing.Point(19, 264);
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
			this.tabControl.Size = new System.Drawing.Size(776, 603);
			this.tabControl.TabIndex = 0;
			this.tabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
																					   this.tabHlavicka,
																					   this.tabOsoby,
																					   this.tabZbozi});
			// 
			// tabHlavicka
			// 
			this.tabHlavicka.Controls.Add(this.H16NMaster);
			this.tabHlavicka.Controls.Add(this.lblH16N);
			this.tabHlavicka.Controls.Add(this.COIMP01Master);
			this.tabHlavicka.Controls.Add(this.IdSubjektuMaster);
			this.tabHlavicka.Controls.Add(this.lblCOIMP01);
			this.tabHlavicka.Controls.Add(this.lblIdSubjektu);
			this.tabHlavicka.Controls.Add(this.lblH04);
			this.tabHlavicka.Controls.Add(this.txtH04);
			this.tabHlavicka.Controls.Add(this.txtH06);
			this.tabHlavicka.Controls.Add(this.lblH06);
			this.tabHlavicka.Controls.Add(this.lblNazev);
			this.tabHlavicka.Controls.Add(this.lblPoznamka);
			this.tabHlavicka.Controls.Add(this.txtNazev);
			this.tabHlavicka.Controls.Add(this.txtPoznamka);
			this.tabHlavicka.Name = "tabHlavicka";
			this.tabHlavicka.Size = new System.Drawing.Size(769, 574);
			this.tabHlavicka.Text = "Hlavička";
			// 
			// H16NMaster
			// 
			this.H16NMaster.EditValue = "";
			this.H16NMaster.Location = new System.Drawing.Point(199, 120);
			this.H16NMaster.Name = "H16NMaster";
			this.H16NMaster.Size = new System.Drawing.Size(144, 20);
			this.H16NMaster.TabIndex = 5;
			// 
			// lblH16N
			// 
			this.lblH16N.Location = new System.Drawing.Point(7, 149);
			this.lblH16N.Name = "lblH16N";
			this.lblH16N.Size = new System.Drawing.Size(52, 13);
			this.lblH16N.TabIndex = 0;
			this.lblH16N.Text = "CÚ dovozu";
			// 
			// COIMP01Master
			// 
			this.COIMP01Master.EditValue = "";
			this.COIMP01Master.Location = new System.Drawing.Point(199, 146);
			this.COIMP01Master.Name = "COIMP01Master";
			this.COIMP01Master.Size = new System.Drawing.Size(144, 20);
			this.COIMP01Master.TabIndex = 6;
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
			// lblCOIMP01
			// 
			this.lblCOIMP01.Location = new System.Drawing.Point(7, 123);
			this.lblCOIMP01.Name = "lblCOIMP01";
			this.lblCOIMP01.Size = new System.Drawing.Size(79, 13);
			this.lblCOIMP01.TabIndex = 2;
			this.lblCOIMP01.Text = "Kód zastupování";
			// 
			// lblIdSubjektu
			// 
			this.lblIdSubjektu.Location = new System.Drawing.Point(479, 12);
			this.lblIdSubjektu.Name = "lblIdSubjektu";
			this.lblIdSubjektu.Size = new System.Drawing.Size(52, 13);
			this.lblIdSubjektu.TabIndex = 95;
			this.lblIdSubjektu.Text = "IdSubjektu";
			// 
			// lblH04
			// 
			this.lblH04.Location = new System.Drawing.Point(7, 71);
			this.lblH04.Name = "lblH04";
			this.lblH04.Size = new System.Drawing.Size(89, 13);
			this.lblH04.TabIndex = 82;
			this.lblH04.Text = "Číslo povolení RHÚ";
			// 
			// txtH04
			// 
			this.txtH04.EditValue = "";
			this.txtH04.Location = new System.Drawing.Point(199, 68);
			this.txtH04.Name = "txtH04";
			this.txtH04.Properties.MaxLength = 20;
			this.txtH04.Size = new System.Drawing.Size(144, 20);
			this.txtH04.TabIndex = 3;
			// 
			// txtH06
			// 
			this.txtH06.EditValue = "";
			this.txtH06.Location = new System.Drawing.Point(199, 94);
			this.txtH06.Name = "txtH06";
			this.txtH06.Properties.MaxLength = 70;
			this.txtH06.Size = new System.Drawing.Size(144, 20);
			this.txtH06.TabIndex = 4;
			this.txtH06.Visible = false;
			// 
			// lblH06
			// 
			this.lblH06.Location = new System.Drawing.Point(7, 97);
			this.lblH06.Name = "lblH06";
			this.lblH06.Size = new System.Drawing.Size(162, 13);
			this.lblH06.TabIndex = 46;
			this.lblH06.Text = "Částka navržená k vrácení celkem";
			this.lblH06.Visible = false;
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
			this.txtPoznamka.TabIndex = 7;
			// 
			// tabOsoby
			// 
			this.tabOsoby.Controls.Add(this.grpZastupce);
			this.tabOsoby.Controls.Add(this.grpDeklarant);
			this.tabOsoby.Name = "tabOsoby";
			this.tabOsoby.Size = new System.Drawing.Size(769, 574);
			this.tabOsoby.Text = "Osoby";
			// 
			// tabZbozi
			// 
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
			this.tabZbozi.Size = new System.Drawing.Size(769, 574);
			this.tabZbozi.Text = "Zboží";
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
			this.txtHCO01.Location = new System.Drawing.Point(165, 22);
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
			this.gridDoklady.CellsContainerCursor = System.Windows.Forms.Cursors.Default;
			this.gridDoklady.CellsContainerToolTipText = "";
			this.gridDoklady.Cols = 0;
			this.gridDoklady.CustomScrollArea = new System.Drawing.Size(0, 0);
			this.gridDoklady.CustomScrollPosition = new System.Drawing.Point(0, 0);
			this.gridDoklady.EnableMultiSelection = false;
			this.gridDoklady.EnableRowColSpan = false;
			this.gridDoklady.FixedCols = 0;
			this.gridDoklady.FixedRows = 0;
			this.gridDoklady.GridContextMenu = SourceGrid.GridContextMenu.None;
			this.gridDoklady.GridScrollPosition = new System.Drawing.Point(0, 0);
			this.gridDoklady.Location = new System.Drawing.Point(21, 287);
			this.gridDoklady.Name = "gridDoklady";
			this.gridDoklady.Redraw = true;
			this.gridDoklady.Rows = 0;
			this.gridDoklady.Size = new System.Drawing.Size(448, 118);
			this.gridDoklady.TabIndex = 1;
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
			this.gridGCO.Size = new System.Drawing.Size(177, 394);
			this.gridGCO.TabIndex = 2;
			this.gridGCO.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
																								this.dataGridTableStyle1});
			// 
			// dtGCO
			// 
			this.dtGCO.Columns.AddRange(new System.Data.DataColumn[] {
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
			this.dataGridTableStyle1.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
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
			this.dsGridsData.Tables.AddRange(new System.Data.DataTable[] {
																			 this.dtGCO});
			// 
			// FormVratka
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.ClientSize = new System.Drawing.Size(775, 640);
			this.Controls.Add(this.btnZavrit);
			this.Controls.Add(this.btnUlozit);
			this.Controls.Add(this.btnStorno);
			this.Controls.Add(this.btnKontrola);
			this.Controls.Add(this.tabControl);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormVratka";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.grpZastupce.EndInit();
			this.grpZastupce.ResumeLayout(false);
			this.grpZastupce.PerformLayout();
			this.txtREP02.Properties.EndInit();
			this.txtREP01.Properties.EndInit();
			this.REP05NMaster.Properties.EndInit();
			this.REP01NMaster.Properties.EndInit();
			this.txtREP02N.Properties.EndInit();
			this.txtREP03N.Properties.EndInit();
			this.txtREP04N.Properties.EndInit();
			this.txtREP07N.Properties.EndInit();
			this.grpDeklarant.EndInit();
			this.grpDeklarant.ResumeLayout(false);
			this.grpDeklarant.PerformLayout();
			this.TDKL05Master.Properties.EndInit();
			this.TDKL01Master.Properties.EndInit();
			this.txtTDKL02.Properties.EndInit();
			this.txtTDKL03.Properties.EndInit();
			this.txtTDKL04.Properties.EndInit();
			this.txtTDKL07.Properties.EndInit();
			this.tabControl.EndInit();
			this.tabControl.ResumeLayout(false);
			this.tabHlavicka.ResumeLayout(false);
			this.tabHlavicka.PerformLayout();
			this.H16NMaster.Properties.EndInit();
			this.COIMP01Master.Properties.EndInit();
			this.IdSubjektuMaster.Properties.EndInit();
			this.txtH04.Properties.EndInit();
			this.txtH06.Properties.EndInit();
			this.txtNazev.Properties.EndInit();
			this.txtPoznamka.Properties.EndInit();
			this.tabOsoby.ResumeLayout(false);
			this.tabZbozi.ResumeLayout(false);
			this.tabZbozi.PerformLayout();
			this.txtHCO01.Properties.EndInit();
			this.gridGCO.EndInit();
			this.dtGCO.EndInit();
			this.TCAR05Master.Properties.EndInit();
			this.cmbGU01.Properties.EndInit();
			((System.ComponentModel.ISupportInitialize)this.errProvider).EndInit();
			this.dsGridsData.EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Every constructor calls this right after InitializeComponent and before BindEvents,
		/// because BindEvents hooks txtIdSubjektu, txtTDKL01 and txtREP01N, which exist only after
		/// the replacement.
		/// </summary>
		protected void PostInitializeComponents ()
		{
			SetNonStandardControls ();
		}

		#region Helping routines

		/// <summary>
		/// Copies every field of dovozZV into its control, then refreshes the document grid and the
		/// selected document's tab. All three constructors call BindCombos before this, so each
		/// combo already has its table when SelectedValue is set.
		/// </summary>
		private void UpdateControls()
		{
			this.txtNazev.Text = this.dovozZV.Nazev;
			this.txtPoznamka.Text = this.dovozZV.Poznamka;
			this.txtIdSubjektu.Text = this.dovozZV.IdSubjektu;
			this.txtH04.Text = this.dovozZV.H04;
			// An unset H06 leaves the box as it was, empty on a new form.
			if (dovozZV.H06.IsSet)
				this.txtH06.Text = dovozZV.H06.ToString();
			// A null code leaves the combo's current selection untouched instead of clearing it.
			if (this.dovozZV.H16N != null)
				cmbH16N.SelectedValue = this.dovozZV.H16N;
			if (this.dovozZV.COIMP01 != null)
				cmbCOIMP01.SelectedValue = this.dovozZV.COIMP01;
			this.txtTDKL01.Text = this.dovozZV.TDKL01;
			this.txtTDKL02.Text = this.dovozZV.TDKL02;
			this.txtTDKL03.Text = this.dovozZV.TDKL03;
			this.txtTDKL04.Text = this.dovozZV.TDKL04;
			this.txtTDKL07.Text = this.dovozZV.TDKL07;
			if (this.dovozZV.TDKL05 != null)
				cmbTDKL05.SelectedValue = this.dovozZV.TDKL05;
			this.txtREP01.Text = this.dovozZV.REP01;
			this.txtREP02.Text = this.dovozZV.REP02;
			this.txtREP01N.Text = this.dovozZV.REP01N;
			this.txtREP02N.Text = this.dovozZV.REP02N;
			this.txtREP03N.Text = this.dovozZV.REP03N;
			this.txtREP04N.Text = this.dovozZV.REP04N;
			this.txtREP07N.Text = this.dovozZV.REP07N;
			if (this.dovozZV.REP05N != null)
				cmbREP05N.SelectedValue = this.dovozZV.REP05N;
			
			// The code that follows indexes HCO by IndexDokladu, so the list must never be empty.
			// A blank document is added when the loaded data has none.
			if (dovozZV.HCO.Count == 0)
			{
				Dovoz_ZV.HCO hco = new Dovoz_ZV.HCO();
				this.dovozZV.HCO.Add (hco);
			}

			// Rebuilt after the blank document may have been added, so the grid always has at
			// least one data row.
			this.UpdateGridDoklady ();
			this.UpdateTabDoklady ();
		}

		

		/// <summary>
		/// Reverse of UpdateControls: reads every control back into dovozZV. Uložit,
		/// btnKontrola_Click and both closing handlers call it, so the numbering and H06 total
		/// below are refreshed each time.
		/// </summary>
		private void UpdateDovozZV()
		{			
			// Empty or blank text is stored as null, not as an empty string, so an empty field and
			// a never-filled field serialize the same way.
			this.dovozZV.Nazev = this.txtNazev.Text.Trim().Length > 0 ? this.txtNazev.Text.Trim() : null;
			this.dovozZV.Poznamka = this.txtPoznamka.Text.Trim().Length > 0 ? this.txtPoznamka.Text.Trim() : null;
			this.dovozZV.IdSubjektu = this.txtIdSubjektu.Text.Trim().Length > 0 ? this.txtIdSubjektu.Text.Trim() : null;
			// Unlike its neighbours, the length here is checked before trimming, so text made only
			// of spaces is stored as an empty string.
			this.dovozZV.H04 = this.txtH04.Text.Length > 0 ? this.txtH04.Text.Trim () : null;
			// The text has passed txtDesetinneCislo15_2_Validating by now, so the conversion
			// receives a number within 15 whole and 2 decimal digits.
			this.dovozZV.H06 = this.txtH06.Text.Length > 0 ? (DesetinneCislo) this.txtH06.Text : new DesetinneCislo ();
			// Combo values are trimmed strings; a combo with nothing selected gives null.
			this.dovozZV.H16N = this.cmbH16N.SelectedValue != null ? this.cmbH16N.SelectedValue.ToString().Trim() : null;
			this.dovozZV.COIMP01 = this.cmbCOIMP01.SelectedValue != null ? this.cmbCOIMP01.SelectedValue.ToString().Trim() : null;
			this.dovozZV.TDKL01 = this.txtTDKL01.Text.Trim().Length > 0 ? this.txtTDKL01.Text.Trim() : null;
			this.dovozZV.TDKL02 = this.txtTDKL02.Text.Trim().Length > 0 ? this.txtTDKL02.Text.Trim() : null;
			this.dovozZV.TDKL03 = this.txtTDKL03.Text.Trim().Length > 0 ? this.txtTDKL03.Text.Trim() : null;
			this.dovozZV.TDKL04 = this.txtTDKL04.Text.Trim().Length > 0 ? this.txtTDKL04.Text.Trim() : null;
			this.dovozZV.TDKL07 = this.txtTDKL07.Text.Trim().Length > 0 ? this.txtTDKL07.Text.Trim() : null;
			this.dovozZV.TDKL05 = this.cmbTDKL05.SelectedValue != null? this.cmbTDKL05.SelectedValue.ToString().Trim() : null;
			this.dovozZV.REP01 = this.txtREP01.Text.Trim().Length > 0 ? this.txtREP01.Text.Trim() : null;
			this.dovozZV.REP02 = this.txtREP02.Text.Trim().Length > 0 ? this.txtREP02.Text.Trim() : null;
			this.dovozZV.REP01N = this.txtREP01N.Text.Trim().Length > 0 ? this.txtREP01N.Text.Trim() : null;
			this.dovozZV.REP02N = this.txtREP02N.Text.Trim().Length > 0 ? this.txtREP02N.Text.Trim() : null;
			this.dovozZV.REP03N = this.txtREP03N.Text.Trim().Length > 0 ? this.txtREP03N.Text.Trim() : null;
			this.dovozZV.REP04N = this.txtREP04N.Text.Trim().Length > 0 ? this.txtREP04N.Text.Trim() : null;
			this.dovozZV.REP07N = this.txtREP07N.Text.Trim().Length > 0 ? this.txtREP07N.Text.Trim() : null;
			this.dovozZV.REP05N = this.cmbREP05N.SelectedValue != null ? this.cmbREP05N.SelectedValue.ToString().Trim() : null;
			// The optional country list can give an empty value. This turns it into null like the
			// other empty fields.
			if (string.IsNullOrEmpty (this.dovozZV.REP05N))
				this.dovozZV.REP05N = null;

			// The MRN text box shows only the selected document, so its value is written back to
			// that document before the document is serialized.
			this.UpdateDovozZVDoklady (this.IndexDokladu);

			// Document numbers HCO00 are always 1-based positions in the list: the first document
			// gets 1 and the third gets 3, whatever they held before.
			for (int h9i = 0; h9i < this.dovozZV.HCO.Count; h9i ++)
			{
				((Dovoz_ZV.HCO) this.dovozZV.HCO[h9i]).HCO00 = (CeleCislo) (long) (h9i + 1);
			}

			// The total H06 is recomputed on every update as the sum of all set GPA05 values over
			// every document and operation, so anything typed into txtH06 is overwritten. Example:
			// GPA05 values 100.50 and 20 give H06 = 120.50. Unset values are skipped, and if none
			// are set H06 stays zero.
			this.dovozZV.H06 = (DesetinneCislo) decimal.Zero;
			// Walks every document, every GCO inside it and every GPA inside that, in list order.
			foreach (Dovoz_ZV.HCO hei in this.dovozZV.HCO)
				foreach (Dovoz_ZV.GCO gei in hei.GCO)
					foreach (Dovoz_ZV.GPA gpaei in gei.GPA)
						if (gpaei.GPA05.IsSet)
							this.dovozZV.H06 = (DesetinneCislo) ((decimal) this.dovozZV.H06 + (decimal) gpaei.GPA05);
		}

		/// <summary>
		/// Refreshes the item-number table and the MRN box for the document at IndexDokladu; it
		/// reads HCO[IndexDokladu] directly, so that index must be valid first.
		/// </summary>
		private void UpdateTabDoklady()
		{
			this.UpdateGridGCO ();

			Dovoz_ZV.HCO hco = (Dovoz_ZV.HCO) this.dovozZV.HCO[this.IndexDokladu];

			this.txtHCO01.Text = hco.HCO01;
		}

		/// <summary>
		/// Writes the MRN box into HCO[Index], with blank text stored as null. Callers must pass
		/// the index the box was showing, before it changes.
		/// </summary>
		private void UpdateDovozZVDoklady(int Index)
		{ 
			((Dovoz_ZV.HCO) this.dovozZV.HCO[Index]).HCO01 = this.txtHCO01.Text.Trim().Length > 0 ? this.txtHCO01.Text.Trim() : null;
		}

		private void UpdateGridDoklady()
		{
			this.UpdateGridDoklady (this.IndexDokladu);
		}

		/// <summary>
		/// Rebuilds the whole document grid from dovozZV.HCO and then focuses the requested
		/// document's row.
		/// </summary>
		private void UpdateGridDoklady(int indexVybranehoDokladu)
		{
			CellVisualProperties cvp = new CellVisualProperties (false);
			// Focus colours are set to the selection colours, so the focused row looks the same as
			// a selected one.
			cvp.FocusBackColor = cvp.SelectionBackColor;
			cvp.FocusForeColor = cvp.SelectionForeColor;

			// Drawing stays off while Redim and the cell fill run, and is switched back on before
			// focus is set.
			this.gridDoklady.Redraw = false;
			// The grid has one more row than there are documents, because row 0 is the header.
			// Grid row i + 1 shows HCO[i], and every handler below subtracts 1 to map a row back
			// to a document.
			this.gridDoklady.Redim (this.dovozZV.HCO.Count + 1, 2);
			this.gridDoklady.VytvořNázvySloupců (new string[] {"Číslo dokladu", "MRN"});

			for (int i = 0; i < this.dovozZV.HCO.Count; i ++)
			{
				Dovoz_ZV.HCO hci = (Dovoz_ZV.HCO) this.dovozZV.HCO[i];

				// HCO00 is shown as a number when set, otherwise as a blank cell.
				this.gridDoklady [i + 1, 0] = hci.HCO00.IsSet ? new Cell ((int) hci.HCO00) : new Cell ("");
				this.gridDoklady [i + 1, 1] = hci.HCO01 != null ? new Cell (hci.HCO01) : new Cell ("");

				// Both cells of the row share the same cvp instance.
				for (int zx = 0; zx < 2; zx ++)
					this.gridDoklady [i + 1, zx].VisualProperties = cvp;
			}

			this.gridDoklady.Redraw = true;

			// If the requested index does not fit the grid, focus falls back to the first data
			// row.
			if (gridDoklady.Rows > indexVybranehoDokladu + 1)
				this.gridDoklady.SetFocusCell (this.gridDoklady [indexVybranehoDokladu + 1, 0]);
			else if (gridDoklady.Rows > 1)
				this.gridDoklady.SetFocusCell (this.gridDoklady [1, 0]);

			for (int sloupec = 0; sloupec < 2; sloupec ++)
				this.gridDoklady.AutoSizeColumn (sloupec, 10);


			this.gridDoklady.VytvořProklad ();

		}

		/// <summary>
		/// The item-number table is rebuilt from the selected document every time. It is a view
		/// only; the GCO list is the data that gets saved.
		/// </summary>
		private void UpdateGridGCO()
		{
			this.dtGCO.Rows.Clear();
			
			// The rows of dtGCO follow GCO in list order, and gridGCO does not allow sorting, so
			// grid row i is always GCO[i]. The remove and edit handlers index GCO by
			// CurrentRowIndex for this reason.
			foreach (Dovoz_ZV.GCO gco in ((Dovoz_ZV.HCO) this.dovozZV.HCO[this.IndexDokladu]).GCO)
			{
				DataRow dr = this.dtGCO.NewRow();
				// Column 0 is the single column dcGCO01.
				dr[0] = gco.GCO01;
				this.dtGCO.Rows.Add (dr);
			}
		}
		
		#endregion
		#region Binding events

		/// <summary>
		/// Wires every handler once per constructor. The address editors share txtAdresa_KeyDown,
		/// which tells them apart by control name.
		/// </summary>
		private void BindEvents ()
		{
			this.txtIdSubjektu.Activate += new EventHandler (this.txtIdSubjektu_Activate);
			this.btnUlozit.Click += new System.EventHandler(this.btnUlozit_Click);
			this.btnKontrola.Click += new System.EventHandler(this.btnKontrola_Click);
			this.btnStorno.Click += new System.EventHandler(this.btnStorno_Click);
			this.btnZavrit.Click += new EventHandler(this.btnZavrit_Click);
			this.Closing += new System.ComponentModel.CancelEventHandler(this.TcpVydaneForm_Closing);
			this.btnDokladyPridat.Click += new System.EventHandler(this.btnPolozkyZboziPridat_Click);
			this.btnDokladyOdebrat.Click += new System.EventHandler(this.btnDokladyOdebrat_Click);
			this.btnGCOPridat.Click += new System.EventHandler(this.btnGCOPridat_Click);
			this.btnGCOOdebrat.Click += new System.EventHandler(this.btnGCOOdebrat_Click);
			this.btnGCOUpravit.Click += new System.EventHandler(this.btnGCOUpravit_Click);

			// Moving between rows of the document grid swaps the MRN box and item-number table to
			// the chosen document.
			this.gridDoklady.CellFocusChange += new CellEventHandler(gridDoklady_CellFocusChange);
			
			this.txtH06.Validating += new CancelEventHandler(this.txtDesetinneCislo15_2_Validating);
			this.txtTDKL01.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtTDKL01_ButtonClick);
			this.txtREP01N.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtREP01_ButtonClick);
			this.txtTDKL01.KeyDown += new KeyEventHandler(this.txtAdresa_KeyDown);
			this.txtREP01N.KeyDown += new KeyEventHandler(this.txtAdresa_KeyDown);
			this.KeyDown += new KeyEventHandler(this.TcpVydaneForm_KeyDown);
			this.txtNazev.Leave += new EventHandler(this.txtNazev_Leave);
		}

		private void txtNazev_Leave(object sender, EventArgs ea)
		{
			// Trimming on leave keeps the window title and the later save free of edge spaces.
			this.txtNazev.Text = this.txtNazev.Text.Trim();
			this.NazevDokladu ();
		}

		private void txtIdSubjektu_Activate(object sender, EventArgs ea)
		{
			// Opens the IdSubjektu list as a modal dialog over the same server connection and user
			// lists.
			Frm.IdSubjektuSeznamForm tFrm = new Frm.IdSubjektuSeznamForm (this.Páťa, this.cis, this.uživatelskéČíselníky, true);
			tFrm.Icon = this.Icon;
			DialogResult drResult = tFrm.ShowDialog();
			// The address book may change the user lists even when cancelled, so the copy is
			// always taken back.
			this.uživatelskéČíselníky = tFrm.UživatelskéČíselníky;
			if (drResult == DialogResult.OK)
			{
				this.txtIdSubjektu.Text = tFrm.VybranéIdSubjektu;
			}
			tFrm.Dispose ();
		}

		/// <summary>
		/// Ctrl+1 shows the first page and puts focus on the name box, Ctrl+3 selects the third
		/// page and Ctrl+4 acts only when a fourth page and txtGZB01 both exist. Each of these keys
		/// is marked handled even when the page does not change.
		/// </summary>
		private void TcpVydaneForm_KeyDown(object sender, KeyEventArgs e)
		{
			// Focusing the tab control first forces validation of the current field. The page is
			// only switched if focus actually moved.
			if (e.Control && e.KeyCode == Keys.D1)
			{
				this.tabControl.Focus ();
				if (tabControl.Focused)
				{
					this.tabControl.SelectedTabPage = this.tabControl.TabPages[0];
					this.txtNazev.Focus ();
				}
				e.Handled = true;
			}
			else if (e.Control && e.KeyCode == Keys.D3)
			{
				this.tabControl.Focus ();
				if (tabControl.Focused)
				{
					this.tabControl.SelectedTabPage = this.tabControl.TabPages[2];
					this.cmbH16N.Focus ();
				}
				e.Handled = true;
			}
			else if (e.Control && e.KeyCode == Keys.D4)
			{
				this.tabControl.Focus ();
				if (tabControl.Focused && this.tabControl.TabPages.Count > 3 && this.txtGZB01 != null)
				{
					this.tabControl.SelectedTabPage = this.tabControl.TabPages[3];
					this.txtGZB01.Focus ();
				}
				e.Handled = true;
			}
		}

		private void txtAdresa_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.Control && e.KeyCode == Keys.Enter)
			{
				// Dispatch goes by control name. This relies on the names given in
				// SetNonStandardControls.
				switch (((Control) sender).Name)
				{
					case "txtTDKL01":
						this.VyberZAdresáře ("TDKL");
						break;
					case "txtREP01N":
						this.VyberZAdresáře ("REP");
						break;
				}

			}
		}

		private void txtREP01_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			this.VyberZAdresáře ("REP");
		}

		private void txtTDKL01_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			this.VyberZAdresáře ("TDKL");
		}
		/// <summary>
		/// Shows the address book modally and copies the chosen address into the declarant fields
		/// for "TDKL" or the representative fields for "REP"; any other value changes nothing after
		/// the dialog closes.
		/// </summary>
		private void VyberZAdresáře (string Element)
		{
			Frm.AdresarForm tFrm = new Frm.AdresarForm (this.Páťa, this.cis, this.uživatelskéČíselníky, true);
			tFrm.Icon = this.Icon;
			DialogResult drResult = tFrm.ShowDialog();
			this.uživatelskéČíselníky = tFrm.UživatelskéČíselníky;
			// Cancel, or an OK with no address chosen, leaves every field as it was.
			if (drResult == DialogResult.Cancel)
			{
				tFrm.Dispose ();
				return;
			}
			Adresa tAdresa = tFrm.VybranáAdresa;
			if ((object)tAdresa == null)
			{
				tFrm.Dispose ();
				return;
			}
			switch (Element)
			{
				case "TDKL":
					// The name is copied as given, while a null street, postcode, city or TIN
					// becomes an empty string.
					this.txtTDKL01.Text = tAdresa.NázevJméno;
					this.txtTDKL02.Text = tAdresa.Ulice != null ? tAdresa.Ulice : "";
					this.txtTDKL03.Text = tAdresa.PSČ != null ? tAdresa.PSČ : "";
					this.txtTDKL04.Text = tAdresa.Město != null ? tAdresa.Město : "";
					// A missing country clears the selection instead of keeping the old one.
					this.cmbTDKL05.SelectedValue = tAdresa.Stát != null ? tAdresa.Stát : "";
					this.txtTDKL07.Text = tAdresa.TIN != null ? tAdresa.TIN : "";
					// Focus returns to the name editor of the group that was filled.
					this.txtTDKL01.Focus ();
					break;
				case "REP":
					this.txtREP01N.Text = tAdresa.NázevJméno;
					this.txtREP02N.Text = tAdresa.Ulice != null ? tAdresa.Ulice : "";
					this.txtREP03N.Text = tAdresa.PSČ != null ? tAdresa.PSČ : "";
					this.txtREP04N.Text = tAdresa.Město != null ? tAdresa.Město : "";
					this.cmbREP05N.SelectedValue = tAdresa.Stát != null ? tAdresa.Stát : "";
					this.txtREP07N.Text = tAdresa.TIN != null ? tAdresa.TIN : "";
					this.txtREP01N.Focus ();
					break;
			}
			
			tFrm.Dispose ();
		}

		/// <summary>
		/// The text is used as a format string; {0} receives the allowed number of digits.
		/// </summary>
		private void CeleCisloValidating (string text, int PocetCifer, object sender, CancelEventArgs ea)
		{
			try
			{
				if (((TextEdit) sender).Text.Length > 0)
					if (!((CeleCislo)((TextEdit) sender).Text).ZkontrolujVelikost(PocetCifer))
						throw new Exception ();
				this.errProvider.SetError ((Control) sender, "");
			}
			catch
			{
				string chyba = String.Format (text, PocetCifer);
				ea.Cancel = true;
				((TextEdit) sender).Select (0, ((TextEdit) sender).Text.Length);
				this.errProvider.SetError((Control) sender , chyba);
			}
		}
		
		/// <summary>
		/// Returns true only if the text converts to Datum without throwing. An exception of any
		/// kind counts as invalid.
		/// </summary>
		private bool ValidDatum (string txtDatum)
		{
			try
			{
				string strDatum = txtDatum;
				Datum dat = (Datum) strDatum;
				return true;
			} 
			catch
			{
				return false;
			}
		}
		/// <summary>
		/// Accepts empty text, or a non-negative whole number of at most 10 digits. Anything else
		/// keeps focus in the field and shows the error.
		/// </summary>
		private void txtVelkeCislo_Validating(object sender, CancelEventArgs ea)
		{
			try
			{
				string value;
				// Handles both editor kinds the form uses, the plain TextEdit and the
				// NctsButtonEdit.
				if (sender is TextEdit)
					value = ((TextEdit) sender).Text;
				else
					value = ((NctsButtonEdit) sender).Text;

				if (value.Length > 0)
				{
					
					VelkeCislo cislo = (VelkeCislo) value;
					if (!cislo.ZkontrolujVelikost (10))
						throw new Exception ();
					// The size check alone lets negative values through, so the sign is tested
					// separately; "-5" fails here.
					if ((long) cislo < 0)
						throw new Exception ();
				}
				this.errProvider.SetError ((Control) sender, "");
			}
			catch
			{
				ea.Cancel = true;

				if (sender is TextEdit)
					((TextEdit) sender).SelectAll ();
				else
					((NctsButtonEdit) sender).SelectAll ();

				this.errProvider.SetError ((Control) sender, "Toto pole může obsahovat pouze nezáporné celé číslo (max 10 míst).");
			}
		}
		

		/// <summary>
		/// Moves the form's contents into dovozZV, serializes it, and then updates, inserts or only
		/// re-parses it depending on the Id and template flag. The cursor shows busy while this
		/// runs.
		/// </summary>
		private void Uložit()
		{	
			try
			{
				this.Cursor = Cursors.WaitCursor;

				// A new document and one in the entry state are saved in the entry state.
				if (this.dovozZV.Stav == Dovoz_ZV.DovozZVStav.VratkaPorizovana || this.dovozZV.Stav == Dovoz_ZV.DovozZVStav.Nespecifikovano)
					this.dovozZV.Stav = Dovoz_ZV.DovozZVStav.VratkaPorizovana;

				this.UpdateDovozZV();
			
				
				// The text stored here becomes the baseline for the unsaved-changes check. After
				// an insert it is replaced by the server's reply.
				this.obsahDokladu = this.dovozZV.ToString();
				DokladyHelper.WriteStringToFile (this.obsahDokladu, @"c:\temp\dovozZV.xml");
				// A document with an Id already exists on the server and is updated. Without an
				// Id, a template is only parsed again locally and never sent to the server. A new
				// document is inserted, and the server's reply is parsed so that the Id it
				// assigned is kept.
				if (this.dovozZV.Id.IsSet)
				{
					try
					{
						this.Páťa.UpravDovozZV(this.obsahDokladu);
					}
					catch (ApplicationException)
					{
						// The server signals with ApplicationException that the document is no
						// longer in the entry state. The user is told, and the document is not
						// changed.
						DevExpress.XtraEditors.XtraMessageBox.Show("Tento DovozZV již nelze upravit, protože není ve stavu 'Pořizováno'.", "Upozornění" , MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					}
				}
				else
				{
					if (this.šablona)
						this.dovozZV = Dovoz_ZV.DovozZV.Parse(this.cis, this.obsahDokladu);
					else
					{
						this.obsahDokladu = this.Páťa.VlozDovozZV(this.obsahDokladu);
						this.dovozZV = Dovoz_ZV.DovozZV.Parse(this.cis, this.obsahDokladu);
					}
				}
				// Tells listeners the document was saved; false means the form stays open.
				this.OnDocumentSavedOrClosed ((int) this.dovozZV.Id, false);
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}

		private void btnUlozit_Click(object sender, System.EventArgs e)
		{
            this.Uložit();
		}

		/// <summary>
		/// Only refreshes dovozZV from the controls, which renumbers the documents and recomputes
		/// H06. Nothing is sent or stored.
		/// </summary>
		private void btnKontrola_Click(object sender, System.EventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
			this.UpdateDovozZV();
			this.Cursor = Cursors.Default;
		}

		private void formKontrola_Closed (object sender, EventArgs e)
		{
			this.formKontrolaShown = false; 
		}


		private void btnStorno_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void btnZavrit_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Runs whenever this form closes, whether from its own buttons or from FormMain_Closing.
		/// Yes saves, No discards and Cancel keeps the form open; in every path that closes, the
		/// main form's hook is removed.
		/// </summary>
		private void TcpVydaneForm_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (this.zavíráníHlavníhoFormuláře)
				return;

			// Moving focus to the Close button makes the active editor run its Validating handler.
			// If that handler cancels, focus stays put and the close is cancelled, so a value that
			// fails validation is never written into the document.
			this.btnZavrit.Focus ();
			if (!this.btnZavrit.Focused)
			{
				e.Cancel = true;
				return;
			}

			// The document is refreshed from the controls so that the comparison below includes
			// the latest edits.
			UpdateDovozZV();
			// Unsaved changes are found by comparing the serialized document with the text kept at
			// the last load or save. In the new-document constructor obsahDokladu is never set, so
			// until the first save this compares against null and always asks.
			if (this.obsahDokladu != this.dovozZV.ToString())
			{
				DialogResult result = XtraMessageBox.Show ("Přejete si uložit provedené změny?", "Upozornění", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Exclamation);
				if (result == DialogResult.Yes)
				{
					this.Uložit ();
					if (this.formKontrolaShown)
						this.bf.Close();
					// The handler is removed so that closing the main form later does not call
					// into this form once it is gone. Removal works with a new delegate because
					// delegates compare equal by target and method.
					this.FormMain.Closing -= new CancelEventHandler (this.FormMain_Closing);
				}
				else if (result == DialogResult.No)
				{
					if (this.formKontrolaShown)
						this.bf.Close();
					this.FormMain.Closing -= new CancelEventHandler (this.FormMain_Closing);
				}
				else if (result == DialogResult.Cancel)
				{
					e.Cancel = true;
					return;
				}
			}
			else
			{
				if (this.formKontrolaShown)
					this.bf.Close();
				// Closing goes ahead with no prompt when the serialized text matches the baseline.
				e.Cancel = false;
				this.FormMain.Closing -= new CancelEventHandler (this.FormMain_Closing);
			}
		}

		/// <summary>
		/// Hooked to the main form's Closing by every constructor. Yes or No closes this form and
		/// lets the main form continue closing; Cancel stops the whole application from closing.
		/// </summary>
		public void FormMain_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Same validation-by-focus trick as in the form's own Closing. If the active field
			// holds an invalid value, the whole application stays open.
			this.btnZavrit.Focus ();
			if (!this.btnZavrit.Focused)
			{
				XtraMessageBox.Show("Aplikaci nelze zavřít, protože jeden z upravovaných DovozZV je ve stavu, kdy nelze uložit (aktuálně vyplňované pole je chybně vyplněno). Chcete-li aplikaci zavřít, opravte tuto položku a zavřete doklad.", 
					"Nelze ukončit program", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				e.Cancel = true;
				return;
			}
			UpdateDovozZV();
			if (this.obsahDokladu != this.dovozZV.ToString())
			{
				DialogResult result = XtraMessageBox.Show ("Přejete si uložit provedené změny?", "Upozornění", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Exclamation);
				if (result == DialogResult.Yes)
				{
					this.Uložit ();
					this.FormMain.Closing -= new CancelEventHandler (this.FormMain_Closing);
					// Set before Close so this form's own Closing handler returns at once and does
					// not ask a second time.
					this.zavíráníHlavníhoFormuláře = true;
					this.Close ();
				}
				else if (result == DialogResult.No)
				{
					this.FormMain.Closing -= new CancelEventHandler (this.FormMain_Closing);
					this.zavíráníHlavníhoFormuláře = true;
					this.Close ();
				}
				else if (result == DialogResult.Cancel)
				{
					e.Cancel = true;
					return;
				}
			}
			else
			{
				this.FormMain.Closing -= new CancelEventHandler (this.FormMain_Closing);
				this.zavíráníHlavníhoFormuláře = true;
				this.Close ();
			}
		}

		/// <summary>
		/// Numbers the documents 1..Count in list order. Example: after removing the second of
		/// three documents, the two left are numbered 1 and 2. It is called after every add or
		/// remove so the grid shows current numbers.
		/// </summary>
		private void PřeindexujDoklady()
		{
			for (int i = 0; i < this.dovozZV.HCO.Count; i ++)
			{
				((Dovoz_ZV.HCO) this.dovozZV.HCO[i]).HCO00 = new ZallaDor.Common.CeleCislo (i + 1);
			}
		}
		
		/// <summary>
		/// Adds an empty document at the end of the list and selects it.
		/// </summary>
		private void btnPolozkyZboziPridat_Click(object sender, System.EventArgs e)
		{
			// Saves the MRN of the current document before the grid is rebuilt around the new last
			// document.
			UpdateDovozZVDoklady (this.IndexDokladu);
			// The new document starts with no MRN and no GCO entries.
			dovozZV.HCO.Add(new Dovoz_ZV.HCO());
			PřeindexujDoklady();
			// The new document is the last row, and the grid focus change then sets IndexDokladu
			// before UpdateTabDoklady reads it.
			UpdateGridDoklady(dovozZV.HCO.Count - 1);
			UpdateTabDoklady();
		}

		/// <summary>
		/// Asks for confirmation before any removal; cancelling leaves the list and selection
		/// unchanged.
		/// </summary>
		private void btnDokladyOdebrat_Click(object sender, System.EventArgs e)
		{
			// When there is only one document, it is replaced by an empty one rather than removed,
			// so the list always keeps at least one entry.
			if (this.dovozZV.HCO.Count == 1)
			{
			if (XtraMessageBox.Show ("Chcete opravdu vymazat první doklad? ", "Smazání dokladu", MessageBoxButtons.OKCancel) == DialogResult.Cancel) return;
				// The MRN box is not written back first here, because UpdateTabDoklady below
				// refills it from the new empty document.
				this.dovozZV.HCO.RemoveAt(0);
				this.dovozZV.HCO.Add(new Dovoz_ZV.HCO());
				PřeindexujDoklady();
				this.IndexDokladu = 0;
				this.UpdateTabDoklady();
				this.UpdateGridDoklady(0);
			}
			else
			{
				// After removing a document that is not the first, the selection moves to the one
				// before it. Removing the first one keeps index 0, which now holds the former
				// second document.
				if (this.IndexDokladu > 0)
				{
					if (XtraMessageBox.Show ("Chcete doklad opravdu vymazat?", "Smazání dokladu", MessageBoxButtons.OKCancel) == DialogResult.Cancel) return;
					this.dovozZV.HCO.RemoveAt(this.IndexDokladu);
					PřeindexujDoklady();
					// Example: with three documents and the third selected (index 2), removal
					// leaves two and selects index 1.
					this.IndexDokladu--;
					this.UpdateTabDoklady();
					this.UpdateGridDoklady(this.IndexDokladu);
				}
				else
				{
					if (XtraMessageBox.Show ("Chcete doklad opravdu vymazat?", "Smazání dokladu", MessageBoxButtons.OKCancel) == DialogResult.Cancel) return;
					this.dovozZV.HCO.RemoveAt(0);
					PřeindexujDoklady();
					this.IndexDokladu = 0;
					this.UpdateTabDoklady();
					this.UpdateGridDoklady(0);
				}
			}
		}





		/// <summary>
		/// Opens the item-number dialog and, on OK, appends its GCO to the selected document; the
		/// table is then rebuilt either way.
		/// </summary>
		private void btnGCOPridat_Click(object sender, System.EventArgs e)
		{
			FormCisloPolozky frm = new FormCisloPolozky(this.cis);
			frm.ShowDialog (this);
			if (frm.DialogResult == DialogResult.OK)
			{
				((Dovoz_ZV.HCO) this.dovozZV.HCO[this.IndexDokladu]).GCO.Add (frm.gco);
			}
			frm.Dispose ();
			this.UpdateGridGCO ();
			// Selects the last row. If the dialog was cancelled, this is the last row that already
			// existed.
			this.gridGCO.CurrentRowIndex = ((Dovoz_ZV.HCO) this.dovozZV.HCO[this.IndexDokladu]).GCO.Count - 1;
		}

		/// <summary>
		/// Removes the selected item number from the selected document and then selects the first
		/// remaining row, if there is one.
		/// </summary>
		private void btnGCOOdebrat_Click(object sender, System.EventArgs e)
		{
			// -1 means no row is selected, and then nothing is removed.
			if (this.gridGCO.CurrentRowIndex != -1)
				((Dovoz_ZV.HCO) this.dovozZV.HCO[this.IndexDokladu]).GCO.RemoveAt (this.gridGCO.CurrentRowIndex);
			this.UpdateGridGCO ();
			if (this.dtGCO.Rows.Count > 0)
				this.gridGCO.CurrentRowIndex = 0;
		}

		/// <summary>
		/// Opens the dialog with the selected GCO and, on OK, puts the dialog's GCO into the same
		/// position in the list.
		/// </summary>
		private void btnGCOUpravit_Click(object sender, System.EventArgs e)
		{
			if (this.gridGCO.CurrentRowIndex == -1)
				return;

			FormCisloPolozky frm = new FormCisloPolozky(this.cis,(Dovoz_ZV.GCO) ((Dovoz_ZV.HCO) this.dovozZV.HCO[this.IndexDokladu]).GCO[this.gridGCO.CurrentRowIndex]);
			frm.ShowDialog (this);
			if (frm.DialogResult == DialogResult.OK)
			{
				((Dovoz_ZV.HCO) this.dovozZV.HCO[this.IndexDokladu]).GCO[this.gridGCO.CurrentRowIndex] = frm.gco;
			}
							
			frm.Dispose ();
			// The row index is kept across the rebuild so the edited row stays selected.
			int irGCO = this.gridGCO.CurrentRowIndex;
			this.UpdateGridGCO ();
			this.gridGCO.CurrentRowIndex = irGCO;
		}

		/// <summary>
		/// Maps a focused grid row back to a document (row r is HCO[r - 1]) and switches the form
		/// to it. This handler calls UpdateGridDoklady, which sets focus again; if that raises this
		/// event again, the equality check below returns at once because the index already matches.
		/// </summary>
		private void gridDoklady_CellFocusChange(object sender, CellEventArgs e)
		{
			if (e.Cell == null)
				return;

			// Clicking the row that is already selected does nothing. Otherwise the MRN of the
			// document being left is saved before the index moves, or the edit would be lost when
			// the text box is refilled.
			if (e.Cell.Row - 1 == this.IndexDokladu)
				return;

			this.UpdateDovozZVDoklady (this.IndexDokladu);
			// Example: focusing grid row 3 selects HCO[2].
			this.IndexDokladu = e.Cell.Row - 1;
			this.UpdateGridDoklady ();
			this.UpdateTabDoklady ();
		}

		#endregion
		#region Other stuff
		/// <summary>
		/// Binds the four combos to tables from cis. Display and value use the same code column, so
		/// the box shows the code and the saved value is that code.
		/// </summary>
		private void BindCombos ()
		{
			this.cmbH16N.DataSource = this.cis.Tables["zpzast"];
			this.cmbH16N.DisplayMember = "ZPZAST";
			this.cmbH16N.ValueMember = "ZPZAST";
			this.cmbTDKL05.DataSource = this.cis.Tables["zeme_v"];
			this.cmbTDKL05.DisplayMember = "ZEME";
			this.cmbTDKL05.ValueMember = "ZEME";

			// The representative's country is built from an optional copy of the country table, so
			// it can be left without a value. The declarant's country uses the plain table.
			this.cmbREP05N.DataSource = Ciselniky.CreateOptional(this.cis.Tables["zeme_v"], new string[] {"POPIS", "ZEME"}, null, false);
			this.cmbREP05N.DisplayMember = "ZEME";
			this.cmbREP05N.ValueMember = "ZEME";

			this.cmbCOIMP01.DataSource = this.cis.Tables["celu"];
			this.cmbCOIMP01.DisplayMember = "CELU";
			this.cmbCOIMP01.ValueMember = "CELU";
		}
		/// <summary>
		/// Builds the window title from the document name. Example: name "Test" on a template gives
		/// "Vratka - Test - Šablona".
		/// </summary>
		private void NazevDokladu()
		{
			if (this.txtNazev.Text.Length > 0)
				this.Text = "Vratka - " + this.txtNazev.Text;
			else
				this.Text = "Vratka";

			if (this.šablona)
				this.Text += " - Šablona";
		}
		#endregion
		#region Constructor and destructor

		/// <summary>
		/// Opens a new, empty document with one blank HCO entry and the representative address
		/// taken from the user's settings.
		/// </summary>
		public FormVratka(IAppServerConnection Páťa, Ciselniky cis, System.Data.DataSet uživatelskéČíselníky, Form fm)
		{
			this.cis = cis;
			this.Páťa = Páťa;
			this.Uživatel = Páťa.Uživatel;
			this.uživatelskéČíselníky = uživatelskéČíselníky;
			this.FormMain = fm;
			// Must be created before PřeindexujDoklady and before any control is filled, because
			// every later step reads it.
			this.dovozZV = new Dovoz_ZV.DovozZV(this.cis);
			this.dovozZV.HCO.Add(new Dovoz_ZV.HCO());
			this.PřeindexujDoklady();
			// The main form's Closing is hooked so that closing the application also asks about
			// this document's unsaved changes.
			fm.Closing += new System.ComponentModel.CancelEventHandler(this.FormMain_Closing);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormVratka_FormClosed);
			// The resource assembly is loaded from the folder of the running assembly.
			// Assembly.LoadFile throws if the file is absent, and then the form cannot be built.
			rm = new System.Resources.ResourceManager("Graphicx.graphicx", System.Reflection.Assembly.LoadFile(System.IO.Path.Combine(System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location), "Graphicx.dll")));
			this.imgInternetExplorer = (System.Drawing.Bitmap) rm.GetObject("InternetExplorer.gif");
			// The layout is built only after dovozZV exists, and the steps after it depend on each
			// other in order: replace the placeholders, wire events, bind combos, and then fill
			// the grid.
			InitializeComponent();
			this.PostInitializeComponents ();
			this.BindEvents();
			this.BindCombos();
			this.UpdateGridDoklady();
			// A new document gets the representative address from the user's settings. This must
			// come before UpdateControls, which copies it into the fields.
			this.dovozZV.REP01N = this.Uživatel.Nastavení.ZástupceNázev;
			this.dovozZV.REP02N = this.Uživatel.Nastavení.ZástupceUlice;
			this.dovozZV.REP03N = this.Uživatel.Nastavení.ZástupcePSČ;
			this.dovozZV.REP04N = this.Uživatel.Nastavení.ZástupceMěsto;
			this.dovozZV.REP05N = this.Uživatel.Nastavení.ZástupceStát;
			this.dovozZV.REP07N = this.Uživatel.Nastavení.ZástupceTIN;
			this.UpdateControls();
			this.NazevDokladu ();
		}

		/// <summary>
		/// Opens an existing document loaded from the server by Id. IndexDokladu starts at 0, so
		/// the first document is selected.
		/// </summary>
		public FormVratka(IAppServerConnection Páťa, Ciselniky cis, System.Data.DataSet uživatelskéČíselníky, Form fm, int Id)
		{
			this.cis = cis;
			this.Páťa = Páťa;
			this.Uživatel = Páťa.Uživatel;
			this.uživatelskéČíselníky = uživatelskéČíselníky;
			this.FormMain = fm;
			fm.Closing += new System.ComponentModel.CancelEventHandler(this.FormMain_Closing);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormVratka_FormClosed);
			// Loads the document from the server. The text kept afterwards is the baseline for the
			// unsaved-changes check.
			this.dovozZV = Dovoz_ZV.DovozZV.Parse (cis, this.Páťa.NactiDovozZV (Id));
			
			rm = new System.Resources.ResourceManager("Graphicx.graphicx", System.Reflection.Assembly.LoadFile(System.IO.Path.Combine(System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location), "Graphicx.dll")));
			this.imgInternetExplorer = (System.Drawing.Bitmap) rm.GetObject("InternetExplorer.gif");
			InitializeComponent();
			this.PostInitializeComponents ();
			this.BindCombos();
			this.BindEvents();
			this.UpdateGridDoklady();
			// If the loaded document has no HCO entries, this adds a blank one and rebuilds the
			// grid, replacing the empty grid built just above.
			this.UpdateControls();

			this.NazevDokladu ();
			this.obsahDokladu = this.dovozZV.ToString();
		}

		/// <summary>
		/// Opens a document parsed from the given text. With šablona true it behaves as a template,
		/// which is only re-parsed locally when saved.
		/// </summary>
		public FormVratka(IAppServerConnection Páťa, Ciselniky cis, System.Data.DataSet uživatelskéČíselníky, Form fm, bool šablona, string strVratka)
		{
            // Assigned first because NazevDokladu and the baseline step at the end both read it.
            this.šablona = šablona;
            this.cis = cis;
			this.Páťa = Páťa;
			this.Uživatel = Páťa.Uživatel;
			this.uživatelskéČíselníky = uživatelskéČíselníky;
			this.FormMain = fm;
			fm.Closing += new System.ComponentModel.CancelEventHandler(this.FormMain_Closing);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormVratka_FormClosed);
			this.dovozZV = Dovoz_ZV.DovozZV.Parse (cis, strVratka);
			// A parsed template may have no documents, and the form needs at least one.
			if (dovozZV.HCO.Count == 0)
			{
				dovozZV.HCO.Add(new Dovoz_ZV.HCO());
			}
			// Numbers the parsed documents 1..Count regardless of the numbers in the text.
			this.PřeindexujDoklady();
			rm = new System.Resources.ResourceManager("Graphicx.graphicx", System.Reflection.Assembly.LoadFile(System.IO.Path.Combine(System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location), "Graphicx.dll")));
			this.imgInternetExplorer = (System.Drawing.Bitmap) rm.GetObject("InternetExplorer.gif");
			InitializeComponent();
			this.PostInitializeComponents ();
			this.BindCombos();
			this.BindEvents();
			this.UpdateGridDoklady();
			this.UpdateControls();

			this.NazevDokladu ();
			// Only a template gets a baseline here. For other parsed text, closing always sees
			// changes.
			if (this.šablona)
				this.obsahDokladu = this.dovozZV.ToString();
		}
		#endregion
		private void FormVratka_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			// Reports the close with true, using the Id the document has at that moment.
			this.OnDocumentSavedOrClosed((int) this.dovozZV.Id, true);
		}

		/// <summary>
		/// Accepts empty text, or a number with at most 15 whole digits and 2 decimal places, for
		/// example 123.45. A failing value is selected so the user can retype it.
		/// </summary>
		private void txtDesetinneCislo15_2_Validating(object sender, CancelEventArgs ea)
		{
			try
			{
				if (((TextEdit) sender).Text.Length > 0)
					if (!((DesetinneCislo)((TextEdit) sender).Text).ZkontrolujVelikost(15, 2))
						throw new Exception ();
				this.errProvider.SetError ((Control) sender, "");
			}
			catch
			{
				ea.Cancel = true;
				((TextEdit) sender).Select (0, ((TextEdit) sender).Text.Length);
				this.errProvider.SetError((Control) sender, "Toto pole může obsahovat pouze celá nebo desetinná čísla (max 15 míst celého čísla a 2 desetinné části).");
			}
		}

	}
}
