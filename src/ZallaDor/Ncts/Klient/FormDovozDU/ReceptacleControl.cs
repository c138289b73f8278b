/*
 * A WinForms user control that shows a list of receptacle records in a read-only grid and lets the
 * user add, edit and delete them through FormReceptacle dialogs. The caller assigns the list
 * through the receptacle property, which binds it to the grid. The button handlers then change
 * that list in place and refresh the grid. Adding and deleting keep sequenceNumber running 1..n in
 * list order. The focused-row handler enables Edit and Delete only when a row is focused.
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
    public partial class ReceptacleControl : DevExpress.XtraEditors.XtraUserControl
    {

        #region Params
        bool dataBinded;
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

        #endregion

        #region Receptacle
        List<receptacle> _previousDocument;
        public List<receptacle> receptacle
        {
            get
            {
                return _previousDocument;
            }
            set
            {
                // Clearing DataSource before rebinding makes the grid pick up the list even if the
                // same reference is assigned again. The direct handler call then updates the
                // button states for the new binding.
                _previousDocument = value;
                grid.DataSource = null;
                grid.DataSource = _previousDocument;
                grid_FocusedRowChanged(null, null);
            }
        }
        #endregion

        #region Cons, Binds
        public ReceptacleControl()
        {
            // Controls must exist before BindEvents attaches handlers to them, so the call order
            // matters.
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
            if (receptacle == null)
            {
                // Assigning through the property also binds the grid to this new empty list.
                receptacle = new List<receptacle>() { };
            }

            // At most 99 entries can be added: with 99 already present the click does nothing, and
            // the 99th item gets sequenceNumber 99.
            if (receptacle.Count() > 98)
            {
                return;
            }

            receptacle x = new receptacle();
            x.sequenceNumber = receptacle.Count() + 1;
            // Unlike the previous-document control, this dialog receives no data context. The item
            // is kept only when the dialog returns OK.
            using (FormReceptacle f = new FormReceptacle(x, _ciselniky,  true))
            {
                f.ShowDialog(this);
                if (f.DialogResult == DialogResult.OK)
                {
                    receptacle.Add(f.Data);
                }
            }
            grid.RefreshDataSource();
            try
            {
                (grid.MainView as GridView).FocusedRowHandle = receptacle.Count() - 1;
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
            // The focused handle is saved before removal so focus can move to the preceding row.
            // Example: removing handle 2 of items 1,2,3 leaves 1,2 with focus on handle 1.
            receptacle x = gv.GetFocusedRow() as receptacle;
            int i = gv.FocusedRowHandle;
            receptacle.Remove(x);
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
            // The focused receptacle object itself is handed to the form, and the view is
            // refreshed after the dialog closes, whatever its result.
            using (FormReceptacle f = new FormReceptacle((gv.GetFocusedRow() as receptacle), _ciselniky, false))
            {
                f.ShowDialog(this);
            }
            grid.MainView.RefreshData();
        }

        /// <summary>
        /// Assigns sequenceNumber 1, 2, 3… in current list order, closing any gap left by a
        /// deletion.
        /// </summary>
        private void ItemsRenum()
        {
            int i = 0;
            foreach (var item in receptacle)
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
            // A header double-click is skipped, so only a double-click on a row opens the edit
            // dialog.
            if (GridViewExtensions.WasHeaderDoubleClick(grid.MainView as ColumnView))
            {
                return;
            }
            btEdit_Click(sender, e);
        }

        #endregion

    }
}
