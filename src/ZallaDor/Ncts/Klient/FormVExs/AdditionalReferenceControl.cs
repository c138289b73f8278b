/*
 * A grid of additional-reference records backed by a caller-owned List<AdditionalReference>. The
 * AdditionalReference setter binds that list to the grid and refreshes the edit and delete
 * buttons. The + button opens a FormAdditionalReference dialog for a new record, "Upravit" or a
 * double-click opens it for the focused record, and - removes the focused record. Sequence numbers
 * are kept as 1..n in list order after each add and delete. Ciselniky must be set before a dialog
 * opens if the dialog needs it.
 */
using DevExpress.XtraEditors;
using ZallaDor.PostLine.DataEF.Models;
using ZallaDor.PostLine.DataEF.Models.Complex;
using ZallaDor.PostLine.DataEF.Models.VExs;
using ZallaDor.PostLine.DataEF.Models.VExs.Roles;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ZallaDor.Ncts.Klient.FormVExs
{
    public partial class AdditionalReferenceControl : DevExpress.XtraEditors.XtraUserControl
    {
        #region Atributy

        private bool dataBinded = false;
        /// <summary>
        /// Passed unchanged to each FormAdditionalReference dialog. It is null until the Ciselniky
        /// property is set.
        /// </summary>
        private Ciselniky _ciselniky = null;
        /// <summary>
        /// Backing field for AdditionalReference. Because it is the caller's own list, changes made
        /// here appear there.
        /// </summary>
        private List<AdditionalReference> _previousDocument = null;

        #endregion

        #region Metody

        /// <summary>
        /// konstruktor
        /// </summary>
        public AdditionalReferenceControl()
        {
            InitializeComponent();
            // BindData has no body, so data reaches the grid only through the AdditionalReference
            // setter.
            BindData();
            BindEvents();

        }

        /// <summary>
        /// bind data
        /// </summary>
        private void BindData()
        {

        }

        /// <summary>
        /// bind events
        /// </summary>
        private void BindEvents()
        {
            btAdd.Click += new EventHandler(this.btAdd_Click);
            btEdit.Click += new EventHandler(this.btEdit_Click);
            btDel.Click += new EventHandler(this.btDel_Click);

            ((DevExpress.XtraGrid.Views.Base.ColumnView)grid.MainView).FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grid_FocusedRowChanged);
            grid.MainView.DoubleClick += new EventHandler(this.grid_DoubleClick);

        }

        /// <summary>
        /// btAdd - Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btAdd_Click(object sender, EventArgs e)
        {
            // The property setter is used so the freshly created list is also bound to the grid.
            if (AdditionalReference == null)
            { AdditionalReference = new List<AdditionalReference>(); }

            // Caps the list at 99 references. With 99 present the count exceeds 98 and nothing
            // happens.
            if (AdditionalReference.Count() > 98) { return; }


            // The next sequence number is count + 1, e.g. 1 for an empty list.
            var additionalSupplyChainActorPI = new AdditionalReference
            {
                sequenceNumber=AdditionalReference.Count()+1
                
            };
            var f = new FormAdditionalReference(additionalSupplyChainActorPI, _ciselniky, true);
            f.ShowDialog(this);
            // f.Data is appended only on OK. A cancelled dialog adds nothing.
            if (f.DialogResult == DialogResult.OK)
            {
                AdditionalReference.Add(f.Data);
            }
            grid.RefreshDataSource();
            // Puts focus on the last row. Exceptions from setting the handle are ignored.
            try
            {
                ((DevExpress.XtraGrid.Views.Base.ColumnView)grid.MainView).FocusedRowHandle = AdditionalReference.Count() - 1;
            }
            catch
            {
            }
        }

        /// <summary>
        /// btDel - Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btDel_Click(object sender, EventArgs e)
        {
            var view = grid.MainView as DevExpress.XtraGrid.Views.Base.ColumnView;
            if (view.FocusedRowHandle < 0) { return; }

            // The focused record is captured before Remove, while the handle still refers to it.
            var data = (AdditionalReference)view.GetFocusedRow();

            var index = view.FocusedRowHandle;
            AdditionalReference.Remove(data);

            // Renumbers from 1 so no gap is left. For example, deleting the first of 1,2,3 leaves
            // 1,2.
            ItemsRenum();
            grid.RefreshDataSource();
            // Focuses the previous row. Deleting row 0 yields -1, and any exception is swallowed.
            try
            {
                ((DevExpress.XtraGrid.Views.Base.ColumnView)grid.MainView).FocusedRowHandle = index - 1;
            }
            catch
            {
            }
        }

        /// <summary>
        /// btEdit - Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btEdit_Click(object sender, EventArgs e)
        {
            var view = grid.MainView as DevExpress.XtraGrid.Views.Base.ColumnView;
            if (view.FocusedRowHandle < 0) { return; }

            var data = (AdditionalReference)view.GetFocusedRow();

            // The dialog result is not checked. The grid is redrawn afterwards regardless,
            // reflecting whatever state the passed record is in.
            var f = new FormAdditionalReference(data, _ciselniky, false);
            f.ShowDialog(this);
            grid.MainView.RefreshData();

        }
        /// <summary>
        /// přečíslování
        /// </summary>
        private void ItemsRenum()
        {
            Int32 i = 0;
            foreach (var item in AdditionalReference)
            {
                i++;
                item.sequenceNumber = i;
            }
        }

        /// <summary>
        /// grid - FocusedRowChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grid_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // A negative handle means no data row is focused, so editing and deleting are turned
            // off.
            if (((DevExpress.XtraGrid.Views.Base.ColumnView)grid.MainView).FocusedRowHandle < 0)
            {
                btEdit.Enabled = false;
                btDel.Enabled = false;
            }
            else
            {
                btEdit.Enabled = true;
                btDel.Enabled = true;
            }
        }

        /// <summary>
        /// grid - DoubleClick
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grid_DoubleClick(object sender, EventArgs e)
        {
            // Reuses the edit path, so a double-click with no focused row does nothing.
            btEdit_Click(sender, e);

        }
        #endregion

        #region propertis
        /// <summary>
        /// Ciselniky
        /// </summary>
        public Ciselniky Ciselniky
        {
            get
            {
                return _ciselniky;
            }
            set
            {
                _ciselniky = value;

            }
        }

        /// <summary>
        /// Záznam
        /// </summary>
        public List<AdditionalReference> AdditionalReference
        {
            get { return _previousDocument; }
            set
            {
                // Assigning null first forces the grid to drop its old binding before taking the
                // list.
                _previousDocument = value;
                this.grid.DataSource = null;
                this.grid.DataSource = _previousDocument;
                // Refreshes the enabled state of Upravit and - for the newly bound list.
                grid_FocusedRowChanged(null, null);
            }

        }

        #endregion
    }
}
