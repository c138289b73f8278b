/*
 * Keeps a list of DangerousGoods in a read-only grid and edits it through FormDangerousGoods
 * dialogs. The owner sets Ciselniky and the DangerousGoods list. That same list is the grid's data
 * source, so the add, delete and edit handlers change it in place and then refresh the grid.
 * Sequence numbers are kept as 1..n in list order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ZallaDor.PostLine.DataEF.Models.VExs;

namespace ZallaDor.Ncts.Klient.FormVExs
{
    public partial class DangerousGoodsControl : DevExpress.XtraEditors.XtraUserControl
    {
        private Ciselniky _ciselniky;
        private List<DangerousGoods> _dangerousGoods;
        public Ciselniky Ciselniky { get { return _ciselniky; } set { _ciselniky = value; } }

        public List<DangerousGoods> DangerousGoods
        {
            get { return _dangerousGoods; }
            // Setting the data source to null first makes the grid drop its old binding before it
            // binds the new list. The focus handler is then called directly so the buttons match
            // the new binding.
            set
            {
                _dangerousGoods = value;
                grid.DataSource = null;
                grid.DataSource = _dangerousGoods;
                grid_FocusedRowChanged(null, null);
            }
        }

        public DangerousGoodsControl()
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
            ((DevExpress.XtraGrid.Views.Base.ColumnView)grid.MainView).FocusedRowChanged += grid_FocusedRowChanged;
            grid.MainView.DoubleClick += grid_DoubleClick;
        }

        private void btAdd_Click(object sender, EventArgs e)
        {
            // Assigning through the property rather than the field also binds the new empty list
            // to the grid.
            if (DangerousGoods == null) DangerousGoods = new List<DangerousGoods>();
            // A count above 98 stops the add, so the list holds at most 99 items.
            if (DangerousGoods.Count() > 98) return; // Max 99 items

            // The new item is numbered one past the current count, e.g. 3 items give number 4.
            DangerousGoods dangerousGoods = new DangerousGoods
            {
                sequenceNumber = DangerousGoods.Count() + 1
            };

            // The true flag marks a new record. The form's Data is appended only when the dialog
            // closes with OK.
            FormDangerousGoods formDangerousGoods = new FormDangerousGoods(dangerousGoods, _ciselniky, true);
            formDangerousGoods.ShowDialog(this);
            if (formDangerousGoods.DialogResult == DialogResult.OK)
            {
                DangerousGoods.Add(formDangerousGoods.Data);
            }

            grid.RefreshDataSource();

            // Focuses the last row. Any exception thrown while setting the handle is ignored.
            try { ((DevExpress.XtraGrid.Views.Grid.GridView)grid.MainView).FocusedRowHandle = DangerousGoods.Count() - 1; }
            catch { }
        }

        private void btDel_Click(object sender, EventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView viewA = grid.MainView as DevExpress.XtraGrid.Views.Grid.GridView;
            if (viewA.FocusedRowHandle < 0) return;

            DangerousGoods dangerousGoods = (DangerousGoods)viewA.GetFocusedRow();
            int focusedRow = viewA.FocusedRowHandle;

            DangerousGoods.Remove(dangerousGoods);
            // Renumbering after the removal closes the gap in the sequence.
            ItemsRenum();
            grid.RefreshDataSource();

            // Focus moves to the row above the deleted one, e.g. deleting row 2 focuses row 1.
            try { ((DevExpress.XtraGrid.Views.Grid.GridView)grid.MainView).FocusedRowHandle = focusedRow - 1; }
            catch { }
        }

        private void btEdit_Click(object sender, EventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView viewA = grid.MainView as DevExpress.XtraGrid.Views.Grid.GridView;
            if (viewA.FocusedRowHandle < 0) return;

            DangerousGoods data = (DangerousGoods)viewA.GetFocusedRow();

            FormDangerousGoods formDangerousGoods = new FormDangerousGoods(data, _ciselniky, false);
            formDangerousGoods.ShowDialog(this);
            // The rows are redrawn after the dialog, whatever its result.
            grid.MainView.RefreshData();
        }

        /// <summary>
        /// Example: items [1,2,3] with 2 removed leave [1,3], which becomes [1,2].
        /// </summary>
        private void ItemsRenum()
        {
            int sequenceNumber = 0;
            foreach (DangerousGoods item in DangerousGoods)
            {
                sequenceNumber++;
                item.sequenceNumber = sequenceNumber;
            }
        }

        /// <summary>
        /// Reads the focus from the view and not from the event args, so the setter can call it
        /// with nulls.
        /// </summary>
        private void grid_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            btEdit.Enabled = ((DevExpress.XtraGrid.Views.Grid.GridView)grid.MainView).FocusedRowHandle >= 0;
            btDel.Enabled = ((DevExpress.XtraGrid.Views.Grid.GridView)grid.MainView).FocusedRowHandle >= 0;
        }

        private void grid_DoubleClick(object sender, EventArgs e)
        {
            btEdit_Click(sender, e);
        }
    }
}
