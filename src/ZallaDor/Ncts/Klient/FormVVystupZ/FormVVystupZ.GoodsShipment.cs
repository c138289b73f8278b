/*
 * Handles the add, edit and delete buttons for eight child lists of the document being edited. Two
 * lists belong to the goods item currently bound through goodsItemBindings, and six belong to the
 * shipment-level object vvystupz. Every list follows the same cycle. Add numbers a new entry Count
 * + 1, opens its detail dialog, and appends it only when the dialog returns OK. Delete removes the
 * focused entry and renumbers the rest from 1, while edit opens the dialog on the focused entry
 * itself and then refreshes the grid. After add and delete, the grid's DataSource is cleared and
 * reassigned to the same list so the grid reloads it, and focus moves to a nearby row.
 */
using ZallaDor.PostLine.DataEF.Models.VVystup;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ZallaDor.Ncts.Klient.FormVVystupZ
{
    public partial class FormVVystupZ : DevExpress.XtraEditors.XtraForm, Frm.IDocumentForm
    {
        #region Goods Item_AdditionalReference

        /// <summary>
        /// Adds a reference to the goods item that goodsItemBindings currently holds; the cast
        /// assumes the binding source's DataSource is a single GoodsItem, not a list of them.
        /// </summary>
        private void btGI_AdditionalReferenceAdd_Click(object sender, EventArgs e)
        {
            GoodsItem selectedGI = (GoodsItem)goodsItemBindings.DataSource;
            // A goods item may have no list yet; creating an empty one here lets Count and Add
            // below work for the first entry, which then gets sequence number 1.
            if (selectedGI.AdditionalReference == null)
                selectedGI.AdditionalReference = new List<AdditionalReference> { };
            // The entry is numbered one past the current count before the dialog opens, so with
            // three references already present it gets 4.
            FormAdditionalReference frm = new FormAdditionalReference(new AdditionalReference
            {
                sequenceNumber = selectedGI.AdditionalReference.Count + 1
            }, codeLists);
            frm.ShowDialog(this);
            // Any result other than OK drops the prepared entry, so Cancel leaves the list
            // unchanged; the grid is still rebound and refocused below either way.
            if (frm.DialogResult == DialogResult.OK)
                selectedGI.AdditionalReference.Add(frm.ar);

            // A plain List<T> raises no change notifications, so clearing and reassigning
            // DataSource makes the grid re-read the list and show the appended row.
            gridGI_AdditionalReference.DataSource = null;
            gridGI_AdditionalReference.DataSource = selectedGI.AdditionalReference;
            // Focuses the last row, which after a successful add is the new entry (four entries
            // give handle 3); any exception from setting the focus is discarded so the handler
            // still completes.
            try
            {
                ((DevExpress.XtraGrid.Views.Base.ColumnView)gridGI_AdditionalReference.MainView).FocusedRowHandle = selectedGI.AdditionalReference.Count() - 1;
            }
            catch { }
        }
        /// <summary>
        /// Rewrites sequenceNumber as 1, 2, 3 in list order. It reads the goods item from
        /// goodsItemBindings again, so it relies on the same item still being bound as the one the
        /// delete handler removed from.
        /// </summary>
        private void GI_AdditionalReferenceRenum()
        {
            GoodsItem selectedGI = (GoodsItem)goodsItemBindings.DataSource;
            int idx = 0;
            foreach (var el in selectedGI.AdditionalReference)
            {
                // Incrementing before assigning makes numbering start at 1, not 0.
                idx++;
                el.sequenceNumber = idx;
            }
        }
        /// <summary>
        /// Deletes the focused reference from the bound goods item and closes the gap it leaves in
        /// the numbering.
        /// </summary>
        private void btGI_AdditionalReferenceDel_Click(object sender, System.EventArgs e)
        {
            DevExpress.XtraGrid.Views.Base.ColumnView gridView = gridGI_AdditionalReference.MainView as DevExpress.XtraGrid.Views.Base.ColumnView;
            // A negative handle means no data row is focused, for example on an empty grid, so
            // there is nothing to delete.
            if (gridView.FocusedRowHandle < 0)
                return;
            GoodsItem selectedGI = (GoodsItem)goodsItemBindings.DataSource;
            AdditionalReference row = (AdditionalReference)gridView.GetFocusedRow();
            // The handle is saved before the removal and rebind, because both change what the view
            // has focused.
            int rowIndex = gridView.FocusedRowHandle;
            // Removal is by object, using the instance the grid returned, and renumbering follows.
            // For example, entries numbered 1, 2, 3 with the second removed become 1, 2.
            selectedGI.AdditionalReference.Remove(row);
            GI_AdditionalReferenceRenum();

            gridGI_AdditionalReference.DataSource = null;
            gridGI_AdditionalReference.DataSource = selectedGI.AdditionalReference;
            try
            {
                // Moves focus to the row above the deleted one. Deleting the first row gives -1,
                // which leaves no row focused, and any exception here is ignored.
                gridView.FocusedRowHandle = rowIndex - 1;
            }
            catch { }
        }
        /// <summary>
        /// Passes the focused entry object itself to the dialog rather than a new one, so this
        /// handler has no Add step and does not check DialogResult.
        /// </summary>
        private void btGI_AdditionalReferenceEdit_Click(object sender, System.EventArgs e)
        {
            DevExpress.XtraGrid.Views.Base.ColumnView gridView = gridGI_AdditionalReference.MainView as DevExpress.XtraGrid.Views.Base.ColumnView;
            if (gridView.FocusedRowHandle < 0)
                return;
            FormAdditionalReference frm = new FormAdditionalReference((AdditionalReference)gridView.GetFocusedRow(), codeLists);
            // Hides btStorno when editing; the add path leaves it visible.
            frm.btStorno.Visible = false;
            frm.ShowDialog(this);
            // Redraws the rows from the same list without rebinding, so values changed in the
            // dialog become visible.
            gridView.RefreshData();
        }
        #endregion

        #region Goods Item_AdditionalInformation
        /// <summary>
        /// Repeats the goods-item add cycle for the AdditionalInformation list with
        /// FormAdditionalInformation, whose accepted entry is read from frm.ai.
        /// </summary>
        private void btGI_AdditionalInformationAdd_Click(object sender, EventArgs e)
        {
            GoodsItem selectedGI = (GoodsItem)goodsItemBindings.DataSource;
            // Creates the list on first use, the same as for goods-item references.
            if (selectedGI.AdditionalInformation == null)
                selectedGI.AdditionalInformation = new List<AdditionalInformation> { };

            // Numbered Count + 1 up front; an empty list gives 1.
            FormAdditionalInformation frm = new FormAdditionalInformation(new AdditionalInformation
            {
                sequenceNumber = selectedGI.AdditionalInformation.Count + 1
            }, codeLists);
            frm.ShowDialog(this);
            // Only an OK result appends the entry.
            if (frm.DialogResult == DialogResult.OK)
                selectedGI.AdditionalInformation.Add(frm.ai);

            // Rebinding forces the grid to show the changed list, since the list itself does not
            // notify the grid.
            gridGI_AdditionalInformation.DataSource = null;
            gridGI_AdditionalInformation.DataSource = selectedGI.AdditionalInformation;
            try
            {
                ((DevExpress.XtraGrid.Views.Base.ColumnView)gridGI_AdditionalInformation.MainView).FocusedRowHandle = selectedGI.AdditionalInformation.Count() - 1;
            }
            catch { }
        }
        /// <summary>
        /// Renumbers the bound goods item's information entries 1..n in their current list order.
        /// </summary>
        private void GI_AdditionalInformationRenum()
        {
            GoodsItem selectedGI = (GoodsItem)goodsItemBindings.DataSource;
            int idx = 0;
            foreach (var el in selectedGI.AdditionalInformation)
            {
                idx++;
                el.sequenceNumber = idx;
            }
        }
        /// <summary>
        /// Deletes the focused information entry from the bound goods item and renumbers what
        /// remains.
        /// </summary>
        private void btGI_AdditionalInformationDel_Click(object sender, System.EventArgs e)
        {
            DevExpress.XtraGrid.Views.Base.ColumnView gridView = gridGI_AdditionalInformation.MainView as DevExpress.XtraGrid.Views.Base.ColumnView;
            // Nothing is deleted unless a data row is focused.
            if (gridView.FocusedRowHandle < 0)
                return;
            GoodsItem selectedGI = (GoodsItem)goodsItemBindings.DataSource;
            AdditionalInformation row = (AdditionalInformation)gridView.GetFocusedRow();
            // Captured before the list changes so focus can be restored relative to the old
            // position.
            int rowIndex = gridView.FocusedRowHandle;
            // Renumbering runs after the removal; running it first would keep the old numbers,
            // with a gap where the deleted entry was.
            selectedGI.AdditionalInformation.Remove(row);
            GI_AdditionalInformationRenum();

            gridGI_AdditionalInformation.DataSource = null;
            gridGI_AdditionalInformation.DataSource = selectedGI.AdditionalInformation;
            try
            {
                // Focuses the row above, for example handle 2 after deleting handle 3; failures
                // are swallowed.
                gridView.FocusedRowHandle = rowIndex - 1;
            }
            catch { }
        }
        /// <summary>
        /// Edits the focused information entry in place through its dialog.
        /// </summary>
        private void btGI_AdditionalInformationEdit_Click(object sender, System.EventArgs e)
        {
            DevExpress.XtraGrid.Views.Base.ColumnView gridView = gridGI_AdditionalInformation.MainView as DevExpress.XtraGrid.Views.Base.ColumnView;
            if (gridView.FocusedRowHandle < 0)
                return;
            FormAdditionalInformation frm = new FormAdditionalInformation((AdditionalInformation)gridView.GetFocusedRow(), codeLists);
            // The edit dialog runs with btStorno hidden.
            frm.btStorno.Visible = false;
            frm.ShowDialog(this);
            // Repaints the grid after the dialog closes, whatever it returned.
            gridView.RefreshData();
        }
        #endregion

        #region AdditionalSupplyChainActor
        /// <summary>
        /// Works on a list held by vvystupz rather than by a goods item, so these entries belong to
        /// the whole shipment and do not depend on which goods item is bound.
        /// </summary>
        private void btAdditionalSupplyChainActorAdd_Click(object sender, EventArgs e)
        {
            // The shipment list is created on first add when it is still null.
            if (vvystupz.GoodsShipment_AdditionalSupplyChainActor == null)
                vvystupz.GoodsShipment_AdditionalSupplyChainActor = new List<AdditionalSupplyChainActor> { };

            // The new actor is numbered one past the current count, for example 1 for the first
            // actor.
            FormAdditionalSupplyChainActor frm = new FormAdditionalSupplyChainActor(new AdditionalSupplyChainActor
            {
                sequenceNumber = vvystupz.GoodsShipment_AdditionalSupplyChainActor.Count + 1
            }, codeLists);
            frm.ShowDialog(this);
            // The accepted entry is read from frm.asca and appended only on OK.
            if (frm.DialogResult == DialogResult.OK)
                vvystupz.GoodsShipment_AdditionalSupplyChainActor.Add(frm.asca);

            // Rebinding makes the grid pick up the appended actor.
            gridAdditionalSupplyChainActor.DataSource = null;
            gridAdditionalSupplyChainActor.DataSource = vvystupz.GoodsShipment_AdditionalSupplyChainActor;
            try
            {
                ((DevExpress.XtraGrid.Views.Base.ColumnView)gridAdditionalSupplyChainActor.MainView).FocusedRowHandle = vvystupz.GoodsShipment_AdditionalSupplyChainActor.Count() - 1;
            }
            catch { }
        }
        /// <summary>
        /// Reassigns sequence numbers 1..n over the shipment's actor list in order.
        /// </summary>
        private void AdditionalSupplyChainActorRenum()
        {
            int idx = 0;
            foreach (var el in vvystupz.GoodsShipment_AdditionalSupplyChainActor)
            {
                idx++;
                el.sequenceNumber = idx;
            }
        }
        /// <summary>
        /// Deletes the focused actor from the shipment and renumbers the remaining actors.
        /// </summary>
        private void btAdditionalSupplyChainActorDel_Click(object sender, System.EventArgs e)
        {
            DevExpress.XtraGrid.Views.Base.ColumnView gridView = gridAdditionalSupplyChainActor.MainView as DevExpress.XtraGrid.Views.Base.ColumnView;
            // Returns early when no data row is focused.
            if (gridView.FocusedRowHandle < 0)
                return;
            AdditionalSupplyChainActor row = (AdditionalSupplyChainActor)gridView.GetFocusedRow();
            int rowIndex = gridView.FocusedRowHandle;
            // Remove compares against the exact row object the grid supplied.
            vvystupz.GoodsShipment_AdditionalSupplyChainActor.Remove(row);
            AdditionalSupplyChainActorRenum();

            gridAdditionalSupplyChainActor.DataSource = null;
            gridAdditionalSupplyChainActor.DataSource = vvystupz.GoodsShipment_AdditionalSupplyChainActor;
            try
            {
                // Focus goes to the preceding row, and to -1 when the first row was deleted;
                // exceptions are ignored.
                gridView.FocusedRowHandle = rowIndex - 1;
            }
            catch { }
        }
        /// <summary>
        /// Opens the actor dialog on the focused entry, with btStorno hidden.
        /// </summary>
        private void btAdditionalSupplyChainActorEdit_Click(object sender, System.EventArgs e)
        {
            DevExpress.XtraGrid.Views.Base.ColumnView gridView = gridAdditionalSupplyChainActor.MainView as DevExpress.XtraGrid.Views.Base.ColumnView;
            if (gridView.FocusedRowHandle < 0)
                return;
            FormAdditionalSupplyChainActor frm = new FormAdditionalSupplyChainActor((AdditionalSupplyChainActor)gridView.GetFocusedRow(), codeLists);
            frm.btStorno.Visible = false;
            frm.ShowDialog(this);
            // Refreshes through MainView, the same ColumnView used in the check above.
            gridAdditionalSupplyChainActor.MainView.RefreshData();
        }
        #endregion

        #region GoodsShipment_Consignment_TransportEquipment
        /// <summary>
        /// Adds a transport equipment entry to the shipment's consignment list; the accepted entry
        /// comes from frm.te.
        /// </summary>
        private void btGoodsShipment_Consignment_TransportEquipmentAdd_Click(object sender, EventArgs e)
        {
            // The list is created on first use.
            if (vvystupz.GoodsShipment_Consignment_TransportEquipment == null)
                vvystupz.GoodsShipment_Consignment_TransportEquipment = new List<TransportEquipment> { };

            // Numbered Count + 1 before the dialog opens.
            FormTransportEquipment frm = new FormTransportEquipment(new TransportEquipment
            {
                sequenceNumber = vvystupz.GoodsShipment_Consignment_TransportEquipment.Count + 1
            }, codeLists);
            frm.ShowDialog(this);
            // Cancelled dialogs add nothing.
            if (frm.DialogResult == DialogResult.OK)
                vvystupz.GoodsShipment_Consignment_TransportEquipment.Add(frm.te);

            // Rebinding shows the appended equipment row.
            gridTransportEquipment.DataSource = null;
            gridTransportEquipment.DataSource = vvystupz.GoodsShipment_Consignment_TransportEquipment;
            // After an add, the last row is focused, which is the new entry when the dialog
            // returned OK.
            try
            {
                ((DevExpress.XtraGrid.Views.Base.ColumnView)gridTransportEquipment.MainView).FocusedRowHandle = vvystupz.GoodsShipment_Consignment_TransportEquipment.Count() - 1;
            }
            catch { }
        }
        /// <summary>
        /// Renumbers transport equipment 1..n in list order after a deletion.
        /// </summary>
        private void TransportEquipmentReNum()
        {
            int idx = 0;
            foreach (var el in vvystupz.GoodsShipment_Consignment_TransportEquipment)
            {
                idx++;
                el.sequenceNumber = idx;
            }
        }
        /// <summary>
        /// Deletes the focused equipment entry, then renumbers and rebinds the list.
        /// </summary>
        private void btGoodsShipment_Consignment_TransportEquipmentDel_Click(object sender, System.EventArgs e)
        {
            DevExpress.XtraGrid.Views.Base.ColumnView gridView = gridTransportEquipment.MainView as DevExpress.XtraGrid.Views.Base.ColumnView;
            if (gridView.FocusedRowHandle < 0)
                return;
            TransportEquipment row = (TransportEquipment)gridView.GetFocusedRow();
            // The saved handle is used below to place focus after the rebind.
            int rowIndex = gridView.FocusedRowHandle;
            vvystupz.GoodsShipment_Consignment_TransportEquipment.Remove(row);
            // For example, entries 1, 2, 3, 4 with the first removed become 1, 2, 3.
            TransportEquipmentReNum();

            gridTransportEquipment.DataSource = null;
            gridTransportEquipment.DataSource = vvystupz.GoodsShipment_Consignment_TransportEquipment;
            // Focuses the row above the removed one, reaching it through the grid's MainView
            // again.
            try
            {
                ((DevExpress.XtraGrid.Views.Base.ColumnView)gridTransportEquipment.MainView).FocusedRowHandle = rowIndex - 1;
            }
            catch { }
        }
        /// <summary>
        /// Edits the focused equipment entry through its dialog and then refreshes the grid.
        /// </summary>
        private void btGoodsShipment_Consignment_TransportEquipmentEdit_Click(object sender, System.EventArgs e)
        {
            DevExpress.XtraGrid.Views.Base.ColumnView gridView = gridTransportEquipment.MainView as DevExpress.XtraGrid.Views.Base.ColumnView;
            if (gridView.FocusedRowHandle < 0)
                return;
            FormTransportEquipment frm = new FormTransportEquipment((TransportEquipment)gridView.GetFocusedRow(), codeLists);
            frm.btStorno.Visible = false;
            frm.ShowDialog(this);
            gridTransportEquipment.MainView.RefreshData();
        }
        #endregion

        #region GoodsShipment_PreviousDocument
        /// <summary>
        /// Adds a previous document to the shipment; unlike most dialogs here, FormPreviousDocument
        /// also receives the string "GoodsShipment".
        /// </summary>
        private void btPreviousDocumentAdd_Click(object sender, EventArgs e)
        {
            if (vvystupz.GoodsShipment_PreviousDocument == null)
                vvystupz.GoodsShipment_PreviousDocument = new List<PreviousDocument> { };

            // The edit handler passes the same "GoodsShipment" argument, so adding and editing
            // open the dialog with matching arguments.
            FormPreviousDocument frm = new FormPreviousDocument(new PreviousDocument
            {
                sequenceNumber = vvystupz.GoodsShipment_PreviousDocument.Count + 1
            }, codeLists, "GoodsShipment");
            frm.ShowDialog(this);
            // The accepted document is read from frm.pd.
            if (frm.DialogResult == DialogResult.OK)
                vvystupz.GoodsShipment_PreviousDocument.Add(frm.pd);

            // Rebinding makes the grid show the list as it now stands.
            gridPreviousDocument.DataSource = null;
            gridPreviousDocument.DataSource = vvystupz.GoodsShipment_PreviousDocument;
            try
            {
                ((DevExpress.XtraGrid.Views.Base.ColumnView)gridPreviousDocument.MainView).FocusedRowHandle = vvystupz.GoodsShipment_PreviousDocument.Count() - 1;
            }
            catch { }
        }
        /// <summary>
        /// Renumbers the previous documents 1..n in list order.
        /// </summary>
        private void PreviousDocumentReNum()
        {
            int idx = 0;
            foreach (var el in vvystupz.GoodsShipment_PreviousDocument)
            {
                idx++;
                el.sequenceNumber = idx;
            }
        }
        /// <summary>
        /// Deletes the focused previous document and renumbers the remaining ones.
        /// </summary>
        private void btPreviousDocumentDel_Click(object sender, System.EventArgs e)
        {
            DevExpress.XtraGrid.Views.Base.ColumnView gridView = gridPreviousDocument.MainView as DevExpress.XtraGrid.Views.Base.ColumnView;
            if (gridView.FocusedRowHandle < 0)
                return;
            PreviousDocument row = (PreviousDocument)gridView.GetFocusedRow();
            int rowIndex = gridView.FocusedRowHandle;
            // Removal happens before renumbering so the numbers count only the remaining entries.
            vvystupz.GoodsShipment_PreviousDocument.Remove(row);
            PreviousDocumentReNum();

            gridPreviousDocument.DataSource = null;
            gridPreviousDocument.DataSource = vvystupz.GoodsShipment_PreviousDocument;
            // An exception while setting focus is discarded.
            try
            {
                ((DevExpress.XtraGrid.Views.Base.ColumnView)gridPreviousDocument.MainView).FocusedRowHandle = rowIndex - 1;
            }
            catch { }
        }
        /// <summary>
        /// Edits the focused previous document in place, with btStorno hidden.
        /// </summary>
        private void btPreviousDocumentEdit_Click(object sender, System.EventArgs e)
        {
            DevExpress.XtraGrid.Views.Base.ColumnView gridView = gridPreviousDocument.MainView as DevExpress.XtraGrid.Views.Base.ColumnView;
            if (gridView.FocusedRowHandle < 0)
                return;
            FormPreviousDocument frm = new FormPreviousDocument((PreviousDocument)gridView.GetFocusedRow(), codeLists, "GoodsShipment");
            frm.btStorno.Visible = false;
            frm.ShowDialog(this);
            gridPreviousDocument.MainView.RefreshData();
        }
        #endregion

        #region GoodsShipment_SupportingDocument
        /// <summary>
        /// Adds a supporting document to the shipment; FormSupportingDocument also receives the
        /// "GoodsShipment" argument.
        /// </summary>
        private void btSupportingDocumentAdd_Click(object sender, EventArgs e)
        {
            if (vvystupz.GoodsShipment_SupportingDocument == null)
                vvystupz.GoodsShipment_SupportingDocument = new List<SupportingDocument> { };

            // Numbered from the current count, so an empty list starts at 1.
            FormSupportingDocument frm = new FormSupportingDocument(new SupportingDocument
            {
                sequenceNumber = vvystupz.GoodsShipment_SupportingDocument.Count + 1
            }, codeLists, "GoodsShipment");
            frm.ShowDialog(this);
            // The accepted document is read from frm.sd.
            if (frm.DialogResult == DialogResult.OK)
                vvystupz.GoodsShipment_SupportingDocument.Add(frm.sd);

            // Rebinding refreshes the grid's row set.
            gridSupportingDocument.DataSource = null;
            gridSupportingDocument.DataSource = vvystupz.GoodsShipment_SupportingDocument;
            try
            {
                ((DevExpress.XtraGrid.Views.Base.ColumnView)gridSupportingDocument.MainView).FocusedRowHandle = vvystupz.GoodsShipment_SupportingDocument.Count() - 1;
            }
            catch { }
        }
        /// <summary>
        /// Renumbers supporting documents 1..n in list order.
        /// </summary>
        private void SupportingDocumentReNum()
        {
            int idx = 0;
            foreach (var el in vvystupz.GoodsShipment_SupportingDocument)
            {
                idx++;
                el.sequenceNumber = idx;
            }
        }
        /// <summary>
        /// Deletes the focused supporting document, then renumbers and refocuses.
        /// </summary>
        private void btSupportingDocumentDel_Click(object sender, System.EventArgs e)
        {
            DevExpress.XtraGrid.Views.Base.ColumnView gridView = gridSupportingDocument.MainView as DevExpress.XtraGrid.Views.Base.ColumnView;
            if (gridView.FocusedRowHandle < 0)
                return;
            SupportingDocument row = (SupportingDocument)gridView.GetFocusedRow();
            int rowIndex = gridView.FocusedRowHandle;
            // Removes the exact instance returned by the grid.
            vvystupz.GoodsShipment_SupportingDocument.Remove(row);
            SupportingDocumentReNum();

            gridSupportingDocument.DataSource = null;
            gridSupportingDocument.DataSource = vvystupz.GoodsShipment_SupportingDocument;
            try
            {
                ((DevExpress.XtraGrid.Views.Base.ColumnView)gridSupportingDocument.MainView).FocusedRowHandle = rowIndex - 1;
            }
            catch { }
        }
        /// <summary>
        /// Edits the focused supporting document, passing the same "GoodsShipment" argument used
        /// when adding.
        /// </summary>
        private void btSupportingDocumentEdit_Click(object sender, System.EventArgs e)
        {
            DevExpress.XtraGrid.Views.Base.ColumnView gridView = gridSupportingDocument.MainView as DevExpress.XtraGrid.Views.Base.ColumnView;
            if (gridView.FocusedRowHandle < 0)
                return;
            FormSupportingDocument frm = new FormSupportingDocument((SupportingDocument)gridView.GetFocusedRow(), codeLists, "GoodsShipment");
            frm.btStorno.Visible = false;
            frm.ShowDialog(this);
            gridSupportingDocument.MainView.RefreshData();
        }
        #endregion

        #region GoodsShipment_Consignment_TransportDocument
        /// <summary>
        /// Adds a transport document to the shipment's consignment; the accepted entry comes from
        /// frm.td.
        /// </summary>
        private void btGoodsShipment_Consignment_TransportDocumentAdd_Click(object sender, EventArgs e)
        {
            if (vvystupz.GoodsShipment_Consignment_TransportDocument == null)
                vvystupz.GoodsShipment_Consignment_TransportDocument = new List<TransportDocument> { };

            // The dialog receives the entry already numbered Count + 1.
            FormTransportDocument frm = new FormTransportDocument(new TransportDocument
            {
                sequenceNumber = vvystupz.GoodsShipment_Consignment_TransportDocument.Count + 1
            }, codeLists);
            frm.ShowDialog(this);
            if (frm.DialogResult == DialogResult.OK)
                vvystupz.GoodsShipment_Consignment_TransportDocument.Add(frm.td);

            // Rebinding lets the grid show the added document.
            gridTransportDocument.DataSource = null;
            gridTransportDocument.DataSource = vvystupz.GoodsShipment_Consignment_TransportDocument;
            try
            {
                ((DevExpress.XtraGrid.Views.Base.ColumnView)gridTransportDocument.MainView).FocusedRowHandle = vvystupz.GoodsShipment_Consignment_TransportDocument.Count() - 1;
            }
            catch { }
        }
        /// <summary>
        /// Renumbers the consignment's transport documents 1..n in list order.
        /// </summary>
        private void GoodsShipment_TransportDocumentReNum()
        {
            int idx = 0;
            foreach (var el in vvystupz.GoodsShipment_Consignment_TransportDocument)
            {
                idx++;
                el.sequenceNumber = idx;
            }
        }
        /// <summary>
        /// Deletes the focused transport document and renumbers the remainder.
        /// </summary>
        private void btGoodsShipment_Consignment_TransportDocumentDel_Click(object sender, System.EventArgs e)
        {
            DevExpress.XtraGrid.Views.Base.ColumnView gridView = gridTransportDocument.MainView as DevExpress.XtraGrid.Views.Base.ColumnView;
            if (gridView.FocusedRowHandle < 0)
                return;
            TransportDocument row = (TransportDocument)gridView.GetFocusedRow();
            int rowIndex = gridView.FocusedRowHandle;
            vvystupz.GoodsShipment_Consignment_TransportDocument.Remove(row);
            // For example, with entries 1, 2, 3 and the third removed, the list becomes 1, 2.
            GoodsShipment_TransportDocumentReNum();

            gridTransportDocument.DataSource = null;
            gridTransportDocument.DataSource = vvystupz.GoodsShipment_Consignment_TransportDocument;
            try
            {
                ((DevExpress.XtraGrid.Views.Base.ColumnView)gridTransportDocument.MainView).FocusedRowHandle = rowIndex - 1;
            }
            catch { }
        }
        /// <summary>
        /// Edits the focused transport document in place and refreshes the grid.
        /// </summary>
        private void btGoodsShipment_Consignment_TransportDocumentEdit_Click(object sender, System.EventArgs e)
        {
            DevExpress.XtraGrid.Views.Base.ColumnView gridView = gridTransportDocument.MainView as DevExpress.XtraGrid.Views.Base.ColumnView;
            if (gridView.FocusedRowHandle < 0)
                return;
            FormTransportDocument frm = new FormTransportDocument((TransportDocument)gridView.GetFocusedRow(), codeLists);
            frm.btStorno.Visible = false;
            frm.ShowDialog(this);
            gridTransportDocument.MainView.RefreshData();
        }
        #endregion

        #region GoodsShipment_AdditionalReference
        /// <summary>
        /// Uses the same AdditionalReference type and dialog as the goods-item handlers, but stores
        /// entries in the shipment list vvystupz.GoodsShipment_AdditionalReference and shows them
        /// in gridAdditionalReference.
        /// </summary>
        private void btAdditionalReferenceAdd_Click(object sender, EventArgs e)
        {
            if (vvystupz.GoodsShipment_AdditionalReference == null)
                vvystupz.GoodsShipment_AdditionalReference = new List<AdditionalReference> { };

            // Numbered one past the shipment's count, independent of any goods item's references.
            FormAdditionalReference frm = new FormAdditionalReference(new AdditionalReference
            {
                sequenceNumber = vvystupz.GoodsShipment_AdditionalReference.Count + 1
            }, codeLists);
            frm.ShowDialog(this);
            // Only an OK result appends frm.ar.
            if (frm.DialogResult == DialogResult.OK)
                vvystupz.GoodsShipment_AdditionalReference.Add(frm.ar);

            // Rebinding shows the shipment references again after the add.
            gridAdditionalReference.DataSource = null;
            gridAdditionalReference.DataSource = vvystupz.GoodsShipment_AdditionalReference;
            try
            {
                ((DevExpress.XtraGrid.Views.Base.ColumnView)gridAdditionalReference.MainView).FocusedRowHandle = vvystupz.GoodsShipment_AdditionalReference.Count() - 1;
            }
            catch { }
        }
        /// <summary>
        /// Renumbers the shipment references 1..n; goods-item references have their own numbering.
        /// </summary>
        private void AdditionalReferenceReNum()
        {
            int idx = 0;
            foreach (var el in vvystupz.GoodsShipment_AdditionalReference)
            {
                idx++;
                el.sequenceNumber = idx;
            }
        }
        /// <summary>
        /// Deletes the focused shipment reference and closes the gap in its numbering.
        /// </summary>
        private void btAdditionalReferenceDel_Click(object sender, System.EventArgs e)
        {
            DevExpress.XtraGrid.Views.Base.ColumnView gridView = gridAdditionalReference.MainView as DevExpress.XtraGrid.Views.Base.ColumnView;
            if (gridView.FocusedRowHandle < 0)
                return;
            AdditionalReference row = (AdditionalReference)gridView.GetFocusedRow();
            int rowIndex = gridView.FocusedRowHandle;
            vvystupz.GoodsShipment_AdditionalReference.Remove(row);
            // Renumbering must follow the removal so the numbers stay consecutive.
            AdditionalReferenceReNum();

            gridAdditionalReference.DataSource = null;
            gridAdditionalReference.DataSource = vvystupz.GoodsShipment_AdditionalReference;
            try
            {
                ((DevExpress.XtraGrid.Views.Base.ColumnView)gridAdditionalReference.MainView).FocusedRowHandle = rowIndex - 1;
            }
            catch { }
        }
        /// <summary>
        /// Edits the focused shipment reference in place, with btStorno hidden, then repaints the
        /// grid.
        /// </summary>
        private void btAdditionalReferenceEdit_Click(object sender, System.EventArgs e)
        {
            DevExpress.XtraGrid.Views.Base.ColumnView gridView = gridAdditionalReference.MainView as DevExpress.XtraGrid.Views.Base.ColumnView;
            if (gridView.FocusedRowHandle < 0)
                return;
            FormAdditionalReference frm = new FormAdditionalReference((AdditionalReference)gridView.GetFocusedRow(), codeLists);
            frm.btStorno.Visible = false;
            frm.ShowDialog(this);
            gridAdditionalReference.MainView.RefreshData();
        }
        #endregion
    }
}
