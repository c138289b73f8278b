/*
 * Shows received transit documents and their goods items in a two-level DevExpress banded grid
 * bound to the dsTcpp DataSet, and lets the user fill in each item's customs value, follow-up
 * record and quantity, then save. Data is loaded in one of two ways. The toolbar's filter button
 * runs FormFilter, then FormWaitSql for the document list, then FormLoadData to fill the dataset.
 * Alternatively, when the caller has set vybraneDoklady and tcpId before showing the form, the
 * VisibleChanged handler runs the same two load dialogs. After a load, two counters of empty cells
 * are seeded from table queries and then kept current by the detail view's CellValueChanged
 * handler; they drive the status bar and the four navigation buttons, which walk the detail table
 * to the next empty cell. Each accepted edit sets requireSave, and both the filter button and form
 * closing run the Save branch of the toolbar handler when the user agrees to save.
 */
using System;
using System.IO;
using System.Data;
using System.Xml;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Text;
using System.ComponentModel;

using ZallaDor.Ncts.Klient;
using ZallaDor.Ncts.Klient.Tcp;
using ZallaDor.Ncts.Klient.Dovoz;

using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraPrinting;
using DevExpress.XtraExport;
using DevExpress.Export;

namespace ZallaDor.Ncts.Statistics
{
  
  /// <summary>
  /// Register of received transit declarations. tblMaster holds one row per document and tblDetail
  /// one row per goods item, linked by relMasterDetail (Id to MasterId).
  /// </summary>
  internal class FormTcpPrijate : XtraForm
  {
    /// <summary>
    /// Owns the print components and both image lists, which are created with it and released in
    /// Dispose.
    /// </summary>
    private System.ComponentModel.IContainer components;
    private DevExpress.XtraEditors.PanelControl pnlTop;
    private System.Data.DataTable dtMaster;
    private System.Data.DataTable dtDetail;
    private System.Data.DataColumn dcCisloZapisu;
    private System.Data.DataColumn dcMrn;
    private System.Data.DataColumn dcHrubaHmotnost;
    private System.Data.DataColumn dcDruhDopravnihoProstredku;
    private System.Data.DataColumn dcSpzDopravnihoProstredku;
    private System.Data.DataColumn dcDruhZbozi;
    private System.Data.DataColumn dcMnozstviZbozi;
    private System.Data.DataColumn dcPolsa;
    private System.Data.DataColumn dcCelniHodnota;
    private System.Data.DataColumn dcId;
    private System.Data.DataColumn dcMasterId;
    /// <summary>
    /// Passed to the wait, load and save dialogs; its Uživatel supplies the id and permissions
    /// checked when a detail cell is edited.
    /// </summary>
    private IAppServerConnection appServer;
    private System.Data.DataColumn dcZavery;
    /// <summary>
    /// Main view of grdTcpp. It is not editable, and its print options expand and print all detail
    /// rows, so a printout includes every item whether or not it is expanded on screen.
    /// </summary>
    private DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView grdViewMaster;
    private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCisloZapisu;
    private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colMrn;
    private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colHrubaHmotnost;
    private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDruhDopravnihoProstredku;
    private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colSpzDopravnihoProstredku;
    private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colZavery;
    private System.Data.DataColumn dcNazev;
    private System.Data.DataColumn dcStav;
    private System.Data.DataColumn dcOdesilatel;
    private System.Data.DataColumn dcPrijemce;
    private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPrijemce;
    private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colOdesilatel;
    private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colNazevDokladu;
    private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colStavDokladu;
    private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colIndicator;
    private System.Data.DataColumn dcDetailId;
    /// <summary>
    /// Its five panels are addressed by index elsewhere: 0 document count, 1 item count, 2 filter,
    /// 3 empty customs values, 4 empty follow-up records. Reordering them in InitializeComponent
    /// changes what each handler writes where.
    /// </summary>
    private System.Windows.Forms.StatusBar statusBar;
    private DevExpress.XtraEditors.LabelControl lblTop;
    /// <summary>
    /// Every button click goes to tbMenu_ButtonClick, which tells the buttons apart by reference.
    /// </summary>
    private System.Windows.Forms.ToolBar tbMenu;
    private System.Windows.Forms.ToolBarButton tbBtnFilter;
    private System.Windows.Forms.ToolBarButton tbBtnPrint;
    private DevExpress.XtraPrinting.PrintingSystem prnSystem;
    private DevExpress.XtraPrinting.PrintableComponentLink prnCompLnk;
    /// <summary>
    /// Handed on to FormLoadData and FormSaveData.
    /// </summary>
    private Ciselniky ciselniky;
    private System.Windows.Forms.ToolBarButton tbBtnFirstSeparator;
    private System.Windows.Forms.StatusBarPanel stBarPnlTotalDocs;
    private System.Windows.Forms.StatusBarPanel stBarPnlTotalItems;
    private System.Windows.Forms.ToolBarButton tbBtnExpandAllItems;
    private System.Data.DataColumn dcDatum;
    private System.Data.DataColumn dcCas;
    private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDatum;
    private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCas;
    private System.Windows.Forms.ToolBarButton tbBtnSecondSeparator;
    private System.Windows.Forms.ToolBarButton tbBtnExport;
    private System.Windows.Forms.ContextMenu ctxMenuExport;
    private System.Windows.Forms.MenuItem mnItemExportHtml;
    private System.Windows.Forms.MenuItem mnItemExportXml;
    private System.Windows.Forms.MenuItem mnItemExportTxt;
    private System.Windows.Forms.ToolBarButton tbBtnCollapseAllItems;
    private System.Windows.Forms.StatusBarPanel stBarPnlFilter;
    /// <summary>
    /// Shows tblMaster through grdViewMaster and each master's child rows, found through
    /// relMasterDetail, in a detail view built from the grdViewDetail pattern.
    /// </summary>
    private DevExpress.XtraGrid.GridControl grdTcpp;
    /// <summary>
    /// Holds both tables. The relation relMasterDetail creates no constraints itself, but tblDetail
    /// carries its own foreign key on MasterId with cascading updates and deletes. The primary keys
    /// are Id and (MasterId, DetailId).
    /// </summary>
    private System.Data.DataSet dsTcpp;
    private System.Data.DataColumn dcMistoVykladky;
    private System.Data.DataColumn dcNaslednaEvidence;
    private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colMistoVykladky;
    /// <summary>
    /// Pattern view for items. Filtering, grouping and sorting are switched off, which keeps row
    /// handles in table order as the error search needs. Editing is switched on and off per column
    /// by grdViewDetail_FocusedColumnChanged.
    /// </summary>
    private DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView grdViewDetail;
    private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
    private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDetailId;
    private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colNaslednaEvidence;
    private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDruhZbozi;
    private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colMnozstviZbozi;
    private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPolsa;
    private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCelniHodnota;
    private System.Windows.Forms.ToolBarButton tbBtnDebugImport;
    /// <summary>
    /// Must be present and unique among master rows (Constraint2), while Id is the key the grid and
    /// the relation use.
    /// </summary>
    private System.Data.DataColumn dcDbId;
    /// <summary>
    /// Starts false for every loaded row. grdViewDetail_CellValueChanged sets it to true after an
    /// accepted edit to one of the row's items.
    /// </summary>
    private System.Data.DataColumn dcChanged;
    private System.Windows.Forms.ToolBarButton tbBtnSave;
    private System.Windows.Forms.ToolBarButton tbBtnThirdSeparator;
    /// <summary>
    /// True once an accepted edit has not yet been saved. A successful save or a new filter load
    /// clears it, and while it is set the filter button and form closing ask whether to save first.
    /// </summary>
    private bool requireSave = false;
    /// <summary>
    /// Keeps the follow-up record value as it was before the latest edit, so the change handler can
    /// tell whether the empty count must go up or down.
    /// </summary>
    private System.Data.DataColumn dcNaslednaEvidenceOld;
    /// <summary>
    /// Plays the same role as dcNaslednaEvidenceOld, for the customs value.
    /// </summary>
    private System.Data.DataColumn dcCelniHodnotaOld;
    /// <summary>
    /// Number of items whose follow-up record is null or empty. It is seeded after each successful
    /// load and then moves by at most 1 per edit in grdViewDetail_CellValueChanged. Together with
    /// celniHodnotaErrorCount it decides whether the navigation buttons are enabled.
    /// </summary>
    private int naslednaEvidenceErrorCount;
    private System.Windows.Forms.StatusBarPanel stBarNaslednaEvidenceErrorCount;
    private System.Windows.Forms.StatusBarPanel stBarCelniHodnotaErrorCount;
    private System.Windows.Forms.ToolBarButton tbBtnFirstError;
    private System.Windows.Forms.ToolBarButton tbBtnPreviousError;
    private System.Windows.Forms.ToolBarButton tbBtnNextError;
    private System.Windows.Forms.ToolBarButton tbBtnLastError;
    private System.Windows.Forms.ImageList imgListTbMenu;
    private System.Windows.Forms.ImageList imgListErrorIcon;
    /// <summary>
    /// Start folder for the export dialog. It begins at the user's desktop and becomes the folder
    /// of the last completed export.
    /// </summary>
    private string lastPath = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
    /// <summary>
    /// Number of items with no customs value (CelniHodnota IS NULL), kept up to date the same way
    /// as naslednaEvidenceErrorCount.
    /// </summary>
    private int celniHodnotaErrorCount;
    /// <summary>
    /// State selection handed to FormFilter, so the dialog reopens with the last choice. Index 1 is
    /// the preselected entry before the first filter.
    /// </summary>
    private int cmbStavSelectedIndex = 1;
    /// <summary>
    /// Start of the period from the last accepted filter, paired with koncoveDatum as its end.
    /// Until the first filter both hold DateTime's default value; they feed FormFilter, the filter
    /// panel and the printed title.
    /// </summary>
    private DateTime pocatecniDatum;
    private DateTime koncoveDatum;
    /// <summary>
    /// Owner of the document, compared with the current user's id before an edit is accepted.
    /// Defaults to -1 when a row is added without one.
    /// </summary>
    private System.Data.DataColumn dcVlastnikId;
    /// <summary>
    /// State of the document as an int. grdViewDetail_ShowingEditor casts it to TcpPrijateStav to
    /// decide whether items may be edited. Defaults to -1.
    /// </summary>
    private System.Data.DataColumn dcStavId;
    /// <summary>
    /// kodCU and the fl* strings keep the text filters from the last FormFilter dialog, and they
    /// are passed to FormLoadData.
    /// </summary>
    private string kodCU;
    private string flOdesilatel;
    private string flPrijemce;
    private string flDeklarant;
    private string flZastupce;
    private string flHlavniPovinny;
    private string flCisloPovoleni;
    private string flPracoviste;
    /// <summary>
    /// Set by the caller, together with tcpId, before the form is shown, so the listed documents
    /// load without a filter. It also selects which printed title is used.
    /// </summary>
    public bool vybraneDoklady = false;
    /// <summary>
    /// Column named Povoleno, bound to colPovoleno in the Evidence band.
    /// </summary>
    private System.Data.DataColumn dataColumn1;
    private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPovoleno;
    private System.Data.DataColumn dcUkonceno;
    private System.Data.DataColumn dcSklad;
    private System.Data.DataColumn dcHmotnost;
    private System.Data.DataColumn dcNEv;
    private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
    private DevExpress.XtraGrid.Views.BandedGrid.GridBand grdBandZapisDoEvidence;
    private DevExpress.XtraGrid.Views.BandedGrid.GridBand grdBandDoklad;
    private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colSklad;
    private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colUmisteno;
    private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDruh;

    /// <summary>
    /// With Unknown, HandleExport offers all three file types in one dialog and derives the format
    /// from the filter the user picked.
    /// </summary>
    private enum ExportFormat { Html, Xml, Txt, Excel, Unknown }
    /// <summary>
    /// Ids of the documents to load in selected-documents mode. Every id must come back from
    /// FormWaitSql, or the form closes.
    /// </summary>
    public int[] tcpId;
    private Uživatel uzivatel;
    /// <summary>
    /// Set just before each print so that the report header handler draws the title only once.
    /// </summary>
    private bool isFirstReportHeader = false;
    /// <summary>
    /// Passed to every dialog that filters, loads or saves, so they all work on the same document
    /// type.
    /// </summary>
    private TypDokladu typDokladu;
    private DataColumn dcZajisteni;
    private BandedGridColumn colUkonceno;
    private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colNEv;

    /// <summary>
    /// Builds the controls only. appServer, ciselniky, uzivatel and typDokladu keep their default
    /// values, and the filter, save and cell-edit handlers read them, so those paths need the other
    /// constructor.
    /// </summary>
    public FormTcpPrijate() {
      InitializeComponent();
    }

    /// <summary>
    /// Nothing is loaded here. Data arrives later, through the filter button or, in
    /// selected-documents mode, through the VisibleChanged handler.
    /// </summary>
    public FormTcpPrijate(IAppServerConnection appServer, Ciselniky ciselniky, 
      Uživatel uzivatel, TypDokladu typDokladu)
    {
      InitializeComponent();
      this.appServer = appServer;
      this.ciselniky = ciselniky;
      this.uzivatel = uzivatel;
      this.typDokladu = typDokladu;
    }
    
    /// <summary>
    /// Releases the components container, which owns the printing system, its link and both image
    /// lists.
    /// </summary>
    protected override void Dispose( bool disposing )
    {
      if( disposing )
      {
        if (components != null) 
        {
          components.Dispose();
        }
      }
      base.Dispose( disposing );
    }
    
		/// <summary>
		/// Expands every master row in one BeginUpdate/EndUpdate batch, so the grid is not redrawn
		/// for each row. The loop stops at the first row that is not a master row.
		/// </summary>
		private void ExpandAllItems()
		{
			this.grdViewMaster.BeginUpdate();
			try
			{
				// For the master view, DataRowCount counts only document rows; the items live in
				// separate detail views.
				for (int i = 0; i < this.grdViewMaster.DataRowCount; i++)
				{
				  if (!this.grdViewMaster.IsMasterRow(i)) break;
					this.grdViewMaster.SetMasterRowExpanded(i, true);
				}
			}
			finally
			{
				this.grdViewMaster.EndUpdate();
			}
		}

		/// <summary>
		/// The collapsing counterpart of ExpandAllItems, with the same batching and the same early
		/// stop.
		/// </summary>
		private void CollapseAllItems()
		{
 		  this.grdViewMaster.BeginUpdate();
			try
			{
        for (int i = 0; i < this.grdViewMaster.DataRowCount; i++)
        {
          if (!this.grdViewMaster.IsMasterRow(i)) break;
          this.grdViewMaster.SetMasterRowExpanded(i, false);
        }
      }
      finally
      {
        this.grdViewMaster.EndUpdate();
      }
		}

