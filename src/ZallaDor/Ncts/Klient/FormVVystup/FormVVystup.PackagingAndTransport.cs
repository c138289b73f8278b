/*
 * Handles the add, delete and edit buttons for four editable lists: packaging and transport
 * documents of the current GoodsItem, read from this.gi.DataSource, and transport equipment and
 * transport documents of the consignment held in vvystup. Each list follows one pattern. Add
 * creates the list when it is null, opens a dialog on a new item numbered count + 1 and appends it
 * on OK. Delete removes the focused item and renumbers the rest 1..n, and Edit opens the dialog on
 * the focused item itself. After each add or delete the grid is detached and rebound to the list,
 * and every dialog receives the shared cis value.
 */
using ZallaDor.PostLine.DataEF.Models.VVystup;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ZallaDor.Ncts.Klient.FormVVystupZ;

namespace ZallaDor.Ncts.Klient.FormVVystup
{
    public partial class FormVVystup
    {
        #region CI_Packaging
        private void btCI_PackagingAdd_Click(object sender, EventArgs e)
        {
            // The local gi hides the field of the same name; it is the GoodsItem currently bound,
            // so new packaging goes to whichever goods item is being shown.
            GoodsItem gi = (GoodsItem)this.gi.DataSource;
            // A goods item with no packaging yet has a null list; creating it here lets Count and
            // Add below work.
            if (gi.Packaging == null)
            {
                gi.Packaging = new List<Packaging>();
            }

            // The next sequence number is one past the current count, e.g. 3 existing entries give
            // 4; it stays unique only while the list is numbered 1..n, which the delete handler
            // keeps by renumbering.
            int number = gi.Packaging.Count() + 1;
            FormPackaging form = new FormPackaging(new Packaging { sequenceNumber = number }, cis);
            form.ShowDialog(this);

            // Only an OK result appends form.p; any other result leaves the list as it was, but
            // the grid is still rebound below.
            if (form.DialogResult == DialogResult.OK)
            {
                gi.Packaging.Add(form.p);
            }

            // Setting DataSource to null first makes the grid drop its binding and read the list
            // again; a plain List raises no change events, so an added item would not otherwise
            // appear.
            gridCI_Packaging.DataSource = null;
            gridCI_Packaging.DataSource = gi.Packaging;
            // Focuses the last row, which is the item just added on OK; any exception from setting
            // the handle is swallowed so focusing cannot abort the handler.
            try
            {
                ((DevExpress.XtraGrid.Views.Base.ColumnView)gridCI_Packaging.MainView).FocusedRowHandle = (gi.Packaging.Count() - 1);
            }
            catch { }

        }

        /// <summary>
        /// Rewrites sequenceNumber of each packaging of the current goods item to 1..n in list
        /// order, e.g. after removing the second of four entries the others become 1, 2, 3. The
        /// list must not be null.
        /// </summary>
        private void CI_PackagingRenum()
        {
            GoodsItem gi = (GoodsItem)this.gi.DataSource;
            int n = 0;
            foreach (Packaging i in gi.Packaging)
            {
                n++;
                i.sequenceNumber = n;
            }
        }

        private void btCI_PackagingDel_Click(object sender, EventArgs e)
        {
            DevExpress.XtraGrid.Views.Base.ColumnView view = gridCI_Packaging.MainView as DevExpress.XtraGrid.Views.Base.ColumnView;
            // A negative handle means no data row is focused, so there is nothing to delete.
            if (view.FocusedRowHandle < 0) return;
            GoodsItem model = (GoodsItem)this.gi.DataSource;
            Packaging position = (Packaging)view.GetFocusedRow();
            // The handle is saved before removal because rebinding resets focus; afterwards focus
            // moves to the row above the deleted one.
            int row = view.FocusedRowHandle;
            model.Packaging.Remove(position);

            // Renumbering runs after removal and before rebinding, so the grid shows the closed-up
            // numbers and the next Add gets an unused number.
            CI_PackagingRenum();

            gridCI_Packaging.DataSource = null;
            gridCI_Packaging.DataSource = model.Packaging;
            try
            {
                view.FocusedRowHandle = row - 1;
            }
            catch { }
        }

        /// <summary>
        /// Edits the focused packaging in place: the dialog gets the grid's own object and the view
        /// is refreshed afterwards whatever the result, with the dialog's btStorno button disabled.
        /// </summary>
        private void btCI_PackagingEdit_Click(object sender, EventArgs e)
        {
            DevExpress.XtraGrid.Views.Base.ColumnView view = gridCI_Packaging.MainView as DevExpress.XtraGrid.Views.Base.ColumnView;
            if (view.FocusedRowHandle < 0) return;
            FormPackaging form = new FormPackaging((Packaging)view.GetFocusedRow(), cis);
            form.btStorno.Enabled = false;
            form.ShowDialog(this);
            view.RefreshData();
        }
        #endregion

