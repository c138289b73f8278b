/*
 * A Windows Forms editor for a single DovozZNH document held in znh. One constructor starts a new
 * document and the other loads an existing one by Id through Páťa.NactiDoklad and DovozZNH.Parse.
 * Both then load the icon resources, call InitializeComponent, wire events, bind the lookup combos
 * from cis and fill the controls, in that order. The goods grid and the goods tab share
 * IndexPolozkyZbozi: when the focused row changes, the shown item is written back to znh before
 * the next one is loaded. When the main window closes, the document is compared with its
 * serialized snapshot in obsahDokladu to decide whether to offer saving.
 */
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using ZallaDor.Common;
using ZallaDor.CommonForms;
using ZallaDor.DataTypes;
using ZallaDor.Ncts;
using ZallaDor.Ncts.Klient;
using ZallaDor.Ncts.Klient.Dovoz_ZNH;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.Ncts.Klient;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
namespace ZallaDor.Ncts.Klient.FormDovozZNH
{
	public partial class FormDovozZNH : PostLineBaseForm
	{
		/// <summary>
		/// Source of the lookup tables ("druhjsd", "celu", "zeme", "mena" and others) that
		/// BindCombos binds to the combos.
		/// </summary>
		private ZallaDor.Ncts.Klient.Ciselniky cis;
		/// <summary>
		/// The document model being edited; the constructors create or parse it, and the closing
		/// logic compares its ToString() output with obsahDokladu.
		/// </summary>
		private ZallaDor.Ncts.Klient.Dovoz_ZNH.DovozZNH znh;
		/// <summary>
		/// The main window whose Closing event both constructors subscribe to.
		/// </summary>
		private System.Windows.Forms.Form FormMain;
		private IAppServerConnection Páťa;
		private Uživatel Uživatel;
		private System.Data.DataSet uživatelskéČíselníky;
		private System.Resources.ResourceManager rm = null;
		private System.Drawing.Bitmap imgInternetExplorer;
		/// <summary>
		/// Serialized text of the document taken right after loading; FormMain_Closing compares it
		/// with znh.ToString() to detect unsaved edits.
		/// </summary>
		private string obsahDokladu;
		/// <summary>
		/// Set to true just before this form closes itself from FormMain_Closing.
		/// </summary>
		private bool zavíráníHlavníhoFormuláře = false;
		/// <summary>
		/// Index into znh.G of the goods item shown on the goods tab; it starts at 0, which matches
		/// the single item a new document gets.
		/// </summary>
		private int IndexPolozkyZbozi = 0;
		/// <summary>
		/// While true, gridG_FocusedRowChanged returns at once without saving or loading any item.
		/// </summary>
		private bool gridG_Updated = false;
		private BrowserForm bf;
		private bool formKontrolaShown;
		/// <summary>
		/// Status passed to the constructor; when it is not null it is also copied into znh.Status.
		/// </summary>
		private string status;
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraEditors.SimpleButton btnZavrit;
		private DevExpress.XtraEditors.SimpleButton btnUlozit;
		private DevExpress.XtraEditors.SimpleButton btnStorno;
		private DevExpress.XtraEditors.SimpleButton btnKontrola;
		private DevExpress.XtraTab.XtraTabControl tabControl;
		private DevExpress.XtraTab.XtraTabPage tabHlavicka;
		private DevExpress.XtraEditors.TextEdit txtH06;
		private DevExpress.XtraEditors.LabelControl lblH06;
		private ZallaDor.Ncts.Klient.Frm.GridCombo cmbH16N;
		private DevExpress.XtraEditors.LabelControl lblH03;
		private DevExpress.XtraEditors.LabelControl lblH16N;
		private DevExpress.XtraEditors.LabelControl lblNazev;
		private DevExpress.XtraEditors.LabelControl lblPoznamka;
		private DevExpress.XtraEditors.TextEdit txtNazev;
		private DevExpress.XtraEditors.ButtonEdit txtIdSubjektu;
		private DevExpress.XtraEditors.LabelControl lblIdSubjektu;
		private DevExpress.XtraEditors.MemoEdit txtPoznamka;
		private DevExpress.XtraTab.XtraTabPage tabOsoby;
		private DevExpress.XtraEditors.GroupControl grpZucastnenyPrijemce;
		private ZallaDor.Ncts.Klient.Frm.GridCombo cmbTCE05;
		private DevExpress.XtraEditors.LabelControl lblZucastnenyPrijemceMesto;
		private DevExpress.XtraEditors.LabelControl lblZucastnenyPrijemceNazevJmeno;
		private DevExpress.XtraEditors.LabelControl lblZucastnenyPrijemcePSC;
		private DevExpress.XtraEditors.LabelControl lblZucastnenyPrijemceStat;
		private DevExpress.XtraEditors.LabelControl lblZucastnenyPrijemceTIN;
		private DevExpress.XtraEditors.LabelControl lblZucastnenyPrijemceUlice;
		private DevExpress.XtraEditors.ButtonEdit beTCE01;
		private DevExpress.XtraEditors.TextEdit txtTCE02;
		private DevExpress.XtraEditors.TextEdit txtTCE03;
		private DevExpress.XtraEditors.TextEdit txtTCE04;
		private DevExpress.XtraEditors.TextEdit txtTCE07;
		private DevExpress.XtraTab.XtraTabPage tabZbozi;
		private DevExpress.XtraEditors.SimpleButton btItemDown;
		private DevExpress.XtraEditors.SimpleButton btItemUp;
		private DevExpress.XtraEditors.SimpleButton btnPolozkyZboziOdebrat;
		private DevExpress.XtraEditors.SimpleButton btnPolozkyZboziPridat;
		private DevExpress.XtraEditors.SimpleButton btGPA_Del;
		private DevExpress.XtraEditors.SimpleButton btGPA_Add;
		private DevExpress.XtraEditors.SimpleButton btGPA_Edit;
		private DevExpress.XtraEditors.SimpleButton btGPD_Del;
		private DevExpress.XtraEditors.SimpleButton btGPD_Add;
		private DevExpress.XtraEditors.SimpleButton btGPD_Edit;
		private DevExpress.XtraEditors.SimpleButton btnZbozovyKod;
		private DevExpress.XtraEditors.ButtonEdit txtGZB01;
		private DevExpress.XtraEditors.LabelControl lblPolozkyZbozi;
		private DevExpress.XtraEditors.LabelControl lblTextoveOznaceni;
		private DevExpress.XtraEditors.LabelControl lblZbozovyKod;
		private DevExpress.XtraEditors.MemoEdit txtG04;
		private System.Windows.Forms.ErrorProvider errProvider;
		private System.Data.DataSet dsGridsData;
		private System.Data.DataTable dtG;
		private System.Data.DataColumn id;
		private System.Data.DataColumn code;
		private System.Data.DataColumn description;
		private DevExpress.XtraGrid.GridControl gridG;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
		private DevExpress.XtraGrid.Columns.GridColumn colid;
		private DevExpress.XtraGrid.Columns.GridColumn colcode;
		private DevExpress.XtraGrid.Columns.GridColumn coldescription;
		private System.Data.DataTable dtGPA;
		private System.Data.DataColumn GPA01;
		private System.Data.DataColumn GPA02;
		private DevExpress.XtraGrid.GridControl gridGPA;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView7;
		private DevExpress.XtraGrid.Columns.GridColumn colGPA01;
		private DevExpress.XtraGrid.Columns.GridColumn colGPA02;
		private System.Data.DataTable dtGPD;
		private System.Data.DataColumn GPD01;
		private System.Data.DataColumn GPD02;
		private DevExpress.XtraGrid.GridControl gridGPD;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView8;
		private DevExpress.XtraGrid.Columns.GridColumn colGPD01;
		private DevExpress.XtraGrid.Columns.GridColumn colGPD02;
		private DevExpress.XtraEditors.GroupControl grpTCR;
		private ZallaDor.Ncts.Klient.Frm.GridCombo cmbTCR05;
		private DevExpress.XtraEditors.LabelControl labelControl7;
		private DevExpress.XtraEditors.LabelControl labelControl8;
		private DevExpress.XtraEditors.LabelControl labelControl9;
		private DevExpress.XtraEditors.LabelControl labelControl10;
		private DevExpress.XtraEditors.LabelControl labelControl12;
		private DevExpress.XtraEditors.ButtonEdit beTCR01;
		private DevExpress.XtraEditors.TextEdit txtTCR02;
		private DevExpress.XtraEditors.TextEdit txtTCR03;
		private DevExpress.XtraEditors.TextEdit txtTCR04;
		private DevExpress.XtraEditors.TextEdit txtH44;
		private DevExpress.XtraEditors.LabelControl labelControl14;
		private DevExpress.XtraEditors.TextEdit txtH45;
		private DevExpress.XtraEditors.LabelControl labelControl15;
		private DevExpress.XtraEditors.GroupControl grpUmisteniZboziPriOdjezdu;
		private DevExpress.XtraEditors.LabelControl lblKodSchvalenehoUZ;
		private DevExpress.XtraEditors.LabelControl lblPracovisteCUPriOdjezdu;
		private DevExpress.XtraEditors.LabelControl lblSjednaneUZ;
		private DevExpress.XtraEditors.TextEdit txtH62;
		private ZallaDor.Ncts.Klient.Frm.GridCombo cmbH78;
		private DevExpress.XtraEditors.ButtonEdit beH63;
		private DevExpress.XtraEditors.TextEdit txtH88;
		private DevExpress.XtraEditors.LabelControl labelControl16;
		private ZallaDor.Ncts.Klient.Frm.GridCombo cmbH03B;
		private ZallaDor.Ncts.Klient.Frm.GridCombo cmbCOIMP01;
		private DevExpress.XtraEditors.LabelControl labelControl17;
		private ZallaDor.Ncts.Klient.Frm.GridCombo cmbPOPL01;
		private DevExpress.XtraEditors.LabelControl labelControl18;
		private DevExpress.XtraEditors.GroupControl groupControl2;
		private ZallaDor.Ncts.Klient.Frm.GridCombo cmbGU01;
		private DevExpress.XtraEditors.LabelControl labelControl19;
		private DevExpress.XtraEditors.ButtonEdit beGUF01;
		private DevExpress.XtraEditors.LabelControl labelControl20;
		private DevExpress.XtraEditors.GroupControl grpDeklarant;
		private DevExpress.XtraEditors.LabelControl lblTDKL09;
		private DevExpress.XtraEditors.TextEdit txtTDKL09;
		private DevExpress.XtraEditors.LabelControl label1;
		private DevExpress.XtraEditors.LabelControl label2;
		private DevExpress.XtraEditors.LabelControl label3;
		private DevExpress.XtraEditors.LabelControl label4;
		private DevExpress.XtraEditors.LabelControl label5;
		private DevExpress.XtraEditors.LabelControl label6;
		private DevExpress.XtraEditors.TextEdit txtTDKL02;
		private DevExpress.XtraEditors.TextEdit txtTDKL03;
		private DevExpress.XtraEditors.TextEdit txtTDKL04;
		private DevExpress.XtraEditors.TextEdit txtTDKL07;
		private DevExpress.XtraEditors.GroupControl grpZastupce;
		private DevExpress.XtraEditors.SimpleButton bt_SetREP;
		private DevExpress.XtraEditors.LabelControl lblZastupceJmenoPovereneho;
		private DevExpress.XtraEditors.LabelControl lblZastupceMesto;
		private DevExpress.XtraEditors.LabelControl lblZastupceNazev;
		private DevExpress.XtraEditors.LabelControl lblZastupcePSC;
		private DevExpress.XtraEditors.LabelControl lblZastupceStat;
		private DevExpress.XtraEditors.LabelControl lblZastupceTIN;
		private DevExpress.XtraEditors.LabelControl lblZastupceUlice;
		private DevExpress.XtraEditors.TextEdit txtREP01N;
		private DevExpress.XtraEditors.TextEdit txtREP02N;
		private DevExpress.XtraEditors.TextEdit txtREP03N;
		private DevExpress.XtraEditors.TextEdit txtREP04N;
		private DevExpress.XtraEditors.TextEdit txtREP07N;
		private DevExpress.XtraEditors.CheckEdit ceTDKL08;
		private DevExpress.XtraEditors.ButtonEdit beTDKL01;
		private ZallaDor.Ncts.Klient.Frm.GridCombo cmbTDKL05;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private DevExpress.XtraEditors.TextEdit txtTDKL15;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.TextEdit txtTDKL14;
		private ZallaDor.Ncts.Klient.Frm.GridCombo cmbREP05N;
		private DevExpress.XtraEditors.LabelControl labelControl3;
		private DevExpress.XtraEditors.TextEdit txtREP12;
		private DevExpress.XtraEditors.LabelControl labelControl4;
		private DevExpress.XtraEditors.TextEdit txtREP11;
		private DevExpress.XtraEditors.TextEdit txtREP01;
		private DevExpress.XtraEditors.LabelControl labelControl5;
		private DevExpress.XtraEditors.TextEdit txtTCE13;
		private DevExpress.XtraEditors.LabelControl labelControl6;
		private DevExpress.XtraEditors.TextEdit txtTCE12;
		private ZallaDor.Ncts.Klient.Frm.GridCombo cmbG25D;
		private DevExpress.XtraEditors.LabelControl labelControl11;
		private ZallaDor.Ncts.Klient.Frm.GridCombo cmbG25;
		private DevExpress.XtraEditors.LabelControl label23;
		private ZallaDor.Ncts.Klient.Frm.GridCombo cmbGZB05;
		private ZallaDor.Ncts.Klient.Frm.GridCombo cmbGVV01;
		private DevExpress.XtraEditors.TextEdit txtGVV02;
		private DevExpress.XtraEditors.LabelControl labelControl21;
		private ZallaDor.Ncts.Klient.Frm.GridCombo cmbGHZ01;
		private DevExpress.XtraEditors.TextEdit txtGHZ02;
		private DevExpress.XtraEditors.LabelControl labelControl13;
		private DevExpress.XtraEditors.LabelControl labelControl22;
		private DevExpress.XtraEditors.TextEdit txtG_SazbaDPH;
		private DevExpress.XtraEditors.SimpleButton btSelPOKD;
		private DevExpress.XtraEditors.LabelControl labelControl23;
		private DevExpress.XtraEditors.TextEdit txtG_KodDPH;
		private DevExpress.XtraEditors.LabelControl labelControl26;
		private DevExpress.XtraEditors.LabelControl labelControl25;
		private DevExpress.XtraEditors.LabelControl labelControl24;
		private DevExpress.XtraEditors.TextEdit txtGVV_Kurz;
		private DevExpress.XtraEditors.TextEdit txtGHZ_Kurz;
		private DevExpress.XtraEditors.TextEdit txtGVV_CZK;
		private DevExpress.XtraEditors.TextEdit txtGHZ_CZK;
		private DevExpress.XtraEditors.LabelControl labelControl27;
		private DevExpress.XtraEditors.TextEdit txtG_DPH;
		private DevExpress.XtraEditors.LabelControl labelControl29;
		private DevExpress.XtraEditors.TextEdit txtG_ZakladDPH;
		private DevExpress.XtraEditors.LabelControl labelControl28;
		public DevExpress.XtraEditors.LabelControl lblPřístupovýKód;
		public DevExpress.XtraEditors.TextEdit txtGUF03;
		private DevExpress.XtraEditors.SimpleButton simpleButton_ImportFormSD;
		private DevExpress.XtraEditors.SimpleButton btnTDKLtoTCE;
		private DevExpress.XtraEditors.SimpleButton btnTDKL07toTDKL09;
		private DevExpress.XtraEditors.SimpleButton btnTaricKodPopis;
		private DevExpress.XtraEditors.SimpleButton btnKopirovatZPredchozi;
		private DevExpress.XtraEditors.TextEdit txtF_VV_Add;
		private DevExpress.XtraEditors.SimpleButton btF_VV_Add;
		private DevExpress.XtraEditors.TextEdit txtG_GrossMass;
		private DevExpress.XtraEditors.LabelControl labelControl30;

