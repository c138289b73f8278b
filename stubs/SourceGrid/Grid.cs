// Stands in for SourceGrid.Grid (SourceGrid grid control): a UserControl over a DataGridView that keeps
// the cells the code puts at [row, col] and shows their values; row 0 is an ordinary row, as the
// callers write their column names there.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SourceGrid
{
    public class Grid : UserControl
    {
        private readonly DataGridView view = new DataGridView();
        private Cell[,] cells = new Cell[0, 0];
        private bool redraw = true;
        private bool redimming;
        private bool settingFocus;

        public Grid()
        {
            view.Dock = DockStyle.Fill;
            view.ReadOnly = true;
            view.AllowUserToAddRows = false;
            view.AllowUserToDeleteRows = false;
            view.AllowUserToResizeRows = false;
            view.ColumnHeadersVisible = false;
            view.RowHeadersVisible = false;
            view.MultiSelect = false;
            view.SelectionMode = DataGridViewSelectionMode.CellSelect;
            view.BackgroundColor = SystemColors.Window;
            view.CurrentCellChanged += (s, e) =>
            {
                // Nothing takes focus until the user or SetFocusCell moves it: the current cell the view picks for
                // itself while it is made or shown (binding, a tab page coming up) is not reported.
                if (!redimming && (settingFocus || view.Focused)) OnCellFocusChange(new CellEventArgs(FocusCell));
            };
            // A click gives the view the focus before the view moves the current cell, so the clicked cell is reported
            // also where the click's own focusing missed the view (after a modal dialog of the form).
            view.MouseDown += (s, e) =>
            {
                if (!view.Focused) view.Focus();
            };
            Controls.Add(view);
        }

        public event CellEventHandler CellFocusChange;

        protected virtual void OnCellFocusChange(CellEventArgs e)
        {
            CellFocusChange?.Invoke(this, e);
        }

        public Cell this[int row, int col]
        {
            get { return cells[row, col]; }
            set
            {
                Cell old = cells[row, col];
                if (old != null) old.Grid = null;
                cells[row, col] = value;
                if (value != null)
                {
                    value.Grid = this;
                    value.Row = row;
                    value.Col = col;
                }
                ShowCell(row, col);
            }
        }

        public int Rows
        {
            get { return cells.GetLength(0); }
            set { Redim(value, Cols); }
        }

        public int Cols
        {
            get { return cells.GetLength(1); }
            set { Redim(Rows, value); }
        }

        /// <summary>Sets a new size; the cells inside the new size stay, focus is dropped (the event then carries no cell).</summary>
        public void Redim(int rows, int cols)
        {
            Cell[,] old = cells;
            cells = new Cell[rows, cols];
            for (int r = 0; r < Math.Min(rows, old.GetLength(0)); r++)
                for (int c = 0; c < Math.Min(cols, old.GetLength(1)); c++)
                    cells[r, c] = old[r, c];
            redimming = true;
            try
            {
                view.CurrentCell = null;
                view.Rows.Clear();
                view.ColumnCount = cols;
                if (cols > 0) view.RowCount = rows;
                for (int r = 0; r < rows && cols > 0; r++)
                    for (int c = 0; c < cols; c++)
                        ShowCell(r, c);
                view.CurrentCell = null;
            }
            finally
            {
                redimming = false;
            }
            OnCellFocusChange(new CellEventArgs(null));
        }

        public int FixedRows { get; set; }
        public int FixedCols { get; set; }

        /// <summary>False while the code fills the grid; true shows the cells again.</summary>
        public bool Redraw
        {
            get { return redraw; }
            set
            {
                redraw = value;
                if (value) view.Invalidate();
            }
        }

        public Cell FocusCell
        {
            get
            {
                DataGridViewCell current = view.CurrentCell;
                if (current == null || current.RowIndex >= Rows || current.ColumnIndex >= Cols) return null;
                return cells[current.RowIndex, current.ColumnIndex];
            }
        }

        public void SetFocusCell(Cell cell)
        {
            if (cell == null || cell.Grid != this || cell.Row >= view.RowCount || cell.Col >= view.ColumnCount)
                return;
            settingFocus = true;
            try { view.CurrentCell = view[cell.Col, cell.Row]; }
            finally { settingFocus = false; }
        }

        public void AutoSizeColumn(int col, int minWidth)
        {
            if (col >= view.ColumnCount) return;
            view.AutoResizeColumn(col, DataGridViewAutoSizeColumnMode.AllCells);
            if (view.Columns[col].Width < minWidth) view.Columns[col].Width = minWidth;
        }

        public void AutoSizeAll()
        {
            for (int c = 0; c < view.ColumnCount; c++)
                AutoSizeColumn(c, AutoSizeMinWidth);
            view.AutoResizeRows(DataGridViewAutoSizeRowsMode.AllCells);
        }

        public GridContextMenu GridContextMenu { get; set; }

        public bool EnableMultiSelection
        {
            get { return view.MultiSelect; }
            set { view.MultiSelect = value; }
        }

        public bool ToolTipActive
        {
            get { return view.ShowCellToolTips; }
            set { view.ShowCellToolTips = value; }
        }

        public bool AutoStretchColumnsToFitWidth
        {
            get { return view.AutoSizeColumnsMode == DataGridViewAutoSizeColumnsMode.Fill; }
            set { view.AutoSizeColumnsMode = value ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None; }
        }

        public Cursor CellsContainerCursor
        {
            get { return view.Cursor; }
            set { view.Cursor = value; }
        }

        public bool EnableRowColSpan { get; set; }
        public int AutoSizeMinHeight { get; set; }
        public int AutoSizeMinWidth { get; set; }
        public string CellsContainerToolTipText { get; set; }
        public Size CustomScrollArea { get; set; }
        public Point CustomScrollPosition { get; set; }
        public Point GridScrollPosition { get; set; }

        /// <summary>Shows the value and colours of the cell at [row, col].</summary>
        internal void ShowCell(int row, int col)
        {
            if (row >= view.RowCount || col >= view.ColumnCount) return;
            Cell cell = cells[row, col];
            DataGridViewCell shown = view[col, row];
            shown.Value = cell?.Value;
            shown.Tag = cell;
            CellVisualProperties vp = cell?.VisualProperties;
            DataGridViewCellStyle style = shown.Style;
            style.BackColor = vp != null ? vp.BackColor : Color.Empty;
            style.ForeColor = vp != null ? vp.ForeColor : Color.Empty;
            style.SelectionBackColor = vp != null ? vp.FocusBackColor : Color.Empty;
            style.SelectionForeColor = vp != null ? vp.FocusForeColor : Color.Empty;
        }
    }
}
