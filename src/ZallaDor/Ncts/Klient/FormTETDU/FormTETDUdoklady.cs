/*
 * Handlers behind the consignment-level list grids of the form, each working on a List<T> held by
 * tetdu and shown in a DevExpress grid. Add opens a detail dialog on a new record numbered one
 * past the list, appends it only on OK and rebinds the grid. Edit opens the same dialog on the
 * focused record, which the dialog changes in place. Delete removes the focused record, renumbers
 * the rest from 1 and refocuses the row above it. The item-copy handler copies data from one goods
 * item into one or all other items of the consignment item grid, writing whole items through
 * formDataContext.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.PostLine.DataEF.Extensions;
using ZallaDor.PostLine.DataEF.Models.TETDU;

namespace ZallaDor.Ncts.Klient.FormTETDU
{
    /// <summary>
    /// The consignment-level document lists (supporting and transport documents, further references,
    /// additional information), the item copy and the first showing of the form, in the manner of the
    /// house consignment handlers of FormTETDUevent.
    /// </summary>
    public partial class FormTETDU
    {
        /// <summary>
        /// Brings the first tab page of xtraTabControl1 to the front once the form is first
        /// displayed.
        /// </summary>
        private void Form_Shown(object sender, EventArgs e)
        {
            xtraTabControl1.Controls[0].Show();
        }

        private void btSupportingDocumentEdit_Click(object sender, EventArgs e)
        {
            var view = gridSupportingDocument.MainView as ColumnView;
            // A negative handle means no data row is focused, for example in an empty grid, so
            // there is nothing to edit.
            if (view.FocusedRowHandle < 0) return;
            var frm = new FormSupportingDocument((SupportingDocument)view.GetFocusedRow(), cis);
            // With Cancel disabled, the dialog closes by Save or by the window's close box. Either
            // way, changes already written into the focused record through the bindings stay
            // there, and RefreshData then repaints the grid.
            frm.btStorno.Enabled = false;
            frm.ShowDialog(this);
            gridSupportingDocument.MainView.RefreshData();
        }

        private void btSupportingDocumentDel_Click(object sender, EventArgs e)
        {
            var view = gridSupportingDocument.MainView as ColumnView;
            if (view.FocusedRowHandle < 0) return;
            // The handle is kept so focus can return to the row above the deleted one; deleting
            // row 2 focuses row 1.
            var cislo = view.FocusedRowHandle;
            tetdu.Consignment_SupportingDocument.Remove((SupportingDocument)view.GetFocusedRow());
            // SupportingDocumentReNum is called between the removal and the rebind, where the
            // other delete handlers renumber inline.
            SupportingDocumentReNum();
            // A plain List<T> raises no change notifications, so the grid only shows a removed or
            // added row after its DataSource is cleared and set again.
            gridSupportingDocument.DataSource = null;
            gridSupportingDocument.DataSource = tetdu.Consignment_SupportingDocument;
            // Deleting the first row gives handle -1; any exception from setting the focus is
            // ignored, so the handler still completes.
            try { ((ColumnView)gridSupportingDocument.MainView).FocusedRowHandle = cislo - 1; }
            catch { }
        }

        private void btTransportDocumentAdd_Click(object sender, EventArgs e)
        {
            // The list may be null until the first document is added, so it is created here before
            // it is counted.
            if (tetdu.Consignment_TransportDocument == null) tetdu.Consignment_TransportDocument = new List<TransportDocument>();
            // The new record is numbered Count + 1, so it gets 4 when three documents exist; it is
            // not in the list while the dialog is open.
            var frm = new FormTransportDocument(new TransportDocument { sequenceNumber = tetdu.Consignment_TransportDocument.Count() + 1 }, cis);
            frm.ShowDialog(this);
            // Only an OK result appends the record. On Cancel it is dropped, yet the grid is still
            // rebound and focused on its last row.
            if (frm.DialogResult == DialogResult.OK)
            {
                tetdu.Consignment_TransportDocument.Add(frm.td);
            }
            gridTransportDocument.DataSource = null;
            gridTransportDocument.DataSource = tetdu.Consignment_TransportDocument;
            try { ((ColumnView)gridTransportDocument.MainView).FocusedRowHandle = tetdu.Consignment_TransportDocument.Count() - 1; }
            catch { }
        }

        private void btTransportDocumentEdit_Click(object sender, EventArgs e)
        {
            var view = gridTransportDocument.MainView as ColumnView;
            if (view.FocusedRowHandle < 0) return;
            var frm = new FormTransportDocument((TransportDocument)view.GetFocusedRow(), cis);
            frm.btStorno.Enabled = false;
            frm.ShowDialog(this);
            gridTransportDocument.MainView.RefreshData();
        }

        private void btTransportDocumentDel_Click(object sender, EventArgs e)
        {
            var view = gridTransportDocument.MainView as ColumnView;
            if (view.FocusedRowHandle < 0) return;
            var cislo = view.FocusedRowHandle;
            tetdu.Consignment_TransportDocument.Remove((TransportDocument)view.GetFocusedRow());
            int i = 0;
            // Renumbers the remaining documents 1..n in list order, so removing number 2 of three
            // turns the former 3 into 2 and leaves no gaps.
            foreach (var r in tetdu.Consignment_TransportDocument) r.sequenceNumber = ++i;
            gridTransportDocument.DataSource = null;
            gridTransportDocument.DataSource = tetdu.Consignment_TransportDocument;
            try { ((ColumnView)gridTransportDocument.MainView).FocusedRowHandle = cislo - 1; }
            catch { }
        }

        private void btAdditionalReferenceAdd_Click(object sender, EventArgs e)
        {
            if (tetdu.Consignment_AdditionalReference == null) tetdu.Consignment_AdditionalReference = new List<AdditionalReference>();
            // Numbered one past the current count, as for transport documents.
            var frm = new FormAdditionalReference(new AdditionalReference { sequenceNumber = tetdu.Consignment_AdditionalReference.Count() + 1 }, cis);
            frm.ShowDialog(this);
            if (frm.DialogResult == DialogResult.OK)
            {
                tetdu.Consignment_AdditionalReference.Add(frm.ar);
            }
            gridAdditionalReference.DataSource = null;
            gridAdditionalReference.DataSource = tetdu.Consignment_AdditionalReference;
            try { ((ColumnView)gridAdditionalReference.MainView).FocusedRowHandle = tetdu.Consignment_AdditionalReference.Count() - 1; }
            catch { }
        }

        private void btAdditionalReferenceEdit_Click(object sender, EventArgs e)
        {
            var view = gridAdditionalReference.MainView as ColumnView;
            if (view.FocusedRowHandle < 0) return;
            var frm = new FormAdditionalReference((AdditionalReference)view.GetFocusedRow(), cis);
            frm.btStorno.Enabled = false;
            frm.ShowDialog(this);
            gridAdditionalReference.MainView.RefreshData();
        }

        private void btAdditionalReferenceDel_Click(object sender, EventArgs e)
        {
            var view = gridAdditionalReference.MainView as ColumnView;
            if (view.FocusedRowHandle < 0) return;
            var cislo = view.FocusedRowHandle;
            tetdu.Consignment_AdditionalReference.Remove((AdditionalReference)view.GetFocusedRow());
            int i = 0;
            // Same 1..n renumbering as after a transport document is deleted.
            foreach (var r in tetdu.Consignment_AdditionalReference) r.sequenceNumber = ++i;
            gridAdditionalReference.DataSource = null;
            gridAdditionalReference.DataSource = tetdu.Consignment_AdditionalReference;
            try { ((ColumnView)gridAdditionalReference.MainView).FocusedRowHandle = cislo - 1; }
            catch { }
        }

        private void btAdditionalInformationAdd_Click(object sender, EventArgs e)
        {
            if (tetdu.Consignment_AdditionalInformation == null) tetdu.Consignment_AdditionalInformation = new List<AdditionalInformation>();
            // Numbered one past the current count; the list is created first if it is null.
            var frm = new FormAdditionalInformation(new AdditionalInformation { sequenceNumber = tetdu.Consignment_AdditionalInformation.Count() + 1 }, cis);
            frm.ShowDialog(this);
            if (frm.DialogResult == DialogResult.OK)
            {
                tetdu.Consignment_AdditionalInformation.Add(frm.ai);
            }
            gridAdditionalInformation.DataSource = null;
            gridAdditionalInformation.DataSource = tetdu.Consignment_AdditionalInformation;
            try { ((ColumnView)gridAdditionalInformation.MainView).FocusedRowHandle = tetdu.Consignment_AdditionalInformation.Count() - 1; }
            catch { }
        }

        private void btAdditionalInformationEdit_Click(object sender, EventArgs e)
        {
            var view = gridAdditionalInformation.MainView as ColumnView;
            if (view.FocusedRowHandle < 0) return;
            var frm = new FormAdditionalInformation((AdditionalInformation)view.GetFocusedRow(), cis);
            frm.btStorno.Enabled = false;
            frm.ShowDialog(this);
            gridAdditionalInformation.MainView.RefreshData();
        }

        private void btAdditionalInformationDel_Click(object sender, EventArgs e)
        {
            var view = gridAdditionalInformation.MainView as ColumnView;
            if (view.FocusedRowHandle < 0) return;
            var cislo = view.FocusedRowHandle;
            tetdu.Consignment_AdditionalInformation.Remove((AdditionalInformation)view.GetFocusedRow());
            int i = 0;
            // Renumbers from 1 so the sequence numbers stay without gaps after the removal.
            foreach (var r in tetdu.Consignment_AdditionalInformation) r.sequenceNumber = ++i;
            gridAdditionalInformation.DataSource = null;
            gridAdditionalInformation.DataSource = tetdu.Consignment_AdditionalInformation;
            try { ((ColumnView)gridAdditionalInformation.MainView).FocusedRowHandle = cislo - 1; }
            catch { }
        }

        /// <summary>
        /// Copies the focused goods item (whole, or the lists the user ticks) into one or all the
        /// other items of the house consignment, through the item-copy dialog.
        /// </summary>
        private void btCopyItem_Click(object sender, EventArgs e)
        {
            // The grid's DataSource is used as the item list itself, so the changes below land
            // directly on the bound ConsignmentItem objects.
            var l = (List<ConsignmentItem>)gridConsignmentItem.DataSource;
            var view = (ColumnView)gridConsignmentItem.MainView;
            if (view.FocusedRowHandle < 0)
                return;
            // zdroj is passed to the copy dialog together with the item count; when the copy is
            // not to all items, it also picks out the only target.
            int zdroj = ((ConsignmentItem)view.GetFocusedRow()).goodsItemNumber.Value;
            // The data-source index of the focused row is kept so focus can be restored after the
            // copy.
            var gIRowIndex = view.GetFocusedDataSourceRowIndex();

            var fd = new ZallaDor.Ncts.Klient.FormTcpV.FormCopyFromItem(zdroj, l.Count);
            if (fd.ShowDialog(this) != DialogResult.OK)
                return;
            foreach (var ciTo in l)
            {
                // Without ToAllItems, only the item whose goodsItemNumber equals zdroj is a
                // target; with it, every item in the list is.
                if (!fd.FormData.ToAllItems && ciTo.goodsItemNumber != zdroj)
                    continue;
                var data = fd.FormData;
                // The source is looked up by position as FromItemNumber - 1, which relies on items
                // being numbered 1..Count in list order. Out-of-range numbers and the source item
                // itself are skipped: FromItemNumber 3 of 5 reads l[2] and leaves item 3
                // untouched.
                if (data.FromItemNumber < 1 || data.FromItemNumber > l.Count || data.FromItemNumber == ciTo.goodsItemNumber)
                    continue;
                // A separate copy is made for each target, inside the loop.
                var kopie = l[data.FromItemNumber - 1].DeepCopyJson<ConsignmentItem>(true, false);
                if (data.WholeItem)
                {
                    // A whole-item copy keeps the target's identity: its UUID, goodsItemNumber and
                    // declarationGoodsItemNumber are put into the copy before the values are
                    // transferred.
                    kopie.UUID = ciTo.UUID;
                    kopie.goodsItemNumber = ciTo.goodsItemNumber;
                    kopie.declarationGoodsItemNumber = ciTo.declarationGoodsItemNumber;
                    // SetValues transfers scalar property values onto the tracked target entity
                    // but not collections, so the lists are copied separately below under their
                    // own flags.
                    formDataContext.Entry(ciTo).CurrentValues.SetValues(kopie);
                }
                // Each ticked list goes through FormHelper.CopyItemList with the OverrideLists
                // flag; gross mass is a single value and is assigned directly.
                if (data.AdditionalInformation) FormHelper.CopyItemList(kopie.AdditionalInformation, ciTo.AdditionalInformation, data.OverrideLists);
                if (data.AdditionalReference) FormHelper.CopyItemList(kopie.AdditionalReference, ciTo.AdditionalReference, data.OverrideLists);
                if (data.AdditionalSupplyChainActor) FormHelper.CopyItemList(kopie.AdditionalSupplyChainActor, ciTo.AdditionalSupplyChainActor, data.OverrideLists);
                if (data.Packaging) FormHelper.CopyItemList(kopie.Packaging, ciTo.Packaging, data.OverrideLists);
                if (data.PreviousDocument) FormHelper.CopyItemList(kopie.PreviousDocument, ciTo.PreviousDocument, data.OverrideLists);
                if (data.SupportingDocument) FormHelper.CopyItemList(kopie.SupportingDocument, ciTo.SupportingDocument, data.OverrideLists);
                if (data.TransportDocument) FormHelper.CopyItemList(kopie.TransportDocument, ciTo.TransportDocument, data.OverrideLists);
                if (data.GrossMass) ciTo.Commodity_GoodsMeasure_grossMass = kopie.Commodity_GoodsMeasure_grossMass;
            }
            gvConsignmentItem.RefreshData();
            // Focus moves to row 0 before returning to the saved index, so the return is a real
            // focus change whenever that index is not 0.
            view.FocusedRowHandle = 0;
            view.FocusedRowHandle = gIRowIndex;
        }
    }
}