        #region GoodsShipment_Consignment_TransportEquipment
        /// <summary>
        /// Same add pattern as packaging, but this list belongs to the consignment in vvystup
        /// rather than to a single goods item.
        /// </summary>
        private void btGoodsShipment_Consignment_TransportEquipmentAdd_Click(object sender, EventArgs e)
        {
            if (vvystup.GoodsShipment_Consignment_TransportEquipment == null)
            {
                vvystup.GoodsShipment_Consignment_TransportEquipment = new List<TransportEquipment>();
            }

            int number = vvystup.GoodsShipment_Consignment_TransportEquipment.Count() + 1;
            FormTransportEquipment form = new FormTransportEquipment(new TransportEquipment { sequenceNumber = number }, cis);
            form.ShowDialog(this);

            if (form.DialogResult == DialogResult.OK)
            {
                // The dialog exposes the edited item as form.te; it is appended only on OK.
                vvystup.GoodsShipment_Consignment_TransportEquipment.Add(form.te);
            }

            gridTransportEquipment.DataSource = null;
            gridTransportEquipment.DataSource = vvystup.GoodsShipment_Consignment_TransportEquipment;
            try
            {
                ((DevExpress.XtraGrid.Views.Base.ColumnView)gridTransportEquipment.MainView).FocusedRowHandle = (vvystup.GoodsShipment_Consignment_TransportEquipment.Count() - 1);
            }
            catch { }
        }

        /// <summary>
        /// Renumbers the consignment transport equipment 1..n in list order; the delete handler
        /// calls it after removal and before rebinding.
        /// </summary>
        private void TransportEquipmentReNum()
        {
            int n = 0;
            foreach (TransportEquipment i in vvystup.GoodsShipment_Consignment_TransportEquipment)
            {
                n++;
                i.sequenceNumber = n;
            }
        }

        private void btGoodsShipment_Consignment_TransportEquipmentDel_Click(object sender, EventArgs e)
        {
            DevExpress.XtraGrid.Views.Base.ColumnView view = gridTransportEquipment.MainView as DevExpress.XtraGrid.Views.Base.ColumnView;
            if (view.FocusedRowHandle < 0) return;
            TransportEquipment position = (TransportEquipment)view.GetFocusedRow();
            // The handle is kept so focus can move to the row above once the grid is rebound.
            int row = view.FocusedRowHandle;
            vvystup.GoodsShipment_Consignment_TransportEquipment.Remove(position);

            TransportEquipmentReNum();


            gridTransportEquipment.DataSource = null;
            gridTransportEquipment.DataSource = vvystup.GoodsShipment_Consignment_TransportEquipment;
            try
            {
                ((DevExpress.XtraGrid.Views.Base.ColumnView)gridTransportEquipment.MainView).FocusedRowHandle = row - 1;
            }
            catch { }
        }

        /// <summary>
        /// Works like the other edit handlers, except that btStorno is hidden rather than disabled.
        /// </summary>
        private void btGoodsShipment_Consignment_TransportEquipmentEdit_Click(object sender, EventArgs e)
        {
            DevExpress.XtraGrid.Views.Base.ColumnView view = gridTransportEquipment.MainView as DevExpress.XtraGrid.Views.Base.ColumnView;
            if (view.FocusedRowHandle < 0) return;
            FormTransportEquipment form = new FormTransportEquipment((TransportEquipment)view.GetFocusedRow(), cis);
            form.btStorno.Visible = false;
            form.ShowDialog(this);
            // Refreshing the main view shows edits the dialog made directly on the focused object.
            gridTransportEquipment.MainView.RefreshData();
        }
        #endregion

        #region GoodsShipment_Consignment_TransportDocument

        /// <summary>
        /// Consignment-level transport documents; the same FormTransportDocument dialog also serves
        /// the goods-item list below, with the result read from form.td.
        /// </summary>
        private void btGoodsShipment_Consignment_TransportDocumentAdd_Click(object sender, EventArgs e)
        {
            if (vvystup.GoodsShipment_Consignment_TransportDocument == null)
            {
                vvystup.GoodsShipment_Consignment_TransportDocument = new List<TransportDocument>();
            }

            int number = vvystup.GoodsShipment_Consignment_TransportDocument.Count() + 1;
            FormTransportDocument form = new FormTransportDocument(new TransportDocument { sequenceNumber = number }, cis);
            form.ShowDialog(this);

            if (form.DialogResult == DialogResult.OK)
            {
                // The new document is appended only when the dialog returns OK.
                vvystup.GoodsShipment_Consignment_TransportDocument.Add(form.td);
            }

            gridTransportDocument.DataSource = null;
            gridTransportDocument.DataSource = vvystup.GoodsShipment_Consignment_TransportDocument;
            try
            {
                ((DevExpress.XtraGrid.Views.Base.ColumnView)gridTransportDocument.MainView).FocusedRowHandle = (vvystup.GoodsShipment_Consignment_TransportDocument.Count() - 1);
            }
            catch { }
        }

        /// <summary>
        /// Renumbers consignment transport documents 1..n in list order so the next Add's count + 1
        /// does not repeat a number.
        /// </summary>
        private void GoodsShipment_TransportDocumentReNum()
        {
            int n = 0;
            foreach (TransportDocument i in vvystup.GoodsShipment_Consignment_TransportDocument)
            {
                n++;
                i.sequenceNumber = n;
            }
        }

