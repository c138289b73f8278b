/*
 * Shows an import register as a two-level grid, with one master row per document in tblMaster and
 * its items in tblDetail beneath it. The register is filled in one of two ways. The toolbar filter
 * button runs FormFilter, then FormWaitSql to list the matching documents, then FormLoadData to
 * fill dsTcpv. Alternatively, when the window becomes visible with vybraneDoklady set and Id
 * holding ids, the listed documents are loaded directly. Once a load finishes with OK, printing,
 * expand/collapse and export are enabled. Printing goes through prnCompLnk with its own header and
 * footer handlers, and export goes through HandleExport. Only the three-argument constructor sets
 * appServer, ciselniky and uzivatel, which the loading and filter paths use.
 */
namespace ZallaDor.Ncts.Statistics
{
	using System;
	using System.Xml;
	using System.Text;
	using System.IO;
	using System.Data;
	using System.Windows.Forms;
	using System.Drawing;
	using System.Drawing.Printing;

	using DevExpress.XtraEditors;
	using DevExpress.XtraGrid;
	using DevExpress.XtraGrid.Columns;
	using DevExpress.XtraGrid.Views.BandedGrid;
	using DevExpress.XtraGrid.Views.Grid;
	using DevExpress.XtraExport;
	using DevExpress.XtraPrinting;

	using Klient;

	/// <summary>
	/// Zobrazí seznam všech v databázi vybraných dovozních dokladů dopravovaných přes CY včetně jejich hlavních informací.
	/// </summary>
	class FormDovozCP_CY : XtraForm
	{
		#region Designer Region

		/// <summary>
		/// Container that owns the print system, the printable link and the toolbar image list,
		/// which are created with it. Dispose releases them through this container.
		/// </summary>
		private System.ComponentModel.IContainer components;

		private DevExpress.XtraEditors.PanelControl pnlTop;
		/// <summary>
		/// The master table is linked to the item table by Id to MasterId through
		/// "relMasterDetail". The grid level uses the same relation name, and deleting a master
		/// cascades to its items.
		/// </summary>
		private System.Data.DataTable dtMaster;
		/// <summary>
		/// Item table whose MasterId column cannot be null. Its foreign key to tblMaster.Id
		/// cascades both updates and deletes, so clearing or removing a master also removes its
		/// items.
		/// </summary>
		private System.Data.DataTable dtDetail;
		private System.Data.DataColumn dcCisloZapisu;
		private System.Data.DataColumn dcMrn;
		private System.Data.DataColumn dcHrubaHmotnost;
		private System.Data.DataColumn dcMistoNakladky;
		private System.Data.DataColumn dcDruhDopravnihoProstredku;
		private System.Data.DataColumn dcSpzDopravnihoProstredku;
		private System.Data.DataColumn dcPredlozeneDoklady;
		private System.Data.DataColumn dcDruhZbozi;
		private System.Data.DataColumn dcMnozstviZbozi;
		private System.Data.DataColumn dcPolsa;
		private System.Data.DataColumn dcCelniHodnota;
		private System.Data.DataSet dsTcpv;
		/// <summary>
		/// Not-null integer key of each master row, unique through Constraint1. It is the parent
		/// side of relMasterDetail, so each item's MasterId must match one of these values.
		/// </summary>
		private System.Data.DataColumn dcId;
		/// <summary>
		/// Child key that links an item row to its document. It is read-only and cannot be null.
		/// </summary>
		private System.Data.DataColumn dcMasterId;
		/// <summary>
		/// The connection passed from the caller is used for every database query the window makes.
		/// It is unset when the parameterless constructor is used.
		/// </summary>
		private ZallaDor.Ncts.Klient.IAppServerConnection appServer;
		private DevExpress.XtraGrid.GridControl grdTcpv;
		private DevExpress.XtraGrid.Columns.GridColumn colNaslednaEvidence;
		private DevExpress.XtraGrid.Columns.GridColumn colDruhZbozi;
		private DevExpress.XtraGrid.Columns.GridColumn colMnozstviZbozi;
		private DevExpress.XtraGrid.Columns.GridColumn colPolsa;
		private DevExpress.XtraGrid.Columns.GridColumn colCelniHodnota;
		private DevExpress.XtraGrid.Views.Grid.GridView grdViewDetail;
		private System.Data.DataColumn dcZavery;
		private DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView grdViewMaster;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCisloZapisu;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colMrn;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colHrubaHmotnost;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colMistoNakladky;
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
		/// <summary>
		/// Integer item id, shown as the first, 28-pixel-wide column of the item view.
		/// </summary>
		private System.Data.DataColumn dcDetailId;

		private System.Windows.Forms.StatusBar statusBar;
		private DevExpress.XtraEditors.LabelControl lblTop;

		private System.Windows.Forms.ToolBar tbMenu;
		private System.Windows.Forms.ToolBarButton tbBtnFilter;
		private System.Windows.Forms.ToolBarButton tbBtnPrint;

		/// <summary>
		/// The printing system holds prnCompLnk as its only link. PrintDlg is called on it once the
		/// link has built its document.
		/// </summary>
		private DevExpress.XtraPrinting.PrintingSystem prnSystem;
		/// <summary>
		/// Printable link for A4 paper with fixed margins. Its report-header and inner page-footer
		/// events are wired to the two prnCompLnk handlers below.
		/// </summary>
		private DevExpress.XtraPrinting.PrintableComponentLink prnCompLnk;
		private Klient.Ciselniky ciselniky;
		private ToolBarButton tbBtnFirstSeparator;
		/// <summary>
		/// The three status panels are addressed by index (0 documents, 1 items, 2 filter), so
		/// reordering them in the status bar changes which text lands where.
		/// </summary>
		private StatusBarPanel stBarPnlTotalDocs;
		private StatusBarPanel stBarPnlTotalItems;
		private ToolBarButton tbBtnExpandAllItems;
		private ToolBarButton tbBtnSecondSeparator;
		private ToolBarButton tbBtnExport;
		private ContextMenu ctxMenuExport;
		private DataColumn dcDatum;
		private DataColumn dcCas;
		private BandedGridColumn colDatum;
		private BandedGridColumn colCas;
		private MenuItem mnItemExportHtml;
		private MenuItem mnItemExportXml;
		private MenuItem mnItemExportTxt;
		private ToolBarButton tbBtnCollapseAllItems;
		private StatusBarPanel stBarPnlFilter;
		/// <summary>
		/// Second not-null integer column on the master table, kept unique by Constraint2. No grid
		/// column displays it.
		/// </summary>
		private DataColumn dcDbId;
		private DevExpress.XtraGrid.Columns.GridColumn colDetailId;
		private ImageList imgListTbMenu;

