/*
 * Lets the user edit a table of exchange rates and view a read-only table of rates from the Czech
 * National Bank, both held in the shared IntrastatDb.icis data set. The constructor refills that
 * data set, then binds both grids and the two lookup editors to its tables. Only the user table is
 * written back, through SaveData, either from the save button or from the prompt on close. The
 * update button runs its work in a wait dialog and then refills and rebinds both grids.
 */
using DevExpress.XtraEditors;
using ZallaDor.Ncts.Klient.Frm;
using System;
using System.Data;
using System.Windows.Forms;

namespace ZallaDor.Intrastat
{
    public class FormKurzy : XtraForm
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraTab.XtraTabControl tcKurzy;
        private DevExpress.XtraTab.XtraTabPage tpUser;
        private DevExpress.XtraTab.XtraTabPage tpCNB;
        private DevExpress.XtraGrid.GridControl gcCustom;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private SimpleButton btnZavrit;
        private SimpleButton btnUlozit;
        /// <summary>
        /// Designer data set with its own Klist and KlistCNB tables; the constructor points both
        /// grids at IntrastatDb.icis instead, so edits made in this form do not land in it.
        /// </summary>
        private System.Data.DataSet dsData;
        private System.Data.DataColumn mena;
        private System.Data.DataColumn pocet;
        private System.Data.DataColumn kurz;
        private System.Data.DataColumn profil;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit riGCmena;
        private DevExpress.XtraGrid.Views.Grid.GridView riGCViewMena;
        private DevExpress.XtraGrid.Columns.GridColumn colmena;
        private DevExpress.XtraGrid.Columns.GridColumn colpocet;
        private DevExpress.XtraGrid.Columns.GridColumn colkurz;
        private DevExpress.XtraGrid.Columns.GridColumn colprofil;
        /// <summary>
        /// Public, but it holds the designer table inside dsData; the table the grid edits and
        /// SaveData writes is IntrastatDb.icis.Tables["Klist"].
        /// </summary>
        public DataTable Klist;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit riGCprofil;
        private DevExpress.XtraGrid.Views.Grid.GridView riGCViewProfil;
        private SimpleButton btnStorno;
        private DataTable KlistCNB;
        private DataColumn datum;
        private DataColumn menaCNB;
        private DataColumn pocetCNB;
        private DataColumn kurzCNB;
        private DevExpress.XtraGrid.GridControl gcCNB;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn coldatum;
        private DevExpress.XtraGrid.Columns.GridColumn colmena1;
        private DevExpress.XtraGrid.Columns.GridColumn colpocet1;
        private DevExpress.XtraGrid.Columns.GridColumn colkurz1;
        private SimpleButton btUpdateCNB;

        public FormKurzy()
        {
            this.InitializeComponent();

            // The tables are filled before binding, because the grids and lookups read "Klist",
            // "KlistCNB", "mena" and "profil_kurzu" from IntrastatDb.icis. This replaces the
            // designer's binding to dsData.
            IntrastatDb.ReFillKlist();
            this.BindCombos();
            this.gcCustom.DataSource = IntrastatDb.icis.Tables["Klist"];
            // The CNB grid is read-only in the designer and sorted by date, newest first, so
            // SaveData has nothing from this tab to write.
            this.gcCNB.DataSource = IntrastatDb.icis.Tables["KlistCNB"];
        }

        /// <summary>
        /// The currency and profile lookups store the text of the chosen row, not an id, because
        /// ValueMember equals DisplayMember. The profile editor also accepts typed text as a new
        /// value.
        /// </summary>
        private void BindCombos()
        {
            // An empty filter and an empty sort with CurrentRows list every row of "mena" except
            // deleted ones, in table order.
            this.riGCmena.DataSource = new DataView(IntrastatDb.icis.Tables["mena"],"","",DataViewRowState.CurrentRows);
            this.riGCmena.DisplayMember = "MENA";
            this.riGCmena.ValueMember = "MENA";
            this.riGCmena.AddColumn("MENA", 100, "Měna");
            this.riGCmena.AddColumn("POPIS", 350, "Popis");
            this.riGCmena.AddColumn("TXT_ZEME", 350, "Země");
            this.riGCmena.Init(800);

            // Profiles are sorted by name. Currencies keep the order of their source table.
            this.riGCprofil.DataSource = new DataView(IntrastatDb.icis.Tables["profil_kurzu"], "", "profil_kurzu", DataViewRowState.CurrentRows);
            this.riGCprofil.DisplayMember = "profil_kurzu";
            this.riGCprofil.ValueMember = "profil_kurzu";
            this.riGCprofil.AddColumn("profil_kurzu", 500, "Profil kurzu");
            this.riGCprofil.Init(500);
        }

