/*
 * Lets the user edit import profiles: a master grid of header rows (s_IE_H, named by IM_name) and
 * a detail grid of their item rows (s_IE_P with field, pos, F_MUL and CONST), all held in one
 * typed DataSet. The constructor points both table adapters at the caller's connection string, and
 * Load fills both tables, links them on id_IE_H and binds the detail grid through that link. The
 * add and remove buttons change only the DataSet, and the ValidateRow handlers keep incomplete
 * rows from being left. Changes reach the database through adapter Update calls in the OK handler
 * or after the closing prompt: deleted items first, then headers, then the remaining items.
 */
using ZallaDor.Intrastat.ImportExport;
using System.Collections.Generic;

namespace ZallaDor.Intrastat.ImportExport.ProfileEditing
{
    /// <summary>
    /// The caller supplies the lookup list for the field column and the connection string, and rows
    /// live in iNTRASTATDataSet until an adapter Update writes them back.
    /// </summary>
    internal class ProfileDialog : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Source for the field lookup editor; it must expose Id, Value1 and Value2 properties.
        /// </summary>
        private IEnumerable<CodeListDoubleStringItem> importingColumns;
        /// <summary>
        /// Owns the three binding sources created in InitializeComponent, and Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraGrid.GridControl profilesGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView profilesGridView;
        private DevExpress.XtraGrid.GridControl profileDetailsGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView profileDetailsGridView;
        private DevExpress.XtraEditors.SimpleButton addProfileSimpleButton;
        private DevExpress.XtraEditors.SimpleButton removeProfileSimpleButton;
        private DevExpress.XtraEditors.SimpleButton addDetailSimpleButton;
        private DevExpress.XtraEditors.SimpleButton removeDetailSimpleButton;
        private DevExpress.XtraEditors.SimpleButton cancelButton;
        private DevExpress.XtraEditors.SimpleButton oKButton;
        /// <summary>
        /// Root binding source over the whole DataSet; sIEHBindingSource and sIEPBindingSource take
        /// their tables from it by DataMember.
        /// </summary>
        private System.Windows.Forms.BindingSource iNTRASTATDataSetBindingSource;
        private INTRASTATDataSet iNTRASTATDataSet;
        /// <summary>
        /// Feeds the profile grid directly and, through the relation set up in Load, the detail
        /// grid, so its current row decides which items are shown.
        /// </summary>
        private System.Windows.Forms.BindingSource sIEHBindingSource;
        private INTRASTATDataSetTableAdapters.s_IE_HTableAdapter s_IE_HTableAdapter;
        private DevExpress.XtraGrid.Columns.GridColumn profil;
        private System.Windows.Forms.BindingSource sIEPBindingSource;
        private INTRASTATDataSetTableAdapters.s_IE_PTableAdapter s_IE_PTableAdapter;
        private DevExpress.XtraGrid.Columns.GridColumn udaj;
        private DevExpress.XtraGrid.Columns.GridColumn pozice;
        private DevExpress.XtraGrid.Columns.GridColumn konstanta;
        private DevExpress.XtraGrid.Columns.GridColumn nasobit;
        /// <summary>
        /// Editor for the pos column; its N00 mask accepts whole numbers only.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;

        /// <summary>
        /// InitializeComponent must run first, because the lines after it use the buttons and
        /// adapters it creates.
        /// </summary>
        public ProfileDialog(IEnumerable<CodeListDoubleStringItem> importingColumns, string connectionString)
        {
            this.InitializeComponent();

            // With DialogResult set on the button, pressing OK closes the form after its Click
            // handler has run.
            this.oKButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            // Enter triggers OK and Esc triggers Storno.
            this.AcceptButton = this.oKButton;
            this.CancelButton = this.cancelButton;

            // Both adapters must use the caller's connection string before Load fills them.
            this.s_IE_HTableAdapter.Connection.ConnectionString = connectionString;
            this.s_IE_PTableAdapter.Connection.ConnectionString = connectionString;

            // Kept until Load, which binds it as the lookup editor's data source.
            this.importingColumns = importingColumns;
        }

        private void addProfileSimpleButton_Click(object sender, System.EventArgs e)
        {
            // The new header row is checked by profilesGridView_ValidateRow when focus leaves it.
            this.profilesGridView.AddNewRow();
        }