		/// <summary>
		/// Evaluated as a field initializer, before either constructor body runs. A missing
		/// "Priravik" key gives false, and the value is trimmed and lowercased before being
		/// compared with "true".
		/// </summary>
		private bool isPriravik = System.Configuration.ConfigurationSettings.AppSettings["Priravik"] != null && System.Configuration.ConfigurationSettings.AppSettings["Priravik"].ToLower().Trim() == "true";

		/// <summary>
		/// Creates a new document. It applies the optional status, marks the document Rozpracovaný,
		/// and seeds one empty goods item numbered 1 before building the UI. No obsahDokladu
		/// snapshot is taken here.
		/// </summary>
		public FormDovozZNH(IAppServerConnection Páťa, 
			ZallaDor.Ncts.Klient.Ciselniky cis,
			System.Data.DataSet uživatelskéČíselníky,
			System.Windows.Forms.Form fm,
			string status = null)
		{
			this.cis = cis;
			this.Páťa = Páťa;
			this.Uživatel = Páťa.Uživatel;
			this.uživatelskéČíselníky = uživatelskéČíselníky;
			this.status = status;
			this.FormMain = fm;
			znh = new ZallaDor.Ncts.Klient.Dovoz_ZNH.DovozZNH();

			this.status = status;
			if (status != null)
				znh.Status = status;

            // Status "D" gives the new document a preset demo title.
            if (znh.Status == "D")
                znh.Nazev = "Demoverze - nový doklad";

            znh.Stav = DovozZNHStav.Rozpracovaný;
			
			// A new document starts with one goods item, so the goods tab has a row at index 0 to
			// edit.
			znh.G.Add(new G());

			// Numbers the seeded item with G01 = 1.
			PreindexujPolozkyZbozi();
			
			// Hooked so this editor can ask about unsaved changes when the main window closes;
			// FormMain_Closing removes the handler again before closing this form.
			fm.Closing += new CancelEventHandler(this.FormMain_Closing);
			this.FormClosed += new FormClosedEventHandler(this.FormDovozZNH_FormClosed);

			// Loads the icon resources from Graphicx.dll in the same directory as the running
			// assembly; Assembly.LoadFile throws if that file is missing, so the form cannot be
			// built without it.
			this.rm = new ResourceManager("Graphicx.graphicx", Assembly.LoadFile(System.IO.Path.Combine(System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "Graphicx.dll")));
			this.imgInternetExplorer = (Bitmap)rm.GetObject("InternetExplorer.gif");
			// The controls exist only after InitializeComponent. BindEvents and BindCombos must
			// come after it, and BindEvents also needs imgInternetExplorer to be loaded already.
			InitializeComponent();
			BindEvents();
			BindCombos();
			UpdateGridPolozkyZbozi();
			// The representative name and TIN come from the user's settings. They are assigned
			// before UpdateControls runs.
			znh.REP01 = this.Uživatel.Nastavení.ZástupceJméno;
			znh.REP07N = this.Uživatel.Nastavení.ZástupceTIN;
			UpdateControls();
			NazevDokladu();

			// This repeats the check already stored in isPriravik. The config value is matched
			// case-insensitively after trimming, so " TRUE " also turns on the extra value-add
			// controls.
			if (System.Configuration.ConfigurationSettings.AppSettings["Priravik"] != null && System.Configuration.ConfigurationSettings.AppSettings["Priravik"].ToLower().Trim() == "true")
			{
				// The value-add text box and button only become visible under the "Priravik"
				// setting.
				this.txtF_VV_Add.Visible = true;
				this.btF_VV_Add.Visible = true;
			}
		}

