namespace ZallaDor.Ncts.Klient.FrmDovozCP
{
    partial class FormDovozManSez
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.nbMenu = new DevExpress.XtraNavBar.NavBarControl();
            this.navDocasneVyneti = new DevExpress.XtraNavBar.NavBarGroup();
            this.navVyNovy = new DevExpress.XtraNavBar.NavBarItem();
            this.navVyUpravit = new DevExpress.XtraNavBar.NavBarItem();
            this.navVyProhlednout = new DevExpress.XtraNavBar.NavBarItem();
            this.navVyOdeslat = new DevExpress.XtraNavBar.NavBarItem();
            this.navVyOdeslatVraceni = new DevExpress.XtraNavBar.NavBarItem();
            this.navVySmazat = new DevExpress.XtraNavBar.NavBarItem();
            this.navTisknoutVse = new DevExpress.XtraNavBar.NavBarItem();
            this.navManipulace = new DevExpress.XtraNavBar.NavBarGroup();
            this.navMaNovy = new DevExpress.XtraNavBar.NavBarItem();
            this.navMaUpravit = new DevExpress.XtraNavBar.NavBarItem();
            this.navMaProhlednout = new DevExpress.XtraNavBar.NavBarItem();
            this.navMaOdeslat = new DevExpress.XtraNavBar.NavBarItem();
            this.navMaOdeslatUkonceni = new DevExpress.XtraNavBar.NavBarItem();
            this.navMaSmazat = new DevExpress.XtraNavBar.NavBarItem();
            this.navMaTisknoutVse = new DevExpress.XtraNavBar.NavBarItem();
            this.tcCS = new DevExpress.XtraTab.XtraTabControl();
            this.tabVy = new DevExpress.XtraTab.XtraTabPage();
            this.gcVy = new DevExpress.XtraGrid.GridControl();
            this.gridContexMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.miServis = new System.Windows.Forms.ToolStripMenuItem();
            this.dsData = new System.Data.DataSet();
            this.dtVy = new System.Data.DataTable();
            this.dcVyId = new System.Data.DataColumn();
            this.dcVyNazev = new System.Data.DataColumn();
            this.dcVyStav = new System.Data.DataColumn();
            this.dcVyStavId = new System.Data.DataColumn();
            this.dcQVYCS01 = new System.Data.DataColumn();
            this.dcQVYCS04 = new System.Data.DataColumn();
            this.dcQVYCS05 = new System.Data.DataColumn();
            this.dcQVYCS02 = new System.Data.DataColumn();
            this.dtMa = new System.Data.DataTable();
            this.dcMaId = new System.Data.DataColumn();
            this.dcMaNazev = new System.Data.DataColumn();
            this.dcMaStav = new System.Data.DataColumn();
            this.dcMaStavId = new System.Data.DataColumn();
            this.dcQMA04 = new System.Data.DataColumn();
            this.dcQMA01 = new System.Data.DataColumn();
            this.dcQMA02 = new System.Data.DataColumn();
            this.dcQMA05 = new System.Data.DataColumn();
            this.gvVy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.coldcId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldcNazev = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldcStav = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldcStavId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldcQVYCS01 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldcQVYCS04 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldcQVYCS05 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldcQVYCS02 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabMa = new DevExpress.XtraTab.XtraTabPage();
            this.gcMa = new DevExpress.XtraGrid.GridControl();
            this.gvMa = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.coldcMaId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldcMaNazev = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldcMaStav = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldcMaStavId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldcQMA04 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldcQMA01 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldcQMA02 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldcQMA05 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nbMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tcCS)).BeginInit();
            this.tcCS.SuspendLayout();
            this.tabVy.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcVy)).BeginInit();
            this.gridContexMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtVy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtMa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvVy)).BeginInit();
            this.tabMa.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcMa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMa)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.nbMenu);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.tcCS);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(860, 416);
            this.splitContainerControl1.SplitterPosition = 150;
            this.splitContainerControl1.TabIndex = 0;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // nbMenu
            // 
            this.nbMenu.ActiveGroup = this.navDocasneVyneti;
            this.nbMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nbMenu.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.navDocasneVyneti,
            this.navManipulace});
            this.nbMenu.Items.AddRange(new DevExpress.XtraNavBar.NavBarItem[] {
            this.navVyNovy,
            this.navVyUpravit,
            this.navVyOdeslat,
            this.navMaNovy,
            this.navMaUpravit,
            this.navMaOdeslat,
            this.navVySmazat,
            this.navMaSmazat,
            this.navVyOdeslatVraceni,
            this.navMaOdeslatUkonceni,
            this.navVyProhlednout,
            this.navTisknoutVse,
            this.navMaProhlednout,
            this.navMaTisknoutVse});
            this.nbMenu.Location = new System.Drawing.Point(0, 0);
            this.nbMenu.Name = "nbMenu";
            this.nbMenu.OptionsNavPane.ExpandedWidth = 150;
            this.nbMenu.Size = new System.Drawing.Size(150, 416);
            this.nbMenu.TabIndex = 0;
            this.nbMenu.Text = "nbMenu";
            this.nbMenu.View = new DevExpress.XtraNavBar.ViewInfo.StandardSkinNavigationPaneViewInfoRegistrator("Blue");
            this.nbMenu.ActiveGroupChanged += new DevExpress.XtraNavBar.NavBarGroupEventHandler(this.nbMenu_ActiveGroupChanged);
            // 
            // navDocasneVyneti
            // 
            this.navDocasneVyneti.Caption = "Dočasné vynětí";
            this.navDocasneVyneti.Expanded = true;
            this.navDocasneVyneti.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.navVyNovy),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navVyUpravit),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navVyProhlednout),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navVyOdeslat),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navVyOdeslatVraceni),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navVySmazat),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navTisknoutVse)});
            this.navDocasneVyneti.Name = "navDocasneVyneti";
            // 
            // navVyNovy
            // 
            this.navVyNovy.Caption = "Nový";
            this.navVyNovy.Name = "navVyNovy";
            this.navVyNovy.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navVyNovy_LinkClicked);
            // 
            // navVyUpravit
            // 
            this.navVyUpravit.Caption = "Upravit";
            this.navVyUpravit.Name = "navVyUpravit";
            this.navVyUpravit.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navVyUpravit_LinkClicked);
            // 
            // navVyProhlednout
            // 
            this.navVyProhlednout.Caption = "Prohlédnout";
            this.navVyProhlednout.Name = "navVyProhlednout";
            this.navVyProhlednout.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navVyProhlednout_LinkClicked);
            // 
            // navVyOdeslat
            // 
            this.navVyOdeslat.Caption = "Odeslat";
            this.navVyOdeslat.Name = "navVyOdeslat";
            this.navVyOdeslat.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navVyOdeslat_LinkClicked);
            // 
            // navVyOdeslatVraceni
            // 
            this.navVyOdeslatVraceni.Caption = "Odeslat vrácení";
            this.navVyOdeslatVraceni.Name = "navVyOdeslatVraceni";
            this.navVyOdeslatVraceni.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navVyOdeslatVraceni_LinkClicked);
            // 
            // navVySmazat
            // 
            this.navVySmazat.Caption = "Smazat";
            this.navVySmazat.Name = "navVySmazat";
            this.navVySmazat.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navVySmazat_LinkClicked);
            // 
            // navTisknoutVse
            // 
            this.navTisknoutVse.Caption = "Tisknout vše";
            this.navTisknoutVse.Name = "navTisknoutVse";
            this.navTisknoutVse.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navTisknoutVse_LinkClicked);
            // 
            // navManipulace
            // 
            this.navManipulace.Caption = "Manipulace";
            this.navManipulace.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.navMaNovy),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navMaUpravit),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navMaProhlednout),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navMaOdeslat),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navMaOdeslatUkonceni),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navMaSmazat),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navMaTisknoutVse)});
            this.navManipulace.Name = "navManipulace";
            // 
            // navMaNovy
            // 
            this.navMaNovy.Caption = "Nový";
            this.navMaNovy.Name = "navMaNovy";
            this.navMaNovy.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navMaNovy_LinkClicked);
            // 
            // navMaUpravit
            // 
            this.navMaUpravit.Caption = "Upravit";
            this.navMaUpravit.Name = "navMaUpravit";
            this.navMaUpravit.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navMaUpravit_LinkClicked);
            // 
            // navMaProhlednout
            // 
            this.navMaProhlednout.Caption = "Prohlédnout";
            this.navMaProhlednout.Name = "navMaProhlednout";
            this.navMaProhlednout.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navMaProhlednout_LinkClicked);
            // 
            // navMaOdeslat
            // 
            this.navMaOdeslat.Caption = "Odeslat";
            this.navMaOdeslat.Name = "navMaOdeslat";
            this.navMaOdeslat.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navMaOdeslat_LinkClicked);
            // 
            // navMaOdeslatUkonceni
            // 
            this.navMaOdeslatUkonceni.Caption = "Odeslat ukončení";
            this.navMaOdeslatUkonceni.Name = "navMaOdeslatUkonceni";
            this.navMaOdeslatUkonceni.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navMaOdeslatUkonceni_LinkClicked);
            // 
            // navMaSmazat
            // 
            this.navMaSmazat.Caption = "Smazat";
            this.navMaSmazat.Name = "navMaSmazat";
            this.navMaSmazat.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navMaSmazat_LinkClicked);
            // 
            // navMaTisknoutVse
            // 
            this.navMaTisknoutVse.Caption = "Tisknout vše";
            this.navMaTisknoutVse.Name = "navMaTisknoutVse";
            this.navMaTisknoutVse.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navMaTisknoutVse_LinkClicked);
            // 
            // tcCS
            // 
            this.tcCS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcCS.Location = new System.Drawing.Point(0, 0);
            this.tcCS.Name = "tcCS";
            this.tcCS.SelectedTabPage = this.tabVy;
            this.tcCS.Size = new System.Drawing.Size(704, 416);
            this.tcCS.TabIndex = 0;
            this.tcCS.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabVy,
            this.tabMa});
            // 
            // tabVy
            // 
            this.tabVy.Controls.Add(this.gcVy);
            this.tabVy.Name = "tabVy";
            this.tabVy.Size = new System.Drawing.Size(697, 387);
            this.tabVy.Text = "Vynětí";
            // 
            // gcVy
            // 
            this.gcVy.ContextMenuStrip = this.gridContexMenu;
            this.gcVy.DataMember = "dtVy";
            this.gcVy.DataSource = this.dsData;
            this.gcVy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcVy.Location = new System.Drawing.Point(0, 0);
            this.gcVy.MainView = this.gvVy;
            this.gcVy.Name = "gcVy";
            this.gcVy.Size = new System.Drawing.Size(697, 387);
            this.gcVy.TabIndex = 0;
            this.gcVy.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvVy});
            this.gcVy.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.gcVy_MouseDoubleClick);
            // 
            // gridContexMenu
            // 
            this.gridContexMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miServis});
            this.gridContexMenu.Name = "contextMenuStrip1";
            this.gridContexMenu.Size = new System.Drawing.Size(104, 26);
            this.gridContexMenu.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.gridContexMenu_ItemClicked);
            // 
            // miServis
            // 
            this.miServis.Name = "miServis";
            this.miServis.Size = new System.Drawing.Size(103, 22);
            this.miServis.Text = "Servis";
            // 
            // dsData
            // 
            this.dsData.DataSetName = "dsData";
            this.dsData.Tables.AddRange(new System.Data.DataTable[] {
            this.dtVy,
            this.dtMa});
            // 
            // dtVy
            // 
            this.dtVy.Columns.AddRange(new System.Data.DataColumn[] {
            this.dcVyId,
            this.dcVyNazev,
            this.dcVyStav,
            this.dcVyStavId,
            this.dcQVYCS01,
            this.dcQVYCS04,
            this.dcQVYCS05,
            this.dcQVYCS02});
            this.dtVy.TableName = "dtVy";
            // 
            // dcVyId
            // 
            this.dcVyId.Caption = "Id";
            this.dcVyId.ColumnName = "dcId";
            this.dcVyId.DataType = typeof(long);
            // 
            // dcVyNazev
            // 
            this.dcVyNazev.Caption = "Název";
            this.dcVyNazev.ColumnName = "dcNazev";
            // 
            // dcVyStav
            // 
            this.dcVyStav.Caption = "Stav";
            this.dcVyStav.ColumnName = "dcStav";
            // 
            // dcVyStavId
            // 
            this.dcVyStavId.Caption = "StavId";
            this.dcVyStavId.ColumnName = "dcStavId";
            // 
            // dcQVYCS01
            // 
            this.dcQVYCS01.Caption = "Vyňato";
            this.dcQVYCS01.ColumnName = "dcQVYCS01";
            this.dcQVYCS01.DataType = typeof(System.DateTime);
            // 
            // dcQVYCS04
            // 
            this.dcQVYCS04.Caption = "Pořadové č.";
            this.dcQVYCS04.ColumnName = "dcQVYCS04";
            this.dcQVYCS04.DataType = typeof(long);
            // 
            // dcQVYCS05
            // 
            this.dcQVYCS05.Caption = "Lhůta";
            this.dcQVYCS05.ColumnName = "dcQVYCS05";
            this.dcQVYCS05.DataType = typeof(System.DateTime);
            // 
            // dcQVYCS02
            // 
            this.dcQVYCS02.Caption = "Vráceno";
            this.dcQVYCS02.ColumnName = "dcQVYCS02";
            this.dcQVYCS02.DataType = typeof(System.DateTime);
            // 
            // dtMa
            // 
            this.dtMa.Columns.AddRange(new System.Data.DataColumn[] {
            this.dcMaId,
            this.dcMaNazev,
            this.dcMaStav,
            this.dcMaStavId,
            this.dcQMA04,
            this.dcQMA01,
            this.dcQMA02,
            this.dcQMA05});
            this.dtMa.TableName = "dtMa";
            // 
            // dcMaId
            // 
            this.dcMaId.Caption = "Id";
            this.dcMaId.ColumnName = "dcMaId";
            this.dcMaId.DataType = typeof(long);
            // 
            // dcMaNazev
            // 
            this.dcMaNazev.Caption = "Název";
            this.dcMaNazev.ColumnName = "dcMaNazev";
            // 
            // dcMaStav
            // 
            this.dcMaStav.Caption = "Stav";
            this.dcMaStav.ColumnName = "dcMaStav";
            // 
            // dcMaStavId
            // 
            this.dcMaStavId.Caption = "StavId";
            this.dcMaStavId.ColumnName = "dcMaStavId";
            // 
            // dcQMA04
            // 
            this.dcQMA04.Caption = "Pořadové č.";
            this.dcQMA04.ColumnName = "dcQMA04";
            this.dcQMA04.DataType = typeof(long);
            // 
            // dcQMA01
            // 
            this.dcQMA01.Caption = "Zahájeno";
            this.dcQMA01.ColumnName = "dcQMA01";
            this.dcQMA01.DataType = typeof(System.DateTime);
            // 
            // dcQMA02
            // 
            this.dcQMA02.Caption = "Ukončeno";
            this.dcQMA02.ColumnName = "dcQMA02";
            this.dcQMA02.DataType = typeof(System.DateTime);
            // 
            // dcQMA05
            // 
            this.dcQMA05.Caption = "Lhůta";
            this.dcQMA05.ColumnName = "dcQMA05";
            this.dcQMA05.DataType = typeof(System.DateTime);
            // 
            // gvVy
            // 
            this.gvVy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.coldcId,
            this.coldcNazev,
            this.coldcStav,
            this.coldcStavId,
            this.coldcQVYCS01,
            this.coldcQVYCS04,
            this.coldcQVYCS05,
            this.coldcQVYCS02});
            this.gvVy.GridControl = this.gcVy;
            this.gvVy.Name = "gvVy";
            this.gvVy.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gvVy.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gvVy.OptionsBehavior.Editable = false;
            this.gvVy.OptionsCustomization.AllowFilter = false;
            this.gvVy.OptionsCustomization.AllowGroup = false;
            this.gvVy.OptionsView.ColumnAutoWidth = false;
            this.gvVy.OptionsView.ShowGroupPanel = false;
            this.gvVy.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvVy_FocusedRowChanged);
            // 
            // coldcId
            // 
            this.coldcId.FieldName = "dcId";
            this.coldcId.Name = "coldcId";
            this.coldcId.Visible = true;
            this.coldcId.VisibleIndex = 0;
            this.coldcId.Width = 33;
            // 
            // coldcNazev
            // 
            this.coldcNazev.FieldName = "dcNazev";
            this.coldcNazev.Name = "coldcNazev";
            this.coldcNazev.Visible = true;
            this.coldcNazev.VisibleIndex = 2;
            this.coldcNazev.Width = 201;
            // 
            // coldcStav
            // 
            this.coldcStav.FieldName = "dcStav";
            this.coldcStav.Name = "coldcStav";
            this.coldcStav.Visible = true;
            this.coldcStav.VisibleIndex = 3;
            this.coldcStav.Width = 126;
            // 
            // coldcStavId
            // 
            this.coldcStavId.FieldName = "dcStavId";
            this.coldcStavId.Name = "coldcStavId";
            this.coldcStavId.Width = 59;
            // 
            // coldcQVYCS01
            // 
            this.coldcQVYCS01.FieldName = "dcQVYCS01";
            this.coldcQVYCS01.Name = "coldcQVYCS01";
            this.coldcQVYCS01.Visible = true;
            this.coldcQVYCS01.VisibleIndex = 4;
            this.coldcQVYCS01.Width = 73;
            // 
            // coldcQVYCS04
            // 
            this.coldcQVYCS04.FieldName = "dcQVYCS04";
            this.coldcQVYCS04.Name = "coldcQVYCS04";
            this.coldcQVYCS04.Visible = true;
            this.coldcQVYCS04.VisibleIndex = 1;
            this.coldcQVYCS04.Width = 79;
            // 
            // coldcQVYCS05
            // 
            this.coldcQVYCS05.FieldName = "dcQVYCS05";
            this.coldcQVYCS05.Name = "coldcQVYCS05";
            this.coldcQVYCS05.Visible = true;
            this.coldcQVYCS05.VisibleIndex = 5;
            this.coldcQVYCS05.Width = 73;
            // 
            // coldcQVYCS02
            // 
            this.coldcQVYCS02.FieldName = "dcQVYCS02";
            this.coldcQVYCS02.Name = "coldcQVYCS02";
            this.coldcQVYCS02.Visible = true;
            this.coldcQVYCS02.VisibleIndex = 6;
            this.coldcQVYCS02.Width = 90;
            // 
            // tabMa
            // 
            this.tabMa.Controls.Add(this.gcMa);
            this.tabMa.Name = "tabMa";
            this.tabMa.Size = new System.Drawing.Size(697, 387);
            this.tabMa.Text = "Manipulace";
            // 
            // gcMa
            // 
            this.gcMa.ContextMenuStrip = this.gridContexMenu;
            this.gcMa.DataMember = "dtMa";
            this.gcMa.DataSource = this.dsData;
            this.gcMa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcMa.Location = new System.Drawing.Point(0, 0);
            this.gcMa.MainView = this.gvMa;
            this.gcMa.Name = "gcMa";
            this.gcMa.Size = new System.Drawing.Size(697, 387);
            this.gcMa.TabIndex = 0;
            this.gcMa.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvMa});
            this.gcMa.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.gcMa_MouseDoubleClick);
            // 
            // gvMa
            // 
            this.gvMa.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.coldcMaId,
            this.coldcMaNazev,
            this.coldcMaStav,
            this.coldcMaStavId,
            this.coldcQMA04,
            this.coldcQMA01,
            this.coldcQMA02,
            this.coldcQMA05});
            this.gvMa.GridControl = this.gcMa;
            this.gvMa.Name = "gvMa";
            this.gvMa.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gvMa.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gvMa.OptionsBehavior.Editable = false;
            this.gvMa.OptionsView.ColumnAutoWidth = false;
            this.gvMa.OptionsView.ShowGroupPanel = false;
            this.gvMa.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvMa_FocusedRowChanged);
            // 
            // coldcMaId
            // 
            this.coldcMaId.FieldName = "dcMaId";
            this.coldcMaId.Name = "coldcMaId";
            this.coldcMaId.Visible = true;
            this.coldcMaId.VisibleIndex = 0;
            this.coldcMaId.Width = 51;
            // 
            // coldcMaNazev
            // 
            this.coldcMaNazev.FieldName = "dcMaNazev";
            this.coldcMaNazev.Name = "coldcMaNazev";
            this.coldcMaNazev.Visible = true;
            this.coldcMaNazev.VisibleIndex = 2;
            this.coldcMaNazev.Width = 218;
            // 
            // coldcMaStav
            // 
            this.coldcMaStav.FieldName = "dcMaStav";
            this.coldcMaStav.Name = "coldcMaStav";
            this.coldcMaStav.Visible = true;
            this.coldcMaStav.VisibleIndex = 3;
            this.coldcMaStav.Width = 113;
            // 
            // coldcMaStavId
            // 
            this.coldcMaStavId.FieldName = "dcMaStavId";
            this.coldcMaStavId.Name = "coldcMaStavId";
            this.coldcMaStavId.Width = 62;
            // 
            // coldcQMA04
            // 
            this.coldcQMA04.FieldName = "dcQMA04";
            this.coldcQMA04.Name = "coldcQMA04";
            this.coldcQMA04.Visible = true;
            this.coldcQMA04.VisibleIndex = 1;
            this.coldcQMA04.Width = 84;
            // 
            // coldcQMA01
            // 
            this.coldcQMA01.FieldName = "dcQMA01";
            this.coldcQMA01.Name = "coldcQMA01";
            this.coldcQMA01.Visible = true;
            this.coldcQMA01.VisibleIndex = 4;
            this.coldcQMA01.Width = 66;
            // 
            // coldcQMA02
            // 
            this.coldcQMA02.FieldName = "dcQMA02";
            this.coldcQMA02.Name = "coldcQMA02";
            this.coldcQMA02.Visible = true;
            this.coldcQMA02.VisibleIndex = 5;
            this.coldcQMA02.Width = 67;
            // 
            // coldcQMA05
            // 
            this.coldcQMA05.FieldName = "dcQMA05";
            this.coldcQMA05.Name = "coldcQMA05";
            this.coldcQMA05.Visible = true;
            this.coldcQMA05.VisibleIndex = 6;
            this.coldcQMA05.Width = 76;
            // 
            // FormDovozManSez
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(860, 416);
            this.Controls.Add(this.splitContainerControl1);
            this.KeyPreview = true;
            this.Name = "FormDovozManSez";
            this.Text = "Seznam manipulací v CS";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormDovozManSez_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nbMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tcCS)).EndInit();
            this.tcCS.ResumeLayout(false);
            this.tabVy.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcVy)).EndInit();
            this.gridContexMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dsData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtVy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtMa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvVy)).EndInit();
            this.tabMa.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcMa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMa)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraNavBar.NavBarControl nbMenu;
        private DevExpress.XtraNavBar.NavBarGroup navDocasneVyneti;
        private DevExpress.XtraNavBar.NavBarItem navVyNovy;
        private DevExpress.XtraNavBar.NavBarItem navVyUpravit;
        private DevExpress.XtraNavBar.NavBarItem navVyOdeslat;
        private DevExpress.XtraNavBar.NavBarGroup navManipulace;
        private DevExpress.XtraNavBar.NavBarItem navMaNovy;
        private DevExpress.XtraNavBar.NavBarItem navMaUpravit;
        private DevExpress.XtraNavBar.NavBarItem navMaOdeslat;
        private System.Data.DataSet dsData;
        private System.Data.DataTable dtVy;
        private System.Data.DataColumn dcVyId;
        private System.Data.DataColumn dcVyNazev;
        private System.Data.DataColumn dcVyStav;
        private System.Data.DataColumn dcVyStavId;
        private System.Data.DataColumn dcQVYCS01;
        private System.Data.DataColumn dcQVYCS04;
        private System.Data.DataColumn dcQVYCS05;
        private System.Data.DataColumn dcQVYCS02;
        private System.Data.DataTable dtMa;
        private System.Data.DataColumn dcMaId;
        private System.Data.DataColumn dcMaNazev;
        private System.Data.DataColumn dcMaStav;
        private System.Data.DataColumn dcMaStavId;
        private System.Data.DataColumn dcQMA04;
        private System.Data.DataColumn dcQMA01;
        private System.Data.DataColumn dcQMA02;
        private System.Data.DataColumn dcQMA05;
        private DevExpress.XtraTab.XtraTabControl tcCS;
        private DevExpress.XtraTab.XtraTabPage tabMa;
        private DevExpress.XtraTab.XtraTabPage tabVy;
        private DevExpress.XtraGrid.GridControl gcVy;
        private DevExpress.XtraGrid.Views.Grid.GridView gvVy;
        private DevExpress.XtraGrid.Columns.GridColumn coldcId;
        private DevExpress.XtraGrid.Columns.GridColumn coldcNazev;
        private DevExpress.XtraGrid.Columns.GridColumn coldcStav;
        private DevExpress.XtraGrid.Columns.GridColumn coldcStavId;
        private DevExpress.XtraGrid.Columns.GridColumn coldcQVYCS01;
        private DevExpress.XtraGrid.Columns.GridColumn coldcQVYCS04;
        private DevExpress.XtraGrid.Columns.GridColumn coldcQVYCS05;
        private DevExpress.XtraGrid.Columns.GridColumn coldcQVYCS02;
        private DevExpress.XtraGrid.GridControl gcMa;
        private DevExpress.XtraGrid.Views.Grid.GridView gvMa;
        private DevExpress.XtraNavBar.NavBarItem navVyOdeslatVraceni;
        private DevExpress.XtraNavBar.NavBarItem navVySmazat;
        private DevExpress.XtraNavBar.NavBarItem navMaOdeslatUkonceni;
        private DevExpress.XtraNavBar.NavBarItem navMaSmazat;
        private DevExpress.XtraGrid.Columns.GridColumn coldcMaId;
        private DevExpress.XtraGrid.Columns.GridColumn coldcMaNazev;
        private DevExpress.XtraGrid.Columns.GridColumn coldcMaStav;
        private DevExpress.XtraGrid.Columns.GridColumn coldcMaStavId;
        private DevExpress.XtraGrid.Columns.GridColumn coldcQMA04;
        private DevExpress.XtraGrid.Columns.GridColumn coldcQMA01;
        private DevExpress.XtraGrid.Columns.GridColumn coldcQMA02;
        private DevExpress.XtraGrid.Columns.GridColumn coldcQMA05;
        private System.Windows.Forms.ContextMenuStrip gridContexMenu;
        private System.Windows.Forms.ToolStripMenuItem miServis;
        private DevExpress.XtraNavBar.NavBarItem navVyProhlednout;
        private DevExpress.XtraNavBar.NavBarItem navTisknoutVse;
        private DevExpress.XtraNavBar.NavBarItem navMaProhlednout;
        private DevExpress.XtraNavBar.NavBarItem navMaTisknoutVse;
    }
}
