/*
 * Shows an evidence register of import documents as a master–detail banded grid. Master rows come
 * from tblMaster and their items from tblDetail, linked by relMasterDetail on Id → MasterId. Data
 * arrives in one of two ways. The filter button runs FormFilter, then FormWaitSql to query, then
 * FormLoadData to fill dsTcpv. Or, when the form becomes visible with vybraneDoklady set and Id
 * holding document ids, the same two loading dialogs run for those ids, so both fields must be set
 * before the form is shown. A successful load fills the status bar and enables printing through
 * prnCompLnk, expand/collapse and export through HandleExport.
 */
#region

using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraExport;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraPrinting;
using System.Drawing.Printing;
using DevExpress.XtraGrid;
using System.Drawing;

#endregion

namespace ZallaDor.Ncts.Statistics
{
  /// <summary>
  /// Class FormDovozSD
  /// </summary>
  internal class FormDovozSD : XtraForm
  {
    #region Private objects

    /// <summary>
    /// Owns prnSystem, prnCompLnk and imgListTbMenu, which are created with it as container and
    /// released by Dispose.
    /// </summary>
    private System.ComponentModel.IContainer components;
    private PanelControl pnlTop;
    /// <summary>
    /// Named tblMaster and kept unique on both Id and DbId, so a load that adds a repeated Id or
    /// DbId fails with a constraint error.
    /// </summary>
    private DataTable dtMaster;
    /// <summary>
    /// Named tblDetail; its MasterId must match an existing master Id, and changes or deletions of
    /// that Id cascade to the items.
    /// </summary>
    private DataTable dtDetail;
    private DataColumn dcCisloZapisu;
    private DataColumn dcMrn;
    private DataColumn dcPrijato;
    private DataColumn dcZpusobZajisteni;
    private DataColumn dcDruhDopravnihoProstredku;
    private DataColumn dcSpzDopravnihoProstredku;
    private DataColumn dcPredlozeneDoklady;
    private DataColumn dcDruhZbozi;
    private DataColumn dcMnozstviZbozi;
    private DataColumn dcPolsa;
    private DataColumn dcCelniHodnota;
    /// <summary>
    /// Holds both tables with the cs-CZ locale; it is cleared before each filter load and filled by
    /// FormLoadData, never by this form directly.
    /// </summary>
    private DataSet dsTcpv;
    private DataColumn dcId;
    private DataColumn dcMasterId;
    /// <summary>
    /// Set only by the three-argument constructor and handed on to FormWaitSql and FormLoadData.
    /// </summary>
    private ZallaDor.Ncts.Klient.IAppServerConnection appServer;
    private DevExpress.XtraGrid.GridControl grdTcpv;
    /// <summary>
    /// Main view of grdTcpv; expand/collapse, export and printing all act on it, and it prints with
    /// every detail expanded.
    /// </summary>
    private AdvBandedGridView grdViewMaster;
    private BandedGridColumn colCisloZapisu;
    private BandedGridColumn colMrn;
    private BandedGridColumn colDruhDopravnihoProstredku;
    private BandedGridColumn colSpzDopravnihoProstredku;
    private DataColumn dcNazev;
    private DataColumn dcStav;
    private BandedGridColumn colNazevDokladu;
    private BandedGridColumn colStavDokladu;
    private BandedGridColumn colIndicator;
    private DataColumn dcDetailId;
    private DataColumn dcDatum;
    private DataColumn dcCas;
    private BandedGridColumn colDatum;
    private BandedGridColumn colCas;
    private System.Windows.Forms.StatusBar statusBar;
    private DevExpress.XtraEditors.LabelControl lblTop;
    private System.Windows.Forms.ToolBar tbMenu;
    private System.Windows.Forms.ToolBarButton tbBtnFilter;
    private System.Windows.Forms.ToolBarButton tbBtnPrint;
    private PrintingSystem prnSystem;
    private PrintableComponentLink prnCompLnk;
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
    /// <summary>
    /// Starts at the user's desktop and is replaced after each completed export by the folder of
    /// the chosen file, so the next save dialog opens there.
    /// </summary>
    private string lastPath = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
    private System.Windows.Forms.StatusBarPanel stBarPnlFilter;
    private DataColumn dcDbId;
    private ImageList imgListTbMenu;
    /// <summary>
    /// Together with koncoveDatum this keeps the period of the last accepted filter; it is passed
    /// back to FormFilter as the dialog's start values and shown in the print title and status bar.
    /// Before the first filter both hold the default DateTime.
    /// </summary>
    private DateTime pocatecniDatum;
    private DateTime koncoveDatum;
    /// <summary>
    /// Receives the status index picked in the last accepted filter dialog.
    /// </summary>
    private int cmbStavSelectedIndex = 1;
    /// <summary>
    /// This and the fl… fields below hold the text filters of the last accepted dialog and are
    /// passed to FormLoadData.
    /// </summary>
    private string kodCU;
    private string flOdesilatel;
    private string flPrijemce;
    private string flDeklarant;
    private string flZastupce;
    private string flHlavniPovinny;
    private string flCisloPovoleni;
    private bool flCIM;
    private string flPracoviste;
    /// <summary>
    /// Not nullable, so rows that do not set it get -1.
    /// </summary>
    private DataColumn dcStavId;
    /// <summary>
    /// Public switch read when the form becomes visible and when the print title is built; when
    /// true, Id supplies the documents instead of a filter.
    /// </summary>
    public bool vybraneDoklady;
    private BandedGridColumn colPrijato;
    /// <summary>
    /// The only detail column not marked read-only.
    /// </summary>
    private DataColumn dcNEvid;
    /// <summary>
    /// Template for the detail level; grdTcpv shows it under each master row through
    /// relMasterDetail.
    /// </summary>
    private AdvBandedGridView advBandedGridView1;
    private GridBand gridBand2;
    private BandedGridColumn colDetailId;
    private GridBand gridBand4;
    private BandedGridColumn colPolsa;
    private BandedGridColumn colDruhZbozi;
    private BandedGridColumn colHrubaHmotnost;
    private BandedGridColumn colCelniHodnota;
    private BandedGridColumn colPredlozeneDoklady;
    private BandedGridColumn colNEvid;
    private GridBand gridBand1;
    private GridBand grdBandZapisDoEvidence;
    private GridBand grdBandDoklad;
    /// <summary>
    /// Captioned as a number but bound to the ZpusobZajisteni field of tblMaster.
    /// </summary>
    private BandedGridColumn colCisloZajisteni;
    /// <summary>
    /// Ids of the chosen documents; the load succeeds only if the server returns exactly this many
    /// rows.
    /// </summary>
    public int[] Id;
    /// <summary>
    /// Its Pracoviště value is passed to FormFilter.
    /// </summary>
    private ZallaDor.Ncts.Klient.Uživatel uzivatel;
    #endregion

