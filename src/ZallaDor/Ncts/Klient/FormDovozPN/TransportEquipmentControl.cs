/*
 * Shows a list of transportEquipment records in a grid and edits it through modal
 * FormTransportEquipment dialogs. The owner assigns Ciselniky and the list, and setting the list
 * rebinds the grid and refreshes the button states. Add appends a new record numbered Count+1, but
 * only when the dialog returns OK. Delete removes the focused record and renumbers the rest 1..n.
 * Edit hands the focused object itself to the dialog and then refreshes the grid.
 */
using DevExpress.XtraGrid.Views.Base;
using ZallaDor.PostLine.DataEF.Models.DovozPN;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ZallaDor.Ncts.Klient.FormDovozPN
{
    // The goods item's containers of FormDovozPN (ucItemTransportEquipment): a grid over the item's
    // list with add/edit/delete through FormTransportEquipment, as ReceptacleControl does for receptacles.
    public partial class TransportEquipmentControl : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Passed unchanged to every FormTransportEquipment this control opens.
        /// </summary>
        private Ciselniky _ciselniky = null;

        /// <summary>
        /// Stays null until the owner sets a list or the first Add creates one.
        /// </summary>
        private List<transportEquipment> _transportEquipment = null;

        public Ciselniky Ciselniky {
            set { _ciselniky = value; }
            get { return _ciselniky; }
        }

        public List<transportEquipment> transportEquipment
        {
            set
            {
                _transportEquipment = value;
                // Clearing the source first makes the grid rebind even when the same list
                // reference is assigned again.
                grid.DataSource = null;
                grid.DataSource = _transportEquipment;
                // The handler ignores its arguments; this call only re-enables or disables Edit
                // and Delete for the new focus.
                grid_FocusedRowChanged(null, null);
            }
            get
            {
                return _transportEquipment;
            }
        }

        public TransportEquipmentControl()
        {
            InitializeComponent();
            BindEvents();
        }

        private void BindEvents()
        {
            btAdd.Click += new EventHandler(btAdd_Click);
            btEdit.Click += new EventHandler(btEdit_Click);
            btDel.Click += new EventHandler(btDel_Click);
            (grid.MainView as ColumnView).FocusedRowChanged += grid_FocusedRowChanged;
            grid.MainView.DoubleClick += grid_DoubleClick;
        }

        private void btAdd_Click(object sender, EventArgs e)
        {
            if (transportEquipment == null)
            {
                // Goes through the property setter, so the new list is also bound to the grid.
                transportEquipment = new List<transportEquipment>();
            }
            // Caps the list at 9999 records: with 9999 already present, Count() > 9998 holds and
            // nothing is added.
            if (transportEquipment.Count() > 9998) return;

            // With 3 records the new one gets sequenceNumber 4.
            var newForm = new FormTransportEquipment(new transportEquipment { sequenceNumber = transportEquipment.Count() + 1 }, _ciselniky, true);
            newForm.ShowDialog(this);
            if (newForm.DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                transportEquipment.Add(newForm.Data);
            }
            grid.RefreshDataSource();
            try
            {
                (grid.MainView as ColumnView).FocusedRowHandle = transportEquipment.Count() - 1;
            }
            catch { }
        }

        private void btDel_Click(object sender, EventArgs e)
        {
            var view = grid.MainView as ColumnView;
            // A negative handle means no row is focused.
            if (view.FocusedRowHandle < 0) return;
            var item = (transportEquipment)view.GetFocusedRow();
            int ix = view.FocusedRowHandle;
            transportEquipment.Remove(item);
            // Deleting record 2 of 1,2,3 leaves 1,3, which becomes 1,2.
            ItemsRenum();
            grid.RefreshDataSource();
            try
            {
                (grid.MainView as ColumnView).FocusedRowHandle = ix - 1;
            }
            catch { }
        }

        private void btEdit_Click(object sender, EventArgs e)
        {
            var view = grid.MainView as ColumnView;
            if (view.FocusedRowHandle < 0) return;
            var pom = new FormTransportEquipment((transportEquipment)view.GetFocusedRow(), _ciselniky, false);
            pom.ShowDialog(this);
            // Repaints the grid from the record objects after the dialog closes.
            grid.MainView.RefreshData();
        }

        private void ItemsRenum()
        {
            var ix = 0;
            // Numbers records by list position, starting at 1.
            foreach (var item in transportEquipment)
            {
                ix += 1;
                item.sequenceNumber = ix;
            }
        }

        private void grid_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            btEdit.Enabled = (grid.MainView as ColumnView).FocusedRowHandle >= 0;
            btDel.Enabled = (grid.MainView as ColumnView).FocusedRowHandle >= 0;
        }

        void grid_DoubleClick(object sender, EventArgs e)
        {
            // Double-click goes through Edit, so the same focused-row check applies.
            btEdit_Click(sender, e);
        }
    }
}