		/// <summary>
		/// Opens an existing document by Id. The main-window closing hook is attached before the
		/// document is loaded, and here BindCombos runs before BindEvents.
		/// </summary>
		public FormDovozZNH(IAppServerConnection Páťa,
			ZallaDor.Ncts.Klient.Ciselniky cis,
			System.Data.DataSet uživatelskéČíselníky,
			System.Windows.Forms.Form fm,
			int Id,
			string status = null)
		{
			this.cis = cis;
			this.Páťa = Páťa;
			this.Uživatel = Páťa.Uživatel;
			this.uživatelskéČíselníky = uživatelskéČíselníky;
			this.status = status;
			this.FormMain = fm;
			fm.Closing += new CancelEventHandler(this.FormMain_Closing);
			this.FormClosed += new FormClosedEventHandler(this.FormDovozZNH_FormClosed);

			// Fetches the stored document of type DovozZNH from the server connection and parses
			// it into the model.
			znh = ZallaDor.Ncts.Klient.Dovoz_ZNH.DovozZNH.Parse(Páťa.NactiDoklad(Id, TypDokladu.DovozZNH));

			// A document already in the Odeslaný state is switched to Změněný as soon as it is
			// opened for editing; other states are kept.
			if (znh.Stav == DovozZNHStav.Odeslaný)
				znh.Stav = DovozZNHStav.Změněný;

			this.rm = new ResourceManager("Graphicx.graphicx", Assembly.LoadFile(System.IO.Path.Combine(System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "Graphicx.dll")));
			this.imgInternetExplorer = (Bitmap)rm.GetObject("InternetExplorer.gif");

			InitializeComponent();

			BindCombos();
			BindEvents();

			UpdateGridPolozkyZbozi();

			UpdateControls();

			// The snapshot is taken after UpdateControls, so FormMain_Closing counts as changes
			// only what differs from this point on.
			obsahDokladu = znh.ToString();

			NazevDokladu();

			// Same visibility rule for the value-add controls as in the new-document constructor.
			if (System.Configuration.ConfigurationSettings.AppSettings["Priravik"] != null && System.Configuration.ConfigurationSettings.AppSettings["Priravik"].ToLower().Trim() == "true")
			{
				this.txtF_VV_Add.Visible = true;
				this.btF_VV_Add.Visible = true;
			}
		}

