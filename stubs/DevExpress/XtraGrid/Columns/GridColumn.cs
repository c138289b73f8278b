// Stand-in for the DevExpress WinForms suite (DevExpress.XtraGrid.Columns): a grid view's columns, their options,
// filters and sort settings. Written from the program's callers.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Columns
{
    public enum AutoFilterCondition { Default, Like, Equals, Contains, BeginsWith, EndsWith }
    public enum ColumnFilterPopupMode { Default, Classic, Excel }
    public enum FilterPopupMode { Default, List, CheckedList, DateSmart, Date }
    public enum FixedStyle { None, Left, Right }

    /// <summary>A filter on one column, written in the criteria language ("[MRN] like 'X%'").</summary>
    public class ColumnFilterInfo
    {
        public static readonly ColumnFilterInfo Empty = new ColumnFilterInfo();
        public ColumnFilterInfo() : this("") { }
        public ColumnFilterInfo(string filterString) { FilterString = filterString ?? ""; }
        public string FilterString { get; }
        public override string ToString() => FilterString;
    }

    public class GridColumnSortInfo
    {
        public GridColumnSortInfo(GridColumn column, ColumnSortOrder sortOrder) { Column = column; SortOrder = sortOrder; }
        public GridColumn Column { get; }
        public ColumnSortOrder SortOrder { get; }
    }

    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool AllowFocus { get; set; } = true;
        public DefaultBoolean AllowGroup { get; set; }
        public DefaultBoolean AllowSort { get; set; }
        public bool AllowMove { get; set; } = true;
        public bool AllowShowHide { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public bool FixedWidth { get; set; }
        public bool ReadOnly { get; set; }
        public bool ShowInCustomizationForm { get; set; } = true;
        public bool ShowInExpressionEditor { get; set; } = true;
    }

    public class OptionsColumnFilter
    {
        public bool AllowAutoFilter { get; set; } = true;
        public bool AllowFilter { get; set; } = true;
        public AutoFilterCondition AutoFilterCondition { get; set; }
        public FilterPopupMode FilterPopupMode { get; set; }
        public bool ImmediateUpdateAutoFilter { get; set; } = true;
    }

    /// <summary>One column of a view: which field it shows, how, where and whether it can be edited.</summary>
    public class GridColumn : Component
    {
        string fieldName = "", caption = "", name = "";
        bool visible;
        int visibleIndex = -1, width = 75;
        RepositoryItem columnEdit;
        ColumnFilterInfo filterInfo = ColumnFilterInfo.Empty;
        ColumnSortOrder sortOrder;
        UnboundColumnType unboundType;
        string unboundExpression = "";

        public GridColumn()
        {
            DisplayFormat.Changed += (s, e) => Changed();
            Summary = new GridColumnSummaryItemCollection(this);
        }

        /// <summary>The view that holds the column (set when it is added to the view's Columns).</summary>
        public ColumnView View { get; internal set; }

        public string Name { get { return name; } set { name = value ?? ""; } }
        public string FieldName { get { return fieldName; } set { fieldName = value ?? ""; Changed(true); } }
        public string Caption { get { return caption; } set { caption = value ?? ""; Changed(); } }
        public string GetCaption() => caption.Length > 0 ? caption : fieldName;
        public string ToolTip { get; set; }
        public object Tag { get; set; }

        public bool Visible
        {
            get { return visible; }
            set
            {
                if (visible == value) return;
                visible = value;
                if (!value) visibleIndex = -1;
                else if (visibleIndex < 0) visibleIndex = View?.NextVisibleIndex(this) ?? 0;
                View?.OnColumnVisibilityChanged(this);
            }
        }

        /// <summary>The position among the shown columns; a negative value hides the column.</summary>
        public int VisibleIndex
        {
            get { return visibleIndex; }
            set
            {
                visible = value >= 0;
                visibleIndex = value < 0 ? -1 : value;
                View?.OnColumnVisibilityChanged(this);
            }
        }

        public int Width { get { return width; } set { width = Math.Max(MinWidth, value); Changed(); } }
        public int MinWidth { get; set; } = 20;
        public int MaxWidth { get; set; }
        public FixedStyle Fixed { get; set; }
        public int AbsoluteIndex => View?.Columns.IndexOf(this) ?? -1;

        public RepositoryItem ColumnEdit { get { return columnEdit; } set { columnEdit = value; Changed(); } }
        public string ColumnEditName { get; set; }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public OptionsColumnFilter OptionsFilter { get; } = new OptionsColumnFilter();

        public UnboundColumnType UnboundType { get { return unboundType; } set { unboundType = value; Changed(true); } }
        /// <summary>An expression over other fields ("[UnitPrice] * [Count]") that computes an unbound column.</summary>
        public string UnboundExpression { get { return unboundExpression; } set { unboundExpression = value ?? ""; Changed(true); } }
        public bool IsUnbound => unboundType != UnboundColumnType.Bound || unboundExpression.Length > 0;

        /// <summary>The type of the column's values: the bound field's type, or the one its UnboundType names.</summary>
        public Type ColumnType
        {
            get
            {
                switch (unboundType)
                {
                    case UnboundColumnType.Boolean: return typeof(bool);
                    case UnboundColumnType.Decimal: return typeof(decimal);
                    case UnboundColumnType.Integer: return typeof(int);
                    case UnboundColumnType.DateTime: return typeof(DateTime);
                    case UnboundColumnType.String: return typeof(string);
                    case UnboundColumnType.Object: return typeof(object);
                }
                return View?.GetFieldType(fieldName) ?? typeof(object);
            }
        }

        public ColumnFilterInfo FilterInfo
        {
            get { return filterInfo; }
            set { filterInfo = value ?? ColumnFilterInfo.Empty; View?.OnFilterChanged(); }
        }
        public void ClearFilter() => FilterInfo = ColumnFilterInfo.Empty;
        internal void SetFilterSilently(ColumnFilterInfo info) { filterInfo = info ?? ColumnFilterInfo.Empty; }
        internal void SetVisibleIndexSilently(int index) { visibleIndex = index; visible = index >= 0; }

        public ColumnSortOrder SortOrder { get { return sortOrder; } set { sortOrder = value; View?.OnSortChanged(); } }
        public int SortIndex
        {
            get { return View?.SortInfo.IndexOf(this) ?? -1; }
            set { View?.SortInfo.SetSortIndex(this, value); }
        }

        public GridColumnSummaryItemCollection Summary { get; }
        /// <summary>The column's first footer summary (made on first use).</summary>
        public GridColumnSummaryItem SummaryItem
        {
            get
            {
                if (Summary.Count == 0) Summary.Add(new GridColumnSummaryItem(SummaryItemType.None, fieldName, ""));
                return (GridColumnSummaryItem)Summary[0];
            }
        }

        /// <summary>Widens the column to its longest shown text.</summary>
        public void BestFit() => View?.BestFitColumn(this);
        /// <summary>
        /// This method has an empty body in this stub and does nothing, unlike DevExpress, where it
        /// opens the format rules manager dialog for the column.
        /// </summary>
        public void ShowFormatRulesManager() { }
        public override string ToString() => GetCaption();

        void Changed(bool data = false) => View?.OnColumnChanged(this, data);
    }

    /// <summary>The columns of a view; the string indexer finds a column by field name, then by name.</summary>
    public class GridColumnCollection : Collection<GridColumn>
    {
        public GridColumnCollection(ColumnView view) { View = view; }
        public ColumnView View { get; }

        public GridColumn this[string fieldName]
            => this.FirstOrDefault(c => c.FieldName == fieldName) ?? this.FirstOrDefault(c => c.Name == fieldName)
               ?? this.FirstOrDefault(c => string.Equals(c.FieldName, fieldName, StringComparison.OrdinalIgnoreCase));


        public void AddRange(GridColumn[] columns)
        {
            View?.BeginUpdate();
            foreach (var c in columns) Add(c);
            View?.EndUpdate();
        }
        public GridColumn AddField(string fieldName)
        {
            var c = new GridColumn { FieldName = fieldName, Name = "col" + fieldName, Caption = fieldName };
            Add(c);
            return c;
        }

        protected override void InsertItem(int index, GridColumn item)
        {
            base.InsertItem(index, item);
            item.View = View;
            if (item.Visible) View?.OnColumnVisibilityChanged(item);
            else View?.OnColumnsChanged();
        }
        protected override void RemoveItem(int index)
        {
            var c = this[index];
            base.RemoveItem(index);
            c.View = null;
            View?.OnColumnsChanged();
        }
        protected override void ClearItems()
        {
            foreach (var c in this) c.View = null;
            base.ClearItems();
            View?.OnColumnsChanged();
        }
    }

    /// <summary>The sort columns of a view, first one first.</summary>
    public class GridColumnSortInfoCollection : Collection<GridColumnSortInfo>
    {
        readonly ColumnView view;
        public GridColumnSortInfoCollection(ColumnView view) { this.view = view; }
        public void AddRange(GridColumnSortInfo[] items) { foreach (var i in items) Add(i); }
        public int IndexOf(GridColumn column)
        {
            for (int i = 0; i < Count; i++) if (this[i].Column == column) return i;
            return -1;
        }
        internal void SetSortIndex(GridColumn column, int index)
        {
            int old = IndexOf(column);
            if (old >= 0) RemoveAt(old);
            if (index >= 0) Insert(Math.Min(index, Count), new GridColumnSortInfo(column, column.SortOrder == ColumnSortOrder.None ? ColumnSortOrder.Ascending : column.SortOrder));
        }
        protected override void InsertItem(int index, GridColumnSortInfo item) { base.InsertItem(index, item); view?.OnSortChanged(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); view?.OnSortChanged(); }
        protected override void ClearItems() { base.ClearItems(); view?.OnSortChanged(); }
    }
}
