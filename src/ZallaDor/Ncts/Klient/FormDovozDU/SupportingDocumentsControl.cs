// Written (not in the first commit): the supporting-documents grid of FormDovozDU (ucsupportingDocuments,
// ucconsignment_supportingDocuments, ucgoodsItem_supportingDocuments; members Ciselniky/supportingDocuments), made
// like the part's AdditionalReferenceControl.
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
    public partial class SupportingDocumentsControl : DevExpress.XtraEditors.XtraUserControl {
        bool dataBinded = false;
        /// <summary>
        /// Code lists passed to each FormSupportingDocuments dialog opened from this grid.
        /// </summary>
        private Ciselniky _ciselniky;

        public Ciselniky Ciselniky
        {
            get { return _ciselniky; }
            set { _ciselniky = value; }
        }
        /// <summary>
        /// The grid's data source is this list, kept by reference, so adds, removals and
        /// renumbering here change the caller's list too.
        /// </summary>
        private List<supportingDocuments> _previousDocument;

        /// <summary>
        /// Clearing DataSource before reassigning it forces a rebind even for the same list; the
        /// handler is then called with null arguments because it reads only the view's focused row
        /// to enable or disable Upravit and the minus button.
        /// </summary>
        public List<supportingDocuments> supportingDocuments
        {
            get { return _previousDocument; }
            set { 
                _previousDocument = value;
                grid.DataSource = null;
                grid.DataSource = _previousDocument;
                grid_FocusedRowChanged(null, null);
            }
        }

        /// <summary>
        /// Handlers are attached after InitializeComponent because they hook onto the buttons and
        /// the view it builds.
        /// </summary>
        public SupportingDocumentsControl() {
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
            // Going through the property binds the fresh list to the grid before the dialog opens.
            if (supportingDocuments == null) supportingDocuments = new List<supportingDocuments>();
            // At 99 documents the click is ignored, which caps the list at 99 entries.
            if (this.supportingDocuments.Count() > 98) return;
            // The new record's number is the count plus one, e.g. 5 with 4 documents listed.
            supportingDocuments newRecord = new supportingDocuments() { sequenceNumber = this.supportingDocuments.Count() + 1 };
            using (FormSupportingDocuments frm = new FormSupportingDocuments(newRecord, _ciselniky,true)) {
                frm.ShowDialog(this);
                // A cancelled dialog leaves the list unchanged.
                if (frm.DialogResult == DialogResult.OK) {
                    this.supportingDocuments.Add(frm.Data);
                }
            }
            grid.RefreshDataSource();
            // Focus jumps to the last row, which is the new document when OK was chosen; a failed
            // focus change is swallowed.
            try { ((DevExpress.XtraGrid.Views.Base.ColumnView)grid.MainView).FocusedRowHandle = this.supportingDocuments.Count() - 1; }  catch { }
        }
        void btDel_Click(object sender, EventArgs e) {
            var view = grid.MainView as DevExpress.XtraGrid.Views.Base.ColumnView;
            // No focused data row, for example in an empty grid, leaves nothing to delete.
            if (view.FocusedRowHandle < 0) return;

            var data = (supportingDocuments)view.GetFocusedRow();
            int index = view.FocusedRowHandle;

            supportingDocuments.Remove(data);

            // Renumbering restores the 1..n sequence: removing document 1 of 1, 2, 3 leaves the
            // former 2 and 3 numbered 1 and 2.
            ItemsRenum();
            grid.RefreshDataSource();
            // Focus goes to the row above the deleted one; for the first row that is handle -1.
            try { ((DevExpress.XtraGrid.Views.Base.ColumnView)grid.MainView).FocusedRowHandle = index-1; }  catch { }
        }
        void btEdit_Click(object sender, EventArgs e) {
            var view = grid.MainView as DevExpress.XtraGrid.Views.Base.ColumnView;
            if (view.FocusedRowHandle < 0) return;

            using (FormSupportingDocuments frm = new FormSupportingDocuments((supportingDocuments)view.GetFocusedRow(), _ciselniky, false)) {
                frm.ShowDialog(this);
            }
            // The grid is redrawn to show the focused record as it stands after the dialog,
            // whether or not the dialog was confirmed.
            grid.MainView.RefreshData();
        }
        void ItemsRenum() {
            int i = 0;
            foreach (supportingDocuments item in supportingDocuments) {
                i++;
                item.sequenceNumber = i;
            }
        }

        /// <summary>
        /// Edit and delete stay enabled only while a data row is focused.
        /// </summary>
        void grid_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e){
            btEdit.Enabled = ((DevExpress.XtraGrid.Views.Base.ColumnView)grid.MainView).FocusedRowHandle >= 0;
            btDel.Enabled = ((DevExpress.XtraGrid.Views.Base.ColumnView)grid.MainView).FocusedRowHandle >= 0;
        }
        void grid_DoubleClick(object sender, EventArgs e) {
            // A double-click on a column header is left to the grid rather than opening the
            // editor.
            if ((grid.MainView as DevExpress.XtraGrid.Views.Base.ColumnView).WasHeaderDoubleClick()) return;
            btEdit_Click(sender, e);
        }
    }
}
