/*
 * Keeps a list of communication records in a read-only grid and edits it with FormCommunication
 * dialogs, which receive Ciselniky but no parent form. The owner assigns the list through
 * Communication, and the buttons then add to it, remove from it, or change one record in place.
 * After a delete, sequenceNumber is rewritten to follow list order.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CommonForms;
using ZallaDor.PostLine.DataEF.Models.DovozDU;

namespace ZallaDor.Ncts.Klient.FormDovozDU
{
    /// <summary>
    /// Management (add, edit, delete) of communication entries
    /// Manage communication
    /// </summary>
    public partial class CommunicationControl : XtraUserControl
    {
        private bool dataBinded;

        /// <summary>
        /// Add/remove communication entries in the list
        /// </summary>
        public CommunicationControl()
        {
            InitializeComponent();
            BindData();
            BindEvents();
        }

        #region Atributs

        private Ciselniky _ciselniky = null;
        private List<communication> _communication = null; //being written to XML
        
        public Ciselniky Ciselniky
        {
            get { return _ciselniky; }
            set { _ciselniky = value; }
        }

        /// <summary>
        /// Rebinding goes through a null DataSource first so the grid refreshes even for the same
        /// list. The handler call updates the buttons for the new focus.
        /// </summary>
        public List<communication> Communication
        {
            get { return _communication; }
            set
            {
                _communication = value;
                grid.DataSource = null;
                grid.DataSource = _communication;
                grid_FocusedRowChanged(null, null);
            }
        }

        #endregion

        #region methods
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

        private void btAdd_Click(object sender, System.EventArgs e)
        {
            //Here add a new item to the list
            if (Communication == null)
            {
                // Assigning through the property binds the grid to the fresh list before anything
                // is added.
                Communication = new List<communication>();
            }

            // More than 8 records blocks the click, so at most 9 exist. A tenth is refused
            // silently.
            if (Communication.Count > 8)
            {
                return;
            }

            // With two records the draft gets sequenceNumber 3. A cancelled dialog discards it.
            communication Item = new communication
            {
                sequenceNumber = Communication.Count() + 1
            };

            using (FormCommunication f = new FormCommunication(Item, _ciselniky, true))
            {
                f.ShowDialog(this);
                if (f.DialogResult == DialogResult.OK)
                {
                    Communication.Add(f.Data);
                }
            }

            grid.RefreshDataSource();
            try
            {
                // Focus lands on the last row. The catch ignores failures from setting the handle.
                gvMain.FocusedRowHandle = Communication.Count() - 1;
            }
            catch
            {
                //ignored
            }
        }

        private void btDel_Click(object sender, System.EventArgs e)
        {
            GridView container = grid.MainView as GridView;
            if (container.FocusedRowHandle < 0)
            {
                return;
            }

            //Get data out into our object
            communication d = (communication)container.GetFocusedRow();
            var f = container.FocusedRowHandle;
            // Removal is by object reference, taken from the focused row before the list changes.
            Communication.Remove(d);

            // Closes the gap left by the removal. Records 1, 2, 3 minus the first become 1, 2.
            ItemsRenum();
            grid.RefreshDataSource();
            try
            {
                gvMain.FocusedRowHandle = f - 1;
            }
            catch
            {
                //ignored
            }
        }

        private void btEdit_Click(object sender, System.EventArgs e)
        {
            GridView container = grid.MainView as GridView;
            if (container.FocusedRowHandle < 0)
            {
                return;
            }

            //Get data to our object
            communication s = (communication)container.GetFocusedRow();
            // Here false marks an existing record rather than a new draft. The object stays in the
            // list whatever the dialog result, and the view is redrawn afterwards.
            using (FormCommunication f = new FormCommunication(s, _ciselniky, false))
            {
                f.ShowDialog(this);
            }

            grid.MainView.RefreshData();
        }

        /// <summary>
        /// Numbers the records from 1 in their current list order, overwriting any earlier value.
        /// </summary>
        private void ItemsRenum()
        {
            var i = 0;
            foreach (communication l in Communication)
            {
                i++;
                l.sequenceNumber = i;
            }
        }

        private void grid_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Edit and delete are allowed only while a data row has focus.
            btEdit.Enabled = gvMain.FocusedRowHandle >= 0;
            btDel.Enabled = gvMain.FocusedRowHandle >= 0;
        }

        private void grid_DoubleClick(object sender, System.EventArgs e)
        {
            // Header double-clicks are skipped. Other double-clicks behave like the edit button.
            if (gvMain.WasHeaderDoubleClick())
            {
                return;
            }
            btEdit_Click(sender, e);
        }
        #endregion
    }
}
