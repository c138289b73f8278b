/*
 * Shows a list of Packaging records in a grid that cannot be edited directly. Rows are added,
 * removed and changed through FormPackaging dialogs, and each change goes straight into the list
 * the owner assigned. After every change the grid is refreshed. Edit and delete are enabled
 * according to whether a row is focused.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ZallaDor.PostLine.DataEF.Models.VExs;

namespace ZallaDor.Ncts.Klient.FormVExs
{
    public partial class PackagingControl : DevExpress.XtraEditors.XtraUserControl
    {
        private bool dataBinded;
        private Ciselniky _ciselniky;
        private List<Packaging> _seal;
        public Ciselniky Ciselniky { get { return _ciselniky; } set { _ciselniky = value; } }

        public List<Packaging> Packaging
        {
            get { return _seal; }
            set
            {
                // The list is stored in _seal. Binding null first clears the grid's previous
                // source, and the focus handler then resets the button states.
                _seal = value;
                grid.DataSource = null;
                grid.DataSource = _seal;
                grid_FocusedRowChanged(null, null);
            }
        }

        public PackagingControl()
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
            ((DevExpress.XtraGrid.Views.Base.ColumnView)grid.MainView).FocusedRowChanged += grid_FocusedRowChanged;
            grid.MainView.DoubleClick += grid_DoubleClick;
        }

        private void btAdd_Click(object sender, EventArgs e)
        {
            // Creating the list through the property also binds it to the grid.
            if (Packaging == null) Packaging = new List<Packaging>();
            // A count above 89 stops the add, so the list holds at most 90 items.
            if (Packaging.Count > 89) return; // Max 90 items

            // Numbered as count + 1, e.g. with 5 items the new one gets 6.
            Packaging packaging = new Packaging
            {
                sequenceNumber = Packaging.Count() + 1
            };

            // The new item is shown with the true flag. formSeal.Data joins the list only when the
            // dialog result is OK.
            FormPackaging formSeal = new FormPackaging(packaging, _ciselniky, true);
            formSeal.ShowDialog(this);
            if (formSeal.DialogResult == DialogResult.OK)
            {
                Packaging.Add(formSeal.Data);
            }

            grid.RefreshDataSource();
            // Focuses the last row. Any exception from this is ignored.
            try { ((DevExpress.XtraGrid.Views.Grid.GridView)grid.MainView).FocusedRowHandle = Packaging.Count() - 1; }
            catch { }
        }

        private void btDel_Click(object sender, EventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView viewA = grid.MainView as DevExpress.XtraGrid.Views.Grid.GridView;
            // Nothing is deleted when no row is focused.
            if (viewA.FocusedRowHandle < 0) return;

            Packaging packaging = (Packaging)viewA.GetFocusedRow();
            int focusedRow = viewA.FocusedRowHandle;

            Packaging.Remove(packaging);
            // Renumbers the remaining items 1..n in list order.
            ItemsRenum();
            grid.RefreshDataSource();
            // Refocuses the row just above the removed one.
            try { ((DevExpress.XtraGrid.Views.Grid.GridView)grid.MainView).FocusedRowHandle = focusedRow - 1; }
            catch { }
        }

        private void btEdit_Click(object sender, EventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView viewA = grid.MainView as DevExpress.XtraGrid.Views.Grid.GridView;
            if (viewA.FocusedRowHandle < 0) return;

            Packaging data = (Packaging)viewA.GetFocusedRow();

            FormPackaging formPackaging = new FormPackaging(data, _ciselniky, false);
            formPackaging.ShowDialog(this);
            // The grid is redrawn after the dialog closes, whatever its result.
            grid.MainView.RefreshData();
        }

        private void ItemsRenum()
        {
            int sequenceNumber = 0;
            // Example: [1,2,3,4] with 1 removed becomes [1,2,3].
            foreach (Packaging item in Packaging)
            {
                sequenceNumber++;
                item.sequenceNumber = sequenceNumber;
            }
        }

        /// <summary>
        /// The event args are not used, which is why the setter can pass nulls.
        /// </summary>
        private void grid_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            btEdit.Enabled = ((DevExpress.XtraGrid.Views.Grid.GridView)grid.MainView).FocusedRowHandle >= 0;
            btDel.Enabled = ((DevExpress.XtraGrid.Views.Grid.GridView)grid.MainView).FocusedRowHandle >= 0;
        }

        /// <summary>
        /// Double-clicking a row runs the edit handler.
        /// </summary>
        private void grid_DoubleClick(object sender, EventArgs e)
        {
            btEdit_Click(sender, e);
        }
    }
}
