/*
 * Windows form that creates or edits a manifest document. The header tab holds flight, authority
 * and stopover data, and the goods tab edits one entry of manifest.MI at a time together with its
 * customs references. A constructor either builds a new manifest or parses one loaded by Id from
 * the application server. It then swaps the designer placeholders for custom editors, wires
 * events, binds the codebook combos and copies the manifest into the controls. UpdateControls and
 * UpdateTabPolozkyZbozi copy the model to the form, and UpdateManifest and UpdateTcpPolozkyZbozi
 * copy it back, with IndexPolozkyZbozi tying the item grid, the goods tab and the reference grid
 * to one item. Saving sends the serialized manifest to the server, and the Closing handlers of
 * this form and of the main window compare that text with a stored baseline to decide whether to
 * ask about saving.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ZallaDor.Ncts.Klient.Manifest;
using ZallaDor.Common;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using ZallaDor.Ncts.Klient.Frm;
using SourceGrid;
using System.Data;
using System.IO;
using System.Data.SqlClient;
using System.Reflection;
using ZallaDor.Ncts.Klient.Vyvoz;
using MI = ZallaDor.Ncts.Klient.Manifest.MI;
using MICD = ZallaDor.Ncts.Klient.Manifest.MICD;
using NewCombo = ZallaDor.Ncts.Klient.Frm.NewCombo;
using NctsButtonEdit = ZallaDor.Ncts.Klient.FrmTcpVydane.NctsButtonEdit;
using NctsCombo = ZallaDor.Ncts.Klient.FrmVystup.NctsCombo;
using NctsTextBox = ZallaDor.Ncts.Klient.FrmVystup.NctsTextBox;
using AdresaVPolozkachForm = ZallaDor.Ncts.Klient.FrmVyvoz.AdresaVPolozkachForm;

namespace ZallaDor.Ncts.Klient.FrmManifest
{
	public class FormManifest : DevExpress.XtraEditors.XtraForm
	{
		private DevExpress.XtraEditors.SimpleButton btnZavrit;
		private DevExpress.XtraEditors.SimpleButton btnStorno;
		private DevExpress.XtraEditors.SimpleButton btnKontrola;
		private DevExpress.XtraEditors.SimpleButton btnUlozit;
		private NewCombo cmbCOPEX01;
		private NewCombo cmbTLA05;
		private NewCombo cmbMITD06;
		private NctsButtonEdit txtMITD10;
		private NctsButtonEdit txtIdSubjektu;
		private NctsButtonEdit txtTLA01;
		/// <summary>
		/// Resource manager over Graphicx.dll in the application folder. Both constructors use it
		/// only to load the glyph for the second txtMITD10 button.
		/// </summary>
		private System.Resources.ResourceManager rm;
		/// <summary>
		/// Codebook tables. The combos, the goods code unit lookup, the description lookup and
		/// every dialog opened from this form read from it.
		/// </summary>
		private Ciselniky cis;
		/// <summary>
		/// The document being edited. UpdateControls and UpdateManifest copy it to and from the
		/// header controls, and the goods tab works on the entry at IndexPolozkyZbozi.
		/// </summary>
		private ZallaDor.Ncts.Klient.Manifest.Manifest manifest;
		/// <summary>
		/// Application server connection. It loads, inserts and updates the document, supplies the
		/// current user and looks up exit data.
		/// </summary>
		private IAppServerConnection Páťa;
		private Uživatel Uživatel;
		private Form FormMain;
		/// <summary>
		/// Serialized manifest text as of the last load or save. Both Closing handlers compare the
		/// current ToString() with it. It stays null for a new manifest, so the comparison always
		/// finds a change until the first save.
		/// </summary>
		private string obsahDokladu;
		/// <summary>
		/// Set only by FormMain_Closing just before it calls Close(), so that TcpVydaneForm_Closing
		/// returns at once instead of prompting a second time.
		/// </summary>
		private bool zavíráníHlavníhoFormuláře = false;
		/// <summary>
		/// User codebooks passed to every list and address dialog. After each dialog the form takes
		/// back the dialog's copy, so later dialogs see its edits.
		/// </summary>
		private DataSet uživatelskéČíselníky;
		/// <summary>
		/// Index into manifest.MI of the item shown on the goods tab. Its grid row is this value
		/// plus one, because row 0 holds the titles. Every goods-tab method indexes manifest.MI
		/// with it directly, so it has to stay between 0 and Count - 1.
		/// </summary>
		private int IndexPolozkyZbozi = 0;
		/// <summary>
		/// When true, NazevDokladu appends " - Šablona" to the window title.
		/// </summary>
		private bool šablona = false;
		/// <summary>
		/// Window closed by the Closing handler, but only while formKontrolaShown is true.
		/// </summary>
		private BrowserForm bf;
		/// <summary>
		/// Guards the bf.Close() calls in TcpVydaneForm_Closing. formKontrola_Closed resets it.
		/// </summary>
		private bool formKontrolaShown = false;
		/// <summary>
		/// Shows the validation messages next to the fields. Each Validating handler sets a message
		/// on failure and clears it with an empty string on success.
		/// </summary>
		private System.Windows.Forms.ErrorProvider errProvider;
		/// <summary>
		/// Holds dtMICD and dtMEZ, the data sources of gridMICD and gridMEZ.
		/// </summary>
		private DataSet dsGridsData;
		private System.Data.DataColumn dataColumn1;
		private DevExpress.XtraTab.XtraTabPage tabHlavicka;
		/// <summary>
		/// Placeholder laid out by the designer. SetNonStandardControls replaces it with
		/// txtIdSubjektu and disposes it, which also applies to the other fields ending in Master.
		/// </summary>
		private DevExpress.XtraEditors.TextEdit IdSubjektuMaster;
		private DevExpress.XtraEditors.LabelControl lblNazev;
		private DevExpress.XtraEditors.LabelControl lblPoznamka;
		private DevExpress.XtraEditors.TextEdit txtNazev;
		private DevExpress.XtraEditors.LabelControl lblIdSubjektu;
		private DevExpress.XtraEditors.MemoEdit txtPoznamka;
		private DevExpress.XtraTab.XtraTabPage tabZbozi;
		private NctsSourceGrid gridPolozkyZbozi;
		private DevExpress.XtraEditors.SimpleButton btnPolozkyZboziOdebrat;
		private DevExpress.XtraEditors.SimpleButton btnPolozkyZboziPridat;
		private DevExpress.XtraEditors.SimpleButton btnZbozovyKod;
		private DevExpress.XtraEditors.LabelControl lblPolozkyZbozi;
		private DevExpress.XtraTab.XtraTabControl tabControl;
		private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn3;
		private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn4;
		private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn5;
		private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn6;
		private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn7;
		private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn8;
		private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn9;
		private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn10;
		private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn11;
		private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn12;
		private DevExpress.XtraEditors.TextEdit txtPOZ01;
		private DevExpress.XtraEditors.LabelControl lblPOZ01;
		private DevExpress.XtraEditors.LabelControl lblMH44;
		private DevExpress.XtraEditors.TextEdit txtMH44;
		private DevExpress.XtraEditors.LabelControl lblMH05;
		private DevExpress.XtraEditors.LabelControl lblMH06;
		private DevExpress.XtraEditors.TextEdit txtMH06;
		private DevExpress.XtraEditors.LabelControl lblMITD10;
		private DevExpress.XtraEditors.TextEdit MITD10Master;
		private DevExpress.XtraEditors.LabelControl lblMITD10Mj;
		private DevExpress.XtraEditors.LabelControl lblMITD11;
		private DevExpress.XtraEditors.MemoEdit txtMITD11;
		private DevExpress.XtraEditors.LabelControl lblMITD01;
		private DevExpress.XtraEditors.TextEdit txtMITD01;
		private DevExpress.XtraEditors.LabelControl lblMITD03;
		private DevExpress.XtraEditors.TextEdit txtMITD03;
		private DevExpress.XtraEditors.LabelControl lblMITD02;
		private DevExpress.XtraEditors.TextEdit txtMITD02;
		private DevExpress.XtraEditors.LabelControl lblMITD04;
		private DevExpress.XtraEditors.TextEdit txtMITD04;
		private DevExpress.XtraEditors.LabelControl lblMITD06;
		private DevExpress.XtraEditors.TextEdit MITD06Master;
		private DevExpress.XtraEditors.LabelControl lblMITD09;
		private DevExpress.XtraEditors.LabelControl lblMITD08;
		private DevExpress.XtraEditors.TextEdit txtMITD09;
		private DevExpress.XtraEditors.TextEdit txtMITD08;
		private DevExpress.XtraEditors.TextEdit txtMH05;
		private DevExpress.XtraEditors.TextEdit COPEX01Master;
		private DevExpress.XtraEditors.LabelControl lblCOPEX01;
		private DevExpress.XtraEditors.LabelControl lblMITD07;
		private DevExpress.XtraEditors.TextEdit txtMITD07;
		private NctsTextBox TLA05Master;
		private NctsTextBox TLA01Master;
		private NctsTextBox txtTLA04;
		private NctsTextBox txtTLA03;
		private NctsTextBox txtTLA02;
		private NctsTextBox txtTLA07;
		private DevExpress.XtraEditors.GroupControl grpTLA;
		private DevExpress.XtraEditors.LabelControl lblTLA05;
		private DevExpress.XtraEditors.LabelControl lblTLA04;
		private DevExpress.XtraEditors.LabelControl lblTLA03;
		private DevExpress.XtraEditors.LabelControl lblTLA02;
		private DevExpress.XtraEditors.LabelControl lblTLA07;
		private DevExpress.XtraEditors.LabelControl lblTLA01;
		/// <summary>
		/// Rows mirror the customs references of the selected item. UpdateGridMICD rebuilds them,
		/// and the reference buttons read the grid's row handle as the list index.
		/// </summary>
		private DataTable dtMICD;
		private DataColumn dataColumn2;
		private DevExpress.XtraEditors.SimpleButton btnMICDOdebrat;
		private DevExpress.XtraEditors.SimpleButton btnMICDPridat;
		private DevExpress.XtraEditors.SimpleButton btnMICDUpravit;
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraEditors.SimpleButton btnNacistMRN;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.TextEdit txtMH14;
		private DevExpress.XtraEditors.LabelControl lblMH12;
		private DevExpress.XtraEditors.DateEdit deMH12;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private DevExpress.XtraEditors.TextEdit txtMH13;
		/// <summary>
		/// Editable stopover table behind gridMEZ. It is the only source that UpdateManifest reads
		/// stopovers from.
		/// </summary>
		private DataTable dtMEZ;
		private DataColumn dcMEZ01;
		private DevExpress.XtraGrid.GridControl gridMEZ;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
		private GridColumn colMEZ01;
		private System.ComponentModel.BackgroundWorker backgroundWorker1;
		private DevExpress.XtraGrid.GridControl gridMICD;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
		private GridColumn colSIID01;
		private GridColumn gridColumn1;
		private DevExpress.XtraEditors.SimpleButton btnGTCROdstranit;
		private DevExpress.XtraEditors.SimpleButton btnGTCRUpravit;
		private DevExpress.XtraEditors.LabelControl labelControl13;
		private DevExpress.XtraEditors.TextEdit txtGTCR01;
		private DevExpress.XtraEditors.SimpleButton btnGTCEOdstranit;
		private DevExpress.XtraEditors.SimpleButton btnZucastnenyPrijemceUpravit;
		private DevExpress.XtraEditors.LabelControl lblZucastnenyPrijemce;
		private DevExpress.XtraEditors.TextEdit txtGTCE01;
		private DevExpress.XtraEditors.SimpleButton btImVyst;
		/// <summary>
		/// Glyph for the second txtMITD10 button. It is loaded in the constructor before
		/// SetNonStandardControls uses it.
		/// </summary>
		private Bitmap imgInternetExplorer;

		/// <summary>
		/// Puts a runtime-built editor in the place of a designer placeholder, copying its size,
		/// location and tab index. The placeholder is removed and disposed, so it must not be used
		/// after this call.
		/// </summary>
		private void ReplaceControl(TextEdit onformcontrol, NewCombo onmemorycontrol, Control.ControlCollection col)
		{
			onmemorycontrol.Size = onformcontrol.Size;
			onmemorycontrol.Location = onformcontrol.Location;
			onmemorycontrol.TabIndex = onformcontrol.TabIndex;
			col.Remove(onformcontrol);
			col.Add(onmemorycontrol);
			onformcontrol.Dispose();
		}

		/// <summary>
		/// Same swap as the NewCombo overload, for button editors.
		/// </summary>
		private void ReplaceControl(TextEdit onformcontrol, NctsButtonEdit onmemorycontrol, Control.ControlCollection col)
		{
			onmemorycontrol.Size = onformcontrol.Size;
			onmemorycontrol.Location = onformcontrol.Location;
			onmemorycontrol.TabIndex = onformcontrol.TabIndex;
			col.Remove(onformcontrol);
			col.Add(onmemorycontrol);
			onformcontrol.Dispose();
		}

		/// <summary>
		/// Same swap for a DevExpress ButtonEdit.
		/// </summary>
		private void ReplaceControl(TextEdit onformcontrol, ButtonEdit onmemorycontrol, Control.ControlCollection col)
		{
			onmemorycontrol.Size = onformcontrol.Size;
			onmemorycontrol.Location = onformcontrol.Location;
			onmemorycontrol.TabIndex = onformcontrol.TabIndex;
			col.Remove(onformcontrol);
			col.Add(onmemorycontrol);
			onformcontrol.Dispose();
		}

		/// <summary>
		/// Builds the custom editors that the designer cannot create, each replacing its
		/// "...Master" placeholder. Fields that point at a placeholder are disposed after this
		/// runs.
		/// </summary>
		private void SetNonStandardControls()
		{
			// Size, location and tab index come from IdSubjektuMaster through ReplaceControl.
			// MaxLength is set again here because ReplaceControl does not copy it.
			this.txtIdSubjektu = new NctsButtonEdit();
			this.txtIdSubjektu.EditValue = "";
			this.txtIdSubjektu.Name = "txtIdSubjektu";
			this.txtIdSubjektu.Properties.MaxLength = 50;

			this.ReplaceControl(this.IdSubjektuMaster, this.txtIdSubjektu, this.tabHlavicka.Controls);
			
			// DataSource and the member names stay empty here. BindCombos attaches the customs
			// office table after all the swaps are done.
			this.cmbCOPEX01 = new NewCombo();
			this.cmbCOPEX01.DataSource = null;
			this.cmbCOPEX01.DisplayMember = "";
			this.cmbCOPEX01.DropDownWidth = 450;
			this.cmbCOPEX01.Name = "cmbCOPEX01";
			this.cmbCOPEX01.SelectedValue = null;
			this.cmbCOPEX01.ValueMember = "";
			this.cmbCOPEX01.PřidejSloupec("CELU",50, "Číslo CÚ");
			this.cmbCOPEX01.PřidejSloupec("POPIS",150, "Název CÚ");
			this.cmbCOPEX01.PřidejSloupec("ULICE",150, "Ulice");
			this.ReplaceControl(this.COPEX01Master, this.cmbCOPEX01, this.tabHlavicka.Controls);
			// MaxLength is 8 here, while the placeholder allowed 10. ReplaceControl does not copy
			// MaxLength, so 8 is the limit that applies.
			this.txtMITD10 = new NctsButtonEdit();
			this.txtMITD10.EditValue = "";
			this.txtMITD10.Name = "txtMITD10";
			this.txtMITD10.Properties.MaxLength = 8;
			// Adds a second button after the default one. txtMITD10_ButtonClick tells them apart
			// by index: Buttons[0] opens the goods code picker and Buttons[1] opens the TARIC
			// address.
			this.txtMITD10.Properties.Buttons.Add(new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph));
			this.txtMITD10.Properties.Buttons[1].Image = this.imgInternetExplorer;
			this.txtMITD10.Properties.Buttons[1].Width = 12;
			// With AutoHeight off, the editor keeps the height copied from the placeholder instead
			// of sizing itself to its font.
			this.txtMITD10.Properties.AutoHeight = false;
			this.ReplaceControl(this.MITD10Master, this.txtMITD10, this.tabZbozi.Controls);
			// The packaging list is bound later by BindCombos. UpdateTabPolozkyZbozi and
			// UpdateTcpPolozkyZbozi read and write this combo through SelectedValue.
			this.cmbMITD06 = new NewCombo();
			this.cmbMITD06.DataSource = null;
			this.cmbMITD06.DisplayMember = "";
			this.cmbMITD06.DropDownWidth = 250;
			this.cmbMITD06.Name = "cmbMITD06";
			this.cmbMITD06.SelectedValue = null;
			this.cmbMITD06.ValueMember = "";
			this.cmbMITD06.PřidejSloupec("BALENI", 50, "Kód");
			this.cmbMITD06.PřidejSloupec("POPIS", 200, "Popis");
			this.ReplaceControl(this.MITD06Master, this.cmbMITD06, this.tabZbozi.Controls);
			this.txtTLA01 = new NctsButtonEdit();
			// The position is set here, but ReplaceControl copies the placeholder's size, location
			// and tab index over it.
			this.txtTLA01.Location = new System.Drawing.Point(144, 24);
			this.txtTLA01.Name = "txtTLA01";
			this.txtTLA01.Size = new System.Drawing.Size(160, 21);
			this.txtTLA01.TabIndex = 2;
			// Unlike the other custom editors, whose handlers BindEvents attaches, this one gets
			// its address-book handlers here.
			this.txtTLA01.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtTLA01_ButtonClick);
			this.txtTLA01.KeyDown += new KeyEventHandler(this.txtTLA01_KeyDown);

			this.ReplaceControl(this.TLA01Master, this.txtTLA01, this.grpTLA.Controls);

			// Country combo for the authority's address. Both UpdateControls and VyberAdresu set
			// it through EditValue.
			this.cmbTLA05 = new NewCombo();
			this.cmbTLA05.DataSource = null;
			this.cmbTLA05.DisplayMember = "";
			this.cmbTLA05.DropDownWidth = 250;
			this.cmbTLA05.Name = "cmbTLA05";
			this.cmbTLA05.SelectedValue = null;
			this.cmbTLA05.ValueMember = "";
			this.cmbTLA05.PřidejSloupec("ZEME", 60, "Kód");
			this.cmbTLA05.PřidejSloupec("POPIS", 120, "Název země");

			this.ReplaceControl(this.TLA05Master, this.cmbTLA05, this.grpTLA.Controls);
		}

		/// <summary>
		/// Designer layout. Any field ending in Master only supplies the position, size and tab
		/// index of the editor that SetNonStandardControls puts in its place, so changing its other
		/// properties here has no effect at run time.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.btnZavrit = new DevExpress.XtraEditors.SimpleButton();
			this.btnStorno = new DevExpress.XtraEditors.SimpleButton();
			this.btnKontrola = new DevExpress.XtraEditors.SimpleButton();
			this.btnUlozit = new DevExpress.XtraEditors.SimpleButton();
			this.dtMICD = new System.Data.DataTable();
			this.dataColumn1 = new System.Data.DataColumn();
			this.dataColumn2 = new System.Data.DataColumn();
			this.errProvider = new System.Windows.Forms.ErrorProvider(this.components);
			this.dsGridsData = new System.Data.DataSet();
			this.dtMEZ = new System.Data.DataTable();
			this.dcMEZ01 = new System.Data.DataColumn();
			this.tabHlavicka = new DevExpress.XtraTab.XtraTabPage();
			this.gridMEZ = new DevExpress.XtraGrid.GridControl();
			this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colMEZ01 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.txtMH13 = new DevExpress.XtraEditors.TextEdit();
			this.lblMH12 = new DevExpress.XtraEditors.LabelControl();
			this.deMH12 = new DevExpress.XtraEditors.DateEdit();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.txtMH14 = new DevExpress.XtraEditors.TextEdit();
			this.grpTLA = new DevExpress.XtraEditors.GroupControl();
			this.TLA05Master = new NctsTextBox();
			this.TLA01Master = new NctsTextBox();
			this.lblTLA05 = new DevExpress.XtraEditors.LabelControl();
			this.txtTLA04 = new NctsTextBox();
			this.lblTLA04 = new DevExpress.XtraEditors.LabelControl();
			this.txtTLA03 = new NctsTextBox();
			this.lblTLA03 = new DevExpress.XtraEditors.LabelControl();
			this.txtTLA02 = new NctsTextBox();
			this.lblTLA02 = new DevExpress.XtraEditors.LabelControl();
			this.txtTLA07 = new NctsTextBox();
			this.lblTLA07 = new DevExpress.XtraEditors.LabelControl();
			this.lblTLA01 = new DevExpress.XtraEditors.LabelControl();
			this.lblMH06 = new DevExpress.XtraEditors.LabelControl();
			this.txtMH06 = new DevExpress.XtraEditors.TextEdit();
			this.lblMH05 = new DevExpress.XtraEditors.LabelControl();
			this.txtMH05 = new DevExpress.XtraEditors.TextEdit();
			this.lblMH44 = new DevExpress.XtraEditors.LabelControl();
			this.txtMH44 = new DevExpress.XtraEditors.TextEdit();
			this.COPEX01Master = new DevExpress.XtraEditors.TextEdit();
			this.lblCOPEX01 = new DevExpress.XtraEditors.LabelControl();
			this.IdSubjektuMaster = new DevExpress.XtraEditors.TextEdit();
			this.lblNazev = new DevExpress.XtraEditors.LabelControl();
			this.lblPoznamka = new DevExpress.XtraEditors.LabelControl();
			this.txtNazev = new DevExpress.XtraEditors.TextEdit();
			this.lblIdSubjektu = new DevExpress.XtraEditors.LabelControl();
			this.txtPoznamka = new DevExpress.XtraEditors.MemoEdit();
			this.txtPOZ01 = new DevExpress.XtraEditors.TextEdit();
			this.lblPOZ01 = new DevExpress.XtraEditors.LabelControl();
			this.tabZbozi = new DevExpress.XtraTab.XtraTabPage();
			this.btnGTCROdstranit = new DevExpress.XtraEditors.SimpleButton();
			this.btnGTCRUpravit = new DevExpress.XtraEditors.SimpleButton();
			this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
			this.txtGTCR01 = new DevExpress.XtraEditors.TextEdit();
			this.btnGTCEOdstranit = new DevExpress.XtraEditors.SimpleButton();
			this.btnZucastnenyPrijemceUpravit = new DevExpress.XtraEditors.SimpleButton();
			this.lblZucastnenyPrijemce = new DevExpress.XtraEditors.LabelControl();
			this.txtGTCE01 = new DevExpress.XtraEditors.TextEdit();
			this.gridMICD = new DevExpress.XtraGrid.GridControl();
			this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colSIID01 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.btnMICDOdebrat = new DevExpress.XtraEditors.SimpleButton();
			this.btnMICDPridat = new DevExpress.XtraEditors.SimpleButton();
			this.btnMICDUpravit = new DevExpress.XtraEditors.SimpleButton();
			this.lblMITD07 = new DevExpress.XtraEditors.LabelControl();
			this.txtMITD07 = new DevExpress.XtraEditors.TextEdit();
			this.lblMITD04 = new DevExpress.XtraEditors.LabelControl();
			this.txtMITD04 = new DevExpress.XtraEditors.TextEdit();
			this.lblMITD02 = new DevExpress.XtraEditors.LabelControl();
			this.txtMITD02 = new DevExpress.XtraEditors.TextEdit();
			this.lblMITD03 = new DevExpress.XtraEditors.LabelControl();
			this.txtMITD03 = new DevExpress.XtraEditors.TextEdit();
			this.lblMITD01 = new DevExpress.XtraEditors.LabelControl();
			this.txtMITD01 = new DevExpress.XtraEditors.TextEdit();
			this.gridPolozkyZbozi = new NctsSourceGrid();
			this.lblMITD10Mj = new DevExpress.XtraEditors.LabelControl();
			this.lblMITD06 = new DevExpress.XtraEditors.LabelControl();
			this.MITD06Master = new DevExpress.XtraEditors.TextEdit();
			this.lblMITD10 = new DevExpress.XtraEditors.LabelControl();
			this.MITD10Master = new DevExpress.XtraEditors.TextEdit();
			this.btnPolozkyZboziOdebrat = new DevExpress.XtraEditors.SimpleButton();
			this.btnPolozkyZboziPridat = new DevExpress.XtraEditors.SimpleButton();
			this.btnZbozovyKod = new DevExpress.XtraEditors.SimpleButton();
			this.lblMITD09 = new DevExpress.XtraEditors.LabelControl();
			this.lblMITD08 = new DevExpress.XtraEditors.LabelControl();
			this.lblPolozkyZbozi = new DevExpress.XtraEditors.LabelControl();
			this.lblMITD11 = new DevExpress.XtraEditors.LabelControl();
			this.txtMITD11 = new DevExpress.XtraEditors.MemoEdit();
			this.txtMITD09 = new DevExpress.XtraEditors.TextEdit();
			this.txtMITD08 = new DevExpress.XtraEditors.TextEdit();
			this.tabControl = new DevExpress.XtraTab.XtraTabControl();
			this.dataGridTextBoxColumn3 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.dataGridTextBoxColumn4 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.dataGridTextBoxColumn5 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.dataGridTextBoxColumn6 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.dataGridTextBoxColumn7 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.dataGridTextBoxColumn8 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.dataGridTextBoxColumn9 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.dataGridTextBoxColumn10 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.dataGridTextBoxColumn11 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.dataGridTextBoxColumn12 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.btnNacistMRN = new DevExpress.XtraEditors.SimpleButton();
			this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
			this.btImVyst = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.dtMICD)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.errProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dsGridsData)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtMEZ)).BeginInit();
			this.tabHlavicka.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridMEZ)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMH13.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.deMH12.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.deMH12.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMH14.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grpTLA)).BeginInit();
			this.grpTLA.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.TLA05Master.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TLA01Master.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTLA04.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTLA03.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTLA02.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTLA07.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMH06.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMH05.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMH44.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.COPEX01Master.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.IdSubjektuMaster.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNazev.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPoznamka.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPOZ01.Properties)).BeginInit();
			this.tabZbozi.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtGTCR01.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtGTCE01.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridMICD)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMITD07.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMITD04.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMITD02.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMITD03.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMITD01.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.MITD06Master.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.MITD10Master.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMITD11.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMITD09.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMITD08.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
			this.tabControl.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnZavrit
			// 
			this.btnZavrit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnZavrit.Location = new System.Drawing.Point(688, 606);
			this.btnZavrit.Name = "btnZavrit";
			this.btnZavrit.Size = new System.Drawing.Size(64, 25);
			this.btnZavrit.TabIndex = 1;
			this.btnZavrit.Text = "Zavřít";
			// 
			// btnStorno
			// 
			this.btnStorno.Location = new System.Drawing.Point(448, 606);
			this.btnStorno.Name = "btnStorno";
			this.btnStorno.Size = new System.Drawing.Size(75, 25);
			this.btnStorno.TabIndex = 4;
			this.btnStorno.Text = "Storno";
			this.btnStorno.Visible = false;
			// 
			// btnKontrola
			// 
			this.btnKontrola.Location = new System.Drawing.Point(528, 606);
			this.btnKontrola.Name = "btnKontrola";
			this.btnKontrola.Size = new System.Drawing.Size(75, 25);
			this.btnKontrola.TabIndex = 3;
			this.btnKontrola.Text = "Kontrola";
			// 
			// btnUlozit
			// 
			this.btnUlozit.Location = new System.Drawing.Point(608, 606);
			this.btnUlozit.Name = "btnUlozit";
			this.btnUlozit.Size = new System.Drawing.Size(75, 25);
			this.btnUlozit.TabIndex = 2;
			this.btnUlozit.Text = "Uložit";
			// 
			// dtMICD
			// 
			this.dtMICD.Columns.AddRange(new System.Data.DataColumn[] {
																		  this.dataColumn1,
																		  this.dataColumn2});
			this.dtMICD.TableName = "dtMICD";
			// 
			// dataColumn1
			// 
			this.dataColumn1.Caption = "MRN";
			this.dataColumn1.ColumnName = "MICD01";
			// 
			// dataColumn2
			// 
			this.dataColumn2.Caption = "Režim (celní status)";
			this.dataColumn2.ColumnName = "MICD02";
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
																			 this.dtMICD,
																			 this.dtMEZ});
			// 
			// dtMEZ
			// 
			this.dtMEZ.Columns.AddRange(new System.Data.DataColumn[] {
																		 this.dcMEZ01});
			this.dtMEZ.TableName = "dtMEZ";
			// 
			// dcMEZ01
			// 
			this.dcMEZ01.Caption = "Mezipřistání";
			this.dcMEZ01.ColumnName = "MEZ01";
			// 
			// tabHlavicka
			// 
			this.tabHlavicka.Controls.Add(this.gridMEZ);
			this.tabHlavicka.Controls.Add(this.labelControl2);
			this.tabHlavicka.Controls.Add(this.txtMH13);
			this.tabHlavicka.Controls.Add(this.lblMH12);
			this.tabHlavicka.Controls.Add(this.deMH12);
			this.tabHlavicka.Controls.Add(this.labelControl1);
			this.tabHlavicka.Controls.Add(this.txtMH14);
			this.tabHlavicka.Controls.Add(this.grpTLA);
			this.tabHlavicka.Controls.Add(this.lblMH06);
			this.tabHlavicka.Controls.Add(this.txtMH06);
			this.tabHlavicka.Controls.Add(this.lblMH05);
			this.tabHlavicka.Controls.Add(this.txtMH05);
			this.tabHlavicka.Controls.Add(this.lblMH44);
			this.tabHlavicka.Controls.Add(this.txtMH44);
			this.tabHlavicka.Controls.Add(this.COPEX01Master);
			this.tabHlavicka.Controls.Add(this.lblCOPEX01);
			this.tabHlavicka.Controls.Add(this.IdSubjektuMaster);
			this.tabHlavicka.Controls.Add(this.lblNazev);
			this.tabHlavicka.Controls.Add(this.lblPoznamka);
			this.tabHlavicka.Controls.Add(this.txtNazev);
			this.tabHlavicka.Controls.Add(this.lblIdSubjektu);
			this.tabHlavicka.Controls.Add(this.txtPoznamka);
			this.tabHlavicka.Controls.Add(this.txtPOZ01);
			this.tabHlavicka.Controls.Add(this.lblPOZ01);
			this.tabHlavicka.Name = "tabHlavicka";
			this.tabHlavicka.Size = new System.Drawing.Size(767, 578);
			this.tabHlavicka.Text = "Hlavička";
			// 
			// gridMEZ
			// 
			this.gridMEZ.DataMember = "dtMEZ";
			this.gridMEZ.DataSource = this.dsGridsData;
			this.gridMEZ.Location = new System.Drawing.Point(16, 340);
			this.gridMEZ.MainView = this.gridView3;
			this.gridMEZ.Name = "gridMEZ";
			this.gridMEZ.Size = new System.Drawing.Size(278, 175);
			this.gridMEZ.TabIndex = 11;
			this.gridMEZ.UseEmbeddedNavigator = true;
			this.gridMEZ.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
																								   this.gridView3});
			// 
			// gridView3
			// 
			this.gridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
																							 this.colMEZ01});
			this.gridView3.GridControl = this.gridMEZ;
			this.gridView3.Name = "gridView3";
			this.gridView3.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
			this.gridView3.OptionsCustomization.AllowGroup = false;
			this.gridView3.OptionsFind.AllowFindPanel = false;
			this.gridView3.OptionsMenu.EnableGroupPanelMenu = false;
			this.gridView3.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gridView3.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
			this.gridView3.OptionsView.ShowGroupPanel = false;
			// 
			// colMEZ01
			// 
			this.colMEZ01.Caption = "Kód letiště - mezipřistání";
			this.colMEZ01.FieldName = "MEZ01";
			this.colMEZ01.Name = "colMEZ01";
			this.colMEZ01.Visible = true;
			this.colMEZ01.VisibleIndex = 0;
			// 
			// labelControl2
			// 
			this.labelControl2.Location = new System.Drawing.Point(16, 235);
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Size = new System.Drawing.Size(43, 13);
			this.labelControl2.TabIndex = 98;
			this.labelControl2.Text = "Číslo letu";
			// 
			// txtMH13
			// 
			this.txtMH13.EditValue = "";
			this.txtMH13.Location = new System.Drawing.Point(168, 232);
			this.txtMH13.Name = "txtMH13";
			this.txtMH13.Properties.MaxLength = 25;
			this.txtMH13.Size = new System.Drawing.Size(120, 20);
			this.txtMH13.TabIndex = 8;
			// 
			// lblMH12
			// 
			this.lblMH12.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.lblMH12.Location = new System.Drawing.Point(16, 209);
			this.lblMH12.Name = "lblMH12";
			this.lblMH12.Size = new System.Drawing.Size(151, 13);
			this.lblMH12.TabIndex = 96;
			this.lblMH12.Text = "Plánovaný datum a čas odletu";
			// 
			// deMH12
			// 
			this.deMH12.EditValue = null;
			this.deMH12.Location = new System.Drawing.Point(168, 206);
			this.deMH12.Name = "deMH12";
			this.deMH12.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																											new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.deMH12.Properties.CalendarTimeEditing = DevExpress.Utils.DefaultBoolean.True;
			this.deMH12.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																																  new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.deMH12.Properties.DisplayFormat.FormatString = "dd.MM.yyyy HH:mm:ss";
			this.deMH12.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.deMH12.Properties.EditFormat.FormatString = "dd.MM.yyyy HH:mm:ss";
			this.deMH12.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.deMH12.Properties.Mask.EditMask = "dd.MM.yyyy HH:mm:ss";
			this.deMH12.Size = new System.Drawing.Size(120, 20);
			this.deMH12.TabIndex = 7;
			// 
			// labelControl1
			// 
			this.labelControl1.Location = new System.Drawing.Point(16, 150);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(93, 13);
			this.labelControl1.TabIndex = 59;
			this.labelControl1.Text = "Kód letiště odeslání";
			// 
			// txtMH14
			// 
			this.txtMH14.EditValue = "";
			this.txtMH14.Location = new System.Drawing.Point(168, 147);
			this.txtMH14.Name = "txtMH14";
			this.txtMH14.Properties.MaxLength = 3;
			this.txtMH14.Size = new System.Drawing.Size(120, 20);
			this.txtMH14.TabIndex = 5;
			// 
			// grpTLA
			// 
			this.grpTLA.Controls.Add(this.TLA05Master);
			this.grpTLA.Controls.Add(this.TLA01Master);
			this.grpTLA.Controls.Add(this.lblTLA05);
			this.grpTLA.Controls.Add(this.txtTLA04);
			this.grpTLA.Controls.Add(this.lblTLA04);
			this.grpTLA.Controls.Add(this.txtTLA03);
			this.grpTLA.Controls.Add(this.lblTLA03);
			this.grpTLA.Controls.Add(this.txtTLA02);
			this.grpTLA.Controls.Add(this.lblTLA02);
			this.grpTLA.Controls.Add(this.txtTLA07);
			this.grpTLA.Controls.Add(this.lblTLA07);
			this.grpTLA.Controls.Add(this.lblTLA01);
			this.grpTLA.Location = new System.Drawing.Point(431, 75);
			this.grpTLA.Name = "grpTLA";
			this.grpTLA.Size = new System.Drawing.Size(320, 231);
			this.grpTLA.TabIndex = 10;
			this.grpTLA.Text = " Zúčastněný - lokální autorita na výstupu";
			// 
			// TLA05Master
			// 
			this.TLA05Master.EditValue = "";
			this.TLA05Master.Location = new System.Drawing.Point(144, 202);
			this.TLA05Master.Name = "TLA05Master";
			this.TLA05Master.Properties.MaxLength = 2;
			this.TLA05Master.Size = new System.Drawing.Size(160, 20);
			this.TLA05Master.TabIndex = 5;
			// 
			// TLA01Master
			// 
			this.TLA01Master.EditValue = "";
			this.TLA01Master.Location = new System.Drawing.Point(144, 30);
			this.TLA01Master.Name = "TLA01Master";
			this.TLA01Master.Properties.MaxLength = 250;
			this.TLA01Master.Size = new System.Drawing.Size(160, 20);
			this.TLA01Master.TabIndex = 0;
			// 
			// lblTLA05
			// 
			this.lblTLA05.Location = new System.Drawing.Point(15, 205);
			this.lblTLA05.Name = "lblTLA05";
			this.lblTLA05.Size = new System.Drawing.Size(20, 13);
			this.lblTLA05.TabIndex = 10;
			this.lblTLA05.Text = "Stát";
			// 
			// txtTLA04
			// 
			this.txtTLA04.EditValue = "";
			this.txtTLA04.Location = new System.Drawing.Point(144, 136);
			this.txtTLA04.Name = "txtTLA04";
			this.txtTLA04.Properties.MaxLength = 35;
			this.txtTLA04.Size = new System.Drawing.Size(160, 20);
			this.txtTLA04.TabIndex = 3;
			// 
			// lblTLA04
			// 
			this.lblTLA04.Location = new System.Drawing.Point(15, 139);
			this.lblTLA04.Name = "lblTLA04";
			this.lblTLA04.Size = new System.Drawing.Size(29, 13);
			this.lblTLA04.TabIndex = 6;
			this.lblTLA04.Text = "Město";
			// 
			// txtTLA03
			// 
			this.txtTLA03.EditValue = "";
			this.txtTLA03.Location = new System.Drawing.Point(144, 171);
			this.txtTLA03.Name = "txtTLA03";
			this.txtTLA03.Properties.MaxLength = 9;
			this.txtTLA03.Size = new System.Drawing.Size(105, 20);
			this.txtTLA03.TabIndex = 4;
			// 
			// lblTLA03
			// 
			this.lblTLA03.Location = new System.Drawing.Point(15, 174);
			this.lblTLA03.Name = "lblTLA03";
			this.lblTLA03.Size = new System.Drawing.Size(19, 13);
			this.lblTLA03.TabIndex = 8;
			this.lblTLA03.Text = "PSČ";
			// 
			// txtTLA02
			// 
			this.txtTLA02.EditValue = "";
			this.txtTLA02.Location = new System.Drawing.Point(144, 102);
			this.txtTLA02.Name = "txtTLA02";
			this.txtTLA02.Properties.MaxLength = 35;
			this.txtTLA02.Size = new System.Drawing.Size(160, 20);
			this.txtTLA02.TabIndex = 2;
			// 
			// lblTLA02
			// 
			this.lblTLA02.Location = new System.Drawing.Point(15, 105);
			this.lblTLA02.Name = "lblTLA02";
			this.lblTLA02.Size = new System.Drawing.Size(94, 13);
			this.lblTLA02.TabIndex = 4;
			this.lblTLA02.Text = "Ulice a číslo popisné";
			// 
			// txtTLA07
			// 
			this.txtTLA07.EditValue = "";
			this.txtTLA07.Location = new System.Drawing.Point(144, 67);
			this.txtTLA07.Name = "txtTLA07";
			this.txtTLA07.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtTLA07.Properties.MaxLength = 17;
			this.txtTLA07.Size = new System.Drawing.Size(160, 20);
			this.txtTLA07.TabIndex = 1;
			// 
			// lblTLA07
			// 
			this.lblTLA07.Location = new System.Drawing.Point(15, 70);
			this.lblTLA07.Name = "lblTLA07";
			this.lblTLA07.Size = new System.Drawing.Size(107, 13);
			this.lblTLA07.TabIndex = 2;
			this.lblTLA07.Text = "TIN (identifikační číslo)";
			// 
			// lblTLA01
			// 
			this.lblTLA01.Location = new System.Drawing.Point(15, 33);
			this.lblTLA01.Name = "lblTLA01";
			this.lblTLA01.Size = new System.Drawing.Size(71, 13);
			this.lblTLA01.TabIndex = 0;
			this.lblTLA01.Text = "Název / Jméno";
			// 
			// lblMH06
			// 
			this.lblMH06.Location = new System.Drawing.Point(16, 184);
			this.lblMH06.Name = "lblMH06";
			this.lblMH06.Size = new System.Drawing.Size(83, 13);
			this.lblMH06.TabIndex = 55;
			this.lblMH06.Text = "Kód letiště určení";
			// 
			// txtMH06
			// 
			this.txtMH06.EditValue = "";
			this.txtMH06.Location = new System.Drawing.Point(168, 181);
			this.txtMH06.Name = "txtMH06";
			this.txtMH06.Properties.MaxLength = 3;
			this.txtMH06.Size = new System.Drawing.Size(120, 20);
			this.txtMH06.TabIndex = 6;
			// 
			// lblMH05
			// 
			this.lblMH05.Location = new System.Drawing.Point(16, 125);
			this.lblMH05.Name = "lblMH05";
			this.lblMH05.Size = new System.Drawing.Size(73, 13);
			this.lblMH05.TabIndex = 53;
			this.lblMH05.Text = "Kód pracovníka";
			// 
			// txtMH05
			// 
			this.txtMH05.EditValue = "";
			this.txtMH05.Location = new System.Drawing.Point(168, 122);
			this.txtMH05.Name = "txtMH05";
			this.txtMH05.Properties.MaxLength = 255;
			this.txtMH05.Size = new System.Drawing.Size(120, 20);
			this.txtMH05.TabIndex = 4;
			// 
			// lblMH44
			// 
			this.lblMH44.Location = new System.Drawing.Point(16, 99);
			this.lblMH44.Name = "lblMH44";
			this.lblMH44.Size = new System.Drawing.Size(113, 13);
			this.lblMH44.TabIndex = 51;
			this.lblMH44.Text = "Nákladové kusy celkem ";
			// 
			// txtMH44
			// 
			this.txtMH44.EditValue = "";
			this.txtMH44.Location = new System.Drawing.Point(168, 96);
			this.txtMH44.Name = "txtMH44";
			this.txtMH44.Properties.MaxLength = 7;
			this.txtMH44.Size = new System.Drawing.Size(120, 20);
			this.txtMH44.TabIndex = 3;
			// 
			// COPEX01Master
			// 
			this.COPEX01Master.EditValue = "";
			this.COPEX01Master.Location = new System.Drawing.Point(168, 269);
			this.COPEX01Master.Name = "COPEX01Master";
			this.COPEX01Master.Properties.MaxLength = 8;
			this.COPEX01Master.Size = new System.Drawing.Size(126, 20);
			this.COPEX01Master.TabIndex = 9;
			// 
			// lblCOPEX01
			// 
			this.lblCOPEX01.Location = new System.Drawing.Point(16, 272);
			this.lblCOPEX01.Name = "lblCOPEX01";
			this.lblCOPEX01.Size = new System.Drawing.Size(52, 13);
			this.lblCOPEX01.TabIndex = 48;
			this.lblCOPEX01.Text = "CÚ vývozu";
			// 
			// IdSubjektuMaster
			// 
			this.IdSubjektuMaster.EditValue = "";
			this.IdSubjektuMaster.Location = new System.Drawing.Point(560, 26);
			this.IdSubjektuMaster.Name = "IdSubjektuMaster";
			this.IdSubjektuMaster.Properties.MaxLength = 50;
			this.IdSubjektuMaster.Size = new System.Drawing.Size(144, 20);
			this.IdSubjektuMaster.TabIndex = 1;
			// 
			// lblNazev
			// 
			this.lblNazev.Location = new System.Drawing.Point(16, 29);
			this.lblNazev.Name = "lblNazev";
			this.lblNazev.Size = new System.Drawing.Size(70, 13);
			this.lblNazev.TabIndex = 3;
			this.lblNazev.Text = "Název dokladu";
			// 
			// lblPoznamka
			// 
			this.lblPoznamka.Location = new System.Drawing.Point(409, 380);
			this.lblPoznamka.Name = "lblPoznamka";
			this.lblPoznamka.Size = new System.Drawing.Size(48, 13);
			this.lblPoznamka.TabIndex = 13;
			this.lblPoznamka.Text = "Poznámka";
			// 
			// txtNazev
			// 
			this.txtNazev.EditValue = "";
			this.txtNazev.Location = new System.Drawing.Point(168, 26);
			this.txtNazev.Name = "txtNazev";
			this.txtNazev.Properties.MaxLength = 100;
			this.txtNazev.Size = new System.Drawing.Size(168, 20);
			this.txtNazev.TabIndex = 0;
			// 
			// lblIdSubjektu
			// 
			this.lblIdSubjektu.Location = new System.Drawing.Point(448, 29);
			this.lblIdSubjektu.Name = "lblIdSubjektu";
			this.lblIdSubjektu.Size = new System.Drawing.Size(52, 13);
			this.lblIdSubjektu.TabIndex = 30;
			this.lblIdSubjektu.Text = "IdSubjektu";
			// 
			// txtPoznamka
			// 
			this.txtPoznamka.EditValue = "";
			this.txtPoznamka.Location = new System.Drawing.Point(409, 399);
			this.txtPoznamka.Name = "txtPoznamka";
			this.txtPoznamka.Properties.MaxLength = 260;
			this.txtPoznamka.Size = new System.Drawing.Size(342, 116);
			this.txtPoznamka.TabIndex = 12;
			// 
			// txtPOZ01
			// 
			this.txtPOZ01.EditValue = "";
			this.txtPOZ01.Location = new System.Drawing.Point(168, 60);
			this.txtPOZ01.Name = "txtPOZ01";
			this.txtPOZ01.Properties.MaxLength = 22;
			this.txtPOZ01.Size = new System.Drawing.Size(216, 20);
			this.txtPOZ01.TabIndex = 2;
			// 
			// lblPOZ01
			// 
			this.lblPOZ01.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.lblPOZ01.Location = new System.Drawing.Point(16, 60);
			this.lblPOZ01.Name = "lblPOZ01";
			this.lblPOZ01.Size = new System.Drawing.Size(146, 26);
			this.lblPOZ01.TabIndex = 32;
			this.lblPOZ01.Text = "ID požadavku Referenční číslo manifestu";
			// 
			// tabZbozi
			// 
			this.tabZbozi.Controls.Add(this.btnGTCROdstranit);
			this.tabZbozi.Controls.Add(this.btnGTCRUpravit);
			this.tabZbozi.Controls.Add(this.labelControl13);
			this.tabZbozi.Controls.Add(this.txtGTCR01);
			this.tabZbozi.Controls.Add(this.btnGTCEOdstranit);
			this.tabZbozi.Controls.Add(this.btnZucastnenyPrijemceUpravit);
			this.tabZbozi.Controls.Add(this.lblZucastnenyPrijemce);
			this.tabZbozi.Controls.Add(this.txtGTCE01);
			this.tabZbozi.Controls.Add(this.gridMICD);
			this.tabZbozi.Controls.Add(this.btnMICDOdebrat);
			this.tabZbozi.Controls.Add(this.btnMICDPridat);
			this.tabZbozi.Controls.Add(this.btnMICDUpravit);
			this.tabZbozi.Controls.Add(this.lblMITD07);
			this.tabZbozi.Controls.Add(this.txtMITD07);
			this.tabZbozi.Controls.Add(this.lblMITD04);
			this.tabZbozi.Controls.Add(this.txtMITD04);
			this.tabZbozi.Controls.Add(this.lblMITD02);
			this.tabZbozi.Controls.Add(this.txtMITD02);
			this.tabZbozi.Controls.Add(this.lblMITD03);
			this.tabZbozi.Controls.Add(this.txtMITD03);
			this.tabZbozi.Controls.Add(this.lblMITD01);
			this.tabZbozi.Controls.Add(this.txtMITD01);
			this.tabZbozi.Controls.Add(this.gridPolozkyZbozi);
			this.tabZbozi.Controls.Add(this.lblMITD10Mj);
			this.tabZbozi.Controls.Add(this.lblMITD06);
			this.tabZbozi.Controls.Add(this.MITD06Master);
			this.tabZbozi.Controls.Add(this.lblMITD10);
			this.tabZbozi.Controls.Add(this.MITD10Master);
			this.tabZbozi.Controls.Add(this.btnPolozkyZboziOdebrat);
			this.tabZbozi.Controls.Add(this.btnPolozkyZboziPridat);
			this.tabZbozi.Controls.Add(this.btnZbozovyKod);
			this.tabZbozi.Controls.Add(this.lblMITD09);
			this.tabZbozi.Controls.Add(this.lblMITD08);
			this.tabZbozi.Controls.Add(this.lblPolozkyZbozi);
			this.tabZbozi.Controls.Add(this.lblMITD11);
			this.tabZbozi.Controls.Add(this.txtMITD11);
			this.tabZbozi.Controls.Add(this.txtMITD09);
			this.tabZbozi.Controls.Add(this.txtMITD08);
			this.tabZbozi.Name = "tabZbozi";
			this.tabZbozi.Size = new System.Drawing.Size(767, 578);
			this.tabZbozi.Text = "Zboží";
			// 
			// btnGTCROdstranit
			// 
			this.btnGTCROdstranit.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.btnGTCROdstranit.Appearance.Options.UseFont = true;
			this.btnGTCROdstranit.Location = new System.Drawing.Point(197, 324);
			this.btnGTCROdstranit.Name = "btnGTCROdstranit";
			this.btnGTCROdstranit.Size = new System.Drawing.Size(22, 19);
			this.btnGTCROdstranit.TabIndex = 282;
			this.btnGTCROdstranit.Text = "X";
			this.btnGTCROdstranit.Click += new System.EventHandler(this.BtnGTCROdstranit_Click);
			// 
			// btnGTCRUpravit
			// 
			this.btnGTCRUpravit.Location = new System.Drawing.Point(172, 324);
			this.btnGTCRUpravit.Name = "btnGTCRUpravit";
			this.btnGTCRUpravit.Size = new System.Drawing.Size(22, 19);
			this.btnGTCRUpravit.TabIndex = 280;
			this.btnGTCRUpravit.Text = "...";
			this.btnGTCRUpravit.Click += new System.EventHandler(this.BtnGTCRUpravit_Click);
			// 
			// labelControl13
			// 
			this.labelControl13.Location = new System.Drawing.Point(13, 305);
			this.labelControl13.Name = "labelControl13";
			this.labelControl13.Size = new System.Drawing.Size(47, 13);
			this.labelControl13.TabIndex = 281;
			this.labelControl13.Text = "Odesílatel";
			// 
			// txtGTCR01
			// 
			this.txtGTCR01.Location = new System.Drawing.Point(13, 324);
			this.txtGTCR01.Name = "txtGTCR01";
			this.txtGTCR01.Properties.MaxLength = 250;
			this.txtGTCR01.Properties.ReadOnly = true;
			this.txtGTCR01.Size = new System.Drawing.Size(155, 20);
			this.txtGTCR01.TabIndex = 11;
			this.txtGTCR01.TabStop = false;
			// 
			// btnGTCEOdstranit
			// 
			this.btnGTCEOdstranit.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.btnGTCEOdstranit.Appearance.Options.UseFont = true;
			this.btnGTCEOdstranit.Location = new System.Drawing.Point(196, 282);
			this.btnGTCEOdstranit.Name = "btnGTCEOdstranit";
			this.btnGTCEOdstranit.Size = new System.Drawing.Size(22, 19);
			this.btnGTCEOdstranit.TabIndex = 278;
			this.btnGTCEOdstranit.Text = "X";
			this.btnGTCEOdstranit.Click += new System.EventHandler(this.btnGTCEOdstranit_Click);
			// 
			// btnZucastnenyPrijemceUpravit
			// 
			this.btnZucastnenyPrijemceUpravit.Location = new System.Drawing.Point(171, 282);
			this.btnZucastnenyPrijemceUpravit.Name = "btnZucastnenyPrijemceUpravit";
			this.btnZucastnenyPrijemceUpravit.Size = new System.Drawing.Size(22, 19);
			this.btnZucastnenyPrijemceUpravit.TabIndex = 276;
			this.btnZucastnenyPrijemceUpravit.Text = "...";
			this.btnZucastnenyPrijemceUpravit.Click += new System.EventHandler(this.btnGTCEUpravit_Click);
			// 
			// lblZucastnenyPrijemce
			// 
			this.lblZucastnenyPrijemce.Location = new System.Drawing.Point(12, 263);
			this.lblZucastnenyPrijemce.Name = "lblZucastnenyPrijemce";
			this.lblZucastnenyPrijemce.Size = new System.Drawing.Size(40, 13);
			this.lblZucastnenyPrijemce.TabIndex = 277;
			this.lblZucastnenyPrijemce.Text = "Příjemce";
			// 
			// txtGTCE01
			// 
			this.txtGTCE01.Location = new System.Drawing.Point(12, 282);
			this.txtGTCE01.Name = "txtGTCE01";
			this.txtGTCE01.Properties.MaxLength = 250;
			this.txtGTCE01.Properties.ReadOnly = true;
			this.txtGTCE01.Size = new System.Drawing.Size(155, 20);
			this.txtGTCE01.TabIndex = 10;
			this.txtGTCE01.TabStop = false;
			// 
			// gridMICD
			// 
			this.gridMICD.DataMember = "dtMICD";
			this.gridMICD.DataSource = this.dsGridsData;
			this.gridMICD.Location = new System.Drawing.Point(252, 263);
			this.gridMICD.MainView = this.gridView1;
			this.gridMICD.Name = "gridMICD";
			this.gridMICD.Size = new System.Drawing.Size(369, 147);
			this.gridMICD.TabIndex = 12;
			this.gridMICD.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
																								   this.gridView1});
			// 
			// gridView1
			// 
			this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
																							 this.colSIID01,
																							 this.gridColumn1});
			this.gridView1.GridControl = this.gridMICD;
			this.gridView1.Name = "gridView1";
			this.gridView1.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
			this.gridView1.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
			this.gridView1.OptionsBehavior.Editable = false;
			this.gridView1.OptionsCustomization.AllowGroup = false;
			this.gridView1.OptionsFind.AllowFindPanel = false;
			this.gridView1.OptionsMenu.EnableGroupPanelMenu = false;
			this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gridView1.OptionsView.ShowGroupPanel = false;
			// 
			// colSIID01
			// 
			this.colSIID01.FieldName = "MICD01";
			this.colSIID01.Name = "colSIID01";
			this.colSIID01.Visible = true;
			this.colSIID01.VisibleIndex = 0;
			this.colSIID01.Width = 246;
			// 
			// gridColumn1
			// 
			this.gridColumn1.Caption = "Režim (celní status)";
			this.gridColumn1.FieldName = "MICD02";
			this.gridColumn1.Name = "gridColumn1";
			this.gridColumn1.Visible = true;
			this.gridColumn1.VisibleIndex = 1;
			this.gridColumn1.Width = 105;
			// 
			// btnMICDOdebrat
			// 
			this.btnMICDOdebrat.Location = new System.Drawing.Point(627, 284);
			this.btnMICDOdebrat.Name = "btnMICDOdebrat";
			this.btnMICDOdebrat.Size = new System.Drawing.Size(59, 22);
			this.btnMICDOdebrat.TabIndex = 14;
			this.btnMICDOdebrat.Text = "-";
			// 
			// btnMICDPridat
			// 
			this.btnMICDPridat.Location = new System.Drawing.Point(627, 263);
			this.btnMICDPridat.Name = "btnMICDPridat";
			this.btnMICDPridat.Size = new System.Drawing.Size(59, 21);
			this.btnMICDPridat.TabIndex = 13;
			this.btnMICDPridat.Text = "+";
			// 
			// btnMICDUpravit
			// 
			this.btnMICDUpravit.Location = new System.Drawing.Point(627, 306);
			this.btnMICDUpravit.Name = "btnMICDUpravit";
			this.btnMICDUpravit.Size = new System.Drawing.Size(59, 22);
			this.btnMICDUpravit.TabIndex = 15;
			this.btnMICDUpravit.Text = "Upravit";
			// 
			// lblMITD07
			// 
			this.lblMITD07.Location = new System.Drawing.Point(250, 112);
			this.lblMITD07.Name = "lblMITD07";
			this.lblMITD07.Size = new System.Drawing.Size(115, 13);
			this.lblMITD07.TabIndex = 102;
			this.lblMITD07.Text = "Počet nákladových kusů";
			// 
			// txtMITD07
			// 
			this.txtMITD07.EditValue = "";
			this.txtMITD07.Location = new System.Drawing.Point(371, 109);
			this.txtMITD07.Name = "txtMITD07";
			this.txtMITD07.Properties.MaxLength = 5;
			this.txtMITD07.Size = new System.Drawing.Size(101, 20);
			this.txtMITD07.TabIndex = 5;
			// 
			// lblMITD04
			// 
			this.lblMITD04.Location = new System.Drawing.Point(11, 86);
			this.lblMITD04.Name = "lblMITD04";
			this.lblMITD04.Size = new System.Drawing.Size(154, 13);
			this.lblMITD04.TabIndex = 100;
			this.lblMITD04.Text = "Značky a čísla nákladových kusů";
			// 
			// txtMITD04
			// 
			this.txtMITD04.EditValue = "";
			this.txtMITD04.Location = new System.Drawing.Point(191, 83);
			this.txtMITD04.Name = "txtMITD04";
			this.txtMITD04.Properties.MaxLength = 42;
			this.txtMITD04.Size = new System.Drawing.Size(463, 20);
			this.txtMITD04.TabIndex = 3;
			// 
			// lblMITD02
			// 
			this.lblMITD02.Location = new System.Drawing.Point(10, 47);
			this.lblMITD02.Name = "lblMITD02";
			this.lblMITD02.Size = new System.Drawing.Size(93, 13);
			this.lblMITD02.TabIndex = 98;
			this.lblMITD02.Text = "Kód letiště odeslání";
			// 
			// txtMITD02
			// 
			this.txtMITD02.EditValue = "";
			this.txtMITD02.Location = new System.Drawing.Point(116, 44);
			this.txtMITD02.Name = "txtMITD02";
			this.txtMITD02.Properties.MaxLength = 3;
			this.txtMITD02.Size = new System.Drawing.Size(48, 20);
			this.txtMITD02.TabIndex = 1;
			// 
			// lblMITD03
			// 
			this.lblMITD03.Location = new System.Drawing.Point(244, 47);
			this.lblMITD03.Name = "lblMITD03";
			this.lblMITD03.Size = new System.Drawing.Size(83, 13);
			this.lblMITD03.TabIndex = 96;
			this.lblMITD03.Text = "Kód letiště určení";
			// 
			// txtMITD03
			// 
			this.txtMITD03.EditValue = "";
			this.txtMITD03.Location = new System.Drawing.Point(333, 44);
			this.txtMITD03.Name = "txtMITD03";
			this.txtMITD03.Properties.MaxLength = 3;
			this.txtMITD03.Size = new System.Drawing.Size(48, 20);
			this.txtMITD03.TabIndex = 2;
			// 
			// lblMITD01
			// 
			this.lblMITD01.Location = new System.Drawing.Point(10, 16);
			this.lblMITD01.Name = "lblMITD01";
			this.lblMITD01.Size = new System.Drawing.Size(200, 13);
			this.lblMITD01.TabIndex = 94;
			this.lblMITD01.Text = "Referenční číslo leteckého nákladního listu";
			// 
			// txtMITD01
			// 
			this.txtMITD01.EditValue = "";
			this.txtMITD01.Location = new System.Drawing.Point(244, 13);
			this.txtMITD01.Name = "txtMITD01";
			this.txtMITD01.Properties.MaxLength = 35;
			this.txtMITD01.Size = new System.Drawing.Size(228, 20);
			this.txtMITD01.TabIndex = 0;
			// 
			// gridPolozkyZbozi
			// 
			this.gridPolozkyZbozi.AutoSizeMinHeight = 10;
			this.gridPolozkyZbozi.AutoSizeMinWidth = 10;
			this.gridPolozkyZbozi.AutoStretchColumnsToFitWidth = false;
			this.gridPolozkyZbozi.BackColor = System.Drawing.Color.White;
			this.gridPolozkyZbozi.CellsContainerCursor = System.Windows.Forms.Cursors.Default;
			this.gridPolozkyZbozi.CellsContainerToolTipText = "";
			this.gridPolozkyZbozi.Cols = 0;
			this.gridPolozkyZbozi.CustomScrollArea = new System.Drawing.Size(0, 0);
			this.gridPolozkyZbozi.CustomScrollPosition = new System.Drawing.Point(0, 0);
			this.gridPolozkyZbozi.EnableMultiSelection = false;
			this.gridPolozkyZbozi.EnableRowColSpan = false;
			this.gridPolozkyZbozi.FixedCols = 0;
			this.gridPolozkyZbozi.FixedRows = 0;
			this.gridPolozkyZbozi.GridContextMenu = SourceGrid.GridContextMenu.None;
			this.gridPolozkyZbozi.GridScrollPosition = new System.Drawing.Point(0, 0);
			this.gridPolozkyZbozi.Location = new System.Drawing.Point(12, 450);
			this.gridPolozkyZbozi.Name = "gridPolozkyZbozi";
			this.gridPolozkyZbozi.Redraw = true;
			this.gridPolozkyZbozi.Rows = 0;
			this.gridPolozkyZbozi.Size = new System.Drawing.Size(448, 118);
			this.gridPolozkyZbozi.TabIndex = 16;
			this.gridPolozkyZbozi.ToolTipActive = true;
			// 
			// lblMITD10Mj
			// 
			this.lblMITD10Mj.Appearance.ForeColor = System.Drawing.Color.Blue;
			this.lblMITD10Mj.Appearance.Options.UseForeColor = true;
			this.lblMITD10Mj.Location = new System.Drawing.Point(332, 173);
			this.lblMITD10Mj.Name = "lblMITD10Mj";
			this.lblMITD10Mj.Size = new System.Drawing.Size(0, 13);
			this.lblMITD10Mj.TabIndex = 82;
			// 
			// lblMITD06
			// 
			this.lblMITD06.Location = new System.Drawing.Point(10, 112);
			this.lblMITD06.Name = "lblMITD06";
			this.lblMITD06.Size = new System.Drawing.Size(111, 13);
			this.lblMITD06.TabIndex = 58;
			this.lblMITD06.Text = "Druh nákladových kusů";
			// 
			// MITD06Master
			// 
			this.MITD06Master.EditValue = "";
			this.MITD06Master.Location = new System.Drawing.Point(191, 109);
			this.MITD06Master.Name = "MITD06Master";
			this.MITD06Master.Properties.MaxLength = 2;
			this.MITD06Master.Size = new System.Drawing.Size(49, 20);
			this.MITD06Master.TabIndex = 4;
			// 
			// lblMITD10
			// 
			this.lblMITD10.Location = new System.Drawing.Point(10, 174);
			this.lblMITD10.Name = "lblMITD10";
			this.lblMITD10.Size = new System.Drawing.Size(61, 13);
			this.lblMITD10.TabIndex = 50;
			this.lblMITD10.Text = "Zbožový kód";
			// 
			// MITD10Master
			// 
			this.MITD10Master.EditValue = "";
			this.MITD10Master.Location = new System.Drawing.Point(190, 171);
			this.MITD10Master.Name = "MITD10Master";
			this.MITD10Master.Properties.MaxLength = 10;
			this.MITD10Master.Size = new System.Drawing.Size(134, 20);
			this.MITD10Master.TabIndex = 8;
			// 
			// btnPolozkyZboziOdebrat
			// 
			this.btnPolozkyZboziOdebrat.Location = new System.Drawing.Point(378, 424);
			this.btnPolozkyZboziOdebrat.Name = "btnPolozkyZboziOdebrat";
			this.btnPolozkyZboziOdebrat.Size = new System.Drawing.Size(80, 22);
			this.btnPolozkyZboziOdebrat.TabIndex = 18;
			this.btnPolozkyZboziOdebrat.Text = "-";
			// 
			// btnPolozkyZboziPridat
			// 
			this.btnPolozkyZboziPridat.Location = new System.Drawing.Point(292, 424);
			this.btnPolozkyZboziPridat.Name = "btnPolozkyZboziPridat";
			this.btnPolozkyZboziPridat.Size = new System.Drawing.Size(80, 22);
			this.btnPolozkyZboziPridat.TabIndex = 17;
			this.btnPolozkyZboziPridat.Text = "+";
			// 
			// btnZbozovyKod
			// 
			this.btnZbozovyKod.Location = new System.Drawing.Point(302, 172);
			this.btnZbozovyKod.Name = "btnZbozovyKod";
			this.btnZbozovyKod.Size = new System.Drawing.Size(22, 22);
			this.btnZbozovyKod.TabIndex = 15;
			this.btnZbozovyKod.Text = "...";
			this.btnZbozovyKod.Visible = false;
			// 
			// lblMITD09
			// 
			this.lblMITD09.Location = new System.Drawing.Point(10, 148);
			this.lblMITD09.Name = "lblMITD09";
			this.lblMITD09.Size = new System.Drawing.Size(77, 13);
			this.lblMITD09.TabIndex = 22;
			this.lblMITD09.Text = "Hrubá hmotnost";
			// 
			// lblMITD08
			// 
			this.lblMITD08.Location = new System.Drawing.Point(495, 112);
			this.lblMITD08.Name = "lblMITD08";
			this.lblMITD08.Size = new System.Drawing.Size(52, 13);
			this.lblMITD08.TabIndex = 34;
			this.lblMITD08.Text = "Počet kusů";
			// 
			// lblPolozkyZbozi
			// 
			this.lblPolozkyZbozi.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
			this.lblPolozkyZbozi.Appearance.ForeColor = System.Drawing.Color.SteelBlue;
			this.lblPolozkyZbozi.Appearance.Options.UseFont = true;
			this.lblPolozkyZbozi.Appearance.Options.UseForeColor = true;
			this.lblPolozkyZbozi.Location = new System.Drawing.Point(10, 427);
			this.lblPolozkyZbozi.Name = "lblPolozkyZbozi";
			this.lblPolozkyZbozi.Size = new System.Drawing.Size(96, 16);
			this.lblPolozkyZbozi.TabIndex = 41;
			this.lblPolozkyZbozi.Text = "Položky zboží";
			// 
			// lblMITD11
			// 
			this.lblMITD11.Location = new System.Drawing.Point(10, 203);
			this.lblMITD11.Name = "lblMITD11";
			this.lblMITD11.Size = new System.Drawing.Size(53, 13);
			this.lblMITD11.TabIndex = 20;
			this.lblMITD11.Text = "Popis zboží";
			// 
			// txtMITD11
			// 
			this.txtMITD11.EditValue = "";
			this.txtMITD11.Location = new System.Drawing.Point(190, 200);
			this.txtMITD11.Name = "txtMITD11";
			this.txtMITD11.Properties.MaxLength = 35;
			this.txtMITD11.Size = new System.Drawing.Size(496, 58);
			this.txtMITD11.TabIndex = 9;
			// 
			// txtMITD09
			// 
			this.txtMITD09.EditValue = "";
			this.txtMITD09.Location = new System.Drawing.Point(190, 145);
			this.txtMITD09.Name = "txtMITD09";
			this.txtMITD09.Properties.MaxLength = 15;
			this.txtMITD09.Size = new System.Drawing.Size(102, 20);
			this.txtMITD09.TabIndex = 7;
			// 
			// txtMITD08
			// 
			this.txtMITD08.EditValue = "";
			this.txtMITD08.Location = new System.Drawing.Point(553, 109);
			this.txtMITD08.Name = "txtMITD08";
			this.txtMITD08.Properties.MaxLength = 5;
			this.txtMITD08.Size = new System.Drawing.Size(101, 20);
			this.txtMITD08.TabIndex = 6;
			// 
			// tabControl
			// 
			this.tabControl.Location = new System.Drawing.Point(0, 0);
			this.tabControl.Name = "tabControl";
			this.tabControl.SelectedTabPage = this.tabHlavicka;
			this.tabControl.Size = new System.Drawing.Size(769, 603);
			this.tabControl.TabIndex = 0;
			this.tabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
																					   this.tabHlavicka,
																					   this.tabZbozi});
			// 
			// dataGridTextBoxColumn3
			// 
			this.dataGridTextBoxColumn3.Format = "";
			this.dataGridTextBoxColumn3.FormatInfo = null;
			this.dataGridTextBoxColumn3.HeaderText = "Číslo";
			this.dataGridTextBoxColumn3.MappingName = "Cislo";
			this.dataGridTextBoxColumn3.NullText = "";
			this.dataGridTextBoxColumn3.Width = 193;
			// 
			// dataGridTextBoxColumn4
			// 
			this.dataGridTextBoxColumn4.Format = "";
			this.dataGridTextBoxColumn4.FormatInfo = null;
			this.dataGridTextBoxColumn4.HeaderText = "Druh";
			this.dataGridTextBoxColumn4.MappingName = "Druh";
			this.dataGridTextBoxColumn4.NullText = "";
			this.dataGridTextBoxColumn4.Width = 39;
			// 
			// dataGridTextBoxColumn5
			// 
			this.dataGridTextBoxColumn5.Format = "";
			this.dataGridTextBoxColumn5.FormatInfo = null;
			this.dataGridTextBoxColumn5.HeaderText = "Počet";
			this.dataGridTextBoxColumn5.MappingName = "Pocet";
			this.dataGridTextBoxColumn5.NullText = "";
			this.dataGridTextBoxColumn5.Width = 41;
			// 
			// dataGridTextBoxColumn6
			// 
			this.dataGridTextBoxColumn6.Format = "";
			this.dataGridTextBoxColumn6.FormatInfo = null;
			this.dataGridTextBoxColumn6.HeaderText = "Značka a číslo";
			this.dataGridTextBoxColumn6.MappingName = "ZnackaACislo";
			this.dataGridTextBoxColumn6.NullText = "";
			this.dataGridTextBoxColumn6.Width = 113;
			// 
			// dataGridTextBoxColumn7
			// 
			this.dataGridTextBoxColumn7.Format = "";
			this.dataGridTextBoxColumn7.FormatInfo = null;
			this.dataGridTextBoxColumn7.HeaderText = "Druh";
			this.dataGridTextBoxColumn7.MappingName = "Druh";
			this.dataGridTextBoxColumn7.NullText = "";
			this.dataGridTextBoxColumn7.Width = 48;
			// 
			// dataGridTextBoxColumn8
			// 
			this.dataGridTextBoxColumn8.Format = "";
			this.dataGridTextBoxColumn8.FormatInfo = null;
			this.dataGridTextBoxColumn8.HeaderText = "Označení";
			this.dataGridTextBoxColumn8.MappingName = "Oznaceni";
			this.dataGridTextBoxColumn8.NullText = "";
			this.dataGridTextBoxColumn8.Width = 145;
			// 
			// dataGridTextBoxColumn9
			// 
			this.dataGridTextBoxColumn9.Format = "";
			this.dataGridTextBoxColumn9.FormatInfo = null;
			this.dataGridTextBoxColumn9.HeaderText = "Druh";
			this.dataGridTextBoxColumn9.MappingName = "Druh";
			this.dataGridTextBoxColumn9.NullText = "";
			this.dataGridTextBoxColumn9.Width = 48;
			// 
			// dataGridTextBoxColumn10
			// 
			this.dataGridTextBoxColumn10.Format = "";
			this.dataGridTextBoxColumn10.FormatInfo = null;
			this.dataGridTextBoxColumn10.HeaderText = "Označení";
			this.dataGridTextBoxColumn10.MappingName = "Oznaceni";
			this.dataGridTextBoxColumn10.NullText = "";
			this.dataGridTextBoxColumn10.Width = 145;
			// 
			// dataGridTextBoxColumn11
			// 
			this.dataGridTextBoxColumn11.Format = "";
			this.dataGridTextBoxColumn11.FormatInfo = null;
			this.dataGridTextBoxColumn11.HeaderText = "Id";
			this.dataGridTextBoxColumn11.MappingName = "Id";
			this.dataGridTextBoxColumn11.NullText = "";
			this.dataGridTextBoxColumn11.Width = 33;
			// 
			// dataGridTextBoxColumn12
			// 
			this.dataGridTextBoxColumn12.Format = "";
			this.dataGridTextBoxColumn12.FormatInfo = null;
			this.dataGridTextBoxColumn12.HeaderText = "Text";
			this.dataGridTextBoxColumn12.MappingName = "Text";
			this.dataGridTextBoxColumn12.NullText = "";
			this.dataGridTextBoxColumn12.Width = 160;
			// 
			// btnNacistMRN
			// 
			this.btnNacistMRN.Location = new System.Drawing.Point(2, 606);
			this.btnNacistMRN.Name = "btnNacistMRN";
			this.btnNacistMRN.Size = new System.Drawing.Size(75, 25);
			this.btnNacistMRN.TabIndex = 5;
			this.btnNacistMRN.Text = "Načíst MRN";
			this.btnNacistMRN.Visible = false;
			// 
			// btImVyst
			// 
			this.btImVyst.Location = new System.Drawing.Point(83, 606);
			this.btImVyst.Name = "btImVyst";
			this.btImVyst.Size = new System.Drawing.Size(75, 25);
			this.btImVyst.TabIndex = 6;
			this.btImVyst.Text = "ImVyst";
			// 
			// FormManifest
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.ClientSize = new System.Drawing.Size(770, 635);
			this.Controls.Add(this.btImVyst);
			this.Controls.Add(this.btnNacistMRN);
			this.Controls.Add(this.btnZavrit);
			this.Controls.Add(this.btnUlozit);
			this.Controls.Add(this.btnStorno);
			this.Controls.Add(this.btnKontrola);
			this.Controls.Add(this.tabControl);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormManifest";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Load += new System.EventHandler(this.FormManifest_Load);
			((System.ComponentModel.ISupportInitialize)(this.dtMICD)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.errProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dsGridsData)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtMEZ)).EndInit();
			this.tabHlavicka.ResumeLayout(false);
			this.tabHlavicka.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridMEZ)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMH13.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.deMH12.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.deMH12.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMH14.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grpTLA)).EndInit();
			this.grpTLA.ResumeLayout(false);
			this.grpTLA.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.TLA05Master.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TLA01Master.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTLA04.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTLA03.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTLA02.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTLA07.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMH06.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMH05.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMH44.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.COPEX01Master.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.IdSubjektuMaster.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNazev.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPoznamka.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPOZ01.Properties)).EndInit();
			this.tabZbozi.ResumeLayout(false);
			this.tabZbozi.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtGTCR01.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtGTCE01.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridMICD)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMITD07.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMITD04.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMITD02.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMITD03.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMITD01.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.MITD06Master.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.MITD10Master.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMITD11.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMITD09.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMITD08.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
			this.tabControl.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		/// <summary>
		/// Hook run by both constructors right after InitializeComponent, before any event is
		/// wired.
		/// </summary>
		protected void PostInitializeComponents()
		{
			SetNonStandardControls();
		}

		/// <summary>
		/// Copies the header, the item grid, the current item and the stopovers from the manifest
		/// into the controls. The item grid is filled before the goods tab, because text changes on
		/// the tab write into grid cells.
		/// </summary>
		private void UpdateControls()
		{
			this.txtNazev.Text = manifest.Nazev;
			this.txtIdSubjektu.Text = manifest.IdSubjektu;
			this.txtPOZ01.Text = manifest.POZ01;
			// An unset MH44 leaves the text box unchanged rather than clearing it.
			if (manifest.MH44.IsSet)
			{
				txtMH44.Text = manifest.MH44.ToString();
			}
			this.txtMH05.Text = manifest.MH05;
			this.txtMH06.Text = manifest.MH06;
			// An unset MH12 leaves whatever date the editor already holds.
			if (manifest.MH12.IsSet)
			{
				this.deMH12.DateTime = (DateTime)manifest.MH12;
			}
			this.txtMH13.Text = manifest.MH13;
			this.txtMH14.Text = manifest.MH14;
			this.txtTLA01.Text = manifest.TLA01;
			this.txtTLA02.Text = manifest.TLA02;
			this.txtTLA03.Text = manifest.TLA03;
			this.txtTLA04.Text = manifest.TLA04;
			this.txtTLA07.Text = manifest.TLA07;
			// A null code leaves the combo's current value in place. The same holds for COPEX01
			// below.
			if (manifest.TLA05 != null)
			{
				this.cmbTLA05.EditValue = manifest.TLA05;
			}
			if (manifest.COPEX01 != null)
			{
				this.cmbCOPEX01.EditValue = manifest.COPEX01;
			}
			this.txtPoznamka.Text = manifest.Poznamka;
			// Reads manifest.MI[IndexPolozkyZbozi], so the index must be valid for the current
			// items before this runs.
			this.UpdateGridPolozkyZbozi();
			this.UpdateTabPolozkyZbozi();

			// The stopover table is emptied and refilled. Stopovers with a null code get no row,
			// so the next UpdateManifest drops them from the manifest.
			dtMEZ.Rows.Clear();
			foreach(MEZ mez in manifest.MEZ)
			{
				if (mez.MEZ01 != null) {
					DataRow dr = dtMEZ.NewRow();
					dr[dcMEZ01] = mez.MEZ01;
					dtMEZ.Rows.Add(dr);
				}
			}
		}

		/// <summary>
		/// Copies the form back into the manifest. Empty or whitespace-only text becomes null, and
		/// empty numeric fields are unset rather than set to zero.
		/// </summary>
		private void UpdateManifest()
		{
			// The item being edited is flushed first, so that MH43 and the MH45 total below
			// include edits not yet written to the item.
			this.UpdateTcpPolozkyZbozi(this.IndexPolozkyZbozi);
			manifest.Nazev = this.txtNazev.Text.Trim().Length > 0 ? this.txtNazev.Text.Trim() : null;
			manifest.IdSubjektu = this.txtIdSubjektu.Text.Trim().Length > 0 ? this.txtIdSubjektu.Text.Trim() : null;
			manifest.POZ01 = this.txtPOZ01.Text.Trim().Length > 0 ? this.txtPOZ01.Text.Trim() : null;
			// MH43 is the item count. MH45 is the sum of the gross weights (MITD09) of items that
			// have one. For example, items weighing 12.5 and 7, plus one item with no weight, give
			// MH45 = 19.5.
			manifest.MH43 = manifest.MI.Count;
			// An empty field gives a new, unset CeleCislo. Text is converted through the type's
			// string conversion, after txtMH44_Validating has limited it to an integer of up to 7
			// digits.
			manifest.MH44 = txtMH44.Text.Trim().Length > 0 ? (CeleCislo)txtMH44.Text.Trim() : new CeleCislo();
			// Reset before the loop so that the sum starts from zero on every call.
			manifest.MH45 = 0;
			foreach (MI polozkaZbozi in manifest.MI)
			{
				if (polozkaZbozi.MITD09.IsSet)
				{
					manifest.MH45 += polozkaZbozi.MITD09;
				}
			}
			manifest.MH05 = this.txtMH05.Text.Trim().Length > 0 ? this.txtMH05.Text.Trim() : null;
			manifest.MH06 = this.txtMH06.Text.Trim().Length > 0 ? this.txtMH06.Text.Trim() : null;
			// An empty date editor has a null EditValue, which unsets MH12.
			if (deMH12.EditValue != null)
			{
				manifest.MH12 = deMH12.DateTime;
			}
			else
			{
				manifest.MH12.UnSet();
			}
			manifest.MH13 = this.txtMH13.Text.Trim().Length > 0 ? this.txtMH13.Text.Trim() : null;
			manifest.MH14 = this.txtMH14.Text.Trim().Length > 0 ? this.txtMH14.Text.Trim() : null;
			manifest.TLA01 = this.txtTLA01.Text.Trim().Length > 0 ? this.txtTLA01.Text.Trim() : null;
			manifest.TLA02 = this.txtTLA02.Text.Trim().Length > 0 ? this.txtTLA02.Text.Trim() : null;
			manifest.TLA03 = this.txtTLA03.Text.Trim().Length > 0 ? this.txtTLA03.Text.Trim() : null;
			manifest.TLA04 = this.txtTLA04.Text.Trim().Length > 0 ? this.txtTLA04.Text.Trim() : null;
			manifest.TLA07 = this.txtTLA07.Text.Trim().Length > 0 ? this.txtTLA07.Text.Trim() : null;
			// Combos are only trimmed and not checked for empty, so an EditValue of "" is stored
			// as "" and not as null.
			manifest.TLA05 = this.cmbTLA05.EditValue != null ? this.cmbTLA05.EditValue.ToString().Trim() : null;
			manifest.COPEX01 = this.cmbCOPEX01.EditValue != null ? this.cmbCOPEX01.EditValue.ToString().Trim() : null;
			manifest.Poznamka = this.txtPoznamka.Text.Trim().Length > 0 ? this.txtPoznamka.Text.Trim() : null;

			// Rebuilt from the grid every time. Rows whose stopover code was left empty (DBNull)
			// are dropped.
			manifest.MEZ.Clear();
			foreach(DataRow dr in dtMEZ.Rows)
			{
				if (dr[dcMEZ01] != DBNull.Value)
				{
					manifest.MEZ.Add(new MEZ{MEZ01 = dr[dcMEZ01].ToString()});
				}
			}
		}

		/// <summary>
		/// Shows item IndexPolozkyZbozi on the goods tab. Null values are shown as empty text, so
		/// no value from the previously shown item remains.
		/// </summary>
		private void UpdateTabPolozkyZbozi()
		{
			// The entry is changed in place, and the goods-tab methods all work on the object held
			// in manifest.MI.
			MI polozkaZbozi = (MI)manifest.MI[this.IndexPolozkyZbozi];
			if (polozkaZbozi.MITD01 != null)
			{
				this.txtMITD01.Text = polozkaZbozi.MITD01;
			}
			else
			{
				this.txtMITD01.Text = "";
			}
			if (polozkaZbozi.MITD02 != null)
			{
				this.txtMITD02.Text = polozkaZbozi.MITD02;
			}
			else
			{
				this.txtMITD02.Text = "";
			}
			if (polozkaZbozi.MITD03 != null)
			{
				this.txtMITD03.Text = polozkaZbozi.MITD03;
			}
			else
			{
				this.txtMITD03.Text = "";
			}
			if (polozkaZbozi.MITD04 != null)
			{
				this.txtMITD04.Text = polozkaZbozi.MITD04;
			}
			else
			{
				this.txtMITD04.Text = "";
			}
			// With no packaging code, SelectedValue is set to "" rather than null.
			if (polozkaZbozi.MITD06 != null)
			{
				this.cmbMITD06.SelectedValue = polozkaZbozi.MITD06;
			}
			else
			{
				this.cmbMITD06.SelectedValue = "";
			}
			if (polozkaZbozi.MITD07.IsSet)
			{
				this.txtMITD07.Text = polozkaZbozi.MITD07.ToString();
			}
			else
			{
				this.txtMITD07.Text = "";
			}
			if (polozkaZbozi.MITD08.IsSet)
			{
				this.txtMITD08.Text = polozkaZbozi.MITD08.ToString();
			}
			else
			{
				this.txtMITD08.Text = "";
			}
			if (polozkaZbozi.MITD09.IsSet)
			{
				this.txtMITD09.Text = polozkaZbozi.MITD09.ToString();
			}
			else
			{
				this.txtMITD09.Text = "";
			}
			// Setting Text here fires txtMITD10_TextChanged, which also writes the code into the
			// item grid and refreshes the unit label.
			if (polozkaZbozi.MITD10 != null)
			{
				this.txtMITD10.Text = polozkaZbozi.MITD10;
			}
			else
			{
				this.txtMITD10.Text = "";
			}
			if (polozkaZbozi.MITD11 != null)
			{
				this.txtMITD11.Text = polozkaZbozi.MITD11;
			}
			else
			{
				this.txtMITD11.Text = "";
			}

			// Only the consignee and consignor names are shown. Their other fields stay in the
			// item and change only through the address buttons.
			if (polozkaZbozi.GTCE01 != null)
			{
				this.txtGTCE01.Text = polozkaZbozi.GTCE01;
			}
			else
			{
				this.txtGTCE01.Text = "";
			}

			if (polozkaZbozi.GTCR01 != null)
			{
				this.txtGTCR01.Text = polozkaZbozi.GTCR01;
			}
			else
			{
				this.txtGTCR01.Text = "";
			}

			// Refills the reference grid so that it shows the references of this item and not
			// those of the one shown before.
			UpdateGridMICD();
		}

		/// <summary>
		/// Writes the goods tab into the item at Index. Call it before IndexPolozkyZbozi changes,
		/// or the edits are written to the wrong item.
		/// </summary>
		private void UpdateTcpPolozkyZbozi(int Index)
		{
			// Consignee and consignor are not read here, because their text boxes are read-only
			// and their buttons write straight into the item.
			MI polozkaZbozi = (MI)manifest.MI[Index];
			polozkaZbozi.MITD01 = this.txtMITD01.Text.Trim().Length > 0 ? this.txtMITD01.Text.Trim() : null;
			polozkaZbozi.MITD02 = this.txtMITD02.Text.Trim().Length > 0 ? this.txtMITD02.Text.Trim() : null;
			polozkaZbozi.MITD03 = this.txtMITD03.Text.Trim().Length > 0 ? this.txtMITD03.Text.Trim() : null;
			polozkaZbozi.MITD04 = this.txtMITD04.Text.Trim().Length > 0 ? this.txtMITD04.Text.Trim() : null;
			// A null or empty selection stores null, and any other value is stored trimmed.
			polozkaZbozi.MITD06 = this.cmbMITD06.SelectedValue != null && this.cmbMITD06.SelectedValue.ToString().Length > 0 ? this.cmbMITD06.SelectedValue.ToString().Trim() : null;
			if (this.txtMITD07.Text.Trim().Length > 0)
			{
				// Text is converted through the field type's string conversion, after
				// txtMITD07_Validating has limited it to 5 digits. MITD08 and MITD09 below follow
				// the same pattern.
				polozkaZbozi.MITD07 = this.txtMITD07.Text.Trim();
			}
			else
			{
				polozkaZbozi.MITD07.UnSet();
			}
			if (this.txtMITD08.Text.Trim().Length > 0)
			{
				polozkaZbozi.MITD08 = this.txtMITD08.Text.Trim();
			}
			else
			{
				polozkaZbozi.MITD08.UnSet();
			}
			if (this.txtMITD09.Text.Trim().Length > 0)
			{
				polozkaZbozi.MITD09 = this.txtMITD09.Text.Trim();
			}
			else
			{
				polozkaZbozi.MITD09.UnSet();
			}
			// Only the first six characters of the goods code are kept; for example "84713000"
			// becomes "847130". Assigning Text fires TextChanged, which also updates the grid cell
			// and the unit label.
			if (this.txtMITD10.Text.Trim().Length > 6)
			{
				this.txtMITD10.Text = this.txtMITD10.Text.Substring(0, 6);
			}
			polozkaZbozi.MITD10 = this.txtMITD10.Text.Trim().Length > 0 ? this.txtMITD10.Text.Trim() : null;
			polozkaZbozi.MITD11 = this.txtMITD11.Text.Trim().Length > 0 ? this.txtMITD11.Text.Trim() : null;
		}
		
		/// <summary>
		/// Rebuilds the grid and keeps the focus on the current item.
		/// </summary>
		private void UpdateGridPolozkyZbozi()
		{
			this.UpdateGridPolozkyZbozi(this.IndexPolozkyZbozi);
		}

		/// <summary>
		/// Row 0 holds the column titles, and item i is in row i + 1. Redraw is turned off while
		/// the grid is resized and filled, then turned back on.
		/// </summary>
		private void UpdateGridPolozkyZbozi(int indexVybranéPoložky)
		{
			// The focused cell uses the selection colours, so the focused row looks the same as a
			// selected one.
			CellVisualProperties selectedBackProperties = new CellVisualProperties(false);
			selectedBackProperties.FocusBackColor = selectedBackProperties.SelectionBackColor;
			selectedBackProperties.FocusForeColor = selectedBackProperties.SelectionForeColor;
			this.gridPolozkyZbozi.Redraw = false;
			// One title row plus one row per item, with three columns. For example, 4 items give a
			// 5 × 3 grid.
			this.gridPolozkyZbozi.Redim(manifest.MI.Count + 1, 3);
			this.gridPolozkyZbozi.VytvořNázvySloupců(new string[] {"Číslo položky", "Zbožový kód", "Textové označení zboží"});

			for (int i = 0; i < manifest.MI.Count; i++)
			{
				MI polozkaZbozi = (MI)manifest.MI[i];

				// An unset item number shows as an empty cell instead of a number.
				this.gridPolozkyZbozi[i + 1, 0] = polozkaZbozi.MI01.IsSet ? new SourceGrid.Cell((int)polozkaZbozi.MI01) : new SourceGrid.Cell("");
				this.gridPolozkyZbozi[i + 1, 1] = polozkaZbozi.MITD10 != null ? new SourceGrid.Cell(polozkaZbozi.MITD10) : new SourceGrid.Cell("");
				this.gridPolozkyZbozi[i + 1, 2] = polozkaZbozi.MITD11 != null ? new SourceGrid.Cell(polozkaZbozi.MITD11) : new SourceGrid.Cell("");

				for (int j = 0; j < 3; j++)
				{
					// All data cells share the same visual-properties object.
					this.gridPolozkyZbozi[i + 1, j].VisualProperties = selectedBackProperties;
				}
			}
			this.gridPolozkyZbozi.Redraw = true;
			// If the requested index has no row, focus goes to the first item's row, when one exists.
			if (this.gridPolozkyZbozi.Rows > indexVybranéPoložky + 1)
			{
				this.gridPolozkyZbozi.SetFocusCell(this.gridPolozkyZbozi[indexVybranéPoložky + 1, 0]);
			}
			else if (this.gridPolozkyZbozi.Rows > 1)
			{
				this.gridPolozkyZbozi.SetFocusCell(this.gridPolozkyZbozi[1, 0]);
			}
			// Column widths are fitted to the new contents, with 10 passed as the second argument.
			for(int i = 0; i < 3; i++)
			{
				this.gridPolozkyZbozi.AutoSizeColumn(i, 10);
			}
			gridPolozkyZbozi.VytvořProklad();
		}

		/// <summary>
		/// Events on the runtime editors and on most buttons are wired here and not in
		/// InitializeComponent. Each constructor calls this once, so the handlers are not attached
		/// twice.
		/// </summary>
		private void BindEvents()
		{
			this.btnUlozit.Click += new EventHandler(this.btnUlozit_Click);
			this.btnKontrola.Click += new EventHandler(this.btnKontrola_Click);
			this.btnStorno.Click += new EventHandler(this.btnStorno_Click);
			this.btnZavrit.Click += new EventHandler(this.btnZavrit_Click);
			this.btnNacistMRN.Click += new EventHandler(this.btnNacistMRN_Click);
			this.btImVyst.Click += new EventHandler(this.btImVyst_Click);
			// Save prompt when this form closes. FormMain_Closing covers the case where the main
			// window closes first.
			this.Closing += new System.ComponentModel.CancelEventHandler(this.TcpVydaneForm_Closing);
			this.btnPolozkyZboziPridat.Click += new EventHandler(this.btnPolozkyZboziPridat_Click);
			this.btnPolozkyZboziOdebrat.Click += new EventHandler(this.btnPolozkyZboziOdebrat_Click);
			this.btnMICDPridat.Click += new EventHandler(this.btnMICDPridat_Click);
			this.btnMICDOdebrat.Click += new EventHandler(this.btnMICDOdebrat_Click);
			this.btnMICDUpravit.Click += new EventHandler(this.btnMICDUpravit_Click);
			// Item switching is driven entirely by this event.
			this.gridPolozkyZbozi.CellFocusChange += new CellEventHandler(this.gridPolozkyZbozi_CellFocusChange);
			this.txtMH44.Validating += new System.ComponentModel.CancelEventHandler(this.txtMH44_Validating);
			this.txtMITD07.Validating += new System.ComponentModel.CancelEventHandler(this.txtMITD07_Validating);
			this.txtMITD08.Validating += new System.ComponentModel.CancelEventHandler(this.txtMITD08_Validating);
			this.txtMITD09.Validating += new System.ComponentModel.CancelEventHandler(this.txtMITD09_Validating);
			// KeyPreview is on, so this handler sees Ctrl+number shortcuts before the focused
			// editor does.
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TcpVydaneForm_KeyDown);

			this.txtIdSubjektu.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtIdSubjektu_ButtonClick);
			this.txtIdSubjektu.KeyDown += new KeyEventHandler(this.txtIdSubjektu_KeyDown);
			this.txtMITD10.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtMITD10_ButtonClick);
			this.txtMITD10.KeyDown += new KeyEventHandler(this.txtMITD10_KeyDown);
			this.txtMITD10.TextChanged += new EventHandler(this.txtMITD10_TextChanged);
			this.txtMITD10.Validated += new EventHandler(this.txtMITD10_Validated);
			this.txtMITD11.TextChanged += new EventHandler(this.txtMITD11_TextChanged);
			this.txtMITD11.KeyUp += new KeyEventHandler(this.txtMITD11_KeyUp);
			this.txtNazev.Leave += new EventHandler(this.txtNazev_Leave);
		}

		/// <summary>
		/// Uřízne nadbytečné mezery v titulku formuláře.
		/// </summary>
		private void txtNazev_Leave(object sender, EventArgs ea)
		{
			this.txtNazev.Text = this.txtNazev.Text.Trim();
			// Updates the window title from the trimmed name.
			this.NazevDokladu();
		}

		/// <summary>
		/// Any exception, including a failed conversion of the text, takes the catch path. So does
		/// an integer value below 1. Both select the text and keep the focus in the field.
		/// </summary>
		private void txtSI01_Validating(object sender, System.ComponentModel.CancelEventArgs ea)
		{
			try
			{
				if (((TextBox)sender).Text.Length > 0 && ((CeleCislo)((TextBox)sender).Text < 1))
				{
					throw new Exception();
				}
				this.errProvider.SetError((Control)sender, "");
			}
			catch
			{
				ea.Cancel = true;
				((TextBox)sender).Select(0, ((TextBox)sender).Text.Length);
				this.errProvider.SetError((Control)sender, "Toto pole může obsahovat pouze celé číslo větší než 0 (max 4 místa). Nejsou-li závěry použity, nevyplňujte.");
			}
		}

		private void txtMITD10_TextChanged(object sender, EventArgs ea)
		{
			// Keeps the item grid in step with the code as it is typed. The row is offset by one
			// for the header.
			this.gridPolozkyZbozi[this.IndexPolozkyZbozi + 1, 1].Value = this.txtMITD10.Text;
			this.gridPolozkyZbozi.AutoSizeColumn(1, 10);
			// Refreshes the unit label on every keystroke. txtMITD10_Validated does the same
			// lookup again when focus leaves the field.
			txtMITD10SetMJ();
		}

		/// <summary>
		/// Mirrors the description into column 2 of the current item's row as it is typed.
		/// </summary>
		private void txtMITD11_TextChanged(object sender, EventArgs ea)
		{
			this.gridPolozkyZbozi[this.IndexPolozkyZbozi + 1, 2].Value = this.txtMITD11.Text;
			this.gridPolozkyZbozi.AutoSizeColumn(2, 10);
		}

		/// <summary>
		/// Ctrl+Enter opens the same list as the editor's button.
		/// </summary>
		private void txtIdSubjektu_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.Control && e.KeyCode == Keys.Return)
			{
				this.VyberIdSubjektu(this.txtIdSubjektu);
			}
		}

		private void txtIdSubjektu_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			this.VyberIdSubjektu(this.txtIdSubjektu);
		}

		/// <summary>
		/// The user codebooks are taken back from the list dialog even when it is cancelled. After
		/// a selection, focus moves to the next control.
		/// </summary>
		private void VyberIdSubjektu(Control ctl)
		{
			IdSubjektuSeznamForm seznam = new IdSubjektuSeznamForm(this.Páťa, this.cis, this.uživatelskéČíselníky, true);
			seznam.Icon = this.Icon;
			DialogResult dr = seznam.ShowDialog();
			this.uživatelskéČíselníky = seznam.UživatelskéČíselníky;
			if (dr == DialogResult.OK)
			{
				ctl.Text = seznam.VybranéIdSubjektu;
				// Moves forward to the next control on the selected tab page, counting controls
				// that are not tab stops and not wrapping round at the end.
				this.tabControl.SelectedTabPage.SelectNextControl(ctl, true, false, false, false);
			}
			// The dialog is disposed only after its selection and codebooks have been read.
			seznam.Dispose();
		}

		private void txtMITD10_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			if (this.txtMITD10.Properties.Buttons[0] == e.Button)
			{
				// The picker opens with the current code.
				ZallaDor.Ncts.Klient.Frm.FormMiniCIT miniCIT = new ZallaDor.Ncts.Klient.Frm.FormMiniCIT(this.Páťa, this.cis, this.txtMITD10.Text);
				miniCIT.Icon = this.Icon;
				if (miniCIT.ShowDialog() == DialogResult.OK)
				{
					// Each returned value is applied only when it is not null, so a picker that
					// returns only a code leaves the description untouched.
					if (miniCIT.VybranéId != null)
					{
						this.txtMITD10.Text = miniCIT.VybranéId;
					}
					if (miniCIT.VybranýPopis != null)
					{
						this.txtMITD11.Text = miniCIT.VybranýPopis;
					}
				}
			}
			else if (this.txtMITD10.Properties.Buttons[1] == e.Button)
			{
				// Starts the browser with the URL from the TaricURL application setting.
				System.Diagnostics.Process.Start("iexplore.exe", System.Configuration.ConfigurationSettings.AppSettings["TaricURL"]);
			}
		}

		private void txtMITD10_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.Control && e.KeyCode == Keys.T)
			{
				// Ctrl+T acts like a click on the second button and opens the TARIC address.
				this.txtMITD10_ButtonClick(sender, new DevExpress.XtraEditors.Controls.ButtonPressedEventArgs(this.txtMITD10.Properties.Buttons[1]));
				e.Handled = true;
			}
			else
			{
				// Other keys go on to the editor as usual.
				e.Handled = false;
			}
		}

		/// <summary>
		/// Ctrl+1, Ctrl+3 and Ctrl+4 jump to a tab and a field. The tab is switched only if the tab
		/// control took focus, which fails while the current editor's validation is failing.
		/// </summary>
		private void TcpVydaneForm_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.Control && e.KeyCode == Keys.D1)
			{
				this.tabControl.Focus();
				if (tabControl.Focused) 
				{
					// TabPages[0] is tabHlavicka, the first page added in InitializeComponent.
					this.tabControl.SelectedTabPage = this.tabControl.TabPages[0];
					this.txtNazev.Focus();
				}
				// The key is marked handled even when the tab could not be switched, so the editor
				// never receives Ctrl+1.
				e.Handled = true;
			}
			else if (e.Control && e.KeyCode == Keys.D3)
			{
				this.tabControl.Focus();
				if (tabControl.Focused) 
				{
					this.tabControl.SelectedTabPage = this.tabHlavicka;
					this.cmbCOPEX01.Focus();
				}
				e.Handled = true;
			}
			else if (e.Control && e.KeyCode == Keys.D4)
			{
				this.tabControl.Focus();
				if (tabControl.Focused) 
				{
					this.tabControl.SelectedTabPage = this.tabZbozi;
					this.txtMITD10.Focus();
				}
				e.Handled = true;
			}
		}

		private void txtMITD11_KeyUp(object sender, KeyEventArgs ea)
		{
			// With no goods code there is nothing to look up, so Ctrl+Enter does nothing.
			if (this.txtMITD10.Text == string.Empty)
			{
				return;
			}
			else if (ea.Control && ea.KeyCode == Keys.Return)
			{
				// Ctrl+Enter fills the description from the "polsa" codebook entry that matches
				// the goods code. Quotes are doubled so the code can sit inside the filter
				// literal.
				DataRow[] rows = this.cis.Tables["polsa"].Select("POLSA = '" + this.txtMITD10.Text.Replace("'", "''") + "'");
				if (rows.Length > 0)
				{
					// Only the first matching row is used. With no match, the description stays as
					// it was.
					this.txtMITD11.Text = rows[0]["POPIS"].ToString();
				}
				// Marked handled only for Ctrl+Enter.
				ea.Handled = true;
			}
		}

		/// <summary>
		/// An ApplicationException shows its own message, and any other failure shows the fixed
		/// message. In both cases the text is selected and the focus stays in the field.
		/// </summary>
		private void txtMITD09_Validating(object sender, System.ComponentModel.CancelEventArgs ea)
		{
			try
			{
				if (((TextEdit)sender).Text.Length > 0)
				{
					// The limits 11 and 3 passed here are the same as those named in the fixed
					// message below.
					if (!((DesetinneCislo)((TextEdit)sender).Text).ZkontrolujVelikost(11, 3))
					{
						throw new Exception();
					}
				}
				this.errProvider.SetError((Control)sender, "");
			}
			catch (ApplicationException aex)
			{
				ea.Cancel = true;
				((TextEdit)sender).Select(0, ((TextEdit)sender).Text.Length);
				this.errProvider.SetError((Control)sender, aex.Message);
			}
			catch
			{
				ea.Cancel = true;
				((TextEdit)sender).Select(0, ((TextEdit)sender).Text.Length);
				this.errProvider.SetError((Control)sender, "Toto pole může obsahovat pouze celá nebo desetinná čísla (max 11 míst celého čísla a 3 desetinné části).");
			}
		}

		/// <summary>
		/// Shared integer check. text is a format string whose {0} receives PocetCifer. On failure
		/// the value is selected, the error icon is shown, and focus cannot leave the field.
		/// </summary>
		private void CeleCisloValidating(string text, int PocetCifer, object sender, System.ComponentModel.CancelEventArgs ea)
		{
			// An empty field always passes and clears the error.
			try
			{
				if (((TextEdit)sender).Text.Length > 0)
				{
					if (!((CeleCislo)((TextEdit)sender).Text).ZkontrolujVelikost(PocetCifer))
					{
						throw new Exception();
					}
				}
				this.errProvider.SetError((Control)sender, "");
			}
			catch
			{
				// The digit count fills {0}. For example, txtMH44 passes 7, which turns "(max {0}
				// míst)" into "(max 7 míst)".
				string errStr = String.Format(text, PocetCifer);
				ea.Cancel = true;
				((TextEdit)sender).Select(0, ((TextEdit)sender).Text.Length);
				this.errProvider.SetError((Control)sender, errStr);
			}
		}

		/// <summary>
		/// The assignment runs the Datum conversion. Any exception it throws makes the result
		/// false, and tmpDatum itself is not used.
		/// </summary>
		private bool ValidDatum(string txtDatum)
		{
			try
			{
				Datum tmpDatum = txtDatum;
				return true;
			}
			catch
			{
				return false;
			}
		}

		/// <summary>
		/// Accepts either a TextEdit or an NctsButtonEdit as sender, and reads and selects the text
		/// through the matching cast.
		/// </summary>
		private void txtVelkeCislo_Validating(object sender, System.ComponentModel.CancelEventArgs ea)
		{
			try
			{
				string text;
				if (sender is TextEdit)
				{
					text = ((TextEdit)sender).Text;
				}
				else
				{
					text = ((NctsButtonEdit)sender).Text;
				}
				if (text.Length > 0)
				{
					VelkeCislo cislo = (VelkeCislo)text;
					// Both a size above 10 digits and a negative value take the catch path and
					// show the same message.
					if (!cislo.ZkontrolujVelikost(10))
					{
						throw new Exception();
					}
					if (cislo < 0)
					{
						throw new Exception();
					}
				}
				this.errProvider.SetError((Control)sender, "");
			}
			catch
			{
				ea.Cancel = true;
				if (sender is TextEdit)
				{
					((TextEdit)sender).SelectAll();
				}
				else
				{
					((NctsButtonEdit)sender).SelectAll();
				}
				this.errProvider.SetError((Control)sender, "Toto pole může obsahovat pouze nezáporné celé číslo (max 10 míst).");
			}
		}

		/// <summary>
		/// A manifest that was rejected or taken with damaged data keeps the state
		/// PřevzatSPorušenýmiDaty. Any other manifest goes back to Pořizování before it is saved.
		/// </summary>
		private void Uložit()
		{
			try
			{
				// The finally block restores the cursor even when the save throws.
				this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
				if (manifest.Stav == ManifestStav.Odmítnut || manifest.Stav == ManifestStav.PřevzatSPorušenýmiDaty)
				{
					manifest.Stav = ManifestStav.PřevzatSPorušenýmiDaty;
				}
				else
				{
					manifest.Stav = ManifestStav.Pořizování;
				}
				// Runs after the state is set and before the text is serialized, so the saved text
				// carries the form's latest values and the new state.
				this.UpdateManifest();
				// The current user and workplace are written as owner on every save.
				manifest.VlastnikId = (CeleCislo)this.Uživatel.Id;
				manifest.VlastnikPracoviste = this.Uživatel.Pracoviště;
				// The serialized text is what the server stores.
				this.obsahDokladu = manifest.ToString();
				// A copy of the serialized text also goes to a fixed local file.
				DokladyHelper.WriteStringToFile(this.obsahDokladu, "c:\\temp\\manifest.xml");
				// A set Id means the manifest exists on the server and is updated. Otherwise it is
				// inserted, and the Id returned by the server is kept, so the next save becomes an
				// update.
				if (manifest.Id.IsSet)
				{
					try
					{
						// Only the last-modified time is taken from the result. Exceptions other
						// than ApplicationException pass through to the caller.
						UpravaVysledek vysledek = Páťa.UpravDoklad(this.obsahDokladu, TypDokladu.Manifest);
						this.manifest.NaposledyUpraveno = vysledek.NaposledyUpraveno;
					}
					catch (ApplicationException)
					{
						DevExpress.XtraEditors.XtraMessageBox.Show("Tento manifest již nelze upravit, protože není ve stavu 'Pořizováno'.",
							"Upozornění", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					}
				}
				else
				{
					// Exceptions from the insert are not caught and propagate to the caller.
					UpravaVysledek vysledek = Páťa.VlozDoklad(this.obsahDokladu, TypDokladu.Manifest);
					this.manifest.Id = vysledek.Id;
					this.manifest.Vytvoreno = vysledek.NaposledyUpraveno;
					this.manifest.NaposledyUpraveno = vysledek.NaposledyUpraveno;
				}
				// The saved manifest with the server's Id and times is the baseline.
				this.obsahDokladu = manifest.ToString();
			}
			finally
			{
				this.Cursor = System.Windows.Forms.Cursors.Default;
			}
		}

		private void btnUlozit_Click(object sender, EventArgs e)
		{
			this.Uložit();
		}

		private void btnKontrola_Click(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Resets the flag so the Closing handlers stop calling bf.Close().
		/// </summary>
		private void formKontrola_Closed(object sender, System.EventArgs e)
		{
			this.formKontrolaShown = false;
		}

		/// <summary>
		/// Both buttons go through Close(), so TcpVydaneForm_Closing decides whether the form
		/// really closes.
		/// </summary>
		private void btnStorno_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void btnZavrit_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Runs both when the user closes this form and when FormMain_Closing calls Close(). In the
		/// second case the save prompt has already been shown, so the flag makes this handler
		/// return at once instead of asking again.
		/// </summary>
		private void TcpVydaneForm_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (this.zavíráníHlavníhoFormuláře)
			{
				return;
			}
			else
			{
				// Moving focus to the Close button fires Validating on the editor being left. If
				// that validation cancels, focus stays where it was, and closing is refused so an
				// invalid value is not lost or saved.
				this.btnZavrit.Focus();
				if (!this.btnZavrit.Focused)
				{
					e.Cancel = true;
					return;
				}

				// The form is pushed into the manifest and serialized, then compared with the text
				// stored at the last load or save. Any difference counts as an unsaved change.
				this.UpdateManifest();
				if (this.obsahDokladu != manifest.ToString())
				{
					DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show("Přejete si uložit provedené změny?", "Upozornění", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Exclamation);

					if (dr == DialogResult.Yes)
					{
						// An exception from Uložit leaves this handler before the main window's
						// handler is detached.
						this.Uložit();
						if (this.formKontrolaShown)
						{
							this.bf.Close();
						}
						// The handler was attached in the constructor. It is detached here so
						// that, once this form is gone, the main window's closing no longer calls
						// into it.
						this.FormMain.Closing -= new System.ComponentModel.CancelEventHandler(this.FormMain_Closing);
						return;
					}
					else if (dr == DialogResult.No)
					{
						if (this.formKontrolaShown)
						{
							this.bf.Close();
						}
						this.FormMain.Closing -= new System.ComponentModel.CancelEventHandler(this.FormMain_Closing);
						return;
					}
					else if (dr == DialogResult.Cancel)
					{
						// Cancel keeps the form open, and FormMain_Closing stays attached.
						e.Cancel = true;
						return;
					}
				}
				else
				{
					if (this.formKontrolaShown)
					{
						this.bf.Close();
					}
					// Closing without any change needs no prompt. The main window's handler is
					// still detached.
					e.Cancel = false;
					this.FormMain.Closing -= new System.ComponentModel.CancelEventHandler(this.FormMain_Closing);
				}
			}
		}

		/// <summary>
		/// Attached to the main window's Closing event. It lets an open manifest ask about saving
		/// before the whole application exits, and it blocks the exit while a field holds an
		/// invalid value.
		/// </summary>
		public void FormMain_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Moving the focus fires Validating on the active editor. A failed check keeps the
			// focus where it is, and the exit is refused with a message.
			this.btnZavrit.Focus();
			if (!this.btnZavrit.Focused)
			{
				DevExpress.XtraEditors.XtraMessageBox.Show("Aplikaci nelze zavřít, protože jeden z upravovaných tranzitů je ve stavu, kdy nelze uložit (aktuálně vyplňované pole je chybně vyplněno). Chcete-li aplikaci zavřít, opravte tuto položku a zavřete doklad.", "Nelze ukončit program", MessageBoxButtons.OK, MessageBoxIcon.Warning);	
				// Cancelling here stops the whole application from closing, not only this form.
				e.Cancel = true;
				return;
			}
			// Copies the form into the manifest so the serialized text can be compared with the
			// baseline.
			this.UpdateManifest();
			if (this.obsahDokladu != manifest.ToString())
			{
				DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show("Přejete si uložit provedené změny?", "Upozornění", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Exclamation);

				if (dr == DialogResult.Yes)
				{
					this.Uložit();
					this.FormMain.Closing -= new System.ComponentModel.CancelEventHandler(this.FormMain_Closing);
					// Set before Close() so that TcpVydaneForm_Closing skips its own prompt, which
					// the user has just answered here.
					this.zavíráníHlavníhoFormuláře = true;
					// e.Cancel is not set, so the main window goes on closing after this form has
					// closed.
					this.Close();
				}
				else if (dr == DialogResult.No)
				{
					this.FormMain.Closing -= new System.ComponentModel.CancelEventHandler(this.FormMain_Closing);
					this.zavíráníHlavníhoFormuláře = true;
					this.Close();
				}
				else if (dr == DialogResult.Cancel)
				{
					// Cancel keeps both windows open and leaves this handler attached for the next
					// attempt.
					e.Cancel = true;
					return;
				}
			}
			else
			{
				this.FormMain.Closing -= new System.ComponentModel.CancelEventHandler(this.FormMain_Closing);
				this.zavíráníHlavníhoFormuláře = true;
				this.Close();
			}
		}

		/// <summary>
		/// Numbers the items 1..n in list order. Call it after every add or remove so that MI01
		/// matches the grid position.
		/// </summary>
		private void PřeindexujPoložkyZboží()
		{
			// For example, removing the second of three items renumbers the remaining two as 1 and
			// 2.
			for(int i = 0; i < manifest.MI.Count; i++)
			{
				((MI)manifest.MI[i]).MI01 = new CeleCislo(i + 1);
			}
		}

		/// <summary>
		/// A new last item takes the departure and destination airports of the item before it.
		/// </summary>
		private void PrednastavPolozkyZbozi()
		{
			// With only one item there is nothing to copy from. With three items, for example, the
			// third takes MITD02 and MITD03 from the second.
			if (manifest.MI.Count > 1)
			{
				((MI)manifest.MI[manifest.MI.Count - 1]).MITD02 = ((MI)manifest.MI[manifest.MI.Count - 2]).MITD02;
				((MI)manifest.MI[manifest.MI.Count - 1]).MITD03 = ((MI)manifest.MI[manifest.MI.Count - 2]).MITD03;
			}
		}

		private void btnPolozkyZboziPridat_Click(object sender, System.EventArgs e)
		{
			// The current item's edits are saved before the list grows.
			this.UpdateTcpPolozkyZbozi(this.IndexPolozkyZbozi);
			manifest.MI.Add(new MI());
			this.PřeindexujPoložkyZboží();
			// Runs after the new item is added and numbered, so "last" and "previous" refer to the
			// new item and the one before it.
			this.PrednastavPolozkyZbozi();
			// Focuses the new item's row, which is Count in grid terms.
			this.UpdateGridPolozkyZbozi(manifest.MI.Count - 1);
			this.UpdateTabPolozkyZbozi();
		}

		/// <summary>
		/// The manifest must always keep at least one item. Removing the only item replaces it with
		/// a new empty one. After a removal the selection moves to the previous item, or to the
		/// first item.
		/// </summary>
		private void btnPolozkyZboziOdebrat_Click(object sender, System.EventArgs e)
		{
			if (manifest.MI.Count == 1)
			{
				if(DevExpress.XtraEditors.XtraMessageBox.Show("Chcete opravdu vymazat první položku? (Automaticky bude vytvořena jiná - doklad musí mít alespoň jednu položku.)", "Smazání položky", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
				{
					return;
				}
				// Removing and adding instead of clearing in place gives an entry with no leftover
				// fields or references.
				manifest.MI.RemoveAt(0);
				manifest.MI.Add(new MI());
				this.PřeindexujPoložkyZboží();
				this.IndexPolozkyZbozi = 0;
				this.UpdateTabPolozkyZbozi();
				this.UpdateGridPolozkyZbozi(0);
			}
			else if (this.IndexPolozkyZbozi > 0)
			{
				if(DevExpress.XtraEditors.XtraMessageBox.Show("Chcete položku opravdu vymazat?", "Smazání položky", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
				{
					return;
				}
				// For example, with three items and index 2 selected, the third item is removed
				// and the index becomes 1.
				manifest.MI.RemoveAt(this.IndexPolozkyZbozi);
				this.PřeindexujPoložkyZboží();
				this.IndexPolozkyZbozi--;
				this.UpdateTabPolozkyZbozi();
				this.UpdateGridPolozkyZbozi(this.IndexPolozkyZbozi);
			}
			else
			{
				if(DevExpress.XtraEditors.XtraMessageBox.Show("Chcete položku opravdu vymazat?", "Smazání položky", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
				{
					return;
				}
				// With index 0 and more than one item, the first item is removed and the old
				// second item becomes current at index 0.
				manifest.MI.RemoveAt(0);
				this.PřeindexujPoložkyZboží();
				this.IndexPolozkyZbozi = 0;
				this.UpdateTabPolozkyZbozi();
				this.UpdateGridPolozkyZbozi(0);
			}
		}

		/// <summary>
		/// Fires when the user clicks a row and also when code moves the focus. The title row 0
		/// never becomes current because focus is only set to data rows.
		/// </summary>
		private void gridPolozkyZbozi_CellFocusChange(object sender, SourceGrid.CellEventArgs e)
		{
			// Redim raises this event with no cell. Nothing is selected then.
			if (e.Cell == null) //při Grid.Redim se vyvolá událost CellFocusChange, ale s Cell == null
			{
				return;
			}
			// Clicking the row already selected would otherwise save and reload the same item.
			if (e.Cell.Row - 1 == this.IndexPolozkyZbozi)
			{
				return;
			}
			// The edits to the old item are saved before the index moves to the clicked row.
			this.UpdateTcpPolozkyZbozi(this.IndexPolozkyZbozi);
			// The grid row becomes the list index, for example row 3 gives index 2.
			this.IndexPolozkyZbozi = e.Cell.Row - 1;
			// The grid is rebuilt so the focus and colours follow the new current item.
			this.UpdateGridPolozkyZbozi();
			this.UpdateTabPolozkyZbozi();
		}

		/// <summary>
		/// Each combo shows and stores the code column. The packaging and country lists come from
		/// CreateOptional, built from the "baleni" and "zeme" tables.
		/// </summary>
		private void BindCombos()
		{
			// The customs office combo binds the codebook table directly, while the other two bind
			// tables built by CreateOptional.
			this.cmbCOPEX01.DataSource = cis.Tables["celu_exp"];
			this.cmbCOPEX01.DisplayMember = "CELU";
			this.cmbCOPEX01.ValueMember = "CELU";
			this.cmbMITD06.DataSource = Ciselniky.CreateOptional(cis.Tables["baleni"],
				new string[] {"BALENI", "POPIS"}, null, false);
			this.cmbMITD06.DisplayMember = "BALENI";
			this.cmbMITD06.ValueMember = "BALENI";
			this.cmbTLA05.DataSource = Ciselniky.CreateOptional(cis.Tables["zeme"],
				new string[] {"ZEME", "POPIS"}, null, false);
			this.cmbTLA05.DisplayMember = "ZEME";
			this.cmbTLA05.ValueMember = "ZEME";
		}

		/// <summary>
		/// The title changes only when a name is entered. A template also gets " - Šablona" added.
		/// </summary>
		private void NazevDokladu()
		{
			if (this.txtNazev.Text.Length > 0)
			{
				// An empty name keeps the current title.
				this.Text = "Manifest - " + this.txtNazev.Text;
			}

			if (this.šablona)
			{
				this.Text = this.Text + " - Šablona";
			}
		}

		NctsCombo cmbGU01 = new NctsCombo();

		/// <summary>
		/// Creates a new manifest with one empty item, because the item tab always needs an item at
		/// IndexPolozkyZbozi. obsahDokladu stays unset, so closing always counts as a change and
		/// asks whether to save.
		/// </summary>
		public FormManifest(IAppServerConnection Páťa, Ciselniky cis, DataSet uživatelskéČíselníky, Form fm)
		{
			this.cis = cis;
			this.Páťa = Páťa;
			this.Uživatel = Páťa.Uživatel;
			this.uživatelskéČíselníky = uživatelskéČíselníky;
			this.FormMain = fm;
			// The manifest is built from the codebooks before InitializeComponent, so the item
			// added below exists when the goods tab is first filled.
			manifest = new ZallaDor.Ncts.Klient.Manifest.Manifest(cis);
			manifest.MI.Add(new MI());
			this.PřeindexujPoložkyZboží();
			// The main window's Closing handler is attached here. Each closing path of this form
			// detaches it again.
			fm.Closing += new System.ComponentModel.CancelEventHandler(this.FormMain_Closing);
			// Loads the Internet Explorer glyph before InitializeComponent runs.
			// SetNonStandardControls later puts it on the second button of txtMITD10.
			rm = new System.Resources.ResourceManager("Graphicx.graphicx", System.Reflection.Assembly.LoadFile(System.IO.Path.Combine(System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location), "Graphicx.dll")));
			imgInternetExplorer = ((Bitmap)(rm.GetObject("InternetExplorer.gif")));
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// Must run after InitializeComponent, because it swaps out the designer placeholder
			// controls that InitializeComponent creates. BindEvents and BindCombos need the new
			// controls, so they must come after it.
			this.PostInitializeComponents();
			this.BindEvents();
			this.BindCombos();
			// Shows or hides the button before the form is displayed.
			this.btnNacistMRNSet();
			this.UpdateGridPolozkyZbozi();
			// Fills the header and the first item, because IndexPolozkyZbozi starts at 0.
			this.UpdateControls();
			this.NazevDokladu();
		}

		/// <summary>
		/// Opens an existing manifest by Id from the application server.
		/// </summary>
		public FormManifest(IAppServerConnection Páťa, Ciselniky cis, DataSet uživatelskéČíselníky, Form fm, int Id)
		{
			this.cis = cis;
			this.Páťa = Páťa;
			this.Uživatel = Páťa.Uživatel;
			this.uživatelskéČíselníky = uživatelskéČíselníky;
			this.FormMain = fm;
			// Attached before the document is loaded, so the main window calls back into this form
			// from this point on.
			fm.Closing += new System.ComponentModel.CancelEventHandler(this.FormMain_Closing);
			// The serialized text from the server is parsed into a new manifest object.
			manifest = ZallaDor.Ncts.Klient.Manifest.Manifest.Parse(cis, Páťa.NactiDoklad(Id, TypDokladu.Manifest));
			rm = new System.Resources.ResourceManager("Graphicx.graphicx", System.Reflection.Assembly.LoadFile(System.IO.Path.Combine(System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location), "Graphicx.dll")));
			imgInternetExplorer = ((Bitmap)(rm.GetObject("InternetExplorer.gif")));
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			this.PostInitializeComponents();
			// The combos are bound before UpdateControls gives them values, as in the other
			// constructor.
			this.BindCombos();
			this.BindEvents();
			this.btnNacistMRNSet();
			this.UpdateGridPolozkyZbozi();
			this.UpdateControls();
			this.NazevDokladu();
			// Taken after UpdateControls so that the baseline matches what the form shows. Closing
			// without edits then asks nothing.
			this.obsahDokladu = manifest.ToString();
		}

		private void FormManifest_Load(object sender, EventArgs e)
		{
		}

		private void gridPolozkyZbozi_Load(object sender, EventArgs e)
		{
		}

		private void txtMITD10_Validated(object sender, EventArgs e)
		{
			// Shows the unit for the goods code from the "zbozkod_v" codebook. A matching row with
			// an empty unit shows "KGM". An unknown code clears the label.
			DataRow[] rows = cis.Tables["zbozkod_v"].Select("KN = '" + this.txtMITD10.Text.Replace("'", "''") + "'");
			if (rows.Length > 0)
			{
				lblMITD10Mj.Text = rows[0]["MJ"].ToString();
				if (lblMITD10Mj.Text == "")
				{
					lblMITD10Mj.Text = "KGM";
				}
			}
			else
			{
				lblMITD10Mj.Text = "";
			}
		}

		/// <summary>
		/// Same lookup as txtMITD10_Validated. For example, a code whose codebook row has an empty
		/// MJ shows "KGM", and a code with no row clears the label.
		/// </summary>
		private void txtMITD10SetMJ()
		{
			DataRow[] rows = cis.Tables["zbozkod_v"].Select("KN = '" + this.txtMITD10.Text.Replace("'", "''") + "'");
			if (rows.Length > 0)
			{
				lblMITD10Mj.Text = rows[0]["MJ"].ToString();
				if (lblMITD10Mj.Text == "")
				{
					lblMITD10Mj.Text = "KGM";
				}
			}
			else
			{
				lblMITD10Mj.Text = "";
			}
		}

		/// <summary>
		/// Opens the address book. The user codebooks are taken back even when the dialog is
		/// cancelled, because the dialog may have edited them. Only the "TLA" element is filled.
		/// </summary>
		private void VyberAdresu(string Element)
		{
			AdresarForm adForm = new AdresarForm(this.Páťa, this.cis, this.uživatelskéČíselníky, true);
			adForm.Icon = this.Icon;
			adForm.ShowInTaskbar = false;
			DialogResult ret = adForm.ShowDialog();
			this.uživatelskéČíselníky = adForm.UživatelskéČíselníky;
			if (ret == DialogResult.Cancel)
			{
				adForm.Dispose();
				return;
			}
			Adresa ad = adForm.VybranáAdresa;
			if (ad == null)
			{
				adForm.Dispose();
				return;
			}
			// For any other element the address is read but nothing is filled.
			if (Element == "TLA")
			{
				this.txtTLA01.Text = ad.NázevJméno;
				this.txtTLA02.Text = ad.Ulice != null ? ad.Ulice : "";
				this.txtTLA03.Text = ad.PSČ != null ? ad.PSČ : "";
				this.txtTLA04.Text = ad.Město != null ? ad.Město : "";
				// A missing country sets the combo to "", and UpdateManifest then stores it as ""
				// instead of null.
				this.cmbTLA05.EditValue = ad.Stát != null ? ad.Stát : "";
				this.txtTLA07.Text = ad.TIN != null ? ad.TIN : "";
				this.txtTLA01.Focus();
			}
			adForm.Dispose();
		}

		/// <summary>
		/// Ctrl+Enter opens the address book, just like the editor's button.
		/// </summary>
		private void txtTLA01_KeyDown(object sender, KeyEventArgs e)
		{
			if ((e.Control) && (e.KeyCode == Keys.Return))
			{
				this.VyberAdresu("TLA");
			}
		}
		
		private void txtTLA01_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			this.VyberAdresu("TLA");
		}

		private void UpdateGridMICD()
		{
			this.dtMICD.Rows.Clear();
			// The grid shows the customs references of the selected item only. It is cleared and
			// refilled in list order, so a grid row handle equals the list index.
			foreach (MICD micd in ((MI)manifest.MI[IndexPolozkyZbozi]).MICD)
			{
				System.Data.DataRow row = this.dtMICD.NewRow();
				// Null fields stay DBNull in the row and show as empty cells.
				if (micd.MICD01 != null)
				{
					row["MICD01"] = micd.MICD01;
				}
				if (micd.MICD02 != null)
				{
					row["MICD02"] = micd.MICD02;
				}
				this.dtMICD.Rows.Add(row);
			}
		}

		private void btnMICDPridat_Click(object sender, EventArgs e)
		{
			MICDForm mf = new MICDForm(cis);
			// Shown modally with this form as owner. A cancelled dialog adds nothing.
			mf.ShowDialog(this);
			if (mf.DialogResult == DialogResult.OK)
			{
				((MI)manifest.MI[IndexPolozkyZbozi]).MICD.Add(mf.micd);
			}
			mf.Dispose();
			// The grid is refilled even after a cancel, and the focus goes to the last row. With
			// no references, Count - 1 is -1, so no row is focused.
			this.UpdateGridMICD();
			((DevExpress.XtraGrid.Views.Base.ColumnView)(this.gridMICD.MainView)).FocusedRowHandle = ((MI)manifest.MI[IndexPolozkyZbozi]).MICD.Count - 1;
		}

		private void btnMICDOdebrat_Click(object sender, EventArgs e)
		{
			if (((MI)manifest.MI[IndexPolozkyZbozi]).MICD.Count == 0)
			{
				return;
			}
			DevExpress.XtraGrid.Views.Base.ColumnView cv = (DevExpress.XtraGrid.Views.Base.ColumnView)this.gridMICD.MainView;
			// -1 means no row is focused. The row handle is used as the list index, and that holds
			// only because UpdateGridMICD keeps the grid rows in list order.
			if (cv.FocusedRowHandle != -1)
			{
				((MI)manifest.MI[IndexPolozkyZbozi]).MICD.RemoveAt(cv.FocusedRowHandle);
			}
			this.UpdateGridMICD();
			if (this.dtMICD.Rows.Count > 0)
			{
				// After a removal the focus goes back to the first row, when one is left.
				cv.FocusedRowHandle = 0;
			}
		}

		private void btnMICDUpravit_Click(object sender, EventArgs e)
		{
			if (((MI)manifest.MI[IndexPolozkyZbozi]).MICD.Count == 0)
			{
				return;
			}
			DevExpress.XtraGrid.Views.Base.ColumnView cv = (DevExpress.XtraGrid.Views.Base.ColumnView)this.gridMICD.MainView;
			if (cv.FocusedRowHandle == -1)
			{
				return;
			}
			// The dialog receives the existing reference, and on OK its result replaces the entry
			// at the same position.
			MICDForm mf = new MICDForm(cis, (MICD)((MI)manifest.MI[IndexPolozkyZbozi]).MICD[cv.FocusedRowHandle]);
			mf.ShowDialog(this);
			if (mf.DialogResult == DialogResult.OK)
			{
				((MI)manifest.MI[IndexPolozkyZbozi]).MICD[cv.FocusedRowHandle] = mf.micd;
			}
			mf.Dispose();
			// UpdateGridMICD refills the table, so the focused row is saved first and restored
			// afterwards.
			int ffr = cv.FocusedRowHandle;
			this.UpdateGridMICD();
			cv.FocusedRowHandle = ffr;
		}

		/// <summary>
		/// The 7-digit limit is the same as txtMH44's MaxLength.
		/// </summary>
		private void txtMH44_Validating(object sender, System.ComponentModel.CancelEventArgs ea)
		{
			this.CeleCisloValidating("Toto pole může obsahovat pouze celá čísla (max {0} míst).", 7, sender, ea);
		}
		/// <summary>
		/// 5 digits, the same as the MaxLength of txtMITD07 and txtMITD08.
		/// </summary>
		private void txtMITD07_Validating(object sender, System.ComponentModel.CancelEventArgs ea)
		{
			this.CeleCisloValidating("Toto pole může obsahovat pouze celá čísla (max {0} míst).", 5, sender, ea);
		}

		private void txtMITD08_Validating(object sender, System.ComponentModel.CancelEventArgs ea)
		{
			this.CeleCisloValidating("Toto pole může obsahovat pouze celá čísla (max {0} míst).", 5, sender, ea);
		}

		/// <summary>
		/// Same check as txtMITD09_Validating, except that it casts sender to TextBox and shows
		/// only the fixed message.
		/// </summary>
		private void txtMIDT09_Validating(object sender, System.ComponentModel.CancelEventArgs ea)
		{
			try
			{
				if (((TextBox)sender).Text.Length > 0)
				{
					if (!((DesetinneCislo)((TextBox)sender).Text).ZkontrolujVelikost(11, 3))
					{
						throw new Exception();
					}
				}
				this.errProvider.SetError((Control)sender, "");
			}
			catch
			{
				ea.Cancel = true;
				((TextBox)sender).Select(0, ((TextBox)sender).Text.Length);
				this.errProvider.SetError((Control)sender, "Toto pole může obsahovat pouze celá nebo desetinná čísla (max 11 míst celého čísla a 3 desetinné části).");
			}
		}

		/// <summary>
		/// The "Načíst MRN" button appears only when NacistMRN.txt exists in the application
		/// folder. Its click handler reads that same file.
		/// </summary>
		private void btnNacistMRNSet()
		{
			// Checked once, at construction.
			this.btnNacistMRN.Visible = File.Exists(Path.Combine(Application.StartupPath, "NacistMRN.txt"));
		}

		/// <summary>
		/// For each item with an air waybill number (MITD01), its customs references are filled
		/// from exits found under that name. If none are found, one reference is added with the
		/// text read from NacistMRN.txt.
		/// </summary>
		private void btnNacistMRN_Click(object sender, EventArgs e)
		{
			// The whole file content is used as the fallback reference text.
			string clov = File.ReadAllText(Path.Combine(Application.StartupPath, "NacistMRN.txt"));
			// The form is copied into the manifest first, so the changes made below start from the
			// current edits and UpdateControls then shows the result.
			this.UpdateManifest();
			foreach (MI mi in manifest.MI)
			{
				// The procedure of the first existing reference is kept before empty references
				// are removed. Every reference added here reuses it, or an empty string if the
				// item had none.
				string gu = "";
				if (mi.MICD.Count > 0)
				{
					gu = ((MICD)mi.MICD[0]).MICD02;
				}
				// The loop runs over a copy because items are removed from mi.MICD inside it.
				foreach (MICD micd in ((ArrayList)mi.MICD.Clone()))
				{
					if (micd.MICD01 == null || micd.MICD01.Length == 0)
					{
						mi.MICD.Remove(micd);
					}
				}
				// Items without an air waybill number are skipped after their empty references are
				// removed.
				if ((mi.MITD01 != null)
					&& (mi.MITD01.Length > 0))
				{
					// The lookup is keyed on the item's MITD01.
					System.Data.DataTable dtdat = this.Páťa.NajdiVystupMRNPodleNazvu(mi.MITD01);
					if (dtdat.Rows.Count > 0)
					{
						foreach (DataRow dr in dtdat.Rows)
						{
							// Only values in the first column that are not null and not empty
							// become references.
							if ((dr[0] != DBNull.Value) &&
								(dr[0].ToString().Length > 0))
							{
								MICD micd = new MICD();
								micd.MICD01 = dr[0].ToString();
								micd.MICD02 = gu;
								mi.MICD.Add(micd);
							}
						}
						// Once references have been found, the fallback reference from the file is
						// not added.
						continue;
					}
					MICD micd1 = new MICD();
					micd1.MICD01 = clov;
					micd1.MICD02 = gu;
					mi.MICD.Add(micd1);
				}
			}
			// Shows the new references and refreshes the header and the current item.
			this.UpdateControls();
		}

		/// <summary>
		/// Replaces all items with the goods of the exit that has the same name as this manifest
		/// and the status checked in the query. Each G becomes one item with one reference that
		/// carries the exit's H01.
		/// </summary>
		private void btImVyst_Click(object sender, EventArgs e)
		{
			// The exit is looked up by this name, so an empty name stops here.
			if (string.IsNullOrEmpty(this.txtNazev.Text))
			{
				DevExpress.XtraEditors.XtraMessageBox.Show("Není vyplněn název !");
				return;
			}
			// The query goes straight to the database through the connection string from
			// DatabaseRef, not through the application server.
			SqlConnection cn = new SqlConnection(DatabaseRef.db.GetConnectionString());
			SqlDataAdapter da = new SqlDataAdapter("Select id From Vystup Where Nazev=@Nazev and StavId=" + 7.ToString(), cn);
			da.SelectCommand.Parameters.Add(new SqlParameter("@Nazev", this.txtNazev.Text));
			DataTable tb = new DataTable();
			// Fill opens the closed connection for the query and closes it again afterwards.
			da.Fill(tb);
			if (tb.Rows.Count < 1)
			{
				DevExpress.XtraEditors.XtraMessageBox.Show("Vystup s názvem '" + this.txtNazev.Text + "' nebyl nalezen !");
				return;
			}
			if (DevExpress.XtraEditors.XtraMessageBox.Show("Nahradit položky manifestu daty z výstupu ?", "Potvrzení",
				MessageBoxButtons.YesNo) == DialogResult.No)
			{
				return;
			}
			// When several exits match, the id in the first row is used.
			VyvozVystupData vystup = VystupData.Parse(cis, Páťa.NačtiVystup((int)tb.Rows[0][0]));
			UpdateManifest();
			// The header is saved first, because mi.MITD01 below takes its value from
			// manifest.Nazev.
			manifest.MI.Clear();
			foreach (G g in (vystup).G)
			{
				MI mi = new MI();
				// Items are numbered as they are added, so the exit's goods become items 1, 2, 3
				// and so on.
				mi.MI01 = new CeleCislo(manifest.MI.Count + 1);
				MICD micd = new MICD();
				micd.MICD06 = 1;
				micd.MICD01 = (vystup).H01;
				// Every item takes the manifest name that UpdateManifest has just written.
				mi.MITD01 = manifest.Nazev;
				if (g.GP.Count > 0)
				{
					GP gp = (GP)g.GP[0];
					MIEXPGP mgp = new MIEXPGP();
					// Only the first entry of g.GP is used.
					mi.MITD04 = gp.GP01;
					mi.MITD06 = gp.GP03;
					mgp.MIEXPGP01 = gp.GP03;
					if (gp.GP04.IsSet)
					{
						mi.MITD07 = gp.GP04;
						mgp.MIEXPGP02 = gp.GP04;
					}
					if (gp.GP05.IsSet)
					{
						mi.MITD08 = gp.GP05;
					}
				}
				if (g.G06.IsSet)
				{
					mi.MITD09 = g.G06;
					// The gross weight is copied both to the item and to its single reference.
					micd.MIEX02 = g.G06;
				}
				mi.MITD10 = g.GZB01;
				mi.MITD11 = g.G04;
				// Cut to 35 characters, matching the MaxLength of the description field. For
				// example, a 50-character description keeps its first 35 characters.
				if ((mi.MITD11 != null) && (mi.MITD11.Length > 35))
				{
					mi.MITD11 = mi.MITD11.Substring(0, 35);
				}
				if (!string.IsNullOrEmpty(vystup.TCE01) || !string.IsNullOrEmpty(vystup.TCE07))
				{
					mi.GTCE01 = vystup.TCE01;
					mi.GTCE02 = vystup.TCE02;
					mi.GTCE03 = vystup.TCE03;
					mi.GTCE04 = vystup.TCE04;
					mi.GTCE05 = vystup.TCE05;
					mi.GTCE07 = vystup.TCE07;
				}
				if (!string.IsNullOrEmpty(vystup.TE01) || !string.IsNullOrEmpty(vystup.TE07))
				{
					mi.GTCR01 = vystup.TE01;
					mi.GTCR02 = vystup.TE02;
					mi.GTCR03 = vystup.TE03;
					mi.GTCR04 = vystup.TE04;
					mi.GTCR05 = vystup.TE05;
					mi.GTCR07 = vystup.TE07;
				}
				// These item-level parties are applied after the exit-level ones, so when both are
				// present the item's own consignee and consignor win.
				if (!string.IsNullOrEmpty(g.GTCE01) || !string.IsNullOrEmpty(g.GTCE07))
				{
					mi.GTCE01 = g.GTCE01;
					mi.GTCE02 = g.GTCE02;
					mi.GTCE03 = g.GTCE03;
					mi.GTCE04 = g.GTCE04;
					mi.GTCE05 = g.GTCE05;
					mi.GTCE07 = g.GTCE07;
				}
				if (!string.IsNullOrEmpty(g.GTE01) || !string.IsNullOrEmpty(g.GTE07))
				{
					mi.GTCR01 = g.GTE01;
					mi.GTCR02 = g.GTE02;
					mi.GTCR03 = g.GTE03;
					mi.GTCR04 = g.GTE04;
					mi.GTCR05 = g.GTE05;
					mi.GTCR07 = g.GTE07;
				}
				mi.MICD.Add(micd);
				manifest.MI.Add(mi);
			}
			// An exit with no goods would leave the list empty, so one empty item is added to keep
			// the goods tab valid.
			if (manifest.MI.Count == 0)
			{
				manifest.MI.Add(new MI());
				this.PřeindexujPoložkyZboží();
			}
			// The old index may be past the new end. For example, index 4 with only 2 new items
			// would fail in UpdateTabPolozkyZbozi.
			this.IndexPolozkyZbozi = 0;
			UpdateControls();
		}

		/// <summary>
		/// Edits the consignee of the selected item through the address dialog. Cancel leaves the
		/// item unchanged. Values are shortened and trimmed before they are stored, and only the
		/// name is shown on the form.
		/// </summary>
		private void btnGTCEUpravit_Click(object sender, System.EventArgs e)
		{
			MI mi = (MI)manifest.MI[IndexPolozkyZbozi];
			// The dialog starts from the item's current consignee fields, null values included.
			Adresa adr = new Adresa();
			adr.NázevJméno = mi.GTCE01;
			adr.Ulice = mi.GTCE02;
			adr.PSČ = mi.GTCE03;
			adr.Město = mi.GTCE04;
			adr.Stát = mi.GTCE05;
			adr.TIN = mi.GTCE07;
			AdresaVPolozkachForm adForm = new AdresaVPolozkachForm(this.Páťa, this.cis, uživatelskéČíselníky);
			adForm.Icon = this.Icon;
			adForm.ShowInTaskbar = false;
			adForm.Adresa = adr;
			adForm.Text = "Příjemce";
			DialogResult ret = adForm.ShowDialog();
			// The dialog's codebooks are taken back before the Cancel check, so edits made in the
			// dialog are kept even when it is cancelled.
			this.uživatelskéČíselníky = adForm.UživatelskéČíselníky;
			if (ret == DialogResult.Cancel)
			{
				adForm.Dispose();
				return;
			}
			adr = adForm.Adresa;
			adr = adForm.ZkratAdresu(adr);
			mi.GTCE01 = adr.NázevJméno != null ? adr.NázevJméno.Trim() : null;
			mi.GTCE02 = adr.Ulice != null ? adr.Ulice.Trim() : null;
			mi.GTCE03 = adr.PSČ != null ? adr.PSČ.Trim() : null;
			mi.GTCE04 = adr.Město != null ? adr.Město.Trim() : null;
			mi.GTCE05 = adr.Stát != null ? adr.Stát.Trim() : null;
			mi.GTCE07 = adr.TIN != null ? adr.TIN.Trim() : null;
			this.txtGTCE01.Text = adr.NázevJméno;
			adForm.Dispose();
		}

		/// <summary>
		/// Clears every consignee field of the selected item, not only the name shown on the form.
		/// </summary>
		private void btnGTCEOdstranit_Click(object sender, System.EventArgs e)
		{
			// Changes only the selected item.
			MI mi = (MI)manifest.MI[IndexPolozkyZbozi];
			mi.GTCE01 = null;
			mi.GTCE02 = null;
			mi.GTCE03 = null;
			mi.GTCE04 = null;
			mi.GTCE05 = null;
			mi.GTCE07 = null;
			this.txtGTCE01.Text = null;
		}

		/// <summary>
		/// Same flow as the consignee editor, but it works on the GTCR fields and the dialog is
		/// titled "Odesílatel".
		/// </summary>
		private void BtnGTCRUpravit_Click(object sender, EventArgs e)
		{
			MI mi = (MI)manifest.MI[IndexPolozkyZbozi];
			Adresa adr = new Adresa();
			adr.NázevJméno = mi.GTCR01;
			adr.Ulice = mi.GTCR02;
			adr.PSČ = mi.GTCR03;
			adr.Město = mi.GTCR04;
			adr.Stát = mi.GTCR05;
			adr.TIN = mi.GTCR07;
			AdresaVPolozkachForm adForm = new AdresaVPolozkachForm(this.Páťa, this.cis, uživatelskéČíselníky);
			adForm.Icon = this.Icon;
			adForm.ShowInTaskbar = false;
			adForm.Adresa = adr;
			adForm.Text = "Odesílatel";
			System.Windows.Forms.DialogResult ret = adForm.ShowDialog();
			// The codebooks are taken back even on Cancel, as with the consignee.
			this.uživatelskéČíselníky = adForm.UživatelskéČíselníky;
			if (ret == DialogResult.Cancel)
			{
				adForm.Dispose();
				return;
			}
			adr = adForm.Adresa;
			adr = adForm.ZkratAdresu(adr);
			mi.GTCR01 = adr.NázevJméno != null ? adr.NázevJméno.Trim() : null;
			mi.GTCR02 = adr.Ulice != null ? adr.Ulice.Trim() : null;
			mi.GTCR03 = adr.PSČ != null ? adr.PSČ.Trim() : null;
			mi.GTCR04 = adr.Město != null ? adr.Město.Trim() : null;
			mi.GTCR05 = adr.Stát != null ? adr.Stát.Trim() : null;
			mi.GTCR07 = adr.TIN != null ? adr.TIN.Trim() : null;
			this.txtGTCR01.Text = adr.NázevJméno;
			adForm.Dispose();
		}

		/// <summary>
		/// Clears every consignor field of the selected item and the name shown on the form.
		/// </summary>
		private void BtnGTCROdstranit_Click(object sender, EventArgs e)
		{
			MI mi = (MI)manifest.MI[IndexPolozkyZbozi];
			mi.GTCR01 = null;
			mi.GTCR02 = null;
			mi.GTCR03 = null;
			mi.GTCR04 = null;
			mi.GTCR05 = null;
			mi.GTCR07 = null;
			this.txtGTCR01.Text = null;
		}
	}
}
