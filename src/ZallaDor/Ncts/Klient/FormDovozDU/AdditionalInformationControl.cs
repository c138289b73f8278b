/*
 * Keeps an ordered list of additionalInformation records in a read-only grid, changed only through
 * the add, delete and edit buttons or a row double-click. Assigning the list property rebinds the
 * grid. Add and edit open FormAdditionalInformation, passing the Ciselniky object. Sequence
 * numbers stay 1..n in list order, and edit and delete are enabled only while a data row has
 * focus.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraEditors;
using ZallaDor.PostLine.DataEF;
using ZallaDor.PostLine.Services;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using ZallaDor.PostLine.DataEF.Models.DovozDU;
using ZallaDor.Ncts.Klient.Services;
using System.Windows.Forms;
using CommonForms;

namespace ZallaDor.Ncts.Klient.FormDovozDU {
    public partial class AdditionalInformationControl : DevExpress.XtraEditors.XtraUserControl {
        bool dataBinded = false;
        private Ciselniky _ciselniky;

        public Ciselniky Ciselniky {
            get { return _ciselniky; }
            set { _ciselniky = value; }
        }
        private List<additionalInformation> _additionalInformation;

        /// <summary>
        /// Clearing DataSource first makes the grid rebind even when the same list is assigned
        /// again. The focus handler, which ignores its arguments, is then called so the buttons
        /// match the new data.
        /// </summary>
        public List<additionalInformation> additionalInformation {
            get { return _additionalInformation; }
            set { 
                _additionalInformation = value; 
                grid.DataSource = null;
                grid.DataSource = _additionalInformation;
                grid_FocusedRowChanged(null, null);
            }
        }

        public AdditionalInformationControl() {
            InitializeComponent();
            BindData();
            BindEvents();
        }

        void BindData() {
        }

        void BindEvents() {
            btAdd.Click += btAdd_Click;
            btEdit.Click += btEdit_Click;
            btDel.Click += btDel_Click;
            ((DevExpress.XtraGrid.Views.Base.ColumnView)grid.MainView).FocusedRowChanged += grid_FocusedRowChanged;
            grid.MainView.DoubleClick += grid_DoubleClick;
        }

        void btAdd_Click(object sender, EventArgs e) {
            // A null list is replaced through the setter, so the new empty list is bound as well.
            if (additionalInformation == null) additionalInformation = new List<additionalInformation>();
            // Caps the list at 99 records: with 99 present the click does nothing.
            if (this.additionalInformation.Count() > 98) return;
            // With three records the candidate gets 4. Only frm.Data is appended, and only on OK.
            additionalInformation newRecord = new additionalInformation() 
            { sequenceNumber = this.additionalInformation.Count() + 1 };
            using (FormAdditionalInformation frm = new FormAdditionalInformation(newRecord, _ciselniky,true)) {
                frm.ShowDialog(this);
                if (frm.DialogResult == DialogResult.OK) {
                    this.additionalInformation.Add(frm.Data);
                }
            }
            // This runs after a cancelled dialog too, and moves focus to the last row. An
            // exception while setting the handle is ignored.
            grid.RefreshDataSource();
            try { ((DevExpress.XtraGrid.Views.Base.ColumnView)grid.MainView).FocusedRowHandle = this.additionalInformation.Count() - 1; }  catch { }
        }
        void btDel_Click(object sender, EventArgs e) {
            var view = grid.MainView as DevExpress.XtraGrid.Views.Base.ColumnView;
            if (view.FocusedRowHandle < 0) return;

            var data = (additionalInformation)view.GetFocusedRow();
            int index = view.FocusedRowHandle;

            additionalInformation.Remove(data);

            // Deleting number 2 from 1,2,3 leaves the former 3 renumbered as 2.
            ItemsRenum();
            grid.RefreshDataSource();
            // Focus moves to the row above the deleted one; deleting the first row sets -1.
            try { ((DevExpress.XtraGrid.Views.Base.ColumnView)grid.MainView).FocusedRowHandle = index-1; }  catch { }
        }
        void btEdit_Click(object sender, EventArgs e) {
            var view = grid.MainView as DevExpress.XtraGrid.Views.Base.ColumnView;
            if (view.FocusedRowHandle < 0) return;

            // The dialog result is not checked, and the view is refreshed either way, so the row
            // shows whatever state the record is left in.
            using (FormAdditionalInformation frm = new FormAdditionalInformation((additionalInformation)view.GetFocusedRow(), _ciselniky, false)) {
                frm.ShowDialog(this);
            }
            grid.MainView.RefreshData();
        }
        void ItemsRenum() {
            int i = 0;
            foreach (additionalInformation item in additionalInformation) {
                i++;
                item.sequenceNumber = i;
            }
        }

        void grid_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e){
            btEdit.Enabled = ((DevExpress.XtraGrid.Views.Base.ColumnView)grid.MainView).FocusedRowHandle >= 0;
            btDel.Enabled = ((DevExpress.XtraGrid.Views.Base.ColumnView)grid.MainView).FocusedRowHandle >= 0;
        }
        void grid_DoubleClick(object sender, EventArgs e) {
            // A header double-click is ignored; any other acts as the edit button, including its
            // no-focus guard.
            if ((grid.MainView as DevExpress.XtraGrid.Views.Base.ColumnView).WasHeaderDoubleClick()) return;
            btEdit_Click(sender, e);
        }
    }
}
