/*
 * Keeps a list of goods references shown in a grid with sequence and item number columns, and
 * edits it through FormGoodsReference dialogs opened by the add, edit and delete buttons or a
 * double click. Assigning GoodsReference rebinds the grid and refreshes button state. Sequence
 * numbers stay 1 to n: additions get Count + 1 and deletions renumber the rest.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Layout;

namespace ZallaDor.Ncts.Klient.FormVExs
{
    /// <summary>
    /// Popis pro REFERENČNÍ ČÍSLO ZBOŽÍ
    /// </summary>
    public partial class GoodsReferenceControl : DevExpress.XtraEditors.XtraUserControl
    {
        private bool dataBinded = false;
        private Ciselniky _ciselniky;
        /// <summary>
        /// The list itself is edited in place, so a caller holding the same list sees every add,
        /// edit and removal.
        /// </summary>
        private List<PostLine.DataEF.Models.VExs.GoodsReference> _goodsReference;

        public Ciselniky Ciselniky
        {
            get { return _ciselniky; }
            set { _ciselniky = value; }
        }

        public List<PostLine.DataEF.Models.VExs.GoodsReference> GoodsReference
        {
            get { return _goodsReference; }
            set
            {
                _goodsReference = value;
                // Clearing the source before reassigning it makes the grid rebind even when the
                // same list instance is assigned again.
                grid.DataSource = null;
                grid.DataSource = _goodsReference;
                // The handler ignores its arguments, so it is called directly with nulls to set
                // the buttons for the new data.
                grid_FocusedRowChanged(null, null);
            }
        }

        public GoodsReferenceControl()
        {
            InitializeComponent();
            BindData();
            BindEvents();
        }

        private void BindData()
        {
        }

        private void BindEvents()
        {
            btAdd.Click += btAdd_Click;
            btEdit.Click += btEdit_Click;
            btDel.Click += btDel_Click;
            ((ColumnView)grid.MainView).FocusedRowChanged += grid_FocusedRowChanged;
            grid.MainView.DoubleClick += grid_DoubleClick;
        }

        /// <summary>
        /// Goes through the GoodsReference setter for a missing list so that the grid is bound
        /// before the first item is added.
        /// </summary>
        private void btAdd_Click(object sender, EventArgs e)
        {
            if (GoodsReference == null)
            {
                GoodsReference = new List<PostLine.DataEF.Models.VExs.GoodsReference>();
            }
            // With 999 items the method returns without opening the dialog; at 998 it still
            // proceeds and the new item gets sequence number 999.
            if (GoodsReference.Count() > 998)
            {
                return;
            }
            FormGoodsReference f = new FormGoodsReference(new PostLine.DataEF.Models.VExs.GoodsReference() { sequenceNumber = GoodsReference.Count() + 1 }, _ciselniky, true);
            f.ShowDialog(this);
            // Only f.Data is added, and only when the dialog closes with OK; a cancelled dialog
            // leaves the list unchanged.
            if (f.DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                GoodsReference.Add(f.Data);
            }
            grid.RefreshDataSource();
            // Focus moves to the last row, where the new item sits; any failure while setting
            // focus is ignored.
            try
            {
                ((ColumnView)grid.MainView).FocusedRowHandle = GoodsReference.Count() - 1;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Deleting the second of items 1, 2, 3 leaves the remaining two renumbered 1 and 2, with
        /// focus on row handle 0.
        /// </summary>
        private void btDel_Click(object sender, EventArgs e)
        {
            ColumnView view = grid.MainView as ColumnView;
            if (view.FocusedRowHandle < 0) return;
            PostLine.DataEF.Models.VExs.GoodsReference d = (PostLine.DataEF.Models.VExs.GoodsReference)view.GetFocusedRow();
            int aktivni_radek = view.FocusedRowHandle;
            GoodsReference.Remove(d);
            ItemsRenum();
            grid.RefreshDataSource();
            try
            {
                ((ColumnView)grid.MainView).FocusedRowHandle = aktivni_radek - 1;
            }
            catch (Exception)
            {
            }
        }

        private void btEdit_Click(object sender, EventArgs e)
        {
            ColumnView view = grid.MainView as ColumnView;
            if (view.FocusedRowHandle < 0) return;
            // The focused item itself is passed, with false instead of the add call's true;
            // RefreshData afterwards runs whatever the dialog result.
            FormGoodsReference f = new FormGoodsReference((PostLine.DataEF.Models.VExs.GoodsReference)view.GetFocusedRow(), _ciselniky, false);
            f.ShowDialog(this);
            grid.MainView.RefreshData();
        }

        private void ItemsRenum()
        {
            int i = 0;
            foreach (var d in GoodsReference)
            {
                i++;
                d.sequenceNumber = i;
            }
        }

        /// <summary>
        /// Edit and delete are enabled only while a row handle of 0 or above is focused.
        /// </summary>
        private void grid_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            btEdit.Enabled = ((ColumnView)grid.MainView).FocusedRowHandle >= 0;
            btDel.Enabled = ((ColumnView)grid.MainView).FocusedRowHandle >= 0;
        }

        private void grid_DoubleClick(object sender, EventArgs e)
        {
            // Reuses the edit handler, which returns when no row is focused.
            btEdit_Click(sender, e);
        }
    }
}
