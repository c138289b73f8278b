/*
 * Lets the user edit a caller-owned list of receptacle entries through a read-only grid with add,
 * delete and edit buttons. Assigning the receptacle property binds the list and sets the button
 * state. After that, each button changes the same list object, and add and edit open
 * FormReceptacle with the Ciselniky value. Sequence numbers run from 1 with no gaps, because
 * ItemsRenum runs after every delete. The add button stops the list at 99 entries.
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
    public partial class ReceptacleControl : DevExpress.XtraEditors.XtraUserControl
    {
        bool dataBinded = false;
        private Ciselniky _ciselniky = null;

        /// <summary>
        /// Shared with the caller rather than copied, so the caller sees every change made here.
        /// </summary>
        private List<receptacle> _previousDocument = null;

        /// <summary>
        /// Forwarded to each FormReceptacle; it stays null unless the caller sets it.
        /// </summary>
        public Ciselniky Ciselniky {
            set { _ciselniky = value; }
            get { return _ciselniky; }
        }



        public List<receptacle> receptacle
        {
            set
            {
                _previousDocument = value;
                // Clearing the source before binding the new list drops the grid's old binding.
                // The handler call refreshes the button state, and the null arguments are fine
                // because it ignores them.
                grid.DataSource = null;
                grid.DataSource = _previousDocument;
                grid_FocusedRowChanged(null, null);
            }
            get
            {
                return _previousDocument;
            }
        }


        public ReceptacleControl()
        {
            // This has to run before BindEvents, whose handlers need the controls it creates.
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
            if (receptacle == null)
            {
                // Creating the list through the setter also binds it to the grid.
                receptacle = new List<receptacle>();
            }
            // With 98 entries the new one is numbered 99; at 99 entries adding is refused.
            if (receptacle.Count() > 98) return;

            var newForm = new FormReceptacle(new receptacle { sequenceNumber = receptacle.Count() + 1 }, _ciselniky, true);
            newForm.ShowDialog(this);
            // Only a confirmed dialog adds an entry; the refresh and refocus below run in either
            // case.
            if (newForm.DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                receptacle.Add(newForm.Data);
            }
            grid.RefreshDataSource();
            // Focuses the newest row; a failure to set focus is ignored.
            try
            {
                (grid.MainView as ColumnView).FocusedRowHandle = receptacle.Count() - 1;
            }
            catch { }
        }

        private void btDel_Click(object sender, EventArgs e)
        {
            var view = grid.MainView as ColumnView;
            // Without a focused data row there is nothing to remove.
            if (view.FocusedRowHandle < 0) return;
            var item = (receptacle)view.GetFocusedRow();
            int ix = view.FocusedRowHandle;
            receptacle.Remove(item);
            // Closes the gap left by the removal: entries 1, 2, 3 minus the first become 1, 2.
            ItemsRenum();
            grid.RefreshDataSource();
            // Focus goes to the row above; removing row 0 asks for handle -1.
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
            // The focused entry is passed in with false, the mode flag add sets to true.
            var pom = new FormReceptacle((receptacle)view.GetFocusedRow(), _ciselniky, false);
            pom.ShowDialog(this);
            // The dialog result is not checked here; the grid is redrawn after every edit dialog.
            grid.MainView.RefreshData();
        }

        private void ItemsRenum()
        {
            // Numbers the entries 1, 2, 3 in list order, which is also the order the grid shows.
            var ix = 0;
            foreach (var item in receptacle)
            {
                ix += 1;
                item.sequenceNumber = ix;
            }
        }

        private void grid_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // This reads the focus from the view because the property setter calls it with null
            // arguments.
            btEdit.Enabled = (grid.MainView as ColumnView).FocusedRowHandle >= 0;
            btDel.Enabled = (grid.MainView as ColumnView).FocusedRowHandle >= 0;
        }

        void grid_DoubleClick(object sender, EventArgs e)
        {
            // A double-click behaves like the edit button and does nothing without a focused row.
            btEdit_Click(sender, e);
        }
    }
}
