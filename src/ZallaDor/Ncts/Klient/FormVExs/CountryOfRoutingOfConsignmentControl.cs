/*
 * Shows an editable list of routing-country records in a read-only grid with add, delete and edit
 * buttons. The list is handed in and read back through the CountryOfRoutingOfConsignment property,
 * and the grid is bound straight to that same list object, so every add, delete and edit changes
 * the caller's list. Add and edit open FormCountryOfRoutingOfConsignment as a modal dialog,
 * passing along the Ciselniky value. After every change the sequence numbers and the focused row
 * are kept in step with the list.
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
    public partial class CountryOfRoutingOfConsignmentControl : XtraUserControl
    {
        bool dataBinded = false;
        /// <summary>
        /// Not used here except to be handed on unchanged to every dialog that add and edit open.
        /// </summary>
        private Ciselniky _ciselniky;
        public Ciselniky Ciselniky
        {
            set { _ciselniky = value; }
            get { return _ciselniky; }
        }
        private List<CountryOfRoutingOfConsignment> _countryOfRoutingOfConsignment;
        public List<CountryOfRoutingOfConsignment> CountryOfRoutingOfConsignment
        {
            get { return _countryOfRoutingOfConsignment; }
            set
            {
                _countryOfRoutingOfConsignment = value;
                // Clearing the data source first makes the grid rebind even when the same list
                // instance is assigned again.
                grid.DataSource = null;
                grid.DataSource = _countryOfRoutingOfConsignment;
                // Called directly so that edit and delete are enabled only when the new data has a
                // focused row; the handler ignores its arguments, so nulls are fine.
                grid_FocusedRowChanged(null, null);
            }
        }
        /// <summary>
        /// InitializeComponent must run first, because BindEvents hooks handlers onto the buttons
        /// and grid view it creates.
        /// </summary>
        public CountryOfRoutingOfConsignmentControl()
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
            if (CountryOfRoutingOfConsignment == null) 
            {
                // Going through the property setter also binds the new empty list to the grid.
                CountryOfRoutingOfConsignment = new List<CountryOfRoutingOfConsignment>();
            }
            // Caps the list at 99 entries: with 99 already present this returns before any dialog
            // opens.
            if (CountryOfRoutingOfConsignment.Count() > 98) {
                return;
            }
            // The new record is numbered one past the current count, e.g. 3 entries give
            // sequenceNumber 4, matching the numbering that ItemsRenum keeps.
            FormCountryOfRoutingOfConsignment form = new FormCountryOfRoutingOfConsignment(new CountryOfRoutingOfConsignment() { sequenceNumber = CountryOfRoutingOfConsignment.Count() + 1}, _ciselniky, true);
            form.ShowDialog(this);
            if (form.DialogResult == DialogResult.OK)
            {
                // A cancelled dialog adds nothing, but the refresh and refocus below still run.
                CountryOfRoutingOfConsignment.Add(form.Data);
            }
            // Focuses the last row, where a newly added record appears; any failure to set focus
            // is swallowed.
            grid.RefreshDataSource();
            try
            {
                ((ColumnView)grid.MainView).FocusedRowHandle = CountryOfRoutingOfConsignment.Count() - 1;
            }
            catch { }
        }
        private void btDel_Click(object sender, EventArgs e)
        {
            var view = grid.MainView as ColumnView;
            if (view.FocusedRowHandle < 0) return;
            // The list is taken before removal so the focus can move to the row just above the
            // deleted one, e.g. deleting handle 2 focuses handle 1.
            var itemForDel = (CountryOfRoutingOfConsignment)view.GetFocusedRow();
            int focusRow = view.FocusedRowHandle;
            CountryOfRoutingOfConsignment.Remove(itemForDel);
            // Closes the gap left by the deletion: numbers 1,2,3 with the second entry removed
            // become 1,2.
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
            // The focused record is passed to the dialog, and RefreshData then re-reads the rows
            // whatever the dialog result, so changes made to that object are shown.
            FormCountryOfRoutingOfConsignment f = new FormCountryOfRoutingOfConsignment((CountryOfRoutingOfConsignment)view.GetFocusedRow(), _ciselniky, false);
            f.ShowDialog(this);
            grid.MainView.RefreshData();
        }
        private void ItemsRenum()
        {
            // Numbers the entries 1..n in list order, overwriting whatever sequenceNumber values
            // they had.
            int pos = 0;
            foreach (var c in CountryOfRoutingOfConsignment)
            {
                pos++;
                c.sequenceNumber = pos;
            }
        }

        private void grid_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // A negative handle means no data row is focused, as with an empty or unbound list.
            btEdit.Enabled = ((ColumnView)grid.MainView).FocusedRowHandle >= 0;
            btDel.Enabled = ((ColumnView)grid.MainView).FocusedRowHandle >= 0;
        }

        private void grid_DoubleClick(object sender, EventArgs e)
        {
            // A double-click on the grid acts like the edit button and does nothing when no row is
            // focused.
            btEdit_Click(sender, e);
        }
    }
}