        private void removeProfileSimpleButton_Click(object sender, System.EventArgs e)
        {
            // Choosing Cancel leaves the data untouched. Adding the relation in Load also creates
            // a foreign key constraint with cascading delete, so deleting a header also marks its
            // item rows as deleted. The save order therefore sends deleted items before headers.
            if (DevExpress.XtraEditors.XtraMessageBox.Show("Opravdu smazat vybraný záznam?", "Potvrzení", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.OK)
            {
                // Deletes only in the DataSet; the database changes only when Update runs at OK or
                // on closing.
                this.profilesGridView.DeleteRow(this.profilesGridView.FocusedRowHandle);
            }
        }

        private void addDetailSimpleButton_Click(object sender, System.EventArgs e)
        {
            // InitNewRow then presets F_MUL on the new item.
            this.profileDetailsGridView.AddNewRow();
        }

        private void removeDetailSimpleButton_Click(object sender, System.EventArgs e)
        {
            if (DevExpress.XtraEditors.XtraMessageBox.Show("Opravdu smazat vybraný záznam?", "Potvrzení", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.OK)
            {
                // As with profiles, this marks the row deleted only in the DataSet.
                this.profileDetailsGridView.DeleteRow(this.profileDetailsGridView.FocusedRowHandle);
            }
        }

        private void ProfileDialog_Load(object sender, System.EventArgs e)
        {
            // Both tables are filled before the relation is added, because adding it with its
            // constraint checks that each item's id_IE_H matches an existing header.
            // ClearBeforeFill replaces any rows already loaded.
            this.s_IE_HTableAdapter.Fill(this.iNTRASTATDataSet.s_IE_H);
            this.s_IE_PTableAdapter.Fill(this.iNTRASTATDataSet.s_IE_P);

            System.Data.DataColumn parent = this.iNTRASTATDataSet.Tables["s_IE_H"].Columns["id_IE_H"];
            System.Data.DataColumn child = this.iNTRASTATDataSet.Tables["s_IE_P"].Columns["id_IE_H"];

            // The relation is added on each Load; the detail grid binds through it, so details
            // follow the focused profile row. Child rows match parents on id_IE_H.
            this.iNTRASTATDataSet.Relations.Add("HlavickyPolozky", parent, child);

            // Binding to the header source plus the relation name makes the detail grid show only
            // the items of the current header row, not the whole s_IE_P table.
            this.profileDetailsGridControl.DataSource = this.sIEHBindingSource;
            this.profileDetailsGridControl.DataMember = "HlavickyPolozky";

            // The lookup shows Id, Value1 and Value2 from the supplied columns, and both stores
            // and displays Id.
            this.repositoryItemLookUpEdit1.DataSource = this.importingColumns;
            this.repositoryItemLookUpEdit1.ValueMember = "Id";
            this.repositoryItemLookUpEdit1.DisplayMember = "Id";
        }

        private void iNTRASTATDataSetBindingSource_CurrentChanged(object sender, System.EventArgs e)
        {
        }

        private void ProfileDialog_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // Posts any open cell edit and runs row validation before closing; if either fails,
            // closing is cancelled so invalid data is neither lost nor saved.
            var view = this.profilesGridControl.FocusedView;
            // Master view mode is off on the profile grid, so its focused view is
            // profilesGridView; the detail grid is posted and validated separately in the same
            // condition, and evaluation stops at the first failure.
            if (!view.PostEditor() || !view.UpdateCurrentRow()
                || !this.profileDetailsGridView.PostEditor() || !this.profileDetailsGridView.UpdateCurrentRow())
            {
                e.Cancel = true;
                return;
            }
            // This prompt also appears after OK, whose handler has already saved, so answering Yes
            // then runs the same updates again.
            if (DevExpress.XtraEditors.XtraMessageBox.Show("Uložit provedené změny?", "Potvrzení", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                // Deleted items go first, then headers, so that new item rows can point to header
                // rows that already exist in the database.
                this.s_IE_PTableAdapter.Update(this.iNTRASTATDataSet.s_IE_P.Select(null, null, System.Data.DataViewRowState.Deleted));
                // Header inserts, updates and deletes go in one call; the cascade has already
                // queued the dependent item deletes, and the line above has sent them.
                this.s_IE_HTableAdapter.Update(this.iNTRASTATDataSet.s_IE_H);
                // A successful Update accepts the rows it sent, so the deleted items from the
                // first call are gone. This call sends only item inserts and modifications.
                this.s_IE_PTableAdapter.Update(this.iNTRASTATDataSet.s_IE_P);
            }
        }

        /// <summary>
        /// Runs before the form closes through its DialogResult, so FormClosing still validates and
        /// prompts afterwards.
        /// </summary>
        private void oKButton_Click(object sender, System.EventArgs e)
        {
            // Saves deleted items, then headers, then items, for the same parent-before-child
            // reason as on closing.
            this.s_IE_PTableAdapter.Update(this.iNTRASTATDataSet.s_IE_P.Select(null, null, System.Data.DataViewRowState.Deleted));
            this.s_IE_HTableAdapter.Update(this.iNTRASTATDataSet.s_IE_H);
            // Same three-step sequence as in FormClosing.
            this.s_IE_PTableAdapter.Update(this.iNTRASTATDataSet.s_IE_P);
        }

        private void profilesGridView_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            var view = sender as DevExpress.XtraGrid.Views.Grid.GridView;

            // Looks up the column by its field name, IM_name, which is the Profil column.
            DevExpress.XtraGrid.Columns.GridColumn profile = view.Columns["IM_name"];

            // A new row left blank holds DBNull in this cell and fails here.
            object value1 = view.GetRowCellValue(e.RowHandle, profile);

            // Only DBNull counts as missing; an empty string passes.
            if (value1 == System.DBNull.Value)
            {
                // Setting Valid to false raises InvalidRowException, whose handler suppresses the
                // message box; the error mark is shown on the cell.
                e.Valid = false;
                view.SetColumnError(profile, "Vyplň pole.");
            }
        }

        private void profileDetailsGridView_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            var view = sender as DevExpress.XtraGrid.Views.Grid.GridView;

            // Columns are found by field name: field is Údaj, pos is Pozice and F_MUL is Násobit
            // mn.; only field and pos are checked.
            DevExpress.XtraGrid.Columns.GridColumn udaj = view.Columns["field"];
            DevExpress.XtraGrid.Columns.GridColumn pozice = view.Columns["pos"];
            DevExpress.XtraGrid.Columns.GridColumn nasobit = view.Columns["F_MUL"];

            // A row is rejected if field or pos is empty or pos is negative; each failing column
            // gets its own error mark.
            object value1 = view.GetRowCellValue(e.RowHandle, udaj);
            object value2 = view.GetRowCellValue(e.RowHandle, pozice);

            // Both checks run independently. For example, a row with no field and pos -3 gets two
            // error marks, one on each column.
            if (value1 == System.DBNull.Value)
            {
                e.Valid = false;
                view.SetColumnError(udaj, "Vyplň pole.");
            }
            if (value2 == System.DBNull.Value)
            {
                e.Valid = false;
                view.SetColumnError(pozice, "Vyplň pole.");
            }
            else if (System.Convert.ToInt32(value2) < 0)
            {
                e.Valid = false;
                view.SetColumnError(pozice, "Uveď kladné číslo nebo nulu.");
            }
        }

