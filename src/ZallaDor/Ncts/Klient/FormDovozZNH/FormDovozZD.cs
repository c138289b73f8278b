/*
 * A Windows Forms editor for one import document, held in zd. The form either creates zd fresh or
 * parses it from the server by Id, then copies its header fields into editors and combos and its
 * UG list into dtUG. dtUG feeds a read-only grid, and a set of detail editors below the grid edits
 * one row at a time. Saving copies the editors back into zd, serializes it, and either inserts or
 * updates it through Páťa. Both this form's Closing and the main form's Closing compare
 * zd.ToString() with the obsahDokladu snapshot and ask whether to save. InitializeComponent must
 * run before BindCombos, and BindCombos before UpdateControls.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraTab;

using ZallaDor.Ncts.Klient;
using ZallaDor.Ncts.Klient.Dovoz_ZD;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.Ncts.Klient.Tcp;
using ZallaDor.Common;

namespace ZallaDor.Ncts.Klient.FormDovozZNH
{
	/// <summary>
	/// The editor form for one document. OnDocumentSavedOrClosed comes from the base form and tells
	/// the owner about an insert or a close.
	/// </summary>
	public class FormDovozZD : ZallaDor.CommonForms.PostLineBaseForm
	{
		#region Properties

		// Proøemnné
		private Ciselniky cis;
		/// <summary>
		/// The document being edited. UpdateControls and UpdateDtUG read from it, and UpdateDovozZD
		/// and UpdateUG write back into it before each save or close check.
		/// </summary>
		private ZallaDor.Ncts.Klient.Dovoz_ZD.DovozZD zd;
		/// <summary>
		/// The main window. Both constructors attach FormMain_Closing to its Closing event, and
		/// each path that closes this form detaches the handler again.
		/// </summary>
		private Form FormMain;
		/// <summary>
		/// The server connection used to load, insert and update the document. The current user is
		/// also read from it.
		/// </summary>
		private IAppServerConnection Páťa;
		private Databáze db;
		/// <summary>
		/// Taken from Páťa in the constructor. Its Id and Pracoviště are written into zd on every
		/// save.
		/// </summary>
		private Uživatel Uživatel;
		/// <summary>
		/// Passed to each lookup dialog. After the dialog closes, it is replaced with the dialog's
		/// own copy.
		/// </summary>
		private DataSet uživatelskéČíselníky;
		private System.Resources.ResourceManager rm;
		private System.Drawing.Bitmap imgInternetExplorer;

		// Pro detekci zmìn
		private string obsahDokladu;

		// Pro zavírání formuláøe
		private bool	zavíráníHlavníhoFormuláře = false;

		/// <summary>
		/// The status given to the constructor. Ulozit compares it with zd.Status before it sends
		/// anything.
		/// </summary>
		private string status;
		#endregion;

		#region Designer
		private DevExpress.XtraEditors.SimpleButton btnZavrit;
		private DevExpress.XtraEditors.SimpleButton btnUlozit;
		private DevExpress.XtraEditors.SimpleButton btnStorno;
		private DevExpress.XtraEditors.SimpleButton btnKontrola;
		private XtraTabControl tabControl;
		private XtraTabPage tabHlavicka;
		private LabelControl lblNazev;
		private LabelControl lblPoznamka;
		private TextEdit txtNazev;
		private ButtonEdit txtIdSubjektu;
		private LabelControl lblIdSubjektu;
		private MemoEdit txtPoznamka;
		private XtraTabPage tabNedorucene;
		/// <summary>
		/// Shows the validation message next to a numeric editor. An empty string clears the mark
		/// once the text passes.
		/// </summary>
		private System.Windows.Forms.ErrorProvider errProvider;
		/// <summary>
		/// Holds dtUG. The grid's DataMember "dtGU" matches the TableName that dtUG gets in
		/// InitializeComponent.
		/// </summary>
		private DataSet dsGridsData;
		private TextEdit txtH89;
		private LabelControl labelControl16;
		private TextEdit txtTAX21;
		private TextEdit txtTAX22;
		private LabelControl labelControl11;
		private LabelControl labelControl26;
		private LabelControl labelControl25;
		private TextEdit txtTAX11;
		private TextEdit txtTAX01;
		private TextEdit txtTAX12;
		private LabelControl labelControl21;
		private TextEdit txtTAX02;
		private LabelControl labelControl13;
		private TextEdit txtH94;
		private LabelControl labelControl18;
		private TextEdit txtH92;
		private LabelControl labelControl14;
		private TextEdit txtH91;
		private TextEdit txtH90;
		private LabelControl labelControl15;
		private LabelControl labelControl17;
		private DevExpress.XtraEditors.GroupControl groupControl2;
		private DevExpress.XtraEditors.ButtonEdit beGUF01;
		private DevExpress.XtraEditors.LabelControl labelControl20;
		private GridCombo cmbGU01;
		private DevExpress.XtraEditors.LabelControl labelControl19;
		private DevExpress.XtraEditors.GroupControl grpDeklarant;
		private ButtonEdit beTDKL01;
		private DevExpress.XtraEditors.LabelControl label2;
		private DevExpress.XtraEditors.LabelControl label5;
		private TextEdit txtTDKL07;
		private GridCombo cmbPOPL01;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		/// <summary>
		/// The working copy of zd.UG that sits between the document and the grid, with one row per
		/// entry. The text columns are untyped, dcUG03 is bool and the tax columns are decimal, so
		/// an unset value is DBNull.
		/// </summary>
		private DataTable dtUG;
		private DataColumn dcUG01;
		private DataColumn dcUG02;
		private DataColumn dcUG03;
		private DataColumn dcUGTAX01;
		private DataColumn dcUGTAX02;
		private DataColumn dcUGTAX11;
		private DataColumn dcUGTAX12;
		private DataColumn dcUGTAX21;
		private DataColumn dcUGTAX22;
		private DevExpress.XtraGrid.GridControl gridUG;
		/// <summary>
		/// The view is set to non-editable, so rows change only through the detail editors, the add
		/// and delete buttons, and the up and down buttons.
		/// </summary>
		private DevExpress.XtraGrid.Views.Grid.GridView gvUG;
		private DevExpress.XtraGrid.Columns.GridColumn coldcUG01;
		private DevExpress.XtraGrid.Columns.GridColumn coldcUG02;
		private DevExpress.XtraGrid.Columns.GridColumn coldcUG03;
		private DevExpress.XtraGrid.Columns.GridColumn coldcUGTAX01;
		private DevExpress.XtraGrid.Columns.GridColumn coldcUGTAX02;
		private DevExpress.XtraGrid.Columns.GridColumn coldcUGTAX11;
		private DevExpress.XtraGrid.Columns.GridColumn coldcUGTAX12;
		private DevExpress.XtraGrid.Columns.GridColumn coldcUGTAX21;
		private DevExpress.XtraGrid.Columns.GridColumn coldcUGTAX22;
		private SimpleButton btUGDown;
		private SimpleButton btUGUp;
		private SimpleButton btnUGDel;
		private SimpleButton btnUGAdd;
		private DevExpress.XtraEditors.TextEdit txtUG01;
		private DevExpress.XtraEditors.LabelControl lblH01;
		private DevExpress.XtraEditors.TextEdit txtUG02;
		private DevExpress.XtraEditors.LabelControl lblH06;
		private DevExpress.XtraEditors.CheckEdit ceUG03;
		private DevExpress.XtraEditors.TextEdit txtUGTAX21;
		private DevExpress.XtraEditors.TextEdit txtUGTAX22;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private DevExpress.XtraEditors.LabelControl labelControl3;
		private DevExpress.XtraEditors.LabelControl labelControl4;
		private DevExpress.XtraEditors.TextEdit txtUGTAX11;
		private DevExpress.XtraEditors.TextEdit txtUGTAX01;
		private DevExpress.XtraEditors.TextEdit txtUGTAX12;
		private DevExpress.XtraEditors.LabelControl labelControl5;
		private DevExpress.XtraEditors.TextEdit txtUGTAX02;
		private DevExpress.XtraEditors.LabelControl labelControl6;
		/// <summary>
		/// Owns errProvider and is disposed in Dispose.
		/// </summary>
		private System.ComponentModel.IContainer components;
		#endregion

		#region Konstruktory

		/// <summary>
		/// Konstruktor pro nový doklad
		/// </summary>
		public FormDovozZD(IAppServerConnection Páťa, Databáze db, Ciselniky cis, DataSet uživatelskéČíselníky, Form fm, string status = null)
			: base()
		{
			// This constructor is for a new document; there is no snapshot yet, so obsahDokladu
			// stays null until the first save.
			this.cis						= cis;
			this.Páťa							= Páťa;
			this.db							= db;
			this.Uživatel					= Páťa.Uživatel;
			this.uživatelskéČíselníky		= uživatelskéČíselníky;
			this.status = status;

			// Naplnìní z parametrù
			this.FormMain = fm;

			// Doklad
			zd = new DovozZD();

			// zd.Status is changed only when a status was passed; otherwise it keeps whatever
			// DovozZD gives a new instance.
			this.status = status;
			if(status != null) {
				zd.Status = status;
			}


			// A demo document gets a fixed name so it can be told apart.
			if(zd.Status == "D") {
				zd.Nazev = "Demoverze - nový doklad";	// Název dokladu
			}
			// A new document starts in the Pořizováno state. Only a document in that state can be
			// updated on the server.
			zd.Stav = DovozZDStav.Pořizováno;	// Stav dokladu

			// Closing the main window then runs FormMain_Closing for this open document, so
			// unsaved edits can still be offered for saving.
			fm.Closing += new CancelEventHandler(this.FormMain_Closing);
			this.FormClosed += new FormClosedEventHandler(FormDovozZD_FormClosed);


			// Graphicx.dll is loaded from the folder of the executing assembly. If the file is not
			// there, the form cannot be constructed.
			rm = new ResourceManager("Graphicx.graphicx", Assembly.LoadFile(System.IO.Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "Graphicx.dll")));

			// Images
			this.imgInternetExplorer =  (System.Drawing.Bitmap)rm.GetObject("InternetExplorer.gif");

			// The controls must exist before the combos are bound and filled from zd.
			InitializeComponent();

			// BindCombos must come before UpdateControls; otherwise setting SelectedValue would
			// find no data source.
			this.BindEvents();
			this.BindCombos();
			this.UpdateControls();
			
			// This runs last because it builds the window title from txtNazev, which
			// UpdateControls has just filled.
			this.NazevDokladu();
		}

		/// <summary>
		/// Konstruktor pro otevøení existujícího dokladu
		/// </summary>
		public FormDovozZD(IAppServerConnection Páťa, Databáze db, Ciselniky cis, DataSet uživatelskéČíselníky, Form fm, int Id, string status = null)
			: base()
		{
			// This constructor opens an existing document by Id. Unlike the new-document
			// constructor, it takes a snapshot right after parsing.
			this.cis						= cis;
			this.Páťa							= Páťa;
			this.db							= db;
			this.Uživatel					= Páťa.Uživatel;
			this.uživatelskéČíselníky		= uživatelskéČíselníky;
			this.status						= status;

			// Naplnìní z parametrù
			this.FormMain = fm;

			fm.Closing += new CancelEventHandler(this.FormMain_Closing);
			this.FormClosed += new FormClosedEventHandler(FormDovozZD_FormClosed);

			// Naètení existujícího dokladu
			zd = DovozZD.Parse(Páťa.NactiDoklad(Id, ZallaDor.Ncts.Klient.TypDokladu.DovozZD));

			// The same Graphicx.dll load as for a new document; a missing file also stops this
			// constructor.
			rm = new ResourceManager("Graphicx.graphicx", Assembly.LoadFile(System.IO.Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "Graphicx.dll")));

			// Images
			this.imgInternetExplorer =  (System.Drawing.Bitmap)rm.GetObject("InternetExplorer.gif");

			// Sledování zmìn a naètení zmìn
			obsahDokladu = zd.ToString();

			// The snapshot above is taken before any editor exists, so it reflects the parsed
			// document exactly as the server sent it.
			InitializeComponent();

			// BindCombos only fills the combos and BindEvents only attaches Closing, so their
			// relative order does not matter. Both must come before UpdateControls sets
			// SelectedValue.
			this.BindCombos();
			
			this.BindEvents();
			
			this.UpdateControls();

			this.NazevDokladu();

		}
		#endregion

		/// <summary>
		/// Runs once for each open document while the main window closes. Setting e.Cancel here
		/// stops the whole application from closing, not just this form.
		/// </summary>
		public void FormMain_Closing(object sender,  CancelEventArgs e)
		{
			//bez této podmínky (validace) by se dal uložit doklad, který neprošel validací - návrat ™ prùběžné zmìny
			this.btnZavrit.Focus();
			// Focusing the close button makes the active editor run Validating. If that editor
			// cancels, focus stays where it was, so Focused is false. This means a field holds
			// invalid text, and UpdateDovozZD would try to parse it.
			if(!this.btnZavrit.Focused)
			{
				// The user is warned here, whereas the form's own Closing cancels silently,
				// because the main window would otherwise seem to ignore the close.
				XtraMessageBox.Show("Aplikaci nelze zavřít, protože jeden z upravovaných dokladů je ve stavu, kdy nelze uložit "+
					"(aktuálně vyplňované pole je chybně vyplněno). Chcete-li aplikaci zavřít, "+
					"opravte tuto položku a zavřete doklad.", "Nelze ukončit program", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				e.Cancel = true;
				return;
			}
			// Copies the editors into zd so that zd.ToString() below includes edits that have not
			// been saved yet.
			UpdateDovozZD();

			// Change detection compares the serialized document with the snapshot taken at load or
			// at the last save. For a new document the snapshot is still null, so any close asks
			// to save.
			if(obsahDokladu != zd.ToString())
			{
				DialogResult res = XtraMessageBox.Show("Přejete si uložit " +
					"provedené změny?", "Upozornění", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);
				if (res == DialogResult.Yes)
				{
					this.Ulozit();
					// The handler is detached before Close so it does not run a second time for
					// this document. The flag set next makes FormDovozZD_Closing return at once,
					// so the user is not asked twice.
					FormMain.Closing -=new CancelEventHandler(this.FormMain_Closing);
					zavíráníHlavníhoFormuláře = true; //pokud True tak nebudou probìhat kontroly v FormDovozZD_Closing
					this.Close();
				}
				else if (res == DialogResult.No)
				{
					FormMain.Closing -=new CancelEventHandler(this.FormMain_Closing);
					zavíráníHlavníhoFormuláře = true;
					this.Close();
				}
				else if (res == DialogResult.Cancel)
				{
					// On Cancel the handler stays attached and this form stays open, so the next
					// attempt to close the main window asks again.
					e.Cancel = true;
				}
			}
			else
			{
				// With no change there is no prompt. The form detaches itself and closes, and the
				// flag skips the second check in FormDovozZD_Closing.
				FormMain.Closing -=new CancelEventHandler(this.FormMain_Closing);
				zavíráníHlavníhoFormuláře = true;
				this.Close();
			}
		}

		/// <summary>
		/// Raised after either close path, so the owner is told about every close, including one
		/// without a save.
		/// </summary>
		private void FormDovozZD_FormClosed(object sender, FormClosedEventArgs e)
		{
			// The Id is cast to int here. True marks this as the close notification, as opposed to
			// a save.
			this.OnDocumentSavedOrClosed((int)zd.Id, true);
		}

		/// <summary>
		/// Only the form's own Closing is attached here; the control events are wired in
		/// InitializeComponent.
		/// </summary>
		private void BindEvents()
		{
			this.Closing += new CancelEventHandler(this.FormDovozZD_Closing);
		}
		/// <summary>
		/// Each combo gets a filtered and sorted DataView over a table that CreateOptional builds
		/// from the named code list, with the columns named in the array.
		/// </summary>
		private void BindCombos()
		{
			// Payment methods are limited to codes H, A and B and sorted by description. The
			// optional table is built from cs_zpp.
			cmbPOPL01.DataSource = new DataView(Ciselniky.CreateOptional(cis.Tables["cs_zpp"], new string[] { "POPIS", "ZPP" }, null, false), "ZPP='H' OR ZPP='A' OR ZPP='B'", "POPIS", DataViewRowState.CurrentRows);
			// Display and value are both the code, so the closed combo shows the code, and
			// SelectedValue is that code, which UpdateDovozZD stores as POPL01.
			cmbPOPL01.DisplayMember = "ZPP";
			cmbPOPL01.ValueMember = "ZPP";
			// These set the dropdown columns: the code at width 50 and the description at width
			// 150.
			cmbPOPL01.AddColumn("ZPP", 50, "Kód");
			cmbPOPL01.AddColumn("POPIS", 150, "Popis");
			// Only guarantee type 9110 is offered.
			this.cmbGU01.Properties.DataSource = new DataView(Ciselniky.CreateOptional(cis.Tables["cs_jistota"], new string[] { "POPIS", "JISTOTA" }, null, false), "JISTOTA='9110'", "POPIS", DataViewRowState.CurrentRows);
			this.cmbGU01.Properties.DisplayMember = "JISTOTA";
			this.cmbGU01.Properties.ValueMember = "JISTOTA";
			this.cmbGU01.AddColumn("JISTOTA", 50, "Kód");
			this.cmbGU01.AddColumn("POPIS", 150, "Popis");
		}
		/// <summary>
		/// Copies zd into the editors. A numeric value that is not set is skipped, so its editor
		/// keeps the empty text it had after InitializeComponent.
		/// </summary>
		private void UpdateControls()
		{
			this.txtNazev.Text = zd.Nazev;
			this.txtPoznamka.Text = zd.Poznamka;
			this.txtIdSubjektu.Text = zd.IdSubjektu;
			this.txtH89.Text = zd.H89;
			if(zd.H90.IsSet)
				this.txtH90.Text = zd.H90.ToString();
			if(zd.H91.IsSet) 
				this.txtH91.Text = zd.H91.ToString();
			if(zd.H92.IsSet) 
				this.txtH92.Text = zd.H92.ToString();
			if(zd.H94.IsSet) 
				this.txtH94.Text = zd.H94.ToString();
			if(zd.TAX01.IsSet) 
				this.txtTAX01.Text = zd.TAX01.ToString();
			if(zd.TAX02.IsSet) 
				this.txtTAX02.Text = zd.TAX02.ToString();
			if(zd.TAX11.IsSet) 
				this.txtTAX11.Text = zd.TAX11.ToString();
			if(zd.TAX12.IsSet) 
				this.txtTAX12.Text = zd.TAX12.ToString();
			if(zd.TAX21.IsSet) 
				this.txtTAX21.Text = zd.TAX21.ToString();
			if(zd.TAX22.IsSet) 
				this.txtTAX22.Text = zd.TAX22.ToString();

			// The declarant name and TIN are plain strings, so a null simply gives an empty
			// editor.
			this.beTDKL01.Text = zd.TDKL01;
			this.txtTDKL07.Text = zd.TDKL07;
			
			// A null value leaves the combo empty, matching its NullText.
			if(zd.GU01 != null) cmbGU01.SelectedValue = zd.GU01;
			if(zd.POPL01 != null) cmbPOPL01.SelectedValue = zd.POPL01;

			// Called once from each constructor while dtUG is still empty, so the rows match zd.UG
			// one to one and in the same order.
			this.UpdateDtUG();
		}
		/// <summary>
		/// Builds one dtUG row for each entry of zd.UG. For example, an entry with UGTAX01 set to
		/// 100.50 and UGTAX02 unset gives a row with 100.50 in dcUGTAX01 and DBNull in dcUGTAX02,
		/// which shows as a blank cell.
		/// </summary>
		private void UpdateDtUG() {
			foreach (UG U in zd.UG) {
				DataRow R = dtUG.NewRow();
				if(!string.IsNullOrEmpty(U.UG01)) {
					R["dcUG01"] = U.UG01;
				}
				if(!string.IsNullOrEmpty(U.UG02)) {
					R["dcUG02"] = U.UG02;
				}
				// Only the value 1 shows as checked. Any other set value loads as an empty cell,
				// which later saves as unset.
				if(U.UG03.IsSet && U.UG03 == 1) {
					R["dcUG03"] = true;
				}
				if(U.UGTAX01.IsSet) {
					// The explicit decimal conversion matches the decimal type of the column; an
					// unconverted DesetinneCislo could not be stored there.
					R["dcUGTAX01"] = (decimal)U.UGTAX01;
				}
				if(U.UGTAX02.IsSet) {
					R["dcUGTAX02"] = (decimal)U.UGTAX02;
				}
				if(U.UGTAX11.IsSet) {
					R["dcUGTAX11"] = (decimal)U.UGTAX11;
				}
				if(U.UGTAX12.IsSet) {
					R["dcUGTAX12"] = (decimal)U.UGTAX12;
				}
				if(U.UGTAX21.IsSet) {
					R["dcUGTAX21"] = (decimal)U.UGTAX21;
				}
				if(U.UGTAX22.IsSet) {
					R["dcUGTAX22"] = (decimal)U.UGTAX22;
				}
				dtUG.Rows.Add(R);
			}
		}

		/// <summary>
		/// The Save button saves but leaves the form open; only closing asks about changes.
		/// </summary>
		private void btnUlozit_Click(object sender, System.EventArgs e)
		{
			this.Ulozit();
		}

		/// <summary>
		/// Prùbìžné uložení dokladu
		/// </summary>
		private void Ulozit()
		{
			// Only the cursor is reset in finally. Any server exception other than the
			// ApplicationException caught below reaches the caller of Ulozit.
			try
			{
				//zabrání uložení demo dokladu
				if(zd.Status == null && status == "D") {
					XtraMessageBox.Show("Tento doklad nelze v nelicencovaném klientu upravit, protože byl vystaven v licencovaném klientu !", "Upozornění", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return;
				}
				// Set before the server call and restored in finally, so an exception still leaves
				// the default cursor.
				this.Cursor = Cursors.WaitCursor;

				//**** aplikace hodnot z kontrol do produktu
				UpdateDovozZD();

				// The owner is written before the snapshot, so the comparison at close includes
				// these two fields.
				zd.VlastnikId = Uživatel.Id;
				zd.VlastnikPracoviste = Uživatel.Pracoviště;
				// The snapshot is taken before sending, so it matches exactly what the server
				// receives.
				obsahDokladu = zd.ToString();


				// Zapsání obsahu dokladu do Temp souboru
				// velmi dùležité pro sledování chyb v serializaci a následnì deserializaci XML
				DokladyHelper.WriteStringToFile(obsahDokladu, @"c:\temp\TcpVydane.xml");

				// vloží/upraví doklad
				UpravaVysledek res;
				// An Id exists only after the first successful insert. After that, every save is
				// an update.
				if (zd.Id.IsSet)
				{
					// Upravuje doklad
					try
					{
						// On the ApplicationException below, the timestamp is left as it was, but
						// the snapshot at the end is still taken again.
						res = Páťa.UpravDoklad(obsahDokladu, zd.TypDokladu);
						zd.NaposledyUpraveno = res.NaposledyUpraveno;
					}
					catch (System.ApplicationException)
					{
						XtraMessageBox.Show("Tento doklad již nelze upravit, protože není ve stavu 'Pořizováno'.", "Upozornění", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					}

				}
				else
				{
					// Vkládá nový doklad
					res = Páťa.VlozDoklad(obsahDokladu, zd.TypDokladu);
					// The server assigns the Id and the timestamps. They are stored here so the
					// next save goes through UpravDoklad.
					zd.Id = res.Id;
					// Vytvoreno and NaposledyUpraveno both take the one timestamp the server
					// returns for the insert.
					zd.Vytvoreno = res.NaposledyUpraveno;
					zd.NaposledyUpraveno = res.NaposledyUpraveno;

					// This lets the owner know a new document exists. False means the form is not
					// closing.
					base.OnDocumentSavedOrClosed((int)zd.Id, false);
				}
				// The snapshot is taken again after the Id and timestamps were added. Otherwise
				// the close check would report a change straight after saving.
				obsahDokladu = zd.ToString();
			}
			finally
			{
				// Runs after both a normal return and an exception, including the early return for
				// a demo document.
				this.Cursor = Cursors.Default;
			}
		}

		// Rekonstrukce dat v dovozZD na základì dat z komponent
		private void UpdateDovozZD()
		{
			// Blank or whitespace-only text is saved as null rather than an empty string.
			this.zd.Nazev = this.txtNazev.Text.Trim().Length>0 ? this.txtNazev.Text.Trim() : null;
			// Each text field follows the same rule: trimmed text is stored, and blank text
			// becomes null.
			this.zd.IdSubjektu = this.txtIdSubjektu.Text.Trim().Length>0 ? this.txtIdSubjektu.Text.Trim() : null;
			this.zd.Poznamka = this.txtPoznamka.Text.Trim().Length>0 ? this.txtPoznamka.Text.Trim() : null;
			zd.H89 = this.txtH89.Text.Trim().Length > 0 ? this.txtH89.Text.Trim() : null;
			// Empty text becomes an unset number rather than zero. UpdateControls then shows a
			// blank field on reload.
			zd.H90 = this.txtH90.Text.Length > 0 ? (DesetinneCislo)this.txtH90.Text.Trim() : new DesetinneCislo();
			zd.H91 = this.txtH91.Text.Length > 0 ? (DesetinneCislo)this.txtH91.Text.Trim() : new DesetinneCislo();
			zd.H92 = this.txtH92.Text.Length > 0 ? (DesetinneCislo)this.txtH92.Text.Trim() : new DesetinneCislo();
			zd.H94 = this.txtH94.Text.Length > 0 ? (CeleCislo)this.txtH94.Text.Trim() : new CeleCislo();
			zd.TAX01 = this.txtTAX01.Text.Length > 0 ? (DesetinneCislo)this.txtTAX01.Text.Trim() : new DesetinneCislo();
			zd.TAX02 = this.txtTAX02.Text.Length > 0 ? (DesetinneCislo)this.txtTAX02.Text.Trim() : new DesetinneCislo();
			zd.TAX11 = this.txtTAX11.Text.Length > 0 ? (DesetinneCislo)this.txtTAX11.Text.Trim() : new DesetinneCislo();
			zd.TAX12 = this.txtTAX12.Text.Length > 0 ? (DesetinneCislo)this.txtTAX12.Text.Trim() : new DesetinneCislo();
			zd.TAX21 = this.txtTAX21.Text.Length > 0 ? (DesetinneCislo)this.txtTAX21.Text.Trim() : new DesetinneCislo();
			zd.TAX22 = this.txtTAX22.Text.Length > 0 ? (DesetinneCislo)this.txtTAX22.Text.Trim() : new DesetinneCislo();

			this.zd.TDKL01 = this.beTDKL01.Text.Trim().Length>0 ? this.beTDKL01.Text.Trim() : null;
			this.zd.TDKL07 = this.txtTDKL07.Text.Trim().Length>0 ? this.txtTDKL07.Text.Trim() : null;

			// An empty combo gives a null SelectedValue, so GU01 or POPL01 is stored as null, not
			// as an empty string.
			this.zd.GU01 = (cmbGU01.SelectedValue != null) ? cmbGU01.SelectedValue.ToString().Trim() : null;
			this.zd.POPL01 = (cmbPOPL01.SelectedValue != null) ? cmbPOPL01.SelectedValue.ToString().Trim() : null;

			// The detail editors of the focused row are written back into dtUG first. Without
			// this, the last edits to that row would be lost when UpdateUG copies the rows.
			UpdateUGGrid(UGPrevFocused);
			// UpdateUG rebuilds zd.UG from dtUG, so it must come after the focused row has been
			// written back above.
			UpdateUG();

		}
		/// <summary>
		/// Clears zd.UG and rebuilds it in dtUG row order. Columns holding DBNull or empty text
		/// stay unset; for example, UpdateUGGrid writes "" for a blank MRN editor, and the
		/// IsNullOrEmpty check then leaves UG01 unset.
		/// </summary>
		private void UpdateUG() {
			zd.UG.Clear();
			foreach(DataRow D in dtUG.Rows) {
				UG A = new UG();
				if(D["dcUG01"] != DBNull.Value && !string.IsNullOrEmpty(D["dcUG01"].ToString())) {
					A.UG01 = D["dcUG01"].ToString();
				}
				if(D["dcUG02"] != DBNull.Value && !string.IsNullOrEmpty(D["dcUG02"].ToString())) {
					A.UG02 = D["dcUG02"].ToString();
				}
				if(D["dcUG03"] != DBNull.Value) {
					// The column is typed bool, so the cast holds. true is written as 1, and a
					// stored false as 0.
					A.UG03 = (bool)D["dcUG03"] == true ? (CeleCislo)1 : (CeleCislo)0;
				}
				if(D["dcUGTAX01"] != DBNull.Value) {
					// The column stores decimal, so the unboxing cast holds; UpdateUGGrid has
					// already turned the editor text into a decimal value.
					A.UGTAX01 = (DesetinneCislo)((decimal)D["dcUGTAX01"]);
				}
				if(D["dcUGTAX02"] != DBNull.Value) {
					A.UGTAX02 = (DesetinneCislo)((decimal)D["dcUGTAX02"]);
				}
				if(D["dcUGTAX11"] != DBNull.Value) {
					A.UGTAX11 = (DesetinneCislo)((decimal)D["dcUGTAX11"]);
				}
				if(D["dcUGTAX12"] != DBNull.Value) {
					A.UGTAX12 = (DesetinneCislo)((decimal)D["dcUGTAX12"]);
				}
				if(D["dcUGTAX21"] != DBNull.Value) {
					A.UGTAX21 = (DesetinneCislo)((decimal)D["dcUGTAX21"]);
				}
				if(D["dcUGTAX22"] != DBNull.Value) {
					A.UGTAX22 = (DesetinneCislo)((decimal)D["dcUGTAX22"]);
				}
				// Every dtUG row gives an entry, even one whose columns are all empty.
				zd.UG.Add(A);
			}
		}

		/// <summary>
		/// This button is hidden in InitializeComponent, but its Click is still wired to Close.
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
		/// Runs for the form's own close: Zavřít, Storno, the window's close box, and the Close
		/// calls in FormMain_Closing. The flag makes the last of these return at once.
		/// </summary>
		private void FormDovozZD_Closing(object sender, CancelEventArgs e)
		{
			// When the main form drives the close, the checks and the save question have already
			// run in FormMain_Closing.
			if(zavíráníHlavníhoFormuláře) { return;}

			//bez této podmínky (validace) by se dal uložit doklad, který neprošel validací - návrat ™ prùběžné zmìny
			this.btnZavrit.Focus();
			// This is the same focus test as in FormMain_Closing. Closing is cancelled without a
			// message while a field is invalid; the error provider already marks that field.
			if(!this.btnZavrit.Focused)
			{
				e.Cancel = true;
				return;
			}
			UpdateDovozZD();

			if(obsahDokladu != zd.ToString())
			{
				DialogResult res = XtraMessageBox.Show("Přejete si uložit " +
					"provedené změny?", "Upozornění", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);
				if (res == DialogResult.Yes)
				{
					// After Yes, e.Cancel stays false, so the form closes once Ulozit returns.
					// FormClosed then reports the close.
					this.Ulozit();
					FormMain.Closing -=new CancelEventHandler(this.FormMain_Closing);
				}
				else if (res == DialogResult.No)
				{
					FormMain.Closing -=new CancelEventHandler(this.FormMain_Closing);
					return;
				}
				else if (res == DialogResult.Cancel)
				{
					e.Cancel = true;
					return;
				}
			}
			else
			{
				// With no change there is nothing to ask. The main form's handler is detached so
				// it does not run later for a form that is already closed.
				e.Cancel = false;
				FormMain.Closing -=new CancelEventHandler(this.FormMain_Closing);
			}
		}

		/// <summary>
		/// For example, a name "Test" gives the title "DovozZNH - Test", and an empty name gives
		/// "DovozZNH - ".
		/// </summary>
		private void NazevDokladu()
		{
			// The title always keeps the prefix. The document name is added only when it is not
			// empty.
			this.Text = "DovozZNH - ";

			if(this.txtNazev.Text.Length > 0)
			{
				this.Text += this.txtNazev.Text;
			}
		}

		/// <summary>
		/// The name is trimmed on leave so the window title matches what will be stored.
		/// </summary>
		private void txtNazev_Leave(object sender, System.EventArgs e)
		{
			// Trimovani
			this.txtNazev.Text = this.txtNazev.Text.Trim();
			this.NazevDokladu();
		}
		
		/// <summary>
		/// Opens the subject list as a modal dialog. Only OK writes the chosen id into the field.
		/// </summary>
		private void txtIdSubjektu_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			IdSubjektuSeznamForm seznam = new IdSubjektuSeznamForm(Páťa, this.cis, this.uživatelskéČíselníky, true);
			seznam.Icon = this.Icon;
			DialogResult res = seznam.ShowDialog();
			// The list dialog may have edited the user lists. They are taken back whatever the
			// dialog result.
			this.uživatelskéČíselníky = seznam.UživatelskéČíselníky;
			if (res == DialogResult.OK)
			{
				this.txtIdSubjektu.Text = seznam.VybranéIdSubjektu;
			}
			// The dialog is disposed after its properties have been read; reading them after
			// Dispose is avoided.
			seznam.Dispose();
		}
		/// <summary>
		/// Element names the group of fields to fill. Only "TDKL" is handled, which fills the
		/// declarant name and TIN from the chosen address.
		/// </summary>
		private void VyberZAdresáře(string Element)
		{
			AdresarForm FormAdresar = new AdresarForm(Páťa, cis, uživatelskéČíselníky, true);
			FormAdresar.Icon = this.Icon;
			DialogResult dr = FormAdresar.ShowDialog();
			uživatelskéČíselníky = FormAdresar.UživatelskéČíselníky;
			
			// Cancel or no chosen address leaves the declarant fields unchanged.
			if (dr == DialogResult.Cancel)
			{
				// Pokud bylo zrušeno, tak se nenaètou ani nezobrazí pøíslušné členy organizaèní jednotky.
				FormAdresar.Dispose();
				return;
			}
			Adresa a = FormAdresar.VybranáAdresa;
			if(a == null)
			{
				FormAdresar.Dispose();
				return;
			}

			// Only the TDKL target fills fields; any other element name changes nothing.
			if(Element == "TDKL")
			{
				// The name field has MaxLength 35, but assigning Text in code is not cut to that
				// length by the editor.
				this.beTDKL01.Text = a.NázevJméno;
				// A missing TIN clears the field rather than keeping the old value.
				this.txtTDKL07.Text = a.TIN != null ? a.TIN : "";
			}
			FormAdresar.Dispose();
		}

		/// <summary>
		/// The handler for txtH94; the cast to TextEdit holds because only TextEdit controls are
		/// wired to it.
		/// </summary>
		private void Cislo16_Validating(object sender, CancelEventArgs e)
		{
			// Whole numbers only, up to 16 digits.
			CeleCislo_Validating((TextEdit)sender, e, 16);
		}
		/// <summary>
		/// A text that cannot be cast to CeleCislo throws from the cast, and the bare catch handles
		/// it the same way as a size failure. Empty text always passes.
		/// </summary>
		private void CeleCislo_Validating(DevExpress.XtraEditors.TextEdit sender, CancelEventArgs ea, int PocetCifer)
		{
			try
			{
				// Pokud je pole vyplneno, provede se validace
				if(sender.Text.Length>0)
				{
					// An out-of-range value is thrown so it shares the catch with a text that
					// fails to cast. Both mark the field and keep focus in it.
					if(!((CeleCislo)sender.Text).ZkontrolujVelikost(PocetCifer)) { throw new Exception(); }
				}
				// Reached only when the text passed, so any earlier error mark on this field is
				// cleared.
				this.errProvider.SetError(sender, "");
			}
			catch
			{
				string chybovaHláška = string.Format("Toto pole může obsahovat pouze celá čísla (max {0} místo).", PocetCifer);
				ea.Cancel = true;
				// Selecting the whole text lets the user type over the bad value at once, because
				// Cancel keeps focus in the field.
				sender.Select(0,sender.Text.Length);
				this.errProvider.SetError(sender, chybovaHláška);
			}
		}
		/// <summary>
		/// The same pattern as CeleCislo_Validating, with a separate limit on integer and decimal
		/// digits.
		/// </summary>
		private void DesetinneCislo_Validating(DevExpress.XtraEditors.TextEdit sender, CancelEventArgs e, int PocetCifer, int desMist)
		{
			try
			{
				// Pokud je pole vyplneno, provede se validace
				if(sender.Text.Length>0)
				{
					if(!((DesetinneCislo)sender.Text).ZkontrolujVelikost(PocetCifer, desMist)) { throw new Exception(); }
				}
				this.errProvider.SetError(sender, "");
			}
			catch
			{
				e.Cancel = true;
				sender.Select(0,sender.Text.Length);
				this.errProvider.SetError(sender, string.Format("Toto pole může obsahovat pouze celá nebo desetinná čísla (max {0} míst celého čísla a {1} desetinné části).", PocetCifer, desMist));
			}
		}

		/// <summary>
		/// Opens the guarantee list as a modal dialog and puts the chosen reference number into
		/// beGUF01 on OK.
		/// </summary>
		private void teGUF01_Activate(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			FormZajisteniSeznam seznam = new FormZajisteniSeznam(Páťa , cis, uživatelskéČíselníky, true);
			seznam.Icon = this.Icon;
			seznam.ShowDialog();
			// The user lists from the dialog replace the form's copy before the result is checked.
			this.uživatelskéČíselníky = seznam.UživatelskéČíselníky;
			if (seznam.DialogResult == DialogResult.OK)
			{
				Zajištění hlaviè = seznam.VybraneZajisteni;
				if (hlaviè == null)
					return;
				// Only the editor text is set here; this value is not among the fields that
				// UpdateDovozZD copies into zd.
				beGUF01.Text = hlaviè.ReferenčníČíslo;
			}
			seznam.Dispose();
		}
		private void Cislo12_2_Validating(object sender, CancelEventArgs e)
		{
			// Up to 12 integer digits and 2 decimals. For example, 123456789012.34 passes, while
			// 1234567890123 and 1.234 fail.
			DesetinneCislo_Validating((TextEdit)sender, e, 12, 2);
		}

		/// <summary>
		/// Passes the "TDKL" element name so that VyberZAdresáře fills the declarant fields.
		/// </summary>
		private void beTDKL01_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			VyberZAdresáře("TDKL");
		}
		/// <summary>
		/// Loads one dtUG row into the detail editors. A negative index means no row is focused and
		/// clears every editor. DBNull in a column shows as empty text or an unchecked box.
		/// </summary>
		private void UpdateUGDetail(int handle) {
			if(handle < 0) {
				txtUG01.Text = "";
				txtUG02.Text = "";
				ceUG03.Checked = false;
				txtUGTAX01.Text = "";
				txtUGTAX02.Text = "";
				txtUGTAX11.Text = "";
				txtUGTAX12.Text = "";
				txtUGTAX21.Text = "";
				txtUGTAX22.Text = "";
				return;
			}
			// The argument is the data source index of the row, so it points at the same dtUG row
			// however the view is sorted or filtered.
			DataRow DR = dtUG.Rows[handle];

			// Each column is checked for DBNull first, because ToString on DBNull would give an
			// empty string anyway, but the bool cast further down would fail.
			if(DR["dcUG01"] != DBNull.Value) {
				txtUG01.Text = DR["dcUG01"].ToString();
			} else {
				txtUG01.Text = "";
			}
			if(DR["dcUG02"] != DBNull.Value) {
				txtUG02.Text = DR["dcUG02"].ToString();
			} else {
				txtUG02.Text = "";
			}
			if(DR["dcUG03"] != DBNull.Value) {
				// The column is typed bool, so a non-DBNull value unboxes directly.
				ceUG03.Checked = (bool)DR["dcUG03"];
			} else {
				ceUG03.Checked = false;
			}
			if(DR["dcUGTAX01"] != DBNull.Value) {
				// A decimal is shown through ToString, so the editor gets the text that
				// UpdateUGGrid later converts back into the decimal column.
				txtUGTAX01.Text = DR["dcUGTAX01"].ToString();
			} else {
				txtUGTAX01.Text = "";
			}
			if(DR["dcUGTAX02"] != DBNull.Value) {
				txtUGTAX02.Text = DR["dcUGTAX02"].ToString();
			} else {
				txtUGTAX02.Text = "";
			}
			if(DR["dcUGTAX11"] != DBNull.Value) {
				txtUGTAX11.Text = DR["dcUGTAX11"].ToString();
			} else {
				txtUGTAX11.Text = "";
			}
			if(DR["dcUGTAX12"] != DBNull.Value) {
				txtUGTAX12.Text = DR["dcUGTAX12"].ToString();
			} else {
				txtUGTAX12.Text = "";
			}
			if(DR["dcUGTAX21"] != DBNull.Value) {
				txtUGTAX21.Text = DR["dcUGTAX21"].ToString();
			} else {
				txtUGTAX21.Text = "";
			}
			if(DR["dcUGTAX22"] != DBNull.Value) {
				txtUGTAX22.Text = DR["dcUGTAX22"].ToString();
			} else {
				txtUGTAX22.Text = "";
			}
		}
		/// <summary>
		/// The inverse of UpdateUGDetail: it writes the detail editors into the dtUG row at this
		/// index. A negative index means there is no row to write to.
		/// </summary>
		private void UpdateUGGrid(int handle) {
			if(handle < 0) {
				return;
			}
			DataRow DR = dtUG.Rows[handle];
			// The text columns always get the editor text, even when it is empty. UpdateUG treats
			// empty text the same as DBNull.
			DR["dcUG01"] = txtUG01.Text;
			DR["dcUG02"] = txtUG02.Text;
			if(ceUG03.Checked) {
				DR["dcUG03"] = true;
			} else {
				// An unchecked box is stored as DBNull, not false. UpdateUG then leaves UG03
				// unset, so only a checked box is written, as 1.
				DR["dcUG03"] = DBNull.Value;
			}
			if(!string.IsNullOrEmpty(txtUGTAX01.Text)) {
				// Text is stored into a decimal column, and the DataTable converts it. The
				// editor's Validating has already limited the text to a 12.2 number.
				DR["dcUGTAX01"] = txtUGTAX01.Text;
			} else {
				DR["dcUGTAX01"] = DBNull.Value;
			}
			if(!string.IsNullOrEmpty(txtUGTAX02.Text)) {
				DR["dcUGTAX02"] = txtUGTAX02.Text;
			} else {
				DR["dcUGTAX02"] = DBNull.Value;
			}
			if(!string.IsNullOrEmpty(txtUGTAX11.Text)) {
				DR["dcUGTAX11"] = txtUGTAX11.Text;
			} else {
				DR["dcUGTAX11"] = DBNull.Value;
			}
			if(!string.IsNullOrEmpty(txtUGTAX12.Text)) {
				DR["dcUGTAX12"] = txtUGTAX12.Text;
			} else {
				DR["dcUGTAX12"] = DBNull.Value;
			}
			if(!string.IsNullOrEmpty(txtUGTAX21.Text)) {
				DR["dcUGTAX21"] = txtUGTAX21.Text;
			} else {
				DR["dcUGTAX21"] = DBNull.Value;
			}
			if(!string.IsNullOrEmpty(txtUGTAX22.Text)) {
				DR["dcUGTAX22"] = txtUGTAX22.Text;
			} else {
				DR["dcUGTAX22"] = DBNull.Value;
			}
		}
		/// <summary>
		/// This is the index of the row whose values the detail editors currently show, or -1 when
		/// none. Every write-back goes to this row.
		/// </summary>
		private int UGPrevFocused = -1;
		/// <summary>
		/// Keeps the detail editors tied to the focused grid row. The old row is written back
		/// first, then the new row is loaded.
		/// </summary>
		private void gvUG_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
		{
			// The row being left is saved from the editors before they are reloaded. Without this
			// step, switching rows would discard the unsaved edits.
			if(UGPrevFocused >= 0) {
				UpdateUGGrid(UGPrevFocused);
			}
			// The data source index is kept rather than the view handle, because dtUG.Rows is
			// indexed by position in the table, and the auto filter row can change the view order.
			UGPrevFocused = gvUG.GetDataSourceRowIndex(gvUG.FocusedRowHandle);
			UpdateUGDetail(UGPrevFocused);
		}

		/// <summary>
		/// For example, with three rows and the focus on handle 2, the check 2 &gt;= 2 returns at
		/// once.
		/// </summary>
		private void btUGDown_Click(object sender, System.EventArgs e) {
			// Down stops at the last row, and up stops at the first. The focus change triggers the
			// write-back and reload in gvUG_FocusedRowChanged.
			if(gvUG.FocusedRowHandle >= dtUG.Rows.Count - 1) {
				return;
			}
			// Moving the focus raises FocusedRowChanged, which saves the old row and loads the new
			// one.
			int act = gvUG.FocusedRowHandle;
			gvUG.FocusedRowHandle = ++act;
		}

		/// <summary>
		/// Stops at handle 0. Otherwise the focus moves up one handle and the same event saves and
		/// reloads.
		/// </summary>
		private void btUGUp_Click(object sender, System.EventArgs e) {
			if(gvUG.FocusedRowHandle <= 0) {
				return;
			}
			int act = gvUG.FocusedRowHandle;
			gvUG.FocusedRowHandle = --act;
		}

		/// <summary>
		/// Adds an empty row at the end of dtUG and puts the editors on it.
		/// </summary>
		private void btnUGAdd_Click(object sender, System.EventArgs e) {
			// The current row is saved before the new empty row is added. Moving the focus next
			// also fires FocusedRowChanged.
			UpdateUGGrid(UGPrevFocused);
			dtUG.Rows.Add(dtUG.NewRow());
			// The new row is last in dtUG, so its handle is looked up from index Count - 1. An
			// empty row clears all the detail editors.
			gvUG.FocusedRowHandle = gvUG.GetRowHandle(dtUG.Rows.Count - 1);
			// The index is set directly here so that the editors point at the new row, whether or
			// not the focus change above already did this.
			UGPrevFocused = gvUG.GetDataSourceRowIndex(gvUG.FocusedRowHandle);
			UpdateUGDetail(UGPrevFocused);
		}

		/// <summary>
		/// Deletes the dtUG row behind the focused grid row. A negative handle means there is
		/// nothing to delete.
		/// </summary>
		private void btnUGDel_Click(object sender, System.EventArgs e) {
			if(gvUG.FocusedRowHandle < 0) {
				return;
			}
			// The removed row is not written back. The editors are refilled from whichever row the
			// grid focuses next, or cleared when the table is empty.
			int index = gvUG.GetDataSourceRowIndex(gvUG.FocusedRowHandle);
			// Cleared before RemoveAt, so a FocusedRowChanged raised during the removal skips the
			// write-back and does not copy the editors into whichever row now sits at the old
			// index.
			UGPrevFocused = -1;
			dtUG.Rows.RemoveAt(index);
			// Read again after the removal, because the grid may have moved the focus to a
			// neighbouring row or to no row at all.
			UGPrevFocused = gvUG.GetDataSourceRowIndex(gvUG.FocusedRowHandle);
			UpdateUGDetail(UGPrevFocused);
		}

		/// <summary>
		/// Wired to each detail editor's Validated event, which fires only after Validating has
		/// passed. Each accepted edit is therefore in dtUG, and visible in the grid, as soon as
		/// focus leaves the editor.
		/// </summary>
		private void UG_Validated(object sender, EventArgs e) {
			UpdateUGGrid(UGPrevFocused);
		}

		/// <summary>
		/// Disposes the designer's container, which includes errProvider, then lets the base form
		/// dispose the controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Designer Part

		/// <summary>
		/// Builds the two tabs and the grid, and wires the event handlers. H90, H91, H92, the TAX
		/// editors and the six UGTAX editors use the 12.2 decimal check, while H94 uses the
		/// 16-digit whole-number check. The UG detail editors also write back through UG_Validated.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.btnZavrit = new DevExpress.XtraEditors.SimpleButton();
			this.btnUlozit = new DevExpress.XtraEditors.SimpleButton();
			this.btnStorno = new DevExpress.XtraEditors.SimpleButton();
			this.btnKontrola = new DevExpress.XtraEditors.SimpleButton();
			this.tabControl = new DevExpress.XtraTab.XtraTabControl();
			this.tabHlavicka = new DevExpress.XtraTab.XtraTabPage();
			this.cmbPOPL01 = new ZallaDor.Ncts.Klient.Frm.GridCombo();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.grpDeklarant = new DevExpress.XtraEditors.GroupControl();
			this.beTDKL01 = new DevExpress.XtraEditors.ButtonEdit();
			this.label2 = new DevExpress.XtraEditors.LabelControl();
			this.label5 = new DevExpress.XtraEditors.LabelControl();
			this.txtTDKL07 = new DevExpress.XtraEditors.TextEdit();
			this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
			this.beGUF01 = new DevExpress.XtraEditors.ButtonEdit();
			this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
			this.cmbGU01 = new ZallaDor.Ncts.Klient.Frm.GridCombo();
			this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
			this.txtH94 = new DevExpress.XtraEditors.TextEdit();
			this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
			this.txtH92 = new DevExpress.XtraEditors.TextEdit();
			this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
			this.txtH91 = new DevExpress.XtraEditors.TextEdit();
			this.txtH90 = new DevExpress.XtraEditors.TextEdit();
			this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
			this.txtTAX21 = new DevExpress.XtraEditors.TextEdit();
			this.txtTAX22 = new DevExpress.XtraEditors.TextEdit();
			this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
			this.txtTAX11 = new DevExpress.XtraEditors.TextEdit();
			this.txtTAX01 = new DevExpress.XtraEditors.TextEdit();
			this.txtTAX12 = new DevExpress.XtraEditors.TextEdit();
			this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
			this.txtTAX02 = new DevExpress.XtraEditors.TextEdit();
			this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
			this.txtH89 = new DevExpress.XtraEditors.TextEdit();
			this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
			this.lblNazev = new DevExpress.XtraEditors.LabelControl();
			this.lblPoznamka = new DevExpress.XtraEditors.LabelControl();
			this.txtNazev = new DevExpress.XtraEditors.TextEdit();
			this.txtIdSubjektu = new DevExpress.XtraEditors.ButtonEdit();
			this.lblIdSubjektu = new DevExpress.XtraEditors.LabelControl();
			this.txtPoznamka = new DevExpress.XtraEditors.MemoEdit();
			this.tabNedorucene = new DevExpress.XtraTab.XtraTabPage();
			this.txtUGTAX21 = new DevExpress.XtraEditors.TextEdit();
			this.txtUGTAX22 = new DevExpress.XtraEditors.TextEdit();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
			this.txtUGTAX11 = new DevExpress.XtraEditors.TextEdit();
			this.txtUGTAX01 = new DevExpress.XtraEditors.TextEdit();
			this.txtUGTAX12 = new DevExpress.XtraEditors.TextEdit();
			this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
			this.txtUGTAX02 = new DevExpress.XtraEditors.TextEdit();
			this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
			this.ceUG03 = new DevExpress.XtraEditors.CheckEdit();
			this.txtUG02 = new DevExpress.XtraEditors.TextEdit();
			this.lblH06 = new DevExpress.XtraEditors.LabelControl();
			this.txtUG01 = new DevExpress.XtraEditors.TextEdit();
			this.lblH01 = new DevExpress.XtraEditors.LabelControl();
			this.btUGDown = new DevExpress.XtraEditors.SimpleButton();
			this.btUGUp = new DevExpress.XtraEditors.SimpleButton();
			this.btnUGDel = new DevExpress.XtraEditors.SimpleButton();
			this.btnUGAdd = new DevExpress.XtraEditors.SimpleButton();
			this.gridUG = new DevExpress.XtraGrid.GridControl();
			this.dsGridsData = new System.Data.DataSet();
			this.dtUG = new System.Data.DataTable();
			this.dcUG01 = new System.Data.DataColumn();
			this.dcUG02 = new System.Data.DataColumn();
			this.dcUG03 = new System.Data.DataColumn();
			this.dcUGTAX01 = new System.Data.DataColumn();
			this.dcUGTAX02 = new System.Data.DataColumn();
			this.dcUGTAX11 = new System.Data.DataColumn();
			this.dcUGTAX12 = new System.Data.DataColumn();
			this.dcUGTAX21 = new System.Data.DataColumn();
			this.dcUGTAX22 = new System.Data.DataColumn();
			this.gvUG = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.coldcUG01 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.coldcUG02 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.coldcUG03 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.coldcUGTAX01 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.coldcUGTAX02 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.coldcUGTAX11 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.coldcUGTAX12 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.coldcUGTAX21 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.coldcUGTAX22 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.errProvider = new System.Windows.Forms.ErrorProvider(this.components);
			((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
			this.tabControl.SuspendLayout();
			this.tabHlavicka.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cmbPOPL01.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grpDeklarant)).BeginInit();
			this.grpDeklarant.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.beTDKL01.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTDKL07.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
			this.groupControl2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.beGUF01.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbGU01.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtH94.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtH92.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtH91.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtH90.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTAX21.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTAX22.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTAX11.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTAX01.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTAX12.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTAX02.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtH89.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNazev.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtIdSubjektu.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPoznamka.Properties)).BeginInit();
			this.tabNedorucene.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtUGTAX21.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtUGTAX22.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtUGTAX11.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtUGTAX01.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtUGTAX12.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtUGTAX02.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ceUG03.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtUG02.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtUG01.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridUG)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dsGridsData)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtUG)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gvUG)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.errProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// btnZavrit
			// 
			this.btnZavrit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnZavrit.Location = new System.Drawing.Point(695, 689);
			this.btnZavrit.Name = "btnZavrit";
			this.btnZavrit.Size = new System.Drawing.Size(75, 25);
			this.btnZavrit.TabIndex = 1;
			this.btnZavrit.Text = "Zavřít";
			this.btnZavrit.Click += new System.EventHandler(this.btnZavrit_Click);
			// 
			// btnUlozit
			// 
			this.btnUlozit.Location = new System.Drawing.Point(615, 689);
			this.btnUlozit.Name = "btnUlozit";
			this.btnUlozit.Size = new System.Drawing.Size(75, 25);
			this.btnUlozit.TabIndex = 2;
			this.btnUlozit.Text = "Uložit";
			this.btnUlozit.Click += new System.EventHandler(this.btnUlozit_Click);
			// 
			// btnStorno
			// 
			this.btnStorno.Location = new System.Drawing.Point(455, 689);
			this.btnStorno.Name = "btnStorno";
			this.btnStorno.Size = new System.Drawing.Size(75, 25);
			this.btnStorno.TabIndex = 4;
			this.btnStorno.Text = "Storno";
			this.btnStorno.Visible = false;
			this.btnStorno.Click += new System.EventHandler(this.btnStorno_Click);
			// 
			// btnKontrola
			// 
			this.btnKontrola.Location = new System.Drawing.Point(535, 689);
			this.btnKontrola.Name = "btnKontrola";
			this.btnKontrola.Size = new System.Drawing.Size(75, 25);
			this.btnKontrola.TabIndex = 3;
			this.btnKontrola.Text = "Kontrola";
			this.btnKontrola.Visible = false;
			// 
			// tabControl
			// 
			this.tabControl.Location = new System.Drawing.Point(-1, 0);
			this.tabControl.Name = "tabControl";
			this.tabControl.SelectedTabPage = this.tabHlavicka;
			this.tabControl.Size = new System.Drawing.Size(768, 681);
			this.tabControl.TabIndex = 0;
			this.tabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabHlavicka,
            this.tabNedorucene});
			// 
			// tabHlavicka
			// 
			this.tabHlavicka.Controls.Add(this.cmbPOPL01);
			this.tabHlavicka.Controls.Add(this.labelControl1);
			this.tabHlavicka.Controls.Add(this.grpDeklarant);
			this.tabHlavicka.Controls.Add(this.groupControl2);
			this.tabHlavicka.Controls.Add(this.txtH94);
			this.tabHlavicka.Controls.Add(this.labelControl18);
			this.tabHlavicka.Controls.Add(this.txtH92);
			this.tabHlavicka.Controls.Add(this.labelControl14);
			this.tabHlavicka.Controls.Add(this.txtH91);
			this.tabHlavicka.Controls.Add(this.txtH90);
			this.tabHlavicka.Controls.Add(this.labelControl15);
			this.tabHlavicka.Controls.Add(this.labelControl17);
			this.tabHlavicka.Controls.Add(this.txtTAX21);
			this.tabHlavicka.Controls.Add(this.txtTAX22);
			this.tabHlavicka.Controls.Add(this.labelControl11);
			this.tabHlavicka.Controls.Add(this.labelControl26);
			this.tabHlavicka.Controls.Add(this.labelControl25);
			this.tabHlavicka.Controls.Add(this.txtTAX11);
			this.tabHlavicka.Controls.Add(this.txtTAX01);
			this.tabHlavicka.Controls.Add(this.txtTAX12);
			this.tabHlavicka.Controls.Add(this.labelControl21);
			this.tabHlavicka.Controls.Add(this.txtTAX02);
			this.tabHlavicka.Controls.Add(this.labelControl13);
			this.tabHlavicka.Controls.Add(this.txtH89);
			this.tabHlavicka.Controls.Add(this.labelControl16);
			this.tabHlavicka.Controls.Add(this.lblNazev);
			this.tabHlavicka.Controls.Add(this.lblPoznamka);
			this.tabHlavicka.Controls.Add(this.txtNazev);
			this.tabHlavicka.Controls.Add(this.txtIdSubjektu);
			this.tabHlavicka.Controls.Add(this.lblIdSubjektu);
			this.tabHlavicka.Controls.Add(this.txtPoznamka);
			this.tabHlavicka.Name = "tabHlavicka";
			this.tabHlavicka.Size = new System.Drawing.Size(766, 656);
			this.tabHlavicka.Text = "Hlavička";
			// 
			// cmbPOPL01
			// 
			this.cmbPOPL01.DataSource = null;
			this.cmbPOPL01.DisplayMember = "";
			this.cmbPOPL01.DropDownWidth = 210;
			this.cmbPOPL01.Location = new System.Drawing.Point(162, 65);
			this.cmbPOPL01.Name = "cmbPOPL01";
			this.cmbPOPL01.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cmbPOPL01.Properties.NullText = "";
			this.cmbPOPL01.SelectedValue = null;
			this.cmbPOPL01.Size = new System.Drawing.Size(120, 20);
			this.cmbPOPL01.TabIndex = 2;
			this.cmbPOPL01.ValueMember = "";
			// 
			// labelControl1
			// 
			this.labelControl1.Location = new System.Drawing.Point(48, 68);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(68, 13);
			this.labelControl1.TabIndex = 152;
			this.labelControl1.Text = "Způsob platby";
			// 
			// grpDeklarant
			// 
			this.grpDeklarant.Controls.Add(this.beTDKL01);
			this.grpDeklarant.Controls.Add(this.label2);
			this.grpDeklarant.Controls.Add(this.label5);
			this.grpDeklarant.Controls.Add(this.txtTDKL07);
			this.grpDeklarant.Location = new System.Drawing.Point(48, 95);
			this.grpDeklarant.Margin = new System.Windows.Forms.Padding(2);
			this.grpDeklarant.Name = "grpDeklarant";
			this.grpDeklarant.Size = new System.Drawing.Size(324, 91);
			this.grpDeklarant.TabIndex = 3;
			this.grpDeklarant.Text = "Deklarant";
			// 
			// beTDKL01
			// 
			this.beTDKL01.EditValue = "";
			this.beTDKL01.Location = new System.Drawing.Point(153, 31);
			this.beTDKL01.Name = "beTDKL01";
			this.beTDKL01.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.beTDKL01.Properties.MaxLength = 35;
			this.beTDKL01.Size = new System.Drawing.Size(154, 20);
			this.beTDKL01.TabIndex = 0;
			this.beTDKL01.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.beTDKL01_ButtonClick);
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(7, 34);
			this.label2.Margin = new System.Windows.Forms.Padding(2);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(94, 13);
			this.label2.TabIndex = 50;
			this.label2.Text = "Název / Jméno [14]";
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(8, 56);
			this.label5.Margin = new System.Windows.Forms.Padding(2);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(130, 13);
			this.label5.TabIndex = 50;
			this.label5.Text = "TIN (identifikační číslo) [14]";
			// 
			// txtTDKL07
			// 
			this.txtTDKL07.EditValue = "";
			this.txtTDKL07.Location = new System.Drawing.Point(153, 52);
			this.txtTDKL07.Margin = new System.Windows.Forms.Padding(2);
			this.txtTDKL07.Name = "txtTDKL07";
			this.txtTDKL07.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtTDKL07.Properties.MaxLength = 17;
			this.txtTDKL07.Size = new System.Drawing.Size(154, 20);
			this.txtTDKL07.TabIndex = 1;
			// 
			// groupControl2
			// 
			this.groupControl2.Controls.Add(this.beGUF01);
			this.groupControl2.Controls.Add(this.labelControl20);
			this.groupControl2.Controls.Add(this.cmbGU01);
			this.groupControl2.Controls.Add(this.labelControl19);
			this.groupControl2.Location = new System.Drawing.Point(412, 42);
			this.groupControl2.Margin = new System.Windows.Forms.Padding(2);
			this.groupControl2.Name = "groupControl2";
			this.groupControl2.Size = new System.Drawing.Size(324, 91);
			this.groupControl2.TabIndex = 5;
			this.groupControl2.Text = "ZAJIŠTĚNÍ";
			// 
			// beGUF01
			// 
			this.beGUF01.Location = new System.Drawing.Point(88, 59);
			this.beGUF01.Name = "beGUF01";
			this.beGUF01.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.beGUF01.Properties.MaxLength = 35;
			this.beGUF01.Size = new System.Drawing.Size(167, 20);
			this.beGUF01.TabIndex = 1;
			this.beGUF01.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.teGUF01_Activate);
			// 
			// labelControl20
			// 
			this.labelControl20.Location = new System.Drawing.Point(4, 62);
			this.labelControl20.Name = "labelControl20";
			this.labelControl20.Size = new System.Drawing.Size(21, 13);
			this.labelControl20.TabIndex = 115;
			this.labelControl20.Text = "GRN";
			// 
			// cmbGU01
			// 
			this.cmbGU01.DataSource = null;
			this.cmbGU01.DisplayMember = "";
			this.cmbGU01.DropDownWidth = 210;
			this.cmbGU01.Location = new System.Drawing.Point(88, 31);
			this.cmbGU01.Name = "cmbGU01";
			this.cmbGU01.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cmbGU01.Properties.NullText = "";
			this.cmbGU01.SelectedValue = null;
			this.cmbGU01.Size = new System.Drawing.Size(167, 20);
			this.cmbGU01.TabIndex = 0;
			this.cmbGU01.ValueMember = "";
			// 
			// labelControl19
			// 
			this.labelControl19.Location = new System.Drawing.Point(4, 34);
			this.labelControl19.Name = "labelControl19";
			this.labelControl19.Size = new System.Drawing.Size(66, 13);
			this.labelControl19.TabIndex = 22;
			this.labelControl19.Text = "Druh zajištění";
			// 
			// txtH94
			// 
			this.txtH94.Location = new System.Drawing.Point(452, 440);
			this.txtH94.Name = "txtH94";
			this.txtH94.Properties.MaxLength = 25;
			this.txtH94.Size = new System.Drawing.Size(109, 20);
			this.txtH94.TabIndex = 15;
			this.txtH94.Validating += new System.ComponentModel.CancelEventHandler(this.Cislo16_Validating);
			// 
			// labelControl18
			// 
			this.labelControl18.Location = new System.Drawing.Point(158, 443);
			this.labelControl18.Name = "labelControl18";
			this.labelControl18.Size = new System.Drawing.Size(64, 13);
			this.labelControl18.TabIndex = 150;
			this.labelControl18.Text = "Výsledná daň";
			// 
			// txtH92
			// 
			this.txtH92.Location = new System.Drawing.Point(452, 414);
			this.txtH92.Name = "txtH92";
			this.txtH92.Properties.MaxLength = 25;
			this.txtH92.Size = new System.Drawing.Size(109, 20);
			this.txtH92.TabIndex = 14;
			this.txtH92.Validating += new System.ComponentModel.CancelEventHandler(this.Cislo12_2_Validating);
			// 
			// labelControl14
			// 
			this.labelControl14.Location = new System.Drawing.Point(158, 417);
			this.labelControl14.Name = "labelControl14";
			this.labelControl14.Size = new System.Drawing.Size(229, 13);
			this.labelControl14.TabIndex = 148;
			this.labelControl14.Text = "Celková daň za nedoručené rozdělené zásilky\t";
			// 
			// txtH91
			// 
			this.txtH91.Location = new System.Drawing.Point(452, 388);
			this.txtH91.Name = "txtH91";
			this.txtH91.Properties.MaxLength = 25;
			this.txtH91.Size = new System.Drawing.Size(109, 20);
			this.txtH91.TabIndex = 13;
			this.txtH91.Validating += new System.ComponentModel.CancelEventHandler(this.Cislo12_2_Validating);
			// 
			// txtH90
			// 
			this.txtH90.Location = new System.Drawing.Point(452, 362);
			this.txtH90.Name = "txtH90";
			this.txtH90.Properties.MaxLength = 25;
			this.txtH90.Size = new System.Drawing.Size(109, 20);
			this.txtH90.TabIndex = 12;
			this.txtH90.Validating += new System.ComponentModel.CancelEventHandler(this.Cislo12_2_Validating);
			// 
			// labelControl15
			// 
			this.labelControl15.Location = new System.Drawing.Point(158, 391);
			this.labelControl15.Name = "labelControl15";
			this.labelControl15.Size = new System.Drawing.Size(167, 13);
			this.labelControl15.TabIndex = 146;
			this.labelControl15.Text = "Celková daň za nedoručené zásilky";
			// 
			// labelControl17
			// 
			this.labelControl17.Location = new System.Drawing.Point(158, 365);
			this.labelControl17.Name = "labelControl17";
			this.labelControl17.Size = new System.Drawing.Size(59, 13);
			this.labelControl17.TabIndex = 145;
			this.labelControl17.Text = "Celková daň";
			// 
			// txtTAX21
			// 
			this.txtTAX21.Location = new System.Drawing.Point(321, 304);
			this.txtTAX21.Name = "txtTAX21";
			this.txtTAX21.Properties.MaxLength = 25;
			this.txtTAX21.Size = new System.Drawing.Size(125, 20);
			this.txtTAX21.TabIndex = 10;
			this.txtTAX21.Validating += new System.ComponentModel.CancelEventHandler(this.Cislo12_2_Validating);
			// 
			// txtTAX22
			// 
			this.txtTAX22.Location = new System.Drawing.Point(452, 304);
			this.txtTAX22.Name = "txtTAX22";
			this.txtTAX22.Properties.MaxLength = 25;
			this.txtTAX22.Size = new System.Drawing.Size(109, 20);
			this.txtTAX22.TabIndex = 11;
			this.txtTAX22.Validating += new System.ComponentModel.CancelEventHandler(this.Cislo12_2_Validating);
			// 
			// labelControl11
			// 
			this.labelControl11.Location = new System.Drawing.Point(158, 307);
			this.labelControl11.Name = "labelControl11";
			this.labelControl11.Size = new System.Drawing.Size(151, 13);
			this.labelControl11.TabIndex = 142;
			this.labelControl11.Text = "DRUHÁ SNÍŽENÁ SAZBA - TAX2";
			// 
			// labelControl26
			// 
			this.labelControl26.Location = new System.Drawing.Point(452, 233);
			this.labelControl26.Name = "labelControl26";
			this.labelControl26.Size = new System.Drawing.Size(19, 13);
			this.labelControl26.TabIndex = 139;
			this.labelControl26.Text = "Daň";
			// 
			// labelControl25
			// 
			this.labelControl25.Location = new System.Drawing.Point(321, 233);
			this.labelControl25.Name = "labelControl25";
			this.labelControl25.Size = new System.Drawing.Size(31, 13);
			this.labelControl25.TabIndex = 138;
			this.labelControl25.Text = "Základ";
			// 
			// txtTAX11
			// 
			this.txtTAX11.Location = new System.Drawing.Point(321, 278);
			this.txtTAX11.Name = "txtTAX11";
			this.txtTAX11.Properties.MaxLength = 25;
			this.txtTAX11.Size = new System.Drawing.Size(125, 20);
			this.txtTAX11.TabIndex = 8;
			this.txtTAX11.Validating += new System.ComponentModel.CancelEventHandler(this.Cislo12_2_Validating);
			// 
			// txtTAX01
			// 
			this.txtTAX01.Location = new System.Drawing.Point(321, 252);
			this.txtTAX01.Name = "txtTAX01";
			this.txtTAX01.Properties.MaxLength = 25;
			this.txtTAX01.Size = new System.Drawing.Size(125, 20);
			this.txtTAX01.TabIndex = 6;
			this.txtTAX01.Validating += new System.ComponentModel.CancelEventHandler(this.Cislo12_2_Validating);
			// 
			// txtTAX12
			// 
			this.txtTAX12.Location = new System.Drawing.Point(452, 278);
			this.txtTAX12.Name = "txtTAX12";
			this.txtTAX12.Properties.MaxLength = 25;
			this.txtTAX12.Size = new System.Drawing.Size(109, 20);
			this.txtTAX12.TabIndex = 9;
			this.txtTAX12.Validating += new System.ComponentModel.CancelEventHandler(this.Cislo12_2_Validating);
			// 
			// labelControl21
			// 
			this.labelControl21.Location = new System.Drawing.Point(158, 281);
			this.labelControl21.Name = "labelControl21";
			this.labelControl21.Size = new System.Drawing.Size(146, 13);
			this.labelControl21.TabIndex = 136;
			this.labelControl21.Text = "PRVNÍ SNÍŽENÁ SAZBA - TAX1";
			// 
			// txtTAX02
			// 
			this.txtTAX02.Location = new System.Drawing.Point(452, 252);
			this.txtTAX02.Name = "txtTAX02";
			this.txtTAX02.Properties.MaxLength = 25;
			this.txtTAX02.Size = new System.Drawing.Size(109, 20);
			this.txtTAX02.TabIndex = 7;
			this.txtTAX02.Validating += new System.ComponentModel.CancelEventHandler(this.Cislo12_2_Validating);
			// 
			// labelControl13
			// 
			this.labelControl13.Location = new System.Drawing.Point(158, 255);
			this.labelControl13.Name = "labelControl13";
			this.labelControl13.Size = new System.Drawing.Size(119, 13);
			this.labelControl13.TabIndex = 135;
			this.labelControl13.Text = "ZÁKLADNÍ SAZBA - TAX0";
			// 
			// txtH89
			// 
			this.txtH89.Location = new System.Drawing.Point(162, 39);
			this.txtH89.Name = "txtH89";
			this.txtH89.Properties.MaxLength = 12;
			this.txtH89.Size = new System.Drawing.Size(104, 20);
			this.txtH89.TabIndex = 1;
			// 
			// labelControl16
			// 
			this.labelControl16.Location = new System.Drawing.Point(48, 42);
			this.labelControl16.Name = "labelControl16";
			this.labelControl16.Size = new System.Drawing.Size(85, 13);
			this.labelControl16.TabIndex = 115;
			this.labelControl16.Text = "Zdaňovací období";
			// 
			// lblNazev
			// 
			this.lblNazev.Location = new System.Drawing.Point(48, 12);
			this.lblNazev.Name = "lblNazev";
			this.lblNazev.Size = new System.Drawing.Size(70, 13);
			this.lblNazev.TabIndex = 3;
			this.lblNazev.Text = "Název dokladu";
			// 
			// lblPoznamka
			// 
			this.lblPoznamka.Location = new System.Drawing.Point(8, 493);
			this.lblPoznamka.Name = "lblPoznamka";
			this.lblPoznamka.Size = new System.Drawing.Size(48, 13);
			this.lblPoznamka.TabIndex = 29;
			this.lblPoznamka.Text = "Poznámka";
			// 
			// txtNazev
			// 
			this.txtNazev.Location = new System.Drawing.Point(162, 9);
			this.txtNazev.Name = "txtNazev";
			this.txtNazev.Properties.MaxLength = 100;
			this.txtNazev.Size = new System.Drawing.Size(196, 20);
			this.txtNazev.TabIndex = 0;
			this.txtNazev.Leave += new System.EventHandler(this.txtNazev_Leave);
			// 
			// txtIdSubjektu
			// 
			this.txtIdSubjektu.EditValue = "";
			this.txtIdSubjektu.Location = new System.Drawing.Point(592, 9);
			this.txtIdSubjektu.Name = "txtIdSubjektu";
			this.txtIdSubjektu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.txtIdSubjektu.Size = new System.Drawing.Size(144, 20);
			this.txtIdSubjektu.TabIndex = 4;
			this.txtIdSubjektu.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtIdSubjektu_ButtonClick);
			// 
			// lblIdSubjektu
			// 
			this.lblIdSubjektu.Location = new System.Drawing.Point(412, 12);
			this.lblIdSubjektu.Name = "lblIdSubjektu";
			this.lblIdSubjektu.Size = new System.Drawing.Size(52, 13);
			this.lblIdSubjektu.TabIndex = 30;
			this.lblIdSubjektu.Text = "IdSubjektu";
			// 
			// txtPoznamka
			// 
			this.txtPoznamka.Location = new System.Drawing.Point(8, 512);
			this.txtPoznamka.Name = "txtPoznamka";
			this.txtPoznamka.Properties.MaxLength = 260;
			this.txtPoznamka.Size = new System.Drawing.Size(342, 132);
			this.txtPoznamka.TabIndex = 16;
			// 
			// tabNedorucene
			// 
			this.tabNedorucene.Controls.Add(this.txtUGTAX21);
			this.tabNedorucene.Controls.Add(this.txtUGTAX22);
			this.tabNedorucene.Controls.Add(this.labelControl2);
			this.tabNedorucene.Controls.Add(this.labelControl3);
			this.tabNedorucene.Controls.Add(this.labelControl4);
			this.tabNedorucene.Controls.Add(this.txtUGTAX11);
			this.tabNedorucene.Controls.Add(this.txtUGTAX01);
			this.tabNedorucene.Controls.Add(this.txtUGTAX12);
			this.tabNedorucene.Controls.Add(this.labelControl5);
			this.tabNedorucene.Controls.Add(this.txtUGTAX02);
			this.tabNedorucene.Controls.Add(this.labelControl6);
			this.tabNedorucene.Controls.Add(this.ceUG03);
			this.tabNedorucene.Controls.Add(this.txtUG02);
			this.tabNedorucene.Controls.Add(this.lblH06);
			this.tabNedorucene.Controls.Add(this.txtUG01);
			this.tabNedorucene.Controls.Add(this.lblH01);
			this.tabNedorucene.Controls.Add(this.btUGDown);
			this.tabNedorucene.Controls.Add(this.btUGUp);
			this.tabNedorucene.Controls.Add(this.btnUGDel);
			this.tabNedorucene.Controls.Add(this.btnUGAdd);
			this.tabNedorucene.Controls.Add(this.gridUG);
			this.tabNedorucene.Name = "tabNedorucene";
			this.tabNedorucene.Size = new System.Drawing.Size(766, 656);
			this.tabNedorucene.Text = "Nedoručené zásilky";
			// 
			// txtUGTAX21
			// 
			this.txtUGTAX21.Location = new System.Drawing.Point(171, 572);
			this.txtUGTAX21.Name = "txtUGTAX21";
			this.txtUGTAX21.Properties.MaxLength = 25;
			this.txtUGTAX21.Size = new System.Drawing.Size(125, 20);
			this.txtUGTAX21.TabIndex = 147;
			this.txtUGTAX21.Validating += new System.ComponentModel.CancelEventHandler(this.Cislo12_2_Validating);
			this.txtUGTAX21.Validated += new System.EventHandler(this.UG_Validated);
			// 
			// txtUGTAX22
			// 
			this.txtUGTAX22.Location = new System.Drawing.Point(302, 572);
			this.txtUGTAX22.Name = "txtUGTAX22";
			this.txtUGTAX22.Properties.MaxLength = 25;
			this.txtUGTAX22.Size = new System.Drawing.Size(109, 20);
			this.txtUGTAX22.TabIndex = 148;
			this.txtUGTAX22.Validating += new System.ComponentModel.CancelEventHandler(this.Cislo12_2_Validating);
			this.txtUGTAX22.Validated += new System.EventHandler(this.UG_Validated);
			// 
			// labelControl2
			// 
			this.labelControl2.Location = new System.Drawing.Point(8, 575);
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Size = new System.Drawing.Size(151, 13);
			this.labelControl2.TabIndex = 153;
			this.labelControl2.Text = "DRUHÁ SNÍŽENÁ SAZBA - TAX2";
			// 
			// labelControl3
			// 
			this.labelControl3.Location = new System.Drawing.Point(302, 501);
			this.labelControl3.Name = "labelControl3";
			this.labelControl3.Size = new System.Drawing.Size(19, 13);
			this.labelControl3.TabIndex = 152;
			this.labelControl3.Text = "Daň";
			// 
			// labelControl4
			// 
			this.labelControl4.Location = new System.Drawing.Point(171, 501);
			this.labelControl4.Name = "labelControl4";
			this.labelControl4.Size = new System.Drawing.Size(31, 13);
			this.labelControl4.TabIndex = 151;
			this.labelControl4.Text = "Základ";
			// 
			// txtUGTAX11
			// 
			this.txtUGTAX11.Location = new System.Drawing.Point(171, 546);
			this.txtUGTAX11.Name = "txtUGTAX11";
			this.txtUGTAX11.Properties.MaxLength = 25;
			this.txtUGTAX11.Size = new System.Drawing.Size(125, 20);
			this.txtUGTAX11.TabIndex = 145;
			this.txtUGTAX11.Validating += new System.ComponentModel.CancelEventHandler(this.Cislo12_2_Validating);
			this.txtUGTAX11.Validated += new System.EventHandler(this.UG_Validated);
			// 
			// txtUGTAX01
			// 
			this.txtUGTAX01.Location = new System.Drawing.Point(171, 520);
			this.txtUGTAX01.Name = "txtUGTAX01";
			this.txtUGTAX01.Properties.MaxLength = 25;
			this.txtUGTAX01.Size = new System.Drawing.Size(125, 20);
			this.txtUGTAX01.TabIndex = 143;
			this.txtUGTAX01.Validating += new System.ComponentModel.CancelEventHandler(this.Cislo12_2_Validating);
			this.txtUGTAX01.Validated += new System.EventHandler(this.UG_Validated);
			// 
			// txtUGTAX12
			// 
			this.txtUGTAX12.Location = new System.Drawing.Point(302, 546);
			this.txtUGTAX12.Name = "txtUGTAX12";
			this.txtUGTAX12.Properties.MaxLength = 25;
			this.txtUGTAX12.Size = new System.Drawing.Size(109, 20);
			this.txtUGTAX12.TabIndex = 146;
			this.txtUGTAX12.Validating += new System.ComponentModel.CancelEventHandler(this.Cislo12_2_Validating);
			this.txtUGTAX12.Validated += new System.EventHandler(this.UG_Validated);
			// 
			// labelControl5
			// 
			this.labelControl5.Location = new System.Drawing.Point(8, 549);
			this.labelControl5.Name = "labelControl5";
			this.labelControl5.Size = new System.Drawing.Size(146, 13);
			this.labelControl5.TabIndex = 150;
			this.labelControl5.Text = "PRVNÍ SNÍŽENÁ SAZBA - TAX1";
			// 
			// txtUGTAX02
			// 
			this.txtUGTAX02.Location = new System.Drawing.Point(302, 520);
			this.txtUGTAX02.Name = "txtUGTAX02";
			this.txtUGTAX02.Properties.MaxLength = 25;
			this.txtUGTAX02.Size = new System.Drawing.Size(109, 20);
			this.txtUGTAX02.TabIndex = 144;
			this.txtUGTAX02.Validating += new System.ComponentModel.CancelEventHandler(this.Cislo12_2_Validating);
			this.txtUGTAX02.Validated += new System.EventHandler(this.UG_Validated);
			// 
			// labelControl6
			// 
			this.labelControl6.Location = new System.Drawing.Point(8, 523);
			this.labelControl6.Name = "labelControl6";
			this.labelControl6.Size = new System.Drawing.Size(119, 13);
			this.labelControl6.TabIndex = 149;
			this.labelControl6.Text = "ZÁKLADNÍ SAZBA - TAX0";
			// 
			// ceUG03
			// 
			this.ceUG03.Location = new System.Drawing.Point(13, 465);
			this.ceUG03.Name = "ceUG03";
			this.ceUG03.Properties.Caption = "Rozdělené zboží?";
			this.ceUG03.Size = new System.Drawing.Size(180, 20);
			this.ceUG03.TabIndex = 71;
			this.ceUG03.Validated += new System.EventHandler(this.UG_Validated);
			// 
			// txtUG02
			// 
			this.txtUG02.Location = new System.Drawing.Point(140, 439);
			this.txtUG02.Name = "txtUG02";
			this.txtUG02.Properties.MaxLength = 70;
			this.txtUG02.Size = new System.Drawing.Size(214, 20);
			this.txtUG02.TabIndex = 69;
			this.txtUG02.Validated += new System.EventHandler(this.UG_Validated);
			// 
			// lblH06
			// 
			this.lblH06.Location = new System.Drawing.Point(11, 442);
			this.lblH06.Name = "lblH06";
			this.lblH06.Size = new System.Drawing.Size(106, 13);
			this.lblH06.TabIndex = 70;
			this.lblH06.Text = "Referenční číslo / UCR";
			// 
			// txtUG01
			// 
			this.txtUG01.EditValue = "";
			this.txtUG01.Location = new System.Drawing.Point(86, 413);
			this.txtUG01.Name = "txtUG01";
			this.txtUG01.Properties.MaxLength = 35;
			this.txtUG01.Size = new System.Drawing.Size(268, 20);
			this.txtUG01.TabIndex = 61;
			this.txtUG01.Validated += new System.EventHandler(this.UG_Validated);
			// 
			// lblH01
			// 
			this.lblH01.Location = new System.Drawing.Point(12, 416);
			this.lblH01.Name = "lblH01";
			this.lblH01.Size = new System.Drawing.Size(22, 13);
			this.lblH01.TabIndex = 62;
			this.lblH01.Text = "MRN";
			// 
			// btUGDown
			// 
			this.btUGDown.Location = new System.Drawing.Point(194, 375);
			this.btUGDown.Name = "btUGDown";
			this.btUGDown.Size = new System.Drawing.Size(22, 22);
			this.btUGDown.TabIndex = 28;
			this.btUGDown.Text = "˅";
			this.btUGDown.Click += new System.EventHandler(this.btUGDown_Click);
			// 
			// btUGUp
			// 
			this.btUGUp.Location = new System.Drawing.Point(171, 375);
			this.btUGUp.Name = "btUGUp";
			this.btUGUp.Size = new System.Drawing.Size(22, 22);
			this.btUGUp.TabIndex = 27;
			this.btUGUp.Text = "˄";
			this.btUGUp.Click += new System.EventHandler(this.btUGUp_Click);
			// 
			// btnUGDel
			// 
			this.btnUGDel.Location = new System.Drawing.Point(86, 375);
			this.btnUGDel.Name = "btnUGDel";
			this.btnUGDel.Size = new System.Drawing.Size(79, 22);
			this.btnUGDel.TabIndex = 26;
			this.btnUGDel.Text = "-";
			this.btnUGDel.Click += new System.EventHandler(this.btnUGDel_Click);
			// 
			// btnUGAdd
			// 
			this.btnUGAdd.Location = new System.Drawing.Point(6, 375);
			this.btnUGAdd.Name = "btnUGAdd";
			this.btnUGAdd.Size = new System.Drawing.Size(79, 22);
			this.btnUGAdd.TabIndex = 25;
			this.btnUGAdd.Text = "+";
			this.btnUGAdd.Click += new System.EventHandler(this.btnUGAdd_Click);
			// 
			// gridUG
			// 
			this.gridUG.DataMember = "dtGU";
			this.gridUG.DataSource = this.dsGridsData;
			this.gridUG.Dock = System.Windows.Forms.DockStyle.Top;
			this.gridUG.Location = new System.Drawing.Point(0, 0);
			this.gridUG.MainView = this.gvUG;
			this.gridUG.Name = "gridUG";
			this.gridUG.Size = new System.Drawing.Size(766, 369);
			this.gridUG.TabIndex = 0;
			this.gridUG.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvUG});
			// 
			// dsGridsData
			// 
			this.dsGridsData.DataSetName = "NewDataSet";
			this.dsGridsData.Locale = new System.Globalization.CultureInfo("cs-CZ");
			this.dsGridsData.Tables.AddRange(new System.Data.DataTable[] {
            this.dtUG});
			// 
			// dtUG
			// 
			this.dtUG.Columns.AddRange(new System.Data.DataColumn[] {
            this.dcUG01,
            this.dcUG02,
            this.dcUG03,
            this.dcUGTAX01,
            this.dcUGTAX02,
            this.dcUGTAX11,
            this.dcUGTAX12,
            this.dcUGTAX21,
            this.dcUGTAX22});
			this.dtUG.TableName = "dtGU";
			// 
			// dcUG01
			// 
			this.dcUG01.Caption = "dcUG01";
			this.dcUG01.ColumnName = "dcUG01";
			// 
			// dcUG02
			// 
			this.dcUG02.Caption = "dcUG02";
			this.dcUG02.ColumnName = "dcUG02";
			// 
			// dcUG03
			// 
			this.dcUG03.Caption = "dcUG03";
			this.dcUG03.ColumnName = "dcUG03";
			this.dcUG03.DataType = typeof(bool);
			// 
			// dcUGTAX01
			// 
			this.dcUGTAX01.Caption = "dcUGTAX01";
			this.dcUGTAX01.ColumnName = "dcUGTAX01";
			this.dcUGTAX01.DataType = typeof(decimal);
			// 
			// dcUGTAX02
			// 
			this.dcUGTAX02.Caption = "dcUGTAX02";
			this.dcUGTAX02.ColumnName = "dcUGTAX02";
			this.dcUGTAX02.DataType = typeof(decimal);
			// 
			// dcUGTAX11
			// 
			this.dcUGTAX11.Caption = "dcUGTAX11";
			this.dcUGTAX11.ColumnName = "dcUGTAX11";
			this.dcUGTAX11.DataType = typeof(decimal);
			// 
			// dcUGTAX12
			// 
			this.dcUGTAX12.Caption = "dcUGTAX12";
			this.dcUGTAX12.ColumnName = "dcUGTAX12";
			this.dcUGTAX12.DataType = typeof(decimal);
			// 
			// dcUGTAX21
			// 
			this.dcUGTAX21.Caption = "dcUGTAX21";
			this.dcUGTAX21.ColumnName = "dcUGTAX21";
			this.dcUGTAX21.DataType = typeof(decimal);
			// 
			// dcUGTAX22
			// 
			this.dcUGTAX22.Caption = "dcUGTAX22";
			this.dcUGTAX22.ColumnName = "dcUGTAX22";
			this.dcUGTAX22.DataType = typeof(decimal);
			// 
			// gvUG
			// 
			this.gvUG.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.coldcUG01,
            this.coldcUG02,
            this.coldcUG03,
            this.coldcUGTAX01,
            this.coldcUGTAX02,
            this.coldcUGTAX11,
            this.coldcUGTAX12,
            this.coldcUGTAX21,
            this.coldcUGTAX22});
			this.gvUG.GridControl = this.gridUG;
			this.gvUG.Name = "gvUG";
			this.gvUG.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
			this.gvUG.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
			this.gvUG.OptionsBehavior.Editable = false;
			this.gvUG.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gvUG.OptionsSelection.UseIndicatorForSelection = false;
			this.gvUG.OptionsView.ShowAutoFilterRow = true;
			this.gvUG.OptionsView.ShowFooter = true;
			this.gvUG.OptionsView.ShowGroupPanel = false;
			this.gvUG.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvUG_FocusedRowChanged);
			// 
			// coldcUG01
			// 
			this.coldcUG01.Caption = "MRN";
			this.coldcUG01.FieldName = "dcUG01";
			this.coldcUG01.Name = "coldcUG01";
			this.coldcUG01.Visible = true;
			this.coldcUG01.VisibleIndex = 0;
			this.coldcUG01.Width = 116;
			// 
			// coldcUG02
			// 
			this.coldcUG02.Caption = "REFC";
			this.coldcUG02.FieldName = "dcUG02";
			this.coldcUG02.Name = "coldcUG02";
			this.coldcUG02.Visible = true;
			this.coldcUG02.VisibleIndex = 1;
			this.coldcUG02.Width = 116;
			// 
			// coldcUG03
			// 
			this.coldcUG03.Caption = "RZ";
			this.coldcUG03.FieldName = "dcUG03";
			this.coldcUG03.Name = "coldcUG03";
			this.coldcUG03.Visible = true;
			this.coldcUG03.VisibleIndex = 2;
			this.coldcUG03.Width = 31;
			// 
			// coldcUGTAX01
			// 
			this.coldcUGTAX01.Caption = "TAX01";
			this.coldcUGTAX01.FieldName = "dcUGTAX01";
			this.coldcUGTAX01.Name = "coldcUGTAX01";
			this.coldcUGTAX01.Visible = true;
			this.coldcUGTAX01.VisibleIndex = 3;
			this.coldcUGTAX01.Width = 77;
			// 
			// coldcUGTAX02
			// 
			this.coldcUGTAX02.Caption = "TAX02";
			this.coldcUGTAX02.FieldName = "dcUGTAX02";
			this.coldcUGTAX02.Name = "coldcUGTAX02";
			this.coldcUGTAX02.Visible = true;
			this.coldcUGTAX02.VisibleIndex = 4;
			this.coldcUGTAX02.Width = 77;
			// 
			// coldcUGTAX11
			// 
			this.coldcUGTAX11.Caption = "TAX11";
			this.coldcUGTAX11.FieldName = "dcUGTAX11";
			this.coldcUGTAX11.Name = "coldcUGTAX11";
			this.coldcUGTAX11.Visible = true;
			this.coldcUGTAX11.VisibleIndex = 5;
			this.coldcUGTAX11.Width = 77;
			// 
			// coldcUGTAX12
			// 
			this.coldcUGTAX12.Caption = "TAX12";
			this.coldcUGTAX12.FieldName = "dcUGTAX12";
			this.coldcUGTAX12.Name = "coldcUGTAX12";
			this.coldcUGTAX12.Visible = true;
			this.coldcUGTAX12.VisibleIndex = 6;
			this.coldcUGTAX12.Width = 77;
			// 
			// coldcUGTAX21
			// 
			this.coldcUGTAX21.Caption = "TAX21";
			this.coldcUGTAX21.FieldName = "dcUGTAX21";
			this.coldcUGTAX21.Name = "coldcUGTAX21";
			this.coldcUGTAX21.Visible = true;
			this.coldcUGTAX21.VisibleIndex = 7;
			this.coldcUGTAX21.Width = 77;
			// 
			// coldcUGTAX22
			// 
			this.coldcUGTAX22.Caption = "TAX22";
			this.coldcUGTAX22.FieldName = "dcUGTAX22";
			this.coldcUGTAX22.Name = "coldcUGTAX22";
			this.coldcUGTAX22.Visible = true;
			this.coldcUGTAX22.VisibleIndex = 8;
			this.coldcUGTAX22.Width = 93;
			// 
			// errProvider
			// 
			this.errProvider.ContainerControl = this;
			// 
			// FormDovozZD
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(773, 721);
			this.Controls.Add(this.btnZavrit);
			this.Controls.Add(this.btnUlozit);
			this.Controls.Add(this.btnStorno);
			this.Controls.Add(this.btnKontrola);
			this.Controls.Add(this.tabControl);
			this.Name = "FormDovozZD";
			this.Text = "Dovoz ZD";
			((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
			this.tabControl.ResumeLayout(false);
			this.tabHlavicka.ResumeLayout(false);
			this.tabHlavicka.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.cmbPOPL01.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grpDeklarant)).EndInit();
			this.grpDeklarant.ResumeLayout(false);
			this.grpDeklarant.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.beTDKL01.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTDKL07.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
			this.groupControl2.ResumeLayout(false);
			this.groupControl2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.beGUF01.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbGU01.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtH94.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtH92.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtH91.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtH90.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTAX21.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTAX22.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTAX11.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTAX01.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTAX12.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTAX02.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtH89.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNazev.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtIdSubjektu.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPoznamka.Properties)).EndInit();
			this.tabNedorucene.ResumeLayout(false);
			this.tabNedorucene.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtUGTAX21.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtUGTAX22.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtUGTAX11.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtUGTAX01.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtUGTAX12.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtUGTAX02.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ceUG03.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtUG02.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtUG01.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridUG)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dsGridsData)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtUG)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gvUG)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.errProvider)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

	}
}
