/*
 * Keeps an editable, numbered list of guaranteeReference items in a read-only grid. The +, - and
 * Upravit buttons, plus a double-click on a row, add, remove or edit entries, and each add or edit
 * opens a FormGuaranteeReference dialog. Ciselniky and serverConnection are only passed on to that
 * dialog. After a delete, the sequence numbers are rewritten as 1..n in list order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using ZallaDor.PostLine.DataEF.Models.DovozPN;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using ZallaDor.Ncts.AppClient.Interface;

namespace ZallaDor.Ncts.Klient.FormDovozPN
{
    [ToolboxItem(true)]
    public partial class GuaranteeReferenceControl : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Passed unchanged to every FormGuaranteeReference this control opens.
        /// </summary>
        public IAppServerConnection serverConnection;
        private bool dataBinded;
        private Ciselniky _ciselniky;
        private List<guaranteeReference> _previousDocument;

        public Ciselniky Ciselniky
        {
            get { return _ciselniky; }
            set { _ciselniky = value; }
        }

        /// <summary>
        /// The grid binds directly to this list, so adds and removes made through the buttons
        /// change the caller's list object.
        /// </summary>
        public List<guaranteeReference> guaranteeReference
        {
            get { return _previousDocument; }
            set
            {
                _previousDocument = value;
                // The grid's DataSource is cleared before the new list is assigned, so the grid
                // rebinds even when the same list instance is assigned again.
                grid.DataSource = null;
                grid.DataSource = _previousDocument;
                // Updates the Edit and Delete buttons for the new data. The handler ignores its
                // arguments, so passing nulls is fine.
                grid_FocusedRowChanged(null, null);
            }
        }

        public GuaranteeReferenceControl()
        {
            // Must run first, because BindEvents attaches handlers to the buttons and grid view
            // created here.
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
            (grid.MainView as DevExpress.XtraGrid.Views.Base.ColumnView).FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(grid_FocusedRowChanged);
            grid.MainView.DoubleClick += new EventHandler(grid_DoubleClick);
        }

        #region grid events

        private void btAdd_Click(object sender, EventArgs e)
        {
            // Assigning through the property also binds the new empty list to the grid.
            if (this.guaranteeReference == null)
            {
                this.guaranteeReference = new List<guaranteeReference>();
            }

            // At most 99 entries can be added through this button; once the list holds 99, the
            // click does nothing.
            if (this.guaranteeReference.Count() > 98)
            {
                return;
            }

            // The new entry's number follows the current count, e.g. 3 entries give sequenceNumber
            // 4. The flag passed is true here and false in btEdit_Click.
            FormGuaranteeReference frm = new FormGuaranteeReference(new guaranteeReference() { sequenceNumber = this.guaranteeReference.Count() + 1 }, _ciselniky, serverConnection, true);
            frm.ShowDialog(this);
            // Only a dialog closed with OK adds frm.Data; any other result leaves the list
            // unchanged.
            if (frm.DialogResult == System.Windows.Forms.DialogResult.OK)
                this.guaranteeReference.Add(frm.Data);
            // Moves focus to the last row, where an added entry ends up.
            this.grid.RefreshDataSource();
            try
            {
                (grid.MainView as DevExpress.XtraGrid.Views.Base.ColumnView).FocusedRowHandle = this.guaranteeReference.Count() - 1;
            }
            catch (Exception) { }
        }

        private void btDel_Click(object sender, EventArgs e)
        {
            // A negative handle means no data row is focused, so there is nothing to delete.
            if ((grid.MainView as DevExpress.XtraGrid.Views.Base.ColumnView).FocusedRowHandle < 0)
                return;

            guaranteeReference item = (guaranteeReference)((grid.MainView as DevExpress.XtraGrid.Views.Base.ColumnView).GetFocusedRow());
            // The handle is saved before removal so focus can move to the row above, e.g. deleting
            // row 2 focuses row 1.
            int index = (grid.MainView as DevExpress.XtraGrid.Views.Base.ColumnView).FocusedRowHandle;

            this.guaranteeReference.Remove(item);
            // Closes the gap the removal left in the numbering.
            ItemsRenum();
            grid.RefreshDataSource();
            try
            {
                (grid.MainView as DevExpress.XtraGrid.Views.Base.ColumnView).FocusedRowHandle = index - 1;
            }
            catch (Exception) { }
        }

        private void btEdit_Click(object sender, EventArgs e)
        {
            if ((grid.MainView as DevExpress.XtraGrid.Views.Base.ColumnView).FocusedRowHandle < 0)
                return;

            // The dialog gets the focused object itself, not a new one, and the view is refreshed
            // whatever the dialog result, so anything the dialog writes into that object shows in
            // the grid.
            FormGuaranteeReference frm = new FormGuaranteeReference((guaranteeReference)((grid.MainView as DevExpress.XtraGrid.Views.Base.ColumnView).GetFocusedRow()), _ciselniky, serverConnection, false);
            frm.ShowDialog(this);
            grid.MainView.RefreshData();
        }

        private void ItemsRenum()
        {
            int currentNum = 0;
            // Numbers entries 1..n in list order, e.g. removing the second of entries 1,2,3 leaves
            // 1,2.
            foreach (var item in this.guaranteeReference)
            {
                currentNum++;
                item.sequenceNumber = currentNum;
            }
        }

        private void grid_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Edit and Delete are enabled only while a data row is focused.
            btEdit.Enabled = (grid.MainView as DevExpress.XtraGrid.Views.Base.ColumnView).FocusedRowHandle >= 0;
            btDel.Enabled = (grid.MainView as DevExpress.XtraGrid.Views.Base.ColumnView).FocusedRowHandle >= 0;
        }

        private void grid_DoubleClick(object sender, EventArgs e)
        {
            // A double-click on the grid works like the Upravit button.
            btEdit_Click(sender, e);
        }

        #endregion
    }
}
