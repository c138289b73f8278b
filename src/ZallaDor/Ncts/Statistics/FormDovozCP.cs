/*
 * A modal register of import documents, held in a master/detail data set: documents in tblMaster
 * and their items in tblDetail, linked by Id to MasterId and shown in a banded grid with an
 * expandable item level. The data set is filled in one of two ways. The Filter button runs a
 * search through FormWaitSql and loads rows through FormLoadData. Alternatively, when
 * vybraneDoklady is true and Id is set before the form is shown, the VisibleChanged handler loads
 * just those documents. A successful load writes counts and the filter to the status bar and
 * enables printing, expand/collapse and export.
 */
using System;
using System.ComponentModel;
using ZallaDor.DataTypes;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using System.IO;
using ZallaDor.Ncts.Klient;



namespace ZallaDor.Ncts.Statistics
{
	internal class FormDovozCP : DevExpress.XtraEditors.XtraForm
	{
        /// <summary>
        /// Holds the components created with it in InitializeComponent (the printing system, the
        /// print link and the toolbar image list), so that Dispose releases them together.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.PanelControl pnlTop;

        /// <summary>
        /// tblMaster has unique constraints on both Id and DbId, so a loader that adds a second row
        /// with an Id or DbId already present gets a ConstraintException from the table.
        /// </summary>
        private System.Data.DataTable dtMaster;
        /// <summary>
        /// tblDetail has a foreign key to tblMaster.Id with cascading update and delete, so
        /// removing or renumbering a master row carries over to its items.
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

        /// <summary>
        /// The data set uses the cs-CZ locale and holds the relMasterDetail relation; the grid's
        /// item level is bound by that relation's name, so renaming it would break the detail view.
        /// </summary>
        private System.Data.DataSet dsTcpv;
        private System.Data.DataColumn dcId;
        private System.Data.DataColumn dcMasterId;

        private ZallaDor.Ncts.Klient.IAppServerConnection appServer;

        private DevExpress.XtraGrid.GridControl grdTcpv;

        private DevExpress.XtraGrid.Columns.GridColumn colPredlozeneDoklady;
        private DevExpress.XtraGrid.Columns.GridColumn colDruhZbozi;
        private DevExpress.XtraGrid.Columns.GridColumn colMnozstviZbozi;
        private DevExpress.XtraGrid.Columns.GridColumn colPolsa;
        private DevExpress.XtraGrid.Columns.GridColumn colCelniHodnota;

        private DevExpress.XtraGrid.Views.Grid.GridView grdViewDetail;

        private System.Data.DataColumn dcZavery;
        /// <summary>
        /// The master view has three bands: a narrow indicator band, the register-entry band
        /// (number, date, time) and the document band. Its columns are stacked into up to three
        /// rows per band through RowIndex. Printing is set to include details and expand them all.
        /// </summary>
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
		/// The two dates of the last filter are passed back into the filter dialog, written into
		/// the status bar and used in the printed title. Before any search they hold the default
		/// DateTime value.
		/// </summary>
		private System.DateTime pocatecniDatum;
		private System.DateTime koncoveDatum;
		/// <summary>
		/// These filter strings are kept from the last accepted filter dialog and passed to
		/// FormLoadData, which receives them together with the search results.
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
        /// StavId cannot be null and defaults to -1, so a master row added without a state gets -1
        /// instead of failing.
        /// </summary>
        private System.Data.DataColumn dcStavId;
        /// <summary>
        /// Must be set before the form is shown: true makes the VisibleChanged handler load the
        /// documents in Id and changes the printed title; false leaves the book empty until the
        /// filter is used.
        /// </summary>
        public bool vybraneDoklady;