        private void btGoodsShipment_Consignment_TransportDocumentDel_Click(object sender, EventArgs e)
        {
            DevExpress.XtraGrid.Views.Base.ColumnView view = gridTransportDocument.MainView as DevExpress.XtraGrid.Views.Base.ColumnView;
            if (view.FocusedRowHandle < 0) return;
            TransportDocument position = (TransportDocument)view.GetFocusedRow();
            int row = view.FocusedRowHandle;
            // Remove takes the object from the focused row, so List.Remove finds it through
            // TransportDocument's equality, by reference unless that type overrides Equals.
            vvystup.GoodsShipment_Consignment_TransportDocument.Remove(position);

            GoodsShipment_TransportDocumentReNum();


            gridTransportDocument.DataSource = null;
            gridTransportDocument.DataSource = vvystup.GoodsShipment_Consignment_TransportDocument;
            try
            {
                ((DevExpress.XtraGrid.Views.Base.ColumnView)gridTransportDocument.MainView).FocusedRowHandle = row - 1;
            }
            catch { }
        }

        /// <summary>
        /// Edits the focused consignment document in place with btStorno disabled, then refreshes
        /// the view regardless of the dialog result.
        /// </summary>
        private void btGoodsShipment_Consignment_TransportDocumentEdit_Click(object sender, EventArgs e)
        {
            DevExpress.XtraGrid.Views.Base.ColumnView view = gridTransportDocument.MainView as DevExpress.XtraGrid.Views.Base.ColumnView;
            if (view.FocusedRowHandle < 0) return;
            FormTransportDocument form = new FormTransportDocument((TransportDocument)view.GetFocusedRow(), cis);
            form.btStorno.Enabled = false;
            form.ShowDialog(this);
            gridTransportDocument.MainView.RefreshData();
        }
        #endregion

        #region GI_TransportDocument
        /// <summary>
        /// Transport documents attached to the current goods item; this list is separate from the
        /// consignment list above even though both hold TransportDocument objects.
        /// </summary>
        private void btGI_TransportDocumentAdd_Click(object sender, EventArgs e)
        {
            // Read again on each click so the document goes to the goods item bound at that
            // moment.
            GoodsItem gi = (GoodsItem)this.gi.DataSource;
            if (gi.TransportDocument == null)
            {
                gi.TransportDocument = new List<TransportDocument>();
            }

            int number = gi.TransportDocument.Count() + 1;
            FormTransportDocument form = new FormTransportDocument(new TransportDocument { sequenceNumber = number }, cis);
            form.ShowDialog(this);
            if (form.DialogResult == DialogResult.OK)
            {
                gi.TransportDocument.Add(form.td);
            }

            gridGI_TransportDocument.DataSource = null;
            gridGI_TransportDocument.DataSource = gi.TransportDocument;
            try
            {
                ((DevExpress.XtraGrid.Views.Base.ColumnView)gridGI_TransportDocument.MainView).FocusedRowHandle = (gi.TransportDocument.Count() - 1);
            }
            catch { }

        }

        /// <summary>
        /// Renumbers the current goods item's transport documents 1..n in list order; it reads the
        /// goods item again, so it must run while the same item is still bound.
        /// </summary>
        private void GI_TransportDocumentRenum()
        {
            GoodsItem gi = (GoodsItem)this.gi.DataSource;
            int n = 0;
            foreach (TransportDocument i in gi.TransportDocument)
            {
                n++;
                i.sequenceNumber = n;
            }
        }

        private void btGI_TransportDocumentDel_Click(object sender, EventArgs e)
        {
            DevExpress.XtraGrid.Views.Base.ColumnView view = gridGI_TransportDocument.MainView as DevExpress.XtraGrid.Views.Base.ColumnView;
            if (view.FocusedRowHandle < 0) return;
            GoodsItem model = (GoodsItem)this.gi.DataSource;
            TransportDocument position = (TransportDocument)view.GetFocusedRow();
            // The handle is captured before the list shrinks; focus is then set one row above.
            int row = view.FocusedRowHandle;
            model.TransportDocument.Remove(position);

            GI_TransportDocumentRenum();

            gridGI_TransportDocument.DataSource = null;
            gridGI_TransportDocument.DataSource = model.TransportDocument;
            try
            {
                view.FocusedRowHandle = row - 1;
            }
            catch { }
        }

        /// <summary>
        /// Edits the focused goods-item document in place with btStorno disabled, then refreshes
        /// the view so changed fields show.
        /// </summary>
        private void btGI_TransportDocumentEdit_Click(object sender, EventArgs e)
        {
            DevExpress.XtraGrid.Views.Base.ColumnView view = gridGI_TransportDocument.MainView as DevExpress.XtraGrid.Views.Base.ColumnView;
            if (view.FocusedRowHandle < 0) return;
            FormTransportDocument form = new FormTransportDocument((TransportDocument)view.GetFocusedRow(), cis);
            form.btStorno.Enabled = false;
            form.ShowDialog(this);
            view.RefreshData();
        }
        #endregion
    }
}