		/// <summary>
		/// Datum od.
		/// </summary>
		private DateTime pocatecniDatum;
		/// <summary>
		/// Datum do.
		/// </summary>
		private DateTime koncoveDatum;
		/// <summary>
		/// The filter text fields are copied from the filter dialog after each OK and passed on to
		/// FormLoadData. Of them, only kodCU also appears in the status-bar filter text.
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
		/// Not-null integer with a default of -1, so a master row added without a state still
		/// satisfies the constraint. No grid column displays it.
		/// </summary>
		private DataColumn dcStavId;

		/// <summary>
		/// Zda okno eviduje doklady vybrané z nalezených.
		/// </summary>
		public bool vybraneDoklady;

		/// <summary>
		/// This band holds only the fixed-width indicator column.
		/// </summary>
		GridBand gridBand1;
		/// <summary>
		/// Fixed-width band that stacks the entry number, date and time in rows 0, 1 and 2 of the
		/// same column slot.
		/// </summary>
		GridBand grdBandZapisDoEvidence;
		/// <summary>
		/// Resizable band of document fields laid out in three rows: name, MRN, transport and
		/// weight in row 0, state, loading place, plate and seals in row 1, and sender and
		/// recipient in row 2.
		/// </summary>
		GridBand grdBandDoklad;
		/// <summary>
		/// Item column for the follow-up record. Unlike the other item columns, it is not marked
		/// read-only.
		/// </summary>
		DataColumn dataColumn1;

		/// <summary>
		/// Id hledaných dokladů v databázi.
		/// </summary>
		public int[] Id;

		/// <summary>
		/// Exports first open on the desktop. After each export they open in the folder of the last
		/// saved file.
		/// </summary>
		private String lastPath = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
		/// <summary>
		/// Its Pracoviště value is passed to FormFilter when the filter button is pressed. The
		/// parameterless constructor leaves this field unset.
		/// </summary>
		private ZallaDor.Ncts.Klient.Uživatel uzivatel;
		/// <summary>
		/// This is the state index remembered from the filter dialog, starting at 1 before the user
		/// has filtered.
		/// </summary>
		private int cmbStavSelectedIndex = 1;

		/// <summary>
		/// Inicializuje instanci formuláře.
		/// </summary>
		public FormDovozCP_CY()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Inicializuje instanci formuláře.
		/// </summary>
		/// <param name="appServer">Instance konektoru k aplikačnímu serveru.</param>
		/// <param name="ciselniky">Aktuálně načtená instance číselníků.</param>
		public FormDovozCP_CY(IAppServerConnection appServer, Ciselniky ciselniky, ZallaDor.Ncts.Klient.Uživatel uzivatel)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// The constructor only stores these references. Nothing is queried until the filter
			// button is used or the window is shown in selected-documents mode.
			this.appServer = appServer;
			this.ciselniky = ciselniky;
			this.uzivatel = uzivatel;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Managed components are released only on an explicit Dispose; the base class handles
			// the rest in both cases.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#endregion

		/// <summary>
		/// Walks master row handles 0 to DataRowCount - 1 in display order and opens each row's
		/// item level.
		/// </summary>
		private void ExpandAllItems()
		{
			// BeginUpdate and EndUpdate bracket the loop so the view repaints once. EndUpdate sits
			// in finally so it also runs when the loop leaves early.
			grdViewMaster.BeginUpdate();
			try
			{
				// The loop stops at the first row that has no item level below it. Later rows are
				// not touched.
				for (int i = 0; i < grdViewMaster.DataRowCount; i++)
				{
					//pokud není pod "mastery" nic (detaily) tak nemá smysl pokračovat
					if (!grdViewMaster.IsMasterRow(i))
						return;
					// Expanding a row makes the grid build the item view for that document from
					// the relation.
					grdViewMaster.SetMasterRowExpanded(i, true);
				}
			}
			finally
			{
				grdViewMaster.EndUpdate();
			}
		}

		/// <summary>
		/// The reverse of ExpandAllItems, closing the item level of each master row in turn.
		/// </summary>
		private void CollapseAllItems()
		{
			grdViewMaster.BeginUpdate();
			try
			{	
				// Same walk as ExpandAllItems, stopping at the first row without items.
				for (int i=0; i < grdViewMaster.DataRowCount; i++)
				{
					//pokud není pod "mastery" nic (detaily) tak nemá smysl pokračovat
					if (!grdViewMaster.IsMasterRow(i))
						return;
					// Collapsing leaves the data untouched; only the on-screen detail view is
					// closed.
					grdViewMaster.SetMasterRowExpanded(i, false);
				}
			}
			finally
			{
				grdViewMaster.EndUpdate();
			}
		}