        #region Export Format Enum
		/// <summary>
		/// HandleExport turns a dialog filter index into a value of this enum by subtracting one.
		/// The first three members must therefore keep the order of the combined filter: Html, Xml,
		/// Txt.
		/// </summary>
		enum ExportFormat
		{
			Html, Xml, Txt, Excel, Unknown
		};
        #endregion


        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand grdBandZapisDoEvidence;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand grdBandDoklad;
        /// <summary>
        /// Document identifiers to load when vybraneDoklady is true. The load also needs every one
        /// of them to be found, as the VisibleChanged handler checks.
        /// </summary>
        public int[] Id;
        private Uživatel uzivatel;
        /// <summary>
        /// Set to true just before a print document is built and cleared by the first report
        /// header, so only one title is drawn per document.
        /// </summary>
        private bool isFirstReportHeader;
        /// <summary>
        /// Starts at the desktop and is moved to the folder of each successful export, so the next
        /// save dialog opens there.
        /// </summary>
        private string lastPath = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);

        /// <summary>
        /// Keeps the state index chosen in the last accepted filter dialog; it starts at 1.
        /// </summary>
        private int cmbStavSelectedIndex = 1;




        /// <summary>
        /// Leaves appServer, ciselniky and uzivatel unset; the filter, search and load paths all
        /// use them, and EvidenceBook creates this form with the three-argument constructor.
        /// </summary>
        public FormDovozCP()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		public FormDovozCP(ZallaDor.Ncts.Klient.IAppServerConnection appServer, ZallaDor.Ncts.Klient.Ciselniky ciselniky, ZallaDor.Ncts.Klient.Uživatel uzivatel)
		{
			//
			// Required for Windows Form Designer support
			//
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
            // components is null only if InitializeComponent never ran. The check lets Dispose
            // still reach the base class in that case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }




		/// <summary>
		/// Expands master rows from the top and stops at the first row that is not a master row.
		/// BeginUpdate and EndUpdate make the grid repaint only once.
		/// </summary>
		private void ExpandAllItems()
		{
			grdViewMaster.BeginUpdate();
			try 
			{
				int row = 0;
				// DataRowCount counts the view's data rows. The index also serves as the row
				// handle, which assumes no grouping; grouping is turned off for this view.
				while (row < grdViewMaster.DataRowCount)
				{
					if (grdViewMaster.IsMasterRow(row))
						grdViewMaster.SetMasterRowExpanded(row, true);
					else break;
					row++;
				}
			}
			finally 
			{
				grdViewMaster.EndUpdate();
			}
		}

		/// <summary>
		/// Collapses master rows in the same way as ExpandAllItems, stopping at the first row that
		/// is not a master row.
		/// </summary>
		private void CollapseAllItems()
		{
			grdViewMaster.BeginUpdate();
			try 
			{
				int row = 0;
				while (row < grdViewMaster.DataRowCount)
				{
					if (grdViewMaster.IsMasterRow(row))
						grdViewMaster.SetMasterRowExpanded(row, false);
					else break;
					row++;
				}
			}
			finally 
			{
				grdViewMaster.EndUpdate();
			}
		}


		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDovozCP));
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
            this.lblTop.Appearance.Font = new System.Drawing.Font("Arial", 14F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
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
            this.stBarPnlFilter.Width = 519;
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
            // FormDovozCP
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.ClientSize = new System.Drawing.Size(712, 473);
            this.Controls.Add(this.tbMenu);
            this.Controls.Add(this.statusBar);
            this.Controls.Add(this.grdTcpv);
            this.Controls.Add(this.pnlTop);
            this.MinimumSize = new System.Drawing.Size(720, 500);
            this.Name = "FormDovozCP";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Evidenční kniha (Dovoz)";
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
        /// Chooses the action by comparing the clicked button with each toolbar field. A button
        /// with no branch raises EvidenceBookException, so a new button needs its own branch here.
        /// </summary>
        private void tbMenu_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
		{
			if (e.Button == tbBtnFilter)
			{
				// The filter dialog gets the dates of the previous search and the user's
				// workplace, so reopening it starts from the last criteria.
				FormFilter frmFilter = new FormFilter(TypDokladu.Vydaný, pocatecniDatum, koncoveDatum, 0, uzivatel.Pracoviště);

				if (frmFilter.ShowDialog() == DialogResult.OK)
				{
                    Cursor currCursor = Cursor.Current;
                    Cursor.Current = Cursors.AppStarting;

					// The previous results are cleared before the new search. If the search then
					// returns nothing, the grid stays empty and the toolbar buttons stay disabled.
					dsTcpv.Clear();

					// The values are copied from the dialog controls only after OK, so cancelling
					// the dialog keeps the previous criteria and the current book.
					pocatecniDatum = frmFilter.deOd.DateTime;
					koncoveDatum = frmFilter.deDo.DateTime;
                    cmbStavSelectedIndex = frmFilter.cmbStav.SelectedIndex;
                    kodCU = frmFilter.teKodCU.Text;
					flOdesilatel = frmFilter.teOdesilatel.Text;
					flPrijemce = frmFilter.tePrijemce.Text;
					flDeklarant = frmFilter.teDeklarant.Text;
					flZastupce = frmFilter.teZastupce.Text;
					flHlavniPovinny = frmFilter.teHlavniPovinny.Text;
					flCisloPovoleni = frmFilter.teCisloPovoleni.Text;
                    flPracoviste = frmFilter.tePracoviste.Text;
					// The status texts and buttons are reset before loading, so a cancelled or
					// empty load never leaves the counts and filter of an earlier book on screen.
					statusBar.Panels[0].Text = "Počet dokladů: ";
					statusBar.Panels[1].Text = "Počet položek: ";
					statusBar.Panels[2].Text = "Filtr: ";

					tbBtnPrint.Enabled = false;
					tbBtnExpandAllItems.Enabled = false;
					tbBtnCollapseAllItems.Enabled = false;
					tbBtnExport.Enabled = false;

					// The search gets the state index and date range straight from the dialog. Its
					// listTcp table is the list of documents that FormLoadData then reads in full.
					FormWaitSql frmWaitSql = new FormWaitSql(appServer, TypDokladu.DovozCP, frmFilter.cmbStav.SelectedIndex, frmFilter.deOd.DateTime, frmFilter.deDo.DateTime, "");

					frmWaitSql.ShowDialog(this);

					// When the search finds nothing, the method returns early, so frmFilter is
					// never disposed on this path.
					if (frmWaitSql.listTcp.Rows.Count == 0)
					{
						DevExpress.XtraEditors.XtraMessageBox.Show("Zadaným kriteriím nevyhovují žádné doklady.", "Informace", MessageBoxButtons.OK, MessageBoxIcon.Information);
						frmWaitSql.Dispose();
						return;
					}
					else
					{
						// Loading fills dsTcpv in place on the loader's threads, so the grid is detached
						// meanwhile and bound again afterwards to pick up the new rows.
						grdTcpv.DataSource = null;
						// The loader fills dsTcpv directly. Besides the saved filter strings it
						// receives only the start date of the range, through deOd.
						FormLoadData frmLoadData = new FormLoadData(appServer, ciselniky, TypDokladu.DovozCP, dsTcpv, frmWaitSql.listTcp, kodCU, flOdesilatel, flPrijemce, flDeklarant, flZastupce, flHlavniPovinny, frmFilter.deOd.DateTime, flCisloPovoleni, false, flPracoviste, "");
						frmLoadData.Text = this.Text;
						frmLoadData.Icon = this.Icon;
						frmLoadData.ShowDialog(this);
						// ShowDialog blocks until loading ends, so rebinding here happens after
						// every row is in the data set.
						this.grdTcpv.DataSource = dsTcpv;

						Cursor.Current = currCursor;

						// Any result other than OK counts as an interrupted load. Rows that were
						// already loaded stay in the grid, but the print, expand, collapse and
						// export buttons stay disabled.
						switch (frmLoadData.DialogResult)
						{
							case DialogResult.OK:
								// The counts come from the data set, not the grid: tblDetail's
								// count includes items of collapsed rows, and both counts cover
								// every loaded row.
								statusBar.Panels[0].Text = "Počet dokladů: " + this.dsTcpv.Tables["tblMaster"].Rows.Count.ToString();
								statusBar.Panels[1].Text = "Počet položek: " + this.dsTcpv.Tables["tblDetail"].Rows.Count.ToString();
								// Dates use the "d. M. yyyy" pattern: day and month without
								// leading zeros and a four-digit year, each followed by a dot and
								// a space. The state text is the lower-cased text of the dialog's
								// state combo box.
								statusBar.Panels[2].Text = "Filtr:  od " + pocatecniDatum.ToString("d. M. yyyy") + ", do " + koncoveDatum.ToString("d. M. yyyy") + ", stav " + frmFilter.cmbStav.Text.ToLower() + ", CÚ " + kodCU;

								tbBtnPrint.Enabled = true;
								tbBtnExpandAllItems.Enabled = true;
								tbBtnCollapseAllItems.Enabled = true;
								tbBtnExport.Enabled = true;

								DevExpress.XtraEditors.XtraMessageBox.Show("Evidenční kniha byla úspěšně vytvořena.", "Informace", MessageBoxButtons.OK, MessageBoxIcon.Information);
								break;
							default:
								DevExpress.XtraEditors.XtraMessageBox.Show("Vytváření evidenční knihy bylo přerušeno.", "Upozornění", MessageBoxButtons.OK, MessageBoxIcon.Warning);
								break;
						}
						// The load dialog is disposed after its DialogResult has been read, which
						// the switch above needs.
						frmLoadData.Dispose();
					}
					frmWaitSql.Dispose();
				}
				// Reached whether the filter dialog returned OK or not, except when the search
				// finds nothing and the method returns early.
				frmFilter.Dispose();
			}
			else if (e.Button == tbBtnPrint)
			{
				// Printing an empty book is refused before any printing setup is done.
				if (this.dsTcpv.Tables["tblMaster"].Rows.Count == 0)
				{
					DevExpress.XtraEditors.XtraMessageBox.Show("Evidenční kniha neobsahuje žádné záznamy. Tisk evidenční knihy byl přerušen.", "Informace", MessageBoxButtons.OK, MessageBoxIcon.Information);
					return;
				}
				Cursor currCur = Cursor.Current;
				Cursor.Current = Cursors.WaitCursor;

				// When printing is not available, the else branch reports the error and no print
				// document is built.
				if (DevExpress.XtraPrinting.ComponentPrinterBase.IsPrintingAvailable(true))
				{
                    // Masks the floating-point invalid-operation exception on this thread before
                    // the document is created. Such an operation then yields a NaN result instead
                    // of raising an exception.
                    FPU.runFPU();
                    // The flag must be reset before CreateDocument so that the new document gets
                    // its report header.
                    isFirstReportHeader = true;
                    // The link prints the grid with its current views, and the master view's print
                    // options make it print every item row expanded, whatever the screen state.
                    prnCompLnk.Component = grdTcpv;
					prnCompLnk.CreateDocument();
					// The document has to be created before the print dialog opens, because the
					// dialog prints what CreateDocument produced.
					prnSystem.PrintDlg();
				}
				else
				{
					DevExpress.XtraEditors.XtraMessageBox.Show(this, "Nepodařilo se inicializovat rozhraní vyžadované pro tisk evidenční knihy. Tisk evidenční knihy byl přerušen.", "Fatální chyba", MessageBoxButtons.OK, MessageBoxIcon.Stop);
				}
				Cursor.Current = currCur;
			}
			else if (e.Button == tbBtnExpandAllItems)
			{
				Cursor currCur = Cursor.Current;
				Cursor.Current = Cursors.WaitCursor;
				ExpandAllItems();
				Cursor.Current = currCur;
			}
			else if (e.Button == tbBtnCollapseAllItems)
			{
				Cursor currCur = Cursor.Current;
				Cursor.Current = Cursors.WaitCursor;
				CollapseAllItems();
				Cursor.Current = currCur;
			}
			else if (e.Button == tbBtnExport)
			{
				// The menu opens just below the button, at its bottom-left corner, so a click on
				// the button face gives the same menu as its drop-down arrow.
				ctxMenuExport.Show(tbBtnExport.Parent, new Point(tbBtnExport.Rectangle.Left, tbBtnExport.Rectangle.Bottom));
			}
			else
				throw new EvidenceBookException(string.Format("ToolBarButton {0} není implementován.", e.Button.ToString()));
		}




		/// <summary>
		/// Asks for a target file and exports the master/detail grid in the given format. Unknown
		/// lets the user pick the format in the dialog. If the dialog is cancelled, nothing is
		/// written.
		/// </summary>
		private void HandleExport(ExportFormat exportFormat)
		{
			SaveFileDialog sfDialog = new SaveFileDialog();

			// AddExtension appends the extension of the selected filter when the typed name has
			// none. CheckPathExists rejects a folder that does not exist.
			sfDialog.AddExtension = true;
			sfDialog.CheckPathExists = true;
			sfDialog.CheckFileExists = false;
			sfDialog.InitialDirectory = lastPath;

			switch (exportFormat)
			{
				case ExportFormat.Html:
					sfDialog.Title = "Export do formátu Html";
					sfDialog.Filter = "Webová stránka (*.html)|*.html";
					break;
				case ExportFormat.Xml:
					sfDialog.Title = "Export do formátu Xml";
					sfDialog.Filter = "Dokument Xml (*.xml)|*.xml";
					break;
				case ExportFormat.Txt:
					sfDialog.Title = "Export do Textového souboru";
					sfDialog.Filter = "Textový dokument (*.txt)|*.txt";
					break;
				case ExportFormat.Excel:
					sfDialog.Title = "Export do formátu Microsoft Excel";
					sfDialog.Filter = "Microsoft Excel (*.xls)|*.xls";
					break;
				default:
					sfDialog.Title = "Export";
					sfDialog.Filter = "Webová stránka (*.html)|*.html|Dokument Xml (*.xml)|*.xml|Textový dokument (*.txt)|*.txt";
					// This default filter is the one used when Unknown is passed, so the user
					// chooses one of the three formats offered and the index maps back to the enum
					// below.
					sfDialog.FilterIndex = 0;
					break;
			}
			if (DialogResult.OK == sfDialog.ShowDialog())
			{
				Cursor currCursor = Cursor.Current;
				Cursor.Current = Cursors.WaitCursor;

				// Stays null for Excel, which writes its file without a provider. The provider
				// call below is skipped in that case.
				DevExpress.XtraExport.IExportProvider exportObj = null;
				try
				{
					string tmpHtmlFile = "";

					// With the combined filter, the dialog's FilterIndex is 1-based, so
					// subtracting one maps the first filter to Html, the second to Xml and the
					// third to Txt, which matches the order of the enum values.
					if (exportFormat == ExportFormat.Unknown)
						exportFormat = (ExportFormat) (sfDialog.FilterIndex - 1);

					switch (exportFormat)
					{
						case ExportFormat.Html:
							// The grid exports Html to a temporary file first, because the file is
							// then rewritten line by line into the chosen file with an added
							// charset meta tag and the window title.
							tmpHtmlFile = Path.GetTempFileName();
							exportObj = new DevExpress.XtraExport.ExportHtmlProvider(tmpHtmlFile);
							break;
						case ExportFormat.Xml:
							exportObj = new DevExpress.XtraExport.ExportXmlProvider(sfDialog.FileName);
							break;
						case ExportFormat.Txt:
							exportObj = new DevExpress.XtraExport.ExportTxtProvider(sfDialog.FileName);
							break;
						case ExportFormat.Excel:
							// The Xls export writes straight to the chosen file and does not use a
							// provider.
							grdTcpv.MainView.ExportToXls(sfDialog.FileName);
							break;
						default:
							throw new EvidenceBookException(string.Format("Formát exportu {0} není implementován.", exportFormat.ToString()));
					}
					if (exportFormat != ExportFormat.Excel)
					{
						// One export call covers Html, Xml and Txt through the provider created
						// above. Excel is written directly by ExportToXls and does not use a
						// provider.
						grdTcpv.MainView.CreateExportLink(exportObj).ExportTo(true);
					}

					if (exportFormat == ExportFormat.Html)
					{
						// Each flag ensures its edit happens at most once per file. Lines after
						// both edits are copied unchanged.
						bool bMetaWritten = false;
						bool bTitleWritten = false;
						StreamReader fileOrig = new StreamReader(tmpHtmlFile);
						// The output is written as windows-1250, and the meta tag inserted below
						// declares that same charset, so the two must change together.
						StreamWriter fileFixed = new StreamWriter(sfDialog.FileName, false, System.Text.Encoding.GetEncoding("windows-1250"));
						while (fileOrig.Peek() >= 0)
						{
							string line = fileOrig.ReadLine();

							// The meta tag goes in only once, right after the first "<head>"
							// found. The title is looked for only on lines after that one, so a
							// title on the same line as "<head>" is left unchanged.
							if (!bMetaWritten)
							{
								// The search runs on a lower-cased copy so "<HEAD>" also matches.
								// Its index is then used on the original line. Example:
								// "<html><head>" gives 6, and the meta tag goes in at 6 + 6 = 12,
								// right after the tag.
								int startPosition = line.ToLower().IndexOf("<head>");
								if (startPosition >= 0)
								{
									line = line.Insert(startPosition + "<head>".Length, "\r\n" + "<meta http-equiv=\"Content-Type\" content=\"text/html; charset=windows-1250\">");
									bMetaWritten = true;
								}
							}
							else if (!bTitleWritten)
							{
								int startPosition = line.ToLower().IndexOf("<title>");
								int  endPosition = line.ToLower().IndexOf("</title>");
								// The title is replaced only when "<title>" and "</title>" are on
								// the same line. Everything between them is removed and the form
								// caption is inserted instead.
								if (startPosition >= 0 && endPosition >= 0)
								{
									// Example: "<title>Grid</title>" gives start 0 and end 11. The
									// removal starts at 0 + 7 = 7 and removes 11 − 7 = 4
									// characters ("Grid"), and this.Text is then inserted at 7.
									line = line.Remove(startPosition + "<title>".Length, endPosition - (startPosition + "<title>".Length));
									line = line.Insert(startPosition + "<title>".Length, this.Text);
									bTitleWritten = true;
								}

							}
							// Every line is written, changed or not, so the rest of the exported
							// Html passes through as it was.
							fileFixed.WriteLine(line);
						}
						fileOrig.Close();
						fileFixed.Close();

						// The temporary file is deleted only after both streams have been closed.
						File.Delete(tmpHtmlFile);

					}

					// The next export dialog opens in the folder of the last successful export. At
					// first this is the desktop.
					this.lastPath = Path.GetDirectoryName(sfDialog.FileName);
					// Placed after the export finishes, so a failing export leaves lastPath and
					// the cursor for the catch block to handle.
					Cursor.Current = currCursor;
				}
				catch (Exception exc)
				{
					// The cursor is restored before the exception goes to the caller, so a failed
					// export doesn't leave the wait cursor on screen.
					Cursor.Current = currCursor;
					throw exc;
				}
			}
		}





		private void mnItemExportHtml_Click(object sender, System.EventArgs e)
		{
			// Html, Xml and Txt export are wired to the three export menu items in
			// InitializeComponent; each handler passes one fixed format.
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

		private void prnCompLnk_CreateReportHeaderArea(object sender, DevExpress.XtraPrinting.CreateAreaEventArgs e)
        {
            // The print link can raise this event more than once for one document, so the flag,
            // set just before CreateDocument, makes the title come out only once.
            if (!this.isFirstReportHeader)
            {
                return;
            }
            this.isFirstReportHeader = false;

			DevExpress.XtraPrinting.BrickGraphics graph = e.Graph;
			// With the ReportHeader modifier, bricks drawn from here on go into the report header
			// area of the document, not into the page body.
			graph.Modifier = DevExpress.XtraPrinting.BrickModifier.ReportHeader;

			graph.BackColor = Color.White;
			// NoWrap with LineLimit keeps the title on one line. The next line then centres it
			// inside its rectangle.
			graph.StringFormat = new DevExpress.XtraPrinting.BrickStringFormat(StringFormatFlags.NoWrap | StringFormatFlags.LineLimit);
			graph.StringFormat = graph.StringFormat.ChangeAlignment(StringAlignment.Center);

			graph.Font = new Font("Arial", 13);
			
			DevExpress.XtraPrinting.TextBrick textBrick;

			// The title depends on how the book was filled. A date range comes from the filter
			// dialog, and the text about selected documents is used when the form was opened for
			// pre-selected documents.
			if (!vybraneDoklady)
			{
				// The rectangle spans the full printable width and 30 units of height, so centring
				// places the title in the middle of the page.
				textBrick = graph.DrawString("Evidenční kniha pro dovoz za období od " + this.pocatecniDatum.ToString("d. M. yyyy") + " do " + this.koncoveDatum.ToString("d. M. yyyy"),
					Color.Black,
					new Rectangle(0, 0, (int)graph.ClientPageSize.Width, 30),
					DevExpress.XtraPrinting.BorderSide.None
					);
			}
			else
			{
				textBrick = graph.DrawString("Evidenční kniha pro dovoz vytvořená z vybraných dokladů",
					Color.Black,
					new Rectangle(0, 0, (int)graph.ClientPageSize.Width, 30),
					DevExpress.XtraPrinting.BorderSide.None
					);
			}

			textBrick.StringFormat.ChangeAlignment(StringAlignment.Center);
        }

        private void prnCompLnk_CreatePageFooterArea(object sender, DevExpress.XtraPrinting.CreateAreaEventArgs e)
		{
			// Called for each page's footer area. The two page-info bricks are drawn into the same
			// footer line.
			DevExpress.XtraPrinting.BrickGraphics graph = e.Graph;

			// The rectangle has zero width and AutoWidth is set, so the brick takes its width from
			// its text and Alignment places it on the line. The page number is centred and the
			// print date sits at the left.
			DevExpress.XtraPrinting.PageInfoBrick pageInfo = graph.DrawPageInfo(DevExpress.XtraPrinting.PageInfo.NumberOfTotal,
				"Stránka {0} z {1}",
				Color.Black,
				new RectangleF(0, 0, 0, 20),
				DevExpress.XtraPrinting.BorderSide.None
				);

			// "Stránka {0} z {1}" gets the current page number and the total, so page 2 of 5
			// prints "Stránka 2 z 5".
			pageInfo.Alignment = DevExpress.XtraPrinting.BrickAlignment.Center;
			pageInfo.LineAlignment = DevExpress.XtraPrinting.BrickAlignment.Near;
			pageInfo.AutoWidth = true;

			// The date text is built from DateTime.Now when the footer is created, in the same
			// day-month-year pattern as the status bar.
			DevExpress.XtraPrinting.PageInfoBrick pageInfo1 = graph.DrawPageInfo(DevExpress.XtraPrinting.PageInfo.DateTime,
				DateTime.Now.ToString("d. M. yyyy"),
				System.Drawing.Color.Black,
				new RectangleF(0, 0, 0, 20),
				DevExpress.XtraPrinting.BorderSide.None
				);

			pageInfo1.Alignment = DevExpress.XtraPrinting.BrickAlignment.Near;
			pageInfo1.LineAlignment = DevExpress.XtraPrinting.BrickAlignment.Near;
			pageInfo1.AutoWidth = true;

		}

		private void FormTcpVydane_VisibleChanged(object sender, System.EventArgs e)
		{
			// This runs on every visibility change, but it loads only when the form becomes
			// visible in selected-documents mode with a non-empty Id array.
			if (this.Visible && vybraneDoklady && Id != null && Id.Length > 0)
			{
                Cursor.Current = Cursors.AppStarting;

                // This search takes the requested identifiers, not filter criteria. Its listTcp
                // rows are compared with Id just below.
                FormWaitSql frmWaitSql = new FormWaitSql(appServer, TypDokladu.DovozCP, Id);
				frmWaitSql.ShowDialog(this);

				// The grid is detached from the data set while the selected documents are loaded,
				// and it is bound again afterwards with its data member set explicitly.
				this.grdTcpv.DataSource = null;

				// If the number of records found differs from the number of requested Ids, even by
				// one, the whole form closes and shows nothing.
				if (frmWaitSql.listTcp.Rows.Count != Id.Length)
				{
					DevExpress.XtraEditors.XtraMessageBox.Show("V evidenční knize nebyl nalezen záznam pro požadovaný doklad. " 
						+ "Ujistěte se, že je doklad podán ve zjednodušeném postupu, a že je ve stavu, který zápis do evidenční knihy vyžaduje.", 
						"Informace", 
						MessageBoxButtons.OK, 
						MessageBoxIcon.Information);
					frmWaitSql.Dispose();
					// Closing from this handler ends the modal ShowDialog that opened the form, so
					// the caller gets control back with an empty book.
					this.Close();
					return;
				}

				// In this mode the loader gets no filter strings or dates, only the rows found for
				// the requested identifiers.
				FormLoadData frmLoadData = new FormLoadData(appServer, ciselniky, TypDokladu.DovozCP, dsTcpv, frmWaitSql.listTcp, "");
				frmLoadData.Text = this.Text;
				frmLoadData.Icon = this.Icon;
				frmLoadData.ShowDialog(this);
                // DataMember is set again together with DataSource, so the main view binds to
                // tblMaster after the detach above.
                this.grdTcpv.DataMember = "tblMaster";
				this.grdTcpv.DataSource = dsTcpv;

				// The cursor goes back to the default, not to a saved value, because this path
				// sets AppStarting itself at the start.
				Cursor.Current = Cursors.Default;

				switch (frmLoadData.DialogResult)
				{
					case DialogResult.OK:
						statusBar.Panels[0].Text = "Počet dokladů: " + this.dsTcpv.Tables["tblMaster"].Rows.Count.ToString();
						statusBar.Panels[1].Text = "Počet položek: " + this.dsTcpv.Tables["tblDetail"].Rows.Count.ToString();
						// The status bar shows that the book holds chosen documents and no date
						// range. The printed title uses the selected-documents text for the same
						// reason.
						statusBar.Panels[2].Text = "Filtr: vybrané doklady";

						tbBtnPrint.Enabled = true;
						tbBtnExpandAllItems.Enabled = true;
						tbBtnCollapseAllItems.Enabled = true;
						tbBtnExport.Enabled = true;
						break;
					default:
						DevExpress.XtraEditors.XtraMessageBox.Show("Vytváření evidenční knihy bylo přerušeno.", "Upozornění", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						break;
				}
				// Both dialogs are disposed only after the switch, since it reads the load
				// dialog's DialogResult.
				frmWaitSql.Dispose();
				frmLoadData.Dispose();
			}
		}

		private void grdTcpv_Click(object sender, System.EventArgs e)
		{
		}
	}
}
