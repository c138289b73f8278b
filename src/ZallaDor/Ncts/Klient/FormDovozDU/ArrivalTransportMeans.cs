/*
 * Keeps a list of arrival transport means records in a read-only grid, where rows change only
 * through the +, - and Upravit buttons or a double-click. The list property binds the grid to the
 * list and resets the button state. Adding and editing open FormArrivalTransportMeans as a modal
 * dialog, passing Ciselniky and dc as they stand at click time. Deleting renumbers the remaining
 * rows so their sequence numbers run 1 to n.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ZallaDor.PostLine.DataEF.Models.DovozDU;
using ZallaDor.PostLine.DataEF.Models;
using ZallaDor.PostLine.Reference;
using ZallaDor.PostLine.Doklady;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using System.Data.SqlClient;
using ZallaDor.PostLine;
using CommonForms;
using ZallaDor.PostLine.Perzistence;
using CommonForms.Attributes;

namespace ZallaDor.Ncts.Klient.FormDovozDU
{
    public partial class ArrivalTransportMeans : DevExpress.XtraEditors.XtraUserControl
    {
        private Ciselniky _ciselniky;
        /// <summary>
        /// Public context passed unchanged into every add and edit dialog; this control never reads
        /// it itself.
        /// </summary>
        public PostLineContext dc;
        /// <summary>
        /// Backing list that is also the grid's data source, so changing it and then refreshing the
        /// grid is what updates the rows.
        /// </summary>
        private List<arrivalTransportMeans> _arrivalTransportMeans;

        public Ciselniky Ciselniky
        {
            set { _ciselniky = value; }
            get { return _ciselniky; }
        }

        public List<arrivalTransportMeans> arrivalTransportMeans
        {
            // Setting the data source to null first drops the old binding even when the same list
            // is assigned again. The handler call then sets Upravit and - for the new focus; it
            // ignores its arguments, so nulls are fine.
            set
            {
                _arrivalTransportMeans = value;
                grid.DataSource = null;
                grid.DataSource = _arrivalTransportMeans;
                grid_FocusedRowChanged(null, null);
            }
            get
            {
                return _arrivalTransportMeans;
            }
        }

        public ArrivalTransportMeans()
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
            grid.MainView.FocusedRowChanged += grid_FocusedRowChanged;
            grid.MainView.DoubleClick += grid_DoubleClick;
        }

        private void btAdd_Click(object sender, EventArgs e)
        {
            // A null list is replaced through the property setter, so the grid is bound to the new
            // empty list before anything is added.
            if (arrivalTransportMeans == null)
            {
                arrivalTransportMeans = new List<arrivalTransportMeans>();
            }

            // Caps the list at 99 entries: with 99 rows, Count() is 99 > 98 and the click does
            // nothing.
            if (arrivalTransportMeans.Count() > 98)
            {
                return;
            }

            arrivalTransportMeans data = new arrivalTransportMeans();
            // The next number is count plus one, e.g. 3 rows give 4, matching the 1-based
            // numbering that ItemsRenum produces.
            data.sequenceNumber = arrivalTransportMeans.Count() + 1;

            using (var frm = new FormArrivalTransportMeans(data, _ciselniky, dc, true))
            {
                frm.ShowDialog(this);
                // The record is added only when the dialog closes with OK; otherwise the list is
                // unchanged, though the grid is still refreshed.
                if(frm.DialogResult == DialogResult.OK)
                {
                    arrivalTransportMeans.Add(frm.Data);
                }
            }

            grid.RefreshDataSource();
            try
            {
                // Focuses the last row, which is the new one after an OK; exceptions from setting
                // the focus are swallowed.
                grid.MainView.FocusedRowHandle = arrivalTransportMeans.Count() - 1;
            }
            catch
            {

            }
        }

        private void btDel_Click(object sender, EventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = grid.MainView as DevExpress.XtraGrid.Views.Grid.GridView;
            // A negative handle means no data row is focused, so there is nothing to delete.
            if (view.FocusedRowHandle < 0)
            {
                return;
            }

            arrivalTransportMeans data = view.GetFocusedRow() as arrivalTransportMeans;        
            // The old position is kept so focus can move to the row above the removed one, e.g.
            // deleting handle 2 focuses handle 1.
            int positioncol = view.FocusedRowHandle;
            arrivalTransportMeans.Remove(data);
            // Keeps sequence numbers contiguous: rows 1, 2, 3 become 1, 2 after the second is
            // removed.
            ItemsRenum();
            grid.RefreshDataSource();
            try
            {
                grid.MainView.FocusedRowHandle = positioncol - 1;
            }
            catch
            {

            }
        }

        private void btEdit_Click(object sender, EventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = grid.MainView as DevExpress.XtraGrid.Views.Grid.GridView;
            if (view.FocusedRowHandle < 0)
            {
                return;
            }

            // The focused record itself is handed to the dialog in edit mode. The grid is re-read
            // afterwards whatever the dialog result.
            using (var frm = new FormArrivalTransportMeans(view.GetFocusedRow() as arrivalTransportMeans, _ciselniky, dc, false))
            {
                frm.ShowDialog(this);
            }
            grid.MainView.RefreshData();
        }

        private void ItemsRenum()
        {
            int cnt = 0;
            foreach (var item in arrivalTransportMeans)
            {
                cnt++;
                item.sequenceNumber = cnt;
            }
        }

        /// <summary>
        /// Upravit and - are enabled only while a data row is focused (handle &gt;= 0).
        /// </summary>
        private void grid_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            btEdit.Enabled = grid.MainView.FocusedRowHandle >= 0;
            btDel.Enabled = grid.MainView.FocusedRowHandle >= 0;
        }

        private void grid_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicks on a column header are ignored; anywhere else the double-click acts
            // like the Upravit button.
            if(global::CommonForms.GridViewExtensions.WasHeaderDoubleClick((DevExpress.XtraGrid.Views.Base.ColumnView)grid.MainView)) return;
            btEdit_Click(sender, e);
        }

    }
}