        private void btnStorno_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Passes the whole shared Klist table, not only its changes; which rows get written is
        /// decided inside IntrastatDb.UpdateKlist.
        /// </summary>
        private void SaveData()
        {
            IntrastatDb.UpdateKlist(IntrastatDb.icis.Tables["Klist"]);
        }

        private void btnUlozit_Click(object sender, EventArgs e)
        {
            // Saving must come before ReFillKlist. Refilling first could replace the table that
            // holds the unsaved edits.
            this.SaveData();
            IntrastatDb.ReFillKlist();
            // Rebinding after the refill points the grid at whatever table icis now holds under
            // "Klist".
            this.gcCustom.DataSource = IntrastatDb.icis.Tables["Klist"];
            // The profile lookup gets a fresh DataView after the refill, so it lists the profile
            // names as now stored.
            this.riGCprofil.DataSource = new DataView(IntrastatDb.icis.Tables["profil_kurzu"], "", "profil_kurzu", DataViewRowState.CurrentRows);
        }

        /// <summary>
        /// Zavřít sets no DialogResult of its own, so unless it was left at Cancel, FormClosing
        /// takes the branch that offers to save pending changes instead of the cancel prompt.
        /// </summary>
        private void btnZavrit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FormKurzy_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // btnStorno has DialogResult set to Cancel, so it sets this value before FormClosing
            // runs. That lets the dialog tell a cancel apart from a close.
            if (this.DialogResult == DialogResult.Cancel)
            {
                // Answering Yes lets the close go through without saving, so pending edits in
                // "Klist" stay in the shared table unsaved.
                if (DevExpress.XtraEditors.XtraMessageBox.Show("Zrušit všechny změny ?", "Potvrzení", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    return;
                // Answering No cancels the close and resets DialogResult to None. Without the
                // reset, the dialog's Cancel result would carry over to the next close attempt.
                e.Cancel = true;
                this.DialogResult = DialogResult.None;
            }
            else if ((IntrastatDb.icis.Tables["Klist"].GetChanges() != null) && (DevExpress.XtraEditors.XtraMessageBox.Show("Uložit změny ?", "Potvrzení", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes))
            {
                // Example: the user edits one rate, clicks Zavřít and answers Yes, so GetChanges
                // is non-null and the row is saved; answering No lets the form close without
                // saving and without another prompt.
                this.SaveData();
            }
        }

        private void btUpdateCNB_Click(object sender, EventArgs e)
        {
            // Exceptions from the wait dialog are shown to the user and not rethrown, so a failed
            // download leaves this form open.
            try
            {
                FormWait frm = new FormWait("UpdateKlistCNB");
                // ShowDialog blocks until the wait dialog closes, so the refill below runs only
                // after the update has finished or thrown.
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "Aktualizace se nezdařila !", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }

            // The CNB grid is always refilled and rebound, even when the download failed.
            // BeginUpdate and EndUpdate keep it from repainting while the table is swapped.
            this.gcCNB.BeginUpdate();
            IntrastatDb.ReFillKlist();
            this.gcCNB.DataSource = IntrastatDb.icis.Tables["KlistCNB"];
            this.gcCNB.EndUpdate();
            // No SaveData runs before this refill, unlike in btnUlozit_Click, so pending edits in
            // the user grid are not written first.
            this.gcCustom.DataSource = IntrastatDb.icis.Tables["Klist"];
        }
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Owned components are released only when disposing is true, that is, from Dispose()
            // and not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tcKurzy = new DevExpress.XtraTab.XtraTabControl();
            this.tpUser = new DevExpress.XtraTab.XtraTabPage();
            this.gcCustom = new DevExpress.XtraGrid.GridControl();
            this.dsData = new System.Data.DataSet();
            this.Klist = new System.Data.DataTable();
            this.mena = new System.Data.DataColumn();
            this.pocet = new System.Data.DataColumn();
            this.kurz = new System.Data.DataColumn();
            this.profil = new System.Data.DataColumn();
            this.KlistCNB = new System.Data.DataTable();
            this.datum = new System.Data.DataColumn();
            this.menaCNB = new System.Data.DataColumn();
            this.pocetCNB = new System.Data.DataColumn();
            this.kurzCNB = new System.Data.DataColumn();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colmena = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riGCmena = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.riGCViewMena = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colpocet = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colkurz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colprofil = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riGCprofil = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.riGCViewProfil = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tpCNB = new DevExpress.XtraTab.XtraTabPage();
            this.gcCNB = new DevExpress.XtraGrid.GridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.coldatum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colmena1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpocet1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colkurz1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnZavrit = new DevExpress.XtraEditors.SimpleButton();
            this.btnUlozit = new DevExpress.XtraEditors.SimpleButton();
            this.btnStorno = new DevExpress.XtraEditors.SimpleButton();
            this.btUpdateCNB = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.tcKurzy)).BeginInit();
            this.tcKurzy.SuspendLayout();
            this.tpUser.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcCustom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Klist)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KlistCNB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riGCmena)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riGCViewMena)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riGCprofil)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riGCViewProfil)).BeginInit();
            this.tpCNB.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcCNB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            this.SuspendLayout();
            // 
            // tcKurzy
            // 
            this.tcKurzy.Dock = System.Windows.Forms.DockStyle.Top;
            this.tcKurzy.Location = new System.Drawing.Point(0, 0);
            this.tcKurzy.Name = "tcKurzy";
            this.tcKurzy.SelectedTabPage = this.tpUser;
            this.tcKurzy.Size = new System.Drawing.Size(578, 748);
            this.tcKurzy.TabIndex = 0;
            this.tcKurzy.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpUser,
            this.tpCNB});
            // 
            // tpUser
            // 
            this.tpUser.Controls.Add(this.gcCustom);
            this.tpUser.Name = "tpUser";
            this.tpUser.Size = new System.Drawing.Size(576, 723);
            this.tpUser.Text = "Uživatelské";
            // 
            // gcCustom
            // 
            this.gcCustom.DataMember = "Klist";
            this.gcCustom.DataSource = this.dsData;
            this.gcCustom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcCustom.Location = new System.Drawing.Point(0, 0);
            this.gcCustom.MainView = this.gridView1;
            this.gcCustom.Name = "gcCustom";
            this.gcCustom.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.riGCmena,
            this.riGCprofil});
            this.gcCustom.Size = new System.Drawing.Size(576, 723);
            this.gcCustom.TabIndex = 0;
            this.gcCustom.UseEmbeddedNavigator = true;
            this.gcCustom.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // dsData
            // 
            this.dsData.DataSetName = "NewDataSet";
            this.dsData.Tables.AddRange(new System.Data.DataTable[] {
            this.Klist,
            this.KlistCNB});
            // 
            // Klist
            // 
            this.Klist.Columns.AddRange(new System.Data.DataColumn[] {
            this.mena,
            this.pocet,
            this.kurz,
            this.profil});
            this.Klist.TableName = "Klist";
            // 
            // mena
            // 
            this.mena.ColumnName = "mena";
            // 
            // pocet
            // 
            this.pocet.ColumnName = "pocet";
            this.pocet.DataType = typeof(int);
            // 
            // kurz
            // 
            this.kurz.ColumnName = "kurz";
            this.kurz.DataType = typeof(double);
            // 
            // profil
            // 
            this.profil.ColumnName = "profil";
            // 
            // KlistCNB
            // 
            this.KlistCNB.Columns.AddRange(new System.Data.DataColumn[] {
            this.datum,
            this.menaCNB,
            this.pocetCNB,
            this.kurzCNB});
            this.KlistCNB.TableName = "KlistCNB";
            // 
            // datum
            // 
            this.datum.ColumnName = "datum";
            this.datum.DataType = typeof(System.DateTime);
            // 
            // menaCNB
            // 
            this.menaCNB.ColumnName = "mena";
            // 
            // pocetCNB
            // 
            this.pocetCNB.ColumnName = "pocet";
            this.pocetCNB.DataType = typeof(int);
            // 
            // kurzCNB
            // 
            this.kurzCNB.ColumnName = "kurz";
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colmena,
            this.colpocet,
            this.colkurz,
            this.colprofil});
            this.gridView1.GridControl = this.gcCustom;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridView1.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colmena, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // colmena
            // 
            this.colmena.Caption = "Měna";
            this.colmena.ColumnEdit = this.riGCmena;
            this.colmena.FieldName = "mena";
            this.colmena.Name = "colmena";
            this.colmena.Visible = true;
            this.colmena.VisibleIndex = 0;
            this.colmena.Width = 87;
            // 
            // riGCmena
            // 
            this.riGCmena.AutoHeight = false;
            this.riGCmena.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.riGCmena.Name = "riGCmena";
            this.riGCmena.PopupView = this.riGCViewMena;
            // 
            // riGCViewMena
            // 
            this.riGCViewMena.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.riGCViewMena.Name = "riGCViewMena";
            this.riGCViewMena.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.riGCViewMena.OptionsView.ShowGroupPanel = false;
            // 
            // colpocet
            // 
            this.colpocet.Caption = "Počet";
            this.colpocet.FieldName = "pocet";
            this.colpocet.Name = "colpocet";
            this.colpocet.Visible = true;
            this.colpocet.VisibleIndex = 1;
            this.colpocet.Width = 79;
            // 
            // colkurz
            // 
            this.colkurz.Caption = "Kurz";
            this.colkurz.FieldName = "kurz";
            this.colkurz.Name = "colkurz";
            this.colkurz.Visible = true;
            this.colkurz.VisibleIndex = 2;
            // 
            // colprofil
            // 
            this.colprofil.Caption = "Profil";
            this.colprofil.ColumnEdit = this.riGCprofil;
            this.colprofil.FieldName = "profil";
            this.colprofil.Name = "colprofil";
            this.colprofil.Visible = true;
            this.colprofil.VisibleIndex = 3;
            this.colprofil.Width = 310;
            // 
            // riGCprofil
            // 
            this.riGCprofil.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.True;
            this.riGCprofil.AutoHeight = false;
            this.riGCprofil.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.riGCprofil.Name = "riGCprofil";
            this.riGCprofil.PopupView = this.riGCViewProfil;
            this.riGCprofil.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            // 
            // riGCViewProfil
            // 
            this.riGCViewProfil.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.riGCViewProfil.Name = "riGCViewProfil";
            this.riGCViewProfil.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.riGCViewProfil.OptionsView.ShowGroupPanel = false;
            // 
            // tpCNB
            // 
            this.tpCNB.Controls.Add(this.gcCNB);
            this.tpCNB.Name = "tpCNB";
            this.tpCNB.Size = new System.Drawing.Size(576, 723);
            this.tpCNB.Text = "ČNB";
            // 
            // gcCNB
            // 
            this.gcCNB.DataMember = "KlistCNB";
            this.gcCNB.DataSource = this.dsData;
            this.gcCNB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcCNB.Location = new System.Drawing.Point(0, 0);
            this.gcCNB.MainView = this.gridView2;
            this.gcCNB.Name = "gcCNB";
            this.gcCNB.Size = new System.Drawing.Size(576, 723);
            this.gcCNB.TabIndex = 0;
            this.gcCNB.UseEmbeddedNavigator = true;
            this.gcCNB.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            // 
            // gridView2
            // 
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.coldatum,
            this.colmena1,
            this.colpocet1,
            this.colkurz1});
            this.gridView2.GridControl = this.gcCNB;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsBehavior.Editable = false;
            this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView2.OptionsView.ShowAutoFilterRow = true;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            this.gridView2.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.coldatum, DevExpress.Data.ColumnSortOrder.Descending)});
            // 
            // coldatum
            // 
            this.coldatum.Caption = "Datum";
            this.coldatum.FieldName = "datum";
            this.coldatum.Name = "coldatum";
            this.coldatum.Visible = true;
            this.coldatum.VisibleIndex = 0;
            // 
            // colmena1
            // 
            this.colmena1.Caption = "Měna";
            this.colmena1.FieldName = "mena";
            this.colmena1.Name = "colmena1";
            this.colmena1.Visible = true;
            this.colmena1.VisibleIndex = 1;
            // 
            // colpocet1
            // 
            this.colpocet1.Caption = "Počet";
            this.colpocet1.FieldName = "pocet";
            this.colpocet1.Name = "colpocet1";
            this.colpocet1.Visible = true;
            this.colpocet1.VisibleIndex = 2;
            // 
            // colkurz1
            // 
            this.colkurz1.Caption = "Kurz";
            this.colkurz1.FieldName = "kurz";
            this.colkurz1.Name = "colkurz1";
            this.colkurz1.Visible = true;
            this.colkurz1.VisibleIndex = 3;
            // 
            // btnZavrit
            // 
            this.btnZavrit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnZavrit.Location = new System.Drawing.Point(491, 756);
            this.btnZavrit.Name = "btnZavrit";
            this.btnZavrit.Size = new System.Drawing.Size(75, 25);
            this.btnZavrit.TabIndex = 311;
            this.btnZavrit.Text = "Zavřít";
            this.btnZavrit.Click += new System.EventHandler(this.btnZavrit_Click);
            // 
            // btnUlozit
            // 
            this.btnUlozit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUlozit.Location = new System.Drawing.Point(411, 756);
            this.btnUlozit.Name = "btnUlozit";
            this.btnUlozit.Size = new System.Drawing.Size(75, 25);
            this.btnUlozit.TabIndex = 312;
            this.btnUlozit.Text = "Uložit";
            this.btnUlozit.Click += new System.EventHandler(this.btnUlozit_Click);
            // 
            // btnStorno
            // 
            this.btnStorno.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnStorno.Location = new System.Drawing.Point(330, 756);
            this.btnStorno.Name = "btnStorno";
            this.btnStorno.Size = new System.Drawing.Size(75, 25);
            this.btnStorno.TabIndex = 313;
            this.btnStorno.Text = "Storno";
            this.btnStorno.Click += new System.EventHandler(this.btnStorno_Click);
            // 
            // btUpdateCNB
            // 
            this.btUpdateCNB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btUpdateCNB.Location = new System.Drawing.Point(12, 756);
            this.btUpdateCNB.Name = "btUpdateCNB";
            this.btUpdateCNB.Size = new System.Drawing.Size(98, 25);
            this.btUpdateCNB.TabIndex = 314;
            this.btUpdateCNB.Text = "Aktualizace ČNB";
            this.btUpdateCNB.Click += new System.EventHandler(this.btUpdateCNB_Click);
            // 
            // FormKurzy
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(578, 791);
            this.Controls.Add(this.btUpdateCNB);
            this.Controls.Add(this.btnStorno);
            this.Controls.Add(this.btnZavrit);
            this.Controls.Add(this.btnUlozit);
            this.Controls.Add(this.tcKurzy);
            this.Name = "FormKurzy";
            this.Text = "Kurzy";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormKurzy_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.tcKurzy)).EndInit();
            this.tcKurzy.ResumeLayout(false);
            this.tpUser.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcCustom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Klist)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KlistCNB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riGCmena)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riGCViewMena)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riGCprofil)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riGCViewProfil)).EndInit();
            this.tpCNB.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcCNB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
