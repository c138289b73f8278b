/*
 * Shows an export ledger in a two-level grid, one row per document with its goods items nested
 * beneath. The ledger can be printed, exported, and expanded or collapsed from the toolbar. A load
 * starts in one of two ways: the filter dialog, or a caller that sets vybraneDoklady and Id before
 * showing the form. Either way, FormWaitSql queries the application server and returns listTcp.
 * FormLoadData then fills dsTcpv, where tblMaster.Id is linked to tblDetail.MasterId through
 * relMasterDetail. The grid is unbound while the data loads and rebound afterwards. The print,
 * expand, collapse and export buttons are enabled only after a load returns OK.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace ZallaDor.Ncts.Statistics
{
	internal class FormVyvoz : DevExpress.XtraEditors.XtraForm
	{
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraEditors.PanelControl pnlTop;
		private System.Data.DataTable dtMaster;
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
		private System.Data.DataColumn dcId;
		private System.Data.DataColumn dcMasterId;
		/// <summary>
		/// Connection passed to FormWaitSql and FormLoadData for every load. It stays null when the
		/// parameterless constructor is used.
		/// </summary>
		private ZallaDor.Ncts.Klient.IAppServerConnection appServer;
		private DevExpress.XtraGrid.GridControl grdTcpv;
		private DevExpress.XtraGrid.Columns.GridColumn colPredlozeneDoklady;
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
		private System.Data.DataColumn dcDetailId;
		private System.Data.DataColumn dcDatum;
		private System.Data.DataColumn dcCas;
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
		private System.Data.DataColumn dcDbId;
		private System.Windows.Forms.ImageList imgListTbMenu;
		/// <summary>
		/// The dates, state index and filter strings below hold the last accepted filter. The
		/// filter dialog is reopened with them, and the print header reads the two dates.
		/// </summary>
		private DateTime pocatecniDatum;
		private DateTime koncoveDatum;
		private string kodCU;
		private string flOdesilatel;
		private string flPrijemce;
		private string flDeklarant;
		private string flZastupce;
		private string flHlavniPovinny;
		private string flCisloPovoleni;
		private string flPracoviste;
		private System.Data.DataColumn dcStavId;
		/// <summary>
		/// Set by the caller before the form is shown. When true, VisibleChanged loads the
		/// documents listed in Id, and the print header names chosen documents instead of a date
		/// range.
		/// </summary>
		public bool vybraneDoklady;
		/// <summary>
		/// Starting folder of the export dialog. It begins at the desktop and is replaced by the
		/// folder of each completed export.
		/// </summary>
		private string lastPath = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand grdBandZapisDoEvidence;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand grdBandDoklad;
		/// <summary>
		/// Ids of the documents to load when vybraneDoklady is set. A null or empty array skips the
		/// automatic load.
		/// </summary>
		public int[] Id;
		/// <summary>
		/// Index of the state combo box. It is kept between searches so the filter dialog reopens
		/// on the same state.
		/// </summary>
		private int cmbStavSelectedIndex = 1;
		private ZallaDor.Ncts.Klient.Uživatel uzivatel;
		/// <summary>
		/// Set to true just before each CreateDocument, and cleared by the first report-header
		/// callback so the heading is drawn once.
		/// </summary>
		private bool isFirstReportHeader;
		/// <summary>
		/// The order of the first three members matters: HandleExport maps the one-based filter
		/// index of the combined dialog onto Html, Xml and Txt by subtracting one.
		/// </summary>
		private enum ExportFormat { Html, Xml, Txt, Excel, Unknown }

		/// <summary>
		/// Leaves appServer, ciselniky and uzivatel null. The filter branch reads
		/// uzivatel.Pracoviště, so loading data needs the three-argument constructor.
		/// </summary>
		public FormVyvoz()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		public FormVyvoz(ZallaDor.Ncts.Klient.IAppServerConnection appServer, ZallaDor.Ncts.Klient.Ciselniky ciselniky,
			ZallaDor.Ncts.Klient.Uživatel uzivatel)
		{
			InitializeComponent();
			this.appServer = appServer;
			this.ciselniky = ciselniky;
			this.uzivatel = uzivatel;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only a disposing call releases components, which owns the printing system, the print
			// link and the toolbar image list.
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		// Metoda ExpandAllItems otevře všechny hlavní objekty
		private void ExpandAllItems()
		{
			// BeginUpdate batches the changes into one redraw, and the finally block makes sure
			// EndUpdate runs even if expanding a row throws.
			grdViewMaster.BeginUpdate();
			try
			{
				for (int i = 0; i < grdViewMaster.DataRowCount; i++)
				{
					// The loop ends at the first row that IsMasterRow reports false for, and rows
					// after it are left unchanged.
					if (!grdViewMaster.IsMasterRow(i))
						break;
					grdViewMaster.SetMasterRowExpanded(i, true);
				}
			}
			finally
			{
				grdViewMaster.EndUpdate();
			}
		}
		
		// Metoda CollapseAllItems zavře všechny hlavní objekty
		private void CollapseAllItems()
		{
			// Mirrors ExpandAllItems with the same early stop, but sets each master row to
			// collapsed.
			grdViewMaster.BeginUpdate();
			try
			{
				for (int i = 0; i < grdViewMaster.DataRowCount; i++)
				{
					if (!grdViewMaster.IsMasterRow(i))
						break;
					grdViewMaster.SetMasterRowExpanded(i, false);
				}
			}
			finally
			{
				grdViewMaster.EndUpdate();
			}
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Designer wiring that the rest of the form depends on: the grid shows tblMaster through
		/// grdViewMaster, with grdViewDetail as the level for relMasterDetail. tblMaster has unique
		/// constraints on Id and DbId. tblDetail has a foreign key on MasterId whose updates and
		/// deletes cascade. StavId defaults to -1. The print link raises the header and footer
		/// events handled below, and print, expand, collapse and export start disabled.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormVyvoz));
			this.grdViewDetail = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colDetailId = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPredlozeneDoklady = new DevExpress.XtraGrid.Columns.GridColumn();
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
			this.grdViewMaster = new DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView();
			this.colIndicator = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colCisloZapisu = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colDatum = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colCas = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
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
			this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
			this.grdBandZapisDoEvidence = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
			this.grdBandDoklad = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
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
			this.SuspendLayout();
			// 
			// grdViewDetail
			// 
			this.grdViewDetail.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
																								 this.colDetailId,
																								 this.colPredlozeneDoklady,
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
			// colPredlozeneDoklady
			// 
			this.colPredlozeneDoklady.Caption = "Předložené doklady";
			this.colPredlozeneDoklady.FieldName = "PredlozeneDoklady";
			this.colPredlozeneDoklady.Name = "colPredlozeneDoklady";
			this.colPredlozeneDoklady.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.colPredlozeneDoklady.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.colPredlozeneDoklady.OptionsColumn.FixedWidth = true;
			this.colPredlozeneDoklady.Visible = true;
			this.colPredlozeneDoklady.VisibleIndex = 5;
			this.colPredlozeneDoklady.Width = 155;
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
			// grdTcpv
			// 
			this.grdTcpv.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
				| (System.Windows.Forms.AnchorStyles.Left)
				| System.Windows.Forms.AnchorStyles.Right;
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
			this.dcId.DataType = typeof(System.Int32);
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
			this.dcHrubaHmotnost.DataType = typeof(System.Decimal);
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
			this.dcDbId.DataType = typeof(System.Int32);
			this.dcDbId.ReadOnly = true;
			// 
			// dcStavId
			// 
			this.dcStavId.AllowDBNull = false;
			this.dcStavId.ColumnName = "StavId";
			this.dcStavId.DataType = typeof(System.Int32);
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
																			this.dcDetailId});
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
			this.dcMasterId.DataType = typeof(System.Int32);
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
			this.dcMnozstviZbozi.DataType = typeof(System.Int32);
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
			this.dcCelniHodnota.DataType = typeof(System.Decimal);
			this.dcCelniHodnota.ReadOnly = true;
			// 
			// dcDetailId
			// 
			this.dcDetailId.Caption = "DetailId";
			this.dcDetailId.ColumnName = "DetailId";
			this.dcDetailId.DataType = typeof(System.Int32);
			this.dcDetailId.ReadOnly = true;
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
			this.lblTop.Appearance.Font = new System.Drawing.Font("Arial", 14F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.lblTop.Appearance.Options.UseBackColor = true;
			this.lblTop.Appearance.Options.UseFont = true;
			this.lblTop.Location = new System.Drawing.Point(4, 4);
			this.lblTop.Name = "lblTop";
			this.lblTop.Size = new System.Drawing.Size(226, 23);
			this.lblTop.TabIndex = 2;
			this.lblTop.Text = "Evidenční kniha (Vývoz)";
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
			// gridBand1
			// 
			this.gridBand1.Columns.Add(this.colIndicator);
			this.gridBand1.Name = "gridBand1";
			this.gridBand1.OptionsBand.FixedWidth = true;
			this.gridBand1.Width = 26;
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
			// grdBandDoklad
			// 
			this.grdBandDoklad.Caption = "Vývozní doprovodný doklad";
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
			// FormVyvoz
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.ClientSize = new System.Drawing.Size(712, 473);
			this.Controls.Add(this.tbMenu);
			this.Controls.Add(this.statusBar);
			this.Controls.Add(this.grdTcpv);
			this.Controls.Add(this.pnlTop);
			this.MinimumSize = new System.Drawing.Size(720, 500);
			this.Name = "FormVyvoz";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Evidenční kniha (Vývoz)";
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
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// The clicked button is found by comparing e.Button with each field in turn, and any other
		/// button throws EvidenceBookException.
		/// </summary>
		private void tbMenu_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
		{
			if (this.tbBtnFilter == e.Button)
			{
				// The filter dialog opens with the last used dates and state. cmbStavSelectedIndex
				// starts at 1 before the first search.
				FormFilter frmFilter = new FormFilter(ZallaDor.Ncts.Klient.TypDokladu.Vývoz, pocatecniDatum, koncoveDatum, cmbStavSelectedIndex, uzivatel.Pracoviště);

				// A cancelled dialog leaves the data, status bar and buttons as they were, and
				// only disposes the dialog.
				if (frmFilter.ShowDialog() == DialogResult.OK)
				{
					// Uložení kurzoru.
					Cursor cursor = Cursor.Current;
					Cursor.Current = Cursors.AppStarting;

					// Vymazání obsahu databáze.
					dsTcpv.Clear();

					// Uložení filtru použitého pro vytvoření evidenční knihy.
					pocatecniDatum = frmFilter.deOd.DateTime;
					koncoveDatum = frmFilter.deDo.DateTime;
					// Saved so the next filter dialog opens on the same state.
					cmbStavSelectedIndex = frmFilter.cmbStav.SelectedIndex;
					kodCU = frmFilter.teKodCU.Text;
					flOdesilatel = frmFilter.teOdesilatel.Text;
					flPrijemce = frmFilter.tePrijemce.Text;
					flDeklarant = frmFilter.teDeklarant.Text;
					flZastupce = frmFilter.teZastupce.Text;
					flHlavniPovinny = frmFilter.teHlavniPovinny.Text;
					flCisloPovoleni = frmFilter.teCisloPovoleni.Text;
					flPracoviste = frmFilter.tePracoviste.Text;

					// Resetování položky statusBar.
					statusBar.Panels[0].Text = "Počet dokladů: ";
					// The status texts and buttons are reset before the query, so a search that
					// ends early leaves the window in its empty state.
					statusBar.Panels[1].Text = "Počet položek: ";
					statusBar.Panels[2].Text = "Filtr: ";

					// Resetování akcí v menu.
					tbBtnPrint.Enabled = false;
					tbBtnExpandAllItems.Enabled = false;
					tbBtnCollapseAllItems.Enabled = false;
					tbBtnExport.Enabled = false;
					
					// Vyhledání záznamů v databázi, které odpovídají zadaným kritériím.
					FormWaitSql frmWaitSql = new FormWaitSql(appServer, ZallaDor.Ncts.Klient.TypDokladu.Vývoz,
						frmFilter.cmbStav.SelectedIndex, frmFilter.deOd.DateTime, frmFilter.deDo.DateTime, "");
					// Runs modally. It queries by document type, state index and date range, and
					// returns the matching records in listTcp.
					frmWaitSql.ShowDialog(this);

					// When the query returns no documents, the method returns early, and frmFilter
					// is not disposed on this path.
					if (frmWaitSql.listTcp.Rows.Count == 0)
					{
						XtraMessageBox.Show("Zadaným kriteriím nevyhovují žádné doklady.", "Informace",
							MessageBoxButtons.OK, MessageBoxIcon.Information);
					
						frmWaitSql.Dispose();
						return;
					}
				
					// Nahrání dat.
					grdTcpv.DataSource = null;
					// Fills dsTcpv from listTcp using the filter strings from the dialog. The grid
					// was unbound just before, so rows are not drawn while they are added.
					FormLoadData frmLoadData = new FormLoadData(appServer, ciselniky, ZallaDor.Ncts.Klient.TypDokladu.Vývoz,
						dsTcpv, frmWaitSql.listTcp, kodCU, flOdesilatel, flPrijemce, flDeklarant, flZastupce, flHlavniPovinny,
						frmFilter.deOd.DateTime, flCisloPovoleni, false, flPracoviste, "");
					frmLoadData.Text = this.Text;
					frmLoadData.Icon = this.Icon;
					frmLoadData.ShowDialog(this);

					// Obnovení kurzoru.
					grdTcpv.DataSource = dsTcpv;
					// The grid is rebound whether or not loading finished.
					Cursor.Current = cursor;
					
					// Zpráva pro uživatele o dokončení vytváření evidenční knihy.
					if (frmLoadData.DialogResult == DialogResult.OK)
					{
						// Tables[0] and Tables[1] are tblMaster and tblDetail in the order they
						// were added to dsTcpv.
						statusBar.Panels[0].Text = "Počet dokladů: " + dsTcpv.Tables[0].Rows.Count;
						statusBar.Panels[1].Text = "Počet položek: " + dsTcpv.Tables[1].Rows.Count;
						// Dates are written as "d. M. yyyy", so day and month have no leading
						// zeros. The state is taken from the combo box text in lower case.
						statusBar.Panels[2].Text = "Filtr:  od " + pocatecniDatum.ToString("d. M. yyyy") +
							", do " + koncoveDatum.ToString("d. M. yyyy") + ", stav " + frmFilter.cmbStav.Text.ToLower() +
							", CÚ " + kodCU;
						// Printing, expanding, collapsing and exporting are enabled only after a
						// load that returns OK.
						tbBtnPrint.Enabled = true;
						tbBtnExpandAllItems.Enabled = true;
						tbBtnCollapseAllItems.Enabled = true;
						tbBtnExport.Enabled = true;

						XtraMessageBox.Show("Evidenční kniha byla úspěšně vytvořena.", "Informace",
							MessageBoxButtons.OK, MessageBoxIcon.Information);
					}
					else
					{
						XtraMessageBox.Show("Vytváření evidenční knihy bylo přerušeno.", "Upozornění",
							MessageBoxButtons.OK, MessageBoxIcon.Warning);
					}
								
					// Both helper forms are disposed only after their results have been read.
					frmWaitSql.Dispose();
					frmLoadData.Dispose();
				}
				// Runs for both an accepted and a cancelled filter dialog.
				frmFilter.Dispose();
			}
			else if (this.tbBtnPrint == e.Button)
			{
				// An empty master table stops the print before the printing system is touched.
				if (dsTcpv.Tables["tblMaster"].Rows.Count == 0)
				{
					XtraMessageBox.Show("Evidenční kniha neobsahuje žádné záznamy. Tisk evidenční knihy byl přerušen.", "Informace",
						MessageBoxButtons.OK, MessageBoxIcon.Information);
					return;
				}

				Cursor cursor = System.Windows.Forms.Cursor.Current;
				Cursor.Current = Cursors.WaitCursor;

				if (DevExpress.XtraPrinting.ComponentPrinterBase.IsPrintingAvailable(true))
				{
					// FPU se musí restartovat kvůli některých zvláštnostem tiskovým metod.
					FPU.runFPU();

					// Zakladní nastavení pro vykreslování záhlaví tiskové sestavy.
					isFirstReportHeader = true;

					// The grid is attached to the link just before each print, so the document
					// reflects the rows and expansion state at that moment.
					prnCompLnk.Component = grdTcpv;
					// CreateDocument raises the report-header and page-footer events. PrintDlg
					// then shows the print dialog for the document that was built.
					prnCompLnk.CreateDocument();
					prnSystem.PrintDlg();
				}
				else
				{
					XtraMessageBox.Show(this, "Nepodařilo se inicializovat rozhraní vyžadované pro tisk evidenční knihy. " +
						"Tisk evidenční knihy byl přerušen.", "Fatální chyba", MessageBoxButtons.OK, MessageBoxIcon.Stop);
				}

				// Restored in both the printed and the unavailable case.
				Cursor.Current = cursor;
			}
			else if (this.tbBtnExpandAllItems == e.Button)
			{
				Cursor cursor = System.Windows.Forms.Cursor.Current;
				Cursor.Current = Cursors.WaitCursor;
				ExpandAllItems();
				Cursor.Current = cursor;
			}
			else if (this.tbBtnCollapseAllItems == e.Button)
			{
				Cursor cursor = System.Windows.Forms.Cursor.Current;
				Cursor.Current = Cursors.WaitCursor;
				CollapseAllItems();
				Cursor.Current = cursor;
			}
			else if (this.tbBtnExport == e.Button)
			{
				// The export button's Rectangle is relative to the toolbar, so the menu opens just
				// below the button's left edge.
				ctxMenuExport.Show(tbBtnExport.Parent, new Point(tbBtnExport.Rectangle.Left, tbBtnExport.Rectangle.Bottom));
			}
			else
			{
				// The loop stops at the first row that is not a master row, the same as in
				// ExpandAllItems.
				throw new EvidenceBookException(String.Format("ToolBarButton {0} není implementován.", e.Button.ToString()));
			}
		}

		/// <summary>
		/// Asks for a target file and exports the master view through an XtraExport provider for
		/// Html, Xml and Txt, or through ExportToXls for Excel. HTML output is then rewritten with
		/// a charset meta tag and the form title. The cursor is restored in finally.
		/// </summary>
		private void HandleExport(ExportFormat exportFormat)
		{
			SaveFileDialog saveFileDialog = new SaveFileDialog();
			
			saveFileDialog.AddExtension = true;
			saveFileDialog.CheckPathExists = true;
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
					
				// No menu item for this case is created in InitializeComponent; it is reached
				// through mnItemExportExcel_Click.
				case ExportFormat.Excel:
					saveFileDialog.Title = "Export do formátu Microsoft Excel";
					saveFileDialog.Filter = "Microsoft Excel (*.xls)|*.xls";
					break;

				// Reached for ExportFormat.Unknown, which offers all three text-based formats in
				// one dialog.
				default:
					saveFileDialog.Title = "Export";
					saveFileDialog.Filter =
						"Webová stránka (*.html)|*.html|Dokument Xml (*.xml)|*.xml|Textový dokument (*.txt)|*.txt";
					// For the combined filter, FilterIndex is remapped after the dialog returns
					// (see the Unknown branch below).
					saveFileDialog.FilterIndex = 0;
					break;
			}

			// Cancelling the dialog exports nothing and leaves lastPath unchanged.
			if (DialogResult.OK == saveFileDialog.ShowDialog())
			{
				Cursor cursor = Cursor.Current;
				Cursor.Current = Cursors.WaitCursor;
				
				// Stays null for Excel, which exports without a provider.
				DevExpress.XtraExport.IExportProvider provider = null;

				try
				{
					string tempFileName = "";

					if (exportFormat == ExportFormat.Unknown)
					{
						// SaveFileDialog.FilterIndex is one-based, so subtracting one maps the
						// three-entry filter of the default case onto Html (0), Xml (1) and Txt
						// (2). This depends on the filter order matching the first three enum
						// members; reordering either one breaks the mapping.
						exportFormat = (ExportFormat) (saveFileDialog.FilterIndex - 1);
					}

					switch (exportFormat)
					{
						case ExportFormat.Html:
							// The HTML provider writes to a temporary file first. The block below
							// then copies it line by line into the chosen file, so the charset
							// meta tag and the window title can be injected on the way.
							tempFileName = System.IO.Path.GetTempFileName();
							provider = new DevExpress.XtraExport.ExportHtmlProvider(tempFileName);
							break;

						case ExportFormat.Xml:
							// Xml and Txt providers write straight to the chosen file, so no
							// post-processing follows.
							provider = new DevExpress.XtraExport.ExportXmlProvider(saveFileDialog.FileName);
							break;

						case ExportFormat.Txt:
							provider = new DevExpress.XtraExport.ExportTxtProvider(saveFileDialog.FileName);
							break;

						case ExportFormat.Excel:
							// Writes the file at once, which is why the export link below is
							// skipped for Excel.
							grdTcpv.MainView.ExportToXls(saveFileDialog.FileName);
							break;

						default:
							throw new EvidenceBookException(
								String.Format("Formát exportu {0} není implementován.", exportFormat.ToString()));
					}

					// Excel is already written directly by ExportToXls, so only the provider-based
					// formats go through an export link.
					if (exportFormat != ExportFormat.Excel)
					{
						// The view writes its rows into the provider's target: the temporary file
						// for Html, the chosen file for Xml and Txt.
						grdTcpv.MainView.CreateExportLink(provider).ExportTo(true);
					}

					if (exportFormat == ExportFormat.Html)
					{
						// Metoda ExportLink.ExportTo nenastaví správně příslušné kódování použité pro Html.
						// Proto se musí otevřít dočasný Html soubor a přidat informaci o kódování.
						// Dále je potřeba nastavit title Html souboru.

						bool isMetaInserted = false, isTitleInserted = false;
						
						// Otevře se dočasný soubor jenom pro čtení.
						System.IO.StreamReader tempFileReader = new System.IO.StreamReader(tempFileName);

						// Do souboru, exportovaného z evidenční knihy, se informace zapisují do souboru ručně.
						System.IO.StreamWriter destinationFileWriter = new System.IO.StreamWriter(saveFileDialog.FileName,
							false, System.Text.Encoding.GetEncoding("windows-1250"));

						// The reader uses StreamReader's default encoding, while the writer
						// encodes windows-1250 so the bytes match the inserted charset tag. Every
						// line is copied, whether or not it was changed.
						while (tempFileReader.Peek() >= 0)
						{
							string readLine = tempFileReader.ReadLine();

							// The title is searched only on lines after the one that received the
							// meta tag, so a title on the same line as <head> is left as it is.
							if (!isMetaInserted)
							{
								// Vložení informace o kódování.
								int metaTagIndex = readLine.ToLower().IndexOf("<head>");

								if (metaTagIndex >= 0)
								{
									// The meta tag goes right after the first "<head>" found,
									// compared case-insensitively. Only the first match is
									// changed, so later lines are copied unchanged.
									readLine = readLine.Insert(metaTagIndex + "<head>".Length, System.Environment.NewLine +
										"<meta http-equiv=\"Content-Type\" content=\"text/html; charset=windows-1250\">");
									// The meta tag is inserted at most once, even if another
									// <head> appears later.
									isMetaInserted = true;
								}
							}
							else if (!isTitleInserted)
							{
								// Vložení názvu dokumentu.
								int titleBeginningTagIndex = readLine.ToLower().IndexOf("<title>");
								int titleEndingTagIndex = readLine.ToLower().IndexOf("</title>");

								// Both tags must be on one line. The text between them is removed
								// and this.Text is put in its place. For example,
								// "<title>x</title>" becomes "<title>Evidenční kniha
								// (Vývoz)</title>".
								if (titleBeginningTagIndex >= 0 && titleEndingTagIndex >= 0)
								{
									// With "<title>x</title>", the start index is 0 and the end
									// index is 8. Remove(7, 1) deletes "x", and Insert(7, Text)
									// puts the form title in its place.
									readLine = readLine.Remove(titleBeginningTagIndex + "<title>".Length,
										titleEndingTagIndex - (titleBeginningTagIndex + "<title>".Length));
									readLine = readLine.Insert(titleBeginningTagIndex + "<title>".Length, this.Text);

									isTitleInserted = true;
								}
							}

							// Zapíše se řádek do souboru.
							destinationFileWriter.WriteLine(readLine);
						}
					
						// Zavření použitých streamů a dočasného souboru.
						tempFileReader.Close();
						// Both streams are closed before the delete, because the reader holds the
						// temporary file open.
						destinationFileWriter.Close();
						// The temporary file is deleted only when the copy finishes. An exception
						// thrown earlier leaves the temporary file and both streams open.
						System.IO.File.Delete(tempFileName);
					}
					
					// The chosen folder is remembered as the starting directory for the next
					// export from this window.
					this.lastPath = System.IO.Path.GetDirectoryName(saveFileDialog.FileName);
					Cursor.Current = cursor;
				}
				finally
				{
					// Runs on success and on failure, so an exception from a provider or from file
					// access still restores the cursor.
					Cursor.Current = cursor;
				}
			}
		}

		/// <summary>
		/// Each menu handler passes one fixed format, so these handlers never pass Unknown.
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

		private void prnCompLnk_CreateReportHeaderArea(object sender, DevExpress.XtraPrinting.CreateAreaEventArgs e)
		{
			// The report header event can fire more than once per document. The flag, reset before
			// each CreateDocument, makes sure the heading is drawn only once.
			if (!isFirstReportHeader)
			{
				return;
			}

			// První krát se v této metodě počítá pozice vykreslení textu.
			isFirstReportHeader = false;

			// Font, colour and format are set on the graphics object before DrawString, and the
			// drawn brick uses them.
			BrickGraphics brickGraph = e.Graph;
			brickGraph.Modifier = BrickModifier.Detail;
			brickGraph.BackColor = Color.White;
			// NoWrap keeps the heading on one line, and LineLimit drops text that does not fit in
			// the 30-unit height.
			brickGraph.StringFormat = new BrickStringFormat(StringFormatFlags.LineLimit | StringFormatFlags.NoWrap);
			// ChangeAlignment returns a new format, which is why the result is assigned back.
			brickGraph.StringFormat = brickGraph.StringFormat.ChangeAlignment(StringAlignment.Center);
			brickGraph.Font = new Font("Arial", 13);

			TextBrick tb;

			if (!vybraneDoklady)
			{
				// The text box spans the full printable width at the top of the report, so
				// centring is against the page width.
				tb = brickGraph.DrawString("Evidenční kniha pro vývoz za období od " +
					pocatecniDatum.ToString("d. M. yyyy") + " do " + koncoveDatum.ToString("d. M. yyyy"), Color.Black,
					new Rectangle(0, 0, (int) brickGraph.ClientPageSize.Width, 30), BorderSide.None);
			}
			else
			{
				tb = brickGraph.DrawString("Evidenční kniha pro vývoz vytvořená z vybraných dokladů", Color.Black,
					new Rectangle(0, 0, (int) brickGraph.ClientPageSize.Width, 30), BorderSide.None);
			}

			tb.StringFormat.ChangeAlignment(StringAlignment.Center);
		}

		private void prnCompLnk_CreatePageFooterArea(object sender, DevExpress.XtraPrinting.CreateAreaEventArgs e)
		{
			BrickGraphics brickGraph = e.Graph;

			// The page number is right-aligned and the print date centred in the same 20-unit
			// band. AutoWidth sizes each one to its text.
			PageInfoBrick pageInfoBrickPageXOfY = brickGraph.DrawPageInfo(PageInfo.NumberOfTotal, "Stránka {0} z {1}", Color.Black,
				new RectangleF(0, 0, 0, 20), BorderSide.None);
			pageInfoBrickPageXOfY.Alignment = BrickAlignment.Far;
			pageInfoBrickPageXOfY.LineAlignment = BrickAlignment.Center;
			pageInfoBrickPageXOfY.AutoWidth = true;

			// The date text is taken from the local clock when the document is built, not when a
			// page is printed.
			PageInfoBrick pageInfoBrickDateTimePrint = brickGraph.DrawPageInfo(PageInfo.DateTime, System.DateTime.Now.ToString("d. M. yyyy"),
				Color.Black, new RectangleF(0, 0, 0, 20), BorderSide.None);
			pageInfoBrickDateTimePrint.Alignment = BrickAlignment.Center;
			pageInfoBrickDateTimePrint.LineAlignment = BrickAlignment.Center;
			pageInfoBrickDateTimePrint.AutoWidth = true;
		}

		/// <summary>
		/// VisibleChanged also fires when the form is hidden; the Visible check limits loading to
		/// the moment it becomes shown.
		/// </summary>
		private void FormTcpVydane_VisibleChanged(object sender, System.EventArgs e)
		{
			// This runs only when the window is opened for chosen documents, that is, when the
			// caller has set vybraneDoklady and a non-empty Id before showing the form.
			if (this.Visible && vybraneDoklady && Id != null && Id.Length > 0)
			{
				Cursor.Current = Cursors.AppStarting;
				// This overload queries by the id list rather than by filter criteria.
				FormWaitSql frmWaitSql = new FormWaitSql(appServer, ZallaDor.Ncts.Klient.TypDokladu.Vývoz, Id);
				frmWaitSql.ShowDialog(this);
				// The grid is detached while FormLoadData fills dsTcpv. It is bound again, with
				// DataMember restored, after loading.
				grdTcpv.DataSource = null;

				// If the query returns fewer or more rows than the requested ids, no book is built
				// and the window closes.
				if (frmWaitSql.listTcp.Rows.Count != Id.Length)
				{
					XtraMessageBox.Show("V evidenční knize nebyl nalezen záznam pro požadovaný doklad. " +
						"Ujistěte se, že je doklad podán ve zjednodušeném postupu, a že je ve stavu, " +
						"který zápis do evidenční knihy vyžaduje.",
						"Informace", MessageBoxButtons.OK, MessageBoxIcon.Information);

					frmWaitSql.Dispose();
					// Closing from inside the handler ends the form without building a book.
					this.Close();
					return;
				}

				// The object initializer copies the ledger's title and icon onto the progress
				// window before it is shown.
				FormLoadData frmLoadData =
					new FormLoadData(appServer, ciselniky, ZallaDor.Ncts.Klient.TypDokladu.Vývoz,
						dsTcpv, frmWaitSql.listTcp, "") {Text = this.Text, Icon = this.Icon};

				frmLoadData.ShowDialog(this);
				grdTcpv.DataMember = "tblMaster";
				grdTcpv.DataSource = dsTcpv;
				// Resets to the default cursor instead of restoring a saved one.
				Cursor.Current = Cursors.Default;
				
				if (frmLoadData.DialogResult == DialogResult.OK)
				{
					statusBar.Panels[0].Text = "Počet dokladů: " + dsTcpv.Tables[0].Rows.Count;
					statusBar.Panels[1].Text = "Počet položek: " + dsTcpv.Tables[1].Rows.Count;
					// Replaces the date-range description, because no filter was used for this
					// load.
					statusBar.Panels[2].Text = "Filtr: vybrané doklady";
					tbBtnPrint.Enabled = true;
					tbBtnExpandAllItems.Enabled = true;
					tbBtnCollapseAllItems.Enabled = true;
					tbBtnExport.Enabled = true;
				}
				else
				{
					XtraMessageBox.Show("Vytváření evidenční knihy bylo přerušeno.", "Upozornění",
						MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}

				frmWaitSql.Dispose();
				frmLoadData.Dispose();
			}

		}

		private void grdTcpv_Click(object sender, System.EventArgs e)
		{
		
		}
	}
}