		#region Designer Generated Code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			GridLevelNode gridLevelNode1 = new GridLevelNode();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDovozCP_CY));
			this.grdViewDetail = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colDetailId = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colNaslednaEvidence = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colDruhZbozi = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colMnozstviZbozi = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPolsa = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCelniHodnota = new DevExpress.XtraGrid.Columns.GridColumn();
			this.grdTcpv = new DevExpress.XtraGrid.GridControl();
			this.dsTcpv = new System.Data.DataSet();
			this.dtMaster = new System.Data.DataTable();
			this.dcId = new System.Data.DataColumn();
			this.dcCisloZapisu = new System.Data.DataColumn();
			this.dcMrn = new System.Data.DataColumn();
			this.dcHrubaHmotnost = new System.Data.DataColumn();
			this.dcMistoNakladky = new System.Data.DataColumn();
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
			this.dcStavId = new System.Data.DataColumn();
			this.dtDetail = new System.Data.DataTable();
			this.dcMasterId = new System.Data.DataColumn();
			this.dcPredlozeneDoklady = new System.Data.DataColumn();
			this.dcDruhZbozi = new System.Data.DataColumn();
			this.dcMnozstviZbozi = new System.Data.DataColumn();
			this.dcPolsa = new System.Data.DataColumn();
			this.dcCelniHodnota = new System.Data.DataColumn();
			this.dcDetailId = new System.Data.DataColumn();
			this.dataColumn1 = new DataColumn();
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
			this.colMistoNakladky = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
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
			this.prnSystem = new DevExpress.XtraPrinting.PrintingSystem(this.components);
			this.prnCompLnk = new DevExpress.XtraPrinting.PrintableComponentLink(this.components);
			this.tbMenu = new System.Windows.Forms.ToolBar();
			this.tbBtnFilter = new System.Windows.Forms.ToolBarButton();
			this.tbBtnPrint = new System.Windows.Forms.ToolBarButton();
			this.tbBtnFirstSeparator = new System.Windows.Forms.ToolBarButton();
			this.tbBtnExpandAllItems = new System.Windows.Forms.ToolBarButton();
			this.tbBtnCollapseAllItems = new System.Windows.Forms.ToolBarButton();
			this.tbBtnSecondSeparator = new System.Windows.Forms.ToolBarButton();
			this.tbBtnExport = new System.Windows.Forms.ToolBarButton();
			this.ctxMenuExport = new System.Windows.Forms.ContextMenu();
			this.mnItemExportHtml = new System.Windows.Forms.MenuItem();
			this.mnItemExportXml = new System.Windows.Forms.MenuItem();
			this.mnItemExportTxt = new System.Windows.Forms.MenuItem();
			this.imgListTbMenu = new System.Windows.Forms.ImageList(this.components);
			((System.ComponentModel.ISupportInitialize)(this.grdViewDetail)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdTcpv)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dsTcpv)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtMaster)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtDetail)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdViewMaster)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pnlTop)).BeginInit();
			this.pnlTop.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.stBarPnlTotalDocs)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.stBarPnlTotalItems)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.stBarPnlFilter)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.prnSystem)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.prnCompLnk.ImageCollection)).BeginInit();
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
			this.grdViewDetail.GridControl = this.grdTcpv;
			this.grdViewDetail.Name = "grdViewDetail";
			this.grdViewDetail.OptionsBehavior.Editable = false;
			this.grdViewDetail.OptionsCustomization.AllowFilter = false;
			this.grdViewDetail.OptionsCustomization.AllowGroup = false;
			this.grdViewDetail.OptionsCustomization.AllowSort = false;
			this.grdViewDetail.OptionsDetail.AllowZoomDetail = false;
			this.grdViewDetail.OptionsMenu.EnableColumnMenu = false;
			this.grdViewDetail.OptionsPrint.UsePrintStyles = true;
			this.grdViewDetail.OptionsView.ShowGroupPanel = false;
			this.grdViewDetail.OptionsView.ShowIndicator = false;
			this.grdViewDetail.PaintStyleName = "Flat";
			// 
			// colDetailId
			// 
			this.colDetailId.FieldName = "DetailId";
			this.colDetailId.Name = "colDetailId";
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
			this.colNaslednaEvidence.Width = 250;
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
			this.colDruhZbozi.Width = 150;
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
			// grdTcpv
			// 
			this.grdTcpv.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.grdTcpv.DataMember = "tblMaster";
			this.grdTcpv.DataSource = this.dsTcpv;
			gridLevelNode1.LevelTemplate = this.grdViewDetail;
			gridLevelNode1.RelationName = "relMasterDetail";
			this.grdTcpv.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
			this.grdTcpv.Location = new System.Drawing.Point(0, 68);
			this.grdTcpv.MainView = this.grdViewMaster;
			this.grdTcpv.Name = "grdTcpv";
			this.grdTcpv.Size = new System.Drawing.Size(712, 382);
			this.grdTcpv.TabIndex = 2;
			this.grdTcpv.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdViewMaster,
            this.grdViewDetail});
			this.grdTcpv.Click += new System.EventHandler(this.grdTcpv_Click);
			// 
			// dsTcpv
			// 
			this.dsTcpv.DataSetName = "Tcpv";
			this.dsTcpv.Locale = new System.Globalization.CultureInfo("cs-CZ");
			this.dsTcpv.Relations.AddRange(new System.Data.DataRelation[] {
            new System.Data.DataRelation("relMasterDetail", "tblMaster", "tblDetail", new string[] {
                        "Id"}, new string[] {
                        "MasterId"}, false)});
			this.dsTcpv.Tables.AddRange(new System.Data.DataTable[] {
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
            this.dcMistoNakladky,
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
            this.dcStavId});
			this.dtMaster.Constraints.AddRange(new System.Data.Constraint[] {
            new System.Data.UniqueConstraint("Constraint1", new string[] {
                        "Id"}, false),
            new System.Data.UniqueConstraint("Constraint2", new string[] {
                        "DbId"}, false)});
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
			// dcMistoNakladky
			// 
			this.dcMistoNakladky.Caption = "Místo nakládky";
			this.dcMistoNakladky.ColumnName = "MistoNakladky";
			this.dcMistoNakladky.ReadOnly = true;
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
            this.dcPredlozeneDoklady,
            this.dcDruhZbozi,
            this.dcMnozstviZbozi,
            this.dcPolsa,
            this.dcCelniHodnota,
            this.dcDetailId,
			this.dataColumn1});
			this.dtDetail.Constraints.AddRange(new System.Data.Constraint[] {
            new System.Data.ForeignKeyConstraint("Relation", "tblMaster", new string[] {
                        "Id"}, new string[] {
                        "MasterId"}, System.Data.AcceptRejectRule.None, System.Data.Rule.Cascade, System.Data.Rule.Cascade)});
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
			// dcPredlozeneDoklady
			// 
			this.dcPredlozeneDoklady.Caption = "Předložené doklady";
			this.dcPredlozeneDoklady.ColumnName = "PredlozeneDoklady";
			this.dcPredlozeneDoklady.ReadOnly = true;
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
			this.dcCelniHodnota.ReadOnly = true;
			// 
			// dcDetailId
			// 
			this.dcDetailId.Caption = "DetailId";
			this.dcDetailId.ColumnName = "DetailId";
			this.dcDetailId.DataType = typeof(int);
			this.dcDetailId.ReadOnly = true;
			// 
			// dataColumn1
			// 
			this.dataColumn1.Caption = "Následná evidence";
			this.dataColumn1.ColumnName = "NaslednaEvidence";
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
            this.colMistoNakladky,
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
			this.grdViewMaster.GridControl = this.grdTcpv;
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
			this.grdBandDoklad.Caption = "Dovozní doprovodný doklad";
			this.grdBandDoklad.Columns.Add(this.colNazevDokladu);
			this.grdBandDoklad.Columns.Add(this.colMrn);
			this.grdBandDoklad.Columns.Add(this.colDruhDopravnihoProstredku);
			this.grdBandDoklad.Columns.Add(this.colHrubaHmotnost);
			this.grdBandDoklad.Columns.Add(this.colStavDokladu);
			this.grdBandDoklad.Columns.Add(this.colMistoNakladky);
			this.grdBandDoklad.Columns.Add(this.colSpzDopravnihoProstredku);
			this.grdBandDoklad.Columns.Add(this.colZavery);
			this.grdBandDoklad.Columns.Add(this.colOdesilatel);
			this.grdBandDoklad.Columns.Add(this.colPrijemce);
			this.grdBandDoklad.Name = "grdBandDoklad";
			this.grdBandDoklad.Width = 589;
			// 
			// colNazevDokladu
			// 
			this.colNazevDokladu.Caption = "Název";
			this.colNazevDokladu.FieldName = "NazevDokladu";
			this.colNazevDokladu.Name = "colNazevDokladu";
			this.colNazevDokladu.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.colNazevDokladu.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.colNazevDokladu.Visible = true;
			this.colNazevDokladu.Width = 186;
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
			this.colDruhDopravnihoProstredku.Width = 118;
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
			this.colStavDokladu.Width = 186;
			// 
			// colMistoNakladky
			// 
			this.colMistoNakladky.Caption = "Místo nakládky";
			this.colMistoNakladky.FieldName = "MistoNakladky";
			this.colMistoNakladky.Name = "colMistoNakladky";
			this.colMistoNakladky.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.colMistoNakladky.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.colMistoNakladky.OptionsColumn.FixedWidth = true;
			this.colMistoNakladky.RowIndex = 1;
			this.colMistoNakladky.Visible = true;
			this.colMistoNakladky.Width = 165;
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
			this.colSpzDopravnihoProstredku.Width = 118;
			// 
			// colZavery
			// 
			this.colZavery.Caption = " ";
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
			this.colOdesilatel.Width = 293;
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
			this.colPrijemce.Width = 296;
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
			this.pnlTop.Size = new System.Drawing.Size(712, 34);
			this.pnlTop.TabIndex = 1;
			// 
			// lblTop
			// 
			this.lblTop.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.lblTop.Appearance.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.lblTop.Appearance.Options.UseBackColor = true;
			this.lblTop.Appearance.Options.UseFont = true;
			this.lblTop.Location = new System.Drawing.Point(4, 4);
			this.lblTop.Name = "lblTop";
			this.lblTop.Size = new System.Drawing.Size(228, 23);
			this.lblTop.TabIndex = 2;
			this.lblTop.Text = "Evidenční kniha (Dovoz)";
			// 
			// statusBar
			// 
			this.statusBar.Location = new System.Drawing.Point(0, 450);
			this.statusBar.Name = "statusBar";
			this.statusBar.Panels.AddRange(new System.Windows.Forms.StatusBarPanel[] {
            this.stBarPnlTotalDocs,
            this.stBarPnlTotalItems,
            this.stBarPnlFilter});
			this.statusBar.ShowPanels = true;
			this.statusBar.Size = new System.Drawing.Size(712, 23);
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
			this.stBarPnlFilter.Name = "stBarPnlFilter";
			this.stBarPnlFilter.Text = "Filtr:";
			this.stBarPnlFilter.ToolTipText = "Aktuální filtr použitý pro vytvoření evidenční knihy";
			this.stBarPnlFilter.Width = 518;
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
            this.tbBtnFirstSeparator,
            this.tbBtnExpandAllItems,
            this.tbBtnCollapseAllItems,
            this.tbBtnSecondSeparator,
            this.tbBtnExport});
			this.tbMenu.ButtonSize = new System.Drawing.Size(20, 20);
			this.tbMenu.DropDownArrows = true;
			this.tbMenu.ImageList = this.imgListTbMenu;
			this.tbMenu.Location = new System.Drawing.Point(0, 0);
			this.tbMenu.Name = "tbMenu";
			this.tbMenu.ShowToolTips = true;
			this.tbMenu.Size = new System.Drawing.Size(712, 32);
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
			// tbBtnFirstSeparator
			// 
			this.tbBtnFirstSeparator.Name = "tbBtnFirstSeparator";
			this.tbBtnFirstSeparator.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			// 
			// tbBtnExpandAllItems
			// 
			this.tbBtnExpandAllItems.Enabled = false;
			this.tbBtnExpandAllItems.ImageIndex = 2;
			this.tbBtnExpandAllItems.Name = "tbBtnExpandAllItems";
			this.tbBtnExpandAllItems.ToolTipText = "Zobrazit všechny položky";
			// 
			// tbBtnCollapseAllItems
			// 
			this.tbBtnCollapseAllItems.Enabled = false;
			this.tbBtnCollapseAllItems.ImageIndex = 3;
			this.tbBtnCollapseAllItems.Name = "tbBtnCollapseAllItems";
			this.tbBtnCollapseAllItems.ToolTipText = "Skrýt všechny položky";
			// 
			// tbBtnSecondSeparator
			// 
			this.tbBtnSecondSeparator.Name = "tbBtnSecondSeparator";
			this.tbBtnSecondSeparator.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			// 
			// tbBtnExport
			// 
			this.tbBtnExport.DropDownMenu = this.ctxMenuExport;
			this.tbBtnExport.Enabled = false;
			this.tbBtnExport.ImageIndex = 4;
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
			// imgListTbMenu
			// 
			this.imgListTbMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgListTbMenu.ImageStream")));
			this.imgListTbMenu.TransparentColor = System.Drawing.Color.Transparent;
			this.imgListTbMenu.Images.SetKeyName(0, "");
			this.imgListTbMenu.Images.SetKeyName(1, "");
			this.imgListTbMenu.Images.SetKeyName(2, "");
			this.imgListTbMenu.Images.SetKeyName(3, "");
			this.imgListTbMenu.Images.SetKeyName(4, "");
			// 
			// FormDovozCP_CY
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.ClientSize = new System.Drawing.Size(712, 473);
			this.Controls.Add(this.tbMenu);
			this.Controls.Add(this.statusBar);
			this.Controls.Add(this.grdTcpv);
			this.Controls.Add(this.pnlTop);
			this.MinimumSize = new System.Drawing.Size(720, 500);
			this.Name = "FormDovozCP_CY";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Evidenční kniha (Dovoz 'C-Y')";
			this.VisibleChanged += new System.EventHandler(this.FormTcpVydane_VisibleChanged);
			((System.ComponentModel.ISupportInitialize)(this.grdViewDetail)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdTcpv)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dsTcpv)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtMaster)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtDetail)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdViewMaster)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pnlTop)).EndInit();
			this.pnlTop.ResumeLayout(false);
			this.pnlTop.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.stBarPnlTotalDocs)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.stBarPnlTotalItems)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.stBarPnlFilter)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.prnSystem)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.prnCompLnk.ImageCollection)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		//------------------------------------------------
		// UDÁLOSTI
		//------------------------------------------------

		private void tbMenu_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
		{
			// The pressed button is identified by reference against each toolbar field in turn.
			// Separators never raise ButtonClick, so they need no branch.
			if(tbBtnFilter == e.Button)
			{
				// načtení filtrovacích kritérií
				FormFilter isForm = new FormFilter(ZallaDor.Ncts.Klient.TypDokladu.TCP, pocatecniDatum, koncoveDatum, 0, uzivatel.Pracoviště);
				// When the dialog is cancelled, the current register, the stored filter values and
				// the status bar all stay as they were. The dialog is disposed either way.
				if(isForm.ShowDialog() == DialogResult.OK)
				{
					// The cursor is saved here and put back after the grid is bound again.
					Cursor pomCur = Cursor.Current;
					Cursor.Current = Cursors.AppStarting;
					// Clearing the data set removes both masters and items. The previous register
					// is gone before the new query runs, even if that query returns nothing or
					// loading is cancelled.
					dsTcpv.Clear();

					// These stored dates are passed back into FormFilter on the next click, so the
					// dialog reopens with the last range used.
					pocatecniDatum = isForm.deOd.DateTime;
					koncoveDatum = isForm.deDo.DateTime;
					cmbStavSelectedIndex = isForm.cmbStav.SelectedIndex;
					kodCU=isForm.teKodCU.Text;
					flOdesilatel=isForm.teOdesilatel.Text;
					flPrijemce=isForm.tePrijemce.Text;
					flDeklarant=isForm.teDeklarant.Text;
					flZastupce=isForm.teZastupce.Text;
					flHlavniPovinny=isForm.teHlavniPovinny.Text;
					flCisloPovoleni=isForm.teCisloPovoleni.Text;
					flPracoviste=isForm.tePracoviste.Text;


					// The status panels and buttons are reset first. After an empty or cancelled
					// load they stay in the "no register" state.
					statusBar.Panels[0].Text = "Počet dokladů: ";
					statusBar.Panels[1].Text = "Počet položek: ";
					statusBar.Panels[2].Text = "Filtr: ";

					tbBtnPrint.Enabled = false;
					tbBtnExpandAllItems.Enabled = false;
					tbBtnCollapseAllItems.Enabled = false;
					tbBtnExport.Enabled = false;

					// načtení dat z databáze
					Statistics.FormWaitSql isFormWaitSql = new FormWaitSql(appServer, TypDokladu.DovozCP, isForm.cmbStav.SelectedIndex, isForm.deOd.DateTime, isForm.deDo.DateTime, "CY");
					// Runs modally with this form as owner, so the code below waits until the
					// query dialog closes.
					isFormWaitSql.ShowDialog(this);

					// No matching documents means nothing is loaded. The method leaves with the
					// data set empty and printing, expanding and export disabled.
					if(isFormWaitSql.listTcp.Rows.Count == 0)
					{
						XtraMessageBox.Show("Zadaným kriteriím nevyhovují žádné doklady.", "Informace", MessageBoxButtons.OK, MessageBoxIcon.Information);
						isFormWaitSql.Dispose();
						return;
					}

					// naplnění dataSetu daty
					grdTcpv.DataSource = null;
					// Receives the target data set, the document list, the text filters and the
					// start date. It fills tblMaster and tblDetail while its modal dialog is open.
					Statistics.FormLoadData isFormLoadData = new FormLoadData(appServer, ciselniky, TypDokladu.DovozCP, dsTcpv, isFormWaitSql.listTcp, kodCU, flOdesilatel, flPrijemce, flDeklarant, flZastupce, flHlavniPovinny, isForm.deOd.DateTime, flCisloPovoleni, false, flPracoviste, "CY");
					isFormLoadData.Text = this.Text;
					isFormLoadData.Icon = Icon;
					isFormLoadData.ShowDialog(this);

					// The grid is bound again to the refilled data set so it shows the new master
					// and detail rows.
					grdTcpv.DataSource = dsTcpv;
					Cursor.Current = pomCur;

					// The counts, the filter text and the enabled buttons are set only when
					// loading finished with OK. A cancelled load leaves them reset.
					if(isFormLoadData.DialogResult == DialogResult.OK)
					{
						// Counts are read straight from the filled tables, so the items figure
						// covers all items whether or not they are expanded on screen.
						statusBar.Panels[0].Text = "Počet dokladů: " + dsTcpv.Tables["tblMaster"].Rows.Count.ToString();
						statusBar.Panels[1].Text = "Počet položek: " + dsTcpv.Tables["tblDetail"].Rows.Count.ToString();
						// Dates are shown as day, month and year without leading zeros, separated
						// by ". ". The state text is taken from the filter combo and lowercased.
						statusBar.Panels[2].Text = "Filtr:  od " + pocatecniDatum.ToString("d. M. yyyy") + ", do " + koncoveDatum.ToString("d. M. yyyy") + ", stav " + isForm.cmbStav.Text.ToLower() + ", CÚ " + kodCU;

						tbBtnPrint.Enabled = true;
						tbBtnExpandAllItems.Enabled = true;
						tbBtnCollapseAllItems.Enabled = true;
						tbBtnExport.Enabled = true;

						XtraMessageBox.Show("Evidenční kniha byla úspěšně vytvořena.", "Informace", MessageBoxButtons.OK, MessageBoxIcon.Information);
					}
					else
					{
						XtraMessageBox.Show("Vytváření evidenční knihy bylo přerušeno.", "Upozornění", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					}

					// Both helper dialogs are disposed only after their results have been read.
					isFormWaitSql.Dispose();
					isFormLoadData.Dispose();
				}
				isForm.Dispose();
			}
			else if(tbBtnPrint == e.Button)
			{
				// Printing an empty register is refused before any printing set-up is done.
				if(dsTcpv.Tables["tblMaster"].Rows.Count == 0)
				{
					XtraMessageBox.Show("Evidenční kniha neobsahuje žádné záznamy. Tisk evidenční knihy byl přerušen.", "Informace", MessageBoxButtons.OK, MessageBoxIcon.Information);
					return;
				}

				// The wait cursor covers both the availability check and building the document.
				Cursor pomCur = Cursor.Current;
				Cursor.Current = Cursors.WaitCursor;
				// Passing true makes the availability check report its own problem to the user.
				// The code then shows its own error message as well.
				if(DevExpress.XtraPrinting.ComponentPrinterBase.IsPrintingAvailable(true) == true)
				{
					FPU.runFPU();
					// The grid is attached as the printed component before the document is built.
					// The master view's print options expand and print all item details regardless
					// of what is expanded on screen.
					prnCompLnk.Component = grdTcpv;
					prnCompLnk.CreateDocument();
					// Opens the print dialog for the document just built, so the user still
					// chooses the printer or cancels.
					prnSystem.PrintDlg();
				}
				else
				{
					XtraMessageBox.Show(this, "Nepodařilo se inicializovat rozhraní vyžadované pro tisk evidenční knihy. Tisk evidenční knihy byl přerušen.", "Fatální chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
				Cursor.Current = pomCur;
			}
			else if(tbBtnExpandAllItems == e.Button)
			{
				// The cursor is put back even if no row was expanded.
				Cursor pomCur = Cursor.Current;
				Cursor.Current = Cursors.WaitCursor;
				ExpandAllItems();
				Cursor.Current = pomCur;
			}
			else if(tbBtnCollapseAllItems == e.Button)
			{
				// Same cursor handling as the expand branch.
				Cursor pomCur = Cursor.Current;
				Cursor.Current = Cursors.WaitCursor;
				CollapseAllItems();
				Cursor.Current = pomCur;
			}
			else if(tbBtnExport == e.Button)
			{
				// The export menu opens just below the export button, positioned in the toolbar's
				// coordinates.
				ctxMenuExport.Show(tbBtnExport.Parent, new Point(tbBtnExport.Rectangle.Left, tbBtnExport.Rectangle.Bottom));
			}
			else
			{
				// Every toolbar button must have a branch here; any other button raises an
				// exception.
				throw new EvidenceBookException(String.Format("ToolBarButton {0} není implementován.", e.Button.ToString()));
			}
		}

		/// <summary>
		/// The order of the first members matters. HandleExport works out the format from the
		/// dialog's FilterIndex by offset from Html, so reordering Html, Xml or Txt changes which
		/// format a chosen filter produces.
		/// </summary>
		enum ExportFormat
		{
			/// <summary>
			/// Html has the value 0, so a filter index counted from 1 maps to Html + index - 1.
			/// </summary>
			Html,
			Xml,
			Txt,
			/// <summary>
			/// Excel is written by the grid's own ExportToXls rather than through a provider.
			/// </summary>
			Excel,
			/// <summary>
			/// Tells HandleExport to offer all three file types and derive the format from the
			/// filter the user picks.
			/// </summary>
			Unknown
		};


		/// <summary>
		/// Asks for a target file, picks an export provider for the format and exports the master
		/// view to it. For HTML, the output is then rewritten into the chosen file. Cancelling the
		/// dialog exports nothing and leaves lastPath unchanged.
		/// </summary>
		private void HandleExport(ExportFormat exportFormat)
		{
			//Prepare saving dialog options
			SaveFileDialog dialog = new SaveFileDialog();
			dialog.AddExtension = true;
			dialog.CheckPathExists = true;
			dialog.CheckFileExists = false;
			// Starts in the desktop folder the first time, and afterwards in the folder of the
			// previous export.
			dialog.InitialDirectory = lastPath;
			switch(exportFormat)
			{
				case ExportFormat.Html:
					dialog.Title = "Export do formátu Html";
					dialog.Filter = "Webová stránka (*.html)|*.html";
					break;
				case ExportFormat.Xml:
					dialog.Title = "Export do formátu Xml";
					dialog.Filter = "Dokument Xml (*.xml)|*.xml";
					break;
				case ExportFormat.Txt:
					dialog.Title = "Export do Textového souboru";
					dialog.Filter = "Textový dokument (*.txt)|*.txt";
					break;
				case ExportFormat.Excel:
					dialog.Title = "Export do formátu Microsoft Excel";
					dialog.Filter = "Microsoft Excel (*.xls)|*.xls";
					break;
				// The combined filter lists the three file types in the same order as the first
				// three enum values.
				default:
					dialog.Title = "Export";
					dialog.Filter = "Webová stránka (*.html)|*.html|Dokument Xml (*.xml)|*.xml|Textový dokument (*.txt)|*.txt";
					dialog.FilterIndex = 0;
					break;
			}

			//Process saving dialog
			if(dialog.ShowDialog()==DialogResult.OK)
			{
				// spustí export evidenční knihy
				Cursor cur = Cursor.Current;
				Cursor.Current = Cursors.WaitCursor;
				IExportProvider provider=null;
				try
				{
					// Only the HTML branch gives this a path; the other formats write straight to
					// the chosen file.
					string strTempFile="";
					if(exportFormat==ExportFormat.Unknown)
					{
						//try to define format 
						exportFormat = (ExportFormat)(FormDovozCP_CY.ExportFormat.Html + dialog.FilterIndex - 1);
					}
					switch(exportFormat)
					{
						case ExportFormat.Html:
							// HTML is first written to a temporary file, then copied line by line
							// into the chosen file. The copy adds a windows-1250 charset
							// declaration and replaces the page title.
							strTempFile = Path.GetTempFileName();
							provider= new DevExpress.XtraExport.ExportHtmlProvider(strTempFile);
							break;

						case ExportFormat.Xml:
							provider= new DevExpress.XtraExport.ExportXmlProvider(dialog.FileName);
							break;

						case ExportFormat.Txt:
							provider= new DevExpress.XtraExport.ExportTxtProvider(dialog.FileName);
							break;

						case ExportFormat.Excel:
							// Writes the workbook directly to the chosen file; no provider is
							// created for this format.
							grdTcpv.MainView.ExportToXls(dialog.FileName);
							break;

						default:
							// Reached only for a value with no provider, which leaves provider
							// null and stops before any export link is made.
							throw new EvidenceBookException(string.Format("Formát exportu {0} není implementován.", exportFormat.ToString()));
					}
					if (exportFormat != ExportFormat.Excel)
					{
						// Html, Xml and Txt all export through a provider built above. Excel has
						// already been written by ExportToXls, so it skips this step.
						grdTcpv.MainView.CreateExportLink(provider).ExportTo(true);
					}

					if(exportFormat == ExportFormat.Html)
					{
						//upravit Content-Type
						bool bContentTypeChanged = false;
						bool bTitleChanged = false;
						StreamReader reader = new StreamReader(strTempFile);
						// The target file is written in windows-1250 so its bytes match the
						// charset declared in the inserted meta tag.
						StreamWriter writer = new StreamWriter(dialog.FileName, false, System.Text.Encoding.GetEncoding("windows-1250"));
						// Peek returns -1 at the end of the temporary file, which ends the copy.
						while (reader.Peek() >= 0) 
						{
							string strLine = reader.ReadLine();
							if(!bContentTypeChanged)
							{
								// Only the first line that contains "<head>" gets the meta tag,
								// inserted right after the tag. The check ignores case because the
								// line is lowered only for the search; the insert uses the
								// original text.
								int nIndex = strLine.ToLower().IndexOf("<head>");
								if(nIndex >= 0)
								{
									strLine = strLine.Insert(nIndex + "<head>".Length, Environment.NewLine + "<meta http-equiv=\"Content-Type\" content=\"text/html; charset=windows-1250\">" );
									bContentTypeChanged = true;
								}
							}
							else if(!bTitleChanged)
							{
								// The title is searched for only on lines after the one holding
								// "<head>". Both tags must sit on the same line for the text
								// between them to be replaced.
								int nBeginIndex = strLine.ToLower().IndexOf("<title>");
								int nEndIndex = strLine.ToLower().IndexOf("</title>");
								if(nBeginIndex>=0 && nEndIndex>=0)
								{
									// With "<title>Grid</title>", the begin index is 0 and the end
									// index is 11. Seven characters start after "<title>", so 11 -
									// 7 = 4 characters ("Grid") are removed, and the form caption
									// is inserted in their place.
									strLine = strLine.Remove(nBeginIndex + "<title>".Length, nEndIndex - (nBeginIndex + "<title>".Length));
									strLine = strLine.Insert(nBeginIndex + "<title>".Length, this.Text);
									bTitleChanged=true;
								}
							}
							// Every line is written, changed or not, so the output keeps the
							// exported content in full.
							writer.WriteLine(strLine);
						}
						reader.Close();
						writer.Close();
						// The temporary file is deleted only after both streams are closed, since
						// an open reader still holds the file.
						File.Delete(strTempFile);
					}
					// The folder of the saved file becomes the starting folder for the next export
					// dialog in this window.
					lastPath = Path.GetDirectoryName(dialog.FileName);
					Cursor.Current = cur;
				}
				catch(Exception ex)
				{
					Cursor.Current = cur;
					throw ex;
				}
			}
		}

		private void mnItemExportHtml_Click(object sender, System.EventArgs e)
		{
			// Runs HandleExport with a fixed format, so the save dialog offers only the HTML
			// filter.
			HandleExport(ExportFormat.Html);
		}

		private void mnItemExportXml_Click(object sender, System.EventArgs e)
		{
			// Runs HandleExport with a fixed format, so the save dialog offers only the XML
			// filter.
			HandleExport(ExportFormat.Xml);
		}

		private void mnItemExportExcel_Click(object sender, System.EventArgs e)
		{
			// Runs HandleExport with the Excel format, which writes through ExportToXls.
			HandleExport(ExportFormat.Excel);
		}

		private void mnItemExportTxt_Click(object sender, System.EventArgs e)
		{
			// Runs HandleExport with a fixed format, so the save dialog offers only the text
			// filter.
			HandleExport(ExportFormat.Txt);
		}

		private void prnCompLnk_CreateReportHeaderArea(object sender, DevExpress.XtraPrinting.CreateAreaEventArgs e)
		{
			// Drawing with the MarginalHeader modifier places the title in the page header margin
			// rather than among the grid rows.
			BrickGraphics graph = e.Graph;
			graph.Modifier = DevExpress.XtraPrinting.BrickModifier.MarginalHeader;
			graph.BackColor = Color.White;
			// NoWrap with LineLimit keeps the header on one line inside the 30-unit-high rectangle
			// and drops text that does not fit, rather than spilling over.
			graph.StringFormat = new DevExpress.XtraPrinting.BrickStringFormat(StringFormatFlags.NoWrap | StringFormatFlags.LineLimit);
			graph.StringFormat = graph.StringFormat.ChangeAlignment(StringAlignment.Center);
			graph.Font = new Font("Arial", 13);

			TextBrick xtb;
			// The choice depends on vybraneDoklady as set by the caller, not on how the current
			// data was loaded.
			if(vybraneDoklady == false)
			{
				// The header names the date range only for a filtered register. A register built
				// from selected documents has no range to show.
				xtb = graph.DrawString("Evidenční kniha pro dovoz za období od " + pocatecniDatum.ToString("d. M. yyyy") + " do " + koncoveDatum.ToString("d. M. yyyy"), Color.Black, new System.Drawing.Rectangle(0, 0, (int)graph.ClientPageSize.Width, 30), DevExpress.XtraPrinting.BorderSide.None);
			}
			else
			{
				xtb = graph.DrawString("Evidenční kniha pro dovoz vytvořená z vybraných dokladů", Color.Black, new System.Drawing.Rectangle(0, 0, (int)graph.ClientPageSize.Width, 30), DevExpress.XtraPrinting.BorderSide.None);
			}
			// The centring is set again on the brick's own string format after drawing.
			xtb.StringFormat.ChangeAlignment(StringAlignment.Center);
		}

		private void prnCompLnk_CreatePageFooterArea(object sender, DevExpress.XtraPrinting.CreateAreaEventArgs e)
		{
			// Called when the link builds the inner page footer area. It draws two page-info
			// bricks on the same 20-unit-high line.
			BrickGraphics graph = e.Graph;


			// The rectangle width is 0 and AutoWidth is set, so the brick sizes itself to the
			// "page of total" text.
			PageInfoBrick pageInfo1 = graph.DrawPageInfo(DevExpress.XtraPrinting.PageInfo.NumberOfTotal, "Stránka {0} z {1}", Color.Black, new RectangleF(0, 0, 0, 20), DevExpress.XtraPrinting.BorderSide.None);
			pageInfo1.Alignment = DevExpress.XtraPrinting.BrickAlignment.Center;
			pageInfo1.LineAlignment = DevExpress.XtraPrinting.BrickAlignment.Near;
			pageInfo1.AutoWidth = true;

			// The date text is fixed once, when the footer area is created.
			PageInfoBrick pageInfo2 = graph.DrawPageInfo(DevExpress.XtraPrinting.PageInfo.DateTime, System.DateTime.Now.ToString("d. M. yyyy"), Color.Black, new RectangleF(0, 0, 0, 20), DevExpress.XtraPrinting.BorderSide.None);
			// Near alignment keeps the date at the left edge while the page count above is
			// centred.
			pageInfo2.Alignment = DevExpress.XtraPrinting.BrickAlignment.Near;
			pageInfo2.LineAlignment = DevExpress.XtraPrinting.BrickAlignment.Near;
			pageInfo2.AutoWidth = true;
		}

		private void FormTcpVydane_VisibleChanged(object sender, System.EventArgs e)
		{
			// This runs only when the window becomes visible in selected-documents mode with at
			// least one id given. The date-filter path is started from the toolbar instead.
			if(this.Visible == true && vybraneDoklady == true && Id!=null && Id.Length>0)
			{
				System.Windows.Forms.Cursor.Current = Cursors.AppStarting;

				// načtení dat z databáze
				Statistics.FormWaitSql isFormWaitSql = new FormWaitSql(appServer, TypDokladu.DovozCP, Id);
				isFormWaitSql.ShowDialog(this);
				// The grid is unbound while the data set is filled, and bound again below with its
				// data member restored.
				grdTcpv.DataSource = null;

				// kontrola - ze všech vybraných dokladů musí existovat jejich záznam v evidenci 
				if(isFormWaitSql.listTcp.Rows.Count != Id.Length)
				{
					XtraMessageBox.Show("V evidenční knize nebyl nalezen záznam pro požadovaný doklad. Ujistěte se, že je doklad podán ve zjednodušeném postupu, a že je ve stavu, který zápis do evidenční knihy vyžaduje.", "Informace", MessageBoxButtons.OK, MessageBoxIcon.Information);
					isFormWaitSql.Dispose();
					// Closing from inside the visibility handler ends the window before any load
					// dialog is shown.
					this.Close();
					return;
				}

				// naplnění dataSetu daty
				Statistics.FormLoadData isFormLoadData = new FormLoadData(appServer, ciselniky, TypDokladu.DovozCP, dsTcpv, isFormWaitSql.listTcp, "CY");
				isFormLoadData.Text = this.Text;
				isFormLoadData.Icon = Icon;
				isFormLoadData.ShowDialog(this);
				// DataMember is set again because the DataSource was cleared above. The grid has
				// to point at the master table for the item relation to apply.
				grdTcpv.DataMember = "tblMaster";
				grdTcpv.DataSource = dsTcpv;
				System.Windows.Forms.Cursor.Current = Cursors.Default;

				if(isFormLoadData.DialogResult == DialogResult.OK)
				{
					statusBar.Panels[0].Text = "Počet dokladů: " + dsTcpv.Tables["tblMaster"].Rows.Count.ToString();
					statusBar.Panels[1].Text = "Počet položek: " + dsTcpv.Tables["tblDetail"].Rows.Count.ToString();
					// In this mode the filter panel shows no dates, because the register comes
					// from an explicit list of documents.
					statusBar.Panels[2].Text = "Filtr: vybrané doklady";

					tbBtnPrint.Enabled = true;
					tbBtnExpandAllItems.Enabled = true;
					tbBtnCollapseAllItems.Enabled = true;
					tbBtnExport.Enabled = true;
				}
				else
				{
					XtraMessageBox.Show("Vytváření evidenční knihy bylo přerušeno.", "Upozornění", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}

				isFormWaitSql.Dispose();
				isFormLoadData.Dispose();
			}
		}

		/// <summary>
		/// Wired to the grid's Click event in InitializeComponent; the handler has an empty body.
		/// </summary>
		private void grdTcpv_Click(object sender, System.EventArgs e)
		{
		}


	}
}