    #region Constructors

    /// <summary>
    /// Konstruktor
    /// </summary>
    public FormDovozSD()
    {
      // Only builds the controls; appServer, ciselniky and uzivatel stay null.
      this.InitializeComponent();
    }

    /// <summary>
    /// Konstruktor
    /// </summary>
    public FormDovozSD(ZallaDor.Ncts.Klient.IAppServerConnection appServer, ZallaDor.Ncts.Klient.Ciselniky ciselniky, ZallaDor.Ncts.Klient.Uživatel uzivatel)
    {
      // Controls are created first; the three services are stored afterwards for the loading
      // dialogs and the filter.
      this.InitializeComponent();
      this.appServer = appServer;
      this.ciselniky = ciselniky;
      this.uzivatel = uzivatel;
    }

    #endregion

    #region Constants

    /// <summary>
    /// Formáty exportu
    /// </summary>
    enum ExportFormat
    {
      /// <summary>
      /// The first three members must keep this order, because an Unknown export converts the save
      /// dialog's FilterIndex to a member by subtracting one.
      /// </summary>
      Html,
      Xml,
      Txt,
      Excel,
      Unknown
    }

    #endregion

    #region Disposition

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      // Components registered in the container, such as the printing system and the image list,
      // are released with the form.
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
    #endregion

    #region Instance methods

    /// <summary>
    /// Rozbalit všechny položky
    /// </summary>
    private void ExpandAllItems()
    {
      // BeginUpdate/EndUpdate wrap the loop so the grid redraws once instead of once per row. The
      // finally block ensures EndUpdate runs even if expanding throws.
      grdViewMaster.BeginUpdate();
      try
      {
        // Row indexes 0 to DataRowCount - 1 are the view's data rows in display order.
        for (int i = 0; i < grdViewMaster.DataRowCount; i++)
        {
          // The loop ends at the first row that is not a master row. Rows after it are left
          // unchanged.
          if (!grdViewMaster.IsMasterRow(i))
          {
            // Returning from inside try still runs the finally block, so the view is never left in
            // update mode by this exit.
            return;
          }
          grdViewMaster.SetMasterRowExpanded(i, true);
        }
      }
      finally
      {
        grdViewMaster.EndUpdate();
      }
    }

