// Stand-in for the DevExpress WinForms suite (DevExpress.XtraGrid.Views.Base): ColumnView, a view with columns bound
// to the rows of its GridControl's data source (DataTable, DataView, BindingSource, IListSource, IList, IEnumerable).
// Row handles are positions among the rows left after filtering and sorting.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraExport;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    /// <summary>The filters of a view (a cleared ViewFilter clears every column filter and the view's filter string).</summary>
    public class ViewFilter : CollectionBase
    {
        readonly ColumnView view;
        public ViewFilter(ColumnView view) { this.view = view; }
        protected override void OnClear() => view.ClearAllFilters();
        internal void Sync()
        {
            InnerList.Clear();
            foreach (var c in view.Columns) if (c.FilterInfo.FilterString.Length > 0) InnerList.Add(c.FilterInfo);
        }
        public override string ToString() => view.ActiveFilterString;
    }

    public class ColumnView : BaseView
    {
        IList list;
        PropertyDescriptorCollection props;
        List<int> rows = new List<int>();
        int focusedRowHandle = GridControl.InvalidRowHandle;
        GridColumn focusedColumn;
        readonly Dictionary<object, Dictionary<GridColumn, object>> unboundValues = new Dictionary<object, Dictionary<GridColumn, object>>();
        Dictionary<int, Dictionary<GridColumn, object>> expressionValues;
        readonly Dictionary<GridColumn, object> autoFilterValues = new Dictionary<GridColumn, object>();
        readonly List<object> selected = new List<object>();
        string viewFilter = "";
        string findFilterText = "";
        bool activeFilterEnabled = true, writing, dataPending;
        IBindingList watchedList;
        BaseEdit activeEditor;
        int editorRowHandle;

        public ColumnView()
        {
            Columns = new GridColumnCollection(this);
            SortInfo = new GridColumnSortInfoCollection(this);
            ActiveFilter = new ViewFilter(this);
            FormatRules.Changed += (s, e) => GridControl?.OnViewDataChanged(this);
        }
        public ColumnView(GridControl grid) : this() { GridControl = grid; }

        public GridColumnCollection Columns { get; }
        public GridColumnSortInfoCollection SortInfo { get; }
        public ColumnViewOptionsBehavior OptionsBehavior { get; } = new ColumnViewOptionsBehavior();
        public ColumnViewOptionsFind OptionsFind { get; } = new ColumnViewOptionsFind();
        public ColumnViewOptionsLayout OptionsLayout { get; } = new ColumnViewOptionsLayout();
        public GridFormatRuleCollection FormatRules { get; } = new GridFormatRuleCollection();
        public ViewFilter ActiveFilter { get; }
        public List<string> MRUFilters { get; } = new List<string>();

        public event FocusedColumnChangedEventHandler FocusedColumnChanged;
        public event CellValueChangedEventHandler CellValueChanged;
        public event CellValueChangedEventHandler CellValueChanging;
        public event CustomColumnDataEventHandler CustomUnboundColumnData;
        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;
        public event RowCellCustomDrawEventHandler CustomDrawCell;
        public event ValidateRowEventHandler ValidateRow;
        public event InvalidRowExceptionEventHandler InvalidRowException;
        public event CancelEventHandler ShowingEditor;
        public event EventHandler ShownEditor;
        public event EventHandler HiddenEditor;
        public event BaseContainerValidateEditorEventHandler ValidatingEditor;
        public event EventHandler ColumnFilterChanged;
        public event EventHandler DataSourceChanged;
        public event RowDeletingEventHandler RowDeleting;
        public event RowDeletedEventHandler RowDeleted;
        public event RowObjectEventHandler RowUpdated;
        public event CustomSummaryEventHandler CustomSummaryCalculate;

        // ---- data source -------------------------------------------------------------------------------------

        /// <summary>For a detail view: the child rows of its master row, read instead of the grid's DataSource.</summary>
        internal object DetailSource { get; set; }
        /// <summary>For a detail view: the master view it belongs to.</summary>
        public BaseView ParentView { get; internal set; }

        /// <summary>The rows' list as bound (DataView for tables).</summary>
        public object DataSource => list;
        public int RowCount => rows.Count;
        public int DataRowCount => rows.Count;
        public bool IsValidRowHandle(int rowHandle) => rowHandle >= 0 && rowHandle < rows.Count;
        public bool IsFilterRow(int rowHandle) => rowHandle == GridControl.AutoFilterRowHandle;
        public bool IsNewItemRow(int rowHandle) => rowHandle == GridControl.NewItemRowHandle;
        public int GetDataSourceRowIndex(int rowHandle) => IsValidRowHandle(rowHandle) ? rows[rowHandle] : -1;
        /// <summary>
        /// A source index that no shown row has gives -1 here, from List.IndexOf, while DevExpress
        /// returns GridControl.InvalidRowHandle.
        /// </summary>
        public int GetRowHandle(int dataSourceIndex) => rows.IndexOf(dataSourceIndex);
        public int GetFocusedDataSourceRowIndex() => GetDataSourceRowIndex(focusedRowHandle);
        public int GetVisibleIndex(int rowHandle) => IsValidRowHandle(rowHandle) ? rowHandle : -1;

        protected override void OnGridControlChanged() => RefreshData();
        protected override void OnEndUpdate()
        {
            if (dataPending) RefreshData();
            GridControl?.OnViewColumnsChanged(this);
        }

        /// <summary>Takes the rows from the GridControl's DataSource/DataMember and shows them.</summary>
        public override void RefreshData()
        {
            if (IsUpdateLocked) { dataPending = true; return; }
            dataPending = false;
            var grid = GridControl;
            bool main = grid != null && grid.IsMainView(this);
            object source = DetailSource ?? (main ? grid.DataSource : null);
            IList newList = null;
            if (source != null)
            {
                object l;
                try { l = ListBindingHelper.GetList(source, !main || string.IsNullOrEmpty(grid.DataMember) ? null : grid.DataMember); }
                // A DataMember that names no list of a DataTable source leaves the table itself bound.
                catch (ArgumentException) { l = source is DataTable ? ListBindingHelper.GetList(source) : null; }
                if (l is IList il) newList = il;
                else if (l is IEnumerable en && !(l is string))
                {
                    var type = ListBindingHelper.GetListItemType(l);
                    newList = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(type ?? typeof(object)));
                    foreach (var o in en) newList.Add(o);
                }
                else if (l != null) newList = new ArrayList { l };
            }
            bool changed = !ReferenceEquals(newList, list);
            list = newList;
            props = list == null ? null : ListBindingHelper.GetListItemProperties(list);
            if (changed)
            {
                if (watchedList != null) watchedList.ListChanged -= OnListChanged;
                watchedList = list as IBindingList;
                if (watchedList != null) watchedList.ListChanged += OnListChanged;
                PopulateColumnsIfEmpty();
            }
            BuildRows();
            if (changed)
            {
                // The field types are known now (bool fields are shown as check boxes).
                GridControl?.OnViewColumnsChanged(this);
                DataSourceChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        void OnListChanged(object sender, ListChangedEventArgs e)
        {
            if (writing) return;
            // a change made between BeginDataUpdate and EndDataUpdate (a merged or deleted row) is shown at the end
            if (IsUpdateLocked) { dataPending = true; return; }
            if (e.ListChangedType == ListChangedType.ItemChanged) { GridControl?.OnViewDataChanged(this); return; }
            RefreshData();
        }

        void PopulateColumnsIfEmpty()
        {
            if (Columns.Count > 0 || props == null || !OptionsBehavior.AutoPopulateColumns) return;
            BeginUpdate();
            int i = 0;
            foreach (PropertyDescriptor pd in props)
            {
                if (!pd.IsBrowsable || typeof(IList).IsAssignableFrom(pd.PropertyType) && pd.PropertyType != typeof(byte[])) continue;
                Columns.Add(new GridColumn { FieldName = pd.Name, Name = "col" + pd.Name, Caption = pd.DisplayName, VisibleIndex = i++ });
            }
            updateLockNoRefresh();
        }
        void updateLockNoRefresh() { dataPending = false; EndUpdate(); }

        /// <summary>Applies filter and sort to the list, then keeps the focus on a row that exists.</summary>
        void BuildRows()
        {
            var all = Enumerable.Range(0, list?.Count ?? 0).ToList();
            expressionValues = null;
            string filter = activeFilterEnabled ? CombinedFilter(true) : FindCriteria();
            bool needTable = Columns.Any(c => c.UnboundExpression.Length > 0) || filter.Length > 0;
            if (needTable && list != null) all = FilterWithTable(all, filter);
            var sort = SortColumns();
            if (sort.Count > 0)
            {
                all.Sort((a, b) =>
                {
                    foreach (var s in sort)
                    {
                        int r = CompareValues(GetListValue(a, s.Column), GetListValue(b, s.Column));
                        if (r != 0) return s.SortOrder == ColumnSortOrder.Descending ? -r : r;
                    }
                    return a.CompareTo(b);
                });
            }
            rows = all;
            selected.RemoveAll(o => list == null || !list.Contains(o));
            CalcSummaries();
            ActiveFilter.Sync();
            GridControl?.OnViewDataChanged(this);
            int prev = focusedRowHandle;
            int next = rows.Count == 0 ? GridControl.InvalidRowHandle
                : prev == GridControl.AutoFilterRowHandle ? prev
                : prev < 0 ? 0 : Math.Min(prev, rows.Count - 1);
            if (next != prev) SetFocusedRow(next, false);
            else GridControl?.OnViewFocusChanged(this);
        }

        List<GridColumnSortInfo> SortColumns()
        {
            var s = SortInfo.Where(i => i.Column?.View == this && i.SortOrder != ColumnSortOrder.None).ToList();
            foreach (var c in Columns)
                if (c.SortOrder != ColumnSortOrder.None && s.All(i => i.Column != c)) s.Add(new GridColumnSortInfo(c, c.SortOrder));
            return s;
        }

        static int CompareValues(object a, object b)
        {
            if (a is DBNull) a = null;
            if (b is DBNull) b = null;
            if (a == null) return b == null ? 0 : -1;
            if (b == null) return 1;
            if (a.GetType() == b.GetType() && a is IComparable ca) return ca.CompareTo(b);
            if (IsNumber(a) && IsNumber(b)) return Convert.ToDecimal(a).CompareTo(Convert.ToDecimal(b));
            return string.Compare(Convert.ToString(a), Convert.ToString(b), StringComparison.CurrentCulture);
        }
        static bool IsNumber(object o) => o is int || o is long || o is short || o is byte || o is decimal || o is double || o is float || o is uint || o is ulong || o is ushort || o is sbyte;

        // ---- values -----------------------------------------------------------------------------------------

        internal Type GetFieldType(string fieldName)
        {
            var pd = FindProperty(fieldName);
            return pd?.PropertyType;
        }

        PropertyDescriptor FindProperty(string fieldName)
        {
            if (props == null || string.IsNullOrEmpty(fieldName)) return null;
            return props.Find(fieldName, false) ?? props.Find(fieldName, true);
        }

        static object Key(object row) => row is DataRowView v ? v.Row : row;

        object GetListValue(int listIndex, GridColumn column)
        {
            if (list == null || listIndex < 0 || listIndex >= list.Count || column == null) return null;
            var row = list[listIndex];
            if (column.UnboundExpression.Length > 0)
            {
                if (expressionValues != null && expressionValues.TryGetValue(listIndex, out var ev) && ev.TryGetValue(column, out var v)) return v;
                return null;
            }
            if (column.UnboundType != UnboundColumnType.Bound)
            {
                unboundValues.TryGetValue(Key(row), out var stored);
                object value = null;
                stored?.TryGetValue(column, out value);
                if (CustomUnboundColumnData != null)
                {
                    var e = new CustomColumnDataEventArgs(column, listIndex, row, value, true);
                    CustomUnboundColumnData(this, e);
                    value = e.Value;
                }
                return value;
            }
            return GetFieldValue(row, column.FieldName);
        }

        object GetFieldValue(object row, string fieldName)
        {
            var pd = FindProperty(fieldName);
            if (pd != null) return pd.GetValue(row);
            if (fieldName.Contains("."))
            {
                object o = row;
                foreach (var part in fieldName.Split('.'))
                {
                    if (o == null) return null;
                    var p = TypeDescriptor.GetProperties(o)[part];
                    if (p == null) return null;
                    o = p.GetValue(o);
                }
                return o;
            }
            return null;
        }

        void SetListValue(int listIndex, GridColumn column, object value)
        {
            var row = list[listIndex];
            if (column.IsUnbound)
            {
                if (!unboundValues.TryGetValue(Key(row), out var stored)) unboundValues[Key(row)] = stored = new Dictionary<GridColumn, object>();
                stored[column] = value;
                CustomUnboundColumnData?.Invoke(this, new CustomColumnDataEventArgs(column, listIndex, row, value, false));
                return;
            }
            var pd = FindProperty(column.FieldName);
            if (pd == null || pd.IsReadOnly) return;
            var type = Nullable.GetUnderlyingType(pd.PropertyType) ?? pd.PropertyType;
            object v = value;
            if (v == null || v is DBNull || v is string s0 && s0.Length == 0 && type != typeof(string))
                v = row is DataRowView ? (object)DBNull.Value : null;
            else if (!type.IsInstanceOfType(v) && type != typeof(object))
            {
                try { v = type.IsEnum ? Enum.ToObject(type, v) : Convert.ChangeType(v, type, CultureInfo.CurrentCulture); }
                catch (Exception) { return; }
            }
            writing = true;
            try
            {
                pd.SetValue(row, v);
                if (row is DataRowView drv && drv.IsEdit) drv.EndEdit();
            }
            finally { writing = false; }
        }

        public object GetListSourceRowCellValue(int listSourceRowIndex, string fieldName) => GetListValue(listSourceRowIndex, ColumnFor(fieldName));
        public object GetListSourceRowCellValue(int listSourceRowIndex, GridColumn column) => GetListValue(listSourceRowIndex, column);

        GridColumn ColumnFor(string fieldName) => Columns[fieldName] ?? new GridColumn { FieldName = fieldName, View = null };

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            if (rowHandle == GridControl.AutoFilterRowHandle) return GetRowCellValue(rowHandle, Columns[fieldName]);
            if (!IsValidRowHandle(rowHandle)) return null;
            var col = Columns[fieldName];
            return col != null ? GetListValue(rows[rowHandle], col) : GetFieldValue(list[rows[rowHandle]], fieldName);
        }
        public object GetRowCellValue(int rowHandle, GridColumn column)
        {
            if (rowHandle == GridControl.AutoFilterRowHandle)
                return column != null && autoFilterValues.TryGetValue(column, out var f) ? f : null;
            return IsValidRowHandle(rowHandle) ? GetListValue(rows[rowHandle], column) : null;
        }

        public void SetRowCellValue(int rowHandle, string fieldName, object value) => SetRowCellValue(rowHandle, Columns[fieldName] ?? ColumnFor(fieldName), value);
        /// <summary>Writes a cell (CellValueChanging, the write, CellValueChanged); on the auto filter row it sets the column's filter.</summary>
        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            if (column == null) return;
            if (rowHandle == GridControl.AutoFilterRowHandle) { SetAutoFilterValue(column, value); return; }
            if (!IsValidRowHandle(rowHandle)) return;
            if (newItemRow != null && Equals(Key(GetRow(rowHandle)), newItemRow)) newItemRow = null;
            CellValueChanging?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, value));
            SetListValue(rows[rowHandle], column, value);
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, value));
            CalcSummaries();
            GridControl?.OnViewDataChanged(this);
        }

        public object GetRow(int rowHandle, bool unused) => GetRow(rowHandle);
        public override object GetRow(int rowHandle) => IsValidRowHandle(rowHandle) ? list[rows[rowHandle]] : null;
        public DataRow GetDataRow(int rowHandle) => (GetRow(rowHandle) as DataRowView)?.Row;
        public object GetFocusedRow() => GetRow(focusedRowHandle);
        public DataRow GetFocusedDataRow() => GetDataRow(focusedRowHandle);
        public object GetFocusedRowCellValue(string fieldName) => GetRowCellValue(focusedRowHandle, fieldName);
        public object GetFocusedRowCellValue(GridColumn column) => GetRowCellValue(focusedRowHandle, column);
        public void SetFocusedRowCellValue(string fieldName, object value) => SetRowCellValue(focusedRowHandle, fieldName, value);
        public void SetFocusedRowCellValue(GridColumn column, object value) => SetRowCellValue(focusedRowHandle, column, value);
        public object FocusedValue => activeEditor != null ? activeEditor.EditValue : GetRowCellValue(focusedRowHandle, focusedColumn);
        public object GetFocusedValue() => FocusedValue;
        public string GetFocusedDisplayText() => GetRowCellDisplayText(focusedRowHandle, focusedColumn);

        /// <summary>The value in the open editor, or the focused cell's value.</summary>
        public object EditingValue
        {
            get { return FocusedValue; }
            // A value given to the open editor counts as its input: the cell takes it when the editor closes.
            set { if (activeEditor != null) { activeEditor.EditValue = value; activeEditor.IsModified = true; } else SetRowCellValue(focusedRowHandle, focusedColumn, value); }
        }
        public void SetFocusedValue(object value) => EditingValue = value;

        /// <summary>The text a cell shows: the editor's or column's format, then CustomColumnDisplayText.</summary>
        public string GetRowCellDisplayText(int rowHandle, GridColumn column)
        {
            if (column == null) return "";
            object value = GetRowCellValue(rowHandle, column);
            return GetDisplayText(rowHandle == GridControl.AutoFilterRowHandle ? int.MinValue : GetDataSourceRowIndex(rowHandle), column, value);
        }
        public string GetRowCellDisplayText(int rowHandle, string fieldName) => GetRowCellDisplayText(rowHandle, Columns[fieldName]);

        internal string GetDisplayText(int listIndex, GridColumn column, object value)
        {
            string text;
            var custom = column.DisplayFormat.Format?.GetFormat(typeof(ICustomFormatter)) as ICustomFormatter;
            if (custom != null && value != null) text = custom.Format(column.DisplayFormat.FormatString, value, column.DisplayFormat.Format);
            else if (column.ColumnEdit != null && !(column.ColumnEdit is BaseRepositoryItemCheckEdit))
                text = column.ColumnEdit.GetDisplayText(column.DisplayFormat.IsEmpty ? column.ColumnEdit.DisplayFormat : column.DisplayFormat, value);
            else text = column.DisplayFormat.GetDisplayText(value);
            if (CustomColumnDisplayText != null)
            {
                var e = new CustomColumnDisplayTextEventArgs(column, listIndex, value, text);
                CustomColumnDisplayText(this, e);
                text = e.DisplayText;
            }
            return text ?? "";
        }

        public int LocateByValue(string fieldName, object value)
        {
            var col = Columns[fieldName];
            for (int h = 0; h < rows.Count; h++)
            {
                var v = col != null ? GetListValue(rows[h], col) : GetFieldValue(list[rows[h]], fieldName);
                if (Equals(v, value) || v != null && value != null && CompareValues(v, value) == 0 && (IsNumber(v) == IsNumber(value))) return h;
            }
            return GridControl.InvalidRowHandle;
        }
        public int LocateByValue(int startRowHandle, GridColumn column, object value)
        {
            for (int h = Math.Max(0, startRowHandle); h < rows.Count; h++)
                if (Equals(GetListValue(rows[h], column), value)) return h;
            return GridControl.InvalidRowHandle;
        }

        // ---- focus and selection ----------------------------------------------------------------------------

        public override int FocusedRowHandle
        {
            get { return focusedRowHandle; }
            set
            {
                if (newItemRow != null && value != focusedRowHandle && Equals(Key(GetRow(focusedRowHandle)), newItemRow)) DropNewItemRow();
                if (value != GridControl.AutoFilterRowHandle && value != GridControl.InvalidRowHandle)
                    value = rows.Count == 0 || value < 0 ? GridControl.InvalidRowHandle : Math.Min(value, rows.Count - 1);
                if (value != focusedRowHandle) SetFocusedRow(value, true);
            }
        }

        void SetFocusedRow(int value, bool validate)
        {
            // An editor whose value is refused keeps the focus on its cell.
            CloseEditor();
            if (validate && activeEditor != null) return;
            HideEditor();
            int prev = focusedRowHandle;
            if (validate && IsValidRowHandle(prev) && prev != value && !UpdateCurrentRowCore(prev)) return;
            focusedRowHandle = value;
            selected.Clear();
            if (IsValidRowHandle(value)) selected.Add(GetRow(value));
            GridControl?.OnViewFocusChanged(this);
            RaiseFocusedRowChanged(new FocusedRowChangedEventArgs(prev, value));
        }

        public GridColumn FocusedColumn
        {
            get { return focusedColumn ?? VisibleColumns.FirstOrDefault(); }
            set
            {
                if (value == focusedColumn) return;
                CloseEditor();
                if (activeEditor != null) return;
                var prev = focusedColumn;
                focusedColumn = value;
                GridControl?.OnViewFocusChanged(this);
                FocusedColumnChanged?.Invoke(this, new FocusedColumnChangedEventArgs(prev, value));
            }
        }

        internal virtual bool IsMultiSelect => false;
        public int[] GetSelectedRows()
        {
            if (!IsMultiSelect) return IsValidRowHandle(focusedRowHandle) ? new[] { focusedRowHandle } : new int[0];
            return Enumerable.Range(0, rows.Count).Where(h => selected.Contains(list[rows[h]])).ToArray();
        }
        public void SelectRow(int rowHandle)
        {
            if (!IsValidRowHandle(rowHandle)) return;
            if (!IsMultiSelect) { FocusedRowHandle = rowHandle; return; }
            if (!selected.Contains(GetRow(rowHandle))) selected.Add(GetRow(rowHandle));
            GridControl?.OnViewFocusChanged(this);
        }
        public void SelectAll()
        {
            if (!IsMultiSelect) return;
            selected.Clear();
            for (int h = 0; h < rows.Count; h++) selected.Add(GetRow(h));
            GridControl?.OnViewFocusChanged(this);
        }
        public void ClearSelection() { selected.Clear(); GridControl?.OnViewFocusChanged(this); }
        internal void SetSelection(IEnumerable<int> rowHandles)
        {
            selected.Clear();
            foreach (var h in rowHandles) if (IsValidRowHandle(h)) selected.Add(GetRow(h));
        }

        public void MoveFirst() => FocusedRowHandle = 0;
        public void MoveLast() => FocusedRowHandle = rows.Count - 1;
        public void MoveNext() => FocusedRowHandle = focusedRowHandle + 1;
        public void MovePrev() => FocusedRowHandle = Math.Max(0, focusedRowHandle - 1);
        public void MoveNextPage() => FocusedRowHandle = focusedRowHandle + Math.Max(1, GridControl?.VisibleRowCount ?? 10);
        public void MovePrevPage() => FocusedRowHandle = Math.Max(0, focusedRowHandle - Math.Max(1, GridControl?.VisibleRowCount ?? 10));
        public void MakeRowVisible(int rowHandle) => GridControl?.MakeRowVisible(this, rowHandle);
        /// <summary>
        /// The invalidate argument is ignored in this stub: both overloads only ask the GridControl
        /// to scroll to the row.
        /// </summary>
        public void MakeRowVisible(int rowHandle, bool invalidate) => MakeRowVisible(rowHandle);

        // ---- adding, deleting, validating rows --------------------------------------------------------------

        public event Views.Grid.InitNewRowEventHandler InitNewRow;

        /// <summary>Adds a new row to the source, focuses it and raises InitNewRow so handlers fill it or cancel it
        /// (CancelUpdateCurrentRow): the row is committed only after InitNewRow.</summary>
        public void AddNewRow()
        {
            if (list == null) return;
            // The unedited row begun on the new item row goes first, not while the new row is uncommitted.
            DropNewItemRow();
            object row = null;
            writing = true;
            try
            {
                if (list is IBindingList bl && bl.AllowNew) row = bl.AddNew();
                else
                {
                    var type = ListBindingHelper.GetListItemType(list);
                    if (type == null || type == typeof(object) || type.IsAbstract) return;
                    row = Activator.CreateInstance(type);
                    list.Add(row);
                }
            }
            finally { writing = false; }
            // The rows of the list that holds the uncommitted row (a DataSet's DataMember gives a new DataView on each read).
            BuildRows();
            int listIndex = IndexInList(row);
            int handle = rows.IndexOf(listIndex);
            if (handle < 0) return;
            FocusedRowHandle = handle;
            InitNewRow?.Invoke(this, new Views.Grid.InitNewRowEventArgs(handle));
            // This stub commits a DataRowView row right after InitNewRow, while DevExpress keeps
            // the new row open until UpdateCurrentRow runs or the focus leaves it.
            if (row is DataRowView drv && drv.IsNew) drv.EndEdit();
            GridControl?.OnViewDataChanged(this);
        }

        /// <summary>A row begun on the new item row and not edited since. DevExpress adds the new row only with its
        /// first edit, so this one goes again when the focus leaves it or the grid.</summary>
        object newItemRow;

        /// <summary>The new item row got the focus: a new row is begun there (once; the unedited one is kept focused).</summary>
        internal void AddNewItemRow()
        {
            if (!NewItemRowInList)
            {
                AddNewRow();
                newItemRow = Key(GetFocusedRow());
            }
            else GridControl?.OnViewFocusChanged(this);
        }

        bool NewItemRowInList => newItemRow != null && list != null && list.Cast<object>().Any(r => Equals(Key(r), newItemRow));

        /// <summary>Removes the row begun on the new item row when nothing was written to it.</summary>
        internal void DropNewItemRow()
        {
            if (newItemRow == null) return;
            CloseEditor();
            HideEditor();
            if (!NewItemRowInList) { newItemRow = null; return; }
            var row = newItemRow;
            newItemRow = null;
            writing = true;
            try
            {
                if (row is DataRow dr) dr.Delete();
                else list.Remove(row);
            }
            finally { writing = false; }
            RefreshData();
        }

        int IndexInList(object row)
        {
            for (int i = 0; i < list.Count; i++) if (ReferenceEquals(list[i], row) || Key(list[i]) == Key(row) && row is DataRowView) return i;
            return -1;
        }

        /// <summary>Removes a row from the source (RowDeleting may cancel, RowDeleted follows).</summary>
        public void DeleteRow(int rowHandle)
        {
            if (!IsValidRowHandle(rowHandle)) return;
            var row = GetRow(rowHandle);
            var e = new RowDeletingEventArgs(rowHandle, row);
            RowDeleting?.Invoke(this, e);
            if (e.Cancel) return;
            writing = true;
            try
            {
                if (row is DataRowView drv) drv.Delete();
                else list.RemoveAt(rows[rowHandle]);
            }
            finally { writing = false; }
            selected.Remove(row);
            unboundValues.Remove(Key(row));
            RefreshData();
            RowDeleted?.Invoke(this, new RowDeletedEventArgs(rowHandle, row));
        }

        public void DeleteSelectedRows()
        {
            var victims = GetSelectedRows().Select(GetRow).ToList();
            foreach (var row in victims)
            {
                int listIndex = IndexInList(row);
                int h = rows.IndexOf(listIndex);
                if (h >= 0) DeleteRow(h);
            }
        }

        /// <summary>Ends the edit of the focused row and validates it (ValidateRow, then InvalidRowException when invalid).</summary>
        public override bool UpdateCurrentRow()
        {
            PostEditor();
            return UpdateCurrentRowCore(focusedRowHandle);
        }

        bool UpdateCurrentRowCore(int rowHandle)
        {
            if (!IsValidRowHandle(rowHandle)) return true;
            var row = GetRow(rowHandle);
            var e = new ValidateRowEventArgs(rowHandle, row);
            ValidateRow?.Invoke(this, e);
            if (!e.Valid)
            {
                var ie = new InvalidRowExceptionEventArgs(rowHandle, row, e.ErrorText);
                InvalidRowException?.Invoke(this, ie);
                // This stub shows only the error text, in a plain MessageBox with one button;
                // DevExpress asks whether to correct the value and discards the row's changes on
                // No. ExceptionMode.ThrowException gives false here instead of throwing, as
                // NoAction does.
                if (ie.ExceptionMode == ExceptionMode.DisplayError || ie.ExceptionMode == ExceptionMode.Default)
                    MessageBox.Show(ie.ErrorText, ie.WindowCaption);
                if (ie.ExceptionMode != ExceptionMode.Ignore) return false;
            }
            if (row is IEditableObject eo) eo.EndEdit();
            RowUpdated?.Invoke(this, new RowObjectEventArgs(rowHandle, row));
            return true;
        }

        public void CancelUpdateCurrentRow()
        {
            HideEditor();
            if (GetFocusedRow() is IEditableObject eo) eo.CancelEdit();
            GridControl?.OnViewDataChanged(this);
        }

        // ---- in-place editor ---------------------------------------------------------------------------------

        public BaseEdit ActiveEditor => activeEditor;
        public override bool IsEditing => activeEditor != null;
        internal virtual bool IsEditable => OptionsBehavior.Editable && !OptionsBehavior.ReadOnly;
        internal bool CanEdit(GridColumn c) => c != null && IsEditable && c.OptionsColumn.AllowEdit && !c.OptionsColumn.ReadOnly && !(c.ColumnEdit?.ReadOnly ?? false);
        internal virtual RepositoryItem GetEditItem(int rowHandle, GridColumn column) => column.ColumnEdit;

        /// <summary>Opens an editor of the column's kind over the focused cell (ShowingEditor may cancel; ShownEditor follows).</summary>
        public override void ShowEditor()
        {
            var col = FocusedColumn;
            if (activeEditor != null || !IsValidRowHandle(focusedRowHandle) || !CanEdit(col) || GridControl == null) return;
            if (!RaiseShowingEditor()) return;
            var item = GetEditItem(focusedRowHandle, col) ?? new RepositoryItemTextEdit();
            var editor = item.CreateEditor();
            editor.EditValue = GetRowCellValue(focusedRowHandle, col);
            editor.IsModified = false;
            editorRowHandle = focusedRowHandle;
            activeEditor = editor;
            if (!GridControl.PlaceEditor(this, editor, focusedRowHandle, col)) { activeEditor = null; editor.Dispose(); return; }
            ShownEditor?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Raises ShowingEditor; false when a handler cancels the edit of the focused cell.</summary>
        internal bool RaiseShowingEditor()
        {
            var ce = new CancelEventArgs();
            ShowingEditor?.Invoke(this, ce);
            return !ce.Cancel;
        }

        /// <summary>Writes the open editor's value to its cell (ValidatingEditor may refuse it).</summary>
        public override bool PostEditor()
        {
            var editor = activeEditor;
            if (editor == null || !editor.IsModified || editor.Properties.ReadOnly) return true;
            var e = new BaseContainerValidateEditorEventArgs(editor.EditValue);
            ValidatingEditor?.Invoke(this, e);
            if (!e.Valid) return false;
            // A text the column's type can't take is refused, as SetListValue would not write it.
            var type = GetFieldType(FocusedColumn.FieldName);
            type = type == null ? null : Nullable.GetUnderlyingType(type) ?? type;
            if (e.Value is string s && s.Length > 0 && type != null && type != typeof(string) && type != typeof(object) && !type.IsEnum)
                try { e.Value = Convert.ChangeType(s, type, CultureInfo.CurrentCulture); } catch (Exception) { return false; }
            editor.IsModified = false;
            SetRowCellValue(editorRowHandle, FocusedColumn, e.Value);
            return true;
        }

        /// <summary>Posts the editor's value and closes it; a refused value keeps it open.</summary>
        public override void CloseEditor() { if (PostEditor()) HideEditor(); }

        public override void HideEditor()
        {
            var editor = activeEditor;
            if (editor == null) return;
            activeEditor = null;
            GridControl?.RemoveEditor(editor);
            editor.Dispose();
            HiddenEditor?.Invoke(this, EventArgs.Empty);
        }

        // ---- columns ------------------------------------------------------------------------------------------

        /// <summary>The shown columns in their order.</summary>
        public List<GridColumn> VisibleColumns => Columns.Where(c => c.Visible && c.VisibleIndex >= 0).OrderBy(c => c.VisibleIndex).ToList();
        public GridColumn GetVisibleColumn(int visibleIndex)
        {
            var v = VisibleColumns;
            return visibleIndex >= 0 && visibleIndex < v.Count ? v[visibleIndex] : null;
        }
        public void PopulateColumns()
        {
            Columns.Clear();
            PopulateColumnsIfEmpty();
        }

        internal int NextVisibleIndex(GridColumn except) => Columns.Where(c => c != except && c.Visible).Select(c => c.VisibleIndex + 1).DefaultIfEmpty(0).Max();

        /// <summary>Keeps the visible indexes a sequence 0..n-1 in their order after a column moves or hides.</summary>
        internal void OnColumnVisibilityChanged(GridColumn changed)
        {
            var shown = Columns.Where(c => c.Visible && c.VisibleIndex >= 0)
                .OrderBy(c => c.VisibleIndex).ThenBy(c => c == changed ? 0 : 1).ToList();
            for (int i = 0; i < shown.Count; i++) shown[i].SetVisibleIndexSilently(i);
            OnColumnsChanged();
        }
        internal void OnColumnsChanged()
        {
            if (IsUpdateLocked) { dataPending = true; return; }
            GridControl?.OnViewColumnsChanged(this);
        }
        internal void OnColumnChanged(GridColumn column, bool data)
        {
            if (data) { if (IsUpdateLocked) dataPending = true; else RefreshData(); }
            OnColumnsChanged();
        }
        internal void OnSortChanged() { if (IsUpdateLocked) dataPending = true; else RefreshData(); }
        internal void BestFitColumn(GridColumn column) => GridControl?.BestFit(this, column);
        public void BestFitColumns() { foreach (var c in VisibleColumns) BestFitColumn(c); }

        // ---- filters --------------------------------------------------------------------------------------

        public bool ActiveFilterEnabled
        {
            get { return activeFilterEnabled; }
            set { if (activeFilterEnabled == value) return; activeFilterEnabled = value; OnFilterChanged(); }
        }

        /// <summary>The whole filter: the view's own criteria and each column's, joined with And.</summary>
        public string ActiveFilterString
        {
            get { return CombinedFilter(false); }
            set
            {
                foreach (var c in Columns) c.SetFilterSilently(ColumnFilterInfo.Empty);
                autoFilterValues.Clear();
                viewFilter = value ?? "";
                OnFilterChanged();
            }
        }

        public string FindFilterText
        {
            get { return findFilterText; }
            set { findFilterText = value ?? ""; OnFilterChanged(); }
        }
        public void ApplyFindFilter(string text) => FindFilterText = text;
        public void ClearFindFilter() => FindFilterText = "";

        public void ClearColumnsFilter()
        {
            foreach (var c in Columns) c.SetFilterSilently(ColumnFilterInfo.Empty);
            autoFilterValues.Clear();
            OnFilterChanged();
        }
        internal void ClearAllFilters() { viewFilter = ""; ClearColumnsFilter(); }

        internal void OnFilterChanged()
        {
            if (IsUpdateLocked) dataPending = true; else RefreshData();
            ColumnFilterChanged?.Invoke(this, EventArgs.Empty);
        }

        string CombinedFilter(bool withFind)
        {
            var parts = new List<string>();
            if (viewFilter.Trim().Length > 0) parts.Add(viewFilter);
            foreach (var c in Columns) if (c.FilterInfo.FilterString.Trim().Length > 0) parts.Add(c.FilterInfo.FilterString);
            if (withFind) { var f = FindCriteria(); if (f.Length > 0) parts.Add(f); }
            return parts.Count == 1 ? parts[0] : string.Join(" And ", parts.Select(p => "(" + p + ")"));
        }

        string FindCriteria()
        {
            // This stub treats the whole trimmed text as one substring and matches it against each
            // column's value converted to string; DevExpress's find panel also splits the text
            // into words and matches the cells' display text.
            var text = findFilterText.Trim();
            if (text.Length == 0) return "";
            var names = string.IsNullOrEmpty(OptionsFind.FindFilterColumns) || OptionsFind.FindFilterColumns == "*"
                ? VisibleColumns.Select(c => c.FieldName)
                : OptionsFind.FindFilterColumns.Split(';').Select(s => s.Trim()).Where(s => s.Length > 0);
            var lit = Escape(text);
            var ors = names.Where(n => n.Length > 0).Select(n => "Contains([" + n + "], '" + lit + "')").ToList();
            return ors.Count == 0 ? "" : "(" + string.Join(" Or ", ors) + ")";
        }

        static string Escape(string s) => s.Replace("'", "''").Replace("[", "[[]").Replace("%", "[%]").Replace("*", "[*]");

        /// <summary>A value typed in the auto filter row becomes the column's filter, per its AutoFilterCondition.</summary>
        void SetAutoFilterValue(GridColumn column, object value)
        {
            if (value == null || value is DBNull || value is string s0 && s0.Length == 0)
            {
                autoFilterValues.Remove(column);
                column.FilterInfo = ColumnFilterInfo.Empty;
                return;
            }
            autoFilterValues[column] = value;
            var f = "[" + column.FieldName + "]";
            string criteria;
            if (value is string s)
            {
                switch (column.OptionsFilter.AutoFilterCondition)
                {
                    case AutoFilterCondition.Contains: criteria = "Contains(" + f + ", '" + Escape(s) + "')"; break;
                    case AutoFilterCondition.Equals: criteria = f + " = '" + s.Replace("'", "''") + "'"; break;
                    case AutoFilterCondition.EndsWith: criteria = f + " Like '%" + Escape(s) + "'"; break;
                    default: criteria = f + " Like '" + Escape(s) + "%'"; break;
                }
            }
            else criteria = f + " = " + Literal(value);
            column.FilterInfo = new ColumnFilterInfo(criteria);
        }

        static string Literal(object v)
        {
            switch (v)
            {
                case DateTime d: return "#" + d.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "#";
                case bool b: return b ? "True" : "False";
                case IFormattable f when IsNumber(v): return f.ToString(null, CultureInfo.InvariantCulture);
                default: return "'" + Convert.ToString(v, CultureInfo.InvariantCulture).Replace("'", "''") + "'";
            }
        }

        /// <summary>Fills the auto filter row from column filters of the form [F] like 'x%' / [F] = value.</summary>
        public void GuessAutoFilterRowValuesFromFilter()
        {
            foreach (var c in Columns)
            {
                var m = Regex.Match(c.FilterInfo.FilterString, @"^\s*(?:Contains\(\s*)?\[" + Regex.Escape(c.FieldName) + @"\]\s*(?:(?i:like)|=|,)?\s*'((?:[^']|'')*)'\s*\)?\s*$");
                if (!m.Success) { m = Regex.Match(c.FilterInfo.FilterString, @"^\s*\[" + Regex.Escape(c.FieldName) + @"\]\s*=\s*([^'\s]+)\s*$"); }
                if (m.Success) autoFilterValues[c] = m.Groups[1].Value.Replace("''", "'").TrimEnd('%').Replace("[%]", "%").Replace("[*]", "*").Replace("[[]", "[");
            }
            GridControl?.OnViewDataChanged(this);
        }

        /// <summary>Evaluates filter and unbound expressions over a scratch DataTable of the rows' values
        /// (the criteria language is turned into DataColumn expression syntax).</summary>
        List<int> FilterWithTable(List<int> all, string filter)
        {
            var t = new DataTable();
            t.Locale = CultureInfo.CurrentCulture;
            t.Columns.Add("__i", typeof(int));
            var exprCols = Columns.Where(c => c.UnboundExpression.Length > 0).ToList();
            var names = new HashSet<string>(exprCols.Select(c => c.FieldName), StringComparer.OrdinalIgnoreCase);
            var bound = new List<PropertyDescriptor>();
            if (props != null)
                foreach (PropertyDescriptor pd in props)
                {
                    var type = Nullable.GetUnderlyingType(pd.PropertyType) ?? pd.PropertyType;
                    if (type.IsEnum) type = typeof(string);
                    if (!(type.IsPrimitive || type == typeof(string) || type == typeof(decimal) || type == typeof(DateTime) || type == typeof(Guid) || type == typeof(TimeSpan))) continue;
                    if (!names.Add(pd.Name)) continue;
                    t.Columns.Add(pd.Name, type);
                    bound.Add(pd);
                }
            var unbound = Columns.Where(c => c.UnboundType != UnboundColumnType.Bound && c.UnboundExpression.Length == 0 && names.Add(c.FieldName)).ToList();
            foreach (var c in unbound) t.Columns.Add(c.FieldName, c.ColumnType == typeof(object) ? typeof(string) : c.ColumnType);
            foreach (int i in all)
            {
                var r = t.NewRow();
                r[0] = i;
                var item = list[i];
                foreach (var pd in bound)
                {
                    var v = pd.GetValue(item);
                    if (v != null && v.GetType().IsEnum) v = v.ToString();
                    r[pd.Name] = v ?? DBNull.Value;
                }
                foreach (var c in unbound)
                {
                    var v = GetListValue(i, c);
                    try { r[c.FieldName] = v ?? DBNull.Value; } catch (ArgumentException) { }
                }
                t.Rows.Add(r);
            }
            foreach (var c in exprCols)
            {
                // In this stub unbound expressions are DataColumn expressions over the scratch
                // table, not DevExpress's expression engine. A column typed object is computed as
                // decimal, and when the table refuses the expression that column's values stay
                // null.
                try { t.Columns.Add(c.FieldName, c.ColumnType == typeof(object) ? typeof(decimal) : c.ColumnType, ToDataExpression(c.UnboundExpression)); }
                catch (Exception) { t.Columns.Add(c.FieldName, typeof(object)); }
            }
            if (exprCols.Count > 0)
            {
                expressionValues = new Dictionary<int, Dictionary<GridColumn, object>>();
                foreach (DataRow r in t.Rows)
                {
                    var d = new Dictionary<GridColumn, object>();
                    foreach (var c in exprCols) { var v = r[c.FieldName]; d[c] = v is DBNull ? null : v; }
                    expressionValues[(int)r[0]] = d;
                }
            }
            if (filter.Length == 0) return all;
            try
            {
                return t.Select(ToDataExpression(filter)).Select(r => (int)r[0]).ToList();
            }
            catch (Exception)
            {
                // A filter that DataTable.Select can't parse leaves every row shown and raises
                // nothing in this stub, unlike DevExpress, which evaluates its own criteria
                // language.
                return all;
            }
        }

        /// <summary>Criteria language to DataColumn expression: functions Contains/StartsWith/EndsWith/IsNullOrEmpty, Is Null, Not.</summary>
        internal static string ToDataExpression(string criteria)
        {
            // This stub rewrites only these functions and operators; the rest of the DevExpress
            // criteria language goes to DataTable.Select as written, so criteria outside this
            // subset may fail or mean something else there.
            string s = criteria;
            s = Regex.Replace(s, @"(?i)\bIsNullOrEmpty\(\s*(\[[^\]]+\])\s*\)", "(ISNULL(CONVERT($1, 'System.String'), '') = '')");
            s = Regex.Replace(s, @"(?i)\bContains\(\s*(\[[^\]]+\])\s*,\s*'((?:[^']|'')*)'\s*\)", "(CONVERT($1, 'System.String') LIKE '*$2*')");
            s = Regex.Replace(s, @"(?i)\bStartsWith\(\s*(\[[^\]]+\])\s*,\s*'((?:[^']|'')*)'\s*\)", "(CONVERT($1, 'System.String') LIKE '$2*')");
            s = Regex.Replace(s, @"(?i)\bEndsWith\(\s*(\[[^\]]+\])\s*,\s*'((?:[^']|'')*)'\s*\)", "(CONVERT($1, 'System.String') LIKE '*$2')");
            s = Regex.Replace(s, @"(?i)(\[[^\]]+\])\s+like\s+'", "CONVERT($1, 'System.String') LIKE '");
            s = Regex.Replace(s, @"(?i)\bIs\s+Not\s+Null\b", "IS NOT NULL");
            s = Regex.Replace(s, @"(?i)\bIs\s+Null\b", "IS NULL");
            s = Regex.Replace(s, @"==", "=");
            return s;
        }

        // ---- summaries ------------------------------------------------------------------------------------

        internal virtual IEnumerable<GridSummaryItem> GroupSummaryItems => Enumerable.Empty<GridSummaryItem>();

        void CalcSummaries()
        {
            foreach (var c in Columns)
                foreach (var item in c.Summary) item.SummaryValue = CalcSummary(item, c, false);
            foreach (var item in GroupSummaryItems) item.SummaryValue = CalcSummary(item, Columns[item.FieldName], true);
        }

        object CalcSummary(GridSummaryItem item, GridColumn column, bool group)
        {
            if (item.SummaryType == SummaryItemType.None) return null;
            var col = Columns[item.FieldName] ?? column;
            if (item.SummaryType == SummaryItemType.Count) return rows.Count;
            if (item.SummaryType == SummaryItemType.Custom)
            {
                if (CustomSummaryCalculate == null) return null;
                var start = new CustomSummaryEventArgs(item, CustomSummaryProcess.Start, null, GridControl.InvalidRowHandle, group);
                CustomSummaryCalculate(this, start);
                object total = start.TotalValue;
                for (int h = 0; h < rows.Count; h++)
                {
                    var e = new CustomSummaryEventArgs(item, CustomSummaryProcess.Calculate, GetListValue(rows[h], col), h, group) { TotalValue = total };
                    CustomSummaryCalculate(this, e);
                    total = e.TotalValue;
                }
                var fin = new CustomSummaryEventArgs(item, CustomSummaryProcess.Finalize, null, GridControl.InvalidRowHandle, group) { TotalValue = total };
                CustomSummaryCalculate(this, fin);
                return fin.TotalValue;
            }
            var values = new List<object>();
            for (int h = 0; h < rows.Count; h++)
            {
                var v = GetListValue(rows[h], col);
                if (v != null && !(v is DBNull)) values.Add(v);
            }
            try
            {
                switch (item.SummaryType)
                {
                    case SummaryItemType.Sum: return values.Sum(v => Convert.ToDecimal(v, CultureInfo.CurrentCulture));
                    case SummaryItemType.Average: return values.Count == 0 ? (object)null : values.Average(v => Convert.ToDecimal(v, CultureInfo.CurrentCulture));
                    case SummaryItemType.Max: return values.Count == 0 ? null : values.Aggregate((a, b) => CompareValues(a, b) >= 0 ? a : b);
                    case SummaryItemType.Min: return values.Count == 0 ? null : values.Aggregate((a, b) => CompareValues(a, b) <= 0 ? a : b);
                }
            }
            catch (FormatException) { }
            catch (InvalidCastException) { }
            return null;
        }

        bool headerDoubleClicked;
        internal void OnHeaderDoubleClick() => headerDoubleClicked = true;
        /// <summary>True once after a double click on a column header.</summary>
        public bool WasHeaderDoubleClick()
        {
            bool r = headerDoubleClicked;
            headerDoubleClicked = false;
            return r;
        }

        /// <summary>Gives the grid the input focus.</summary>
        public bool Focus() => GridControl?.Focus() ?? false;

        readonly Dictionary<Tuple<object, GridColumn>, string> columnErrors = new Dictionary<Tuple<object, GridColumn>, string>();
        /// <summary>Marks a cell of the focused row with an error text (null or empty clears it).</summary>
        public void SetColumnError(GridColumn column, string errorText)
        {
            var row = GetFocusedRow();
            if (row == null) return;
            var key = Tuple.Create(Key(row), column);
            if (string.IsNullOrEmpty(errorText)) columnErrors.Remove(key); else columnErrors[key] = errorText;
            GridControl?.OnViewDataChanged(this);
        }
        public string GetColumnError(int rowHandle, GridColumn column)
        {
            var row = GetRow(rowHandle);
            return row != null && columnErrors.TryGetValue(Tuple.Create(Key(row), column), out var e) ? e : "";
        }

        // ---- painting hooks used by the GridControl ----------------------------------------------------------

        internal bool HasCustomDrawCell => CustomDrawCell != null;
        internal void RaiseCustomDrawCell(RowCellCustomDrawEventArgs e) => CustomDrawCell?.Invoke(this, e);

        // ---- exports and layout --------------------------------------------------------------------------------

        protected internal override ExportTable GetExportTable()
        {
            var t = new ExportTable { Caption = ViewCaption };
            var cols = VisibleColumns;
            foreach (var c in cols) { t.Captions.Add(c.GetCaption()); t.FieldNames.Add(c.FieldName); }
            for (int h = 0; h < rows.Count; h++)
            {
                var values = cols.Select(c => GetListValue(rows[h], c)).ToArray();
                t.Values.Add(values);
                t.Texts.Add(cols.Select((c, i) => c.ColumnEdit is BaseRepositoryItemCheckEdit ? Convert.ToString(values[i]) : GetDisplayText(rows[h], c, values[i])).ToArray());
            }
            return t;
        }

        public void SaveLayoutToStream(System.IO.Stream stream) => ViewLayout.Save(this, stream);
        public void RestoreLayoutFromStream(System.IO.Stream stream) => ViewLayout.Restore(this, stream);
        internal string ViewFilterString { get { return viewFilter; } set { viewFilter = value ?? ""; } }
    }
}