        /// <summary>
        /// NoAction suppresses the default error message box; the user sees the column error marks
        /// instead and the row stays focused until fixed.
        /// </summary>
        private void profilesGridView_InvalidRowException(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
        {
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
        }

        /// <summary>
        /// Same handling as profilesGridView_InvalidRowException, for item rows.
        /// </summary>
        private void profileDetailsGridView_InvalidRowException(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
        {
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
        }

        private void profileDetailsGridView_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
        {
            var view = sender as DevExpress.XtraGrid.Views.Base.ColumnView;
            // A new item starts with F_MUL false, so a new row does not begin with an empty
            // multiply flag.
            view.SetRowCellValue(e.RowHandle, view.Columns["F_MUL"], "false");
        }

        /// <summary>
        /// Releases the components container, and with it the binding sources; base.Dispose then
        /// disposes the form and its child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires every event handler used above. The profile grid is bound
        /// to sIEHBindingSource here, but the detail grid gets its data source only in Load. The
        /// lookup editor lists Id, Value1 and Value2 at widths 80, 40 and 400. Both adapters clear
        /// their tables before filling. BeginInit and EndInit bracket the setup so that the
        /// components apply their properties together.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.profilesGridControl = new DevExpress.XtraGrid.GridControl();
            this.sIEHBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.iNTRASTATDataSetBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.iNTRASTATDataSet = new INTRASTATDataSet();
            this.profilesGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.profil = new DevExpress.XtraGrid.Columns.GridColumn();
            this.profileDetailsGridControl = new DevExpress.XtraGrid.GridControl();
            this.profileDetailsGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.udaj = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.pozice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.konstanta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.nasobit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.addProfileSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.removeProfileSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.addDetailSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.removeDetailSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.cancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.oKButton = new DevExpress.XtraEditors.SimpleButton();
            this.s_IE_HTableAdapter = new INTRASTATDataSetTableAdapters.s_IE_HTableAdapter();
            this.sIEPBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.s_IE_PTableAdapter = new INTRASTATDataSetTableAdapters.s_IE_PTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.profilesGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sIEHBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iNTRASTATDataSetBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iNTRASTATDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.profilesGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.profileDetailsGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.profileDetailsGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sIEPBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // profilesGridControl
            // 
            this.profilesGridControl.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.profilesGridControl.DataSource = this.sIEHBindingSource;
            this.profilesGridControl.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.profilesGridControl.Location = new System.Drawing.Point(18, 19);
            this.profilesGridControl.MainView = this.profilesGridView;
            this.profilesGridControl.Margin = new System.Windows.Forms.Padding(4);
            this.profilesGridControl.Name = "profilesGridControl";
            this.profilesGridControl.Size = new System.Drawing.Size(405, 632);
            this.profilesGridControl.TabIndex = 0;
            this.profilesGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.profilesGridView});
            // 
            // sIEHBindingSource
            // 
            this.sIEHBindingSource.DataMember = "s_IE_H";
            this.sIEHBindingSource.DataSource = this.iNTRASTATDataSetBindingSource;
            // 
            // iNTRASTATDataSetBindingSource
            // 
            this.iNTRASTATDataSetBindingSource.DataSource = this.iNTRASTATDataSet;
            this.iNTRASTATDataSetBindingSource.Position = 0;
            this.iNTRASTATDataSetBindingSource.CurrentChanged += new System.EventHandler(this.iNTRASTATDataSetBindingSource_CurrentChanged);
            // 
            // iNTRASTATDataSet
            // 
            this.iNTRASTATDataSet.DataSetName = "INTRASTATDataSet";
            this.iNTRASTATDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // profilesGridView
            // 
            this.profilesGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.profil});
            this.profilesGridView.DetailHeight = 512;
            this.profilesGridView.FixedLineWidth = 3;
            this.profilesGridView.GridControl = this.profilesGridControl;
            this.profilesGridView.Name = "profilesGridView";
            this.profilesGridView.OptionsCustomization.AllowFilter = false;
            this.profilesGridView.OptionsDetail.EnableMasterViewMode = false;
            this.profilesGridView.OptionsView.ShowGroupPanel = false;
            this.profilesGridView.RowHeight = 29;
            this.profilesGridView.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.profilesGridView_InvalidRowException);
            this.profilesGridView.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.profilesGridView_ValidateRow);
            // 
            // profil
            // 
            this.profil.Caption = "Profil";
            this.profil.FieldName = "IM_name";
            this.profil.MinWidth = 30;
            this.profil.Name = "profil";
            this.profil.Visible = true;
            this.profil.VisibleIndex = 0;
            this.profil.Width = 112;
            // 
            // profileDetailsGridControl
            // 
            this.profileDetailsGridControl.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.profileDetailsGridControl.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.profileDetailsGridControl.Location = new System.Drawing.Point(432, 19);
            this.profileDetailsGridControl.MainView = this.profileDetailsGridView;
            this.profileDetailsGridControl.Margin = new System.Windows.Forms.Padding(4);
            this.profileDetailsGridControl.Name = "profileDetailsGridControl";
            this.profileDetailsGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSpinEdit1,
            this.repositoryItemLookUpEdit1});
            this.profileDetailsGridControl.Size = new System.Drawing.Size(795, 632);
            this.profileDetailsGridControl.TabIndex = 1;
            this.profileDetailsGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.profileDetailsGridView});
            // 
            // profileDetailsGridView
            // 
            this.profileDetailsGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.udaj,
            this.pozice,
            this.konstanta,
            this.nasobit});
            this.profileDetailsGridView.DetailHeight = 512;
            this.profileDetailsGridView.FixedLineWidth = 3;
            this.profileDetailsGridView.GridControl = this.profileDetailsGridControl;
            this.profileDetailsGridView.Name = "profileDetailsGridView";
            this.profileDetailsGridView.OptionsCustomization.AllowFilter = false;
            this.profileDetailsGridView.OptionsView.ShowGroupPanel = false;
            this.profileDetailsGridView.RowHeight = 29;
            this.profileDetailsGridView.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.profileDetailsGridView_InitNewRow);
            this.profileDetailsGridView.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.profileDetailsGridView_InvalidRowException);
            this.profileDetailsGridView.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.profileDetailsGridView_ValidateRow);
            // 
            // udaj
            // 
            this.udaj.Caption = "Údaj";
            this.udaj.ColumnEdit = this.repositoryItemLookUpEdit1;
            this.udaj.FieldName = "field";
            this.udaj.MinWidth = 30;
            this.udaj.Name = "udaj";
            this.udaj.Visible = true;
            this.udaj.VisibleIndex = 0;
            this.udaj.Width = 189;
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit1.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Id", "Údaj", 80, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Value1", "Část", 40, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Value2", "Popis", 400, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            this.repositoryItemLookUpEdit1.NullText = "";
            this.repositoryItemLookUpEdit1.PopupFormMinSize = new System.Drawing.Size(0, 1023);
            // 
            // pozice
            // 
            this.pozice.AppearanceHeader.Options.UseTextOptions = true;
            this.pozice.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.pozice.Caption = "Pozice";
            this.pozice.ColumnEdit = this.repositoryItemSpinEdit1;
            this.pozice.FieldName = "pos";
            this.pozice.MinWidth = 30;
            this.pozice.Name = "pozice";
            this.pozice.Visible = true;
            this.pozice.VisibleIndex = 1;
            this.pozice.Width = 105;
            // 
            // repositoryItemSpinEdit1
            // 
            this.repositoryItemSpinEdit1.AutoHeight = false;
            this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSpinEdit1.Mask.EditMask = "N00";
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            // 
            // konstanta
            // 
            this.konstanta.Caption = "Konstanta";
            this.konstanta.FieldName = "CONST";
            this.konstanta.MinWidth = 30;
            this.konstanta.Name = "konstanta";
            this.konstanta.ToolTip = "Hodnota bude přepsána konstantou.";
            this.konstanta.Visible = true;
            this.konstanta.VisibleIndex = 3;
            this.konstanta.Width = 355;
            // 
            // nasobit
            // 
            this.nasobit.AppearanceHeader.Options.UseTextOptions = true;
            this.nasobit.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.nasobit.Caption = "Násobit mn.";
            this.nasobit.FieldName = "F_MUL";
            this.nasobit.MinWidth = 30;
            this.nasobit.Name = "nasobit";
            this.nasobit.ToolTip = "Hodnota bude vynásobena hodnotou sloupce mn.";
            this.nasobit.Visible = true;
            this.nasobit.VisibleIndex = 2;
            this.nasobit.Width = 108;
            // 
            // addProfileSimpleButton
            // 
            this.addProfileSimpleButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.addProfileSimpleButton.Location = new System.Drawing.Point(18, 660);
            this.addProfileSimpleButton.Margin = new System.Windows.Forms.Padding(4);
            this.addProfileSimpleButton.Name = "addProfileSimpleButton";
            this.addProfileSimpleButton.Size = new System.Drawing.Size(112, 34);
            this.addProfileSimpleButton.TabIndex = 2;
            this.addProfileSimpleButton.Text = "Přidej";
            this.addProfileSimpleButton.Click += new System.EventHandler(this.addProfileSimpleButton_Click);
            // 
            // removeProfileSimpleButton
            // 
            this.removeProfileSimpleButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.removeProfileSimpleButton.Location = new System.Drawing.Point(140, 660);
            this.removeProfileSimpleButton.Margin = new System.Windows.Forms.Padding(4);
            this.removeProfileSimpleButton.Name = "removeProfileSimpleButton";
            this.removeProfileSimpleButton.Size = new System.Drawing.Size(112, 34);
            this.removeProfileSimpleButton.TabIndex = 3;
            this.removeProfileSimpleButton.Text = "Odeber";
            this.removeProfileSimpleButton.Click += new System.EventHandler(this.removeProfileSimpleButton_Click);
            // 
            // addDetailSimpleButton
            // 
            this.addDetailSimpleButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.addDetailSimpleButton.Location = new System.Drawing.Point(432, 660);
            this.addDetailSimpleButton.Margin = new System.Windows.Forms.Padding(4);
            this.addDetailSimpleButton.Name = "addDetailSimpleButton";
            this.addDetailSimpleButton.Size = new System.Drawing.Size(112, 34);
            this.addDetailSimpleButton.TabIndex = 4;
            this.addDetailSimpleButton.Text = "Přidej";
            this.addDetailSimpleButton.Click += new System.EventHandler(this.addDetailSimpleButton_Click);
            // 
            // removeDetailSimpleButton
            // 
            this.removeDetailSimpleButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.removeDetailSimpleButton.Location = new System.Drawing.Point(554, 660);
            this.removeDetailSimpleButton.Margin = new System.Windows.Forms.Padding(4);
            this.removeDetailSimpleButton.Name = "removeDetailSimpleButton";
            this.removeDetailSimpleButton.Size = new System.Drawing.Size(112, 34);
            this.removeDetailSimpleButton.TabIndex = 5;
            this.removeDetailSimpleButton.Text = "Odeber";
            this.removeDetailSimpleButton.Click += new System.EventHandler(this.removeDetailSimpleButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.cancelButton.Location = new System.Drawing.Point(1115, 660);
            this.cancelButton.Margin = new System.Windows.Forms.Padding(4);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(112, 34);
            this.cancelButton.TabIndex = 6;
            this.cancelButton.Text = "Storno";
            // 
            // oKButton
            // 
            this.oKButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.oKButton.Location = new System.Drawing.Point(993, 660);
            this.oKButton.Margin = new System.Windows.Forms.Padding(4);
            this.oKButton.Name = "oKButton";
            this.oKButton.Size = new System.Drawing.Size(112, 34);
            this.oKButton.TabIndex = 7;
            this.oKButton.Text = "OK";
            this.oKButton.Click += new System.EventHandler(this.oKButton_Click);
            // 
            // s_IE_HTableAdapter
            // 
            this.s_IE_HTableAdapter.ClearBeforeFill = true;
            // 
            // sIEPBindingSource
            // 
            this.sIEPBindingSource.DataMember = "s_IE_P";
            this.sIEPBindingSource.DataSource = this.iNTRASTATDataSetBindingSource;
            // 
            // s_IE_PTableAdapter
            // 
            this.s_IE_PTableAdapter.ClearBeforeFill = true;
            // 
            // ProfileDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1245, 712);
            this.Controls.Add(this.oKButton);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.removeDetailSimpleButton);
            this.Controls.Add(this.addDetailSimpleButton);
            this.Controls.Add(this.removeProfileSimpleButton);
            this.Controls.Add(this.addProfileSimpleButton);
            this.Controls.Add(this.profileDetailsGridControl);
            this.Controls.Add(this.profilesGridControl);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "ProfileDialog";
            this.ShowInTaskbar = false;
            this.Text = "Úprava importních profilů";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ProfileDialog_FormClosing);
            this.Load += new System.EventHandler(this.ProfileDialog_Load);
            ((System.ComponentModel.ISupportInitialize)(this.profilesGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sIEHBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iNTRASTATDataSetBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iNTRASTATDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.profilesGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.profileDetailsGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.profileDetailsGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sIEPBindingSource)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