		/// <summary>
		/// Renumbers the goods items so that each item's G01 equals its position plus one; with
		/// three items, G01 becomes 1, 2 and 3 in list order.
		/// </summary>
		private void PreindexujPolozkyZbozi()
		{
			for (int i = 0; i < znh.G.Count; i++)
				((ZallaDor.Ncts.Klient.Dovoz_ZNH.G)znh.G[i]).G01 = new ZallaDor.Common.CeleCislo(i + 1);
		}

		/// <summary>
		/// Metoda je zavolána v případě zavírání hlavního formuláře
		/// </summary>
		public void FormMain_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Moving focus to the Close button makes the editor that has focus validate. If its
			// value is invalid, focus stays where it is and btnZavrit.Focused remains false.
			this.btnZavrit.Focus();

			if (!this.btnZavrit.Focused)
			{
				// Explains that the application cannot close while the field being edited is
				// invalid. Cancelling here also stops the main window from closing.
				DevExpress.XtraEditors.XtraMessageBox.Show("Aplikaci nelze zavřít, protože jeden z upravovaných dokladů je ve stavu, kdy nelze uložit (aktuálně vyplňované pole je chybně vyplněno)." +
					" Chcete-li aplikaci zavřít, opravte tuto položku a zavřete doklad.", "Nelze ukončit program", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				e.Cancel = true;
				return;
			}
            // UpdateDovozZNH is called before the comparison below, so that comparison uses znh as
            // it stands after that call.
            UpdateDovozZNH();

			// Any difference between the current serialized text and the snapshot counts as a
			// change. Yes saves and then closes, No closes without saving, and Cancel sets
			// e.Cancel so the main window stays open too.
			if (obsahDokladu != znh.ToString())
			{
				DialogResult vysledek = DevExpress.XtraEditors.XtraMessageBox.Show("Přejete si uložit provedené změny?", "Upozornění", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);
				if (vysledek == DialogResult.Yes)
				{
					Ulozit();
					zavíráníHlavníhoFormuláře = true;
					// Removing with a new delegate works because delegates compare equal by target
					// and method. After this, later main-window closings no longer call into this
					// form.
					this.FormMain.Closing -= new CancelEventHandler(this.FormMain_Closing);
					this.Close();
				}
				else if (vysledek == DialogResult.No)
				{
					zavíráníHlavníhoFormuláře = true;
					this.FormMain.Closing -= new CancelEventHandler(this.FormMain_Closing);
					this.Close();
				}
				else if (vysledek == DialogResult.Cancel)
				{
					e.Cancel = true;
					return;
				}
			}
			else
			{
				// No changes were found, so the handler is detached and the form closes without a
				// prompt.
				this.FormMain.Closing -= new CancelEventHandler(this.FormMain_Closing);
				zavíráníHlavníhoFormuláře = true;
				this.Close();
			}
		}