    /// <summary>
    /// Skrýt všechny položky
    /// </summary>
    private void CollapseAllItems()
    {
      // This mirrors ExpandAllItems, with the same stop at the first non-master row and the same
      // single redraw.
      grdViewMaster.BeginUpdate();
      try
      {
        for (int i = 0; i < grdViewMaster.DataRowCount; i++)
        {
          if (!grdViewMaster.IsMasterRow(i))
          {
            // As in ExpandAllItems, the early return still reaches EndUpdate through finally.
            return;
          }
          grdViewMaster.SetMasterRowExpanded(i, false);
        }
      }
      finally
      {
        grdViewMaster.EndUpdate();
      }
    }
    #endregion

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDovozSD));
            this.advBandedGridView1 = new DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colDetailId = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand4 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colPolsa = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colDruhZbozi = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colHrubaHmotnost = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colCelniHodnota = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colPredlozeneDoklady = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colNEvid = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.grdTcpv = new DevExpress.XtraGrid.GridControl();
            this.dsTcpv = new System.Data.DataSet();
            this.dtMaster = new System.Data.DataTable();
            this.dcId = new System.Data.DataColumn();
            this.dcCisloZapisu = new System.Data.DataColumn();
            this.dcMrn = new System.Data.DataColumn();
            this.dcPrijato = new System.Data.DataColumn();
            this.dcZpusobZajisteni = new System.Data.DataColumn();
            this.dcDatum = new System.Data.DataColumn();
            this.dcDruhDopravnihoProstredku = new System.Data.DataColumn();
            this.dcSpzDopravnihoProstredku = new System.Data.DataColumn();
            this.dcNazev = new System.Data.DataColumn();
            this.dcStav = new System.Data.DataColumn();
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
            this.dcNEvid = new System.Data.DataColumn();
            this.grdViewMaster = new DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView();
            this.colIndicator = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colCisloZapisu = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colDatum = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colNazevDokladu = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colMrn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colDruhDopravnihoProstredku = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colPrijato = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colCas = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colStavDokladu = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colSpzDopravnihoProstredku = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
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
            this.colCisloZajisteni = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.grdBandZapisDoEvidence = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.grdBandDoklad = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            ((System.ComponentModel.ISupportInitialize)(this.advBandedGridView1)).BeginInit();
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
            // advBandedGridView1
            // 
            this.advBandedGridView1.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand2,
            this.gridBand4});
            this.advBandedGridView1.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.colDetailId,
            this.colPredlozeneDoklady,
            this.colDruhZbozi,
            this.colHrubaHmotnost,
            this.colPolsa,
            this.colCelniHodnota,
            this.colNEvid});
            this.advBandedGridView1.GridControl = this.grdTcpv;
            this.advBandedGridView1.Name = "advBandedGridView1";
            this.advBandedGridView1.OptionsBehavior.Editable = false;
            this.advBandedGridView1.OptionsBehavior.SmartVertScrollBar = false;
            this.advBandedGridView1.OptionsCustomization.AllowFilter = false;
            this.advBandedGridView1.OptionsCustomization.AllowGroup = false;
            this.advBandedGridView1.OptionsCustomization.AllowSort = false;
            this.advBandedGridView1.OptionsDetail.AllowZoomDetail = false;
            this.advBandedGridView1.OptionsDetail.ShowDetailTabs = false;
            this.advBandedGridView1.OptionsMenu.EnableColumnMenu = false;
            this.advBandedGridView1.OptionsPrint.PrintBandHeader = false;
            this.advBandedGridView1.OptionsPrint.UsePrintStyles = true;
            this.advBandedGridView1.OptionsView.ShowBands = false;
            this.advBandedGridView1.OptionsView.ShowDetailButtons = false;
            this.advBandedGridView1.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.advBandedGridView1.OptionsView.ShowGroupPanel = false;
            this.advBandedGridView1.OptionsView.ShowIndicator = false;
            this.advBandedGridView1.PaintStyleName = "Flat";
            this.advBandedGridView1.ScrollStyle = DevExpress.XtraGrid.Views.Grid.ScrollStyleFlags.None;
            // 
            // gridBand2
            // 
            this.gridBand2.Caption = "gridBand2";
            this.gridBand2.Columns.Add(this.colDetailId);
            this.gridBand2.MinWidth = 20;
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.OptionsBand.FixedWidth = true;
            this.gridBand2.Width = 37;
            // 
            // colDetailId
            // 
            this.colDetailId.AutoFillDown = true;
            this.colDetailId.FieldName = "DetailId";
            this.colDetailId.Name = "colDetailId";
            this.colDetailId.Visible = true;
            this.colDetailId.Width = 37;
            // 
            // gridBand4
            // 
            this.gridBand4.Caption = "gridBand4";
            this.gridBand4.Columns.Add(this.colPolsa);
            this.gridBand4.Columns.Add(this.colDruhZbozi);
            this.gridBand4.Columns.Add(this.colHrubaHmotnost);
            this.gridBand4.Columns.Add(this.colCelniHodnota);
            this.gridBand4.Columns.Add(this.colPredlozeneDoklady);
            this.gridBand4.Columns.Add(this.colNEvid);
            this.gridBand4.MinWidth = 20;
            this.gridBand4.Name = "gridBand4";
            this.gridBand4.Width = 605;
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
            // colDruhZbozi
            // 
            this.colDruhZbozi.Caption = "Druh";
            this.colDruhZbozi.FieldName = "DruhZbozi";
            this.colDruhZbozi.Name = "colDruhZbozi";
            this.colDruhZbozi.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.colDruhZbozi.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colDruhZbozi.Visible = true;
            this.colDruhZbozi.Width = 338;
            // 
            // colHrubaHmotnost
            // 
            this.colHrubaHmotnost.Caption = "Hrubá hmotnost";
            this.colHrubaHmotnost.FieldName = "HrubaHmotnost";
            this.colHrubaHmotnost.Name = "colHrubaHmotnost";
            this.colHrubaHmotnost.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.colHrubaHmotnost.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colHrubaHmotnost.OptionsColumn.FixedWidth = true;
            this.colHrubaHmotnost.Visible = true;
            this.colHrubaHmotnost.Width = 88;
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
            // colPredlozeneDoklady
            // 
            this.colPredlozeneDoklady.Caption = "Předložené doklady";
            this.colPredlozeneDoklady.FieldName = "PredlozeneDoklady";
            this.colPredlozeneDoklady.Name = "colPredlozeneDoklady";
            this.colPredlozeneDoklady.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.colPredlozeneDoklady.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colPredlozeneDoklady.OptionsColumn.FixedWidth = true;
            this.colPredlozeneDoklady.RowIndex = 1;
            this.colPredlozeneDoklady.Visible = true;
            this.colPredlozeneDoklady.Width = 121;
            // 
            // colNEvid
            // 
            this.colNEvid.Caption = "Následná evidence";
            this.colNEvid.FieldName = "NEvid";
            this.colNEvid.Name = "colNEvid";
            this.colNEvid.RowIndex = 1;
            this.colNEvid.Visible = true;
            this.colNEvid.Width = 484;
            // 
            // grdTcpv
            // 
            this.grdTcpv.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.grdTcpv.DataMember = "tblMaster";
            this.grdTcpv.DataSource = this.dsTcpv;
            gridLevelNode1.LevelTemplate = this.advBandedGridView1;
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
            this.advBandedGridView1});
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
            this.dcPrijato,
            this.dcZpusobZajisteni,
            this.dcDatum,
            this.dcDruhDopravnihoProstredku,
            this.dcSpzDopravnihoProstredku,
            this.dcNazev,
            this.dcStav,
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
            // dcPrijato
            // 
            this.dcPrijato.Caption = "Přijato";
            this.dcPrijato.ColumnName = "Prijato";
            this.dcPrijato.DataType = typeof(DateTime);
            this.dcPrijato.ReadOnly = true;
            // 
            // dcZpusobZajisteni
            // 
            this.dcZpusobZajisteni.Caption = "Způsob zajištění";
            this.dcZpusobZajisteni.ColumnName = "ZpusobZajisteni";
            this.dcZpusobZajisteni.ReadOnly = true;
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
            this.dcNEvid});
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
            this.dcMnozstviZbozi.Caption = "Hrubá hmotnost";
            this.dcMnozstviZbozi.ColumnName = "HrubaHmotnost";
            this.dcMnozstviZbozi.DataType = typeof(decimal);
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
            // dcNEvid
            // 
            this.dcNEvid.Caption = "Následná evidence";
            this.dcNEvid.ColumnName = "NEvid";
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
            this.colPrijato,
            this.colDatum,
            this.colDruhDopravnihoProstredku,
            this.colSpzDopravnihoProstredku,
            this.colNazevDokladu,
            this.colStavDokladu,
            this.colIndicator,
            this.colCas,
            this.colCisloZajisteni});
            this.grdViewMaster.GridControl = this.grdTcpv;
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
            this.grdViewMaster.OptionsView.ShowGroupExpandCollapseButtons = false;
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
            this.colIndicator.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.colIndicator.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colIndicator.OptionsColumn.FixedWidth = true;
            this.colIndicator.Visible = true;
            this.colIndicator.Width = 26;
            // 
            // colCisloZapisu
            // 
            this.colCisloZapisu.Caption = "Číslo zápisu";
            this.colCisloZapisu.FieldName = "CisloZapisu";
            this.colCisloZapisu.Name = "colCisloZapisu";
            this.colCisloZapisu.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.colCisloZapisu.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colCisloZapisu.Visible = true;
            this.colCisloZapisu.Width = 81;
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
            this.colDatum.Width = 81;
            // 
            // colNazevDokladu
            // 
            this.colNazevDokladu.Caption = "Název";
            this.colNazevDokladu.FieldName = "NazevDokladu";
            this.colNazevDokladu.Name = "colNazevDokladu";
            this.colNazevDokladu.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.colNazevDokladu.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colNazevDokladu.Visible = true;
            this.colNazevDokladu.Width = 159;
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
            this.colDruhDopravnihoProstredku.Width = 104;
            // 
            // colPrijato
            // 
            this.colPrijato.Caption = "Přijato";
            this.colPrijato.DisplayFormat.FormatString = "d";
            this.colPrijato.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colPrijato.FieldName = "Prijato";
            this.colPrijato.Name = "colPrijato";
            this.colPrijato.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.colPrijato.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colPrijato.OptionsColumn.FixedWidth = true;
            this.colPrijato.Visible = true;
            this.colPrijato.Width = 120;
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
            this.colCas.RowIndex = 1;
            this.colCas.Visible = true;
            this.colCas.Width = 56;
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
            this.colStavDokladu.Width = 56;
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
            this.colSpzDopravnihoProstredku.Width = 164;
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
            this.lblTop.Appearance.Font = new System.Drawing.Font("Arial", 14F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(238)));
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
            this.prnCompLnk.CreateInnerPageFooterArea += new CreateAreaEventHandler(this.prnCompLnk_CreatePageFooterArea);
            this.prnCompLnk.CreateReportHeaderArea += new CreateAreaEventHandler(this.prnCompLnk_CreateReportHeaderArea);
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
            // colCisloZajisteni
            // 
            this.colCisloZajisteni.Caption = "Číslo zajištění";
            this.colCisloZajisteni.FieldName = "ZpusobZajisteni";
            this.colCisloZajisteni.Name = "colCisloZajisteni";
            this.colCisloZajisteni.RowIndex = 1;
            this.colCisloZajisteni.Visible = true;
            this.colCisloZajisteni.Width = 272;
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
            this.grdBandZapisDoEvidence.Name = "grdBandZapisDoEvidence";
            this.grdBandZapisDoEvidence.OptionsBand.FixedWidth = true;
            this.grdBandZapisDoEvidence.Width = 81;
            // 
            // grdBandDoklad
            // 
            this.grdBandDoklad.Caption = "Dovozní doprovodný doklad";
            this.grdBandDoklad.Columns.Add(this.colNazevDokladu);
            this.grdBandDoklad.Columns.Add(this.colMrn);
            this.grdBandDoklad.Columns.Add(this.colDruhDopravnihoProstredku);
            this.grdBandDoklad.Columns.Add(this.colPrijato);
            this.grdBandDoklad.Columns.Add(this.colCas);
            this.grdBandDoklad.Columns.Add(this.colStavDokladu);
            this.grdBandDoklad.Columns.Add(this.colSpzDopravnihoProstredku);
            this.grdBandDoklad.Columns.Add(this.colCisloZajisteni);
            this.grdBandDoklad.Name = "grdBandDoklad";
            this.grdBandDoklad.Width = 548;
            // 
            // FormDovozSD
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.ClientSize = new System.Drawing.Size(712, 473);
            this.Controls.Add(this.tbMenu);
            this.Controls.Add(this.statusBar);
            this.Controls.Add(this.grdTcpv);
            this.Controls.Add(this.pnlTop);
            this.MinimumSize = new System.Drawing.Size(720, 500);
            this.Name = "FormDovozSD";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Evidenční kniha (DovozSD)";
            this.VisibleChanged += new System.EventHandler(this.FormTcpVydane_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.advBandedGridView1)).EndInit();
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

    #region Events handling

    /// <summary>
    /// Manipulace s panelem tlačítek evidenční knihy
    /// </summary>
    private void tbMenu_ButtonClick(object sender, ToolBarButtonClickEventArgs e)
    {
      // Each branch matches the clicked button by reference. A button not listed here reaches the
      // final else and throws EvidenceBookException.
      if (tbBtnFilter == e.Button)
      {
        // The dialog opens with the last accepted period and the user's workplace.
        FormFilter formFilter = new FormFilter(ZallaDor.Ncts.Klient.TypDokladu.DovozSD, pocatecniDatum, koncoveDatum, 0, uzivatel.Pracoviště);

        // On cancel nothing is cleared, so the register already shown stays with its buttons as
        // they were.
        if (formFilter.ShowDialog() == DialogResult.OK)
        {
            // The current cursor is saved so it can be put back after loading.
            Cursor cursor = Cursor.Current;
            Cursor.Current = Cursors.AppStarting;

            // Previous results are cleared before the new filter values are stored. The buttons
            // stay disabled until a load succeeds, so print and export never act on a half-loaded
            // register.
            dsTcpv.Clear();

            // The filter values are kept in fields so that the next filter dialog opens with the
            // same period, and so that the print header and status bar can show it.
            pocatecniDatum = formFilter.deOd.DateTime;
            koncoveDatum = formFilter.deDo.DateTime;
            cmbStavSelectedIndex = formFilter.cmbStav.SelectedIndex;
            kodCU = formFilter.teKodCU.Text;
            flOdesilatel = formFilter.teOdesilatel.Text;
            flPrijemce = formFilter.tePrijemce.Text;
            flDeklarant = formFilter.teDeklarant.Text;
            flZastupce = formFilter.teZastupce.Text;
            flHlavniPovinny = formFilter.teHlavniPovinny.Text;
            flCisloPovoleni = formFilter.teCisloPovoleni.Text;
            flPracoviste = formFilter.tePracoviste.Text;
            flCIM = formFilter.chbCIM.Checked;
            // The panels go back to bare labels until the new counts are known.
            statusBar.Panels[0].Text = "Počet dokladů: ";
            statusBar.Panels[1].Text = "Počet položek: ";
            statusBar.Panels[2].Text = "Filtr: ";
            tbBtnPrint.Enabled = false;
            tbBtnExpandAllItems.Enabled = false;
            tbBtnCollapseAllItems.Enabled = false;
            tbBtnExport.Enabled = false;

            // Only the document type, status index and period go into the query. The text filters
            // are applied later by FormLoadData.
            FormWaitSql formWaitSql = new FormWaitSql(appServer,
              ZallaDor.Ncts.Klient.TypDokladu.DovozSD,
              formFilter.cmbStav.SelectedIndex,
              formFilter.deOd.DateTime,
              formFilter.deDo.DateTime,
              "");
            // Modal with this form as owner; the query result is read from listTcp after it
            // closes.
            formWaitSql.ShowDialog(this);
            // With no matching documents the method returns before FormLoadData runs. The grid
            // stays empty and the buttons stay disabled.
            if (formWaitSql.listTcp.Rows.Count == 0)
            {
                XtraMessageBox.Show("Zadaným kriteriím nevyhovují žádné doklady.", "Informace", MessageBoxButtons.OK, MessageBoxIcon.Information);
                formWaitSql.Dispose();
                return;
            }

            // The grid is unbound while FormLoadData fills dsTcpv and is bound again right after
            // the dialog closes.
            grdTcpv.DataSource = null;
            // FormLoadData fills dsTcpv from the rows in listTcp, applying the stored text
            // filters, the filter start date and the CIM flag.
            FormLoadData People = new FormLoadData(appServer, ciselniky, 
                ZallaDor.Ncts.Klient.TypDokladu.DovozSD, dsTcpv, 
                formWaitSql.listTcp, kodCU, 
                flOdesilatel, flPrijemce, 
                flDeklarant, flZastupce, 
                flHlavniPovinny, formFilter.deOd.DateTime, 
                flCisloPovoleni, flCIM, flPracoviste, "");
            // The load dialog shows this form's caption and icon.
            People.Text = this.Text;
            People.Icon = this.Icon;
            // Its DialogResult decides below whether the load counts as finished.
            People.ShowDialog(this);

            // data grid
            grdTcpv.DataSource = dsTcpv;

            // vratit kurzor
            Cursor.Current = cursor;

            // Counts and enabled buttons are set only when the load dialog ended with OK. Any
            // other result shows the interruption warning instead.
            if (People.DialogResult == DialogResult.OK)
            {
              // The item count covers every detail row, whether or not any master row is expanded.
              statusBar.Panels[0].Text = "Počet dokladů: " + dsTcpv.Tables["tblMaster"].Rows.Count.ToString();
              statusBar.Panels[1].Text = "Počet položek: " + dsTcpv.Tables["tblDetail"].Rows.Count.ToString();
              // Dates use the "d. M. yyyy" pattern, so 5 March 2024 shows as "5. 3. 2024".
              statusBar.Panels[2].Text = "Filtr:  od " + pocatecniDatum.ToString("d. M. yyyy") + ", do " + koncoveDatum.ToString("d. M. yyyy") + ", stav " + formFilter.cmbStav.Text.ToLower() + ", CÚ " + kodCU;
              // Print, expand, collapse and export become usable only after a completed load.
              tbBtnPrint.Enabled = true;
              tbBtnExpandAllItems.Enabled = true;
              tbBtnCollapseAllItems.Enabled = true;
              tbBtnExport.Enabled = true;

              XtraMessageBox.Show("Evidenční kniha byla úspěšně vytvořena.", "Informace", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
              // Whatever rows were loaded stay bound in the grid, but the buttons remain disabled
              // from the reset above.
              XtraMessageBox.Show("Vytváření evidenční knihy bylo přerušeno.", "Upozornění", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            // Uvolnění pamětí
            formWaitSql.Dispose();
            // Both dialogs are released only after their results have been read.
            People.Dispose();
        }

        // uvolnit paměť
        formFilter.Dispose();
            
      }
      else if (tbBtnPrint == e.Button)
      {
        // Printing an empty register is refused before any printing setup is done.
        if (dsTcpv.Tables["tblMaster"].Rows.Count == 0)
        {
          // This check relies on the print button being enabled only after a load.
          XtraMessageBox.Show("Evidenční kniha neobsahuje žádné záznamy. Tisk evidenční knihy byl přerušen.", "Informace", MessageBoxButtons.OK, MessageBoxIcon.Information);
          return;
        }

        Cursor oldCursor = Cursor.Current;
        // The wait cursor covers building the document, which can take long for large registers.
        Cursor.Current = Cursors.WaitCursor;

        // If printing cannot be used, only the error message is shown and no document is built.
        if (ComponentPrinterBase.IsPrintingAvailable(true))
        {
          FPU.runFPU();
          // The grid must be assigned and the document built before PrintDlg, which prints the
          // pages already created. Headers and footers come from the CreateReportHeaderArea and
          // CreateInnerPageFooterArea handlers.
          prnCompLnk.Component = this.grdTcpv;
          prnCompLnk.CreateDocument();
          // The print dialog lets the user pick a printer for the pages already built.
          prnSystem.PrintDlg();
        }
        else
        {
          // Shown with this form as owner.
          XtraMessageBox.Show(this, "Nepodařilo se inicializovat rozhraní vyžadované pro tisk evidenční knihy. Tisk evidenční knihy byl přerušen.", "Fatální chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        // Vrácení kurzoru
        Cursor.Current = oldCursor;

      }
      else if (tbBtnExpandAllItems == e.Button)
      {
        Cursor oldCursor = Cursor.Current;
        Cursor.Current = Cursors.WaitCursor;
        // The wait cursor is restored right after the loop, whether or not it stopped early.
        ExpandAllItems();
        Cursor.Current = oldCursor;
      }
      else if (tbBtnCollapseAllItems == e.Button)
      {
        Cursor oldCursor = Cursor.Current;
        Cursor.Current = Cursors.WaitCursor;
        CollapseAllItems();
        Cursor.Current = oldCursor;
      }
      else if (tbBtnExport == e.Button)
      {
        // The drop-down menu opens just below the export button, at its left edge.
        ctxMenuExport.Show(tbBtnExport.Parent, new System.Drawing.Point(tbBtnExport.Rectangle.Left, tbBtnExport.Rectangle.Bottom));
      }
      else
        throw new EvidenceBookException(String.Format("ToolBarButton {0} není implementován.", e.Button.ToString()));

    }

    /// <summary>
    /// Exportovat evidenční knihu
    /// </summary>
    /// <param name="exportFormat">Požadovaný formát exportu</param>
    private void HandleExport(ExportFormat exportFormat)
    {
      // A new dialog is made on each export, starting in the folder of the last export.
      SaveFileDialog dlgSave = new SaveFileDialog();

      // Předvolby
      dlgSave.AddExtension = true;
      // The folder must exist, but the file may be new; AddExtension appends the filter's
      // extension when the name has none.
      dlgSave.CheckPathExists = true;
      dlgSave.CheckFileExists = false;
      dlgSave.InitialDirectory = lastPath;

      // Filtr
      switch (exportFormat)
      {
        case ExportFormat.Html:
          dlgSave.Title = "Export do formátu Html";
          dlgSave.Filter = "Webová stránka (*.html)|*.html";
          break;

        case ExportFormat.Xml:
          dlgSave.Title = "Export do formátu Xml";
          dlgSave.Filter = "Dokument Xml (*.xml)|*.xml";
          break;

        case ExportFormat.Txt:
          dlgSave.Title = "Export do Textového souboru";
          dlgSave.Filter = "Textový dokument (*.txt)|*.txt";
          break;

        case ExportFormat.Excel:
          dlgSave.Title = "Export do formátu Microsoft Excel";
          dlgSave.Filter = "Microsoft Excel (*.xls)|*.xls";
          break;

        default:
          dlgSave.Title = "Export";
          dlgSave.Filter = "Webová stránka (*.html)|*.html|Dokument Xml (*.xml)|*.xml|Textový dokument (*.txt)|*.txt";
          // Used only for Unknown, which lists all three provider formats in one dialog.
          dlgSave.FilterIndex = 0;
          break;
      }

      // Dialog pro uložení a export
      if (DialogResult.OK == dlgSave.ShowDialog())
      {
        Cursor oldCursor = Cursor.Current;
        Cursor.Current = Cursors.WaitCursor;
        // Stays null for Excel, which writes its file without a provider.
        IExportProvider provider = null;

        try
        {
          // Filled only for HTML; the other formats never touch a temporary file.
          string tempPath = "";

          // FilterIndex is 1-based while the enum starts at 0. Filter 1 maps to Html, 2 to Xml and
          // 3 to Txt, which matches the filter order of the default case.
          if (exportFormat == ExportFormat.Unknown)
            exportFormat = (ExportFormat)(dlgSave.FilterIndex - 1);

          switch (exportFormat)
          {
            case ExportFormat.Html:
              // HTML goes to a temporary file first because it is rewritten below. XML and text go
              // straight to the chosen file.
              tempPath = System.IO.Path.GetTempFileName();
              // GetTempFileName creates an empty file and returns its path; the exporter writes
              // into it.
              provider = new ExportHtmlProvider(tempPath);
              break;

            case ExportFormat.Xml:
              provider = new ExportXmlProvider(dlgSave.FileName);
              break;

            case ExportFormat.Txt:
              provider = new ExportTxtProvider(dlgSave.FileName);
              break;
            case ExportFormat.Excel:
              // Writes the chosen file directly from the main view.
              grdTcpv.MainView.ExportToXls(dlgSave.FileName);
              break;

            default:
              // Reached for any enum value without a case above; the catch restores the cursor and
              // rethrows it.
              throw new EvidenceBookException(String.Format("Formát exportu {0} není implementován.", exportFormat.ToString()));
          }

          // Excel was already written by ExportToXls above and has no provider, so only the
          // provider-based formats run the export link.
          if (exportFormat != ExportFormat.Excel)
            grdTcpv.MainView.CreateExportLink(provider).ExportTo(true);

          // Převést kódování z utf8 do Windows-1250
          if (exportFormat == ExportFormat.Html)
          {
            // The exporter output is copied line by line into the chosen file and re-encoded as
            // Windows-1250. A charset meta tag goes in right after the first "<head>", and the
            // first title is replaced with the form caption. Each edit is made only once, guarded
            // by its flag.
            bool bMetaFound = false;
            bool bTitleFound = false;
            // The reader uses its default UTF-8 decoding. The writer overwrites the chosen file,
            // and characters with no windows-1250 form are written as the encoding's replacement
            // character.
            System.IO.StreamReader srTmp = new System.IO.StreamReader(tempPath);
            System.IO.StreamWriter swTmp = new System.IO.StreamWriter(dlgSave.FileName, false, System.Text.Encoding.GetEncoding("windows-1250"));

            // Kopírovat
            while (srTmp.Peek() >= 0)
            {
              // ReadLine drops the line ending and WriteLine adds the system one, so line endings
              // in the output follow the platform.
              string line = srTmp.ReadLine();

              // The title is searched for only on lines after the one holding "<head>". A title on
              // that same line is left as it is.
              if (!bMetaFound)
              {
                // Only the first occurrence on the first line that contains "<head>" is used.
                int pos = line.ToLower().IndexOf("<head>");
                if (pos >= 0)
                {
                  // For "<html><head>", pos is 6 and the meta tag goes in at 12, on a new line
                  // right after the tag.
                  line = line.Insert(pos + "<head>".Length, System.Environment.NewLine + "<meta http-equiv=\"Content-Type\" content=\"text/html; charset=windows-1250\">");
                  bMetaFound = true;
                }
              }
              else if (!bTitleFound)
              {
                // Both tags are matched case-insensitively by lowering a copy of the line.
                // Positions found in the copy are applied to the original line, so the lengths
                // must stay equal.
                int pos1 = line.ToLower().IndexOf("<title>");
                // Both tags must be on the same line; a title split over lines is left unchanged.
                int pos2 = line.ToLower().IndexOf("</title>");
                if ((pos1 >= 0) && (pos2 >= 0))
                {
                  // For "<title>abc</title>" at position 0, the removal starts at 7 with length 10
                  // - 7 = 3, which drops "abc". The form text is then inserted at 7.
                  line = line.Remove(pos1 + "<title>".Length, pos2 - (pos1 + "<title>".Length));
                  // The form caption becomes the page title.
                  line = line.Insert(pos1 + "<title>".Length, this.Text);
                  bTitleFound = true;
                }
              }

              // Every line is written, whether changed or not, so the output has the same number
              // of source lines plus the inserted meta line.
              swTmp.WriteLine(line);

            }

            srTmp.Close();
            // Closing the writer flushes the re-encoded text to the chosen file.
            swTmp.Close();

            // The temporary file is removed only after both streams are closed. If an earlier step
            // throws, the file stays behind.
            System.IO.File.Delete(tempPath);
          }

          // Ozanačit poslední adresář a vrátit kurzor
          lastPath = System.IO.Path.GetDirectoryName(dlgSave.FileName);
          // The folder is remembered only when the export got this far without an exception.
          Cursor.Current = oldCursor;
        }
        catch (Exception ex)
        {
          // The cursor is restored before the exception is rethrown, so a failed export does not
          // leave the wait cursor showing.
          Cursor.Current = oldCursor;
          throw ex;
        }
      }
    }

    /// <summary>
    /// Exportovat evidenční knihu
    /// </summary>
    private void mnItemExportHtml_Click(object sender, System.EventArgs e)
    {
      // Wired to the HTML item of the export drop-down.
      HandleExport(ExportFormat.Html);
    }

    /// <summary>
    /// Exportovat evidenční knihu
    /// </summary>
    private void mnItemExportXml_Click(object sender, System.EventArgs e)
    {
      // Wired to the XML item of the export drop-down.
      HandleExport(ExportFormat.Xml);
    }

    /// <summary>
    /// Exportovat evidenční knihu
    /// </summary>
    private void mnItemExportExcel_Click(object sender, System.EventArgs e)
    {
      HandleExport(ExportFormat.Excel);
    }

    /// <summary>
    /// Exportovat evidenční knihu
    /// </summary>
    private void mnItemExportTxt_Click(object sender, System.EventArgs e)
    {
      // Wired to the text item of the export drop-down.
      HandleExport(ExportFormat.Txt);
    }

    /// <summary>
    /// Draws the one-line title of the printed register, centred across the full printable width in
    /// a box 30 units high.
    /// </summary>
    private void prnCompLnk_CreateReportHeaderArea(object sender, CreateAreaEventArgs e)
    {
      BrickGraphics graph = e.Graph;
      graph.Modifier = BrickModifier.MarginalHeader;
      graph.BackColor = Color.White;
      // NoWrap with LineLimit keeps the title to a single line; text wider than the page is not
      // wrapped.
      graph.StringFormat = new BrickStringFormat(System.Drawing.StringFormatFlags.NoWrap | System.Drawing.StringFormatFlags.LineLimit);
      graph.StringFormat = graph.StringFormat.ChangeAlignment(System.Drawing.StringAlignment.Center);
      graph.Font = new Font("Arial", 13);

      TextBrick brick;
      // The title shows the filter period unless the register was built from chosen documents,
      // which have no period.
      if (!vybraneDoklady)
      {
        // The period comes from the last accepted filter, in the same "d. M. yyyy" form as the
        // status bar.
        brick = graph.DrawString("Evidenční kniha pro dovoz za období od " + pocatecniDatum.ToString("d. M. yyyy") + " do " + koncoveDatum.ToString("d. M. yyyy"), Color.Black, new Rectangle(0, 0, (int)graph.ClientPageSize.Width, 30), DevExpress.XtraPrinting.BorderSide.None);
      }
      else
      {
        brick = graph.DrawString("Evidenční kniha pro dovoz vytvořená z vybraných dokladů", Color.Black, new Rectangle(0, 0, (int)graph.ClientPageSize.Width, 30), DevExpress.XtraPrinting.BorderSide.None);
      }
      brick.StringFormat.ChangeAlignment(System.Drawing.StringAlignment.Center);
    }


    /// <summary>
    /// Zápatí stránky s číslem stránky a datem tisku
    /// </summary>
    private void prnCompLnk_CreatePageFooterArea(object sender, CreateAreaEventArgs e)
    {
      // Handles CreateInnerPageFooterArea, so each page gets a page number and the print date.
      BrickGraphics graph = e.Graph;

      // Create a Brick that prints the page number
      PageInfoBrick dateBrick = graph.DrawPageInfo(PageInfo.NumberOfTotal, "Stránka {0} z {1}", Color.Black, new RectangleF(0, 0, 0, 20), DevExpress.XtraPrinting.BorderSide.None);
      // The page number sits at the right edge; with NumberOfTotal the format shows the current
      // page in {0} and the page count in {1}, so page 2 of 5 reads "Stránka 2 z 5".
      dateBrick.Alignment = BrickAlignment.Far;
      dateBrick.LineAlignment = BrickAlignment.Center;
      dateBrick.AutoWidth = true;

      // The print date is formatted when the footer is built, in "d. M. yyyy" form, and is
      // centred.
      PageInfoBrick dateBrick1 = graph.DrawPageInfo(PageInfo.DateTime, System.DateTime.Now.ToString("d. M. yyyy"), Color.Black, new RectangleF(0, 0, 0, 20), DevExpress.XtraPrinting.BorderSide.None);
      // The date brick is centred on the same footer line as the page number.
      dateBrick1.Alignment = BrickAlignment.Center;
      dateBrick1.LineAlignment = BrickAlignment.Center;
      dateBrick1.AutoWidth = true;
    }


    #endregion

    /// <summary>
    /// Wired to VisibleChanged, so it also runs when the form is hidden. The test below lets it act
    /// only on becoming visible, and again each time the form is shown while the condition holds.
    /// </summary>
    private void FormTcpVydane_VisibleChanged(object sender, System.EventArgs e)
    {
      // This runs only when the form becomes visible with chosen document ids set. It loads those
      // documents in place of a filter.
      if (Visible && vybraneDoklady && (Id != null) && (Id.Length > 0))
      {
        Cursor.Current = Cursors.AppStarting;

        // This overload takes the document ids instead of a status and period.
        FormWaitSql formWaitSql = new FormWaitSql(appServer,
          ZallaDor.Ncts.Klient.TypDokladu.DovozSD,
          Id);
        formWaitSql.ShowDialog(this);
		// The grid is detached while the data set is refilled. It is bound again, with its
		// DataMember restored, after loading.
		grdTcpv.DataSource = null;

        // Every requested id must come back. If even one is missing, the form shows a message and
        // closes without loading anything.
        if (formWaitSql.listTcp.Rows.Count != Id.Length)
        {
          // Closing from inside the visibility handler ends the form before any data is bound.
          XtraMessageBox.Show("V evidenční knize nebyl nalezen záznam pro požadovaný doklad. Ujistěte se, že je doklad podán ve zjednodušeném postupu, a že je ve stavu, který zápis do evidenční knihy vyžaduje.", "Informace", MessageBoxButtons.OK, MessageBoxIcon.Information);
          formWaitSql.Dispose();
          Close();
          return;
        }

        // nalezeny doklady
        FormLoadData People = new FormLoadData(appServer, ciselniky, ZallaDor.Ncts.Klient.TypDokladu.DovozSD, dsTcpv, formWaitSql.listTcp, "");
        People.Text = this.Text;
        People.Icon = this.Icon;
        People.ShowDialog(this);

		grdTcpv.DataMember = "tblMaster";
		grdTcpv.DataSource = dsTcpv;

		// The cursor is reset to the default here rather than to a saved value. This differs from
		// the filter path.
		Cursor.Current = Cursors.Default;

        // The same success test as the filter path, but the filter panel reports chosen documents
        // instead of a period.
        if (People.DialogResult == DialogResult.OK)
        {
          statusBar.Panels[0].Text = "Počet dokladů: " + dsTcpv.Tables["tblMaster"].Rows.Count.ToString();
          statusBar.Panels[1].Text = "Počet položek: " + dsTcpv.Tables["tblDetail"].Rows.Count.ToString();
          statusBar.Panels[2].Text = "Filtr: vybrané doklady";
          tbBtnPrint.Enabled = true;
          tbBtnExpandAllItems.Enabled = true;
          tbBtnCollapseAllItems.Enabled = true;
          tbBtnExport.Enabled = true;
        }
        else
          XtraMessageBox.Show("Vytváření evidenční knihy bylo přerušeno.", "Upozornění", MessageBoxButtons.OK, MessageBoxIcon.Warning);

        // Uvolnění pamětí
        formWaitSql.Dispose();
        // Both dialogs are released after their results have been read.
        People.Dispose();
      }
    }

        private void grdTcpv_Click(object sender, EventArgs e)
        {

        }
  }
}
