/*
 * Shows a list of transport documents in a read-only grid and lets the user add, edit and delete
 * them with the +, - and Upravit buttons. Each of those actions opens a modal
 * FormSupportingDocument dialog that receives the shared Ciselniky lists. The list assigned
 * through SupportingDocument is bound directly to the grid, so additions and removals change the
 * caller's list and are then pushed to the view with a refresh. Sequence numbers are kept as 1..n
 * in list order: a new item gets Count+1, and a deletion renumbers the rest.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ZallaDor.Ncts.Klient.EntityFramework;
using ZallaDor.PostLine.DataEF;
using ZallaDor.PostLine.DataEF.Models;
using ZallaDor.PostLine.DataEF.Models.V5;
using ZallaDor.PostLine.DataEF.Models.VExs;
using DevExpress.ClipboardSource.SpreadsheetML;
using ZallaDor.Ca.OD.Reduction;
using ZallaDor.PostLine.DataEF.Models.VIs;
using ZallaDor.PostLine.DataEF.Models.VImp;
using ZallaDor.PostLine.DataEF.Models.VTt1;

namespace ZallaDor.Ncts.Klient.FormVExs
{
    public partial class SupportingDocumentControl : DevExpress.XtraEditors.XtraUserControl
    {
        private bool dataBinded;
        private Ciselniky _ciselniky;

        public Ciselniky Ciselniky
        {
            get => _ciselniky;
            set
            {
                _ciselniky = value;              
            }
        }

        List<ZallaDor.PostLine.DataEF.Models.VExs.SupportingDocument> _supportingDocument;

        public List<ZallaDor.PostLine.DataEF.Models.VExs.SupportingDocument> SupportingDocument
        {
            get => _supportingDocument;
            // Clearing DataSource to null first makes the grid re-read the new list. The
            // focused-row handler is then called directly so Edit and Delete match the new
            // content, for example both disabled for an empty list.
            set
            {
                _supportingDocument = value;
                grid.DataSource = null;
                grid.DataSource = _supportingDocument; 
                grid_FocusedRowChanged(null, null);
            }
        }

        public SupportingDocumentControl()
        {
            // The controls must exist before BindEvents subscribes to their events.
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
            // Assigning through the property setter also binds the new empty list to the grid.
            if (SupportingDocument == null)
            {
                SupportingDocument = new List<PostLine.DataEF.Models.VExs.SupportingDocument>();
            }

            // Caps the list at 99 entries; once 99 are present the click does nothing.
            if(SupportingDocument.Count()>98)
            {
                return;
            }

            PostLine.DataEF.Models.VExs.SupportingDocument data = new PostLine.DataEF.Models.VExs.SupportingDocument();
            // Numbers are 1-based and follow the count, so three existing documents give the new
            // one number 4.
            data.sequenceNumber = SupportingDocument.Count()+1;
            
            
            FormSupportingDocument f = new FormSupportingDocument(data, _ciselniky,true);
            f.ShowDialog(this);
            // A cancelled dialog leaves the list unchanged, although the grid is still refreshed
            // below.
            if (f.DialogResult == DialogResult.OK)
            {
                SupportingDocument.Add(f.Data);
            }

            grid.RefreshDataSource();
            // Focuses the last row, normally the one just added; any exception from setting the
            // focus is ignored.
            try
            {
                ((DevExpress.XtraGrid.Views.Base.ColumnView)grid.MainView).FocusedRowHandle = SupportingDocument.Count()-1;
            }
            catch
            {

            }
        }

        private void btDel_Click(object sender, EventArgs e)
        {
            DevExpress.XtraGrid.Views.Base.ColumnView v = grid.MainView as DevExpress.XtraGrid.Views.Base.ColumnView;
            if (v.FocusedRowHandle < 0) return;
            PostLine.DataEF.Models.VExs.SupportingDocument c = (PostLine.DataEF.Models.VExs.SupportingDocument)v.GetFocusedRow();

            // The handle is saved before removal so focus can move to the row above; deleting the
            // first row (handle 0) asks for handle -1.
            int handle = v.FocusedRowHandle;
            SupportingDocument.Remove(c);
            // Keeps the numbers contiguous, so deleting number 2 from 1, 2, 3 leaves 1, 2.
            ItemsRenum();

            grid.RefreshDataSource();
            try
            {
                ((DevExpress.XtraGrid.Views.Base.ColumnView)grid.MainView).FocusedRowHandle = handle-1;
            }
            catch
            {

            }
        }

        private void btEdit_Click(object sender, EventArgs e)
        {
            DevExpress.XtraGrid.Views.Base.ColumnView v = grid.MainView as DevExpress.XtraGrid.Views.Base.ColumnView;
            if (v.FocusedRowHandle < 0) return;
            PostLine.DataEF.Models.VExs.SupportingDocument c = (PostLine.DataEF.Models.VExs.SupportingDocument)v.GetFocusedRow();

            // The focused object itself is passed, with false where Add passes true.
            FormSupportingDocument f = new FormSupportingDocument(c, _ciselniky, false);
            f.ShowDialog(this);

            // Redraws the rows whatever the dialog result, so any changes made to the object
            // become visible.
            grid.MainView.RefreshData();
        }


        /// <summary>
        /// Assigns 1..n in current list order, overwriting whatever numbers the items held.
        /// </summary>
        private void ItemsRenum()
        {
            int index = 0;
            foreach (var item in SupportingDocument)
            {
                index++;
                item.sequenceNumber = index;

            }
        }


        /// <summary>
        /// The arguments are unused, which lets the SupportingDocument setter call this with nulls.
        /// Edit and Delete are enabled only while a data row (handle &gt;= 0) is focused.
        /// </summary>
        private void grid_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            btEdit.Enabled = ((DevExpress.XtraGrid.Views.Base.ColumnView)grid.MainView).FocusedRowHandle >= 0;
            btDel.Enabled = ((DevExpress.XtraGrid.Views.Base.ColumnView)grid.MainView).FocusedRowHandle >= 0;
        }

        /// <summary>
        /// Acts exactly like the Edit button, including doing nothing when no row is focused.
        /// </summary>
        private void grid_DoubleClick(object sender, EventArgs e)
        {
            btEdit_Click(sender, e);
        }
    }
}
