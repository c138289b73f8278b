/*
 * A WinForms user control that shows a list of previousDocument records in a read-only grid and
 * lets the user add, edit and delete them through FormPreviousDocument dialogs. Callers hand over
 * the list through the previousDocument property, which binds it to the grid. The button handlers
 * then change that same list in place and refresh the grid. Every add and delete keeps
 * sequenceNumber running 1..n in list order. Each time the focused row changes, the Edit and
 * Delete buttons are enabled only when a row is focused.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using CommonForms;
using ZallaDor.PostLine.DataEF.Models.DovozDU;
using ZallaDor.PostLine.DataEF.Models;
namespace ZallaDor.Ncts.Klient.FormDovozDU
{
    public partial class PreviousDocumentControl : DevExpress.XtraEditors.XtraUserControl
    {

        #region Params
        Ciselniky _ciselniky = null;
        public Ciselniky Ciselniky
        {
            set
            {
                _ciselniky = value;
            }
            get
            {
                return _ciselniky;
            }
        }

        /// <summary>
        /// The data context is only passed on to FormPreviousDocument when adding or editing; this
        /// control does not use it itself.
        /// </summary>
        public PostLineContext dc = null;
        #endregion

        #region PreviousDocument
        List<previousDocument> _previousDocument;
        public List<previousDocument> previousDocument
        {
            get
            {
                return _previousDocument;
            }
            set
            {
                // Setting DataSource to null first makes the grid rebind even when the same list
                // reference is assigned again. The handler is then called directly, because a new
                // binding may not raise FocusedRowChanged; it ignores its arguments, so nulls are
                // fine.
                _previousDocument = value;
                grid.DataSource = null;
                grid.DataSource = _previousDocument;
                grid_FocusedRowChanged(null, null);
            }
        }
        #endregion

        #region Cons, Binds
        public PreviousDocumentControl()
        {
            // InitializeComponent must run before BindEvents, since the handlers are attached to
            // controls it creates.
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
            grid.MainView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(grid_FocusedRowChanged);
            (grid.MainView as ColumnView).DoubleClick += new EventHandler(grid_DoubleClick);
        }
        #endregion

        #region Buttons
        private void btAdd_Click(object sender, EventArgs e)
        {
            if (previousDocument == null)
            {
                // This goes through the property setter, so the grid gets bound to the new empty
                // list before an item is added to it.
                previousDocument = new List<previousDocument>() { };
            }

            // Adding stops at 99 entries: with 99 items, 99 > 98 returns; with 98 items, the new
            // one gets sequenceNumber 99.
            if (previousDocument.Count() > 98)
            {
                return;
            }

            previousDocument x = new previousDocument();
            x.sequenceNumber = previousDocument.Count() + 1;
            using (FormPreviousDocument f = new FormPreviousDocument(x, _ciselniky, dc, true))
            {
                f.ShowDialog(this);
                // Only an OK result adds f.Data to the list; a cancelled dialog leaves the list
                // unchanged, and the grid is still refreshed.
                if (f.DialogResult == DialogResult.OK)
                {
                    previousDocument.Add(f.Data);
                }
            }
            grid.RefreshDataSource();
            try
            {
                (grid.MainView as GridView).FocusedRowHandle = previousDocument.Count() - 1;
            }
            catch
            {
            }
        }
        private void btDel_Click(object sender, EventArgs e)
        {
            ColumnView gv = grid.MainView as ColumnView;
            if (gv.FocusedRowHandle < 0)
            {
                return;
            }
            // The row object is read before Remove, and ItemsRenum renumbers the rest. Example:
            // deleting handle 1 from items numbered 1,2,3 leaves 1,2 and moves focus to handle 0.
            previousDocument x = gv.GetFocusedRow() as previousDocument;
            int i = gv.FocusedRowHandle;
            previousDocument.Remove(x);
            ItemsRenum();
            grid.RefreshDataSource();
            try
            {
                (grid.MainView as GridView).FocusedRowHandle = i - 1;
            }
            catch
            {
            }

        }
        private void btEdit_Click(object sender, EventArgs e)
        {
            ColumnView gv = grid.MainView as ColumnView;
            if (gv.FocusedRowHandle < 0)
            {
                return;
            }
            // The form receives the focused item itself, not a copy, and the grid view is
            // refreshed afterwards whatever the dialog result.
            using (FormPreviousDocument f = new FormPreviousDocument((gv.GetFocusedRow() as previousDocument), _ciselniky, dc, false))
            {
                f.ShowDialog(this);
            }
            grid.MainView.RefreshData();
        }

        /// <summary>
        /// Renumbers in list order starting at 1, so sequenceNumber matches each row's position
        /// after a removal.
        /// </summary>
        private void ItemsRenum()
        {
            int i = 0;
            foreach (var item in previousDocument)
            {
                i = i + 1;
                item.sequenceNumber = i;
            }
        }


        #endregion
        #region Grid
        private void grid_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            btEdit.Enabled = (grid.MainView as ColumnView).FocusedRowHandle >= 0;
            btDel.Enabled = (grid.MainView as ColumnView).FocusedRowHandle >= 0;
        }

        private void grid_DoubleClick(object sender, EventArgs e)
        {
            // A double-click on a column header is ignored; a double-click on a row acts like the
            // Edit button.
            if (GridViewExtensions.WasHeaderDoubleClick(grid.MainView as ColumnView))
            {
                return;
            }
            btEdit_Click(sender, e);
        }

        #endregion

    }
}
