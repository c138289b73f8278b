/*
 * Keeps a list of additionalSupplyChainActor records in a read-only grid and lets the user add,
 * edit and delete them through FormAdditionalSupplyChainActor dialogs. The owner assigns the list
 * through the additionalSupplyChainActor property and sets Ciselniky and ParentForm, which are
 * handed to every dialog. The grid shows that same list object, and the buttons change it
 * directly. Deleting renumbers sequenceNumber as 1, 2, 3 in list order.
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
    /// Management (add, edit, delete) of additional supply chain actors
    /// Manage additionalSupplyChainActors
    /// </summary>
    public partial class AdditionalSupplyChainActorControl : XtraUserControl
    {
        /// <summary>
        /// Add/remove additional supply chain actors in the list
        /// </summary>
        public AdditionalSupplyChainActorControl()
        {
            InitializeComponent();
            BindData();
            BindEvents();
        }
        #region Atributs

        private Ciselniky _ciselniky = null;

        private List<additionalSupplyChainActor> _additionalSupplyChainActor = null; //being written to XML
        private FormDovozDU _parentForm;
        
        public Ciselniky Ciselniky
        {
            get { return _ciselniky; }
            set { _ciselniky = value; }
        }

        public FormDovozDU ParentForm
        {
            get { return _parentForm; }
            set { _parentForm = value; }
        }

        /// <summary>
        /// Setting DataSource to null before the new list forces a full rebind even when the same
        /// instance is assigned again. The direct handler call then resets the button states,
        /// because focus may not change.
        /// </summary>
        public List<additionalSupplyChainActor> additionalSupplyChainActor
        {
            get { return _additionalSupplyChainActor; }
            set
            {
                _additionalSupplyChainActor = value;
                grid.DataSource = null;
                grid.DataSource = _additionalSupplyChainActor;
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
            if (additionalSupplyChainActor == null)
            {
                // Going through the setter binds the grid to the new list, so a record added below
                // appears after RefreshDataSource.
                additionalSupplyChainActor = new List<additionalSupplyChainActor>();
            }

            // Above 98 records the click does nothing, so the list holds at most 99.
            if (additionalSupplyChainActor.Count > 98)
            {
                return;
            }

            // The draft takes the next number, for example 4 when three records exist. It reaches
            // the list only if the dialog closes with OK.
            additionalSupplyChainActor Item = new additionalSupplyChainActor
            {
                sequenceNumber = additionalSupplyChainActor.Count() + 1
            };

            using (FormAdditionalSupplyChainActor f = new FormAdditionalSupplyChainActor(_parentForm, Item, _ciselniky, true))
            {
                f.ShowDialog(this);
                if (f.DialogResult == DialogResult.OK)
                {
                    additionalSupplyChainActor.Add(f.Data);
                }
            }

            grid.RefreshDataSource();
            try
            {
                // Focuses the last row, which is the new one after OK. Any error from setting the
                // handle is swallowed.
                gvMain.FocusedRowHandle = additionalSupplyChainActor.Count() - 1;
            }
            catch
            {
            }
        }

        private void btDel_Click(object sender, System.EventArgs e)
        {
            GridView container = grid.MainView as GridView;
            if (container.FocusedRowHandle < 0)
            {
                return;
            }

            additionalSupplyChainActor d = (additionalSupplyChainActor)container.GetFocusedRow();
            var f = container.FocusedRowHandle;
            additionalSupplyChainActor.Remove(d);

            // Renumbering has to follow Remove. Deleting the second of records 1, 2, 3 leaves 1,
            // 3, which becomes 1, 2.
            ItemsRenum();
            grid.RefreshDataSource();
            try
            {
                // Focus moves to the row above the removed one.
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
            additionalSupplyChainActor s = (additionalSupplyChainActor)container.GetFocusedRow();
            // The focused record itself goes to the dialog with false rather than true. Nothing is
            // added to the list, and RefreshData redraws the grid so any change to that record
            // shows.
            using (FormAdditionalSupplyChainActor f = new FormAdditionalSupplyChainActor(_parentForm, s, _ciselniky, false))
            {
                f.ShowDialog(this);
            }

            grid.MainView.RefreshData();
        }

        private void ItemsRenum()
        {
            var i = 0;
            foreach (additionalSupplyChainActor l in additionalSupplyChainActor)
            {
                i++;
                l.sequenceNumber = i;
            }
        }

        /// <summary>
        /// The arguments are ignored, which is why the setter can pass nulls. A negative handle
        /// means no data row is focused.
        /// </summary>
        private void grid_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            btEdit.Enabled = gvMain.FocusedRowHandle >= 0;
            btDel.Enabled = gvMain.FocusedRowHandle >= 0;
        }

        private void grid_DoubleClick(object sender, System.EventArgs e)
        {
            // When WasHeaderDoubleClick is true nothing happens. Otherwise the focused row opens
            // in the edit dialog, and btEdit_Click itself returns when no row is focused.
            if (gvMain.WasHeaderDoubleClick())
            {
                return;
            }
            btEdit_Click(sender, e);
        }
        #endregion
    }
}