		/// <summary>
		/// Expands the master row and moves keyboard focus to one cell of its detail. masterId and
		/// detailId are row handles, not stored ids. Callers subtract 1 from the stored ids, which
		/// matches only while the grid order equals the table order.
		/// </summary>
		private void ExpandItems(int masterId, int detailId, string columnName)
		{
			this.grdViewMaster.BeginUpdate();
			// The master row must be expanded before GetVisibleDetailView. Otherwise that call
			// returns null and the cast and focus lines below fail.
			this.grdViewMaster.SetMasterRowExpanded(masterId, true);
			this.grdViewMaster.EndUpdate();

			// The cast holds because AdvBandedGridView derives from GridView.
			GridView detailView = (GridView)this.grdViewMaster.GetVisibleDetailView(masterId);
			// Giving the detail view keyboard focus lets the next Previous or Next search see
			// IsDetailView and start from this cell instead of from a document row.
			this.grdTcpp.KeyboardFocusView = detailView;
			detailView.FocusedRowHandle = detailId;
			// The column is looked up by a field name that callers take from grdViewDetail's
			// VisibleColumns, so the name is one of the view's columns.
			detailView.FocusedColumn = detailView.Columns[columnName];
		}

		/// <summary>
		/// Builds the controls, both views and the dataset schema, and wires the events. The table,
		/// column and relation names set here (tblMaster, tblDetail, relMasterDetail, Id, MasterId,
		/// DetailId, Changed, StavId, VlastnikId and the *Old columns) are used as strings by the
		/// handlers and by the Select queries after a load, so renaming one here means changing
		/// those places too. Among the action buttons, only the filter button starts enabled; the
		/// others are enabled by a successful load or an accepted edit.
		/// </summary>
		private void InitializeComponent() {
      this.components = new System.ComponentModel.Container();
      DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( FormTcpPrijate ) );
      this.grdViewDetail = new DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView();
      this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
      this.colDetailId = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
      this.colNaslednaEvidence = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
      this.colDruhZbozi = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
      this.colMnozstviZbozi = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
      this.colPolsa = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
      this.colCelniHodnota = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
      this.colNEv = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
      this.grdTcpp = new DevExpress.XtraGrid.GridControl();
      this.dsTcpp = new System.Data.DataSet();
      this.dtMaster = new System.Data.DataTable();
      this.dcId = new System.Data.DataColumn();
      this.dcCisloZapisu = new System.Data.DataColumn();
      this.dcMrn = new System.Data.DataColumn();
      this.dcHrubaHmotnost = new System.Data.DataColumn();
      this.dcMistoVykladky = new System.Data.DataColumn();
      this.dcDatum = new System.Data.DataColumn();
      this.dcDruhDopravnihoProstredku = new System.Data.DataColumn();
      this.dcSpzDopravnihoProstredku = new System.Data.DataColumn();
      this.dcZavery = new System.Data.DataColumn();
      this.dcNazev = new System.Data.DataColumn();
      this.dcStav = new System.Data.DataColumn();
      this.dcOdesilatel = new System.Data.DataColumn();
      this.dcPrijemce = new System.Data.DataColumn();
      this.dcCas = new System.Data.DataColumn();
      this.dcDbId = new System.Data.DataColumn();
      this.dcChanged = new System.Data.DataColumn();
      this.dcVlastnikId = new System.Data.DataColumn();
      this.dcStavId = new System.Data.DataColumn();
      this.dataColumn1 = new System.Data.DataColumn();
      this.dcUkonceno = new System.Data.DataColumn();
      this.dcSklad = new System.Data.DataColumn();
      this.dcZajisteni = new System.Data.DataColumn();
      this.dtDetail = new System.Data.DataTable();
      this.dcMasterId = new System.Data.DataColumn();
      this.dcNaslednaEvidence = new System.Data.DataColumn();
      this.dcDruhZbozi = new System.Data.DataColumn();
      this.dcMnozstviZbozi = new System.Data.DataColumn();
      this.dcPolsa = new System.Data.DataColumn();
      this.dcCelniHodnota = new System.Data.DataColumn();
      this.dcDetailId = new System.Data.DataColumn();
      this.dcNaslednaEvidenceOld = new System.Data.DataColumn();
      this.dcCelniHodnotaOld = new System.Data.DataColumn();
      this.dcHmotnost = new System.Data.DataColumn();
      this.dcNEv = new System.Data.DataColumn();
      this.grdViewMaster = new DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView();
      this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
      this.colIndicator = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
      this.grdBandZapisDoEvidence = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
      this.colCisloZapisu = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
      this.colDatum = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
      this.colCas = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
      this.colPovoleno = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
      this.grdBandDoklad = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
      this.colNazevDokladu = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
      this.colMrn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
      this.colDruhDopravnihoProstredku = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
      this.colHrubaHmotnost = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
      this.colStavDokladu = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
      this.colMistoVykladky = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
      this.colSpzDopravnihoProstredku = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
      this.colZavery = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
      this.colOdesilatel = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
      this.colPrijemce = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
      this.colSklad = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
      this.colUmisteno = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
      this.colUkonceno = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
      this.pnlTop = new DevExpress.XtraEditors.PanelControl();
      this.lblTop = new DevExpress.XtraEditors.LabelControl();
      this.statusBar = new System.Windows.Forms.StatusBar();
      this.stBarPnlTotalDocs = new System.Windows.Forms.StatusBarPanel();
      this.stBarPnlTotalItems = new System.Windows.Forms.StatusBarPanel();
      this.stBarPnlFilter = new System.Windows.Forms.StatusBarPanel();
      this.stBarCelniHodnotaErrorCount = new System.Windows.Forms.StatusBarPanel();
      this.stBarNaslednaEvidenceErrorCount = new System.Windows.Forms.StatusBarPanel();
      this.prnSystem = new DevExpress.XtraPrinting.PrintingSystem( this.components );
      this.prnCompLnk = new DevExpress.XtraPrinting.PrintableComponentLink( this.components );
      this.tbMenu = new System.Windows.Forms.ToolBar();
      this.tbBtnFilter = new System.Windows.Forms.ToolBarButton();
      this.tbBtnPrint = new System.Windows.Forms.ToolBarButton();
      this.tbBtnSave = new System.Windows.Forms.ToolBarButton();
      this.tbBtnFirstSeparator = new System.Windows.Forms.ToolBarButton();
      this.tbBtnExpandAllItems = new System.Windows.Forms.ToolBarButton();
      this.tbBtnCollapseAllItems = new System.Windows.Forms.ToolBarButton();
      this.tbBtnSecondSeparator = new System.Windows.Forms.ToolBarButton();
      this.tbBtnFirstError = new System.Windows.Forms.ToolBarButton();
      this.tbBtnPreviousError = new System.Windows.Forms.ToolBarButton();
      this.tbBtnNextError = new System.Windows.Forms.ToolBarButton();
      this.tbBtnLastError = new System.Windows.Forms.ToolBarButton();
      this.tbBtnThirdSeparator = new System.Windows.Forms.ToolBarButton();
      this.tbBtnExport = new System.Windows.Forms.ToolBarButton();
      this.ctxMenuExport = new System.Windows.Forms.ContextMenu();
      this.mnItemExportHtml = new System.Windows.Forms.MenuItem();
      this.mnItemExportXml = new System.Windows.Forms.MenuItem();
      this.mnItemExportTxt = new System.Windows.Forms.MenuItem();
      this.tbBtnDebugImport = new System.Windows.Forms.ToolBarButton();
      this.imgListTbMenu = new System.Windows.Forms.ImageList( this.components );
      this.imgListErrorIcon = new System.Windows.Forms.ImageList( this.components );
      ( (System.ComponentModel.ISupportInitialize) ( this.grdViewDetail ) ).BeginInit();
      ( (System.ComponentModel.ISupportInitialize) ( this.grdTcpp ) ).BeginInit();
      ( (System.ComponentModel.ISupportInitialize) ( this.dsTcpp ) ).BeginInit();
      ( (System.ComponentModel.ISupportInitialize) ( this.dtMaster ) ).BeginInit();
      ( (System.ComponentModel.ISupportInitialize) ( this.dtDetail ) ).BeginInit();
      ( (System.ComponentModel.ISupportInitialize) ( this.grdViewMaster ) ).BeginInit();
      ( (System.ComponentModel.ISupportInitialize) ( this.pnlTop ) ).BeginInit();
      this.pnlTop.SuspendLayout();
      ( (System.ComponentModel.ISupportInitialize) ( this.stBarPnlTotalDocs ) ).BeginInit();
      ( (System.ComponentModel.ISupportInitialize) ( this.stBarPnlTotalItems ) ).BeginInit();
      ( (System.ComponentModel.ISupportInitialize) ( this.stBarPnlFilter ) ).BeginInit();
      ( (System.ComponentModel.ISupportInitialize) ( this.stBarCelniHodnotaErrorCount ) ).BeginInit();
      ( (System.ComponentModel.ISupportInitialize) ( this.stBarNaslednaEvidenceErrorCount ) ).BeginInit();
      ( (System.ComponentModel.ISupportInitialize) ( this.prnSystem ) ).BeginInit();
      this.SuspendLayout();
      // 
      // grdViewDetail
      // 
      this.grdViewDetail.Bands.AddRange( new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand2} );
      this.grdViewDetail.Columns.AddRange( new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.colDetailId,
            this.colNaslednaEvidence,
            this.colDruhZbozi,
            this.colMnozstviZbozi,
            this.colPolsa,
            this.colCelniHodnota,
            this.colNEv} );
      this.grdViewDetail.GridControl = this.grdTcpp;
      this.grdViewDetail.Name = "grdViewDetail";
      this.grdViewDetail.OptionsCustomization.AllowFilter = false;
      this.grdViewDetail.OptionsCustomization.AllowGroup = false;
      this.grdViewDetail.OptionsCustomization.AllowSort = false;
      this.grdViewDetail.OptionsDetail.AllowZoomDetail = false;
      this.grdViewDetail.OptionsMenu.EnableColumnMenu = false;
      this.grdViewDetail.OptionsPrint.UsePrintStyles = true;
      this.grdViewDetail.OptionsView.ShowBands = false;
      this.grdViewDetail.OptionsView.ShowGroupPanel = false;
      this.grdViewDetail.OptionsView.ShowIndicator = false;
      this.grdViewDetail.PaintStyleName = "Flat";
      this.grdViewDetail.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler( this.grdViewDetail_CustomDrawCell );
      this.grdViewDetail.ShowingEditor += new System.ComponentModel.CancelEventHandler(grdViewDetail_ShowingEditor);
      this.grdViewDetail.FocusedColumnChanged += new DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventHandler(grdViewDetail_FocusedColumnChanged);
      this.grdViewDetail.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(grdViewDetail_CellValueChanged);
      this.grdViewDetail.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(grdViewDetail_ValidatingEditor);
      // 
      // gridBand2
      // 
      this.gridBand2.Caption = "gridBand2";
      this.gridBand2.Columns.Add( this.colDetailId );
      this.gridBand2.Columns.Add( this.colNaslednaEvidence );
      this.gridBand2.Columns.Add( this.colDruhZbozi );
      this.gridBand2.Columns.Add( this.colMnozstviZbozi );
      this.gridBand2.Columns.Add( this.colPolsa );
      this.gridBand2.Columns.Add( this.colCelniHodnota );
      this.gridBand2.Columns.Add( this.colNEv );
      this.gridBand2.Name = "gridBand2";
      this.gridBand2.Width = 688;
      // 
      // colDetailId
      // 
      this.colDetailId.FieldName = "DetailId";
      this.colDetailId.Name = "colDetailId";
      this.colDetailId.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
      this.colDetailId.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
      this.colDetailId.OptionsColumn.FixedWidth = true;
      this.colDetailId.Visible = true;
      this.colDetailId.Width = 28;
      // 
      // colNaslednaEvidence
      // 
      this.colNaslednaEvidence.Caption = "Následná evidence";
      this.colNaslednaEvidence.FieldName = "NaslednaEvidence";
      this.colNaslednaEvidence.Name = "colNaslednaEvidence";
      this.colNaslednaEvidence.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
      this.colNaslednaEvidence.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
      this.colNaslednaEvidence.OptionsColumn.FixedWidth = true;
      this.colNaslednaEvidence.Visible = true;
      this.colNaslednaEvidence.Width = 155;
      // 
      // colDruhZbozi
      // 
      this.colDruhZbozi.Caption = "Druh";
      this.colDruhZbozi.FieldName = "DruhZbozi";
      this.colDruhZbozi.Name = "colDruhZbozi";
      this.colDruhZbozi.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
      this.colDruhZbozi.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
      this.colDruhZbozi.Visible = true;
      this.colDruhZbozi.Width = 238;
      // 
      // colMnozstviZbozi
      // 
      this.colMnozstviZbozi.Caption = "Množství zboží";
      this.colMnozstviZbozi.DisplayFormat.FormatString = "0.000";
      this.colMnozstviZbozi.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.colMnozstviZbozi.FieldName = "MnozstviZbozi";
      this.colMnozstviZbozi.Name = "colMnozstviZbozi";
      this.colMnozstviZbozi.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
      this.colMnozstviZbozi.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
      this.colMnozstviZbozi.OptionsColumn.FixedWidth = true;
      this.colMnozstviZbozi.Visible = true;
      this.colMnozstviZbozi.Width = 88;
      // 
      // colPolsa
      // 
      this.colPolsa.Caption = "Polsa";
      this.colPolsa.FieldName = "Polsa";
      this.colPolsa.Name = "colPolsa";
      this.colPolsa.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
      this.colPolsa.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
      this.colPolsa.OptionsColumn.FixedWidth = true;
      this.colPolsa.Visible = true;
      this.colPolsa.Width = 70;
      // 
      // colCelniHodnota
      // 
      this.colCelniHodnota.Caption = "Celní hodnota (Kč)";
      this.colCelniHodnota.DisplayFormat.FormatString = "0.00";
      this.colCelniHodnota.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.colCelniHodnota.FieldName = "CelniHodnota";
      this.colCelniHodnota.Name = "colCelniHodnota";
      this.colCelniHodnota.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
      this.colCelniHodnota.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
      this.colCelniHodnota.OptionsColumn.FixedWidth = true;
      this.colCelniHodnota.Visible = true;
      this.colCelniHodnota.Width = 109;
      // 
      // colNEv
      // 
      this.colNEv.Caption = "Následná evidence";
      this.colNEv.FieldName = "NEv";
      this.colNEv.Name = "colNEv";
      this.colNEv.RowIndex = 1;
      this.colNEv.Visible = true;
      // 
      // grdTcpp
      // 
      this.grdTcpp.DataMember = "tblMaster";
      this.grdTcpp.DataSource = this.dsTcpp;
      gridLevelNode1.LevelTemplate = this.grdViewDetail;
      gridLevelNode1.RelationName = "relMasterDetail";
      this.grdTcpp.LevelTree.Nodes.AddRange( new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1} );
      this.grdTcpp.Location = new System.Drawing.Point( 0, 68 );
      this.grdTcpp.MainView = this.grdViewMaster;
      this.grdTcpp.Name = "grdTcpp";
      this.grdTcpp.Size = new System.Drawing.Size( 776, 382 );
      this.grdTcpp.TabIndex = 2;
      this.grdTcpp.ViewCollection.AddRange( new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdViewMaster,
            this.grdViewDetail} );
      this.grdTcpp.Anchor = ( (System.Windows.Forms.AnchorStyles) ( ( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom )
              | System.Windows.Forms.AnchorStyles.Left )
              | System.Windows.Forms.AnchorStyles.Right ) ) );
      // 
      // dsTcpp
      // 
      this.dsTcpp.DataSetName = "Tcpp";
      this.dsTcpp.Locale = new System.Globalization.CultureInfo( "cs-CZ" );
      this.dsTcpp.Relations.AddRange( new System.Data.DataRelation[] {
            new System.Data.DataRelation("relMasterDetail", "tblMaster", "tblDetail", new string[] {
                        "Id"}, new string[] {
                        "MasterId"}, false)} );
      this.dsTcpp.Tables.AddRange( new System.Data.DataTable[] {
            this.dtMaster,
            this.dtDetail} );
      // 
      // dtMaster
      // 
      this.dtMaster.Columns.AddRange( new System.Data.DataColumn[] {
            this.dcId,
            this.dcCisloZapisu,
            this.dcMrn,
            this.dcHrubaHmotnost,
            this.dcMistoVykladky,
            this.dcDatum,
            this.dcDruhDopravnihoProstredku,
            this.dcSpzDopravnihoProstredku,
            this.dcZavery,
            this.dcNazev,
            this.dcStav,
            this.dcOdesilatel,
            this.dcPrijemce,
            this.dcCas,
            this.dcDbId,
            this.dcChanged,
            this.dcVlastnikId,
            this.dcStavId,
            this.dataColumn1,
            this.dcUkonceno,
            this.dcSklad,
            this.dcZajisteni} );
      this.dtMaster.Constraints.AddRange( new System.Data.Constraint[] {
            new System.Data.UniqueConstraint("Constraint1", new string[] {
                        "Id"}, true),
            new System.Data.UniqueConstraint("Constraint2", new string[] {
                        "DbId"}, false)} );
      this.dtMaster.PrimaryKey = new System.Data.DataColumn[] {
            this.dcId};
      this.dtMaster.TableName = "tblMaster";
      // 
      // dcId
      // 
      this.dcId.AllowDBNull = false;
      this.dcId.Caption = "Id";
      this.dcId.ColumnName = "Id";
      this.dcId.DataType = typeof(int);
      this.dcId.ReadOnly = true;
      // 
      // dcCisloZapisu
      // 
      this.dcCisloZapisu.Caption = "Číslo zápisu";
      this.dcCisloZapisu.ColumnName = "CisloZapisu";
      this.dcCisloZapisu.ReadOnly = true;
      // 
      // dcMrn
      // 
      this.dcMrn.Caption = "MRN";
      this.dcMrn.ColumnName = "Mrn";
      this.dcMrn.ReadOnly = true;
      // 
      // dcHrubaHmotnost
      // 
      this.dcHrubaHmotnost.Caption = "Hrubá hmotnost";
      this.dcHrubaHmotnost.ColumnName = "HrubaHmotnost";
      this.dcHrubaHmotnost.DataType = typeof(decimal);
      this.dcHrubaHmotnost.ReadOnly = true;
      // 
      // dcMistoVykladky
      // 
      this.dcMistoVykladky.Caption = "Místo vykládky";
      this.dcMistoVykladky.ColumnName = "MistoVykladky";
      this.dcMistoVykladky.ReadOnly = true;
      // 
      // dcDatum
      // 
      this.dcDatum.Caption = "Datum zápisu do evidence";
      this.dcDatum.ColumnName = "Datum";
      this.dcDatum.ReadOnly = true;
      // 
      // dcDruhDopravnihoProstredku
      // 
      this.dcDruhDopravnihoProstredku.Caption = "Druh";
      this.dcDruhDopravnihoProstredku.ColumnName = "DruhDopravnihoProstredku";
      this.dcDruhDopravnihoProstredku.ReadOnly = true;
      // 
      // dcSpzDopravnihoProstredku
      // 
      this.dcSpzDopravnihoProstredku.Caption = "SPZ";
      this.dcSpzDopravnihoProstredku.ColumnName = "SpzDopravnihoProstredku";
      this.dcSpzDopravnihoProstredku.ReadOnly = true;
      // 
      // dcZavery
      // 
      this.dcZavery.Caption = "Závěry";
      this.dcZavery.ColumnName = "Zavery";
      this.dcZavery.ReadOnly = true;
      // 
      // dcNazev
      // 
      this.dcNazev.Caption = "Název";
      this.dcNazev.ColumnName = "NazevDokladu";
      this.dcNazev.ReadOnly = true;
      // 
      // dcStav
      // 
      this.dcStav.Caption = "Stav";
      this.dcStav.ColumnName = "StavDokladu";
      this.dcStav.ReadOnly = true;
      // 
      // dcOdesilatel
      // 
      this.dcOdesilatel.Caption = "Odesílatel";
      this.dcOdesilatel.ColumnName = "Odesilatel";
      this.dcOdesilatel.ReadOnly = true;
      // 
      // dcPrijemce
      // 
      this.dcPrijemce.Caption = "Příjemce";
      this.dcPrijemce.ColumnName = "Prijemce";
      this.dcPrijemce.ReadOnly = true;
      // 
      // dcCas
      // 
      this.dcCas.Caption = "Čas zápisu do evidence";
      this.dcCas.ColumnName = "Cas";
      this.dcCas.ReadOnly = true;
      // 
      // dcDbId
      // 
      this.dcDbId.AllowDBNull = false;
      this.dcDbId.ColumnName = "DbId";
      this.dcDbId.DataType = typeof(int);
      this.dcDbId.ReadOnly = true;
      // 
      // dcChanged
      // 
      this.dcChanged.AllowDBNull = false;
      this.dcChanged.ColumnName = "Changed";
      this.dcChanged.DataType = typeof(bool);
      this.dcChanged.DefaultValue = false;
      // 
      // dcVlastnikId
      // 
      this.dcVlastnikId.AllowDBNull = false;
      this.dcVlastnikId.ColumnName = "VlastnikId";
      this.dcVlastnikId.DataType = typeof(int);
      this.dcVlastnikId.DefaultValue = -1;
      // 
      // dcStavId
      // 
      this.dcStavId.AllowDBNull = false;
      this.dcStavId.ColumnName = "StavId";
      this.dcStavId.DataType = typeof(int);
      this.dcStavId.DefaultValue = -1;
      // 
      // dataColumn1
      // 
      this.dataColumn1.ColumnName = "Povoleno";
      // 
      // dcUkonceno
      // 
      this.dcUkonceno.Caption = "Ukonceno";
      this.dcUkonceno.ColumnName = "Ukonceno";
      // 
      // dcSklad
      // 
      this.dcSklad.ColumnName = "Sklad";
      // 
      // dcZajisteni
      // 
      this.dcZajisteni.Caption = "Zajištění";
      this.dcZajisteni.ColumnName = "Zajisteni";
      // 
      // dtDetail
      // 
      this.dtDetail.Columns.AddRange( new System.Data.DataColumn[] {
            this.dcMasterId,
            this.dcNaslednaEvidence,
            this.dcDruhZbozi,
            this.dcMnozstviZbozi,
            this.dcPolsa,
            this.dcCelniHodnota,
            this.dcDetailId,
            this.dcNaslednaEvidenceOld,
            this.dcCelniHodnotaOld,
            this.dcHmotnost,
            this.dcNEv} );
      this.dtDetail.Constraints.AddRange( new System.Data.Constraint[] {
            new System.Data.UniqueConstraint("Constraint1", new string[] {
                        "MasterId",
                        "DetailId"}, true),
            new System.Data.ForeignKeyConstraint("Relation", "tblMaster", new string[] {
                        "Id"}, new string[] {
                        "MasterId"}, System.Data.AcceptRejectRule.None, System.Data.Rule.Cascade, System.Data.Rule.Cascade)} );
      this.dtDetail.PrimaryKey = new System.Data.DataColumn[] {
            this.dcMasterId,
            this.dcDetailId};
      this.dtDetail.TableName = "tblDetail";
      // 
      // dcMasterId
      // 
      this.dcMasterId.AllowDBNull = false;
      this.dcMasterId.Caption = "MasterId";
      this.dcMasterId.ColumnName = "MasterId";
      this.dcMasterId.DataType = typeof(int);
      this.dcMasterId.ReadOnly = true;
      // 
      // dcNaslednaEvidence
      // 
      this.dcNaslednaEvidence.Caption = "Následná evidence";
      this.dcNaslednaEvidence.ColumnName = "NaslednaEvidence";
      // 
      // dcDruhZbozi
      // 
      this.dcDruhZbozi.Caption = "Druh";
      this.dcDruhZbozi.ColumnName = "DruhZbozi";
      this.dcDruhZbozi.ReadOnly = true;
      // 
      // dcMnozstviZbozi
      // 
      this.dcMnozstviZbozi.Caption = "Množství zboží";
      this.dcMnozstviZbozi.ColumnName = "MnozstviZbozi";
      this.dcMnozstviZbozi.DataType = typeof(decimal);
      // 
      // dcPolsa
      // 
      this.dcPolsa.Caption = "Polsa";
      this.dcPolsa.ColumnName = "Polsa";
      this.dcPolsa.ReadOnly = true;
      // 
      // dcCelniHodnota
      // 
      this.dcCelniHodnota.Caption = "Celní hodnota";
      this.dcCelniHodnota.ColumnName = "CelniHodnota";
      this.dcCelniHodnota.DataType = typeof(decimal);
      // 
      // dcDetailId
      // 
      this.dcDetailId.AllowDBNull = false;
      this.dcDetailId.Caption = "DetailId";
      this.dcDetailId.ColumnName = "DetailId";
      this.dcDetailId.DataType = typeof(int);
      this.dcDetailId.ReadOnly = true;
      // 
      // dcNaslednaEvidenceOld
      // 
      this.dcNaslednaEvidenceOld.Caption = "NaslednaEvidenceOld";
      this.dcNaslednaEvidenceOld.ColumnName = "NaslednaEvidenceOld";
      // 
      // dcCelniHodnotaOld
      // 
      this.dcCelniHodnotaOld.ColumnName = "CelniHodnotaOld";
      this.dcCelniHodnotaOld.DataType = typeof(decimal);
      // 
      // dcHmotnost
      // 
      this.dcHmotnost.ColumnName = "Hmotnost";
      this.dcHmotnost.DataType = typeof(decimal);
      // 
      // dcNEv
      // 
      this.dcNEv.ColumnName = "NEv";
      // 
      // grdViewMaster
      // 
      this.grdViewMaster.Bands.AddRange( new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1,
            this.grdBandZapisDoEvidence,
            this.grdBandDoklad} );
      this.grdViewMaster.Columns.AddRange( new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.colCisloZapisu,
            this.colMrn,
            this.colHrubaHmotnost,
            this.colMistoVykladky,
            this.colDatum,
            this.colDruhDopravnihoProstredku,
            this.colSpzDopravnihoProstredku,
            this.colZavery,
            this.colNazevDokladu,
            this.colStavDokladu,
            this.colPrijemce,
            this.colOdesilatel,
            this.colIndicator,
            this.colCas,
            this.colPovoleno,
            this.colUmisteno,
            this.colSklad,
            this.colUkonceno} );
      this.grdViewMaster.GridControl = this.grdTcpp;
      this.grdViewMaster.Name = "grdViewMaster";
      this.grdViewMaster.OptionsBehavior.Editable = false;
      this.grdViewMaster.OptionsCustomization.AllowFilter = false;
      this.grdViewMaster.OptionsCustomization.AllowGroup = false;
      this.grdViewMaster.OptionsCustomization.AllowSort = false;
      this.grdViewMaster.OptionsDetail.AllowZoomDetail = false;
      this.grdViewMaster.OptionsDetail.ShowDetailTabs = false;
      this.grdViewMaster.OptionsMenu.EnableColumnMenu = false;
      this.grdViewMaster.OptionsMenu.EnableFooterMenu = false;
      this.grdViewMaster.OptionsPrint.ExpandAllDetails = true;
      this.grdViewMaster.OptionsPrint.PrintDetails = true;
      this.grdViewMaster.OptionsPrint.UsePrintStyles = true;
      this.grdViewMaster.OptionsView.ShowGroupPanel = false;
      this.grdViewMaster.OptionsView.ShowIndicator = false;
      this.grdViewMaster.PaintStyleName = "Flat";
      this.grdViewMaster.RowSeparatorHeight = 1;
      // 
      // gridBand1
      // 
      this.gridBand1.Columns.Add( this.colIndicator );
      this.gridBand1.Name = "gridBand1";
      this.gridBand1.OptionsBand.FixedWidth = true;
      this.gridBand1.Width = 26;
      // 
      // colIndicator
      // 
      this.colIndicator.AutoFillDown = true;
      this.colIndicator.MinWidth = 15;
      this.colIndicator.Name = "colIndicator";
      this.colIndicator.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
      this.colIndicator.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
      this.colIndicator.OptionsColumn.FixedWidth = true;
      this.colIndicator.Visible = true;
      this.colIndicator.Width = 26;
      // 
      // grdBandZapisDoEvidence
      // 
      this.grdBandZapisDoEvidence.Caption = "Evidence";
      this.grdBandZapisDoEvidence.Columns.Add( this.colCisloZapisu );
      this.grdBandZapisDoEvidence.Columns.Add( this.colDatum );
      this.grdBandZapisDoEvidence.Columns.Add( this.colCas );
      this.grdBandZapisDoEvidence.Columns.Add(this.colPovoleno);
      this.grdBandZapisDoEvidence.Name = "grdBandZapisDoEvidence";
      this.grdBandZapisDoEvidence.OptionsBand.FixedWidth = true;
      this.grdBandZapisDoEvidence.Width = 78;
      // 
      // colCisloZapisu
      // 
      this.colCisloZapisu.Caption = "Číslo zápisu";
      this.colCisloZapisu.FieldName = "CisloZapisu";
      this.colCisloZapisu.Name = "colCisloZapisu";
      this.colCisloZapisu.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
      this.colCisloZapisu.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
      this.colCisloZapisu.Visible = true;
      this.colCisloZapisu.Width = 78;
      // 
      // colDatum
      // 
      this.colDatum.Caption = "Datum";
      this.colDatum.FieldName = "Datum";
      this.colDatum.Name = "colDatum";
      this.colDatum.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
      this.colDatum.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
      this.colDatum.RowIndex = 1;
      this.colDatum.Visible = true;
      this.colDatum.Width = 78;
      // 
      // colCas
      // 
      this.colCas.Caption = "Čas";
      this.colCas.DisplayFormat.FormatString = "d";
      this.colCas.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
      this.colCas.FieldName = "Cas";
      this.colCas.Name = "colCas";
      this.colCas.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
      this.colCas.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
      this.colCas.RowIndex = 2;
      this.colCas.Visible = true;
      this.colCas.Width = 78;
      // 
      // colPovoleno
      // 
      this.colPovoleno.Caption = "Povoleno";
      this.colPovoleno.DisplayFormat.FormatString = "d";
      this.colPovoleno.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
      this.colPovoleno.FieldName = "Povoleno";
      this.colPovoleno.Name = "colPovoleno";
      this.colPovoleno.RowIndex = 3;
      this.colPovoleno.Visible = true;
      this.colPovoleno.Width = 78;
      // 
      // grdBandDoklad
      // 
      this.grdBandDoklad.Caption = "Tranzitní doprovodný doklad";
      this.grdBandDoklad.Columns.Add( this.colNazevDokladu );
      this.grdBandDoklad.Columns.Add( this.colMrn );
      this.grdBandDoklad.Columns.Add( this.colDruhDopravnihoProstredku );
      this.grdBandDoklad.Columns.Add( this.colHrubaHmotnost );
      this.grdBandDoklad.Columns.Add( this.colStavDokladu );
      this.grdBandDoklad.Columns.Add( this.colMistoVykladky );
      this.grdBandDoklad.Columns.Add( this.colSpzDopravnihoProstredku );
      this.grdBandDoklad.Columns.Add( this.colZavery );
      this.grdBandDoklad.Columns.Add( this.colOdesilatel );
      this.grdBandDoklad.Columns.Add( this.colPrijemce );
      this.grdBandDoklad.Columns.Add(this.colSklad);
      this.grdBandDoklad.Columns.Add(this.colUmisteno);
      this.grdBandDoklad.Columns.Add(this.colUkonceno);
      this.grdBandDoklad.Name = "grdBandDoklad";
      this.grdBandDoklad.Width = 632;
      // 
      // colNazevDokladu
      // 
      this.colNazevDokladu.Caption = "Název";
      this.colNazevDokladu.FieldName = "NazevDokladu";
      this.colNazevDokladu.Name = "colNazevDokladu";
      this.colNazevDokladu.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
      this.colNazevDokladu.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
      this.colNazevDokladu.Visible = true;
      this.colNazevDokladu.Width = 210;
      // 
      // colMrn
      // 
      this.colMrn.Caption = "MRN";
      this.colMrn.FieldName = "Mrn";
      this.colMrn.Name = "colMrn";
      this.colMrn.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
      this.colMrn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
      this.colMrn.OptionsColumn.FixedWidth = true;
      this.colMrn.Visible = true;
      this.colMrn.Width = 165;
      // 
      // colDruhDopravnihoProstredku
      // 
      this.colDruhDopravnihoProstredku.Caption = "Doprav. prostředek";
      this.colDruhDopravnihoProstredku.FieldName = "DruhDopravnihoProstredku";
      this.colDruhDopravnihoProstredku.Name = "colDruhDopravnihoProstredku";
      this.colDruhDopravnihoProstredku.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
      this.colDruhDopravnihoProstredku.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
      this.colDruhDopravnihoProstredku.Visible = true;
      this.colDruhDopravnihoProstredku.Width = 137;
      // 
      // colHrubaHmotnost
      // 
      this.colHrubaHmotnost.Caption = "Hrubá hmotnost (kg)";
      this.colHrubaHmotnost.DisplayFormat.FormatString = "0";
      this.colHrubaHmotnost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.colHrubaHmotnost.FieldName = "HrubaHmotnost";
      this.colHrubaHmotnost.Name = "colHrubaHmotnost";
      this.colHrubaHmotnost.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
      this.colHrubaHmotnost.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
      this.colHrubaHmotnost.OptionsColumn.FixedWidth = true;
      this.colHrubaHmotnost.Visible = true;
      this.colHrubaHmotnost.Width = 120;
      // 
      // colStavDokladu
      // 
      this.colStavDokladu.Caption = "Stav";
      this.colStavDokladu.FieldName = "StavDokladu";
      this.colStavDokladu.Name = "colStavDokladu";
      this.colStavDokladu.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
      this.colStavDokladu.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
      this.colStavDokladu.RowIndex = 1;
      this.colStavDokladu.Visible = true;
      this.colStavDokladu.Width = 210;
      // 
      // colMistoVykladky
      // 
      this.colMistoVykladky.Caption = "Místo vykládky";
      this.colMistoVykladky.FieldName = "MistoVykladky";
      this.colMistoVykladky.Name = "colMistoVykladky";
      this.colMistoVykladky.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
      this.colMistoVykladky.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
      this.colMistoVykladky.OptionsColumn.FixedWidth = true;
      this.colMistoVykladky.RowIndex = 1;
      this.colMistoVykladky.Visible = true;
      this.colMistoVykladky.Width = 165;
      // 
      // colSpzDopravnihoProstredku
      // 
      this.colSpzDopravnihoProstredku.Caption = "SPZ";
      this.colSpzDopravnihoProstredku.FieldName = "SpzDopravnihoProstredku";
      this.colSpzDopravnihoProstredku.Name = "colSpzDopravnihoProstredku";
      this.colSpzDopravnihoProstredku.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
      this.colSpzDopravnihoProstredku.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
      this.colSpzDopravnihoProstredku.RowIndex = 1;
      this.colSpzDopravnihoProstredku.Visible = true;
      this.colSpzDopravnihoProstredku.Width = 137;
      // 
      // colZavery
      // 
      this.colZavery.Caption = "Závěry";
      this.colZavery.FieldName = "Zavery";
      this.colZavery.Name = "colZavery";
      this.colZavery.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
      this.colZavery.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
      this.colZavery.OptionsColumn.FixedWidth = true;
      this.colZavery.RowIndex = 1;
      this.colZavery.Visible = true;
      this.colZavery.Width = 120;
      // 
      // colOdesilatel
      // 
      this.colOdesilatel.Caption = "Odesílatel";
      this.colOdesilatel.FieldName = "Odesilatel";
      this.colOdesilatel.Name = "colOdesilatel";
      this.colOdesilatel.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
      this.colOdesilatel.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
      this.colOdesilatel.RowIndex = 2;
      this.colOdesilatel.Visible = true;
      this.colOdesilatel.Width = 313;
      // 
      // colPrijemce
      // 
      this.colPrijemce.Caption = "Příjemce";
      this.colPrijemce.FieldName = "Prijemce";
      this.colPrijemce.Name = "colPrijemce";
      this.colPrijemce.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
      this.colPrijemce.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
      this.colPrijemce.RowIndex = 2;
      this.colPrijemce.Visible = true;
      this.colPrijemce.Width = 319;
      // 
      // colSklad
      // 
      this.colSklad.Caption = "Dočasný sklad";
      this.colSklad.FieldName = "Sklad";
      this.colSklad.Name = "colSklad";
      this.colSklad.RowIndex = 3;
      this.colSklad.Visible = true;
      this.colSklad.Width = 153;
      // 
      // colUmisteno
      // 
      this.colUmisteno.Caption = "Umístěno do skladu";
      this.colUmisteno.FieldName = "PVyk";
      this.colUmisteno.Name = "colUmisteno";
      this.colUmisteno.RowIndex = 3;
      this.colUmisteno.Visible = true;
      this.colUmisteno.Width = 308;
      // 
      // colUkonceno
      // 
      this.colUkonceno.Caption = "Umístěno";
      this.colUkonceno.FieldName = "Ukonceno";
      this.colUkonceno.Name = "colUkonceno";
      this.colUkonceno.RowIndex = 3;
      this.colUkonceno.Visible = true;
      this.colUkonceno.Width = 171;
      // 
      // pnlTop
      // 
      this.pnlTop.Controls.Add( this.lblTop );
      this.pnlTop.Location = new System.Drawing.Point( 0, 31 );
      this.pnlTop.Name = "pnlTop";
      this.pnlTop.Size = new System.Drawing.Size( 776, 34 );
      this.pnlTop.TabIndex = 1;
      this.pnlTop.Appearance.BackColor = System.Drawing.SystemColors.ControlDark;
      this.pnlTop.Appearance.Options.UseBackColor = true;
      this.pnlTop.Anchor = ( ( System.Windows.Forms.AnchorStyles )
				      ( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left )
				      | System.Windows.Forms.AnchorStyles.Right ) ) );
      // 
      // lblTop
      // 
      this.lblTop.Location = new System.Drawing.Point( 4, 4 );
      this.lblTop.Name = "lblTop";
      this.lblTop.Size = new System.Drawing.Size( 299, 23 );
      this.lblTop.TabIndex = 2;
      this.lblTop.Text = "Evidenční kniha (Tranzit přijatý)";
      this.lblTop.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.lblTop.Appearance.Font = new System.Drawing.Font( "Arial", 14F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ( (byte) ( 238 ) ) );
      this.lblTop.Appearance.Options.UseBackColor = true;
      this.lblTop.Appearance.Options.UseFont = true;
      // 
      // statusBar
      // 
      this.statusBar.Location = new System.Drawing.Point( 0, 450 );
      this.statusBar.Name = "statusBar";
      this.statusBar.Panels.AddRange( new System.Windows.Forms.StatusBarPanel[] {
            this.stBarPnlTotalDocs,
            this.stBarPnlTotalItems,
            this.stBarPnlFilter,
            this.stBarCelniHodnotaErrorCount,
            this.stBarNaslednaEvidenceErrorCount} );
      this.statusBar.ShowPanels = true;
      this.statusBar.Size = new System.Drawing.Size( 776, 23 );
      this.statusBar.TabIndex = 3;
      // 
      // stBarPnlTotalDocs
      // 
      this.stBarPnlTotalDocs.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Contents;
      this.stBarPnlTotalDocs.Name = "stBarPnlTotalDocs";
      this.stBarPnlTotalDocs.Text = "Počet dokladů: ";
      this.stBarPnlTotalDocs.ToolTipText = "Celkový počet dokladů zobrazených v evidenční knize";
      this.stBarPnlTotalDocs.Width = 89;
      // 
      // stBarPnlTotalItems
      // 
      this.stBarPnlTotalItems.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Contents;
      this.stBarPnlTotalItems.Name = "stBarPnlTotalItems";
      this.stBarPnlTotalItems.Text = "Počet položek: ";
      this.stBarPnlTotalItems.ToolTipText = "Celkový počet položek zobrazených v evidenční knize";
      this.stBarPnlTotalItems.Width = 88;
      // 
      // stBarPnlFilter
      // 
      this.stBarPnlFilter.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Spring;
      this.stBarPnlFilter.MinWidth = 280;
      this.stBarPnlFilter.Name = "stBarPnlFilter";
      this.stBarPnlFilter.Text = "Filtr:";
      this.stBarPnlFilter.ToolTipText = "Aktuální filtr použitý pro vytvoření evidenční knihy";
      this.stBarPnlFilter.Width = 280;
      // 
      // stBarCelniHodnotaErrorCount
      // 
      this.stBarCelniHodnotaErrorCount.MinWidth = 100;
      this.stBarCelniHodnotaErrorCount.Name = "stBarCelniHodnotaErrorCount";
      this.stBarCelniHodnotaErrorCount.Text = "Celní hodnota:";
      this.stBarCelniHodnotaErrorCount.ToolTipText = "Počet položek, u kterých není vyplněna celní hodnota";
      // 
      // stBarNaslednaEvidenceErrorCount
      // 
      this.stBarNaslednaEvidenceErrorCount.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Spring;
      this.stBarNaslednaEvidenceErrorCount.MinWidth = 125;
      this.stBarNaslednaEvidenceErrorCount.Name = "stBarNaslednaEvidenceErrorCount";
      this.stBarNaslednaEvidenceErrorCount.Text = "Následná evidence: ";
      this.stBarNaslednaEvidenceErrorCount.ToolTipText = "Počet položek, u kterých není vyplněna následná evidence";
      this.stBarNaslednaEvidenceErrorCount.Width = 203;
      // 
      // prnSystem
      // 
      this.prnSystem.Links.AddRange( new object[] {
            this.prnCompLnk} );
      // 
      // prnCompLnk
      // 
      this.prnCompLnk.ImageCollection.ImageStream = ( (DevExpress.Utils.ImageCollectionStreamer)( resources.GetObject( "prnCompLnk.ImageCollection.ImageStream" ) ) );
      this.prnCompLnk.Margins = new System.Drawing.Printing.Margins( 40, 45, 40, 55 );
      this.prnCompLnk.PaperKind = ( (System.Drawing.Printing.PaperKind)( System.Drawing.Printing.PaperKind.A4 ) );
      this.prnCompLnk.PrintingSystem = this.prnSystem;
      this.prnCompLnk.PrintingSystemBase = this.prnSystem;
      this.prnCompLnk.CreateInnerPageFooterArea += new DevExpress.XtraPrinting.CreateAreaEventHandler( this.prnCompLnk_CreatePageFooterArea );
      this.prnCompLnk.CreateReportHeaderArea += new DevExpress.XtraPrinting.CreateAreaEventHandler( this.prnCompLnk_CreateReportHeaderArea );
      // 
      // tbMenu
      // 
      this.tbMenu.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
      this.tbMenu.AutoSize = false;
      this.tbMenu.Buttons.AddRange( new System.Windows.Forms.ToolBarButton[] {
            this.tbBtnFilter,
            this.tbBtnPrint,
            this.tbBtnSave,
            this.tbBtnFirstSeparator,
            this.tbBtnExpandAllItems,
            this.tbBtnCollapseAllItems,
            this.tbBtnSecondSeparator,
            this.tbBtnFirstError,
            this.tbBtnPreviousError,
            this.tbBtnNextError,
            this.tbBtnLastError,
            this.tbBtnThirdSeparator,
            this.tbBtnExport,
            this.tbBtnDebugImport} );
      this.tbMenu.ButtonSize = new System.Drawing.Size( 20, 20 );
      this.tbMenu.DropDownArrows = true;
      this.tbMenu.ImageList = this.imgListTbMenu;
      this.tbMenu.Location = new System.Drawing.Point( 0, 0 );
      this.tbMenu.Name = "tbMenu";
      this.tbMenu.ShowToolTips = true;
      this.tbMenu.Size = new System.Drawing.Size( 776, 32 );
      this.tbMenu.TabIndex = 4;
      this.tbMenu.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler( this.tbMenu_ButtonClick );
      // 
      // tbBtnFilter
      // 
      this.tbBtnFilter.ImageIndex = 0;
      this.tbBtnFilter.Name = "tbBtnFilter";
      this.tbBtnFilter.ToolTipText = "Zobrazit filtr";
      // 
      // tbBtnPrint
      // 
      this.tbBtnPrint.Enabled = false;
      this.tbBtnPrint.ImageIndex = 1;
      this.tbBtnPrint.Name = "tbBtnPrint";
      this.tbBtnPrint.ToolTipText = "Tisknout evidenční knihu";
      // 
      // tbBtnSave
      // 
      this.tbBtnSave.Enabled = false;
      this.tbBtnSave.ImageIndex = 2;
      this.tbBtnSave.Name = "tbBtnSave";
      this.tbBtnSave.ToolTipText = "Uložit změny";
      // 
      // tbBtnFirstSeparator
      // 
      this.tbBtnFirstSeparator.Name = "tbBtnFirstSeparator";
      this.tbBtnFirstSeparator.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
      // 
      // tbBtnExpandAllItems
      // 
      this.tbBtnExpandAllItems.Enabled = false;
      this.tbBtnExpandAllItems.ImageIndex = 3;
      this.tbBtnExpandAllItems.Name = "tbBtnExpandAllItems";
      this.tbBtnExpandAllItems.ToolTipText = "Zobrazit všechny položky";
      // 
      // tbBtnCollapseAllItems
      // 
      this.tbBtnCollapseAllItems.Enabled = false;
      this.tbBtnCollapseAllItems.ImageIndex = 4;
      this.tbBtnCollapseAllItems.Name = "tbBtnCollapseAllItems";
      this.tbBtnCollapseAllItems.ToolTipText = "Skrýt všechny položky";
      // 
      // tbBtnSecondSeparator
      // 
      this.tbBtnSecondSeparator.Name = "tbBtnSecondSeparator";
      this.tbBtnSecondSeparator.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
      // 
      // tbBtnFirstError
      // 
      this.tbBtnFirstError.Enabled = false;
      this.tbBtnFirstError.ImageIndex = 5;
      this.tbBtnFirstError.Name = "tbBtnFirstError";
      this.tbBtnFirstError.ToolTipText = "Zobrazit první nevyplněnou položku";
      // 
      // tbBtnPreviousError
      // 
      this.tbBtnPreviousError.Enabled = false;
      this.tbBtnPreviousError.ImageIndex = 6;
      this.tbBtnPreviousError.Name = "tbBtnPreviousError";
      this.tbBtnPreviousError.ToolTipText = "Zobrazit předchozí nevyplněnou položku";
      // 
      // tbBtnNextError
      // 
      this.tbBtnNextError.Enabled = false;
      this.tbBtnNextError.ImageIndex = 7;
      this.tbBtnNextError.Name = "tbBtnNextError";
      this.tbBtnNextError.ToolTipText = "Zobrazit následující nevyplněnou položku";
      // 
      // tbBtnLastError
      // 
      this.tbBtnLastError.Enabled = false;
      this.tbBtnLastError.ImageIndex = 8;
      this.tbBtnLastError.Name = "tbBtnLastError";
      this.tbBtnLastError.ToolTipText = "Zobrazit poslední nevyplněnou položku";
      // 
      // tbBtnThirdSeparator
      // 
      this.tbBtnThirdSeparator.Name = "tbBtnThirdSeparator";
      this.tbBtnThirdSeparator.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
      // 
      // tbBtnExport
      // 
      this.tbBtnExport.DropDownMenu = this.ctxMenuExport;
      this.tbBtnExport.Enabled = false;
      this.tbBtnExport.ImageIndex = 9;
      this.tbBtnExport.Name = "tbBtnExport";
      this.tbBtnExport.Style = System.Windows.Forms.ToolBarButtonStyle.DropDownButton;
      this.tbBtnExport.ToolTipText = "Exportovat evidenční knihu";
      // 
      // ctxMenuExport
      // 
      this.ctxMenuExport.MenuItems.AddRange( new System.Windows.Forms.MenuItem[] {
            this.mnItemExportHtml,
            this.mnItemExportXml,
            this.mnItemExportTxt} );
      // 
      // mnItemExportHtml
      // 
      this.mnItemExportHtml.Index = 0;
      this.mnItemExportHtml.Text = "Export do formátu Html";
      this.mnItemExportHtml.Click += new System.EventHandler( this.mnItemExportHtml_Click );
      // 
      // mnItemExportXml
      // 
      this.mnItemExportXml.Index = 1;
      this.mnItemExportXml.Text = "Export do formátu Xml";
      this.mnItemExportXml.Click += new System.EventHandler( this.mnItemExportXml_Click );
      // 
      // mnItemExportTxt
      // 
      this.mnItemExportTxt.Index = 2;
      this.mnItemExportTxt.Text = "Export do Textového souboru";
      this.mnItemExportTxt.Click += new System.EventHandler( this.mnItemExportTxt_Click );
      // 
      // tbBtnDebugImport
      // 
      this.tbBtnDebugImport.Enabled = false;
      this.tbBtnDebugImport.Name = "tbBtnDebugImport";
      // 
      // imgListTbMenu
      // 
      this.imgListTbMenu.ImageStream = ( (System.Windows.Forms.ImageListStreamer)( resources.GetObject( "imgListTbMenu.ImageStream" ) ) );
      this.imgListTbMenu.TransparentColor = System.Drawing.Color.Transparent;
      this.imgListTbMenu.Images.SetKeyName( 0, "" );
      this.imgListTbMenu.Images.SetKeyName( 1, "" );
      this.imgListTbMenu.Images.SetKeyName( 2, "" );
      this.imgListTbMenu.Images.SetKeyName( 3, "" );
      this.imgListTbMenu.Images.SetKeyName( 4, "" );
      this.imgListTbMenu.Images.SetKeyName( 5, "" );
      this.imgListTbMenu.Images.SetKeyName( 6, "" );
      this.imgListTbMenu.Images.SetKeyName( 7, "" );
      this.imgListTbMenu.Images.SetKeyName( 8, "" );
      this.imgListTbMenu.Images.SetKeyName( 9, "" );
      // 
      // imgListErrorIcon
      // 
      this.imgListErrorIcon.ImageStream = ( (System.Windows.Forms.ImageListStreamer)( resources.GetObject( "imgListErrorIcon.ImageStream" ) ) );
      this.imgListErrorIcon.TransparentColor = System.Drawing.Color.Transparent;
      this.imgListErrorIcon.Images.SetKeyName( 0, "" );
      // 
      // FormTcpPrijate
      // 
      this.AutoScaleBaseSize = new System.Drawing.Size( 5, 14 );
      this.ClientSize = new System.Drawing.Size( 776, 473 );
      this.Controls.Add( this.tbMenu );
      this.Controls.Add( this.statusBar );
      this.Controls.Add( this.grdTcpp );
      this.Controls.Add( this.pnlTop );
      this.MinimumSize = new System.Drawing.Size( 740, 500 );
      this.Name = "FormTcpPrijate";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Evidenční kniha (Tranzit přijatý)";
      this.Closing += new System.ComponentModel.CancelEventHandler( this.FormTcpPrijate_Closing );
      this.VisibleChanged += new System.EventHandler(this.FormTcpPrijate_VisibleChanged);
      ( (System.ComponentModel.ISupportInitialize) ( this.grdViewDetail ) ).EndInit();
      ( (System.ComponentModel.ISupportInitialize) ( this.grdTcpp ) ).EndInit();
      ( (System.ComponentModel.ISupportInitialize) ( this.dsTcpp ) ).EndInit();
      ( (System.ComponentModel.ISupportInitialize) ( this.dtMaster ) ).EndInit();
      ( (System.ComponentModel.ISupportInitialize) ( this.dtDetail ) ).EndInit();
      ( (System.ComponentModel.ISupportInitialize) ( this.grdViewMaster ) ).EndInit();
      ( (System.ComponentModel.ISupportInitialize) ( this.pnlTop ) ).EndInit();
      this.pnlTop.ResumeLayout( false );
      this.pnlTop.PerformLayout();
      ( (System.ComponentModel.ISupportInitialize) ( this.stBarPnlTotalDocs ) ).EndInit();
      ( (System.ComponentModel.ISupportInitialize) ( this.stBarPnlTotalItems ) ).EndInit();
      ( (System.ComponentModel.ISupportInitialize) ( this.stBarPnlFilter ) ).EndInit();
      ( (System.ComponentModel.ISupportInitialize) ( this.stBarCelniHodnotaErrorCount ) ).EndInit();
      ( (System.ComponentModel.ISupportInitialize) ( this.stBarNaslednaEvidenceErrorCount ) ).EndInit();
      ( (System.ComponentModel.ISupportInitialize) ( this.prnSystem ) ).EndInit();
      this.ResumeLayout( false );

    }

    /// <summary>
    /// Walks every detail row in table order and, inside each row, the visible detail columns left
    /// to right. It stops at the first empty customs value (DBNull) or empty follow-up record (null
    /// or ""). If nothing is missing, focus stays where it was.
    /// </summary>
    private void FindFirstError()
    {
      // Rows are visited in the order they were added to the table.
      DataRowCollection detailRows = dsTcpp.Tables["tblDetail"].Rows;
      // The focused view is only tested for null here. The search itself runs over the DataTable
      // and does not depend on which view has focus.
      GridView view = (GridView)this.grdTcpp.KeyboardFocusView;
      if (view == null)
        return;

      for (int i = 0; i < detailRows.Count; i++)
      {
        DataRow errorRow = detailRows[i];
        // DBNull is the only empty customs value, matching the CelniHodnota IS NULL query.
        // NaslednaEvidence is read with "as string", so a value that is not a string also reads as
        // null.
        object cellValueCelniHodnota = errorRow["CelniHodnota"];
        string cellValueNaslednaEvidence = errorRow["NaslednaEvidence"] as string;
        // Row handles in both grid views are zero-based while MasterId and DetailId are stored one
        // higher, so subtracting 1 turns them into handles. This holds only while the grid is
        // unsorted and unfiltered and the ids run 1, 2, 3 without gaps; sorting and filtering are
        // switched off in both views for that reason.
        int errorMasterId = (int)errorRow["MasterId"] - 1;
        int errorDetailId = (int)errorRow["DetailId"] - 1;

        // The column order decides which cell of a row is found first when both checked fields are
        // empty.
        for (int j = 0; j < this.grdViewDetail.VisibleColumns.Count; j++)
        {
          string errorFieldName = this.grdViewDetail.VisibleColumns[j].FieldName;
          if ((errorFieldName == this.colCelniHodnota.FieldName && 
               cellValueCelniHodnota == System.DBNull.Value) ||
              (errorFieldName == this.colNaslednaEvidence.FieldName && 
               (cellValueNaslednaEvidence == null || cellValueNaslednaEvidence.Length == 0)))
          {
            ExpandItems(errorMasterId, errorDetailId, errorFieldName);
            return;
          }
        }
      }
    }

    /// <summary>
    /// Searches backwards from the current position. If a master row has focus, the search starts
    /// at the last item of the master row above it. If a detail cell has focus, it starts in the
    /// same item one column to the left, so that pressing again does not land on the cell that is
    /// already focused.
    /// </summary>
    private void FindPreviousError()
    {
      DataRow errorRow;
      int errorColumnIndex;
      bool firstTimeColumntIndex = true;

      DataRowCollection detailRows = dsTcpp.Tables["tblDetail"].Rows;
      // The focused view decides where the search starts. It is the master view when a document
      // row has focus, and a detail view after ExpandItems or a click on an item.
      GridView focusedView = (GridView)this.grdTcpp.KeyboardFocusView;
      if (focusedView == null)
        return;

      if (!focusedView.IsDetailView)  //vyber nejvic vpravo z predchozi masterowske radky
      {
        // The previous master row is used because the focused master's own items come after the
        // focus point. For the first master row (handle 0) the result is -1 and nothing happens.
        int masterRowIndex = focusedView.FocusedRowHandle - 1;
        if (masterRowIndex < 0)
          return;

        // Child rows come through the relation in table order, so the last one is the document's
        // last item.
        DataRow[] childRows = focusedView.GetDataRow(masterRowIndex).GetChildRows("relMasterDetail");
        // A document without items ends the search at once; it does not move on to earlier
        // documents.
        if (childRows.Length == 0) 
          return;

        errorRow = childRows[childRows.Length - 1];
        // Starting at the rightmost column makes the whole last item part of the scan.
        errorColumnIndex = this.grdViewDetail.VisibleColumns.Count - 1;
      }
      else
      {
        errorRow = focusedView.GetDataRow(focusedView.FocusedRowHandle);
        // The focused column's VisibleIndex is used as an index into the pattern view's
        // VisibleColumns, which works because the shown detail view is built from that pattern
        // with the same columns.
        errorColumnIndex = focusedView.FocusedColumn.VisibleIndex;

        // Moves one column left only when the focus is on one of the two checked fields. Otherwise
        // the focused column itself was not a hit, and it is scanned as it is.
        if (this.grdViewDetail.VisibleColumns[errorColumnIndex].FieldName == this.colCelniHodnota.FieldName ||
            this.grdViewDetail.VisibleColumns[errorColumnIndex].FieldName == this.colNaslednaEvidence.FieldName)
          errorColumnIndex--;
      }

      // Finds the table position of the starting row. If the row is not found, the loop runs to
      // the end and the position ends up at Count - 1.
      int focusedRowPosition = -1;
      foreach (DataRow row in detailRows)
      {
        focusedRowPosition++;
        if (row == errorRow)
          break;
      }

      // Example: starting at table position 5 with start column 2, the scan checks columns 2 to 0
      // of position 5, then position 4 from its last column down, and so on to position 0. If
      // nothing is found, focus stays where it is.
      for (int i = focusedRowPosition; i >= 0; i--)
      {
        errorRow = detailRows[i];
        object cellValueCelniHodnota = errorRow["CelniHodnota"];
        string cellValueNaslednaEvidence = errorRow["NaslednaEvidence"] as string;
        int errorMasterId = (int)errorRow["MasterId"] - 1;
        int errorDetailId = (int)errorRow["DetailId"] - 1;

        // Only the first row scanned starts from the derived column. Every earlier row is scanned
        // from its rightmost visible column.
        for (int j = firstTimeColumntIndex ? errorColumnIndex : this.grdViewDetail.VisibleColumns.Count - 1; j >= 0; j--)
        {
          string errorFieldName = this.grdViewDetail.VisibleColumns[j].FieldName;
          if ((errorFieldName == this.colCelniHodnota.FieldName && 
               cellValueCelniHodnota == System.DBNull.Value) ||
              (errorFieldName == this.colNaslednaEvidence.FieldName &&
               (cellValueNaslednaEvidence == null || cellValueNaslednaEvidence.Length == 0)))
          {
            ExpandItems(errorMasterId, errorDetailId, errorFieldName);
            return;
          }
        }

        firstTimeColumntIndex = false;
      }
    }

    /// <summary>
    /// The mirror of FindPreviousError. From a master row it starts at that row's own first item,
    /// column 0. From a detail cell it starts one column to the right of a checked field, so the
    /// current hit is skipped.
    /// </summary>
    private void FindNextError()
    {
      DataRow errorRow;
      int errorColumnIndex;
      bool firstTimeColumntIndex = true;

      DataRowCollection detailRows = dsTcpp.Tables["tblDetail"].Rows;
      GridView focusedView = (GridView)this.grdTcpp.KeyboardFocusView;
      if (focusedView == null)
        return;

      if (!focusedView.IsDetailView)  //vyber nejvic vlevo z aktualni masterowske radky
      {
        // A negative handle is not a data row, so nothing is searched.
        int masterRowIndex = focusedView.FocusedRowHandle;
        if (masterRowIndex < 0)
          return;

        DataRow[] childRows = focusedView.GetDataRow(masterRowIndex).GetChildRows("relMasterDetail");
        // As in FindPreviousError, a document with no items stops the search instead of moving on
        // to the next document.
        if (childRows.Length == 0)
          return;

        errorRow = childRows[0];
        errorColumnIndex = 0;
      }
      else
      {
        errorRow = focusedView.GetDataRow(focusedView.FocusedRowHandle);
        errorColumnIndex = focusedView.FocusedColumn.VisibleIndex;
        // Stepping right from the last visible column gives an index equal to Count. The inner
        // loop then does not run for this row, and the search carries on with the next row from
        // column 0.
        if (this.grdViewDetail.VisibleColumns[errorColumnIndex].FieldName == this.colCelniHodnota.FieldName ||
            this.grdViewDetail.VisibleColumns[errorColumnIndex].FieldName == this.colNaslednaEvidence.FieldName)
          errorColumnIndex++;
      }

      int focusedRowPosition = -1;
      foreach (DataRow row in detailRows)
      {
        focusedRowPosition++;
        if (row == errorRow)
          break;
      }

      // Example: with 8 detail rows, starting at position 5 column 3, the scan covers column 3
      // onward of position 5, then positions 6 and 7 from column 0. If nothing is found, focus is
      // unchanged.
      for (int i = focusedRowPosition; i < detailRows.Count; i++)
      {
        errorRow = detailRows[i];
        object cellValueCelniHodnota = errorRow["CelniHodnota"];
        string cellValueNaslednaEvidence = errorRow["NaslednaEvidence"] as string;
        int errorMasterId = (int)errorRow["MasterId"] - 1;
        int errorDetailId = (int)errorRow["DetailId"] - 1;

        // After the first row, every later row is scanned from column 0.
        for (int j = firstTimeColumntIndex ? errorColumnIndex : 0; j < this.grdViewDetail.VisibleColumns.Count; j++)
        {
          string errorFieldName = this.grdViewDetail.VisibleColumns[j].FieldName;
          if ((errorFieldName == this.colCelniHodnota.FieldName && 
               cellValueCelniHodnota == System.DBNull.Value) ||
              (errorFieldName == this.colNaslednaEvidence.FieldName &&
               (cellValueNaslednaEvidence == null || cellValueNaslednaEvidence.Length == 0)))
          {
            ExpandItems(errorMasterId, errorDetailId, errorFieldName);
            return;
          }
        }

        firstTimeColumntIndex = false;
      }
    }

    /// <summary>
    /// Scans from the last detail row and the rightmost column backwards, and focuses the last
    /// missing cell.
    /// </summary>
    private void FindLastError()
    {
      DataRowCollection detailRows = dsTcpp.Tables["tblDetail"].Rows;
      GridView view = (GridView)this.grdTcpp.KeyboardFocusView;
      if (view == null)
        return;

      // Both loops run backwards, so within the last row that has a gap, the rightmost empty
      // checked cell is found.
      for (int i = detailRows.Count - 1; i >= 0; i--)
      {
        DataRow errorRow = detailRows[i];
        object cellValueCelniHodnota = errorRow["CelniHodnota"];
        string cellValueNaslednaEvidence = errorRow["NaslednaEvidence"] as string;
        int errorMasterId = (int)errorRow["MasterId"] - 1;
        int errorDetailId = (int)errorRow["DetailId"] - 1;

        for (int j = this.grdViewDetail.VisibleColumns.Count - 1; j >= 0; j--)
        {
          string errorFieldName = this.grdViewDetail.VisibleColumns[j].FieldName;
          if ((errorFieldName == this.colCelniHodnota.FieldName && 
               cellValueCelniHodnota == System.DBNull.Value) ||
              (errorFieldName == this.colNaslednaEvidence.FieldName &&
               (cellValueNaslednaEvidence == null || cellValueNaslednaEvidence.Length == 0)))
          {
            ExpandItems(errorMasterId, errorDetailId, errorFieldName);
            return;
          }
        }
      }
    }

    #region Toolbar handlers

    /// <summary>
    /// Each branch handles one toolbar button. The Save branch is also run directly, with a
    /// constructed ToolBarButtonClickEventArgs, from the filter branch and from
    /// FormTcpPrijate_Closing. It must therefore work without a real click and leave requireSave
    /// showing whether the save succeeded.
    /// </summary>
    private void tbMenu_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e) {
      if (this.tbBtnFilter == e.Button) {
        // Yes saves first by running the Save branch directly. Cancel keeps the current book and
        // filter as they are.
        if (this.requireSave)
        {
          DialogResult saveDialogResult = XtraMessageBox.Show("Některé změny provedené v evidenční knize nejsou uloženy. Přejete si uložit evidenční knihu nyní?", "Otázka", System.Windows.Forms.MessageBoxButtons.YesNoCancel, System.Windows.Forms.MessageBoxIcon.Question);
          // No falls through and loads the new filter, and the Clear below drops the unsaved
          // edits.
          if (saveDialogResult == DialogResult.Yes)
            this.tbMenu_ButtonClick(sender, new ToolBarButtonClickEventArgs(this.tbBtnSave));
          else if (saveDialogResult == DialogResult.Cancel)
            return;
        }

        // The dialog opens with the current dates, state index and the user's workplace, so it
        // shows the last choices.
        FormFilter filterForm = new FormFilter(typDokladu, this.pocatecniDatum, this.koncoveDatum, this.cmbStavSelectedIndex, this.uzivatel.Pracoviště);
        if (filterForm.ShowDialog() == DialogResult.OK) {
          Cursor saveCursor = System.Windows.Forms.Cursor.Current;
          System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.AppStarting;

          // The old data is cleared before the new filter is stored. The cascade rule on the
          // foreign key also removes the detail rows.
          this.dsTcpp.Clear();
          // The filter's values are copied into fields here, before filterForm is disposed at the
          // end of this branch.
          this.pocatecniDatum = filterForm.deOd.DateTime;
          this.koncoveDatum = filterForm.deDo.DateTime;
          this.cmbStavSelectedIndex = filterForm.cmbStav.SelectedIndex;
          this.kodCU = filterForm.teKodCU.Text;
          this.flOdesilatel = filterForm.teOdesilatel.Text;
          this.flPrijemce = filterForm.tePrijemce.Text;
          this.flDeklarant = filterForm.teDeklarant.Text;
          this.flZastupce = filterForm.teZastupce.Text;
          this.flHlavniPovinny = filterForm.teHlavniPovinny.Text;
          this.flCisloPovoleni = filterForm.teCisloPovoleni.Text;
          this.flPracoviste = filterForm.tePracoviste.Text;
          // Status panels and buttons go back to their empty state, so nothing refers to the
          // cleared data while loading runs.
          this.statusBar.Panels[0].Text = "Počet dokladů: ";
          this.statusBar.Panels[1].Text = "Počet položek: ";
          this.statusBar.Panels[2].Text = "Filtr: ";
          this.statusBar.Panels[3].Text = "Celní hodnota: ";
          this.statusBar.Panels[4].Text = "Následná evidence: ";
          this.tbBtnPrint.Enabled = false;
          this.tbBtnExpandAllItems.Enabled = false;
          this.tbBtnCollapseAllItems.Enabled = false;
          this.tbBtnExport.Enabled = false;
          this.tbBtnSave.Enabled = false;
          this.requireSave = false;
          this.tbBtnFirstError.Enabled = false;
          this.tbBtnPreviousError.Enabled = false;
          this.tbBtnNextError.Enabled = false;
          this.tbBtnLastError.Enabled = false;
          this.naslednaEvidenceErrorCount = 0;
          this.celniHodnotaErrorCount = 0;

          // FormWaitSql gets only the type, state and period; the text filters are passed only to
          // FormLoadData.
          FormWaitSql listForm = new FormWaitSql(this.appServer, this.typDokladu, filterForm.cmbStav.SelectedIndex, filterForm.deOd.DateTime, filterForm.deDo.DateTime);
          // The dialog is modal, and the list it fetched is read from listTcp once it closes.
          listForm.ShowDialog(this);
          // The grid is unbound while FormLoadData fills the dataset, so it does not refresh for
          // every row added. It is bound again with DataMember first and then DataSource.
          grdTcpp.DataSource = null;
          // If no documents match, the method returns before FormLoadData, and the grid stays
          // unbound until the next successful load.
          if (listForm.listTcp.Rows.Count == 0) {
            XtraMessageBox.Show("Zadaným kriteriím nevyhovují žádné doklady.", "Informace", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            listForm.Dispose();
            return;
          }

          // FormLoadData fills dsTcpp for the listed documents, taking the text filters and the
          // start date.
          FormLoadData formLoadData = new FormLoadData(this.appServer, this.ciselniky, this.typDokladu, this.dsTcpp, listForm.listTcp, this.kodCU, 
            this.flOdesilatel, this.flPrijemce, this.flDeklarant, this.flZastupce, this.flHlavniPovinny, filterForm.deOd.DateTime, this.flCisloPovoleni, 
            false, this.flPracoviste);
          formLoadData.Text = this.Text;
          formLoadData.Icon = this.Icon;
          formLoadData.ShowDialog(this);
          grdTcpp.DataMember = "tblMaster";
          grdTcpp.DataSource = dsTcpp;
          System.Windows.Forms.Cursor.Current = saveCursor;

          // On a cancelled load the counters stay 0, and print, export and navigation stay
          // disabled, even though the grid is bound again to whatever the dataset holds.
          if (formLoadData.DialogResult == DialogResult.OK) {
            // The counters start from a full table query. After this, they change only through
            // CellValueChanged, so both places must use the same meaning of "missing".
            this.naslednaEvidenceErrorCount = this.dsTcpp.Tables["tblDetail"].Select("NaslednaEvidence = '' or NaslednaEvidence IS NULL").Length;
            this.celniHodnotaErrorCount = this.dsTcpp.Tables["tblDetail"].Select("CelniHodnota IS NULL").Length;
            this.statusBar.Panels[0].Text = "Počet dokladů: " + this.dsTcpp.Tables["tblMaster"].Rows.Count.ToString();
            this.statusBar.Panels[1].Text = "Počet položek: " + this.dsTcpp.Tables["tblDetail"].Rows.Count.ToString();
            // Dates show day, month and year without leading zeros, separated by a dot and a
            // space. The state text is the chosen combo entry in lower case.
            this.statusBar.Panels[2].Text = "Filtr:  od " + this.pocatecniDatum.ToString("d. M. yyyy") + ", do " + this.koncoveDatum.ToString("d. M. yyyy") + ", stav " + filterForm.cmbStav.Text.ToLower() + "";
            this.statusBar.Panels[3].Text = "Celní hodnota: " + this.celniHodnotaErrorCount.ToString();
            this.statusBar.Panels[4].Text = "Následná evidence: " + this.naslednaEvidenceErrorCount.ToString();

            this.tbBtnPrint.Enabled = true;
            this.tbBtnExpandAllItems.Enabled = true;
            this.tbBtnCollapseAllItems.Enabled = true;
            this.tbBtnExport.Enabled = true;
            // Navigation is enabled only when at least one value is empty.
            if (this.naslednaEvidenceErrorCount > 0 || this.celniHodnotaErrorCount > 0)
            {
              this.tbBtnFirstError.Enabled = true;
              this.tbBtnPreviousError.Enabled = true;
              this.tbBtnNextError.Enabled = true;
              this.tbBtnLastError.Enabled = true;
            }

            XtraMessageBox.Show("Evidenční kniha byla úspěšně vytvořena.", "Informace", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
          } else {
            XtraMessageBox.Show("Vytváření evidenční knihy bylo přerušeno.", "Upozornění", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
          }
          listForm.Dispose();
          formLoadData.Dispose();
        }
        filterForm.Dispose();
      }
      else if (this.tbBtnPrint == e.Button) {
        // An empty master table stops printing before any print component is touched.
        if (this.dsTcpp.Tables["tblMaster"].Rows.Count == 0)
        {
          XtraMessageBox.Show("Evidenční kniha neobsahuje žádné záznamy. Tisk evidenční knihy byl přerušen.", "Informace", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
          return;
        }
        Cursor oldCursor = System.Windows.Forms.Cursor.Current;
        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
        if (DevExpress.XtraPrinting.ComponentPrinterBase.IsPrintingAvailable(true))
        {
          FPU.runFPU();
          // The report header handler draws the title only when this flag is set and then clears
          // it. This way the title appears once per created document and is not repeated for each
          // header area.
          this.isFirstReportHeader = true;
          // The component is assigned on each print so the link always renders the current grid.
          this.prnCompLnk.Component = this.grdTcpp;
          // CreateDocument builds the pages and raises the header and footer area events handled
          // below; PrintDlg then shows the print dialog for that document.
          this.prnCompLnk.CreateDocument();
          this.prnSystem.PrintDlg();
        }
        else
        {
          XtraMessageBox.Show(this, "Nepodařilo se inicializovat rozhraní vyžadované pro tisk evidenční knihy. Tisk evidenční knihy byl přerušen.", "Fatální chyba", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
        }
        System.Windows.Forms.Cursor.Current = oldCursor;
      }
      else if (this.tbBtnSave == e.Button)
      {
        Cursor oldCursor = System.Windows.Forms.Cursor.Current;
        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.AppStarting;
        // FormSaveData receives the whole dataset, and its dialog result decides the save state
        // below.
        FormSaveData formSaveData = new FormSaveData(this.appServer, this.ciselniky, this.typDokladu, this.dsTcpp);
        formSaveData.ShowDialog(this);
        // Text and Icon are set only after ShowDialog has returned, so they do not affect the
        // dialog while it is shown.
        formSaveData.Text = this.Text;
        formSaveData.Icon = this.Icon;
        if (formSaveData.DialogResult == DialogResult.OK)
        {
          this.requireSave = false;
          // Disabling the button right after a successful save keeps it in step with requireSave.
          this.tbBtnSave.Enabled = false;
          XtraMessageBox.Show("Všechny změny provedené v evidenční knize byly úspěšně uloženy.", "Informace", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
        }
        else
        {
          // A cancelled or failed save keeps requireSave set, so closing the form or changing the
          // filter asks about saving again.
          this.requireSave = true;
          this.tbBtnSave.Enabled = true;
          XtraMessageBox.Show("Ukládání evidenční knihy bylo přerušeno, některé změny provedené v evidenční knize zůstaly neuloženy.", "Upozornění", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
        }
        formSaveData.Dispose();
        System.Windows.Forms.Cursor.Current = oldCursor;
      }
      else if (this.tbBtnExpandAllItems == e.Button)
      {
        Cursor oldCursor = System.Windows.Forms.Cursor.Current;
        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
        ExpandAllItems();
        System.Windows.Forms.Cursor.Current = oldCursor;
      }
      else if (this.tbBtnCollapseAllItems == e.Button)
      {
        Cursor oldCursor = System.Windows.Forms.Cursor.Current;
        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
        CollapseAllItems();
        System.Windows.Forms.Cursor.Current = oldCursor;
      }
      else if (this.tbBtnFirstError == e.Button)
      {
        Cursor oldCursor = System.Windows.Forms.Cursor.Current;
        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
        // Each navigation call only moves focus. It never edits data or changes the counters.
        FindFirstError();
        System.Windows.Forms.Cursor.Current = oldCursor;
      }
      else if (this.tbBtnPreviousError == e.Button)
      {
        Cursor oldCursor = System.Windows.Forms.Cursor.Current;
        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
        FindPreviousError();
        System.Windows.Forms.Cursor.Current = oldCursor;
      }
      else if (this.tbBtnNextError == e.Button)
      {
        Cursor oldCursor = System.Windows.Forms.Cursor.Current;
        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
        FindNextError();
        System.Windows.Forms.Cursor.Current = oldCursor;
      }
      else if (this.tbBtnLastError == e.Button)
      {
        Cursor oldCursor = System.Windows.Forms.Cursor.Current;
        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
        FindLastError();
        System.Windows.Forms.Cursor.Current = oldCursor;
      }
      else if (this.tbBtnExport == e.Button) {
        // Shows the export menu at the button's bottom-left corner, in the coordinates of the
        // toolbar that owns the button.
        this.ctxMenuExport.Show(this.tbBtnExport.Parent, new Point(this.tbBtnExport.Rectangle.Left, this.tbBtnExport.Rectangle.Bottom));
      }

      #region // debug bloky pro import
      else if (this.tbBtnDebugImport == e.Button)
      {
        Databáze DB = DatabaseRef.db;

        System.Xml.XmlDocument XD = new System.Xml.XmlDocument();
        XD.Load("c:\\imp1.xml");
        TcpPrijate tcp = new TcpPrijate(ciselniky, XD);
        tcp.Id.UnSet();
        DB.VložTcpPřijaté(ref tcp);

        XD.Load("c:\\imp2.xml");
        tcp = new TcpPrijate(ciselniky, XD);
        tcp.Id.UnSet();
        DB.VložTcpPřijaté(ref tcp);

        XD.Load("c:\\imp3.xml");
        tcp = new TcpPrijate(ciselniky, XD);
        tcp.Id.UnSet();
        DB.VložTcpPřijaté(ref tcp);
      #endregion
      }
      else
      {
        // A toolbar button without its own branch above ends here and throws, so every new button
        // needs a branch.
        throw new EvidenceBookException(string.Format("ToolBarButton {0} není implementován.", e.Button.ToString()));
      }
    }
    #endregion

    #region Export metody
    /// <summary>
    /// Asks for a target file, writes the master view in the chosen format and remembers the
    /// folder. Cancelling the dialog does nothing. On an exception the cursor is restored, the
    /// exception is thrown again, and lastPath keeps its previous value.
    /// </summary>
    private void HandleExport(ExportFormat exportFormat)
    {
      SaveFileDialog saveFileDialog = new SaveFileDialog();
      saveFileDialog.AddExtension = true;
      saveFileDialog.CheckPathExists = true;
      // The file does not have to exist, and AddExtension appends the filter's extension when the
      // user types a name without one.
      saveFileDialog.CheckFileExists = false;
      saveFileDialog.InitialDirectory = this.lastPath;
      switch (exportFormat)
      {
        case ExportFormat.Html:
          saveFileDialog.Title = "Export do formátu Html";
          saveFileDialog.Filter = "Webová stránka (*.html)|*.html";
          break;
        case ExportFormat.Xml: 
          saveFileDialog.Title = "Export do formátu Xml";
          saveFileDialog.Filter = "Dokument Xml (*.xml)|*.xml";
          break;
        case ExportFormat.Txt:
          saveFileDialog.Title = "Export do Textového souboru";
          saveFileDialog.Filter = "Textový dokument (*.txt)|*.txt";
          break;
        case ExportFormat.Excel:
          saveFileDialog.Title = "Export do formátu Microsoft Excel";
          saveFileDialog.Filter = "Microsoft Excel (*.xls)|*.xls";
          break;
        case ExportFormat.Unknown:
        default:
          saveFileDialog.Title = "Export";
          saveFileDialog.Filter = "Webová stránka (*.html)|*.html|Dokument Xml (*.xml)|*.xml|Textový dokument (*.txt)|*.txt";
          saveFileDialog.FilterIndex = 0;
          break;
      }
      if (DialogResult.OK == saveFileDialog.ShowDialog())
      {
        Cursor oldCursor = System.Windows.Forms.Cursor.Current;
        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
        IExportProvider exportProvider = null;
        try
        {
          // Stays empty except for HTML, the only format written through a temporary file.
          string tempFileName = "";
          if (exportFormat == ExportFormat.Unknown)
          {
            // FilterIndex is 1-based. Subtracting 1 maps 1, 2 and 3 to Html, Xml and Txt, which
            // matches the filter order above and the enum order.
            exportFormat = (ExportFormat)(saveFileDialog.FilterIndex - 1);
          }
          switch (exportFormat)
          {
            case ExportFormat.Html:
              // HTML is first exported to a temporary file and then copied line by line into the
              // chosen file. The copy inserts a windows-1250 charset meta tag after the first
              // <head> and replaces the title text with the form caption.
              tempFileName = Path.GetTempFileName();
              exportProvider = new ExportHtmlProvider(tempFileName);
              break;
            case ExportFormat.Xml:
              exportProvider = new ExportXmlProvider(saveFileDialog.FileName);
              break;
            case ExportFormat.Txt:
              exportProvider = new ExportTxtProvider(saveFileDialog.FileName);
              break;
            case ExportFormat.Excel:
              // Excel is written directly by the view, so exportProvider stays null, and the
              // export-link call below is skipped for that case.
              this.grdTcpp.MainView.ExportToXls(saveFileDialog.FileName);
              break;
            default:
              throw new EvidenceBookException(string.Format("Formát exportu {0} není implementován.", exportFormat.ToString()));
          }
          if (exportFormat != ExportFormat.Excel)
            this.grdTcpp.MainView.CreateExportLink(exportProvider).ExportTo(true);
          if (exportFormat == ExportFormat.Html)
          {
            bool headFounded = false;
            bool titleFounded = false;
            StreamReader htmlReader = new StreamReader(tempFileName);
            // The target file is overwritten and written in windows-1250, the charset that the
            // inserted meta tag announces.
            StreamWriter htmlWriter = new StreamWriter(saveFileDialog.FileName, false, Encoding.GetEncoding("windows-1250"));
            while (htmlReader.Peek() >= 0)
            {
              string htmlLine = htmlReader.ReadLine();
              if (!headFounded)
              {
                // Tags are searched case-insensitively in a lower-cased copy of the line, and the
                // found index is then used on the original line.
                int headIndex = htmlLine.ToLower().IndexOf("<head>");
                if (headIndex >= 0)
                {
                  // Example: for the line <html><head>, headIndex is 6, and the meta tag is
                  // inserted at index 12 on a new line right after <head>.
                  htmlLine = htmlLine.Insert(headIndex + "<head>".Length, Environment.NewLine + "<meta http-equiv=\"Content-Type\" content=\"text/html; charset=windows-1250\">");
                  headFounded = true;
                }
              }
              else if (!titleFounded)
              {
                // The title search starts only on lines after the one holding <head>, so a title
                // on that same line is copied unchanged.
                int titleStart = htmlLine.ToLower().IndexOf("<title>");
                int titleEnd = htmlLine.ToLower().IndexOf("</title>");
                if (titleStart >= 0 && titleEnd >= 0)
                {
                  // The title is replaced only when <title> and </title> are on the same line. If
                  // they are not, the line is copied unchanged.
                  htmlLine = htmlLine.Remove(titleStart + "<title>".Length, titleEnd - (titleStart + "<title>".Length));
                  // Example: for <title>Grid</title> at index 0, the removal starts at 7 and takes
                  // 11 - 7 = 4 characters, and the caption is then inserted at index 7.
                  htmlLine = htmlLine.Insert(titleStart + "<title>".Length, this.Text);
                  titleFounded = true;
                }
              }
              htmlWriter.WriteLine(htmlLine);
            }
            htmlReader.Close();
            htmlWriter.Close();
            // The temporary file is deleted only after both streams are closed.
            File.Delete(tempFileName);
          }
          // The chosen folder becomes the start folder of the next export dialog for the rest of
          // the form's lifetime.
          this.lastPath = Path.GetDirectoryName(saveFileDialog.FileName);
          System.Windows.Forms.Cursor.Current = oldCursor;
        }
        catch (Exception ex)
        {
          System.Windows.Forms.Cursor.Current = oldCursor;
          throw (ex);
        }
      }
    }

    private void mnItemExportHtml_Click(object sender, System.EventArgs e)
    {
      this.HandleExport(ExportFormat.Html);
    }

    private void mnItemExportXml_Click(object sender, System.EventArgs e)
    {
      this.HandleExport(ExportFormat.Xml);
    }

    private void mnItemExportExcel_Click(object sender, System.EventArgs e)
    {
      this.HandleExport(ExportFormat.Excel);
    }

    private void mnItemExportTxt_Click(object sender, System.EventArgs e)
    {
      this.HandleExport(ExportFormat.Txt);
    }
    #endregion

    #region Tisk evidenční knihy
    /// <summary>
    /// Draws one centred line across the page width as the report title. It shows the filter
    /// period, or a fixed text in selected-documents mode.
    /// </summary>
    private void prnCompLnk_CreateReportHeaderArea(object sender, DevExpress.XtraPrinting.CreateAreaEventArgs e)
    {
      if (!this.isFirstReportHeader)
        return;

      this.isFirstReportHeader = false;
      BrickGraphics graph = e.Graph;
      graph.Modifier = BrickModifier.ReportHeader;
      graph.BackColor = Color.White;
      // NoWrap keeps the title on one line inside the rectangle, which is 30 units high.
      graph.StringFormat = new BrickStringFormat(StringFormatFlags.NoWrap | StringFormatFlags.LineLimit);
      graph.StringFormat = graph.StringFormat.ChangeAlignment(StringAlignment.Center);
      graph.Font = new Font("Arial", 13);
      TextBrick tb;
      if (!this.vybraneDoklady)
      {
        tb = graph.DrawString("Evidenční kniha pro tranzit přijatý za období od " + this.pocatecniDatum.ToString("d. M. yyyy") + " do " + this.koncoveDatum.ToString("d. M. yyyy"), Color.Black, new Rectangle(0, 0, (int)graph.ClientPageSize.Width, 30), DevExpress.XtraPrinting.BorderSide.None);
      }
      else
      {
        tb = graph.DrawString("Evidenční kniha pro tranzit přijatý vytvořená z vybraných dokladů", Color.Black, new Rectangle(0, 0, (int)graph.ClientPageSize.Width, 30), DevExpress.XtraPrinting.BorderSide.None);
      }
      tb.StringFormat.ChangeAlignment(StringAlignment.Center);
    }

    /// <summary>
    /// Adds page numbering and the print date to every page footer. Both bricks start with zero
    /// width and use AutoWidth, so their width follows the text, while alignment puts the page
    /// count at the far edge and the date in the middle.
    /// </summary>
    private void prnCompLnk_CreatePageFooterArea(object sender, DevExpress.XtraPrinting.CreateAreaEventArgs e)
    {
      BrickGraphics graph = e.Graph;
      PageInfoBrick pageInfo = graph.DrawPageInfo(PageInfo.NumberOfTotal, "Stránka {0} z {1}", Color.Black, new RectangleF(0, 0, 0, 20), DevExpress.XtraPrinting.BorderSide.None);
      pageInfo.Alignment = BrickAlignment.Far;
      pageInfo.LineAlignment = BrickAlignment.Center;
      pageInfo.AutoWidth = true;

      PageInfoBrick dateInfo = graph.DrawPageInfo(PageInfo.DateTime, System.DateTime.Now.ToString("d. M. yyyy"), Color.Black, new RectangleF(0, 0, 0, 20), DevExpress.XtraPrinting.BorderSide.None);
      dateInfo.Alignment = BrickAlignment.Center;
      dateInfo.LineAlignment = BrickAlignment.Center;
      dateInfo.AutoWidth = true;
    }
    #endregion

    #region Handfling pro zvyrazneni bunek s neocekavanou hodnotou
    /// <summary>
    /// Only the follow-up record, customs value and quantity columns switch the view to editable.
    /// Every other column switches it back to read-only, so the designer setting applies to just
    /// these three fields.
    /// </summary>
    private void grdViewDetail_FocusedColumnChanged(object sender, FocusedColumnChangedEventArgs e)
    {
      if (e.FocusedColumn.FieldName == this.colNaslednaEvidence.FieldName ||
          e.FocusedColumn.FieldName == this.colCelniHodnota.FieldName ||
          e.FocusedColumn.FieldName == this.colMnozstviZbozi.FieldName)
      {
        Cursor oldCursor = System.Windows.Forms.Cursor.Current;
        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
        ((GridView)e.FocusedColumn.View).OptionsBehavior.Editable = true;
        System.Windows.Forms.Cursor.Current = oldCursor;
      }
      else
      {
        this.grdViewDetail.OptionsBehavior.Editable = false;
      }
    }

    /// <summary>
    /// Keeps the two missing-value counters in step with edits to a single cell, without scanning
    /// all rows again. The *Old columns hold the previous value of each cell. A change from empty
    /// to filled lowers the counter by 1, filled to empty raises it by 1, and a change between two
    /// filled values leaves it as it is.
    /// </summary>
    private void grdViewDetail_CellValueChanged(object sender, CellValueChangedEventArgs e)
    {
      // Only the three editable columns are handled, and changes anywhere else leave the counters
      // and the save state alone.
      if (e.Column.FieldName != this.colNaslednaEvidence.FieldName &&
          e.Column.FieldName != this.colCelniHodnota.FieldName &&
          e.Column.FieldName != this.colMnozstviZbozi.FieldName)
        return;

      DataRow detailRow = e.Column.View.GetDataRow(e.RowHandle);
      DataRow masterRow = detailRow.GetParentRow("relMasterDetail");
      // VlastnikId is read from the item's document, so ownership is checked per document, not per
      // item.
      int vlastnikId = (int)masterRow["VlastnikId"];
      // Masking with ADMIN_PREVODTCP gives a nonzero value only when the user holds that
      // permission. Users who do not own the transit may edit it only with that permission.
      int prevodTCP = (int)(this.appServer.Uživatel.Oprávnění & Oprávnění.ADMIN_PREVODTCP);

      // The check runs after the value has already changed, which is why a refused edit has to be
      // rolled back below.
      if ((vlastnikId != this.appServer.Uživatel.Id) && (prevodTCP == 0))
      {
        XtraMessageBox.Show("Nemáte dostatečná oprávnění nutná k úpravě tohoto tranzitu. Pokud chcete tento tranzit upravit, pak musíte v Administrační konzoli povolit Převzetí TCP v rámci firmy pro účet '" + this.appServer.Uživatel.Login + "'.", "Upozornění", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
        // Rolls the edit back before any counter or flag changes, so a refused edit leaves the
        // counts and the save state untouched.
        e.Column.View.CancelUpdateCurrentRow();
        return;
      }

      if (e.Column.FieldName == this.colCelniHodnota.FieldName)
      {
        object cellValue = e.Value;
        // The counting relies on CelniHodnotaOld holding the cell's value from before this edit,
        // and the assignment at the end of this branch keeps it that way for the next edit.
        // Example: with 3 empty values, filling an empty cell gives 2, and clearing it again gives
        // 3.
        object cellOldValue = detailRow["CelniHodnotaOld"];

        if (cellValue == null || cellValue == System.DBNull.Value)
        {
          if (!(cellOldValue == null || cellOldValue == System.DBNull.Value))
            this.celniHodnotaErrorCount++;
        }
        else
        {
          if (cellOldValue == null || cellOldValue == System.DBNull.Value)
            this.celniHodnotaErrorCount--;
        }
        detailRow["CelniHodnotaOld"] = cellValue;
      }
      else if (e.Column.FieldName == this.colNaslednaEvidence.FieldName)
      {
        // The handler is unhooked while the trimmed text is written back. SetRowCellValue raises
        // CellValueChanged again, and without the unhook the handler would recurse and count the
        // same change twice.
        e.Column.View.CellValueChanged -= new CellValueChangedEventHandler(this.grdViewDetail_CellValueChanged);
        string cellValue = e.Value as string;
        // Values are trimmed before they are compared. A cell of spaces becomes "" and is counted
        // as missing, the same as the "" test in the load query.
        cellValue = cellValue != null ? cellValue.Trim() : null;
        // Writes the trimmed text back, so stored values have no leading or trailing spaces.
        e.Column.View.SetRowCellValue(e.RowHandle, e.Column, cellValue);
        string cellOldValue = detailRow["NaslednaEvidenceOld"] as string;

        // Example: old value empty and new value "ABC" lowers the count by 1; old "ABC" and new "
        // " trims to empty and raises it by 1.
        if (cellValue == null || cellValue.Length == 0)
        {
          if (!(cellOldValue == null || cellOldValue.Length == 0))
            this.naslednaEvidenceErrorCount++;
        }
        else
        {
          if (cellOldValue == null || cellOldValue.Length == 0)
            this.naslednaEvidenceErrorCount--;
        }
        // Stores the trimmed value, so the next edit is compared with what is actually in the
        // cell.
        detailRow["NaslednaEvidenceOld"] = cellValue;
        e.Column.View.CellValueChanged += new CellValueChangedEventHandler(this.grdViewDetail_CellValueChanged);
      }

      // Quantity edits fall through to this point without touching either counter. They still mark
      // the master row as Changed and enable saving.
      e.Column.View.UpdateCurrentRow();
      // Changed marks the master row as edited since loading. Saving reads this dataset.
      masterRow["Changed"] = true;
      this.requireSave = true;
      this.tbBtnSave.Enabled = true;
      // The buttons follow the counters after every accepted edit, so they switch off once the
      // last gap is filled.
      if (this.naslednaEvidenceErrorCount > 0 || this.celniHodnotaErrorCount > 0)
      {
        this.tbBtnFirstError.Enabled = true;
        this.tbBtnPreviousError.Enabled = true;
        this.tbBtnNextError.Enabled = true;
        this.tbBtnLastError.Enabled = true;
      }
      else
      {
        this.tbBtnFirstError.Enabled = false;
        this.tbBtnPreviousError.Enabled = false;
        this.tbBtnNextError.Enabled = false;
        this.tbBtnLastError.Enabled = false;
      }

      this.statusBar.Panels[3].Text = "Celní hodnota: " + this.celniHodnotaErrorCount.ToString();
      this.statusBar.Panels[4].Text = "Následná evidence: " + this.naslednaEvidenceErrorCount.ToString();
    }

    /// <summary>
    /// Closing with unsaved changes offers Yes (save, then close), No (close without saving) or
    /// Cancel (stay open). After Yes the form stays open if the save was cancelled or failed.
    /// </summary>
    private void FormTcpPrijate_Closing(object sender, System.ComponentModel.CancelEventArgs e)
    {
      if (this.requireSave)
      {
        DialogResult result = XtraMessageBox.Show("Některé změny provedené v evidenční knize nejsou uloženy. Přejete si uložit evidenční knihu nyní?", "Otázka", System.Windows.Forms.MessageBoxButtons.YesNoCancel,System.Windows.Forms.MessageBoxIcon.Question);
        if (result == DialogResult.Yes)
        {
          // Runs the save synchronously, and afterwards requireSave tells whether it succeeded.
          this.tbMenu_ButtonClick(sender, new ToolBarButtonClickEventArgs(this.tbBtnSave));
          e.Cancel = this.requireSave;
        }
        else if (result == DialogResult.No)
        {
          e.Cancel = false;
        }
        else if (result == DialogResult.Cancel)
        {
          e.Cancel = true;
        }
      }
      else
      {
        // With no unsaved changes, the form closes without asking.
        e.Cancel = false;
      }
    }
    #endregion

    #region nastaveni editoru a ostatni opravy

    /// <summary>
    /// Empty or whitespace input in the customs value or quantity cell is stored as DBNull, so it
    /// counts as missing rather than failing the conversion. Text that does not parse, and values
    /// below zero, both end up in the catch block, and the editor keeps focus with the error text.
    /// Zero is accepted.
    /// </summary>
    private void grdViewDetail_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
    {
      // This checks the focused column of the keyboard-focused view, not the column of the editor
      // event. The two match because editing happens in the focused cell.
      if (((GridView)this.grdTcpp.KeyboardFocusView).FocusedColumn.FieldName == this.colCelniHodnota.FieldName) {
        try {
          string value = e.Value as string;
          if (value == null || value.Trim().Length == 0) {
            e.Value = System.DBNull.Value;
          }
          else {
            // Convert.ToDecimal parses with the current culture, so the decimal separator follows
            // the user's regional settings. Example: "-1" parses but is below zero and fails;
            // "abc" throws a FormatException and fails the same way.
            if (Convert.ToDecimal(e.Value) < 0)
              throw new Exception();
          }
        }
        catch {
          e.ErrorText = "Celní hodnota musí být celé kladné číslo.";
          e.Valid = false;
        }
      }

      // This is a separate if rather than an else-if, and only one of the two can match the single
      // focused column.
      if (((GridView)this.grdTcpp.KeyboardFocusView).FocusedColumn.FieldName == this.colMnozstviZbozi.FieldName) {
        try {
          string value = e.Value as string;
          if (value == null || value.Trim().Length == 0) {
            e.Value = System.DBNull.Value;
          }
          else {
            if (Convert.ToDecimal(e.Value) < 0)
              throw new Exception();
          }
        }
        catch {
          e.ErrorText = "Množství zboží musí být kladné číslo.";
          e.Valid = false;
        }
      }
    }

    /// <summary>
    /// Draws an error icon over empty customs value and follow-up record cells. e.Handled stops the
    /// grid from drawing the cell again on top of the icon. Other cells are left to the default
    /// drawing.
    /// </summary>
    private void grdViewDetail_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
    {
      if (e.Column.FieldName == this.colCelniHodnota.FieldName && (e.DisplayText == null || e.DisplayText.Length == 0)) {
        Rectangle bounds = e.Bounds;
        // Example: a cell at (40, 20) sized 100 by 19 becomes (41, 21) sized 98 by 17, so the cell
        // border stays visible.
        bounds.Inflate(-1, -1);
        e.Graphics.FillRectangle(e.Appearance.GetBackBrush(null), bounds);
        Image iErrorIcon = imgListErrorIcon.Images[0];
        DevExpress.Utils.Drawing.GraphicsCache painter = new DevExpress.Utils.Drawing.GraphicsCache(e.Graphics);
        // The empty display text is still drawn through the appearance, keeping the normal cell
        // painting path.
        e.Appearance.DrawString(painter, e.DisplayText, bounds);
        // One pixel left of the shrunk bounds puts the icon at the cell's original left edge.
        int x = bounds.X - 1;
        // Centres the icon vertically. For example, a 17 px cell and a 16 px icon give y = top +
        // 0.
        int y = bounds.Y + (bounds.Height - iErrorIcon.Height) / 2;
        e.Graphics.DrawImageUnscaled(iErrorIcon, x, y);
        e.Handled = true;
        painter.Dispose();
      }
      else if (e.Column.FieldName == this.colNaslednaEvidence.FieldName && (e.DisplayText == null || e.DisplayText.Length == 0)) {
        Rectangle bounds = e.Bounds;
        bounds.Inflate(-1, -1);
        e.Graphics.FillRectangle(e.Appearance.GetBackBrush(null), bounds);
        Image iErrorIcon = imgListErrorIcon.Images[0];
        DevExpress.Utils.Drawing.GraphicsCache painter = new DevExpress.Utils.Drawing.GraphicsCache(e.Graphics);
        e.Appearance.DrawString(painter, e.DisplayText, bounds);
        int x = bounds.X - 1;
        int y = bounds.Y + (bounds.Height - iErrorIcon.Height) / 2;
        e.Graphics.DrawImageUnscaled(iErrorIcon, x, y);
        e.Handled = true;
        painter.Dispose();
      }
      else {
        e.Handled = false;
      }
    }

    /// <summary>
    /// Editing the customs value or the follow-up record is allowed only when the master's StavId
    /// is one of the four listed states. Quantity edits are not limited here.
    /// </summary>
    private void grdViewDetail_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
    {
      GridView view = (GridView)this.grdTcpp.KeyboardFocusView;
      // The master row is found from the focused item through relMasterDetail, so the state
      // checked is that of the item's document.
      DataRow masterRow = view.GetDataRow(view.FocusedRowHandle).GetParentRow("relMasterDetail");
      if ((string.Compare(view.FocusedColumn.FieldName, this.dcCelniHodnota.ColumnName) == 0) ||
          (string.Compare(view.FocusedColumn.FieldName, this.dcNaslednaEvidence.ColumnName) == 0)) 
      {   
        // StavId is stored as an int and cast to the enum for the comparison. Any other state
        // cancels the editor before it opens.
        if (((TcpPrijateStav)masterRow["StavId"] != TcpPrijateStav.Ukonceno) && 
            ((TcpPrijateStav)masterRow["StavId"] != TcpPrijateStav.PrijatoVPoradku) && 
            ((TcpPrijateStav)masterRow["StavId"] != TcpPrijateStav.VevidenciSn) && 
            ((TcpPrijateStav)masterRow["StavId"] != TcpPrijateStav.PrijatoVzavadu)) {
          
          XtraMessageBox.Show("Doklady v evidenční knize lze upravovat pouze pokud jsou ve stavu 'ukončeno'.", "Upozornění", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
          e.Cancel = true;
        }
      }
    }
    #endregion

    #region import TCP, ktere nejsou v seznamu(nemaji stav, ktery splnuje fitr)
    private void FormTcpPrijate_VisibleChanged(object sender, System.EventArgs e)
    {
      // Runs only when the form becomes visible in selected-documents mode with at least one id.
      // The load repeats on every later show for as long as those conditions hold.
      if (this.Visible && this.vybraneDoklady && this.tcpId != null && this.tcpId.Length > 0) {
        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.AppStarting;
        // This FormWaitSql overload fetches the documents by their ids rather than by a filter.
        FormWaitSql listForm = new FormWaitSql(this.appServer, this.typDokladu, this.tcpId);
        listForm.ShowDialog(this);

        // The grid stays unbound while the dataset is filled, and on the closing path below it is
        // never bound again.
        grdTcpp.DataSource = null;
        // Every requested id must return a row. If even one is missing, the form closes instead of
        // showing a partial book.
        if (listForm.listTcp.Rows.Count != this.tcpId.Length) {
          XtraMessageBox.Show("V evidenční knize nebyl nalezen záznam pro požadovaný doklad. Ujistěte se, že je doklad podán ve zjednodušeném postupu, a že je ve stavu, který zápis do evidenční knihy vyžaduje.", "Informace", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
          listForm.Dispose();
          this.Close();
          return;
        }

        FormLoadData formLoadData = new FormLoadData(this.appServer, this.ciselniky, this.typDokladu, this.dsTcpp, listForm.listTcp, "");
        formLoadData.Text = this.Text;
        formLoadData.Icon = this.Icon;
        formLoadData.ShowDialog(this);
        grdTcpp.DataSource = dsTcpp;
        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;

        // Counters, status panels and buttons are set as after a filter load, except that the
        // filter panel names the selected documents.
        if (formLoadData.DialogResult == DialogResult.OK) {
          this.naslednaEvidenceErrorCount = this.dsTcpp.Tables["tblDetail"].Select("NaslednaEvidence = '' or NaslednaEvidence IS NULL").Length;
          this.celniHodnotaErrorCount = this.dsTcpp.Tables["tblDetail"].Select("CelniHodnota IS NULL").Length;
          this.statusBar.Panels[0].Text = "Počet dokladů: " + this.dsTcpp.Tables["tblMaster"].Rows.Count.ToString();
          this.statusBar.Panels[1].Text = "Počet položek: " + this.dsTcpp.Tables["tblDetail"].Rows.Count.ToString();
          this.statusBar.Panels[2].Text = "Filtr: vybrané doklady";
          this.statusBar.Panels[3].Text = "Celní hodnota: " + this.celniHodnotaErrorCount.ToString();
          this.statusBar.Panels[4].Text = "Následná evidence: " + this.naslednaEvidenceErrorCount.ToString();

          this.tbBtnPrint.Enabled = true;
          this.tbBtnExpandAllItems.Enabled = true;
          this.tbBtnCollapseAllItems.Enabled = true;
          this.tbBtnExport.Enabled = true;
          if (this.naslednaEvidenceErrorCount > 0 || this.celniHodnotaErrorCount > 0)
          {
            this.tbBtnFirstError.Enabled = true;
            this.tbBtnPreviousError.Enabled = true;
            this.tbBtnNextError.Enabled = true;
            this.tbBtnLastError.Enabled = true;
          }
        } else {
          XtraMessageBox.Show("Vytváření evidenční knihy bylo přerušeno.", "Upozornění", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
        }
        listForm.Dispose();
        formLoadData.Dispose();
      }
    }
    #endregion
  }
}
