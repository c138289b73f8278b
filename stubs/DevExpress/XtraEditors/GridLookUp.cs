// Stand-in for the DevExpress WinForms suite (DevExpress.XtraEditors): the grid lookup editors (GridLookUpEdit,
// SearchLookUpEdit), their settings, and the popup windows of the lookup editors. The drop-down lists the rows of
// DataSource in the visible columns of the settings' grid view; a click or Enter picks the row's ValueMember.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemGridLookUpEditBase : RepositoryItemLookUpEditBase
    {
        ColumnView popupView;
        public ColumnView PopupView { get { return popupView ?? (popupView = CreateView()); } set { popupView = value; } }
        protected virtual ColumnView CreateView() => new GridView();
        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            if (item is RepositoryItemGridLookUpEditBase g) popupView = g.popupView;
        }
    }

    public class RepositoryItemGridLookUpEdit : RepositoryItemGridLookUpEditBase
    {
        public GridView View { get { return PopupView as GridView; } set { PopupView = value; } }
        /// <summary>These settings themselves (the settings of the editor that uses them).</summary>
        public new RepositoryItemGridLookUpEdit Properties => this;
        public override BaseEdit CreateEditor() { var e = new GridLookUpEdit(); e.Properties.Assign(this); return e; }
    }

    public class RepositoryItemSearchLookUpEdit : RepositoryItemGridLookUpEditBase
    {
        public GridView View { get { return PopupView as GridView; } set { PopupView = value; } }
        public new RepositoryItemSearchLookUpEdit Properties => this;
        public override BaseEdit CreateEditor() { var e = new SearchLookUpEdit(); e.Properties.Assign(this); return e; }
    }
}

namespace DevExpress.XtraEditors
{
    /// <summary>A lookup editor whose drop-down shows the rows in the columns of a grid view.</summary>
    public abstract class GridLookUpEditBase : LookUpEditBase
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemGridLookUpEdit();
        public new RepositoryItemGridLookUpEditBase Properties => (RepositoryItemGridLookUpEditBase)base.Properties;

        /// <summary>The visible columns of the view (field, caption, width); the display field when the view has none.</summary>
        internal List<Tuple<string, string, int>> PopupColumns()
        {
            var cols = new List<Tuple<string, string, int>>();
            var view = Properties.PopupView;
            if (view != null)
                foreach (var c in view.Columns.Where(c => c.Visible && c.VisibleIndex >= 0).OrderBy(c => c.VisibleIndex))
                    cols.Add(Tuple.Create(c.FieldName, c.GetCaption(), c.Width));
            if (cols.Count == 0)
                cols.Add(Tuple.Create(string.IsNullOrEmpty(Properties.DisplayMember) ? Properties.ValueMember : Properties.DisplayMember, "", Width));
            return cols;
        }
        /// <summary>
        /// The drop-down here is a WinForms DataGridView built from the visible columns, not a
        /// DevExpress grid control showing the settings' view itself. It is sized to 3 to 12 rows
        /// of 22 pixels plus 26: 5 rows give 5 * 22 + 26 = 136 pixels, and 20 rows are capped at 12
        /// * 22 + 26 = 290.
        /// </summary>
        internal DataGridView CreatePopupGrid(IList rows)
        {
            var grid = CreateRowGrid(rows, PopupColumns(), true);
            int visible = Math.Max(3, Math.Min(12, Math.Max(1, grid.Rows.Count)));
            grid.Height = visible * 22 + 26;
            return grid;
        }
        protected override Control CreatePopupControl() => new Popup.PopupGridLookUpEditForm(this, CreatePopupGrid(Properties.GetRows()));
        protected override Size PopupSize(Control content)
        {
            var s = Properties.PopupFormSize;
            return new Size(Math.Max(Width, s.Width > 0 ? s.Width : content.Width), s.Height > 0 ? s.Height : content.Height);
        }
        internal void AcceptPopupRow(object row) => AcceptRow(row);

    }

    public class GridLookUpEdit : GridLookUpEditBase
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemGridLookUpEdit();
        public new RepositoryItemGridLookUpEdit Properties => (RepositoryItemGridLookUpEdit)base.Properties;
    }

    public class SearchLookUpEdit : GridLookUpEditBase
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemSearchLookUpEdit();
        public new RepositoryItemSearchLookUpEdit Properties => (RepositoryItemSearchLookUpEdit)base.Properties;
        protected override Control CreatePopupControl() => new Popup.PopupSearchLookUpEditForm(this, CreatePopupGrid(Properties.GetRows()));
    }
}

