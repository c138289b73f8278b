/*
 * Grid editor for a list of PreviousDocument entries. The owner assigns the list through the
 * PreviousDocument property, and add, edit and delete work on that same list object. When no list
 * was assigned, add creates one that the owner sees only by reading the property back.
 * sequenceNumber follows list order: add appends the next number, and delete renumbers from 1.
 * Edit and delete buttons are enabled only while a row has focus.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using ZallaDor.PostLine.DataEF.Models.VExs;

namespace ZallaDor.Ncts.Klient.FormVExs
{
    public partial class PreviousDocumentControl : XtraUserControl
    {
        #region Variables

        bool dataBinded;
        private Ciselniky _ciselniky;
        private List<PreviousDocument> _previousDocument;

        #endregion

        #region Properties
        public Ciselniky Ciselniky
        {
            get { return _ciselniky; }
            set { _ciselniky = value; }
        }

        /// <summary>
        /// Clearing DataSource before setting it rebinds the grid even when the same list is
        /// assigned again; the direct call then updates the button states for the new focus.
        /// </summary>
        public List<PreviousDocument> PreviousDocument
        {
            get { return _previousDocument; }
            set
            {
                _previousDocument = value;
                grid.DataSource = null;
                grid.DataSource = _previousDocument;
                grid_FocusedRowChanged(null, null);
            }
        }
        #endregion

        #region Controls
        #endregion

        #region Init
        public PreviousDocumentControl()
        {
            InitializeComponent();
            BindData();
            BindEvents();
        }
        #endregion

        #region BindData
        private void BindData()
        {
        }

        private void BindEvents()
        {
            btAdd.Click += btAdd_Click;
            btEdit.Click += btEdit_Click;
            btDel.Click += btDel_Click;
            gvMain.FocusedRowChanged += grid_FocusedRowChanged;
            gvMain.DoubleClick += grid_DoubleClick;


        }
        #endregion
        #region  Events
        private void btAdd_Click(object sender, EventArgs e)
        {
            if (PreviousDocument == null)
            {
                PreviousDocument = new List<PreviousDocument>();
            }

            // Caps the list at 99 entries: with 99 present the click does nothing.
            if (PreviousDocument.Count() > 98)
            {
                return;
            }
            // The new entry gets the next sequence number, and it is added only when the dialog
            // returns OK, so Cancel leaves the list unchanged.
            var fr = new FormPreviousDocument(new PreviousDocument { sequenceNumber = PreviousDocument.Count() + 1 }, _ciselniky);
            fr.ShowDialog(this);
            if (fr.DialogResult == DialogResult.OK)
            {
                PreviousDocument.Add(fr.Data);
            }
            grid.RefreshDataSource();
            try
            {
                // Focuses the last row, which after OK is the new entry.
                gvMain.FocusedRowHandle = PreviousDocument.Count() - 1;
            }
            catch
            {
            }
        }

        private void btDel_Click(object sender, EventArgs e)
        {
            GridView gv = gvMain;
            if (gv.FocusedRowHandle < 0)
            {
                return;
            }
            PreviousDocument pac = (PreviousDocument)gv.GetFocusedRow();
            // Handle saved before removal so focus can move to the row above; deleting the first
            // row asks for handle -1.
            var frh = gv.FocusedRowHandle;
            PreviousDocument.Remove(pac);
            // Renumbering closes the gap: removing number 2 from 1, 2, 3 leaves 1, 2.
            ItemsRenum();
            grid.RefreshDataSource();
            try
            {
                gvMain.FocusedRowHandle = frh - 1;
            }
            catch
            {
            }
        }

        private void btEdit_Click(object sender, EventArgs e)
        {
            GridView gv = gvMain;
            if (gv.FocusedRowHandle < 0)
            {
                return;
            }
            // The dialog works on the focused object itself, and the grid is refreshed whatever
            // the dialog result.
            var fr = new FormPreviousDocument((PreviousDocument)gv.GetFocusedRow(), _ciselniky, false);
            fr.ShowDialog(this);
            grid.MainView.RefreshData();
        }

        private void ItemsRenum()
        {
            var sq = 0;
            foreach (PreviousDocument pac in PreviousDocument)
            {
                sq++;
                pac.sequenceNumber = sq;
            }
        }
        #endregion

        private void grid_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            btEdit.Enabled = gvMain.FocusedRowHandle >= 0;
            btDel.Enabled = gvMain.FocusedRowHandle >= 0;
        }

        private void grid_DoubleClick(object sender, EventArgs e)
        {
            btEdit_Click(sender, e);
        }
    }
}
