// Stand-in for the DevExpress WinForms suite (DevExpress.Utils.Layout): TablePanel, a TableLayoutPanel whose
// Columns/Rows lists become the native column and row styles (an AutoSize row's height and an Absolute column's width the
// panel works out itself).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.Utils.Layout
{
    public enum TablePanelEntityStyle { Absolute, Relative, AutoSize, Share }

    public abstract class TablePanelEntity
    {
        TablePanelEntityStyle style; float size; bool visible = true;
        protected TablePanelEntity(TablePanelEntityStyle style, float size) { this.style = style; this.size = size; }
        internal TablePanel Owner { get; set; }
        public TablePanelEntityStyle Style { get { return style; } set { style = value; Owner?.ApplyStyles(); } }
        public bool Visible { get { return visible; } set { visible = value; Owner?.ApplyStyles(); } }
        protected float Size { get { return size; } set { size = value; Owner?.ApplyStyles(); } }
        internal SizeType SizeType => !visible ? SizeType.Absolute : style == TablePanelEntityStyle.Absolute ? SizeType.Absolute : style == TablePanelEntityStyle.AutoSize ? SizeType.AutoSize : SizeType.Percent;
        internal float NativeSize => !visible ? 0 : size;
    }
    public class TablePanelColumn : TablePanelEntity
    {
        public TablePanelColumn() : base(TablePanelEntityStyle.Relative, 1) { }
        public TablePanelColumn(TablePanelEntityStyle style, float width) : base(style, width) { }
        public float Width { get { return Size; } set { Size = value; } }
    }
    public class TablePanelRow : TablePanelEntity
    {
        public TablePanelRow() : base(TablePanelEntityStyle.Relative, 1) { }
        public TablePanelRow(TablePanelEntityStyle style, float height) : base(style, height) { }
        public float Height { get { return Size; } set { Size = value; } }
    }

    public class TablePanelEntityCollection<T> : CollectionBase where T : TablePanelEntity
    {
        readonly TablePanel owner;
        internal TablePanelEntityCollection(TablePanel owner) { this.owner = owner; }
        public T this[int index] => (T)List[index];
        public T Add(T item) { List.Add(item); return item; }
        public void AddRange(T[] items) { foreach (var i in items) List.Add(i); }
        public void Remove(T item) => List.Remove(item);
        public void Insert(int index, T item) => List.Insert(index, item);
        protected override void OnInsertComplete(int index, object value) { ((T)value).Owner = owner; owner.ApplyStyles(); }
        protected override void OnRemoveComplete(int index, object value) { ((T)value).Owner = null; owner.ApplyStyles(); }
        protected override void OnClearComplete() => owner.ApplyStyles();
    }

    public class TablePanel : TableLayoutPanel, ISupportInitialize
    {
        BorderStyles borderStyle;
        int initCount;
        public TablePanel()
        {
            Columns = new TablePanelEntityCollection<TablePanelColumn>(this);
            Rows = new TablePanelEntityCollection<TablePanelRow>(this);
        }
        public TablePanelEntityCollection<TablePanelColumn> Columns { get; }
        public TablePanelEntityCollection<TablePanelRow> Rows { get; }
        public new BorderStyles BorderStyle
        {
            get { return borderStyle; }
            set { borderStyle = value; base.BorderStyle = value == BorderStyles.NoBorder || value == BorderStyles.Default ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
        }
        public AppearanceObject Appearance { get; } = new AppearanceObject();

        internal void ApplyStyles()
        {
            if (initCount > 0) return;
            SuspendLayout();
            ColumnStyles.Clear();
            RowStyles.Clear();
            ColumnCount = Math.Max(1, Columns.Count);
            RowCount = Math.Max(1, Rows.Count);
            // where no Relative column shares the width, the AutoSize ones share it in the ratio of their widths
            bool shared = Columns.Cast<TablePanelColumn>().Any(c => c.SizeType == SizeType.Percent);
            foreach (TablePanelColumn c in Columns) ColumnStyles.Add(new ColumnStyle(!shared && c.SizeType == SizeType.AutoSize ? SizeType.Percent : c.SizeType, c.NativeSize));
            foreach (TablePanelRow r in Rows) RowStyles.Add(new RowStyle(r.SizeType, r.NativeSize));
            ClampSpans();
            ResumeLayout(true);
        }
        /// <summary>A span past the last column or row ends at it (Mono's table layout throws where TablePanel lets it run on).</summary>
        void ClampSpans()
        {
            foreach (Control c in Controls)
            {
                int col = GetColumn(c), row = GetRow(c);
                if (col >= 0 && col < ColumnCount && col + GetColumnSpan(c) > ColumnCount) SetColumnSpan(c, ColumnCount - col);
                if (row >= 0 && row < RowCount && row + GetRowSpan(c) > RowCount) SetRowSpan(c, RowCount - row);
            }
        }
        protected override void OnLayout(LayoutEventArgs levent)
        {
            if (initCount == 0) { ClampSpans(); SizeAbsolute(); SizeAutoSizeRows(); }
            // in a row too low for a control and both its margins the control keeps its designed height below its top margin
            // (the bottom margin gives way), where Mono's table layout took both margins out of the row
            var heights = Controls.Cast<Control>().Where(c => c.Dock == DockStyle.None && designedHeights.ContainsKey(c)).ToDictionary(c => c, c => Math.Min(designedHeights[c], DesignedSize(c).Height));
            laying = true;
            try
            {
                base.OnLayout(levent);
                foreach (var h in heights) if (h.Key.Height < h.Value) h.Key.Height = h.Value;
            }
            finally { laying = false; }
        }
        /// <summary>The controls' heights as the designer gave them, before the form's autoscaling (which leaves the rows).</summary>
        readonly Dictionary<Control, int> designedHeights = new Dictionary<Control, int>();
        bool laying;
        readonly Dictionary<Control, Size> designedSizes = new Dictionary<Control, Size>();
        /// <summary>
        /// An AutoSize row is as high as its tallest control, as the designer (or later the code) sized it, with its
        /// margins; a label as high as its one line; a control spanning rows adds what it lacks to the span's last AutoSize
        /// row. (A native AutoSize row takes a docked control at the height the last layout gave it, so that it only grows,
        /// and wraps a label to its column.) While the panel is hidden every control counts.
        /// </summary>
        void SizeAutoSizeRows()
        {
            int[] heights = new int[Math.Min(Rows.Count, RowStyles.Count)];
            for (int span = 1; span <= heights.Length; span++)
                foreach (Control c in Controls)
                {
                    int row = GetRow(c), last = -1;
                    if ((Visible && !c.Visible) || GetRowSpan(c) != span || row < 0 || row + span > heights.Length) continue;
                    int need = DesignedSize(c).Height + c.Margin.Vertical;
                    for (int r = row; r < row + span; r++)
                        if (IsAutoSizeRow(r)) { need -= heights[r]; last = r; }
                        else if (RowStyles[r].SizeType == SizeType.Absolute) need -= (int)RowStyles[r].Height;
                        else { last = -1; break; }
                    if (last >= 0 && need > 0) heights[last] += need;
                }
            SuspendLayout();
            for (int r = 0; r < heights.Length; r++)
                if (IsAutoSizeRow(r)) { RowStyles[r].SizeType = SizeType.Absolute; RowStyles[r].Height = heights[r]; }
            ResumeLayout(false);
        }
        /// <summary>
        /// An Absolute column is at least as wide as its widest control as designed, with its margins; an Absolute row or
        /// column is no longer than the panel.
        /// </summary>
        void SizeAbsolute()
        {
            SuspendLayout();
            for (int i = 0; i < Math.Min(Columns.Count, ColumnStyles.Count); i++)
                if (Columns[i].Style == TablePanelEntityStyle.Absolute && Columns[i].Visible)
                    ColumnStyles[i].Width = Math.Min(Controls.Cast<Control>().Where(c => GetColumn(c) == i && GetColumnSpan(c) == 1 && (!Visible || c.Visible))
                        .Select(c => (float)DesignedSize(c).Width + c.Margin.Horizontal).Concat(new[] { Columns[i].Width }).Max(), DisplayRectangle.Width);
            for (int r = 0; r < Math.Min(Rows.Count, RowStyles.Count); r++)
                if (Rows[r].Style == TablePanelEntityStyle.Absolute && Rows[r].Visible) RowStyles[r].Height = Math.Min(Rows[r].Height, DisplayRectangle.Height);
            ResumeLayout(false);
        }
        bool IsAutoSizeRow(int r) => Rows[r].Style == TablePanelEntityStyle.AutoSize && Rows[r].Visible;
        Size DesignedSize(Control c)
        {
            if (c.AutoSize) return c.GetPreferredSize(Size.Empty);
            if (!designedSizes.TryGetValue(c, out Size size))
            {
                designedSizes[c] = size = c.Size;
                c.SizeChanged += (s, e) => { if (!laying) designedSizes[c] = c.Size; };
            }
            return size;
        }
        protected override void OnControlRemoved(ControlEventArgs e) { designedSizes.Remove(e.Control); designedHeights.Remove(e.Control); base.OnControlRemoved(e); }
        protected override void OnVisibleChanged(EventArgs e) { base.OnVisibleChanged(e); if (Visible) PerformLayout(); }
        public void BeginInit() { initCount++; }
        public void EndInit() { if (initCount > 0 && --initCount == 0) { foreach (Control c in Controls) designedHeights[c] = c.Height; ApplyStyles(); } }
    }
}
