/*
 * Shows a caller's list of communication entries in a read-only grid, with add, delete and edit
 * buttons that change that same list in place. The caller assigns the list through the
 * communication property, which rebinds the grid and sets the button state. Add and edit open
 * FormCommunication and pass it the Ciselniky value. Each entry has a sequence number starting at
 * 1, and the add button stops the list at 99 entries. Edit and delete are enabled only while a
 * grid row has focus.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using Ncts.JCL;
using ZallaDor.PostLine.DataEF.Models.DovozPN;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ZallaDor.Ncts.Klient.FormDovozPN
{
    public partial class CommunicationControl : DevExpress.XtraEditors.XtraUserControl
    {
        bool dataBinded = false;
        private Ciselniky _ciselniky = null;

        /// <summary>
        /// The caller's own list, bound to the grid directly, so adds, deletes and renumbering done
        /// here show up in what the caller reads back.
        /// </summary>
        private List<communication> _previousDocument = null;

        /// <summary>
        /// Passed into every FormCommunication opened here; if it is never set, those forms receive
        /// null.
        /// </summary>
        public Ciselniky Ciselniky {
            set { _ciselniky = value; }
            get { return _ciselniky; }
        }



        public List<communication> communication
        {
            set
            {
                _previousDocument = value;
                // Unbinding first makes the grid drop its old source before binding the new list.
                // The handler call then updates the buttons, and it can take nulls because it
                // ignores its arguments.
                grid.DataSource = null;
                grid.DataSource = _previousDocument;
                grid_FocusedRowChanged(null, null);
            }
            get
            {
                return _previousDocument;
            }
        }


        public CommunicationControl()
        {
            // This must run before BindEvents, which attaches handlers to the designer-created
            // buttons and view.
            InitializeComponent();
            BindData();
            BindEvents();
        }

        private void BindData()
        {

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
            if (communication == null)
            {
                // A null list is replaced through the property setter, so the new empty list is
                // also bound to the grid.
                communication = new List<communication>();
            }
            // Caps the list at 99 entries: with 98 the new entry gets number 99, and with 99 the
            // click does nothing.
            if (communication.Count() > 98) return;

            // New entries are numbered count plus one; deletion renumbers the remaining entries
            // so numbers stay unique and without gaps.
            var newForm = new FormCommunication(new communication { sequenceNumber = communication.Count() + 1 }, _ciselniky, true);
            newForm.ShowDialog(this);
            // If the dialog is cancelled nothing is added, but the grid is still refreshed and
            // refocused.
            if (newForm.DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                communication.Add(newForm.Data);
            }
            grid.RefreshDataSource();
            // Focuses the last row; any exception from setting the handle is swallowed.
            try
            {
                (grid.MainView as ColumnView).FocusedRowHandle = communication.Count() - 1;
            }
            catch { }
        }

        private void btDel_Click(object sender, EventArgs e)
        {
            var view = grid.MainView as ColumnView;
            // A negative handle means no data row has focus, so nothing is deleted.
            if (view.FocusedRowHandle < 0) return;
            var item = (communication)view.GetFocusedRow();
            int ix = view.FocusedRowHandle;
            // Removes the entry by reference, then renumbers the rest from 1: deleting the second
            // of entries 1, 2, 3 leaves 1, 2.
            communication.Remove(item);
            for (int i = 0; i < communication.Count; i++)
            {
                communication[i].sequenceNumber = i + 1;
            }
            grid.RefreshDataSource();
            // Focus moves to the row above the deleted one, so deleting the first row asks for
            // handle -1.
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
            // Hands the form the focused object itself with false, where add passes a new object
            // and true.
            var pom = new FormCommunication((communication)view.GetFocusedRow(), _ciselniky, false);
            pom.ShowDialog(this);
            // The dialog result is not checked; the view is redrawn after the form closes either
            // way.
            grid.MainView.RefreshData();
        }

        private void grid_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // The list setter calls this with null arguments, so it reads the focused handle from
            // the view, not from e.
            btEdit.Enabled = (grid.MainView as ColumnView).FocusedRowHandle >= 0;
            btDel.Enabled = (grid.MainView as ColumnView).FocusedRowHandle >= 0;
        }

        void grid_DoubleClick(object sender, EventArgs e)
        {
            // A double-click takes the edit path, including its check that a row has focus.
            btEdit_Click(sender, e);
        }
    }
}
