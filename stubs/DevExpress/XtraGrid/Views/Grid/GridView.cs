// Stand-in for the DevExpress WinForms suite (DevExpress.XtraGrid.Views.Grid): GridView, the table view of a grid:
// its options, appearances and the events it raises while its GridControl shows it.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridView : ColumnView
    {
        int topRowIndex;
        bool headerDoubleClicked;
        readonly Dictionary<int, bool> expandedMasterRows = new Dictionary<int, bool>();

        public GridView() { OptionsView.Changed += (s, e) => GridControl?.OnViewColumnsChanged(this); }
        public GridView(GridControl grid) : this() { GridControl = grid; }

        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
        public GridOptionsDetail OptionsDetail { get; } = new GridOptionsDetail();
        public GridOptionsMenu OptionsMenu { get; } = new GridOptionsMenu();
        public GridOptionsPrint OptionsPrint { get; } = new GridOptionsPrint();
        public GridOptionsNavigation OptionsNavigation { get; } = new GridOptionsNavigation();
        public GridOptionsClipboard OptionsClipboard { get; } = new GridOptionsClipboard();
        public GridOptionsFilter OptionsFilter { get; } = new GridOptionsFilter();
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public GridGroupSummaryItemCollection GroupSummary { get; } = new GridGroupSummaryItemCollection();
        internal override IEnumerable<GridSummaryItem> GroupSummaryItems => GroupSummary;

        public DrawFocusRectStyle FocusRectStyle { get; set; } = DrawFocusRectStyle.CellFocus;
        public BorderStyles BorderStyle { get; set; }
        public ScrollVisibility HorzScrollVisibility { get; set; }
        public ScrollVisibility VertScrollVisibility { get; set; }
        public ScrollStyleFlags ScrollStyle { get; set; }
        public int RowHeight { get; set; } = -1;
        public int IndicatorWidth { get; set; } = -1;
        public int ColumnPanelRowHeight { get; set; } = -1;
        public int DetailHeight { get; set; } = 350;
        public int FixedLineWidth { get; set; } = 2;
        public int RowSeparatorHeight { get; set; }
        public int BestFitMaxRowCount { get; set; } = -1;

        internal override bool IsMultiSelect => OptionsSelection.MultiSelect;

        /// <summary>The first row shown at the top of the grid.</summary>
        public int TopRowIndex
        {
            get { return GridControl?.GetTopRowIndex(this) ?? topRowIndex; }
            set { topRowIndex = Math.Max(0, value); GridControl?.SetTopRowIndex(this, topRowIndex); }
        }

        public Rectangle ViewRect => GridControl?.ClientRectangle ?? Rectangle.Empty;

        public event RowCellStyleEventHandler RowCellStyle;
        public event RowStyleEventHandler RowStyle;
        public event RowClickEventHandler RowClick;
        public event CustomRowCellEditEventHandler CustomRowCellEdit;
        public event FilterPopupListBoxEventHandler ShowFilterPopupListBox;
        public event FilterPopupCheckedListBoxEventHandler ShowFilterPopupCheckedListBox;
        public event ClipboardRowPastingEventHandler ClipboardRowPasting;

        internal bool HasCellStyle => RowCellStyle != null || RowStyle != null || FormatRules.Count > 0;
        internal void RaiseRowCellStyle(RowCellStyleEventArgs e) => RowCellStyle?.Invoke(this, e);
        internal void RaiseRowStyle(RowStyleEventArgs e) => RowStyle?.Invoke(this, e);
        internal void RaiseRowClick(RowClickEventArgs e) => RowClick?.Invoke(this, e);

        internal override RepositoryItem GetEditItem(int rowHandle, Columns.GridColumn column)
        {
            var e = new CustomRowCellEditEventArgs(rowHandle, column, column.ColumnEdit);
            CustomRowCellEdit?.Invoke(this, e);
            return e.RepositoryItem;
        }

        /// <summary>Raises the filter list events for a column; returns the offered values and their texts.</summary>
        internal List<FilterItem> GetFilterItems(Columns.GridColumn column, bool checkedList)
        {
            var values = new List<object>();
            for (int h = 0; h < RowCount; h++)
            {
                var v = GetRowCellValue(h, column);
                if (v != null && !(v is DBNull) && !values.Contains(v)) values.Add(v);
            }
            values.Sort((a, b) => Comparer<object>.Default.Compare(a, b));
            var items = values.Select(v => new FilterItem(GetDisplayText(-1, column, v), v)).ToList();
            if (checkedList)
            {
                var list = new FilterPopupList<FilterCheckedItem>();
                list.Items.AddRange(items.Select(i => new FilterCheckedItem(i, i.Text)));
                ShowFilterPopupCheckedListBox?.Invoke(this, new FilterPopupCheckedListBoxEventArgs(column, list));
                return list.Items.Select(i => new FilterItem(i.Description, ((FilterItem)i.Value).Value)).ToList();
            }
            var plain = new FilterPopupList<object>();
            plain.Items.AddRange(items);
            ShowFilterPopupListBox?.Invoke(this, new FilterPopupListBoxEventArgs(column, plain));
            return plain.Items.OfType<FilterItem>().ToList();
        }

        /// <summary>Pastes tab-separated clipboard lines as new rows (ClipboardRowPasting may change or cancel each).</summary>
        internal void PasteFromClipboard()
        {
            if (!Clipboard.ContainsText() || !IsEditable) return;
            var cols = VisibleColumns;
            foreach (var line in Clipboard.GetText().Split(new[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries))
            {
                var cells = line.Split('\t').Cast<object>().ToArray();
                var e = new ClipboardRowPastingEventArgs(cols, cells);
                ClipboardRowPasting?.Invoke(this, e);
                if (e.Cancel) continue;
                AddNewRow();
                for (int i = 0; i < cols.Count && i < e.Values.Length; i++)
                    if (cols[i].OptionsColumn.AllowEdit && !cols[i].OptionsColumn.ReadOnly) SetRowCellValue(FocusedRowHandle, cols[i], e.Values[i]);
                UpdateCurrentRow();
            }
        }

        public GridHitInfo CalcHitInfo(Point pt) => GridControl?.CalcHitInfo(this, pt) ?? new GridHitInfo(GridHitTest.None, GridControl.InvalidRowHandle, null);
        public GridHitInfo CalcHitInfo(int x, int y) => CalcHitInfo(new Point(x, y));

        public void ShowFindPanel() { OptionsFind.AlwaysVisible = true; GridControl?.OnViewColumnsChanged(this); }
        public void HideFindPanel() { OptionsFind.AlwaysVisible = false; FindFilterText = ""; GridControl?.OnViewColumnsChanged(this); }
        /// <summary>
        /// The body is empty here. In DevExpress this call closes the column customization form.
        /// </summary>
        public void HideCustomization() { }

        /// <summary>Master-detail: an expanded master row gets a detail view (a copy of the level's template view) over
        /// its child rows (the relation of the first level). Detail views are not drawn; they answer for their rows.</summary>
        public bool IsMasterRow(int rowHandle) => IsValidRowHandle(rowHandle) && DetailLevel != null;
        GridLevelNode DetailLevel => GridControl == null || ParentView != null ? null : GridControl.LevelTree.Nodes.FirstOrDefault(n => n.LevelTemplate is ColumnView);
        readonly Dictionary<object, ColumnView> detailViews = new Dictionary<object, ColumnView>();

        /// <summary>
        /// Unlike DevExpress, this stub raises no MasterRowExpanding or MasterRowExpanded events.
        /// Collapsing drops the stored detail view, so a later expand builds a new one from the
        /// template.
        /// </summary>
        public void SetMasterRowExpanded(int rowHandle, bool expand)
        {
            if (!IsMasterRow(rowHandle)) return;
            var row = GetRow(rowHandle);
            if (!expand) { detailViews.Remove(row); return; }
            if (!detailViews.ContainsKey(row)) detailViews[row] = CreateDetailView(row, DetailLevel);
        }
        public BaseView GetVisibleDetailView(int rowHandle) => IsValidRowHandle(rowHandle) && detailViews.TryGetValue(GetRow(rowHandle), out var v) ? v : null;

        ColumnView CreateDetailView(object row, GridLevelNode level)
        {
            // Only the view's name, its Editable flag and the column settings below are copied
            // from the template. DevExpress clone views also take the pattern view's other options
            // and its event handlers, which these detail views lack.
            var template = (ColumnView)level.LevelTemplate;
            var view = (ColumnView)Activator.CreateInstance(template.GetType());
            view.Name = template.Name;
            view.OptionsBehavior.Editable = template.OptionsBehavior.Editable;
            view.BeginUpdate();
            foreach (var c in template.Columns)
            {
                var copy = (Columns.GridColumn)Activator.CreateInstance(c.GetType());
                copy.Name = c.Name; copy.FieldName = c.FieldName; copy.Caption = c.Caption; copy.Width = c.Width;
                copy.ColumnEdit = c.ColumnEdit; copy.DisplayFormat.Assign(c.DisplayFormat);
                copy.UnboundType = c.UnboundType; copy.UnboundExpression = c.UnboundExpression;
                copy.OptionsColumn.AllowEdit = c.OptionsColumn.AllowEdit; copy.OptionsColumn.ReadOnly = c.OptionsColumn.ReadOnly;
                view.Columns.Add(copy);
                copy.VisibleIndex = c.VisibleIndex;
            }
            view.ParentView = this;
            view.DetailSource = row is System.Data.DataRowView drv && !string.IsNullOrEmpty(level.RelationName)
                ? drv.CreateChildView(level.RelationName)
                : ListBindingHelper.GetList(row, level.RelationName);
            view.EndUpdate();
            view.RefreshData();
            return view;
        }
    }
}