namespace DevExpress.XtraEditors.Popup
{
    /// <summary>The window of an open drop-down (a borderless form hosted in the drop-down).</summary>
    public class PopupBaseForm : Form
    {
        public PopupBaseForm(PopupBaseEdit ownerEdit)
        {
            OwnerEdit = ownerEdit;
            TopLevel = false;
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
        }
        public PopupBaseEdit OwnerEdit { get; }
    }

    /// <summary>The list of a LookUpEdit; SelectedIndex is the highlighted row.</summary>
    public class PopupLookUpEditForm : PopupBaseForm
    {
        readonly DataGridView grid;
        public PopupLookUpEditForm(LookUpEdit ownerEdit, DataGridView grid) : base(ownerEdit)
        {
            this.grid = grid;
            grid.Dock = DockStyle.Fill;
            ClientSize = grid.Size;
            Controls.Add(grid);
        }
        public new LookUpEdit OwnerEdit => (LookUpEdit)base.OwnerEdit;
        public int SelectedIndex
        {
            get { return grid.CurrentRow?.Index ?? -1; }
            set
            {
                grid.ClearSelection();
                if (value >= 0 && value < grid.Rows.Count) { grid.CurrentCell = grid.Rows[value].Cells[0]; grid.Rows[value].Selected = true; }
            }
        }
        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); grid.Focus(); }
    }

    public class PopupGridLookUpEditForm : PopupBaseForm
    {
        protected readonly DataGridView grid;
        public PopupGridLookUpEditForm(GridLookUpEditBase ownerEdit, DataGridView grid) : base(ownerEdit)
        {
            this.grid = grid;
            grid.Dock = DockStyle.Fill;
            ClientSize = grid.Size;
            Controls.Add(grid);
        }
        public new GridLookUpEditBase OwnerEdit => (GridLookUpEditBase)base.OwnerEdit;
        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); grid.Focus(); }
    }

    /// <summary>A grid lookup's list with a search box above it: typed text filters the rows and the view's find filter.</summary>
    public class PopupSearchLookUpEditForm : PopupGridLookUpEditForm
    {
        readonly TextBox search = new TextBox { Dock = DockStyle.Top };
        public PopupSearchLookUpEditForm(SearchLookUpEdit ownerEdit, DataGridView grid) : base(ownerEdit, grid)
        {
            Controls.Add(search);
            ClientSize = new Size(grid.Width, grid.Height + search.PreferredHeight + 4);
            search.TextChanged += (s, e) => ApplySearch();
            search.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Down && grid.Rows.Count > 0) { grid.Focus(); e.Handled = true; }
                else if (e.KeyCode == Keys.Enter) { var r = FirstVisibleRow(); if (r != null) OwnerEdit.AcceptPopupRow(r.Tag); e.Handled = true; }
            };
        }
        public new SearchLookUpEdit OwnerEdit => (SearchLookUpEdit)base.OwnerEdit;
        DataGridViewRow FirstVisibleRow() { foreach (DataGridViewRow r in grid.Rows) if (r.Visible) return r; return null; }
        void ApplySearch()
        {
            string text = search.Text.Trim();
            grid.CurrentCell = null;
            foreach (DataGridViewRow r in grid.Rows)
            {
                bool match = text.Length == 0;
                foreach (DataGridViewCell c in r.Cells)
                    if (!match && Convert.ToString(c.Value)?.IndexOf(text, StringComparison.CurrentCultureIgnoreCase) >= 0) match = true;
                r.Visible = match;
            }
            OwnerEdit.Properties.PopupView?.ApplyFindFilter(text);
        }
        protected override void OnGotFocus(EventArgs e) { search.Focus(); }
    }
}
