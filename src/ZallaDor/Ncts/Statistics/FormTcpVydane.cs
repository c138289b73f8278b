/*
 * Shows the register of issued transit documents in a master-detail grid and lets the user fill,
 * print and export it. A filter run goes FormFilter, then FormWaitSql, which finds the matching
 * records, then FormLoadData, which fills tblMaster and tblDetail in dsTcpv. A caller can instead
 * set vybraneDoklady and tcpId before showing the form, and the VisibleChanged handler then loads
 * those ids directly. Print, expand, collapse and export stay disabled until a load succeeds.
 * Printing uses prnCompLnk, whose header and footer handlers add a title and page info. Export
 * goes through HandleExport, and lastPath carries the chosen folder from one export to the next.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZallaDor.Ncts.Klient;

namespace ZallaDor.Ncts.Statistics
{
    /// <summary>
    /// This is the register of issued transit documents: master rows are documents, detail rows are
    /// their items, and the two are linked through relMasterDetail on Id = MasterId.
    /// </summary>
    class FormTcpVydane : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Html, Xml, Txt and Excel are written by DevExpress grid export and PriravikCSV is
        /// written by hand. Unknown offers the first three in one save dialog and is turned into
        /// one of them from the filter the user picks.
        /// </summary>
        private enum ExportFormat { Html, Xml, Txt, Excel, PriravikCSV, Unknown }

        /// <summary>
        /// Owns the printing system, the print link and the toolbar image list, which are created
        /// with it in InitializeComponent, so Dispose releases them through this container.
        /// </summary>
        private IContainer components = null;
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
        /// <summary>
        /// Filled by FormLoadData and bound to grdTcpv. The grid's detail level and the status bar
        /// counts read its two tables by the names tblMaster and tblDetail.
        /// </summary>
        private System.Data.DataSet dsTcpv;
        private System.Data.DataColumn dcId;
        private System.Data.DataColumn dcMasterId;
        /// <summary>
        /// Passed to FormWaitSql and FormLoadData on every load. It stays null when the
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
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand grdBandZapisDoEvidence;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand grdBandDoklad;
        private System.Data.DataColumn dcNazev;
        private System.Data.DataColumn dcStav;
        private System.Data.DataColumn dcOdesilatel;
        private System.Data.DataColumn dcPrijemce;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPrijemce;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colOdesilatel;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colNazevDokladu;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colStavDokladu;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colIndicator;
        private System.Data.DataColumn dcDetailId;
        private System.Data.DataColumn dcDatum;
        private System.Data.DataColumn dcCas;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDatum;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCas;
        private DevExpress.XtraGrid.Columns.GridColumn colDetailId;
        private StatusBar statusBar;
        private DevExpress.XtraEditors.LabelControl lblTop;
        private ToolBar tbMenu;
        private ToolBarButton tbBtnFilter;
        private ToolBarButton tbBtnPrint;
        private DevExpress.XtraPrinting.PrintingSystem prnSystem;
        private DevExpress.XtraPrinting.PrintableComponentLink prnCompLnk;
        /// <summary>
        /// Handed to FormLoadData on both load paths.
        /// </summary>
        private ZallaDor.Ncts.Klient.Ciselniky ciselniky;
        private ToolBarButton tbBtnFirstSeparator;
        private StatusBarPanel stBarPnlTotalDocs;
        private StatusBarPanel stBarPnlTotalItems;
        private ToolBarButton tbBtnExpandAllItems;
        private ToolBarButton tbBtnSecondSeparator;
        private ToolBarButton tbBtnExport;
        private ContextMenu ctxMenuExport;
        private MenuItem mnItemExportHtml;
        private MenuItem mnItemExportXml;
        private MenuItem mnItemExportTxt;
        private ToolBarButton tbBtnCollapseAllItems;
        private StatusBarPanel stBarPnlFilter;
        private System.Data.DataColumn dcDbId;
        private ImageList imgListTbMenu;
        /// <summary>
        /// Starts at the user's desktop folder and is the InitialDirectory of every save dialog.
        /// </summary>
        private string lastPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.DesktopDirectory);
        /// <summary>
        /// The start and end of the last accepted filter range. Both hold DateTime.MinValue until a
        /// filter is accepted. They are passed back to FormFilter and printed in the status bar and
        /// the report title.
        /// </summary>
        private DateTime pocatecniDatum;
        private DateTime koncoveDatum;
        /// <summary>
        /// The code and the filter texts below are copied from the filter dialog and passed to
        /// FormLoadData. They are kept between runs but are not handed back to FormFilter.
        /// </summary>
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
        /// The starting state selection is index 1. The same index is passed back to the filter
        /// dialog each time it opens.
        /// </summary>
        private int cmbStavSelectedIndex = 1;
        /// <summary>
        /// Set by the caller before the form is shown. Together with a non-empty tcpId, it makes
        /// VisibleChanged load those documents. It also switches the printed title to the
        /// selected-documents wording.
        /// </summary>
        public bool vybraneDoklady = false;
        private MenuItem mnItemExportPriravikCSV;
        private DataColumn dcAWB;
        private DataColumn dcNakladoveKusy;
        private DataColumn dcZnacky;
        /// <summary>
        /// Ids of the documents to load on the selected-documents path. The load counts as complete
        /// only if FormWaitSql returns exactly this many records.
        /// </summary>
        public int[] tcpId = null;
        /// <summary>
        /// Only its Pracoviště is used, and it is passed to the filter dialog.
        /// </summary>
        private Uživatel uzivatel;
        /// <summary>
        /// Set to true by the print branch just before CreateDocument and cleared by the first
        /// report-header event.
        /// </summary>
        private bool isFirstReportHeader;

        /// <summary>
        /// Builds only the controls. appServer, ciselniky and uzivatel stay null, and the filter
        /// and load paths read all three.
        /// </summary>
        public FormTcpVydane()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The courier CSV menu item keeps the hidden state set in InitializeComponent.
        /// </summary>
        public FormTcpVydane(IAppServerConnection appServer, Ciselniky ciselniky, Uživatel uzivatel)
        {
            InitializeComponent();
            this.appServer = appServer;
            this.ciselniky = ciselniky;
            this.uzivatel = uzivatel;

        }
        /// <summary>
        /// The courier CSV menu item is hidden by default and is shown only when this overload is
        /// used with true.
        /// </summary>
        public FormTcpVydane(IAppServerConnection appServer, Ciselniky ciselniky, Uživatel uzivatel, bool showPriravikExport)
        {
            InitializeComponent();
            this.appServer = appServer;
            this.ciselniky = ciselniky;
            this.uzivatel = uzivatel;
            // This runs after InitializeComponent, so it overrides the Visible = false set there.
            mnItemExportPriravikCSV.Visible = showPriravikExport;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Called from the expand toolbar button. Row handles run from 0 to DataRowCount - 1 of the
        /// master view. Expanding a row shows that document's tblDetail rows through
        /// relMasterDetail.
        /// </summary>
        private void ExpandAllItems()
        {
            // BeginUpdate/EndUpdate batch the changes into a single redraw. The finally block
            // makes sure the view is unlocked even if an expand call throws.
            this.grdViewMaster.BeginUpdate();
            try
            {
                // The loop stops at the first row that is not a master row, so rows after it are
                // left unchanged.
                for (int i = 0; i < this.grdViewMaster.DataRowCount; i++)
                {
                    if (!this.grdViewMaster.IsMasterRow(i)) return;
                    this.grdViewMaster.SetMasterRowExpanded(i, true);
                }
            }
            finally
            {
                this.grdViewMaster.EndUpdate();
            }
        }

        /// <summary>
        /// Called from the collapse toolbar button. It only hides the item rows and leaves the data
        /// set unchanged.
        /// </summary>
        private void CollapseAllItems()
        {
            this.grdViewMaster.BeginUpdate();
            try
            {
                // This mirrors ExpandAllItems and stops at the first row that is not a master row
                // in the same way.
                for (int i = 0; i < this.grdViewMaster.DataRowCount; i++)
                {
                    if (!this.grdViewMaster.IsMasterRow(i)) return;
                    this.grdViewMaster.SetMasterRowExpanded(i, false);
                }
            }
            finally
            {
                this.grdViewMaster.EndUpdate();
            }
        }

        /// <summary>
        /// Builds the controls, the data set schema, both grid views and the print link inside
        /// BeginInit/SuspendLayout, which are closed at the end. The cascading foreign key Relation
        /// on tblDetail lets dsTcpv.Clear remove both tables together. The grid level uses
        /// relMasterDetail (Id to MasterId) to show items under each document. Datum, Cas, AWB, Mrn
        /// and NazevDokladu have no DataType, so they are strings, which is what the CSV export's
        /// casts rely on. The export reads those columns by name, so renaming them here breaks it.
        /// Print, expand, collapse and export start disabled.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormTcpVydane));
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
            this.dcAWB = new DataColumn();
            this.dtDetail = new System.Data.DataTable();
            this.dcMasterId = new System.Data.DataColumn();
            this.dcPredlozeneDoklady = new System.Data.DataColumn();
            this.dcDruhZbozi = new System.Data.DataColumn();
            this.dcMnozstviZbozi = new System.Data.DataColumn();
            this.dcPolsa = new System.Data.DataColumn();
            this.dcCelniHodnota = new System.Data.DataColumn();
            this.dcDetailId = new System.Data.DataColumn();
            this.dcNakladoveKusy = new DataColumn();
            this.dcZnacky = new DataColumn();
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
            this.mnItemExportPriravikCSV = new System.Windows.Forms.MenuItem();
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
            //grdViewDetail
            //
            this.grdViewDetail.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {this.colDetailId,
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
            //colDetailId
            //
            this.colDetailId.FieldName = "DetailId";
            this.colDetailId.Name = "colDetailId";
            this.colDetailId.Visible = true;
            this.colDetailId.VisibleIndex = 0;
            this.colDetailId.Width = 28;
            //
            //colPredlozeneDoklady
            //
            this.colPredlozeneDoklady.Caption = "Předložené doklady";
            this.colPredlozeneDoklady.FieldName = "PredlozeneDoklady";
            this.colPredlozeneDoklady.Name = "colPredlozeneDoklady";
            this.colPredlozeneDoklady.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.colPredlozeneDoklady.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colPredlozeneDoklady.OptionsColumn.FixedWidth = true;
            this.colPredlozeneDoklady.Visible = true;
            this.colPredlozeneDoklady.VisibleIndex = 5;
            this.colPredlozeneDoklady.Width = 155;
            //
            //colDruhZbozi
            //
            this.colDruhZbozi.Caption = "Druh";
            this.colDruhZbozi.FieldName = "DruhZbozi";
            this.colDruhZbozi.Name = "colDruhZbozi";
            this.colDruhZbozi.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.colDruhZbozi.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colDruhZbozi.Visible = true;
            this.colDruhZbozi.VisibleIndex = 2;
            this.colDruhZbozi.Width = 238;
            //
            //colMnozstviZbozi
            //
            this.colMnozstviZbozi.Caption = "Množství zboží";
            this.colMnozstviZbozi.FieldName = "MnozstviZbozi";
            this.colMnozstviZbozi.Name = "colMnozstviZbozi";
            this.colMnozstviZbozi.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.colMnozstviZbozi.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colMnozstviZbozi.OptionsColumn.FixedWidth = true;
            this.colMnozstviZbozi.Visible = true;
            this.colMnozstviZbozi.VisibleIndex = 4;
            this.colMnozstviZbozi.Width = 88;
            //
            //colPolsa
            //
            this.colPolsa.Caption = "Polsa";
            this.colPolsa.FieldName = "Polsa";
            this.colPolsa.Name = "colPolsa";
            this.colPolsa.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.colPolsa.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colPolsa.OptionsColumn.FixedWidth = true;
            this.colPolsa.Visible = true;
            this.colPolsa.VisibleIndex = 1;
            this.colPolsa.Width = 70;
            //
            //colCelniHodnota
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
            this.colCelniHodnota.VisibleIndex = 3;
            this.colCelniHodnota.Width = 109;
            //
            //grdTcpv
            //
            this.grdTcpv.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.grdTcpv.DataMember = "tblMaster";
            this.grdTcpv.DataSource = this.dsTcpv;
            gridLevelNode1.LevelTemplate = this.grdViewDetail;
            gridLevelNode1.RelationName = "relMasterDetail";
            this.grdTcpv.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] { gridLevelNode1 });
            this.grdTcpv.Location = new System.Drawing.Point(0, 68);
            this.grdTcpv.MainView = this.grdViewMaster;
            this.grdTcpv.Name = "grdTcpv";
            this.grdTcpv.Size = new System.Drawing.Size(712, 382);
            this.grdTcpv.TabIndex = 2;
            this.grdTcpv.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.grdViewMaster, this.grdViewDetail });
            //
            //dsTcpv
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
            //dtMaster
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
            this.dcStavId,
            this.dcAWB});
            this.dtMaster.Constraints.AddRange(new System.Data.Constraint[] {
            new System.Data.UniqueConstraint("Constraint1", new string[] {
                        "Id"}, false),
            new System.Data.UniqueConstraint("Constraint2", new string[] {
                        "DbId"}, false)});
            this.dtMaster.TableName = "tblMaster";
            //
            //dcId
            //
            this.dcId.AllowDBNull = false;
            this.dcId.Caption = "Id";
            this.dcId.ColumnName = "Id";
            this.dcId.DataType = typeof(int);
            this.dcId.ReadOnly = true;
            //
            //dcCisloZapisu
            //
            this.dcCisloZapisu.Caption = "Číslo zápisu";
            this.dcCisloZapisu.ColumnName = "CisloZapisu";
            this.dcCisloZapisu.ReadOnly = true;
            //
            //dcMrn
            //
            this.dcMrn.Caption = "MRN";
            this.dcMrn.ColumnName = "Mrn";
            this.dcMrn.ReadOnly = true;
            //
            //dcHrubaHmotnost
            //
            this.dcHrubaHmotnost.Caption = "Hrubá hmotnost";
            this.dcHrubaHmotnost.ColumnName = "HrubaHmotnost";
            this.dcHrubaHmotnost.DataType = typeof(decimal);
            this.dcHrubaHmotnost.ReadOnly = true;
            //
            //dcMistoNakladky
            //
            this.dcMistoNakladky.Caption = "Místo nakládky";
            this.dcMistoNakladky.ColumnName = "MistoNakladky";
            this.dcMistoNakladky.ReadOnly = true;
            //
            //dcDatum
            //
            this.dcDatum.Caption = "Datum zápisu do evidence";
            this.dcDatum.ColumnName = "Datum";
            this.dcDatum.ReadOnly = true;
            //
            //dcDruhDopravnihoProstredku
            //
            this.dcDruhDopravnihoProstredku.Caption = "Druh";
            this.dcDruhDopravnihoProstredku.ColumnName = "DruhDopravnihoProstredku";
            this.dcDruhDopravnihoProstredku.ReadOnly = true;
            //
            //dcSpzDopravnihoProstredku
            //
            this.dcSpzDopravnihoProstredku.Caption = "SPZ";
            this.dcSpzDopravnihoProstredku.ColumnName = "SpzDopravnihoProstredku";
            this.dcSpzDopravnihoProstredku.ReadOnly = true;
            //
            //dcZavery
            //
            this.dcZavery.Caption = "Závěry";
            this.dcZavery.ColumnName = "Zavery";
            this.dcZavery.ReadOnly = true;
            //
            //dcNazev
            //
            this.dcNazev.Caption = "Název";
            this.dcNazev.ColumnName = "NazevDokladu";
            this.dcNazev.ReadOnly = true;
            //
            //dcStav
            //
            this.dcStav.Caption = "Stav";
            this.dcStav.ColumnName = "StavDokladu";
            this.dcStav.ReadOnly = true;
            //
            //dcOdesilatel
            //
            this.dcOdesilatel.Caption = "Odesílatel";
            this.dcOdesilatel.ColumnName = "Odesilatel";
            this.dcOdesilatel.ReadOnly = true;
            //
            //dcPrijemce
            //
            this.dcPrijemce.Caption = "Příjemce";
            this.dcPrijemce.ColumnName = "Prijemce";
            this.dcPrijemce.ReadOnly = true;
            //
            //dcCas
            //
            this.dcCas.Caption = "Čas zápisu do evidence";
            this.dcCas.ColumnName = "Cas";
            this.dcCas.ReadOnly = true;
            //
            //dcDbId
            //
            this.dcDbId.AllowDBNull = false;
            this.dcDbId.ColumnName = "DbId";
            this.dcDbId.DataType = typeof(int);
            this.dcDbId.ReadOnly = true;
            //
            //dcStavId
            //
            this.dcStavId.AllowDBNull = false;
            this.dcStavId.ColumnName = "StavId";
            this.dcStavId.DataType = typeof(int);
            this.dcStavId.DefaultValue = -1;
            //
            //dcAWB
            //
            this.dcAWB.ColumnName = "AWB";
            //
            //dtDetail
            //
            this.dtDetail.Columns.AddRange(new System.Data.DataColumn[] {
            this.dcMasterId,
            this.dcPredlozeneDoklady,
            this.dcDruhZbozi,
            this.dcMnozstviZbozi,
            this.dcPolsa,
            this.dcCelniHodnota,
            this.dcDetailId,
            this.dcNakladoveKusy,
            this.dcZnacky});
            this.dtDetail.Constraints.AddRange(new System.Data.Constraint[] {
            new System.Data.ForeignKeyConstraint("Relation", "tblMaster", new string[] {
                        "Id"}, new string[] {
                        "MasterId"}, System.Data.AcceptRejectRule.None, System.Data.Rule.Cascade, System.Data.Rule.Cascade)});
            this.dtDetail.TableName = "tblDetail";
            //
            //dcMasterId
            //
            this.dcMasterId.AllowDBNull = false;
            this.dcMasterId.Caption = "MasterId";
            this.dcMasterId.ColumnName = "MasterId";
            this.dcMasterId.DataType = typeof(int);
            this.dcMasterId.ReadOnly = true;
            //
            //dcPredlozeneDoklady
            //
            this.dcPredlozeneDoklady.Caption = "Předložené doklady";
            this.dcPredlozeneDoklady.ColumnName = "PredlozeneDoklady";
            this.dcPredlozeneDoklady.ReadOnly = true;
            //
            //dcDruhZbozi
            //
            this.dcDruhZbozi.Caption = "Druh";
            this.dcDruhZbozi.ColumnName = "DruhZbozi";
            this.dcDruhZbozi.ReadOnly = true;
            //
            //dcMnozstviZbozi
            //
            this.dcMnozstviZbozi.Caption = "Množství zboží";
            this.dcMnozstviZbozi.ColumnName = "MnozstviZbozi";
            this.dcMnozstviZbozi.DataType = typeof(int);
            this.dcMnozstviZbozi.ReadOnly = true;
            //
            //dcPolsa
            //
            this.dcPolsa.Caption = "Polsa";
            this.dcPolsa.ColumnName = "Polsa";
            this.dcPolsa.ReadOnly = true;
            //
            //dcCelniHodnota
            //
            this.dcCelniHodnota.Caption = "Celní hodnota";
            this.dcCelniHodnota.ColumnName = "CelniHodnota";
            this.dcCelniHodnota.DataType = typeof(decimal);
            this.dcCelniHodnota.ReadOnly = true;
            //
            //dcDetailId
            //
            this.dcDetailId.Caption = "DetailId";
            this.dcDetailId.ColumnName = "DetailId";
            this.dcDetailId.DataType = typeof(int);
            this.dcDetailId.ReadOnly = true;
            //
            //dcNakladoveKusy
            //
            this.dcNakladoveKusy.ColumnName = "NakladoveKusy";
            this.dcNakladoveKusy.DataType = typeof(int);
            this.dcNakladoveKusy.DefaultValue = 0;
            //
            //dcZnacky
            //
            this.dcZnacky.ColumnName = "Znacky";
            //
            //grdViewMaster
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
            //gridBand1
            //
            this.gridBand1.Columns.Add(this.colIndicator);
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.OptionsBand.FixedWidth = true;
            this.gridBand1.Width = 26;
            //
            //colIndicator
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
            //grdBandZapisDoEvidence
            //
            this.grdBandZapisDoEvidence.Caption = "Evidence";
            this.grdBandZapisDoEvidence.Columns.Add(this.colCisloZapisu);
            this.grdBandZapisDoEvidence.Columns.Add(this.colDatum);
            this.grdBandZapisDoEvidence.Columns.Add(this.colCas);
            this.grdBandZapisDoEvidence.Name = "grdBandZapisDoEvidence";
            this.grdBandZapisDoEvidence.Width = 78;
            //
            //colCisloZapisu
            //
            this.colCisloZapisu.Caption = "Číslo zápisu";
            this.colCisloZapisu.FieldName = "CisloZapisu";
            this.colCisloZapisu.Name = "colCisloZapisu";
            this.colCisloZapisu.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.colCisloZapisu.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colCisloZapisu.Visible = true;
            this.colCisloZapisu.Width = 78;
            //
            //colDatum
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
            //colCas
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
            //grdBandDoklad
            //
            this.grdBandDoklad.Caption = "Tranzitní doprovodný doklad";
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
            //colNazevDokladu
            //
            this.colNazevDokladu.Caption = "Název";
            this.colNazevDokladu.FieldName = "NazevDokladu";
            this.colNazevDokladu.Name = "colNazevDokladu";
            this.colNazevDokladu.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.colNazevDokladu.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colNazevDokladu.Visible = true;
            this.colNazevDokladu.Width = 186;
            //
            //colMrn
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
            //colDruhDopravnihoProstredku
            //
            this.colDruhDopravnihoProstredku.Caption = "Doprav. prostředek";
            this.colDruhDopravnihoProstredku.FieldName = "DruhDopravnihoProstredku";
            this.colDruhDopravnihoProstredku.Name = "colDruhDopravnihoProstredku";
            this.colDruhDopravnihoProstredku.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.colDruhDopravnihoProstredku.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colDruhDopravnihoProstredku.Visible = true;
            this.colDruhDopravnihoProstredku.Width = 118;
            //
            //colHrubaHmotnost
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
            //colStavDokladu
            //
            this.colStavDokladu.Caption = "Stav";
            this.colStavDokladu.FieldName = "StavDokladu";
            this.colStavDokladu.Name = "colStavDokladu";
            this.colStavDokladu.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.colStavDokladu.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colStavDokladu.RowIndex = 1;
            this.colStavDokladu.Visible = true;
            this.colStavDokladu.Width = 186;
            //
            //colMistoNakladky
            //
            this.colMistoNakladky.Caption = "Místo nakládky";
            this.colMistoNakladky.FieldName = "MistoNakladky";
            this.colMistoNakladky.Name = "colMistoNakladky";
            this.colMistoNakladky.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.colMistoNakladky.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colMistoNakladky.OptionsColumn.FixedWidth = true;
            this.colMistoNakladky.RowIndex = 1;
            this.colMistoNakladky.Visible = true;
            this.colMistoNakladky.Width = 165;
            //
            //colSpzDopravnihoProstredku
            //
            this.colSpzDopravnihoProstredku.Caption = "SPZ";
            this.colSpzDopravnihoProstredku.FieldName = "SpzDopravnihoProstredku";
            this.colSpzDopravnihoProstredku.Name = "colSpzDopravnihoProstredku";
            this.colSpzDopravnihoProstredku.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.colSpzDopravnihoProstredku.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colSpzDopravnihoProstredku.RowIndex = 1;
            this.colSpzDopravnihoProstredku.Visible = true;
            this.colSpzDopravnihoProstredku.Width = 118;
            //
            //colZavery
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
            //colOdesilatel
            //
            this.colOdesilatel.Caption = "Odesílatel";
            this.colOdesilatel.FieldName = "Odesilatel";
            this.colOdesilatel.Name = "colOdesilatel";
            this.colOdesilatel.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.colOdesilatel.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colOdesilatel.RowIndex = 2;
            this.colOdesilatel.Visible = true;
            this.colOdesilatel.Width = 293;
            //
            //colPrijemce
            //
            this.colPrijemce.Caption = "Příjemce";
            this.colPrijemce.FieldName = "Prijemce";
            this.colPrijemce.Name = "colPrijemce";
            this.colPrijemce.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.colPrijemce.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colPrijemce.RowIndex = 2;
            this.colPrijemce.Visible = true;
            this.colPrijemce.Width = 296;
            //
            //pnlTop
            //
            this.pnlTop.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.pnlTop.Appearance.BackColor = System.Drawing.SystemColors.ControlDark;
            this.pnlTop.Appearance.Options.UseBackColor = true;
            this.pnlTop.Controls.Add(this.lblTop);
            this.pnlTop.Location = new System.Drawing.Point(0, 31);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(712, 34);
            this.pnlTop.TabIndex = 1;
            //
            //lblTop
            //
            this.lblTop.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblTop.Appearance.Font = new System.Drawing.Font("Arial", 14F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic)))), System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblTop.Appearance.Options.UseBackColor = true;
            this.lblTop.Appearance.Options.UseFont = true;
            this.lblTop.Location = new System.Drawing.Point(4, 4);
            this.lblTop.Name = "lblTop";
            this.lblTop.Size = new System.Drawing.Size(307, 23);
            this.lblTop.TabIndex = 2;
            this.lblTop.Text = "Evidenční kniha (Tranzit vydaný)";
            //
            //statusBar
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
            //stBarPnlTotalDocs
            //
            this.stBarPnlTotalDocs.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Contents;
            this.stBarPnlTotalDocs.Name = "stBarPnlTotalDocs";
            this.stBarPnlTotalDocs.Text = "Počet dokladů: ";
            this.stBarPnlTotalDocs.ToolTipText = "Celkový počet dokladů zobrazených v evidenční knize";
            this.stBarPnlTotalDocs.Width = 89;
            //
            //stBarPnlTotalItems
            //
            this.stBarPnlTotalItems.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Contents;
            this.stBarPnlTotalItems.Name = "stBarPnlTotalItems";
            this.stBarPnlTotalItems.Text = "Počet položek: ";
            this.stBarPnlTotalItems.ToolTipText = "Celkový počet položek zobrazených v evidenční knize";
            this.stBarPnlTotalItems.Width = 88;
            //
            //stBarPnlFilter
            //
            this.stBarPnlFilter.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Spring;
            this.stBarPnlFilter.Name = "stBarPnlFilter";
            this.stBarPnlFilter.Text = "Filtr:";
            this.stBarPnlFilter.ToolTipText = "Aktuální filtr použitý pro vytvoření evidenční knihy";
            this.stBarPnlFilter.Width = 518;
            //
            //prnSystem
            //
            this.prnSystem.Links.AddRange(new object[] {
            this.prnCompLnk});
            //
            //prnCompLnk
            //
            this.prnCompLnk.ImageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("prnCompLnk.ImageCollection.ImageStream")));
            this.prnCompLnk.Margins = new System.Drawing.Printing.Margins(40, 45, 40, 55);
            this.prnCompLnk.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.prnCompLnk.PrintingSystem = this.prnSystem;
            this.prnCompLnk.PrintingSystemBase = this.prnSystem;
            this.prnCompLnk.CreateInnerPageFooterArea += new DevExpress.XtraPrinting.CreateAreaEventHandler(this.prnCompLnk_CreatePageFooterArea);
            this.prnCompLnk.CreateReportHeaderArea += new DevExpress.XtraPrinting.CreateAreaEventHandler(this.prnCompLnk_CreateReportHeaderArea);
            //
            //tbMenu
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
            //tbBtnFilter
            //
            this.tbBtnFilter.ImageIndex = 0;
            this.tbBtnFilter.Name = "tbBtnFilter";
            this.tbBtnFilter.ToolTipText = "Zobrazit filtr";
            //
            //tbBtnPrint
            //
            this.tbBtnPrint.Enabled = false;
            this.tbBtnPrint.ImageIndex = 1;
            this.tbBtnPrint.Name = "tbBtnPrint";
            this.tbBtnPrint.ToolTipText = "Tisknout evidenční knihu";
            //
            //tbBtnFirstSeparator
            //
            this.tbBtnFirstSeparator.Name = "tbBtnFirstSeparator";
            this.tbBtnFirstSeparator.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            //
            //tbBtnExpandAllItems
            //
            this.tbBtnExpandAllItems.Enabled = false;
            this.tbBtnExpandAllItems.ImageIndex = 2;
            this.tbBtnExpandAllItems.Name = "tbBtnExpandAllItems";
            this.tbBtnExpandAllItems.ToolTipText = "Zobrazit všechny položky";
            //
            //tbBtnCollapseAllItems
            //
            this.tbBtnCollapseAllItems.Enabled = false;
            this.tbBtnCollapseAllItems.ImageIndex = 3;
            this.tbBtnCollapseAllItems.Name = "tbBtnCollapseAllItems";
            this.tbBtnCollapseAllItems.ToolTipText = "Skrýt všechny položky";
            //
            //tbBtnSecondSeparator
            //
            this.tbBtnSecondSeparator.Name = "tbBtnSecondSeparator";
            this.tbBtnSecondSeparator.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            //
            //tbBtnExport
            //
            this.tbBtnExport.DropDownMenu = this.ctxMenuExport;
            this.tbBtnExport.Enabled = false;
            this.tbBtnExport.ImageIndex = 4;
            this.tbBtnExport.Name = "tbBtnExport";
            this.tbBtnExport.Style = System.Windows.Forms.ToolBarButtonStyle.DropDownButton;
            this.tbBtnExport.ToolTipText = "Exportovat evidenční knihu";
            //
            //ctxMenuExport
            //
            this.ctxMenuExport.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.mnItemExportHtml,
            this.mnItemExportXml,
            this.mnItemExportTxt,
            this.mnItemExportPriravikCSV});
            //
            //mnItemExportHtml
            //
            this.mnItemExportHtml.Index = 0;
            this.mnItemExportHtml.Text = "Export do formátu Html";
            this.mnItemExportHtml.Click += new System.EventHandler(this.mnItemExportHtml_Click);
            //
            //mnItemExportXml
            //
            this.mnItemExportXml.Index = 1;
            this.mnItemExportXml.Text = "Export do formátu Xml";
            this.mnItemExportXml.Click += new System.EventHandler(this.mnItemExportXml_Click);
            //
            //mnItemExportTxt
            //
            this.mnItemExportTxt.Index = 2;
            this.mnItemExportTxt.Text = "Export do Textového souboru";
            this.mnItemExportTxt.Click += new System.EventHandler(this.mnItemExportTxt_Click);
            //
            //mnItemExportPriravikCSV
            //
            this.mnItemExportPriravikCSV.Index = 3;
            this.mnItemExportPriravikCSV.Text = "Export PRIRAVIK do formátu CSV";
            this.mnItemExportPriravikCSV.Visible = false;
            this.mnItemExportPriravikCSV.Click += new EventHandler(this.mnItemExportPriravikCSV_Click);
            //
            //imgListTbMenu
            //
            this.imgListTbMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgListTbMenu.ImageStream")));
            this.imgListTbMenu.TransparentColor = System.Drawing.Color.Transparent;
            this.imgListTbMenu.Images.SetKeyName(0, "");
            this.imgListTbMenu.Images.SetKeyName(1, "");
            this.imgListTbMenu.Images.SetKeyName(2, "");
            this.imgListTbMenu.Images.SetKeyName(3, "");
            this.imgListTbMenu.Images.SetKeyName(4, "");
            //
            //FormTcpVydane
            //
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.ClientSize = new System.Drawing.Size(712, 473);
            this.Controls.Add(this.tbMenu);
            this.Controls.Add(this.statusBar);
            this.Controls.Add(this.grdTcpv);
            this.Controls.Add(this.pnlTop);
            this.MinimumSize = new System.Drawing.Size(720, 500);
            this.Name = "FormTcpVydane";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.VisibleChanged += new System.EventHandler(this.FormTcpVydane_VisibleChanged);
            this.Text = "Evidenční kniha (Tranzit vydaný)";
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
        /// <summary>
        /// Finds the clicked button by comparing it with each button field. Every handled branch
        /// returns, so at most one branch runs per click.
        /// </summary>
        private void tbMenu_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
        {
            // Filter
            if (this.tbBtnFilter == e.Button)
            {
                // The dialog is given the last accepted range, the last state index and the user's
                // workstation. On the first opening, both dates are DateTime.MinValue.
                FormFilter dlgFilter = new FormFilter(ZallaDor.Ncts.Klient.TypDokladu.TranzitVydane, this.pocatecniDatum, this.koncoveDatum, this.cmbStavSelectedIndex, this.uzivatel.Pracoviště);
                if (dlgFilter.ShowDialog() == DialogResult.OK)
                {
                    // The previous cursor is restored only after the grid has been rebound
                    // following a load.
                    Cursor oldCursor = Cursor.Current;
                    Cursor.Current = Cursors.AppStarting;

                    // The old results are cleared before loading. The cascade foreign key on
                    // tblDetail removes the item rows together with their master rows.
                    this.dsTcpv.Clear();

                    // The accepted values are stored before loading, so the status bar, the print
                    // title and the next filter dialog all read the same range.
                    this.pocatecniDatum = dlgFilter.deOd.DateTime;
                    this.koncoveDatum = dlgFilter.deDo.DateTime;
                    this.cmbStavSelectedIndex = dlgFilter.cmbStav.SelectedIndex;
                    this.kodCU = dlgFilter.teKodCU.Text;
                    this.flOdesilatel = dlgFilter.teOdesilatel.Text;
                    this.flPrijemce = dlgFilter.tePrijemce.Text;
                    this.flDeklarant = dlgFilter.teDeklarant.Text;
                    this.flZastupce = dlgFilter.teZastupce.Text;
                    this.flHlavniPovinny = dlgFilter.teHlavniPovinny.Text;
                    this.flCisloPovoleni = dlgFilter.teCisloPovoleni.Text;
                    this.flPracoviste = dlgFilter.tePracoviste.Text;

                    // The status bar and the toolbar buttons return to their empty state until the
                    // new load succeeds. After a failed or empty load, print and export stay
                    // disabled.
                    this.statusBar.Panels[0].Text = "Počet dokladů: ";
                    this.statusBar.Panels[1].Text = "Počet položek: ";
                    this.statusBar.Panels[2].Text = "Filtr: ";
                    this.tbBtnPrint.Enabled = false;
                    this.tbBtnExpandAllItems.Enabled = false;
                    this.tbBtnCollapseAllItems.Enabled = false;
                    this.tbBtnExport.Enabled = false;

                    // The state combo's index is turned into a bool, so index 0 gives false and
                    // any other index gives true.
                    FormWaitSql dlgWaitForSql = new FormWaitSql(this.appServer, dlgFilter.GetTypDokladu(), Convert.ToBoolean(dlgFilter.cmbStav.SelectedIndex), dlgFilter.deOd.DateTime, dlgFilter.deDo.DateTime);
                    // Runs modally. Its listTcp holds the matching records, and the row count
                    // decides whether FormLoadData is shown at all.
                    dlgWaitForSql.ShowDialog(this);
                    // The grid is unbound while the data set is filled and rebound after loading,
                    // so it does not react to each row as it is added.
                    this.grdTcpv.DataSource = null;

                    // When nothing matches, the method returns without showing the load dialog and
                    // leaves the data set cleared.
                    if (dlgWaitForSql.listTcp.Rows.Count == 0)
                    {
                        string infoMessage = "Zadaným kriteriím nevyhovují žádné doklady.";
                        DevExpress.XtraEditors.XtraMessageBox.Show(infoMessage, "Informace", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        dlgWaitForSql.Dispose();
                        return;
                    }

                    // Fills dsTcpv from listTcp, restricted by the stored code and text filters.
                    // The start date is read from the dialog again, which holds the same value
                    // just stored in pocatecniDatum.
                    FormLoadData dlgLoadData = new FormLoadData(this.appServer, this.ciselniky, TypDokladu.TranzitVydane, this.dsTcpv, dlgWaitForSql.listTcp, this.kodCU,
                                                this.flOdesilatel, this.flPrijemce, this.flDeklarant, this.flZastupce, this.flHlavniPovinny,
                                                    dlgFilter.deOd.DateTime, this.flCisloPovoleni, false, this.flPracoviste, "");
                    // Copying the title and icon makes the progress dialog look like it belongs to
                    // this form.
                    dlgLoadData.Text = this.Text;
                    dlgLoadData.Icon = this.Icon;
                    // Runs modally while the grid is unbound, so the rows are added to dsTcpv
                    // without the grid repainting.
                    dlgLoadData.ShowDialog(this);
                    // DataMember has to be set along with DataSource when rebinding, so that the
                    // grid shows tblMaster as its main level.
                    this.grdTcpv.DataMember = "tblMaster";
                    this.grdTcpv.DataSource = this.dsTcpv;
                    Cursor.Current = oldCursor;
                    
                    // Success depends only on this dialog result. On any other result the toolbar
                    // buttons keep the disabled state set before the load.
                    if (dlgLoadData.DialogResult == DialogResult.OK)
                    {
                        // Both counts are taken over whole tables. For example, 3 documents
                        // holding 2, 0 and 5 items show 3 documents and 7 items.
                        this.statusBar.Panels[0].Text = "Počet dokladů: " + this.dsTcpv.Tables["tblMaster"].Rows.Count.ToString();
                        this.statusBar.Panels[1].Text = "Počet položek: " + this.dsTcpv.Tables["tblDetail"].Rows.Count.ToString();
                        // The "d. M. yyyy" format writes the day and month without leading zeros.
                        // The state is the combo's visible text in lower case.
                        this.statusBar.Panels[2].Text = "Filtr:  od " + this.pocatecniDatum.ToString("d. M. yyyy") + ", do " + this.koncoveDatum.ToString("d. M. yyyy")
                                                            + ", stav " + dlgFilter.cmbStav.Text.ToLower();
                        this.tbBtnPrint.Enabled = true;
                        this.tbBtnExpandAllItems.Enabled = true;
                        this.tbBtnCollapseAllItems.Enabled = true;
                        this.tbBtnExport.Enabled = true;
                        string infoMessage = "Evidenční kniha byla úspěšně vytvořena.";
                        DevExpress.XtraEditors.XtraMessageBox.Show(infoMessage, "Informace", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        string warningMessage = "Vytváření evidenční knihy bylo přerušeno.";
                        DevExpress.XtraEditors.XtraMessageBox.Show(warningMessage, "Upozornění", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }

                    // Both dialogs are disposed here after a finished load. dlgFilter is disposed
                    // below whether it was accepted or cancelled.
                    dlgWaitForSql.Dispose();
                    dlgLoadData.Dispose();
                }
                dlgFilter.Dispose();
                return;
            }

            // Print
            if (this.tbBtnPrint == e.Button)
            {
                // Printing an empty register is refused here, even though the button is normally
                // disabled when there are no rows.
                if (this.dsTcpv.Tables["tblMaster"].Rows.Count == 0)
                {
                    string infoMessage = "Evidenční kniha neobsahuje žádné záznamy. Tisk evidenční knihy byl přerušen.";
                    DevExpress.XtraEditors.XtraMessageBox.Show(infoMessage, "Informace", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // The wait cursor covers building the document and is restored after the print
                // dialog closes or after the error message.
                Cursor oldCursor = Cursor.Current;
                Cursor.Current = Cursors.WaitCursor;

                // Create printing component link
                if (DevExpress.XtraPrinting.ComponentPrinterBase.IsPrintingAvailable(true))
                {
                    FPU.runFPU();

                    // The header flag is reset before each CreateDocument call, so the title is
                    // printed again for every print run.
                    this.isFirstReportHeader = true;
                    // The link prints the grid control. The master view's PrintDetails and
                    // ExpandAllDetails options make every document print with its items, whatever
                    // is expanded on screen.
                    this.prnCompLnk.Component = this.grdTcpv;
                    // CreateDocument builds the pages and raises the report-header and page-footer
                    // events handled below. PrintDlg then shows the printer choice for that
                    // document.
                    this.prnCompLnk.CreateDocument();
                    this.prnSystem.PrintDlg();
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "Nepodařilo se inicializovat rozhraní vyžadované pro tisk evidenční knihy. Tisk evidenční knihy byl přerušen.", "Fatální chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                Cursor.Current = oldCursor;
                return;
            }

            // Expand all items
            if (this.tbBtnExpandAllItems == e.Button)
            {
                // Expanding every row can take a while on a large register, so the wait cursor is
                // shown until it finishes.
                Cursor oldCursor = Cursor.Current;
                Cursor.Current = Cursors.WaitCursor;

                this.ExpandAllItems();

                Cursor.Current = oldCursor;
                return;
            }

            // Collapse all items
            if (this.tbBtnCollapseAllItems == e.Button)
            {
                // Collapsing is handled the same way as expanding, with the wait cursor shown
                // until it finishes.
                Cursor oldCursor = Cursor.Current;
                Cursor.Current = Cursors.WaitCursor;

                this.CollapseAllItems();

                Cursor.Current = oldCursor;
                return;
            }
            // Export
            if (this.tbBtnExport == e.Button)
            {
                // Clicking the button body, not only its arrow, opens the export menu. The button
                // Rectangle is in toolbar coordinates, so the menu is placed on Parent, which is
                // the toolbar, just under the button.
                this.ctxMenuExport.Show(this.tbBtnExport.Parent, new System.Drawing.Point(this.tbBtnExport.Rectangle.Left,
                                                                                        this.tbBtnExport.Rectangle.Bottom));
                return;
            }

            // Any toolbar button without a branch above ends here, which means that adding a
            // button requires adding its branch.
            throw new EvidenceBookException(string.Format("ToolBarButton {0} není implementován.", e.Button.ToString()));
        }

        /// <summary>
        /// This method asks for a target file and writes the grid in the chosen format. If the save
        /// dialog is cancelled, nothing is written.
        /// </summary>
        private void HandleExport(ExportFormat exportFormat)
        {
            // AddExtension appends the filter's extension when the user leaves it out.
            // CheckFileExists is false, so a new file name is accepted.
            SaveFileDialog dlgSaveFile = new SaveFileDialog();
            dlgSaveFile.AddExtension = true;
            dlgSaveFile.CheckPathExists = true;
            dlgSaveFile.CheckFileExists = false;
            dlgSaveFile.InitialDirectory = this.lastPath;

            // Each fixed format gets a single filter, which keeps FilterIndex at 1. Only Unknown
            // offers a choice of three.
            switch (exportFormat)
            {
                case ExportFormat.Html:
                    dlgSaveFile.Title = "Export do formátu Html";
                    dlgSaveFile.Filter = "Webová stránka (*.html)|*.html";
                    break;
                case ExportFormat.Xml:
                    dlgSaveFile.Title = "Export do formátu Xml";
                    dlgSaveFile.Filter = "Dokument Xml (*.xml)|*.xml";
                    break;
                case ExportFormat.Txt:
                    dlgSaveFile.Title = "Export do Textového souboru";
                    dlgSaveFile.Filter = "Textový dokument (*.txt)|*.txt";
                    break;
                case ExportFormat.Excel:
                    dlgSaveFile.Title = "Export do formátu Microsoft Excel";
                    dlgSaveFile.Filter = "Microsoft Excel (*.xls)|*.xls";
                    break;
                case ExportFormat.PriravikCSV:
                    dlgSaveFile.Title = "Export ve formátu PRIRAVIK do souboru CSV";
                    dlgSaveFile.Filter = "Textový dokument (*.csv)|*.csv";
                    break;
                default:
                    dlgSaveFile.Title = "Export";
                    dlgSaveFile.Filter = "Webová stránka (*.html)|*.html|Dokument Xml (*.xml)|*.xml|Textový dokument (*.txt)|*.txt";
                    dlgSaveFile.FilterIndex = 0;
                    break;
            }

            // Any result other than OK ends the method without creating a file or changing
            // lastPath.
            if (DialogResult.OK == dlgSaveFile.ShowDialog())
            {
                Cursor oldCursor = Cursor.Current;
                Cursor.Current = Cursors.WaitCursor;

                // Stays null for Excel and for the courier CSV, neither of which uses a provider.
                DevExpress.XtraExport.IExportProvider ieProvider = null;
                try
                {

                    string exportTempFileName = "";

                    // With no fixed format, the dialog's FilterIndex picks the format. FilterIndex
                    // is 1-based and the filter list is Html, Xml, Txt, so index 1 maps to Html
                    // (0), 2 to Xml (1) and 3 to Txt (2). This depends on the first three
                    // ExportFormat members keeping that order.
                    if (exportFormat == ExportFormat.Unknown)
                        exportFormat = (ExportFormat)(dlgSaveFile.FilterIndex - 1);

                    // The courier CSV layout is written by hand from tblMaster rather than through
                    // a grid export provider. Only the columns it needs are taken, and the item
                    // rows are ignored.
                    if (exportFormat == ExportFormat.PriravikCSV)
                    {
                        // FileMode.Create replaces an existing file of the same name.
                        System.IO.FileStream fileStream = new System.IO.FileStream(dlgSaveFile.FileName, System.IO.FileMode.Create);
                        // The file is written as ASCII, so characters outside that range, such as
                        // Czech diacritics, are written as '?' in the output.
                        System.IO.StreamWriter streamWriter = new System.IO.StreamWriter(fileStream, System.Text.Encoding.ASCII);

                        // The header row gives the four semicolon-separated columns that each data
                        // row below must match in order.
                        streamWriter.WriteLine(string.Format("{0};{1};{2};{3}", new object[] { "AWB no", "Reference or Entry", "Entry Date", "Broker FDX acct" }));
                        // Rows are read in tblMaster order, as FormLoadData added them, not in the
                        // grid's display order.
                        foreach (DataRow drMaster in this.dsTcpv.Tables["tblMaster"].Rows)
                        {
                            string AWB = "";
                            string Mrn = "";
                            string Datum = "";
                            string Nazev = "";
                            // A master row with a null Datum produces no CSV line at all. Its AWB,
                            // MRN and name are skipped along with it.
                            if (drMaster["Datum"] != DBNull.Value)
                            {
                                // Semicolons inside a value are replaced by commas so that the
                                // value cannot add an extra field. For example, "A;B" is written
                                // as "A,B".
                                Datum = ((string)drMaster["Datum"]).Replace(";", ",");
                                if (drMaster["Cas"] != DBNull.Value)
                                    Datum = Datum + " " + ((string)drMaster["Cas"]).Replace(";", ",");

                                if (drMaster["AWB"] != DBNull.Value)
                                    AWB = ((string)drMaster["AWB"]).Replace(";", ",");
                                if (drMaster["Mrn"] != DBNull.Value)
                                    Mrn = ((string)drMaster["Mrn"]).Replace(";", ",");
                                if (drMaster["NazevDokladu"] != DBNull.Value)
                                    Nazev = ((string)drMaster["NazevDokladu"]).Replace(";", ",");

                                // Each data row starts with the literal text "ABW " in front of
                                // the AWB value. Fields are AWB, MRN, date plus time, and document
                                // name, in the order of the header row.
                                streamWriter.WriteLine(string.Format("ABW {0};{1};{2};{3}", new object[] { AWB, Mrn, Datum, Nazev }));
                            }
                        }

                        // The writer is flushed and closed before its underlying stream, so
                        // buffered text reaches the file.
                        streamWriter.Flush();
                        streamWriter.Close();
                        fileStream.Close();
                    }
                    else
                    {

                        switch (exportFormat)
                        {
                            case ExportFormat.Html:
                                // HTML is exported first to a temporary file and then copied to
                                // the chosen file with a meta charset tag and the form's title
                                // added. The temporary file is deleted afterwards.
                                exportTempFileName = System.IO.Path.GetTempFileName();
                                // GetTempFileName creates an empty file and returns its path. The
                                // provider writes the raw HTML there, not into the chosen file.
                                ieProvider = new DevExpress.XtraExport.ExportHtmlProvider(exportTempFileName);
                                break;
                            case ExportFormat.Xml:
                                ieProvider = new DevExpress.XtraExport.ExportXmlProvider(dlgSaveFile.FileName);
                                break;
                            case ExportFormat.Txt:
                                ieProvider = new DevExpress.XtraExport.ExportTxtProvider(dlgSaveFile.FileName);
                                break;
                            case ExportFormat.Excel:
                                // Excel is written straight to the chosen file by the view itself.
                                this.grdTcpv.MainView.ExportToXls(dlgSaveFile.FileName);
                                break;
                            default:
                                // Reached only for values the cases above don't cover. For
                                // example, a FilterIndex of 0 maps to -1.
                                throw new EvidenceBookException(string.Format("Formát exportu {0} není implementován.", exportFormat.ToString()));
                        }

                        // Excel has already been written by ExportToXls above, so it has no
                        // provider. Every other format goes through the provider's export link.
                        if (exportFormat != ExportFormat.Excel)
                            this.grdTcpv.MainView.CreateExportLink(ieProvider).ExportTo(true);

                        if (exportFormat == ExportFormat.Html)
                        {
                            // Each flag makes its insertion happen once. Because of the else
                            // below, the title is searched for only on lines after the one that
                            // holds <head>.
                            bool metaTagAdded = false;
                            bool titleTagAdded = false;

                            System.IO.StreamReader sr = new System.IO.StreamReader(exportTempFileName);
                            // The copy is written in windows-1250, which matches the charset
                            // declared in the inserted meta tag.
                            System.IO.StreamWriter sw = new System.IO.StreamWriter(dlgSaveFile.FileName, false, System.Text.Encoding.GetEncoding("windows-1250"));

                            // Copies the temporary file line by line until Peek reports the end.
                            while (sr.Peek() >= 0)
                            {
                                string line = sr.ReadLine();

                                // Meta tag
                                if (!metaTagAdded)
                                {
                                    // Only a lowercased copy is searched, so <HEAD> is found as
                                    // well, while the edit is applied to the original line.
                                    int pos = line.ToLower().IndexOf("<head>");
                                    if (pos >= 0)
                                    {
                                        // The meta tag goes on a new line directly after <head>,
                                        // ahead of anything else in the head.
                                        line = line.Insert(pos + "<head>".Length, Environment.NewLine + "<meta http-equiv=\"Content-Type\" content=\"text/html; charset=windows-1250\">");
                                        metaTagAdded = true;
                                    }
                                }

                                // Title tag
                                else if (!titleTagAdded)
                                {
                                    int pos = line.ToLower().IndexOf("<title>");
                                    int pos2 = line.ToLower().IndexOf("</title>");
                                    if (pos >= 0 && pos2 >= 0)
                                    {
                                        // Worked example: in "<title>X</title>" pos is 0 and pos2
                                        // is 8. The text removed starts at index 7 and is 8 - 7 =
                                        // 1 character long.
                                        line = line.Remove(pos + "<title>".Length, pos2 - (pos + "<title>".Length));
                                        // After the old text is removed, the form's caption is
                                        // inserted between the tags, so the page title matches the
                                        // window.
                                        line = line.Insert(pos + "<title>".Length, this.Text);
                                        titleTagAdded = true;
                                    }
                                }

                                // Every line is written, whether it was changed or not.
                                sw.WriteLine(line);
                            }
                            sr.Close();
                            sw.Close();
                            // The temporary file is deleted only after both streams are closed,
                            // once the copy is complete.
                            System.IO.File.Delete(exportTempFileName);
                        }
                    }

                    // The folder remembered here becomes the starting folder of the next save
                    // dialog. It is updated only after an export succeeds.
                    this.lastPath = System.IO.Path.GetDirectoryName(dlgSaveFile.FileName);

                    Cursor.Current = oldCursor;
                }
                catch (Exception ex)
                {
                    Cursor.Current = oldCursor;
                    // The cursor is restored before the exception goes on to the caller. "throw
                    // ex" resets the exception's stack trace to this point.
                    throw ex;
                }
            }
        }

        /// <summary>
        /// Each menu handler passes a fixed format, so the save dialog shows a single filter.
        /// </summary>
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
        /// <summary>
        /// Reachable only when the form was built with showPriravikExport set to true.
        /// </summary>
        private void mnItemExportPriravikCSV_Click(object sender, EventArgs e)
        {
            this.HandleExport(ExportFormat.PriravikCSV);
        }

        /// <summary>
        /// Draws the centred title in the report header of the document built by the print branch.
        /// </summary>
        private void prnCompLnk_CreateReportHeaderArea(object sender, DevExpress.XtraPrinting.CreateAreaEventArgs e)
        {
            // The report-header event can fire more than once for a single document. The flag,
            // which the print button sets, makes the title appear only once.
            if (this.isFirstReportHeader)
            {
                this.isFirstReportHeader = false;

                DevExpress.XtraPrinting.BrickGraphics graph = e.Graph;
                // The ReportHeader modifier places the bricks drawn below in the report header
                // area rather than the page body.
                graph.Modifier = DevExpress.XtraPrinting.BrickModifier.ReportHeader;
                graph.BackColor = Color.White;
                // NoWrap with LineLimit keeps the title on a single line inside its box.
                graph.StringFormat = new DevExpress.XtraPrinting.BrickStringFormat(StringFormatFlags.NoWrap | StringFormatFlags.LineLimit);
                graph.StringFormat = graph.StringFormat.ChangeAlignment(StringAlignment.Center);
                graph.Font = new Font("Arial", 13);

                DevExpress.XtraPrinting.TextBrick tb;
                // A register built from selected documents has no date range, so a different title
                // is printed for it.
                if (!this.vybraneDoklady)
                {
                    // The title box spans the full printable width and is 30 units high. Its dates
                    // come from the last accepted filter and use the same format as the status
                    // bar.
                    tb = graph.DrawString("Evidenční kniha pro tranzit vydaný za období od " + this.pocatecniDatum.ToString("d. M. yyyy")
                                                                + " do " + this.koncoveDatum.ToString("d. M. yyyy"),
                                            Color.Black,
                                            new Rectangle(0, 0, (int)graph.ClientPageSize.Width, 30),
                                            DevExpress.XtraPrinting.BorderSide.None);
                }
                else
                {
                    tb = graph.DrawString("Evidenční kniha pro tranzit vydaný vytvořená z vybraných dokladů",
                                            Color.Black,
                                            new Rectangle(0, 0, (int)graph.ClientPageSize.Width, 30),
                                            DevExpress.XtraPrinting.BorderSide.None);
                }
                tb.StringFormat.ChangeAlignment(System.Drawing.StringAlignment.Center);
            }
        }

        /// <summary>
        /// Hooked to CreateInnerPageFooterArea, so the footer bricks appear on each printed page.
        /// </summary>
        private void prnCompLnk_CreatePageFooterArea(object sender, DevExpress.XtraPrinting.CreateAreaEventArgs e)
        {
            DevExpress.XtraPrinting.BrickGraphics graph = e.Graph;

            DevExpress.XtraPrinting.PageInfoBrick pib;
            // The footer shows "page N of M" aligned to the far side, with the print date centred
            // beside it.
            pib = graph.DrawPageInfo(DevExpress.XtraPrinting.PageInfo.NumberOfTotal, "Stránka {0} z {1}", Color.Black, new RectangleF(0, 0, 0, 20), DevExpress.XtraPrinting.BorderSide.None);
            // The rectangle has zero width, and AutoWidth sizes the brick to its text.
            pib.Alignment = DevExpress.XtraPrinting.BrickAlignment.Far;
            pib.LineAlignment = DevExpress.XtraPrinting.BrickAlignment.Center;
            pib.AutoWidth = true;

            DevExpress.XtraPrinting.PageInfoBrick pib2;
            // Takes the current date when the document is built and shows it centred on the footer
            // line.
            pib2 = graph.DrawPageInfo(DevExpress.XtraPrinting.PageInfo.DateTime, DateTime.Now.ToString("d. M. yyyy"), Color.Black, new RectangleF(0, 0, 0, 20), DevExpress.XtraPrinting.BorderSide.None);
            pib2.Alignment = DevExpress.XtraPrinting.BrickAlignment.Center;
            pib2.LineAlignment = DevExpress.XtraPrinting.BrickAlignment.Center;
            pib2.AutoWidth = true;
        }

        /// <summary>
        /// VisibleChanged fires on both show and hide. The check on Visible limits the load to
        /// showing.
        /// </summary>
        private void FormTcpVydane_VisibleChanged(object sender, System.EventArgs e)
        {
            // When the form is opened for chosen documents, it loads them as soon as it becomes
            // visible and skips the filter dialog.
            if (this.Visible && this.vybraneDoklady && (this.tcpId != null && this.tcpId.Length > 0))
            {
                // The caller's cursor is not saved here, and Default is set after loading.
                Cursor.Current = Cursors.AppStarting;

                // This overload looks up the given ids directly instead of a type, state and date
                // range.
                FormWaitSql dlgWaitForSql = new FormWaitSql(this.appServer, TypDokladu.TCPV, this.tcpId);
                dlgWaitForSql.ShowDialog(this);
                this.grdTcpv.DataSource = null;

                // Every requested id must have a matching record. If even one is missing, the form
                // shows a message and closes itself.
                if (dlgWaitForSql.listTcp.Rows.Count != this.tcpId.Length)
                {
                    // Closing the form here leaves nothing shown to the caller except this
                    // message.
                    string infoMessage = "V evidenční knize nebyl nalezen záznam pro požadovaný doklad. "
                                        + "Ujistěte se, že je doklad podán ve zjednodušeném postupu, a že je ve stavu, který zápis do evidenční knihy vyžaduje.";
                    DevExpress.XtraEditors.XtraMessageBox.Show(infoMessage, "Informace", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    dlgWaitForSql.Dispose();
                    this.Close();
                    return;
                }

                // This shorter overload carries no code or text filters, because the ids already
                // fix the set of documents.
                FormLoadData dlgLoadData = new FormLoadData(this.appServer, this.ciselniky, TypDokladu.TranzitVydane, this.dsTcpv, dlgWaitForSql.listTcp, "");
                dlgLoadData.Text = this.Text;
                dlgLoadData.Icon = this.Icon;
                dlgLoadData.ShowDialog(this);
                // Only DataSource is restored. DataMember keeps the tblMaster value set in
                // InitializeComponent.
                this.grdTcpv.DataSource = this.dsTcpv;
                Cursor.Current = Cursors.Default;

                if (dlgLoadData.DialogResult == DialogResult.OK)
                {
                    this.statusBar.Panels[0].Text = "Počet dokladů: " + this.dsTcpv.Tables["tblMaster"].Rows.Count.ToString();
                    this.statusBar.Panels[1].Text = "Počet položek: " + this.dsTcpv.Tables["tblDetail"].Rows.Count.ToString();
                    // The status bar marks the register as built from selected documents, since it
                    // has no date range to show.
                    this.statusBar.Panels[2].Text = "Filtr: vybrané doklady";
                    this.tbBtnPrint.Enabled = true;
                    this.tbBtnExpandAllItems.Enabled = true;
                    this.tbBtnCollapseAllItems.Enabled = true;
                    this.tbBtnExport.Enabled = true;
                }
                else
                {
                    string warningMessage = "Vytváření evidenční knihy bylo přerušeno.";
                    DevExpress.XtraEditors.XtraMessageBox.Show(warningMessage, "Upozornění", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

                dlgWaitForSql.Dispose();
                dlgLoadData.Dispose();
            }
        }
    }
}