		private void FormDovozZNH_FormClosed(object sender, FormClosedEventArgs e)
		{
			// Reports this document's Id, cast to int, with true once the form has closed,
			// whatever way it was closed.
			OnDocumentSavedOrClosed((int)znh.Id, true);
		}
		/// <summary>
		/// Metoda napojí události na kontrolky.
		/// </summary>
		private void BindEvents()
		{
			// Hooks this form's own Closing event, the goods grid's row-focus change, and the
			// goods-code editor.
			this.Closing += FormDovozZNH_Closing;
			(gridG.MainView as ColumnView).FocusedRowChanged += new FocusedRowChangedEventHandler(this.gridG_FocusedRowChanged);
			
			// Button index 1 must exist on txtGZB01, which means InitializeComponent has to give
			// that editor at least two buttons; the second one gets the icon and a 12-pixel width.
			txtGZB01.Properties.Buttons[1].Image = this.imgInternetExplorer;
			txtGZB01.Properties.Buttons[1].Width = 12;
			txtGZB01.ButtonClick += new ButtonPressedEventHandler(txtGZB01_ButtonClick);
			// The goods-code editor reuses txtG02_KeyDown as its key handler.
			txtGZB01.KeyDown += txtG02_KeyDown;
		}
		/// <summary>
		/// Metoda je zavolána při události FocusedRowChanged gridu gridG.
		/// </summary>
		private void gridG_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
		{
			// Returns while the grid is flagged as being updated. Without this guard, refreshing
			// the grid could write items back and reload the tab again.
			if (gridG_Updated)
				return;
			// A negative handle means no data row is focused, so no item is saved or loaded.
			if ((gridG.MainView as ColumnView).FocusedRowHandle < 0)
				return;
			// The order matters: the item still on screen is saved under the old index before the
			// index moves. Moving from row 0 to row 2 writes item 0, sets the index to 2, then
			// refreshes the grid and the tab from item 2.
			UpdateDovozZNHPolozkyZbozi(IndexPolozkyZbozi);
			IndexPolozkyZbozi = e.FocusedRowHandle;
			UpdateGridPolozkyZbozi();
			UpdateTabPolozkyZbozi();
		}
		/// <summary>
		/// Připraví kombo obsahující data.
		/// </summary>
		private void BindCombos()
		{
			//H03B
			cmbH03B.DataSource = new DataView(ZallaDor.Ncts.Klient.Ciselniky.CreateOptional(cis.Tables["druhjsd"], new string[] { "POPIS", "DRUHJSD" }), "DRUHJSD='A' OR DRUHJSD='D'", "POPIS", DataViewRowState.CurrentRows);
			cmbH03B.DisplayMember = "DRUHJSD";
			cmbH03B.ValueMember = "DRUHJSD";
			cmbH03B.AddColumn("DRUHJSD", 50, "Kód");
			cmbH03B.AddColumn("POPIS", 150, "Popis");

			//H16N
			cmbH16N.DataSource = cis.Tables["zpzast"];
			cmbH16N.DisplayMember = "ZPZAST";
			cmbH16N.ValueMember = "ZPZAST";
			cmbH16N.AddColumn("ZPZAST", 50, "Kód");
			cmbH16N.AddColumn("POPIS", 150, "Popis");

			//H78
			cmbH78.DataSource = new DataView(ZallaDor.Ncts.Klient.Ciselniky.CreateOptional(cis.Tables["celu"], new string[] { "POPIS", "CELU", "ZEME" }), "ZEME='CZ' OR CELU=''", "POPIS", DataViewRowState.CurrentRows);
			cmbH78.DisplayMember = "CELU";
			cmbH78.ValueMember = "CELU";
			cmbH78.AddColumn("CELU", 50, "Číslo CÚ");
			cmbH78.AddColumn("POPIS", 150, "Název CÚ");
			cmbH78.AddColumn("ULICE", 150, "Ulice");
			
			//COIMP
			cmbCOIMP01.DataSource = new DataView(ZallaDor.Ncts.Klient.Ciselniky.CreateOptional(cis.Tables["celu"], new string[] { "POPIS", "CELU", "ZEME" }), "ZEME='CZ' OR CELU=''", "POPIS", DataViewRowState.CurrentRows);
			cmbCOIMP01.DisplayMember = "CELU";
			cmbCOIMP01.ValueMember = "CELU";
			cmbCOIMP01.AddColumn("CELU", 50, "Číslo CÚ");
			cmbCOIMP01.AddColumn("POPIS", 150, "Název CÚ");
			cmbCOIMP01.AddColumn("ULICE", 150, "Ulice");

			//POPL
			cmbPOPL01.DataSource = new DataView(ZallaDor.Ncts.Klient.Ciselniky.CreateOptional(cis.Tables["cs_zpp"], new string[] { "POPIS", "ZPP" }), "ZPP='H' OR ZPP='A' OR ZPP='B'", "POPIS", DataViewRowState.CurrentRows);
			cmbPOPL01.DisplayMember = "ZPP";
			cmbPOPL01.ValueMember = "ZPP";
			cmbPOPL01.AddColumn("ZPP", 50, "Kód");
			cmbPOPL01.AddColumn("POPIS", 150, "Popis");

			//GU01
			cmbGU01.Properties.DataSource = new DataView(ZallaDor.Ncts.Klient.Ciselniky.CreateOptional(cis.Tables["cs_jistota"], new string[] { "POPIS", "JISTOTA" }), "JISTOTA='9110'", "POPIS", DataViewRowState.CurrentRows);
			cmbGU01.Properties.DisplayMember = "JISTOTA";
			cmbGU01.Properties.ValueMember = "JISTOTA";
			cmbGU01.AddColumn("JISTOTA", 50, "Kód");
			cmbGU01.AddColumn("POPIS", 150, "Popis");

			//TDKL05
			cmbTDKL05.DataSource = cis.Tables["zeme"];
			cmbTDKL05.DisplayMember = "ZEME";
			cmbTDKL05.ValueMember = "ZEME";
			cmbTDKL05.AddColumn("ZEME", 50, "Kód");
			cmbTDKL05.AddColumn("POPIS", 150, "Popis");

			//REP05N
			cmbREP05N.DataSource = cis.Tables["zeme"];
			cmbREP05N.DisplayMember = "ZEME";
			cmbREP05N.ValueMember = "ZEME";
			cmbREP05N.AddColumn("ZEME", 50, "Kód");
			cmbREP05N.AddColumn("POPIS", 150, "Popis");

			//TCE05
			cmbTCE05.DataSource = cis.Tables["zeme"];
			cmbTCE05.DisplayMember = "ZEME";
			cmbTCE05.ValueMember = "ZEME";
			cmbTCE05.AddColumn("ZEME", 50, "Kód");
			cmbTCE05.AddColumn("POPIS", 150, "Popis");

			//TCR05
			cmbTCR05.DataSource = cis.Tables["zeme"];
			cmbTCR05.DisplayMember = "ZEME";
			cmbTCR05.ValueMember = "ZEME";
			cmbTCR05.AddColumn("ZEME", 50, "Kód");
			cmbTCR05.AddColumn("POPIS", 150, "Popis");

			//G25
			cmbG25.DataSource = new DataView(ZallaDor.Ncts.Klient.Ciselniky.CreateOptional(cis.Tables["rezim_eu"], new string[] { "POPIS", "REZIM_EU" }), "REZIM_EU in('C07','08C','07C')", "POPIS", DataViewRowState.CurrentRows);
			cmbG25.DisplayMember = "REZIM_EU";
			cmbG25.ValueMember = "REZIM_EU";
			cmbG25.AddColumn("REZIM_EU", 50, "Režim EU");
			cmbG25.AddColumn("POPIS", 150, "Popis");

			//G25D
			cmbG25D.DataSource = new DataView(ZallaDor.Ncts.Klient.Ciselniky.CreateOptional(cis.Tables["rezim_eu"], new string[] { "POPIS", "REZIM_EU" }), "REZIM_EU in('F48','F49','0D0')", "POPIS", DataViewRowState.CurrentRows);
			cmbG25D.DisplayMember = "REZIM_EU";
			cmbG25D.ValueMember = "REZIM_EU";
			cmbG25D.AddColumn("REZIM_EU", 50, "Režim EU");
			cmbG25D.AddColumn("POPIS", 150, "Popis");

			//GZB05
			cmbGZB05.DataSource = new DataView(ZallaDor.Ncts.Klient.Ciselniky.CreateOptional(cis.Tables["cs_tarpkod"], new string[] { "POPIS", "PKOD" }), "PKOD like 'R%'", "POPIS", DataViewRowState.CurrentRows);
			cmbGZB05.ValueMember = "PKOD";
			cmbGZB05.DisplayMember = "PKOD";
			cmbGZB05.AddColumn("PKOD", 100, "Přídavný kód DPH");
			cmbGZB05.AddColumn("POPIS", 200, "Popis");

			// Both currency combos share the unfiltered "mena" table.
			cmbGHZ01.DataSource = cis.Tables["mena"];
			cmbGHZ01.DisplayMember = "MENA";
			cmbGHZ01.ValueMember = "MENA";
			cmbGHZ01.AddColumn("MENA", 100, "Měna");
			cmbGHZ01.AddColumn("POPIS", 200, "Popis");

			cmbGVV01.DataSource = cis.Tables["mena"];
			cmbGVV01.DisplayMember = "MENA";
			cmbGVV01.ValueMember = "MENA";
			cmbGVV01.AddColumn("MENA", 100, "Měna");
			cmbGVV01.AddColumn("POPIS", 200, "Popis");
		}
	}
}
