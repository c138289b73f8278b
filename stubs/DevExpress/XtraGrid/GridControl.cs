// Stand-in for the DevExpress WinForms suite (DevExpress.XtraGrid): GridControl, the control that shows the rows of its
// MainView. It hosts a DataGridView in virtual mode that asks the view for every cell, and passes clicks, keys, focus
// and edits back to the view, which raises its own events. An optional navigator bar sits at the bottom.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid
{
    public class NavigatorButton
    {
        public bool Visible { get; set; } = true;
        public bool Enabled { get; set; } = true;
        public string Hint { get; set; } = "";
        public object Tag { get; set; }
        internal string Text;
        internal Action<ColumnView> Run;
    }

    public class NavigatorButtons
    {
        public NavigatorButton First { get; } = new NavigatorButton { Text = "|<", Run = v => v.MoveFirst() };
        public NavigatorButton PrevPage { get; } = new NavigatorButton { Text = "<<", Run = v => v.MovePrevPage() };
        public NavigatorButton Prev { get; } = new NavigatorButton { Text = "<", Run = v => v.MovePrev() };
        public NavigatorButton Next { get; } = new NavigatorButton { Text = ">", Run = v => v.MoveNext() };
        public NavigatorButton NextPage { get; } = new NavigatorButton { Text = ">>", Run = v => v.MoveNextPage() };
        public NavigatorButton Last { get; } = new NavigatorButton { Text = ">|", Run = v => v.MoveLast() };
        public NavigatorButton Append { get; } = new NavigatorButton { Text = "+", Run = v => v.AddNewRow() };
        public NavigatorButton Remove { get; } = new NavigatorButton { Text = "-", Run = v => v.DeleteRow(v.FocusedRowHandle) };
        public NavigatorButton Edit { get; } = new NavigatorButton { Text = "\u270e", Run = v => v.ShowEditor() };
        public NavigatorButton EndEdit { get; } = new NavigatorButton { Text = "\u2713", Run = v => v.UpdateCurrentRow() };
        public NavigatorButton CancelEdit { get; } = new NavigatorButton { Text = "\u2717", Run = v => v.CancelUpdateCurrentRow() };
        internal IEnumerable<NavigatorButton> All => new[] { First, PrevPage, Prev, Next, NextPage, Last, Append, Remove, Edit, EndEdit, CancelEdit };
    }

    /// <summary>The record navigator shown under the rows when UseEmbeddedNavigator is set.</summary>
    public class GridControlNavigator
    {
        public NavigatorButtons Buttons { get; } = new NavigatorButtons();
        public Padding Margin { get; set; }
        public string Name { get; set; } = "";
        public bool ShowToolTips { get; set; } = true;
        public NavigatorButtonsTextLocation TextLocation { get; set; } = NavigatorButtonsTextLocation.Center;
        /// <summary>The record text: {0} the focused record's number, {1} the record count.</summary>
        public string TextStringFormat { get; set; } = "{0} / {1}";
    }

    public class ViewRepositoryCollection : Collection<BaseView>
    {
        readonly GridControl grid;
        public ViewRepositoryCollection(GridControl grid) { this.grid = grid; }
        public void AddRange(BaseView[] views) { foreach (var v in views) if (!Contains(v)) Add(v); }
        protected override void InsertItem(int index, BaseView item) { base.InsertItem(index, item); if (item.GridControl != grid) item.GridControl = grid; }
    }

    public class GridRepositoryItemCollection : Collection<RepositoryItem>
    {
        public void AddRange(RepositoryItem[] items) { foreach (var i in items) Add(i); }
    }

    public class GridControl : Control, ISupportInitialize
    {
        public const int InvalidRowHandle = int.MinValue;
        public const int NewItemRowHandle = int.MinValue + 1;
        public const int AutoFilterRowHandle = int.MinValue + 2;

        readonly DataGridView table = new GridTable();
        readonly FlowLayoutPanel navigatorBar = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 26, Visible = false, WrapContents = false };
        readonly Label navigatorText = new Label { AutoSize = true, Padding = new Padding(4, 5, 4, 0) };
        readonly TextBox findBox = new TextBox { Dock = DockStyle.Top, Visible = false };
        readonly Panel footer = new Panel { Dock = DockStyle.Bottom, Height = 20, Visible = false };
        readonly Label captionLabel = new Label { Dock = DockStyle.Top, Visible = false, Height = 20, TextAlign = ContentAlignment.MiddleCenter };
        readonly ToolTip toolTip = new ToolTip();
        object dataSource;
        string dataMember = "";
        BaseView mainView;
        bool useEmbeddedNavigator, syncing;
        int updateLock, initLock;
        List<GridColumn> shownColumns = new List<GridColumn>();

        public GridControl()
        {
            Views = new ViewRepositoryCollection(this);
            table.Dock = DockStyle.Fill;
            table.VirtualMode = true;
            table.AllowUserToAddRows = false;
            table.AllowUserToDeleteRows = false;
            table.AllowUserToResizeRows = false;
            table.AutoGenerateColumns = false;
            table.RowHeadersWidth = 24;
            table.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            table.MultiSelect = false;
            table.BackgroundColor = SystemColors.Window;
            table.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
            table.CellValueNeeded += Table_CellValueNeeded;
            table.CellValuePushed += Table_CellValuePushed;
            table.CellBeginEdit += Table_CellBeginEdit;
            table.CurrentCellChanged += Table_CurrentCellChanged;
            table.SelectionChanged += Table_SelectionChanged;
            table.CellFormatting += Table_CellFormatting;
            table.CellPainting += Table_CellPainting;
            table.CellClick += Table_CellClick;
            table.CellContentClick += Table_CellContentClick;
            table.CellMouseClick += Table_CellMouseClick;
            table.ColumnHeaderMouseClick += Table_ColumnHeaderMouseClick;
            table.ColumnHeaderMouseDoubleClick += (s, e) => View?.OnHeaderDoubleClick();
            table.CellErrorTextNeeded += (s, e) =>
            {
                int h = ToHandle(e.RowIndex);
                if (View != null && h >= 0 && e.ColumnIndex >= 0 && e.ColumnIndex < shownColumns.Count) e.ErrorText = View.GetColumnError(h, shownColumns[e.ColumnIndex]);
            };
            table.ColumnWidthChanged += (s, e) => { if (!syncing && e.Column.Tag is GridColumn c) c.Width = e.Column.Width; };
            table.Click += (s, e) => { mainView?.RaiseClick(e); OnClick(e); };
            table.DoubleClick += (s, e) => { mainView?.RaiseDoubleClick(e); OnDoubleClick(e); };
            table.MouseDoubleClick += (s, e) => OnMouseDoubleClick(Translate(e));
            table.MouseDown += (s, e) => { mainView?.RaiseMouseDown(Translate(e)); OnMouseDown(Translate(e)); };
            table.MouseUp += (s, e) => { mainView?.RaiseMouseUp(Translate(e)); OnMouseUp(Translate(e)); };
            table.MouseMove += (s, e) => { mainView?.RaiseMouseMove(Translate(e)); OnMouseMove(Translate(e)); };
            table.MouseLeave += (s, e) => { mainView?.RaiseMouseLeave(e); OnMouseLeave(e); };
            table.KeyDown += Table_KeyDown;
            // DevExpress focuses the first data row; only the user's click or key moves the focus into the auto-filter row.
            table.CellMouseDown += (s, e) => userFocus = true;
            table.KeyDown += (s, e) => userFocus = true;
            table.KeyUp += (s, e) => { mainView?.RaiseKeyUp(e); OnKeyUp(e); };
            table.KeyPress += (s, e) => { mainView?.RaiseKeyPress(e); if (!e.Handled) OnKeyPress(e); };
            table.GotFocus += (s, e) => mainView?.RaiseGotFocus(e);
            table.LostFocus += (s, e) => mainView?.RaiseLostFocus(e);
            // A row begun on the new item row and left unedited is not kept when the focus leaves the grid.
            Leave += (s, e) => View?.DropNewItemRow();
            findBox.TextChanged += (s, e) => { if (!syncing && mainView is ColumnView v) v.FindFilterText = findBox.Text; };
            Controls.Add(table);
            Controls.Add(findBox);
            Controls.Add(captionLabel);
            Controls.Add(footer);
            Controls.Add(navigatorBar);
            footer.Paint += Footer_Paint;
            table.Scroll += (s, e) => footer.Invalidate();
            table.ColumnWidthChanged += (s, e) => footer.Invalidate();
            Size = new Size(400, 200);
        }

        /// <summary>The DataGridView that shows the rows (double-buffered).</summary>
        class GridTable : DataGridView
        {
            public GridTable() { DoubleBuffered = true; }
            /// <summary>Enter in the auto filter row applies its value and keeps the focus there (the table's own Enter moves a row down).</summary>
            protected override bool ProcessDialogKey(Keys keyData)
            {
                if (keyData == Keys.Enter && CurrentCell != null && Parent is GridControl g && g.ToHandle(CurrentCell.RowIndex) == AutoFilterRowHandle) { EndEdit(); return true; }
                return base.ProcessDialogKey(keyData);
            }
        }

        MouseEventArgs Translate(MouseEventArgs e)
        {
            var p = PointToClient(table.PointToScreen(e.Location));
            return new MouseEventArgs(e.Button, e.Clicks, p.X, p.Y, e.Delta);
        }

        // ---- views and data --------------------------------------------------------------------------------

        public ViewRepositoryCollection Views { get; }
        public ViewRepositoryCollection ViewCollection => Views;
        public GridLevelTree LevelTree { get; } = new GridLevelTree();
        public GridRepositoryItemCollection RepositoryItems { get; } = new GridRepositoryItemCollection();
        public GridControlNavigator EmbeddedNavigator { get; } = new GridControlNavigator();
        public event EventHandler DataSourceChanged;

        /// <summary>The view the control shows; made a GridView on first use when none was set.</summary>
        public BaseView MainView
        {
            get
            {
                if (mainView == null && !DesignMode && initLock == 0) MainView = new GridView();
                return mainView;
            }
            set
            {
                if (mainView == value) return;
                mainView?.HideEditor();
                mainView = value;
                if (value != null && !Views.Contains(value)) Views.Add(value);
                if (value != null && value.GridControl != this) value.GridControl = this;
                if (initLock == 0) value?.RefreshData();
                SyncColumns();
            }
        }
        public BaseView DefaultView => MainView;
        internal bool IsMainView(BaseView view) => mainView == view;
        /// <summary>
        /// The setter ignores its value and the getter always gives MainView, unlike DevExpress,
        /// where FocusedView can be a detail view and setting it moves the focus to that view.
        /// </summary>
        public BaseView FocusedView { get { return MainView; } set { } }
        public BaseView KeyboardFocusView { get { return MainView; } set { } }

        internal void RegisterView(BaseView view)
        {
            if (!Views.Contains(view)) Views.Add(view);
            if (mainView == null) MainView = view;
        }

        public object DataSource
        {
            get { return dataSource; }
            set
            {
                if (ReferenceEquals(dataSource, value)) { RefreshDataSource(); return; }
                if (dataSource is Data.Linq.LinqServerModeSource old) old.Reloaded -= OnSourceReloaded;
                dataSource = value;
                if (value is Data.Linq.LinqServerModeSource ls) ls.Reloaded += OnSourceReloaded;
                RefreshDataSource();
                OnDataSourceChanged(EventArgs.Empty);
            }
        }
        void OnSourceReloaded(object sender, EventArgs e) => RefreshDataSource();
        protected virtual void OnDataSourceChanged(EventArgs e) => DataSourceChanged?.Invoke(this, e);

        public string DataMember
        {
            get { return dataMember; }
            set { dataMember = value ?? ""; RefreshDataSource(); }
        }

        /// <summary>Makes the views read their rows again.</summary>
        public void RefreshDataSource()
        {
            if (updateLock > 0 || initLock > 0) return;
            mainView?.RefreshData();
        }

        public void BeginUpdate() { updateLock++; mainView?.BeginUpdate(); }
        public void EndUpdate()
        {
            mainView?.EndUpdate();
            if (updateLock > 0 && --updateLock == 0) { RefreshDataSource(); SyncColumns(); }
        }
        public void BeginInit() { initLock++; }
        public void EndInit()
        {
            if (initLock > 0 && --initLock == 0) { RefreshDataSource(); SyncColumns(); }
        }

        public bool UseEmbeddedNavigator
        {
            get { return useEmbeddedNavigator; }
            set { useEmbeddedNavigator = value; BuildNavigator(); }
        }

        /// <summary>Whether the grid or its hosted cells hold the keyboard focus.</summary>
        public bool IsFocused => ContainsFocus;

        public void ExportToXlsx(string filePath) => MainView?.ExportToXlsx(filePath);
        public void ExportToXls(string filePath) => MainView?.ExportToXls(filePath);
        public void ExportToCsv(string filePath) => MainView?.ExportToCsv(filePath);
        public void ExportToHtml(string filePath) => MainView?.ExportToHtml(filePath);

        /// <summary>Shows the rows (shown columns, display texts) in a print preview.</summary>
        public void ShowPrintPreview()
        {
            var t = MainView?.GetExportTable();
            if (t == null) return;
            int next = 0;
            var doc = new PrintDocument { DocumentName = t.Caption };
            doc.BeginPrint += (s, e) => next = 0;
            doc.PrintPage += (s, e) =>
            {
                var font = Font;
                float y = e.MarginBounds.Top, lh = font.GetHeight(e.Graphics) + 4;
                int n = Math.Max(1, t.Captions.Count);
                float w = e.MarginBounds.Width / (float)n;
                using (var bold = new Font(font, FontStyle.Bold))
                    for (int c = 0; c < t.Captions.Count; c++) e.Graphics.DrawString(t.Captions[c], bold, Brushes.Black, new RectangleF(e.MarginBounds.Left + c * w, y, w, lh));
                y += lh;
                while (next < t.Texts.Count && y + lh <= e.MarginBounds.Bottom)
                {
                    for (int c = 0; c < t.Texts[next].Length; c++) e.Graphics.DrawString(t.Texts[next][c], font, Brushes.Black, new RectangleF(e.MarginBounds.Left + c * w, y, w, lh));
                    y += lh; next++;
                }
                e.HasMorePages = next < t.Texts.Count;
            };
            MainView.RaisePrintInitialize(doc);
            using (var dlg = new PrintPreviewDialog { Document = doc }) dlg.ShowDialog(FindForm());
        }

        // ---- notifications from the views --------------------------------------------------------------------

        internal void OnViewLayoutChanged(BaseView view) { if (view == mainView) SyncColumns(); }
        internal void OnViewColumnsChanged(BaseView view) { if (view == mainView) SyncColumns(); }

        ColumnView View => mainView as ColumnView;
        GridView Grid => mainView as GridView;
        bool HasFilterRow => Grid?.OptionsView.ShowAutoFilterRow ?? false;
        int Offset => HasFilterRow ? 1 : 0;
        /// <summary>An empty row under the data rows where a new row is begun (NewItemRowPosition.Bottom, editable view).</summary>
        bool HasNewItemRow => Grid != null && Grid.OptionsView.NewItemRowPosition == NewItemRowPosition.Bottom && Grid.IsEditable && Grid.OptionsBehavior.AllowAddRows != DefaultBoolean.False;
        int ToHandle(int tableRow) => HasFilterRow && tableRow == 0 ? AutoFilterRowHandle
            : HasNewItemRow && View != null && tableRow == View.RowCount + Offset ? NewItemRowHandle : tableRow - Offset;
        int ToTableRow(int handle) => handle == AutoFilterRowHandle ? (HasFilterRow ? 0 : -1)
            : handle == NewItemRowHandle ? (HasNewItemRow && View != null ? View.RowCount + Offset : -1) : handle < 0 ? -1 : handle + Offset;

        /// <summary>Builds the table's columns from the view's shown columns.</summary>
        void SyncColumns()
        {
            if (updateLock > 0 || initLock > 0) return;
            var view = View;
            syncing = true;
            try
            {
                table.CancelEdit();
                table.Rows.Clear();
                table.Columns.Clear();
                shownColumns = view?.VisibleColumns ?? new List<GridColumn>();
                foreach (var c in shownColumns)
                {
                    bool check = c.ColumnEdit is BaseRepositoryItemCheckEdit || c.ColumnEdit == null && c.ColumnType == typeof(bool);
                    DataGridViewColumn col = check ? (DataGridViewColumn)new DataGridViewCheckBoxColumn { ThreeState = false } : new DataGridViewTextBoxColumn();
                    col.HeaderText = c.GetCaption();
                    col.Name = c.Name.Length > 0 ? c.Name : c.FieldName;
                    col.MinimumWidth = Math.Max(2, c.MinWidth);
                    col.Width = Math.Max(col.MinimumWidth, c.Width);
                    col.ToolTipText = c.ToolTip ?? "";
                    col.SortMode = DataGridViewColumnSortMode.Programmatic;
                    col.Tag = c;
                    if (c.AppearanceCell.Options.UseTextOptions || c.AppearanceCell.TextOptions.HAlignment != HorzAlignment.Default)
                        col.DefaultCellStyle.Alignment = ToAlignment(c.AppearanceCell.TextOptions.HAlignment);
                    if (c.AppearanceHeader.TextOptions.HAlignment != HorzAlignment.Default)
                        col.HeaderCell.Style.Alignment = ToAlignment(c.AppearanceHeader.TextOptions.HAlignment);
                    if (c.Fixed == FixedStyle.Left) col.Frozen = true;
                    table.Columns.Add(col);
                }
                var g = Grid;
                if (g != null)
                {
                    table.ColumnHeadersVisible = g.OptionsView.ShowColumnHeaders;
                    table.RowHeadersVisible = g.OptionsView.ShowIndicator;
                    table.MultiSelect = g.OptionsSelection.MultiSelect;
                    table.AutoSizeColumnsMode = g.OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
                    table.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                    captionLabel.Text = g.ViewCaption;
                    captionLabel.Visible = g.OptionsView.ShowViewCaption;
                    if (g.Appearance.ViewCaption.Options.UseFont) captionLabel.Font = g.Appearance.ViewCaption.Font;
                    if (g.Appearance.HeaderPanel.Options.UseFont) table.ColumnHeadersDefaultCellStyle.Font = g.Appearance.HeaderPanel.Font;
                    if (g.Appearance.Row.Options.UseFont) table.DefaultCellStyle.Font = g.Appearance.Row.Font;
                    // At least a line of the cell font: Mono's text cell draws no line that does not fit whole.
                    if (g.RowHeight > 0) table.RowTemplate.Height = Math.Max(g.RowHeight, (table.DefaultCellStyle.Font ?? table.Font).Height + 7);
                    findBox.Visible = g.OptionsFind.AlwaysVisible;
                    if (findBox.Text != g.FindFilterText) findBox.Text = g.FindFilterText;
                    footer.Visible = g.OptionsView.ShowFooter;
                }
                var sort = view?.SortInfo.ToList() ?? new List<GridColumnSortInfo>();
                foreach (DataGridViewColumn col in table.Columns)
                {
                    var si = sort.FirstOrDefault(s => s.Column == col.Tag);
                    col.HeaderCell.SortGlyphDirection = si == null ? SortOrder.None : si.SortOrder == Data.ColumnSortOrder.Descending ? SortOrder.Descending : SortOrder.Ascending;
                }
            }
            finally { syncing = false; }
            OnViewDataChanged(view);
        }

        static DataGridViewContentAlignment ToAlignment(HorzAlignment a)
            => a == HorzAlignment.Center ? DataGridViewContentAlignment.MiddleCenter : a == HorzAlignment.Far ? DataGridViewContentAlignment.MiddleRight : DataGridViewContentAlignment.MiddleLeft;

        /// <summary>The rows changed: the table gets the new row count and repaints.</summary>
        internal void OnViewDataChanged(BaseView view)
        {
            if (view != mainView || updateLock > 0 || initLock > 0) return;
            var v = View;
            syncing = true;
            try
            {
                int count = table.Columns.Count == 0 || v == null ? 0 : v.RowCount + Offset + (HasNewItemRow ? 1 : 0);
                if (table.RowCount != count)
                {
                    table.CancelEdit();
                    if (count == 0) table.Rows.Clear(); else table.RowCount = count;
                }
                table.Invalidate();
                footer.Invalidate();
            }
            finally { syncing = false; }
            OnViewFocusChanged(view);
            UpdateNavigatorText();
        }

        /// <summary>The focused row/column (or the selection) changed in the view: the table follows.</summary>
        internal void OnViewFocusChanged(BaseView view)
        {
            if (view != mainView || syncing && table.RowCount == 0) return;
            var v = View;
            if (v == null || table.Columns.Count == 0) return;
            int row = ToTableRow(v.FocusedRowHandle);
            bool was = syncing;
            syncing = true;
            try
            {
                if (row >= 0 && row < table.RowCount)
                {
                    int colIndex = Math.Max(0, shownColumns.IndexOf(v.FocusedColumn));
                    if (table.CurrentCell == null || table.CurrentCell.RowIndex != row || table.CurrentCell.ColumnIndex != colIndex)
                    {
                        try { table.CurrentCell = table.Rows[row].Cells[colIndex]; } catch (InvalidOperationException) { }
                    }
                    if (table.MultiSelect)
                    {
                        var sel = new HashSet<int>(v.GetSelectedRows().Select(ToTableRow));
                        foreach (DataGridViewRow r in table.Rows) r.Selected = sel.Contains(r.Index);
                    }
                }
                else if (table.CurrentCell != null && row < 0 && v.RowCount == 0) table.ClearSelection();
            }
            finally { syncing = was; }
            UpdateNavigatorText();
        }

        internal int VisibleRowCount => Math.Max(1, table.DisplayedRowCount(false));
        internal int GetTopRowIndex(BaseView view) => Math.Max(0, table.FirstDisplayedScrollingRowIndex - Offset);
        internal void SetTopRowIndex(BaseView view, int index)
        {
            int row = index + Offset;
            if (row >= 0 && row < table.RowCount) try { table.FirstDisplayedScrollingRowIndex = row; } catch (InvalidOperationException) { }
        }
        internal void MakeRowVisible(BaseView view, int rowHandle)
        {
            int row = ToTableRow(rowHandle);
            if (row < 0 || row >= table.RowCount) return;
            int first = table.FirstDisplayedScrollingRowIndex, shown = table.DisplayedRowCount(false);
            if (row < first || row >= first + shown) SetTopRowIndex(view, Math.Max(0, rowHandle - shown / 2));
        }
        internal void BestFit(BaseView view, GridColumn column)
        {
            int i = shownColumns.IndexOf(column);
            if (i >= 0) { table.AutoResizeColumn(i, DataGridViewAutoSizeColumnMode.AllCells); column.Width = table.Columns[i].Width; }
        }

        internal GridHitInfo CalcHitInfo(BaseView view, Point pt)
        {
            var p = table.PointToClient(PointToScreen(pt));
            var h = table.HitTest(p.X, p.Y);
            GridColumn col = h.ColumnIndex >= 0 && h.ColumnIndex < shownColumns.Count ? shownColumns[h.ColumnIndex] : null;
            int handle = h.RowIndex >= 0 ? ToHandle(h.RowIndex) : InvalidRowHandle;
            switch (h.Type)
            {
                case DataGridViewHitTestType.Cell: return new GridHitInfo(GridHitTest.RowCell, handle, col);
                case DataGridViewHitTestType.RowHeader: return new GridHitInfo(GridHitTest.RowIndicator, handle, null);
                case DataGridViewHitTestType.ColumnHeader: return new GridHitInfo(GridHitTest.Column, InvalidRowHandle, col);
                case DataGridViewHitTestType.TopLeftHeader: return new GridHitInfo(GridHitTest.ColumnPanel, InvalidRowHandle, null);
                case DataGridViewHitTestType.HorizontalScrollBar: return new GridHitInfo(GridHitTest.HScrollBar, InvalidRowHandle, null);
                case DataGridViewHitTestType.VerticalScrollBar: return new GridHitInfo(GridHitTest.VScrollBar, InvalidRowHandle, null);
            }
            return new GridHitInfo(table.ClientRectangle.Contains(p) ? GridHitTest.EmptyRow : GridHitTest.None, InvalidRowHandle, null);
        }

        // ---- in-place editor ----------------------------------------------------------------------------------

        internal bool PlaceEditor(ColumnView view, BaseEdit editor, int rowHandle, GridColumn column)
        {
            int row = ToTableRow(rowHandle), col = shownColumns.IndexOf(column);
            if (row < 0 || col < 0) return false;
            var rect = table.GetCellDisplayRectangle(col, row, false);
            if (rect.IsEmpty) return false;
            editor.Bounds = rect;
            editor.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Enter) { view.CloseEditor(); table.Focus(); e.Handled = true; }
                else if (e.KeyCode == Keys.Escape) { view.HideEditor(); table.Focus(); e.Handled = true; }
            };
            // A value the editor can't close with keeps the focus in it.
            editor.Leave += (s, e) => Later(() => { if (view.ActiveEditor == editor) view.CloseEditor(); if (view.ActiveEditor == editor) editor.Focus(); });
            table.Controls.Add(editor);
            editor.Focus();
            return true;
        }
        internal void RemoveEditor(BaseEdit editor)
        {
            table.Controls.Remove(editor);
            table.InvalidateRow(Math.Max(0, table.CurrentCell?.RowIndex ?? 0));
        }

        /// <summary>Runs an action after the current event, if the control still exists.</summary>
        void Later(Action action)
        {
            if (IsHandleCreated && !IsDisposed) BeginInvoke(action);
        }

        // ---- table events ------------------------------------------------------------------------------------

        void Table_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            var v = View;
            if (v == null || e.ColumnIndex >= shownColumns.Count) return;
            var c = shownColumns[e.ColumnIndex];
            int handle = ToHandle(e.RowIndex);
            object value = v.GetRowCellValue(handle, c);
            if (table.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn)
                e.Value = handle == AutoFilterRowHandle ? (object)false : value is bool b ? b : value != null && !(value is DBNull) && Convert.ToBoolean(value);
            else e.Value = handle == AutoFilterRowHandle ? Convert.ToString(value) : v.GetDisplayText(v.GetDataSourceRowIndex(handle), c, value);
        }

        void Table_CellValuePushed(object sender, DataGridViewCellValueEventArgs e)
        {
            var v = View;
            if (v == null || e.ColumnIndex >= shownColumns.Count || ToHandle(e.RowIndex) != AutoFilterRowHandle) return;
            var c = shownColumns[e.ColumnIndex];
            var text = Convert.ToString(e.Value);
            Later(() => v.SetRowCellValue(AutoFilterRowHandle, c, text));
        }

        void Table_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            // The table itself edits only the auto filter row; data cells get the column's own editor.
            if (ToHandle(e.RowIndex) == AutoFilterRowHandle && !(table.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn)) return;
            e.Cancel = true;
            if (View != null && e.ColumnIndex < shownColumns.Count && View.CanEdit(shownColumns[e.ColumnIndex]) && !(table.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn))
                Later(() => View?.ShowEditor());
        }

        bool userFocus;
        void Table_CurrentCellChanged(object sender, EventArgs e)
        {
            var v = View;
            if (syncing || v == null || table.CurrentCell == null) return;
            syncing = true;
            try
            {
                int handle = ToHandle(table.CurrentCell.RowIndex);
                int ci = table.CurrentCell.ColumnIndex;
                if (handle == AutoFilterRowHandle && !userFocus) { Later(() => OnViewFocusChanged(v)); return; }
                userFocus = false;
                if (handle == NewItemRowHandle) { Later(() => v.AddNewItemRow()); return; }
                if (ci >= 0 && ci < shownColumns.Count) v.FocusedColumn = shownColumns[ci];
                v.FocusedRowHandle = handle;
            }
            finally { syncing = false; }
            // An editor still open refused the move: the table goes back to its cell.
            if (ToTableRow(v.FocusedRowHandle) != table.CurrentCell.RowIndex || v.IsEditing) Later(() => OnViewFocusChanged(v));
        }

        void Table_SelectionChanged(object sender, EventArgs e)
        {
            if (syncing || !table.MultiSelect || View == null) return;
            View.SetSelection(table.SelectedRows.Cast<DataGridViewRow>().Select(r => ToHandle(r.Index)));
        }

        void Table_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            var v = View;
            if (v == null || e.RowIndex < 0 || e.ColumnIndex < 0 || e.ColumnIndex >= shownColumns.Count) return;
            int handle = ToHandle(e.RowIndex);
            var c = shownColumns[e.ColumnIndex];
            if (handle >= 0 && v.CanEdit(c) && !(table.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn))
                Later(() => { if (v.FocusedRowHandle == handle && v.FocusedColumn == c) v.ShowEditor(); });
        }

        /// <summary>A click on a check cell flips its value (the column's editor raises EditValueChanged).</summary>
        void Table_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            var v = View;
            if (v == null || e.RowIndex < 0 || e.ColumnIndex < 0 || !(table.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn)) return;
            var c = shownColumns[e.ColumnIndex];
            int handle = ToHandle(e.RowIndex);
            if (handle < 0 || !v.CanEdit(c)) return;
            v.FocusedRowHandle = handle;
            v.FocusedColumn = c;
            if (v.FocusedRowHandle != handle || !v.RaiseShowingEditor()) return;
            var old = v.GetRowCellValue(handle, c);
            bool now = !(old is bool b && b);
            v.SetRowCellValue(handle, c, now);
            c.ColumnEdit?.RaiseEditValueChanged(EventArgs.Empty);
            table.InvalidateCell(e.ColumnIndex, e.RowIndex);
        }

        void Table_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (!(mainView is GridView g) || e.RowIndex < 0) return;
            int handle = ToHandle(e.RowIndex);
            var col = e.ColumnIndex >= 0 && e.ColumnIndex < shownColumns.Count ? shownColumns[e.ColumnIndex] : null;
            var loc = PointToClient(table.PointToScreen(table.GetCellDisplayRectangle(Math.Max(0, e.ColumnIndex), e.RowIndex, false).Location));
            g.RaiseRowClick(new RowClickEventArgs(new MouseEventArgs(e.Button, e.Clicks, loc.X + e.X, loc.Y + e.Y, e.Delta), handle, col));
        }

        /// <summary>Left click on a header sorts by the column (again: the other way); right click offers its filter values.</summary>
        void Table_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            var g = Grid;
            if (g == null || e.ColumnIndex < 0 || e.ColumnIndex >= shownColumns.Count) return;
            var c = shownColumns[e.ColumnIndex];
            if (e.Button == MouseButtons.Left && g.OptionsCustomization.AllowSort && c.OptionsColumn.AllowSort != DefaultBoolean.False)
            {
                // A left click always replaces every other sort with this one column, toggling
                // between ascending and descending. In DevExpress, Shift+click adds the column to
                // the sort already set, and Ctrl+click clears the column's sort.
                var current = g.SortInfo.FirstOrDefault(s => s.Column == c);
                var order = current != null && current.SortOrder == Data.ColumnSortOrder.Ascending ? Data.ColumnSortOrder.Descending : Data.ColumnSortOrder.Ascending;
                g.BeginUpdate();
                g.SortInfo.Clear();
                foreach (var col in g.Columns) col.SortOrder = Data.ColumnSortOrder.None;
                g.SortInfo.Add(new GridColumnSortInfo(c, order));
                g.EndUpdate();
                SyncColumns();
            }
            else if (e.Button == MouseButtons.Right && g.OptionsCustomization.AllowFilter && c.OptionsFilter.AllowFilter)
            {
                // A right click opens a plain menu of the column's filter values, with an entry
                // that clears the filter. In DevExpress, a right click on a header opens the
                // column header menu, and the filter values open from the header's filter button.
                bool checkedList = c.OptionsFilter.FilterPopupMode == FilterPopupMode.CheckedList;
                var menu = new ContextMenuStrip();
                menu.Items.Add("(Vše)", null, (s, a) => c.ClearFilter());
                foreach (var item in g.GetFilterItems(c, checkedList))
                {
                    var value = item.Value;
                    menu.Items.Add(item.Text, null, (s, a) => g.SetRowCellValue(AutoFilterRowHandle, c, value is string ? value : value));
                }
                var rect = table.GetCellDisplayRectangle(e.ColumnIndex, -1, false);
                menu.Show(table, new Point(rect.Left + e.X, rect.Bottom));
            }
        }

        void Table_KeyDown(object sender, KeyEventArgs e)
        {
            var v = View;
            v?.RaiseKeyDown(e);
            if (!e.Handled) OnKeyDown(e);
            if (e.Handled || v == null) return;
            if (e.KeyCode == Keys.F2 || e.KeyCode == Keys.Enter && v.CanEdit(v.FocusedColumn) && !v.IsEditing)
            {
                v.ShowEditor(); e.Handled = true;
            }
            else if (e.Control && e.KeyCode == Keys.V && mainView is GridView g)
            {
                g.PasteFromClipboard(); e.Handled = true;
            }
        }

        /// <summary>Colours of a cell: row and column appearances, format rules, then RowStyle and RowCellStyle.</summary>
        void Table_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            var g = Grid;
            if (g == null || e.RowIndex < 0 || e.ColumnIndex >= shownColumns.Count) return;
            int handle = ToHandle(e.RowIndex);
            if (handle < 0) { e.CellStyle.BackColor = SystemColors.Info; return; }
            var c = shownColumns[e.ColumnIndex];
            var app = CellAppearance(g, handle, c);
            if (app.Options.UseBackColor && !app.BackColor.IsEmpty) e.CellStyle.BackColor = app.BackColor;
            if (app.Options.UseForeColor && !app.ForeColor.IsEmpty) e.CellStyle.ForeColor = app.ForeColor;
            if (app.Options.UseFont) e.CellStyle.Font = app.Font;
            if (app.Options.UseTextOptions && app.TextOptions.HAlignment != HorzAlignment.Default) e.CellStyle.Alignment = ToAlignment(app.TextOptions.HAlignment);
        }

        AppearanceObject CellAppearance(GridView g, int handle, GridColumn c)
        {
            var app = new AppearanceObject();
            app.Assign(g.Appearance.Row);
            if (g.OptionsView.EnableAppearanceEvenRow && handle % 2 == 1) Merge(app, g.Appearance.EvenRow);
            if (g.OptionsView.EnableAppearanceOddRow && handle % 2 == 0) Merge(app, g.Appearance.OddRow);
            Merge(app, c.AppearanceCell);
            foreach (var rule in g.FormatRules.Where(r => r.Enabled && r.Rule != null))
            {
                var target = rule.ColumnApplyTo ?? rule.Column;
                if ((rule.ApplyToRow || target == c || target == null) && RuleHolds(g, rule, handle)) Merge(app, rule.Rule.Appearance);
            }
            if (g.HasCellStyle)
            {
                g.RaiseRowStyle(new RowStyleEventArgs(handle, app));
                g.RaiseRowCellStyle(new RowCellStyleEventArgs(handle, c, app, g.GetRowCellValue(handle, c)));
            }
            return app;
        }

        static void Merge(AppearanceObject to, AppearanceObject from)
        {
            if (from.Options.UseBackColor && !from.BackColor.IsEmpty) to.BackColor = from.BackColor;
            if (from.Options.UseForeColor && !from.ForeColor.IsEmpty) to.ForeColor = from.ForeColor;
            if (from.Options.UseFont) to.Font = from.Font;
            if (from.Options.UseTextOptions) { to.Options.UseTextOptions = true; to.TextOptions.HAlignment = from.TextOptions.HAlignment; }
        }

        static bool RuleHolds(GridView g, GridFormatRule rule, int handle)
        {
            if (rule.Rule is FormatConditionRuleValue rv)
            {
                var v = g.GetRowCellValue(handle, rule.Column);
                int cmp;
                try
                {
                    if (v == null || v is DBNull) cmp = rv.Value1 == null ? 0 : -1;
                    else if (rv.Value1 == null) cmp = 1;
                    else
                    {
                        var other = v is IConvertible && rv.Value1 is IConvertible && !(v is string) ? Convert.ChangeType(rv.Value1, v.GetType()) : rv.Value1;
                        cmp = v is IComparable ca && v.GetType() == other.GetType() ? ca.CompareTo(other) : string.Compare(Convert.ToString(v), Convert.ToString(other), StringComparison.CurrentCulture);
                    }
                }
                catch (Exception) { return false; }
                // Only the six plain comparisons are checked here, against Value1 alone. Between,
                // NotBetween and Expression always give false, and Value2 and Expression are never
                // read. In DevExpress those conditions are evaluated: a value against both bounds,
                // or the expression against the row.
                switch (rv.Condition)
                {
                    case FormatCondition.Equal: return cmp == 0;
                    case FormatCondition.NotEqual: return cmp != 0;
                    case FormatCondition.Less: return cmp < 0;
                    case FormatCondition.Greater: return cmp > 0;
                    case FormatCondition.LessOrEqual: return cmp <= 0;
                    case FormatCondition.GreaterOrEqual: return cmp >= 0;
                }
                return false;
            }
            if (rule.Rule is FormatConditionRuleExpression re && !string.IsNullOrEmpty(re.Expression))
            {
                var t = new System.Data.DataTable();
                var names = System.Text.RegularExpressions.Regex.Matches(re.Expression, @"\[([^\]]+)\]").Cast<System.Text.RegularExpressions.Match>().Select(m => m.Groups[1].Value).Distinct().ToList();
                var r = new object[names.Count];
                for (int i = 0; i < names.Count; i++)
                {
                    var val = g.GetRowCellValue(handle, names[i]);
                    t.Columns.Add(names[i], val == null || val is DBNull ? typeof(string) : val.GetType());
                    r[i] = val ?? DBNull.Value;
                }
                t.Rows.Add(r);
                try { return t.Select(ColumnView.ToDataExpression(re.Expression)).Length > 0; }
                catch (Exception) { return false; }
            }
            return false;
        }

        /// <summary>CustomDrawCell: handlers paint the cell themselves (Handled) or change its text.</summary>
        void Table_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            var v = View;
            if (v == null || !v.HasCustomDrawCell || e.RowIndex < 0 || e.ColumnIndex < 0 || e.ColumnIndex >= shownColumns.Count) return;
            int handle = ToHandle(e.RowIndex);
            if (handle < 0) return;
            var c = shownColumns[e.ColumnIndex];
            var app = mainView is GridView g ? CellAppearance(g, handle, c) : new AppearanceObject();
            bool selected = (e.State & DataGridViewElementStates.Selected) != 0;
            if (!app.Options.UseBackColor) app.BackColor = selected ? e.CellStyle.SelectionBackColor : e.CellStyle.BackColor;
            if (!app.Options.UseForeColor) app.ForeColor = selected ? e.CellStyle.SelectionForeColor : e.CellStyle.ForeColor;
            string text = Convert.ToString(e.FormattedValue);
            var args = new RowCellCustomDrawEventArgs(new GraphicsCache(e.Graphics), e.CellBounds, app, handle, c, v.GetRowCellValue(handle, c), text);
            v.RaiseCustomDrawCell(args);
            if (args.Handled) { e.Handled = true; return; }
            if (args.DisplayText != text || app.Options.UseBackColor || app.Options.UseForeColor)
            {
                e.Paint(e.CellBounds, DataGridViewPaintParts.Border);
                using (var b = new SolidBrush(app.GetBackColor())) e.Graphics.FillRectangle(b, Rectangle.Inflate(e.CellBounds, -1, -1));
                if (!(table.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn))
                    TextRenderer.DrawText(e.Graphics, args.DisplayText ?? "", e.CellStyle.Font, Rectangle.Inflate(e.CellBounds, -2, 0), app.GetForeColor(), TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
                else e.Paint(e.CellBounds, DataGridViewPaintParts.ContentForeground);
                e.Handled = true;
            }
        }

        /// <summary>The footer shows each shown column's summaries under the column.</summary>
        void Footer_Paint(object sender, PaintEventArgs e)
        {
            e.Graphics.Clear(SystemColors.Control);
            for (int i = 0; i < shownColumns.Count && i < table.Columns.Count; i++)
            {
                var texts = shownColumns[i].Summary.Where(si => si.SummaryType != Data.SummaryItemType.None).Select(si => si.GetDisplayText(si.SummaryValue)).ToList();
                if (texts.Count == 0) continue;
                var r = table.GetColumnDisplayRectangle(i, false);
                if (r.Width <= 0) continue;
                TextRenderer.DrawText(e.Graphics, string.Join(" ", texts), Font, new Rectangle(r.Left, 0, r.Width, footer.Height), ForeColor,
                    TextFormatFlags.VerticalCenter | TextFormatFlags.Right | TextFormatFlags.EndEllipsis);
            }
        }

        // ---- navigator ----------------------------------------------------------------------------------------

        void BuildNavigator()
        {
            navigatorBar.Controls.Clear();
            navigatorBar.Visible = useEmbeddedNavigator;
            if (!useEmbeddedNavigator) return;
            // Each button is a plain text button of fixed size made from the button's Text, and
            // its click runs the view's matching move or edit. The DevExpress navigator draws
            // image buttons, and it can also show custom buttons.
            foreach (var nb in EmbeddedNavigator.Buttons.All.Where(b => b.Visible))
            {
                var b = new Button { Text = nb.Text, Width = 28, Height = 22, Enabled = nb.Enabled, Margin = new Padding(1) };
                var run = nb;
                b.Click += (s, e) => { if (run.Enabled && View != null) run.Run(View); };
                if (EmbeddedNavigator.ShowToolTips && !string.IsNullOrEmpty(nb.Hint)) toolTip.SetToolTip(b, nb.Hint);
                navigatorBar.Controls.Add(b);
            }
            if (EmbeddedNavigator.TextLocation != NavigatorButtonsTextLocation.None) navigatorBar.Controls.Add(navigatorText);
            UpdateNavigatorText();
        }

        void UpdateNavigatorText()
        {
            if (!useEmbeddedNavigator || View == null) return;
            // The focused record's number counts from one, and it is zero when the focus is on no
            // data row (the auto-filter row, the new item row or no row). A TextStringFormat that
            // string.Format rejects falls back to the plain "number / count" text.
            int focused = View.FocusedRowHandle >= 0 ? View.FocusedRowHandle + 1 : 0;
            try { navigatorText.Text = string.Format(EmbeddedNavigator.TextStringFormat ?? "{0} / {1}", focused, View.RowCount); }
            catch (FormatException) { navigatorText.Text = focused + " / " + View.RowCount; }
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            // As DevExpress, the grid reads its data when it is first shown: rows added to its list after the DataSource
            // was set and before the form showed (a new document's first shipment) show too.
            RefreshDataSource();
            BuildNavigator();
            SyncColumns();
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            table.Focus();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (dataSource is Data.Linq.LinqServerModeSource ls) ls.Reloaded -= OnSourceReloaded;
                toolTip.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
