/*
 * Shows a master/detail register of output documents in a banded DevExpress grid bound to dsTcpp,
 * where tblMaster holds documents and tblDetail their items, joined by relMasterDetail from Id to
 * MasterId. Data comes either from the filter button (FormFilter, then FormWaitSql for the query,
 * then FormLoadData to fill dsTcpp) or from VisibleChanged when the caller set vybraneDoklady and
 * Id before showing the form. Users may edit two item fields, CelniHodnota and NaslednaEvidence:
 * ShowingEditor checks the document state, CellValueChanged checks permissions, keeps running
 * counts of unfilled cells, flags the parent document Changed and sets requireSave. The save
 * button and the close and filter prompts read requireSave. Four navigation buttons walk tblDetail
 * to focus an unfilled cell through ExpandItems, while print and export render the master grid
 * view through DevExpress printing and export providers.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.IO;
using System.Xml;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using ZallaDor.Ncts.Klient;
using ZallaDor.Ncts.Klient.Tcp;

namespace ZallaDor.Ncts.Statistics
{
	#region class FormVystup

	internal class FormVystup : DevExpress.XtraEditors.XtraForm
	{
		private System.ComponentModel.IContainer components = null;
		private DevExpress.XtraEditors.PanelControl pnlTop;
		private DevExpress.XtraGrid.Columns.GridColumn colDruhZbozi;
		private DevExpress.XtraGrid.Columns.GridColumn colMnozstviZbozi;
		private DevExpress.XtraGrid.Columns.GridColumn colPolsa;
		private DevExpress.XtraGrid.Columns.GridColumn colCelniHodnota;
		private DevExpress.XtraGrid.Views.Grid.GridView grdViewDetail;
		private DataTable dtMaster;
		private DataTable dtDetail;
		private DataColumn dcCisloZapisu;
		private DataColumn dcMrn;
		private DataColumn dcHrubaHmotnost;
		private DataColumn dcDruhDopravnihoProstredku;
		private DataColumn dcSpzDopravnihoProstredku;
		private DataColumn dcDruhZbozi;
		private DataColumn dcMnozstviZbozi;
		private DataColumn dcPolsa;
		private DataColumn dcCelniHodnota;
		private DataColumn dcId;
		private DataColumn dcMasterId;
		private IAppServerConnection appServer;
		private DataColumn dcZavery;
		private DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView grdViewMaster;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCisloZapisu;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colMrn;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colHrubaHmotnost;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDruhDopravnihoProstredku;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colSpzDopravnihoProstredku;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colZavery;
		private DataColumn dcNazev;
		private DataColumn dcStav;
		private DataColumn dcOdesilatel;
		private DataColumn dcPrijemce;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPrijemce;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colOdesilatel;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colNazevDokladu;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colStavDokladu;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colIndicator;
		private DataColumn dcDetailId;
		private DataColumn dcDatum;
		private DataColumn dcCas;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDatum;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCas;
		private DevExpress.XtraGrid.Columns.GridColumn colDetailId;
		private System.Windows.Forms.StatusBar statusBar;
		private DevExpress.XtraEditors.LabelControl lblTop;
		private System.Windows.Forms.ToolBar tbMenu;
		private System.Windows.Forms.ToolBarButton tbBtnFilter;
		private System.Windows.Forms.ToolBarButton tbBtnPrint;
		private DevExpress.XtraPrinting.PrintingSystem prnSystem;
		private DevExpress.XtraPrinting.PrintableComponentLink prnCompLnk;
		private ZallaDor.Ncts.Klient.Ciselniky ciselniky;
		private System.Windows.Forms.ToolBarButton tbBtnFirstSeparator;
		private System.Windows.Forms.StatusBarPanel stBarPnlTotalDocs;
		private System.Windows.Forms.StatusBarPanel stBarPnlTotalItems;
		private System.Windows.Forms.ToolBarButton tbBtnExpandAllItems;
		private System.Windows.Forms.ToolBarButton tbBtnSecondSeparator;
		private System.Windows.Forms.ToolBarButton tbBtnExport;
		private System.Windows.Forms.ContextMenu ctxMenuExport;
		private System.Windows.Forms.MenuItem mnItemExportHtml;
		private System.Windows.Forms.MenuItem mnItemExportXml;
		private System.Windows.Forms.MenuItem mnItemExportTxt;
		private System.Windows.Forms.ToolBarButton tbBtnCollapseAllItems;
		private System.Windows.Forms.StatusBarPanel stBarPnlFilter;
		private DevExpress.XtraGrid.GridControl grdTcpp;
		private DataSet dsTcpp;
		private DataColumn dcMistoVykladky;
		private DataColumn dcNaslednaEvidence;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colMistoVykladky;
		private DevExpress.XtraGrid.Columns.GridColumn colNaslednaEvidence;
		private ToolBarButton tbBtnDebugImport;
		private ToolBarButton tbBtnSave;
		private DataColumn dcDbId;
		private DataColumn dcChanged;
		private ToolBarButton tbBtnThirdSeparator;
		/// <summary>
		/// Set by every accepted edit and cleared only by a successful save or by confirming a new
		/// filter; while it is true, closing the form or opening the filter asks whether to save.
		/// </summary>
		private bool requireSave = false;
		private DataColumn dcNaslednaEvidenceOld;
		private DataColumn dcCelniHodnotaOld;
		/// <summary>
		/// Number of items whose NaslednaEvidence is null or empty; recomputed from tblDetail after
		/// each load, then moved up or down by one per edit in grdViewDetail_CellValueChanged.
		/// </summary>
		private int naslednaEvidenceErrorCount;
		private StatusBarPanel stBarNaslednaEvidenceErrorCount;
		private StatusBarPanel stBarCelniHodnotaErrorCount;
		private ToolBarButton tbBtnFirstError;
		private ToolBarButton tbBtnPreviousError;
		private ToolBarButton tbBtnNextError;
		private ToolBarButton tbBtnLastError;
		private ImageList imgListTbMenu;
		private ImageList imgListErrorIcon;
		/// <summary>
		/// Number of items whose CelniHodnota is DBNull; kept the same way as
		/// naslednaEvidenceErrorCount.
		/// </summary>
		private int celniHodnotaErrorCount;
		/// <summary>
		/// Filter range, handed back to FormFilter as its starting values and printed in the report
		/// header; both hold the DateTime default until the first filter is confirmed.
		/// </summary>
		private DateTime pocatecniDatum;
		private DateTime koncoveDatum;
		private DataColumn dcVlastnikId;
		private DataColumn dcStavId;
		/// <summary>
		/// HandleExport casts FilterIndex - 1 onto this enum when the format is Unknown, so Html,
		/// Xml and Txt must stay first and in the same order as the entries of the combined filter
		/// string.
		/// </summary>
		private enum ExportFormat { Html, Xml, Txt, Excel, Unknown }
		/// <summary>
		/// Starts at the desktop and is replaced by the target file's folder after each export that
		/// completes, so the next save dialog opens where the last file went.
		/// </summary>
		private string lastPath = System.Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
		/// <summary>
		/// Last state-combo index chosen in FormFilter, passed back so the dialog reopens on it;
		/// starts at 1.
		/// </summary>
		private int cmbStavSelectedIndex = 1;
		/// <summary>
		/// Set by the caller together with Id before the form is shown; it makes VisibleChanged
		/// load those documents and switches the printed header to its chosen-documents text.
		/// </summary>
		public bool vybraneDoklady = false;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand grdBandZapisDoEvidence;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand grdBandDoklad;
		/// <summary>
		/// Ids of the chosen documents; the load in VisibleChanged compares the number of rows
		/// returned with this array's length.
		/// </summary>
		public int[] Id = null;

		/// <summary>
		/// The parameterless constructor leaves appServer and ciselniky null, so loading, saving
		/// and the permission check in CellValueChanged need the second constructor.
		/// </summary>
		public FormVystup()
		{
			InitializeComponent();
		}

		public FormVystup(IAppServerConnection appServer,Ciselniky ciselniky)
		{
			InitializeComponent();

			this.appServer = appServer;
			this.ciselniky = ciselniky;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Step 1 - Expand All Items
			
		/// <summary>
		/// BeginUpdate and EndUpdate bracket the loop so the grid repaints once; the finally block
		/// keeps EndUpdate running if an expand throws, since a missing EndUpdate would leave the
		/// view locked.
		/// </summary>
		private void ExpandAllItems()
		{
			grdViewMaster.BeginUpdate();
			try 
			{
				// Stops at the first row that is not a master row instead of skipping it; the
				// master rows come first, so later rows are never expanded.
				for(int i=0;i<grdViewMaster.DataRowCount;i++)
				{
					if(!grdViewMaster.IsMasterRow(i)) return;
					grdViewMaster.SetMasterRowExpanded(i,true);
				}
			}
			finally 
			{
				grdViewMaster.EndUpdate();
			}
		}

		#endregion

		#region Step 2 - Collapse All Items
			
		/// <summary>
		/// Same loop as ExpandAllItems with the flag reversed, including its early return at the
		/// first non-master row.
		/// </summary>
		private void CollapseAllItems()
		{
			grdViewMaster.BeginUpdate();
			try 
			{
				for(int i=0;i<grdViewMaster.DataRowCount;i++)
				{
					if(!grdViewMaster.IsMasterRow(i)) return;
					grdViewMaster.SetMasterRowExpanded(i,false);
				}
			}
			finally 
			{
				grdViewMaster.EndUpdate();
			}
		}

		#endregion

		#region Step 3 - Expand Items

		/// <summary>
		/// masterId and detailId are grid row handles, not data ids; the callers pass the data ids
		/// minus one.
		/// </summary>
		private void ExpandItems(int masterId, int detailId, string columnName)
		{
			// Rozbalení klíčového master řádku
			grdViewMaster.BeginUpdate();
			// The detail view exists only after its master row is expanded, so expanding must come
			// before GetVisibleDetailView, which would otherwise return null.
			grdViewMaster.SetMasterRowExpanded(masterId, true);
			grdViewMaster.EndUpdate();

			// Nastavení focusu do klíčového detail řádku
			DevExpress.XtraGrid.Views.Grid.GridView detailView = (DevExpress.XtraGrid.Views.Grid.GridView)grdViewMaster.GetVisibleDetailView(masterId);
			// Keyboard focus has to move to the detail view before the row and column are set, or
			// the focus change goes to the master view.
			grdTcpp.KeyboardFocusView = detailView;
			detailView.FocusedRowHandle = detailId;
			// The Columns indexer takes a field name, which is what every search method passes.
			detailView.FocusedColumn = detailView.Columns[columnName];
		}
		
		#endregion

		/// <summary>
		/// Builds the UI and the data schema. tblMaster is keyed by Id and has a unique DbId.
		/// tblDetail is keyed by (MasterId, DetailId) and has a separate foreign key to tblMaster
		/// with cascading update and delete; relMasterDetail is created without its own constraints
		/// and is what the grid's level tree uses to put items under each document. The master view
		/// is read-only; sorting, grouping and filtering are off on both views. Changed defaults to
		/// false, VlastnikId and StavId to -1, and the two Old columns hold the last value seen per
		/// item for CellValueChanged.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormVystup));
			DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
			this.grdViewDetail = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colDetailId = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colNaslednaEvidence = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colDruhZbozi = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colMnozstviZbozi = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPolsa = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCelniHodnota = new DevExpress.XtraGrid.Columns.GridColumn();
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
			this.grdViewMaster = new DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView();
			this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
			this.colIndicator = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.grdBandZapisDoEvidence = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
			this.colCisloZapisu = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colDatum = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colCas = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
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
			this.pnlTop = new DevExpress.XtraEditors.PanelControl();
			this.lblTop = new DevExpress.XtraEditors.LabelControl();
			this.statusBar = new System.Windows.Forms.StatusBar();
			this.stBarPnlTotalDocs = new System.Windows.Forms.StatusBarPanel();
			this.stBarPnlTotalItems = new System.Windows.Forms.StatusBarPanel();
			this.stBarPnlFilter = new System.Windows.Forms.StatusBarPanel();
			this.stBarCelniHodnotaErrorCount = new System.Windows.Forms.StatusBarPanel();
			this.stBarNaslednaEvidenceErrorCount = new System.Windows.Forms.StatusBarPanel();
			this.prnSystem = new DevExpress.XtraPrinting.PrintingSystem(this.components);
			this.prnCompLnk = new DevExpress.XtraPrinting.PrintableComponentLink(this.components);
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
			this.imgListTbMenu = new System.Windows.Forms.ImageList(this.components);
			this.imgListErrorIcon = new System.Windows.Forms.ImageList(this.components);
			((System.ComponentModel.ISupportInitialize)(this.grdViewDetail)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdTcpp)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dsTcpp)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtMaster)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtDetail)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdViewMaster)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pnlTop)).BeginInit();
			this.pnlTop.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.stBarPnlTotalDocs)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.stBarPnlTotalItems)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.stBarPnlFilter)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.stBarCelniHodnotaErrorCount)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.stBarNaslednaEvidenceErrorCount)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.prnSystem)).BeginInit();
			this.SuspendLayout();
			// 
			// grdViewDetail
			// 
			this.grdViewDetail.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
																								 this.colDetailId,
																								 this.colNaslednaEvidence,
																								 this.colDruhZbozi,
																								 this.colMnozstviZbozi,
																								 this.colPolsa,
																								 this.colCelniHodnota});
			this.grdViewDetail.GridControl = this.grdTcpp;
			this.grdViewDetail.Name = "grdViewDetail";
			this.grdViewDetail.OptionsCustomization.AllowFilter = false;
			this.grdViewDetail.OptionsCustomization.AllowGroup = false;
			this.grdViewDetail.OptionsCustomization.AllowSort = false;
			this.grdViewDetail.OptionsDetail.AllowZoomDetail = false;
			this.grdViewDetail.OptionsMenu.EnableColumnMenu = false;
			this.grdViewDetail.OptionsPrint.UsePrintStyles = true;
			this.grdViewDetail.OptionsView.ShowGroupPanel = false;
			this.grdViewDetail.OptionsView.ShowIndicator = false;
			this.grdViewDetail.PaintStyleName = "Flat";
			this.grdViewDetail.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.grdViewDetail_CustomDrawCell);
			this.grdViewDetail.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.grdViewDetail_ShowingEditor);
			this.grdViewDetail.FocusedColumnChanged += new DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventHandler(this.grdViewDetail_FocusedColumnChanged);
			this.grdViewDetail.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.grdViewDetail_CellValueChanged);
			this.grdViewDetail.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.grdViewDetail_ValidatingEditor);
			// 
			// colDetailId
			// 
			this.colDetailId.FieldName = "DetailId";
			this.colDetailId.Name = "colDetailId";
			this.colDetailId.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.colDetailId.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.colDetailId.OptionsColumn.FixedWidth = true;
			this.colDetailId.Visible = true;
			this.colDetailId.VisibleIndex = 0;
			this.colDetailId.Width = 28;
			// 
			// colNaslednaEvidence
			// 
			this.colNaslednaEvidence.Caption = "Následná evidence";
			this.colNaslednaEvidence.FieldName = "NaslednaEvidence";
			this.colNaslednaEvidence.Name = "colNaslednaEvidence";
			this.colNaslednaEvidence.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.colNaslednaEvidence.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.colNaslednaEvidence.OptionsColumn.FixedWidth = true;
			this.colNaslednaEvidence.Visible = true;
			this.colNaslednaEvidence.VisibleIndex = 5;
			this.colNaslednaEvidence.Width = 155;
			// 
			// colDruhZbozi
			// 
			this.colDruhZbozi.Caption = "Druh";
			this.colDruhZbozi.FieldName = "DruhZbozi";
			this.colDruhZbozi.Name = "colDruhZbozi";
			this.colDruhZbozi.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.colDruhZbozi.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.colDruhZbozi.Visible = true;
			this.colDruhZbozi.VisibleIndex = 2;
			this.colDruhZbozi.Width = 238;
			// 
			// colMnozstviZbozi
			// 
			this.colMnozstviZbozi.Caption = "Množství zboží";
			this.colMnozstviZbozi.FieldName = "MnozstviZbozi";
			this.colMnozstviZbozi.Name = "colMnozstviZbozi";
			this.colMnozstviZbozi.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.colMnozstviZbozi.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.colMnozstviZbozi.OptionsColumn.FixedWidth = true;
			this.colMnozstviZbozi.Visible = true;
			this.colMnozstviZbozi.VisibleIndex = 4;
			this.colMnozstviZbozi.Width = 88;
			// 
			// colPolsa
			// 
			this.colPolsa.Caption = "Polsa";
			this.colPolsa.FieldName = "Polsa";
			this.colPolsa.Name = "colPolsa";
			this.colPolsa.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.colPolsa.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.colPolsa.OptionsColumn.FixedWidth = true;
			this.colPolsa.Visible = true;
			this.colPolsa.VisibleIndex = 1;
			this.colPolsa.Width = 70;
			// 
			// colCelniHodnota
			// 
			this.colCelniHodnota.Caption = "Celní hodnota (Kč)";
			this.colCelniHodnota.DisplayFormat.FormatString = "0.00";
			this.colCelniHodnota.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colCelniHodnota.FieldName = "CelniHodnota";
			this.colCelniHodnota.Name = "colCelniHodnota";
			this.colCelniHodnota.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.colCelniHodnota.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.colCelniHodnota.OptionsColumn.FixedWidth = true;
			this.colCelniHodnota.Visible = true;
			this.colCelniHodnota.VisibleIndex = 3;
			this.colCelniHodnota.Width = 109;
			// 
			// grdTcpp
			// 
			this.grdTcpp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right));
			this.grdTcpp.DataMember = "tblMaster";
			this.grdTcpp.DataSource = this.dsTcpp;
			gridLevelNode1.LevelTemplate = this.grdViewDetail;
			gridLevelNode1.RelationName = "relMasterDetail";
			this.grdTcpp.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
																							  gridLevelNode1});
			this.grdTcpp.Location = new System.Drawing.Point(0, 68);
			this.grdTcpp.MainView = this.grdViewMaster;
			this.grdTcpp.Name = "grdTcpp";
			this.grdTcpp.Size = new System.Drawing.Size(732, 382);
			this.grdTcpp.TabIndex = 2;
			this.grdTcpp.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
																								   this.grdViewMaster,
																								   this.grdViewDetail});
			// 
			// dsTcpp
			// 
			this.dsTcpp.DataSetName = "Tcpp";
			this.dsTcpp.Locale = new System.Globalization.CultureInfo("cs-CZ");
			this.dsTcpp.Relations.AddRange(new System.Data.DataRelation[] {
																			  new System.Data.DataRelation("relMasterDetail", "tblMaster", "tblDetail", new string[] {
																																										 "Id"}, new string[] {
																																																 "MasterId"}, false)});
			this.dsTcpp.Tables.AddRange(new System.Data.DataTable[] {
																		this.dtMaster,
																		this.dtDetail});
			// 
			// dtMaster
			// 
			this.dtMaster.Columns.AddRange(new System.Data.DataColumn[] {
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
																			this.dcStavId});
			this.dtMaster.Constraints.AddRange(new System.Data.Constraint[] {
																				new System.Data.UniqueConstraint("Constraint1", new string[] {
																																				 "Id"}, true),
																				new System.Data.UniqueConstraint("Constraint2", new string[] {
																																				 "DbId"}, false)});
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
			// dtDetail
			// 
			this.dtDetail.Columns.AddRange(new System.Data.DataColumn[] {
																			this.dcMasterId,
																			this.dcNaslednaEvidence,
																			this.dcDruhZbozi,
																			this.dcMnozstviZbozi,
																			this.dcPolsa,
																			this.dcCelniHodnota,
																			this.dcDetailId,
																			this.dcNaslednaEvidenceOld,
																			this.dcCelniHodnotaOld});
			this.dtDetail.Constraints.AddRange(new System.Data.Constraint[] {
																				new System.Data.UniqueConstraint("Constraint1", new string[] {
																																				 "MasterId",
																																				 "DetailId"}, true),
																				new System.Data.ForeignKeyConstraint("Relation", "tblMaster", new string[] {
																																						"Id"}, new string[] {
																																											"MasterId"}, System.Data.AcceptRejectRule.None, System.Data.Rule.Cascade, System.Data.Rule.Cascade)});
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
			this.dcMnozstviZbozi.DataType = typeof(int);
			this.dcMnozstviZbozi.ReadOnly = true;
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
			// grdViewMaster
			// 
			this.grdViewMaster.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
																									   this.gridBand1,
																									   this.grdBandZapisDoEvidence,
																									   this.grdBandDoklad});
			this.grdViewMaster.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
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
																												this.colCas});
			this.grdViewMaster.GridControl = this.grdTcpp;
			this.grdViewMaster.Name = "grdViewMaster";
			this.grdViewMaster.OptionsBehavior.Editable = false;
			this.grdViewMaster.OptionsCustomization.AllowFilter = false;
			this.grdViewMaster.OptionsCustomization.AllowGroup = false;
			this.grdViewMaster.OptionsCustomization.AllowSort = false;
			this.grdViewMaster.OptionsDetail.AllowZoomDetail = false;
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
			this.gridBand1.Columns.Add(this.colIndicator);
			this.gridBand1.Name = "gridBand1";
			this.gridBand1.OptionsBand.FixedWidth = true;
			this.gridBand1.Width = 26;
			// 
			// colIndicator
			// 
			this.colIndicator.AutoFillDown = true;
			this.colIndicator.MinWidth = 15;
			this.colIndicator.Name = "colIndicator";
			this.colIndicator.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.colIndicator.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.colIndicator.OptionsColumn.FixedWidth = true;
			this.colIndicator.Visible = true;
			this.colIndicator.Width = 26;
			// 
			// grdBandZapisDoEvidence
			// 
			this.grdBandZapisDoEvidence.Caption = "Evidence";
			this.grdBandZapisDoEvidence.Columns.Add(this.colCisloZapisu);
			this.grdBandZapisDoEvidence.Columns.Add(this.colDatum);
			this.grdBandZapisDoEvidence.Columns.Add(this.colCas);
			this.grdBandZapisDoEvidence.Name = "grdBandZapisDoEvidence";
			this.grdBandZapisDoEvidence.OptionsBand.FixedWidth = true;
			this.grdBandZapisDoEvidence.Width = 78;
			// 
			// colCisloZapisu
			// 
			this.colCisloZapisu.Caption = "Číslo zápisu";
			this.colCisloZapisu.FieldName = "CisloZapisu";
			this.colCisloZapisu.Name = "colCisloZapisu";
			this.colCisloZapisu.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.colCisloZapisu.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.colCisloZapisu.Visible = true;
			this.colCisloZapisu.Width = 78;
			// 
			// colDatum
			// 
			this.colDatum.Caption = "Datum";
			this.colDatum.FieldName = "Datum";
			this.colDatum.Name = "colDatum";
			this.colDatum.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.colDatum.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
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
			this.colCas.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.colCas.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.colCas.RowIndex = 2;
			this.colCas.Visible = true;
			this.colCas.Width = 78;
			// 
			// grdBandDoklad
			// 
			this.grdBandDoklad.Caption = "Výstupní doprovodný doklad";
			this.grdBandDoklad.Columns.Add(this.colNazevDokladu);
			this.grdBandDoklad.Columns.Add(this.colMrn);
			this.grdBandDoklad.Columns.Add(this.colDruhDopravnihoProstredku);
			this.grdBandDoklad.Columns.Add(this.colHrubaHmotnost);
			this.grdBandDoklad.Columns.Add(this.colStavDokladu);
			this.grdBandDoklad.Columns.Add(this.colMistoVykladky);
			this.grdBandDoklad.Columns.Add(this.colSpzDopravnihoProstredku);
			this.grdBandDoklad.Columns.Add(this.colZavery);
			this.grdBandDoklad.Columns.Add(this.colOdesilatel);
			this.grdBandDoklad.Columns.Add(this.colPrijemce);
			this.grdBandDoklad.Name = "grdBandDoklad";
			this.grdBandDoklad.Width = 609;
			// 
			// colNazevDokladu
			// 
			this.colNazevDokladu.Caption = "Název";
			this.colNazevDokladu.FieldName = "NazevDokladu";
			this.colNazevDokladu.Name = "colNazevDokladu";
			this.colNazevDokladu.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.colNazevDokladu.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.colNazevDokladu.Visible = true;
			this.colNazevDokladu.Width = 198;
			// 
			// colMrn
			// 
			this.colMrn.Caption = "MRN";
			this.colMrn.FieldName = "Mrn";
			this.colMrn.Name = "colMrn";
			this.colMrn.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.colMrn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.colMrn.OptionsColumn.FixedWidth = true;
			this.colMrn.Visible = true;
			this.colMrn.Width = 165;
			// 
			// colDruhDopravnihoProstredku
			// 
			this.colDruhDopravnihoProstredku.Caption = "Doprav. prostředek";
			this.colDruhDopravnihoProstredku.FieldName = "DruhDopravnihoProstredku";
			this.colDruhDopravnihoProstredku.Name = "colDruhDopravnihoProstredku";
			this.colDruhDopravnihoProstredku.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.colDruhDopravnihoProstredku.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.colDruhDopravnihoProstredku.Visible = true;
			this.colDruhDopravnihoProstredku.Width = 126;
			// 
			// colHrubaHmotnost
			// 
			this.colHrubaHmotnost.Caption = "Hrubá hmotnost (kg)";
			this.colHrubaHmotnost.DisplayFormat.FormatString = "0";
			this.colHrubaHmotnost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colHrubaHmotnost.FieldName = "HrubaHmotnost";
			this.colHrubaHmotnost.Name = "colHrubaHmotnost";
			this.colHrubaHmotnost.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.colHrubaHmotnost.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.colHrubaHmotnost.OptionsColumn.FixedWidth = true;
			this.colHrubaHmotnost.Visible = true;
			this.colHrubaHmotnost.Width = 120;
			// 
			// colStavDokladu
			// 
			this.colStavDokladu.Caption = "Stav";
			this.colStavDokladu.FieldName = "StavDokladu";
			this.colStavDokladu.Name = "colStavDokladu";
			this.colStavDokladu.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.colStavDokladu.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.colStavDokladu.RowIndex = 1;
			this.colStavDokladu.Visible = true;
			this.colStavDokladu.Width = 198;
			// 
			// colMistoVykladky
			// 
			this.colMistoVykladky.Caption = "Místo vykládky";
			this.colMistoVykladky.FieldName = "MistoVykladky";
			this.colMistoVykladky.Name = "colMistoVykladky";
			this.colMistoVykladky.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.colMistoVykladky.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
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
			this.colSpzDopravnihoProstredku.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.colSpzDopravnihoProstredku.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.colSpzDopravnihoProstredku.RowIndex = 1;
			this.colSpzDopravnihoProstredku.Visible = true;
			this.colSpzDopravnihoProstredku.Width = 126;
			// 
			// colZavery
			// 
			this.colZavery.Caption = "Závěry";
			this.colZavery.FieldName = "Zavery";
			this.colZavery.Name = "colZavery";
			this.colZavery.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.colZavery.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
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
			this.colOdesilatel.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.colOdesilatel.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.colOdesilatel.RowIndex = 2;
			this.colOdesilatel.Visible = true;
			this.colOdesilatel.Width = 303;
			// 
			// colPrijemce
			// 
			this.colPrijemce.Caption = "Příjemce";
			this.colPrijemce.FieldName = "Prijemce";
			this.colPrijemce.Name = "colPrijemce";
			this.colPrijemce.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.colPrijemce.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.colPrijemce.RowIndex = 2;
			this.colPrijemce.Visible = true;
			this.colPrijemce.Width = 306;
			// 
			// pnlTop
			// 
			this.pnlTop.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.pnlTop.Appearance.BackColor = System.Drawing.SystemColors.ControlDark;
			this.pnlTop.Appearance.Options.UseBackColor = true;
			this.pnlTop.Controls.Add(this.lblTop);
			this.pnlTop.Location = new System.Drawing.Point(0, 31);
			this.pnlTop.Name = "pnlTop";
			this.pnlTop.Size = new System.Drawing.Size(732, 34);
			this.pnlTop.TabIndex = 1;
			// 
			// lblTop
			// 
			this.lblTop.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.lblTop.Appearance.Font = new System.Drawing.Font("Arial", 14F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.lblTop.Appearance.Options.UseBackColor = true;
			this.lblTop.Appearance.Options.UseFont = true;
			this.lblTop.Location = new System.Drawing.Point(4, 4);
			this.lblTop.Name = "lblTop";
			this.lblTop.Size = new System.Drawing.Size(234, 23);
			this.lblTop.TabIndex = 2;
			this.lblTop.Text = "Evidenční kniha (Výstup)";
			// 
			// statusBar
			// 
			this.statusBar.Location = new System.Drawing.Point(0, 450);
			this.statusBar.Name = "statusBar";
			this.statusBar.Panels.AddRange(new System.Windows.Forms.StatusBarPanel[] {
																						 this.stBarPnlTotalDocs,
																						 this.stBarPnlTotalItems,
																						 this.stBarPnlFilter,
																						 this.stBarCelniHodnotaErrorCount,
																						 this.stBarNaslednaEvidenceErrorCount});
			this.statusBar.ShowPanels = true;
			this.statusBar.Size = new System.Drawing.Size(732, 23);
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
			this.stBarNaslednaEvidenceErrorCount.Width = 158;
			// 
			// prnSystem
			// 
			this.prnSystem.Links.AddRange(new object[] {
														   this.prnCompLnk});
			// 
			// prnCompLnk
			// 
			this.prnCompLnk.ImageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("prnCompLnk.ImageCollection.ImageStream")));
			this.prnCompLnk.Margins = new System.Drawing.Printing.Margins(40, 45, 40, 55);
			this.prnCompLnk.PaperKind = System.Drawing.Printing.PaperKind.A4;
			this.prnCompLnk.PrintingSystem = this.prnSystem;
			this.prnCompLnk.PrintingSystemBase = this.prnSystem;
			this.prnCompLnk.CreateInnerPageFooterArea += new DevExpress.XtraPrinting.CreateAreaEventHandler(this.prnCompLnk_CreatePageFooterArea);
			this.prnCompLnk.CreateReportHeaderArea += new DevExpress.XtraPrinting.CreateAreaEventHandler(this.prnCompLnk_CreateReportHeaderArea);
			// 
			// tbMenu
			// 
			this.tbMenu.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
			this.tbMenu.AutoSize = false;
			this.tbMenu.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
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
																					  this.tbBtnDebugImport});
			this.tbMenu.ButtonSize = new System.Drawing.Size(20, 20);
			this.tbMenu.DropDownArrows = true;
			this.tbMenu.ImageList = this.imgListTbMenu;
			this.tbMenu.Location = new System.Drawing.Point(0, 0);
			this.tbMenu.Name = "tbMenu";
			this.tbMenu.ShowToolTips = true;
			this.tbMenu.Size = new System.Drawing.Size(732, 32);
			this.tbMenu.TabIndex = 4;
			this.tbMenu.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.tbMenu_ButtonClick);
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
			this.ctxMenuExport.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																						  this.mnItemExportHtml,
																						  this.mnItemExportXml,
																						  this.mnItemExportTxt});
			// 
			// mnItemExportHtml
			// 
			this.mnItemExportHtml.Index = 0;
			this.mnItemExportHtml.Text = "Export do formátu Html";
			this.mnItemExportHtml.Click += new System.EventHandler(this.mnItemExportHtml_Click);
			// 
			// mnItemExportXml
			// 
			this.mnItemExportXml.Index = 1;
			this.mnItemExportXml.Text = "Export do formátu Xml";
			this.mnItemExportXml.Click += new System.EventHandler(this.mnItemExportXml_Click);
			// 
			// mnItemExportTxt
			// 
			this.mnItemExportTxt.Index = 2;
			this.mnItemExportTxt.Text = "Export do Textového souboru";
			this.mnItemExportTxt.Click += new System.EventHandler(this.mnItemExportTxt_Click);
			// 
			// tbBtnDebugImport
			// 
			this.tbBtnDebugImport.Enabled = false;
			this.tbBtnDebugImport.Name = "tbBtnDebugImport";
			// 
			// imgListTbMenu
			// 
			this.imgListTbMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgListTbMenu.ImageStream")));
			this.imgListTbMenu.TransparentColor = System.Drawing.Color.Transparent;
			this.imgListTbMenu.Images.SetKeyName(0, "");
			this.imgListTbMenu.Images.SetKeyName(1, "");
			this.imgListTbMenu.Images.SetKeyName(2, "");
			this.imgListTbMenu.Images.SetKeyName(3, "");
			this.imgListTbMenu.Images.SetKeyName(4, "");
			this.imgListTbMenu.Images.SetKeyName(5, "");
			this.imgListTbMenu.Images.SetKeyName(6, "");
			this.imgListTbMenu.Images.SetKeyName(7, "");
			this.imgListTbMenu.Images.SetKeyName(8, "");
			this.imgListTbMenu.Images.SetKeyName(9, "");
			// 
			// imgListErrorIcon
			// 
			this.imgListErrorIcon.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgListErrorIcon.ImageStream")));
			this.imgListErrorIcon.TransparentColor = System.Drawing.Color.Transparent;
			this.imgListErrorIcon.Images.SetKeyName(0, "");
			// 
			// FormVystup
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.ClientSize = new System.Drawing.Size(732, 473);
			this.Controls.Add(this.tbMenu);
			this.Controls.Add(this.statusBar);
			this.Controls.Add(this.grdTcpp);
			this.Controls.Add(this.pnlTop);
			this.MinimumSize = new System.Drawing.Size(740, 500);
			this.Name = "FormVystup";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Evidenční kniha (Výstup)";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.FormTcpPrijate_Closing);
			this.VisibleChanged += new System.EventHandler(this.FormTcpPrijate_VisibleChanged);
			((System.ComponentModel.ISupportInitialize)(this.grdViewDetail)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdTcpp)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dsTcpp)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtMaster)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtDetail)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdViewMaster)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pnlTop)).EndInit();
			this.pnlTop.ResumeLayout(false);
			this.pnlTop.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.stBarPnlTotalDocs)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.stBarPnlTotalItems)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.stBarPnlFilter)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.stBarCelniHodnotaErrorCount)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.stBarNaslednaEvidenceErrorCount)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.prnSystem)).EndInit();
			this.ResumeLayout(false);

		}

		#region FindError

		#region FindFirstError

		/// <summary>
		/// Focuses the first unfilled editable cell in the whole register, whatever cell is focused
		/// now.
		/// </summary>
		private void FindFirstError()
		{
			// Detail rows are walked in table order, not in grid order; for the search to move
			// through the grid in the order the user sees it, table order must match master/detail
			// display order.
			DataRowCollection dtRows = this.dsTcpp.Tables["tblDetail"].Rows;
			if(grdTcpp.KeyboardFocusView == null) return;

			int i;
			for(i=0; i<dtRows.Count; i++)
			{
				DataRow row = dtRows[i];

				// Comparing with DBNull.Value by reference works because DBNull has a single
				// instance.
				object oCelniHodnota = row["CelniHodnota"];
				// The as cast turns DBNull into null, so a missing value is caught by the null
				// test below.
				string sNaslednaEvidence = row["NaslednaEvidence"] as string;
				// Data ids are treated as 1-based while grid row handles are 0-based, so one is
				// subtracted; this assumes master row handle N-1 holds Id N and detail handle N-1
				// holds DetailId N, which holds only while rows stay in load order, since sorting
				// and filtering are turned off on both views.
				int iMasterId = (int)row["MasterId"] - 1;
				int iDetailId = (int)row["DetailId"] - 1;

				// Columns are checked in visible order, so of the two unfilled cells in one item
				// the one further left is found first.
				for(int j=0;j<grdViewDetail.VisibleColumns.Count;j++)
				{
					string fieldName = grdViewDetail.VisibleColumns[j].FieldName;

					// An item counts as unfilled when CelniHodnota is DBNull or NaslednaEvidence
					// is null or empty; this must stay in step with the Select filters used to
					// count errors after a load.
					if(fieldName == this.colCelniHodnota.FieldName && oCelniHodnota == DBNull.Value
						|| fieldName == this.colNaslednaEvidence.FieldName && (sNaslednaEvidence == null || sNaslednaEvidence.Length==0))
					{
						ExpandItems(iMasterId, iDetailId, fieldName);
						return;
					}
				}
			}
		}

		#endregion

		#region FindPreviousError

		/// <summary>
		/// Searches backwards from the focused cell for the nearest earlier unfilled cell; where
		/// the search starts depends on whether a master or a detail view has keyboard focus.
		/// </summary>
		private void FindPreviousError()
		{
			DataRow detailRow;
			int detailColumn;
			// True only while the row holding the start cell is scanned; later rows are scanned in
			// full.
			bool ignoreFirstFocus = true;
			
			DataRowCollection dtRows = this.dsTcpp.Tables["tblDetail"].Rows;
			// The cast holds for both views, because AdvBandedGridView derives from GridView.
			DevExpress.XtraGrid.Views.Grid.GridView activeView = (DevExpress.XtraGrid.Views.Grid.GridView)this.grdTcpp.KeyboardFocusView;
			if(activeView == null) return;

			if(!activeView.IsDetailView)
			{
				// With a master row focused, the search starts from the last item of the row
				// above, because the current master row comes after its own items when walking
				// backwards; the first master row (handle 0) therefore gives nothing.
				int masterRowHandle = activeView.FocusedRowHandle - 1;
				if(masterRowHandle < 0) return;

				DataRow masterRow = activeView.GetDataRow(masterRowHandle);
				DataRow[] detailRows = masterRow.GetChildRows("relMasterDetail");
				if(detailRows.Length==0) return;

				detailRow = detailRows[detailRows.Length - 1];
				detailColumn = grdViewDetail.VisibleColumns.Count - 1;
			}
			else
			{
				detailRow = activeView.GetDataRow(activeView.FocusedRowHandle);
				// The visible index is looked up in the template grdViewDetail's VisibleColumns,
				// which assumes the focused detail view shows the same columns in the same order
				// as that template.
				detailColumn = activeView.FocusedColumn.VisibleIndex;
				// If the focused cell is itself one of the editable fields it is skipped, so
				// pressing again moves on instead of landing on the same cell.
				if(grdViewDetail.VisibleColumns[detailColumn].FieldName == this.colCelniHodnota.FieldName 
					|| grdViewDetail.VisibleColumns[detailColumn].FieldName == this.colNaslednaEvidence.FieldName)
				{
					// With the layout from InitializeComponent, focus on NaslednaEvidence (visible
					// index 5) starts the scan at 4, so CelniHodnota (3) of the same item is the
					// next candidate.
					detailColumn--;
				}
			}

			// Finds the focused detail row's position in the table by reference; if it is not
			// found, index ends at Count-1, so the search starts from the end.
			int index = -1;
			foreach(DataRow row in dtRows)
			{
				index ++;
				if((object)row == (object)(detailRow)) break;
			}


			// The first pass covers the start row from detailColumn leftwards; each earlier row is
			// then checked from its last visible column down to 0.
			for(int i = index; i >= 0; i--)
			{
				detailRow = dtRows[i];

				object oCelniHodnota = detailRow["CelniHodnota"];
				string sNaslednaEvidence = detailRow["NaslednaEvidence"] as string;
				int iMasterId = (int)detailRow["MasterId"] - 1;
				int iDetailId = (int)detailRow["DetailId"] - 1;

				// Only the first row scanned starts from the focused column; every earlier row is
				// scanned from its rightmost column.
				for(int j = ignoreFirstFocus ? detailColumn : grdViewDetail.VisibleColumns.Count - 1; j >= 0; j--)
				{
					string fieldName = grdViewDetail.VisibleColumns[j].FieldName;

					if(fieldName == this.colCelniHodnota.FieldName && oCelniHodnota == DBNull.Value
						|| fieldName == this.colNaslednaEvidence.FieldName && (sNaslednaEvidence == null || sNaslednaEvidence.Length==0))
					{
						ExpandItems(iMasterId, iDetailId, fieldName);
						return;
					}
				}

				ignoreFirstFocus = false;
			}
		}

		#endregion

		#region FindNextError

		/// <summary>
		/// Forward counterpart of FindPreviousError; it shares the same item-is-unfilled test and
		/// the same handle arithmetic.
		/// </summary>
		private void FindNextError()
		{
			DataRow detailRow;
			int detailColumn;
			bool ignoreFirstFocus = true;
			
			DataRowCollection dtRows = this.dsTcpp.Tables["tblDetail"].Rows;
			DevExpress.XtraGrid.Views.Grid.GridView activeView = (DevExpress.XtraGrid.Views.Grid.GridView)this.grdTcpp.KeyboardFocusView;
			if(activeView == null) return;

			if(!activeView.IsDetailView)
			{
				// Unlike the backward search, this starts at the first item of the focused master
				// row itself, from column 0.
				int masterRowHandle = activeView.FocusedRowHandle;
				// A negative focused handle is not a data row, so there is nothing to start from.
				if(masterRowHandle < 0) return;

				DataRow masterRow = activeView.GetDataRow(masterRowHandle);
				DataRow[] detailRows = masterRow.GetChildRows("relMasterDetail");
				if(detailRows.Length==0) return;

				detailRow = detailRows[0];
				detailColumn = 0;
			}
			else
			{
				detailRow = activeView.GetDataRow(activeView.FocusedRowHandle);
				detailColumn = activeView.FocusedColumn.VisibleIndex;
				if(grdViewDetail.VisibleColumns[detailColumn].FieldName == this.colCelniHodnota.FieldName 
					|| grdViewDetail.VisibleColumns[detailColumn].FieldName == this.colNaslednaEvidence.FieldName)
				{
					// Focus on CelniHodnota (visible index 3) starts the scan at 4, so
					// NaslednaEvidence (5) of the same item is checked next; focus on
					// NaslednaEvidence gives 6, so the rest of that item is skipped.
					detailColumn++;
				}
			}

			int index = -1;
			foreach(DataRow row in dtRows)
			{
				index ++;
				if((object)row == (object)(detailRow)) break;
			}


			// If the start row was not found, index is Count - 1 and only the last item is
			// scanned.
			for(int i = index; i < dtRows.Count; i++)
			{
				detailRow = dtRows[i];

				object oCelniHodnota = detailRow["CelniHodnota"];
				string sNaslednaEvidence = detailRow["NaslednaEvidence"] as string;
				int iMasterId = (int)detailRow["MasterId"] - 1;
				int iDetailId = (int)detailRow["DetailId"] - 1;

				// Only the first row scanned starts after the focused column; later rows start at
				// column 0.
				for(int j = ignoreFirstFocus ? detailColumn : 0; j < grdViewDetail.VisibleColumns.Count; j++)
				{
					string fieldName = grdViewDetail.VisibleColumns[j].FieldName;

					if(fieldName == this.colCelniHodnota.FieldName && oCelniHodnota == DBNull.Value
						|| fieldName == this.colNaslednaEvidence.FieldName && (sNaslednaEvidence == null || sNaslednaEvidence.Length==0))
					{
						ExpandItems(iMasterId, iDetailId, fieldName);
						return;
					}
				}

				ignoreFirstFocus = false;
			}
		}

		#endregion

		#region FindLastError

		private void FindLastError()
		{
			DataRowCollection dtRows = this.dsTcpp.Tables["tblDetail"].Rows;
			// As in FindFirstError, keyboard focus is only a guard here; the scan does not start
			// from the focused cell.
			if(grdTcpp.KeyboardFocusView == null) return;

			int i;
			// Mirror of FindFirstError: rows and columns are scanned from the end, so the
			// rightmost unfilled cell of the last unfilled item is chosen.
			for(i=dtRows.Count-1; i>=0 ; i--)
			{
				DataRow row = dtRows[i];

				object oCelniHodnota = row["CelniHodnota"];
				string sNaslednaEvidence = row["NaslednaEvidence"] as string;
				int iMasterId = (int)row["MasterId"] - 1;
				int iDetailId = (int)row["DetailId"] - 1;

				for(int j=grdViewDetail.VisibleColumns.Count-1; j>= 0; j--)
				{
					string fieldName = grdViewDetail.VisibleColumns[j].FieldName;

					if(fieldName == this.colCelniHodnota.FieldName && oCelniHodnota == DBNull.Value
						|| fieldName == this.colNaslednaEvidence.FieldName && (sNaslednaEvidence == null || sNaslednaEvidence.Length==0))
					{
						ExpandItems(iMasterId, iDetailId, fieldName);
						return;
					}
				}
			}
		}

		#endregion

		#endregion

		#region tbMenu_ButtonClick
			
		/// <summary>
		/// Dispatches on the clicked button by reference; each branch handles one button and
		/// returns.
		/// </summary>
		private void tbMenu_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
		{
			#region Tlačítko Zobrazit filtr

			if(this.tbBtnFilter == e.Button)
			{
				// Yes saves and then goes on to the filter even if the save was cancelled; No
				// drops the changes, because dsTcpp is cleared when a new filter is confirmed.
				if(this.requireSave)
				{
					DialogResult dlgResult = XtraMessageBox.Show("Některé změny provedené v evidenční knize nejsou uloženy. Přejete si uložit evidenční knihu nyní?","Otázka", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
					if(dlgResult == System.Windows.Forms.DialogResult.Yes)
					{
						tbMenu_ButtonClick(sender, new ToolBarButtonClickEventArgs(this.tbBtnSave));
					}
					else if(dlgResult == System.Windows.Forms.DialogResult.Cancel)
					{
						// Cancel leaves the filter unopened and the current register untouched.
						return;
					}
				}

				// FormFilter is seeded with the previous range and state index, so it opens on the
				// last filter used.
				FormFilter dlgFilter = new FormFilter(TypDokladu.Vystup, pocatecniDatum, koncoveDatum, cmbStavSelectedIndex, "");

				if(dlgFilter.ShowDialog() == DialogResult.OK)
				{
					Cursor prevCursor = Cursor.Current;
					Cursor.Current = Cursors.AppStarting;

					// Everything is reset before the new query so that a cancelled or empty load
					// leaves no old counts, buttons or unsaved flag behind.
					this.dsTcpp.Clear();
					pocatecniDatum = dlgFilter.deOd.DateTime;
					koncoveDatum = dlgFilter.deDo.DateTime;
					cmbStavSelectedIndex = dlgFilter.cmbStav.SelectedIndex;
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
					requireSave = false;
					this.tbBtnFirstError.Enabled = false;
					this.tbBtnPreviousError.Enabled = false;
					this.tbBtnNextError.Enabled = false;
					this.tbBtnLastError.Enabled = false;
					naslednaEvidenceErrorCount = 0;
					celniHodnotaErrorCount = 0;

					// Convert.ToBoolean on the selected index maps index 0 to false and any other
					// index to true, so only the first two entries of the state combo can be told
					// apart.
					FormWaitSql dlgWaitSql = new FormWaitSql(this.appServer, TypDokladu.Vystup, Convert.ToBoolean(dlgFilter.cmbStav.SelectedIndex), dlgFilter.deOd.DateTime, dlgFilter.deDo.DateTime);
					// FormWaitSql runs the query modally and exposes the matching documents as
					// listTcp, whose Rows are counted below.
					dlgWaitSql.ShowDialog(this);

					// The grid is unbound while FormLoadData fills dsTcpp and bound again
					// afterwards, so it does not redraw on every added row.
					this.grdTcpp.DataSource = null;

					// No matches ends the action here with a message; dsTcpp, the status panels
					// and the buttons were already reset above.
					if(dlgWaitSql.listTcp.Rows.Count == 0)
					{
						XtraMessageBox.Show("Zadaným kriteriím nevyhovují žádné doklady.","Informace", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
						dlgWaitSql.Dispose();
						return;
					}

					// FormLoadData fills this form's own dsTcpp from the listed documents; its
					// DialogResult tells whether the load finished.
					FormLoadData dlgLoadData = new FormLoadData(this.appServer, this.ciselniky, TypDokladu.Vystup, this.dsTcpp, dlgWaitSql.listTcp, "");
					dlgLoadData.Text = this.Text;
					dlgLoadData.Icon = this.Icon;

					dlgLoadData.ShowDialog(this);

					// DataMember is set again before DataSource, so the reattached grid binds to
					// tblMaster.
					this.grdTcpp.DataMember = "tblMaster";
					this.grdTcpp.DataSource = this.dsTcpp;
					Cursor.Current = prevCursor;

					if(dlgLoadData.DialogResult == DialogResult.OK)
					{
						// The error counts are worked out once per load and after that are kept up
						// only by grdViewDetail_CellValueChanged; the two filters here must match
						// that handler's idea of an empty value.
						naslednaEvidenceErrorCount = this.dsTcpp.Tables["tblDetail"].Select("NaslednaEvidence = '' or NaslednaEvidence IS NULL").Length;
						celniHodnotaErrorCount = this.dsTcpp.Tables["tblDetail"].Select("CelniHodnota IS NULL").Length;
						
						this.statusBar.Panels[0].Text = "Počet dokladů: " + this.dsTcpp.Tables["tblMaster"].Rows.Count;
						this.statusBar.Panels[1].Text = "Počet položek: " + this.dsTcpp.Tables["tblDetail"].Rows.Count;
						this.statusBar.Panels[2].Text = "Filtr: " + " od " + pocatecniDatum.ToString("d. M. yyyy") + ", do " + koncoveDatum.ToString("d. M. yyyy") + ", stav " + dlgFilter.cmbStav.Text.ToLower();
						this.statusBar.Panels[3].Text = "Celní hodnota: " + celniHodnotaErrorCount.ToString();
						this.statusBar.Panels[4].Text = "Následná evidence: " + naslednaEvidenceErrorCount.ToString();

						this.tbBtnPrint.Enabled = true;
						this.tbBtnExpandAllItems.Enabled = true;
						this.tbBtnCollapseAllItems.Enabled = true;
						this.tbBtnExport.Enabled = true;

						// The navigation buttons are enabled only when at least one item is
						// unfilled.
						if(naslednaEvidenceErrorCount > 0 || celniHodnotaErrorCount > 0)
						{
							this.tbBtnFirstError.Enabled = true;
							this.tbBtnPreviousError.Enabled = true;
							this.tbBtnNextError.Enabled = true;
							this.tbBtnLastError.Enabled = true;
						}

						XtraMessageBox.Show("Evidenční kniha byla úspěšně vytvořena.", "Informace", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					}
					else
					{
						XtraMessageBox.Show("Vytváření evidenční knihy bylo přerušeno.", "Upozornění", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					}

					dlgWaitSql.Dispose();
					dlgLoadData.Dispose();
				}

				dlgFilter.Dispose();
				return;
			}
			
			#endregion

			#region Tlačítko Tisk Evidenční knihy

			if(this.tbBtnPrint == e.Button)
			{
				// An empty register is not printed.
				if(this.dsTcpp.Tables["tblMaster"].Rows.Count == 0)
				{
					XtraMessageBox.Show("Evidenční kniha neobsahuje žádné záznamy. Tisk evidenční knihy byl přerušen.","Informace", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					return;
				}
				
				Cursor prevCursor = Cursor.Current;
				Cursor.Current = Cursors.WaitCursor;
				if(DevExpress.XtraPrinting.ComponentPrinterBase.IsPrintingAvailable(true))
				{
					// FPU.runFPU runs before CreateDocument on every print.
					FPU.runFPU();

					// The link is pointed at the grid and the document rebuilt on each print, so
					// the pages reflect the current data; the master view's print options expand
					// and print all details, so items appear even when collapsed on screen.
					this.prnCompLnk.Component = this.grdTcpp;
					this.prnCompLnk.CreateDocument();
					this.prnSystem.PrintDlg();
				}
				else
				{
					XtraMessageBox.Show(this, "Nepodařilo se inicializovat rozhraní vyžadované pro tisk evidenční knihy. Tisk evidenční knihy byl přerušen.", "Fatální chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
				Cursor.Current = prevCursor;
				return;
			}
			#endregion

			#region Tlačítko Save

			if(this.tbBtnSave == e.Button)
			{
				Cursor prevCursor = Cursor.Current;
				Cursor.Current = Cursors.AppStarting;

				// FormSaveData receives the whole dsTcpp.
				FormSaveData dlgSaveData = new FormSaveData(this.appServer, this.ciselniky, TypDokladu.Vystup, this.dsTcpp);
				// The Text and Icon are set after ShowDialog has returned, so the dialog is shown
				// without them.
				dlgSaveData.ShowDialog(this);

				dlgSaveData.Text = this.Text;
				dlgSaveData.Icon = this.Icon;

				// Only an OK result clears the flag and disables Save.
				if(dlgSaveData.DialogResult == DialogResult.OK)
				{
					this.requireSave = false;
					this.tbBtnSave.Enabled = false;
					XtraMessageBox.Show("Všechny změny provedené v evidenční knize byly úspěšně uloženy.","Informace", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
				else
				{
					// Any result other than OK, including Cancel, keeps the changes marked as
					// unsaved so the close and filter prompts still come up.
					this.requireSave = true;
					this.tbBtnSave.Enabled = true;
					XtraMessageBox.Show("Ukládání evidenční knihy bylo přerušeno, některé změny provedené v evidenční knize zůstaly neuloženy.","Upozornění", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				}

				dlgSaveData.Dispose();
				Cursor.Current = prevCursor;

				return;
			}
			#endregion

			#region Tlačítko Zobrazit všechny položky
			
			if(this.tbBtnExpandAllItems == e.Button)
			{
				Cursor prevCursor = Cursor.Current;
				Cursor.Current = Cursors.WaitCursor;

				ExpandAllItems();

				Cursor.Current = prevCursor;
				return;
			}
			#endregion

			#region Tlačítko Skrýt všechny položky
			
			if(this.tbBtnCollapseAllItems == e.Button)
			{
				Cursor prevCursor = Cursor.Current;
				Cursor.Current = Cursors.WaitCursor;

				CollapseAllItems();

				Cursor.Current = prevCursor;
				return;
			}
			#endregion

			#region Tlačítko First error
			
			if(this.tbBtnFirstError == e.Button)
			{
				Cursor prevCursor = Cursor.Current;
				Cursor.Current = Cursors.WaitCursor;

				FindFirstError();

				Cursor.Current = prevCursor;
				return;
			}
			#endregion

			#region Tlačítko Previous Error
			
			if(this.tbBtnPreviousError == e.Button)
			{
				Cursor prevCursor = Cursor.Current;
				Cursor.Current = Cursors.WaitCursor;

				FindPreviousError();

				Cursor.Current = prevCursor;
				return;
			}
			#endregion

			#region Tlačítko Next Error
			
			if(this.tbBtnNextError == e.Button)
			{
				Cursor prevCursor = Cursor.Current;
				Cursor.Current = Cursors.WaitCursor;

				FindNextError();

				Cursor.Current = prevCursor;
				return;
			}
			#endregion

			#region Tlačítko Last Error
			
			if(this.tbBtnLastError == e.Button)
			{
				Cursor prevCursor = Cursor.Current;
				Cursor.Current = Cursors.WaitCursor;

				FindLastError();

				Cursor.Current = prevCursor;
				return;
			}
			#endregion

			#region Tlačítko Export
			
			if(this.tbBtnExport == e.Button)
			{
				// Clicking the main part of the button opens the same export menu as the drop-down
				// arrow, placed just below the button.
				this.ctxMenuExport.Show(tbBtnExport.Parent, new Point(tbBtnExport.Rectangle.Left, tbBtnExport.Rectangle.Bottom));
				return;
			}
			#endregion

			if(tbBtnDebugImport == e.Button)
			{
				Databáze db = DatabaseRef.db;

				XmlDocument doc = new XmlDocument();
				doc.Load(@"c:\imp1.xml");

				ZallaDor.Ncts.Klient.Tcp.TcpPrijate tcp = new ZallaDor.Ncts.Klient.Tcp.TcpPrijate(this.ciselniky, doc);
				tcp.Id.UnSet();
				db.VložTcpPřijaté(ref tcp);

				doc.Load(@"c:\imp2.xml");
				tcp = new ZallaDor.Ncts.Klient.Tcp.TcpPrijate(this.ciselniky, doc);
				tcp.Id.UnSet();
				db.VložTcpPřijaté(ref tcp);

				doc.Load(@"c:\imp3.xml");
				tcp = new ZallaDor.Ncts.Klient.Tcp.TcpPrijate(this.ciselniky, doc);
				tcp.Id.UnSet();
				db.VložTcpPřijaté(ref tcp);

				return;
			}

			// Any toolbar button not handled above ends up here and throws; each new button needs
			// its own branch before this line.
			throw new EvidenceBookException(String.Format("ToolBarButton {0} není implementován.", e.Button.ToString()));
		}

		#endregion

		#region HandleExport

		/// <summary>
		/// Asks for a target file and exports the master grid view through a DevExpress export
		/// provider; HTML output is then copied and adjusted. A cancelled dialog writes nothing.
		/// </summary>
		private void HandleExport(ExportFormat exportFormat)
		{
			SaveFileDialog saveFileDialog = new SaveFileDialog();
			saveFileDialog.AddExtension = true;
			saveFileDialog.CheckPathExists = true;
			saveFileDialog.CheckFileExists = false;
			saveFileDialog.InitialDirectory = lastPath;

			// Each known format gets a single-entry filter; Unknown offers the three text formats
			// together and lets the chosen FilterIndex decide.
			switch(exportFormat)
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
				default:
					saveFileDialog.Title = "Export";
					saveFileDialog.Filter = "Webová stránka (*.html)|*.html|Dokument Xml (*.xml)|*.xml|Textový dokument (*.txt)|*.txt";
					saveFileDialog.FilterIndex = 0;
					break;
			}

			if(DialogResult.OK == saveFileDialog.ShowDialog())
			{
				Cursor prevCursor = Cursor.Current;
				Cursor.Current = Cursors.WaitCursor;

				try
				{
					DevExpress.XtraExport.IExportProvider exportProvider = null;
					string tempFilePath = "";

					if(exportFormat == ExportFormat.Unknown)
					{
						// With Unknown the user picks the format in the dialog; FilterIndex is
						// 1-based and follows the enum order Html, Xml, Txt, so index 2 gives Xml.
						exportFormat = (ExportFormat)(saveFileDialog.FilterIndex - 1);
					}

					switch(exportFormat)
					{
						case ExportFormat.Html:
							// HTML is written to a temporary file first and then copied line by
							// line into the target file, so a charset meta tag can be added and
							// the title replaced.
							tempFilePath = Path.GetTempFileName();
							exportProvider = new DevExpress.XtraExport.ExportHtmlProvider(tempFilePath);
							break;
						case ExportFormat.Xml:
							exportProvider = new DevExpress.XtraExport.ExportXmlProvider(saveFileDialog.FileName);
							break;
						case ExportFormat.Txt:
							exportProvider = new DevExpress.XtraExport.ExportTxtProvider(saveFileDialog.FileName);
							break;
						case ExportFormat.Excel:
							// Excel takes a different path: the view writes the file itself and
							// exportProvider stays null, which is why the ExportTo call below is
							// skipped for Excel.
							this.grdTcpp.MainView.ExportToXls(saveFileDialog.FileName);
							break;
						default:
							throw new EvidenceBookException(String.Format("Formát exportu {0} není implementován.", exportFormat.ToString()));
					}

					if(exportFormat != ExportFormat.Excel)
					{
						// The provider writes to the path it was built with, which is the
						// temporary file for Html and the chosen file for Xml and Txt.
						this.grdTcpp.MainView.CreateExportLink(exportProvider).ExportTo(true);
					}

					if(exportFormat == ExportFormat.Html)
					{
						bool flagAddedContentType = false;
						bool flagModifiedTitle = false;

						StreamReader input = new StreamReader(tempFilePath);
						// The file is written as windows-1250 to match the charset declared in the
						// meta tag inserted below; changing one means changing the other.
						StreamWriter output = new StreamWriter(saveFileDialog.FileName, false, System.Text.Encoding.GetEncoding("windows-1250"));
						while(input.Peek() >= 0)
						{
							string s = input.ReadLine();
							// The title is searched for only after the head tag has been found,
							// and only on a later line, so a title on the same line as <head> is
							// left as it is.
							if(!flagAddedContentType)
							{
								// Matching is done on a lower-cased copy so <HEAD> also matches,
								// and the index found is used on the original line; only the first
								// line containing the tag gets the meta tag.
								int iHeadIndex = s.ToLower().IndexOf("<head>");
								if(iHeadIndex >= 0)
								{
									s = s.Insert(iHeadIndex + ("<head>").Length, Environment.NewLine + "<meta http-equiv=\"Content-Type\" content=\"text/html; charset=windows-1250\">");
									flagAddedContentType = true;
								}
							}
							else if(!flagModifiedTitle)
							{
								int iTitleStatIndex = s.ToLower().IndexOf("<title>");
								int iTitleEndIndex = s.ToLower().IndexOf("</title>");
								if(iTitleStatIndex >= 0 && iTitleEndIndex >= 0)
								{
									// For the line '<title>Grid</title>', the start is 0 + 7 = 7
									// and the end is 11, so four characters are removed and the
									// form's Text is inserted at 7.
									s = s.Remove(iTitleStatIndex + ("<title>").Length, iTitleEndIndex - (iTitleStatIndex + ("<title>").Length));
									s = s.Insert(iTitleStatIndex + ("<title>").Length, this.Text);
									flagModifiedTitle = true;
								}
							}
							output.WriteLine(s);
						}
						input.Close();
						output.Close();
						File.Delete(tempFilePath);
					}

					// The folder is stored only after the write, so a failed export does not
					// change where the next dialog opens.
					lastPath = Path.GetDirectoryName(saveFileDialog.FileName);
					Cursor.Current = prevCursor;
				}
				catch(Exception x)
				{
					Cursor.Current = prevCursor;
					// throw x resets the stack trace; the cursor is put back before the exception
					// moves on.
					throw x;
				}
			}
		}

		#endregion

		/// <summary>
		/// Each menu handler only picks the format; all dialog and file work is done in
		/// HandleExport.
		/// </summary>
		private void mnItemExportHtml_Click(object sender, System.EventArgs e)
		{
			HandleExport(ExportFormat.Html);
		}

		private void mnItemExportXml_Click(object sender, System.EventArgs e)
		{
			HandleExport(ExportFormat.Xml);
		}

		private void mnItemExportExcel_Click(object sender, System.EventArgs e)
		{
			HandleExport(ExportFormat.Excel);
		}

		private void mnItemExportTxt_Click(object sender, System.EventArgs e)
		{
			HandleExport(ExportFormat.Txt);
		}

		/// <summary>
		/// Draws one centred title, 30 units high and the full page width, at the top of the
		/// report; the text gives the filter range, or says that the register was built from chosen
		/// documents when vybraneDoklady is set.
		/// </summary>
		private void prnCompLnk_CreateReportHeaderArea(object sender, CreateAreaEventArgs e)
		{
			BrickGraphics graph = e.Graph;
			graph.Modifier = BrickModifier.ReportHeader;

			graph.BackColor = Color.White;
			// NoWrap and LineLimit keep a long title on one line instead of wrapping it.
			graph.StringFormat = new BrickStringFormat(StringFormatFlags.NoWrap | StringFormatFlags.LineLimit);
			graph.StringFormat = graph.StringFormat.ChangeAlignment(StringAlignment.Center);
			graph.Font = new Font("Arial",13);
			TextBrick brick;
			if(!vybraneDoklady)
				brick = graph.DrawString("Evidenční kniha pro výstup za období od " + pocatecniDatum.ToString("d. M. yyyy") + " do "+ koncoveDatum.ToString("d. M. yyyy"), Color.Black, new Rectangle(0, 0, (int)graph.ClientPageSize.Width, 30), BorderSide.None);
			else
				brick = graph.DrawString("Evidenční kniha pro výstup vytvořená z vybraných dokladů", Color.Black, new Rectangle(0, 0, (int)graph.ClientPageSize.Width, 30), BorderSide.None);
			brick.StringFormat.ChangeAlignment(StringAlignment.Center);
		}

		/// <summary>
		/// Puts a page counter on the right of each page footer, with 'Stránka {0} z {1}' filled in
		/// with the current and total page numbers, and a date brick in the centre; both bricks
		/// size their width to their text.
		/// </summary>
		private void prnCompLnk_CreatePageFooterArea(object sender, CreateAreaEventArgs e)
		{
			BrickGraphics graph = e.Graph;
			PageInfoBrick pageBrick = graph.DrawPageInfo(PageInfo.NumberOfTotal, "Stránka {0} z {1}", Color.Black, new RectangleF(0, 0, 0, 20), BorderSide.None);
			pageBrick.Alignment = BrickAlignment.Far;
			pageBrick.LineAlignment = BrickAlignment.Center;
			pageBrick.AutoWidth = true;
			PageInfoBrick dateBrick = graph.DrawPageInfo(PageInfo.DateTime, DateTime.Now.ToString("d. M. yyyy"), Color.Black, new RectangleF(0, 0, 0, 20), BorderSide.None);
			dateBrick.Alignment = BrickAlignment.Center;
			dateBrick.LineAlignment = BrickAlignment.Center;
			dateBrick.AutoWidth = true;
		}

		/// <summary>
		/// Editing follows focus: moving onto CelniHodnota or NaslednaEvidence makes the view
		/// editable, and moving to any other column turns editing off on grdViewDetail.
		/// </summary>
		private void grdViewDetail_FocusedColumnChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventArgs e)
		{
			if(e.FocusedColumn.FieldName == this.colNaslednaEvidence.FieldName || e.FocusedColumn.FieldName == this.colCelniHodnota.FieldName)
			{
				Cursor prevCursor = Cursor.Current;
				Cursor.Current = Cursors.WaitCursor;
				// Editable is set on the whole detail view, not on one column, so it has to be
				// turned off again whenever focus moves to any other column.
				e.FocusedColumn.View.OptionsBehavior.Editable = true;
				Cursor.Current = prevCursor;
			}
			else
			{
				this.grdViewDetail.OptionsBehavior.Editable = false;
			}
		}

		/// <summary>
		/// Handles only the two editable fields. It checks rights, updates the matching unfilled
		/// count from the item's Old column, marks the parent document Changed, then refreshes
		/// Save, the navigation buttons and the two count panels.
		/// </summary>
		private void grdViewDetail_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
		{
			if(e.Column.FieldName != this.colNaslednaEvidence.FieldName 
				&& e.Column.FieldName != this.colCelniHodnota.FieldName) return;

			DataRow detailRow = e.Column.View.GetDataRow(e.RowHandle);
			DataRow masterRow = detailRow.GetParentRow("relMasterDetail");
			int iVlastnikId = (int)masterRow["VlastnikId"];
			// Editing is allowed to the document's owner (VlastnikId) or to a user with the
			// PřevzetíVývoz permission bit; anyone else has the edit undone.
			int iOpravneni = (int)((long)this.appServer.Uživatel.Oprávnění & (long)Oprávnění.PřevzetíVývoz);
			if(iVlastnikId != this.appServer.Uživatel.Id && (iOpravneni == 0))
			{
				XtraMessageBox.Show("Nemáte dostatečná oprávnění nutná k úpravě tohoto výstupu. Pokud chcete tento výstup upravit, pak musíte v Administrační konzoli povolit Převzetí vývoz v rámci firmy pro účet '" + this.appServer.Uživatel.Login + "'.","Upozornění", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				// CancelUpdateCurrentRow reverts the row's pending edit, and the early return
				// leaves the counts, the Old columns and Changed untouched.
				e.Column.View.CancelUpdateCurrentRow();
				return;
			}

			if(e.Column.FieldName == this.colCelniHodnota.FieldName)
			{
				object newValue = e.Value;
				// CelniHodnotaOld holds the last value seen, so the count changes only when a cell
				// goes from filled to empty or back; for example 0 → 12.5 → 20 lowers the count
				// once and then leaves it alone.
				object oldValue = detailRow["CelniHodnotaOld"];

				if((newValue == null || newValue == DBNull.Value) && (oldValue != null && oldValue != DBNull.Value))
				{
					celniHodnotaErrorCount ++;
				}
				else if((newValue != null && newValue != DBNull.Value) && (oldValue == null || oldValue == DBNull.Value))
				{
					celniHodnotaErrorCount --;
				}
				
				// The Old value is written even when neither branch fired, so it always holds the
				// latest value; the next edit compares against it.
				detailRow["CelniHodnotaOld"] = newValue;
			}
			else if(e.Column.FieldName == this.colNaslednaEvidence.FieldName)
			{
				// The handler is taken off while the trimmed value is written back, so
				// SetRowCellValue does not run it again for the same cell; it is put back once the
				// count has been updated.
				e.Column.View.CellValueChanged -= new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.grdViewDetail_CellValueChanged);

				string newValue = e.Value as string;
				// The value is trimmed first, so a value of spaces only counts as empty, the same
				// as in the Select filter used at load time.
				newValue = newValue != null ? newValue.Trim() : null;
				// The trimmed text replaces what was typed, so '  ABC ' is stored as 'ABC'.
				e.Column.View.SetRowCellValue(e.RowHandle, e.Column, newValue);
				string oldValue = detailRow["NaslednaEvidenceOld"] as string;

				if((newValue == null || newValue.Length == 0) && (oldValue != null && oldValue.Length > 0))
				{
					naslednaEvidenceErrorCount ++;
				}
				else if((newValue != null && newValue.Length > 0) && (oldValue == null || oldValue.Length == 0))
				{
					naslednaEvidenceErrorCount --;
				}
				
				detailRow["NaslednaEvidenceOld"] = newValue;
			
				
				e.Column.View.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.grdViewDetail_CellValueChanged);
			}

			// UpdateCurrentRow commits the edit to the DataRow before the parent document is
			// marked Changed.
			e.Column.View.UpdateCurrentRow();

			// Changed marks the master row for FormSaveData; every edit sets it on the parent
			// document, not on the item.
			masterRow["Changed"] = true;

			this.requireSave = true;
			this.tbBtnSave.Enabled = true;

			// The navigation buttons are switched on or off again after every edit, so they go
			// grey once both counts reach zero.
			if(naslednaEvidenceErrorCount>0 || celniHodnotaErrorCount>0)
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

			this.statusBar.Panels[3].Text = "Celní hodnota: " + celniHodnotaErrorCount.ToString();
			this.statusBar.Panels[4].Text = "Následná evidence: " + naslednaEvidenceErrorCount.ToString();
		}

		/// <summary>
		/// With no unsaved changes the form closes without asking; otherwise No discards the edits
		/// and Cancel keeps the form open.
		/// </summary>
		private void FormTcpPrijate_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if(this.requireSave)
			{
				DialogResult dlgResult = XtraMessageBox.Show("Některé změny provedené v evidenční knize nejsou uloženy. Přejete si uložit evidenční knihu nyní?","Otázka", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
				if(dlgResult == System.Windows.Forms.DialogResult.Yes)
				{
					// Yes saves and then closes only if the save succeeded.
					tbMenu_ButtonClick(sender, new ToolBarButtonClickEventArgs(this.tbBtnSave));
					e.Cancel = this.requireSave;
				}
				else if(dlgResult == System.Windows.Forms.DialogResult.No)
				{
					e.Cancel = false;
				}
				else if(dlgResult == System.Windows.Forms.DialogResult.Cancel)
				{
					e.Cancel = true;
				}
			}
			else
			{
				e.Cancel = false;
			}
		}

		/// <summary>
		/// Checks what was typed into a CelniHodnota editor before it reaches the row; Valid =
		/// false keeps the editor open and shows ErrorText. For example, '-5' converts to -5 and is
		/// rejected, 'abc' fails in Convert.ToDecimal and lands in the same catch, and '12' passes.
		/// </summary>
		private void grdViewDetail_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
		{
			// Only the customs value is checked here; the follow-up record accepts any text.
			if(((DevExpress.XtraGrid.Views.Grid.GridView)(this.grdTcpp.KeyboardFocusView)).FocusedColumn.FieldName != this.colCelniHodnota.FieldName) return;
			try
			{
				string sValue = e.Value as string;
				if(sValue == null || sValue.Trim().Length == 0)
				{
					// A blank entry is stored as DBNull, so it counts as unfilled instead of
					// failing conversion.
					e.Value = DBNull.Value;
				}
				else if(Convert.ToDecimal(e.Value) < 0)
				{
					// A negative value is rejected by throwing into the catch below; a value that
					// will not convert ends up there too. Fractions are accepted even though the
					// message speaks of whole numbers.
					throw new Exception();
				}
			}
			catch
			{
				e.ErrorText = "Celní hodnota musí být celé kladné číslo.";
				e.Valid = false;
			}
		}

		/// <summary>
		/// Marks empty CelniHodnota and NaslednaEvidence cells with the single image in
		/// imgListErrorIcon; filled cells and all other columns are drawn by the grid.
		/// </summary>
		private void grdViewDetail_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
		{
			if(e.Column.FieldName == this.colCelniHodnota.FieldName)
			{
				// An empty cell is drawn by hand: background, then text, then the error icon at
				// the left edge, centred vertically; e.Handled stops the default drawing from
				// painting over it.
				if(e.DisplayText == null || e.DisplayText.Length == 0)
				{
					Rectangle cellBounds = e.Bounds;
					// Shrinking the rectangle by one pixel on each side keeps the fill from
					// covering the cell's grid lines.
					cellBounds.Inflate(-1,-1);
					e.Graphics.FillRectangle(e.Appearance.GetBackBrush(null), cellBounds);
					Image image = this.imgListErrorIcon.Images[0];
					// The GraphicsCache wraps e.Graphics for Appearance.DrawString and is disposed
					// before returning.
					DevExpress.Utils.Drawing.GraphicsCache cache = new DevExpress.Utils.Drawing.GraphicsCache(e.Graphics);
					e.Appearance.DrawString(cache, e.DisplayText, cellBounds);
					int imageX = cellBounds.X - 1;
					// A 16-pixel icon in a cell 18 pixels high lands (18 - 16) / 2 = 1 pixel below
					// the top.
					int imageY = cellBounds.Y + (cellBounds.Height - image.Height) / 2;
					e.Graphics.DrawImageUnscaled(image, imageX, imageY);
					e.Handled = true;
					cache.Dispose();
					return;
				}
			}
			else if(e.Column.FieldName == this.colNaslednaEvidence.FieldName)
			{
				if(e.DisplayText == null || e.DisplayText.Length == 0)
				{
					Rectangle cellBounds = e.Bounds;
					cellBounds.Inflate(-1,-1);
					e.Graphics.FillRectangle(e.Appearance.GetBackBrush(null), cellBounds);
					Image image = this.imgListErrorIcon.Images[0];
					DevExpress.Utils.Drawing.GraphicsCache cache = new DevExpress.Utils.Drawing.GraphicsCache(e.Graphics);
					e.Appearance.DrawString(cache, e.DisplayText, cellBounds);
					int imageX = cellBounds.X - 1;
					int imageY = cellBounds.Y + (cellBounds.Height - image.Height) / 2;
					e.Graphics.DrawImageUnscaled(image, imageX, imageY);
					e.Handled = true;
					cache.Dispose();
					return;
				}
			}
			// Leaving Handled false lets the grid draw the cell itself.
			e.Handled = false;
		}

		/// <summary>
		/// Runs before an editor opens in a detail view. For the two editable columns, it cancels
		/// the editor when the parent document's state does not allow changes.
		/// </summary>
		private void grdViewDetail_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
		{
			DevExpress.XtraGrid.Views.Grid.GridView detailView = (DevExpress.XtraGrid.Views.Grid.GridView)this.grdTcpp.KeyboardFocusView;
			// The parent document of the focused item supplies StavId, which is cast straight to
			// TcpPrijateStav.
			DataRow focusedMasterRow = detailView.GetDataRow(detailView.FocusedRowHandle).GetParentRow("relMasterDetail");

			if(detailView.FocusedColumn.FieldName == this.colCelniHodnota.FieldName
				|| detailView.FocusedColumn.FieldName == this.colNaslednaEvidence.FieldName)
			{
				// Items can be edited only when the document state is Ukončeno or Doplněk; the
				// message names only 'ukončeno'.
				if((TcpPrijateStav)focusedMasterRow["StavId"] != TcpPrijateStav.Ukončeno && (TcpPrijateStav)focusedMasterRow["StavId"] != TcpPrijateStav.Doplněk)
				{
					XtraMessageBox.Show("Doklady v evidenční knize lze upravovat pouze pokud jsou ve stavu 'ukončeno'.","Upozornění", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					e.Cancel = true;
				}
			}
		}

		private void FormTcpPrijate_VisibleChanged(object sender, System.EventArgs e)
		{
			// Runs each time the form becomes visible; it loads only when opened with chosen
			// documents (vybraneDoklady with a non-empty Id).
			if(this.Visible && vybraneDoklady && this.Id != null && this.Id.Length != 0)
			{
				//vygeneruje Eviden. knihu z vybraných dokladů
				Cursor.Current = Cursors.AppStarting;
				FormWaitSql dlgWaitSql = new FormWaitSql(this.appServer, TypDokladu.Vystup, this.Id);
				dlgWaitSql.ShowDialog(this);
				
				// Unbinding before the load works as in the filter branch: the grid stays still
				// while FormLoadData fills dsTcpp.
				this.grdTcpp.DataSource = null;
				// If fewer rows come back than ids were requested, at least one document has no
				// register entry, and the form closes without loading anything.
				if(dlgWaitSql.listTcp.Rows.Count != this.Id.Length)
				{
					XtraMessageBox.Show("V evidenční knize nebyl nalezen záznam pro požadovaný doklad. Ujistěte se, že je doklad podán ve zjednodušeném postupu, a že je ve stavu, který zápis do evidenční knihy vyžaduje.","Informace", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					dlgWaitSql.Dispose();
					this.Close();
					return;
				}

				FormLoadData dlgLoadData = new FormLoadData(this.appServer, this.ciselniky, TypDokladu.Vystup, this.dsTcpp, dlgWaitSql.listTcp, "");
				dlgLoadData.Text = this.Text;
				dlgLoadData.Icon = this.Icon;

				dlgLoadData.ShowDialog(this);

				// Only DataSource is restored here; DataMember still holds the tblMaster value set
				// in InitializeComponent.
				this.grdTcpp.DataSource = this.dsTcpp;
				Cursor.Current = Cursors.Default;
				if(dlgLoadData.DialogResult == DialogResult.OK)
				{
					naslednaEvidenceErrorCount = this.dsTcpp.Tables["tblDetail"].Select("NaslednaEvidence = '' or NaslednaEvidence IS NULL").Length;
					celniHodnotaErrorCount = this.dsTcpp.Tables["tblDetail"].Select("CelniHodnota IS NULL").Length;
						
					this.statusBar.Panels[0].Text = "Počet dokladů: " + this.dsTcpp.Tables["tblMaster"].Rows.Count;
					this.statusBar.Panels[1].Text = "Počet položek: " + this.dsTcpp.Tables["tblDetail"].Rows.Count;
					// The filter panel reads 'vybrané doklady' instead of a date range, matching
					// the header text that vybraneDoklady selects for printing.
					this.statusBar.Panels[2].Text = "Filtr: vybrané doklady";
					this.statusBar.Panels[3].Text = "Celní hodnota: " + celniHodnotaErrorCount.ToString();
					this.statusBar.Panels[4].Text = "Následná evidence: " + naslednaEvidenceErrorCount.ToString();

					this.tbBtnPrint.Enabled = true;
					this.tbBtnExpandAllItems.Enabled = true;
					this.tbBtnCollapseAllItems.Enabled = true;
					this.tbBtnExport.Enabled = true;

					// As after a filtered load, the navigation buttons start enabled only when
					// some item is unfilled.
					if(naslednaEvidenceErrorCount > 0 || celniHodnotaErrorCount > 0)
					{
						this.tbBtnFirstError.Enabled = true;
						this.tbBtnPreviousError.Enabled = true;
						this.tbBtnNextError.Enabled = true;
						this.tbBtnLastError.Enabled = true;
					}
				}
				else
				{
					XtraMessageBox.Show("Vytváření evidenční knihy bylo přerušeno.", "Upozornění", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				}

				dlgWaitSql.Dispose();
				dlgLoadData.Dispose();
			}
		}

	}
	#endregion
}
