/*
 * Shows an editable list of seal records in a read-only grid with add, delete and edit buttons.
 * The Seal property binds the caller's list directly to the grid, so changes land in that list.
 * Add and edit open FormSeal modally with the Ciselniky value. Deleting renumbers the remaining
 * seals from 1 upward.
 */
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using ZallaDor.Ncts.Klient.Orezy;
using ZallaDor.PostLine.DataEF.Models.VExs;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ZallaDor.Ncts.Klient.FormVExs
{
    public partial class SealControl : XtraUserControl
    {
        bool dataBinded = false;
        /// <summary>
        /// Handed on unchanged to each FormSeal dialog.
        /// </summary>
        private Ciselniky _ciselniky;
        public Ciselniky Ciselniky
        {
            set { _ciselniky = value; }
            get { return _ciselniky; }
        }
        private List<Seal> _seal;
        public List<Seal> Seal
        {
            get { return _seal; }
            set
            {
                _seal = value;
                // Nulling first forces a rebind even when the same list instance is assigned
                // again.
                grid.DataSource = null;
                grid.DataSource = _seal;
                // Updates which buttons are enabled for the new data.
                grid_FocusedRowChanged(null, null);
            }
        }
        public SealControl()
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
        private void btAdd_Click(object sender, EventArgs e)
        {
            if (Seal == null) 
            {
                // Set through the property so the empty list is bound to the grid.
                Seal = new List<Seal>();
            }
            // Limits the list to 99 seals; the 100th add returns before the dialog.
            if (Seal.Count() > 98) {
                return;
            }
            // The new seal is numbered count + 1, e.g. 5 existing seals give 6.
            FormSeal form = new FormSeal(new Seal() { sequenceNumber = Seal.Count() + 1}, _ciselniky, true);
            form.ShowDialog(this);
            if (form.DialogResult == DialogResult.OK)
            {
                // Only a confirmed dialog adds the seal; the grid is refreshed and its last row
                // focused either way, with focus errors swallowed.
                Seal.Add(form.Data);
            }
            grid.RefreshDataSource();
            try
            {
                ((ColumnView)grid.MainView).FocusedRowHandle = Seal.Count() - 1;
            }
            catch { }
        }
        private void btDel_Click(object sender, EventArgs e)
        {
            var view = grid.MainView as ColumnView;
            if (view.FocusedRowHandle < 0) return;
            var itemForDel = (Seal)view.GetFocusedRow();
            // Focus moves to the row above the removed one.
            int focusRow = view.FocusedRowHandle;
            Seal.Remove(itemForDel);
            // Renumbering keeps the numbers contiguous, e.g. 1,2,3 minus the first becomes 1,2.
            ItemsRenum();
            grid.RefreshDataSource();
            try
            {
                ((ColumnView)grid.MainView).FocusedRowHandle = focusRow - 1;
            }
            catch { }
        }
        private void btEdit_Click(object sender, EventArgs e)
        {
            var view = grid.MainView as ColumnView;
            if (view.FocusedRowHandle < 0) return;
            FormSeal f = new FormSeal((Seal)view.GetFocusedRow(), _ciselniky, false);
            f.ShowDialog(this);
            // Refreshed whatever the dialog result, so edits made to the passed seal show up.
            grid.MainView.RefreshData();
        }
        private void ItemsRenum()
        {
            int pos = 0;
            foreach (var c in Seal)
            {
                pos++;
                // Overwrites each number with its 1-based position in the list.
                c.sequenceNumber = pos;
            }
        }

        private void grid_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // Edit and delete need a focused data row; a negative handle means none.
            btEdit.Enabled = ((ColumnView)grid.MainView).FocusedRowHandle >= 0;
            btDel.Enabled = ((ColumnView)grid.MainView).FocusedRowHandle >= 0;
        }

        private void grid_DoubleClick(object sender, EventArgs e)
        {
            // Reuses the edit path, including its no-focused-row check.
            btEdit_Click(sender, e);
        }
    }
}
