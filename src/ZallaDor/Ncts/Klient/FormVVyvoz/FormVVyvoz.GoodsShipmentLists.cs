/*
 * Handles the add, delete and edit buttons for the editable lists of the export declaration form.
 * Four of these lists hang off the GoodsItem read from gi.DataSource, and four are kept on vvyvoz
 * for the whole shipment. Each list is a List<T> bound directly to a DevExpress grid. Adding opens
 * a modal dialog on a new element and appends the dialog's result only on OK, deleting removes the
 * focused row, and editing hands the focused element itself to its dialog. Every list except the
 * customs offices of supervision is kept numbered 1..n in list order: a new element gets Count +
 * 1, and each delete is followed by a renumbering pass.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using Ncts.Frm;
using ZallaDor.PostLine.DataEF.Models.VVyvoz;
using PostLineWS;

namespace ZallaDor.Ncts.Klient.FormVVyvoz
{
    public partial class FormVVyvoz : DevExpress.XtraEditors.XtraForm, ZallaDor.Ncts.Klient.Frm.IDocumentForm
	{
        #region GoodsItem_Supporting_document
        /// <summary>
        /// Adds a supporting document to the GoodsItem that gi.DataSource holds at the moment of
        /// the click, so the entry goes to whichever item that binding currently shows.
        /// </summary>
        private void btGI_SupportingDocumentAdd_Click(object sender, EventArgs e)
        {
            GoodsItem item = (GoodsItem)gi.DataSource;
            // A fresh goods item may have no list yet; creating it here means the Count and Add
            // calls below never run on null.
            if (item.SupportingDocument == null)
                item.SupportingDocument = new List<SupportingDocument>();
            
            // The proposed number follows the 1..n numbering that the renumbering method keeps:
            // with three documents already listed, the new one gets 4.
            SupportingDocument _sd = new SupportingDocument()
            {
                sequenceNumber = item.SupportingDocument.Count() + 1,
            };

            // The dialog receives the prepared element together with cis and formDataContext. What
            // gets appended afterwards is the dialog's sd property rather than _sd, so the dialog
            // decides which object ends up in the list.
            FormSupportingDocument frm = new FormSupportingDocument(_sd, this.cis, this.formDataContext, "");
            frm.ShowDialog(this);
            // Only an OK result appends, so cancelling leaves the list as it was. The grid is
            // still rebound below either way.
            if (frm.DialogResult == DialogResult.OK)
            {
                item.SupportingDocument.Add(frm.sd);
            }
            // A List<T> raises no change notification after Add. Clearing DataSource and assigning
            // the list again makes the grid bind afresh and read the current contents.
            this.gridGI_SupportingDocument.DataSource = null;
            this.gridGI_SupportingDocument.DataSource = item.SupportingDocument;
            
            // Focus moves to the last row, which is where Add appended the new element. Any
            // exception thrown while setting the handle is swallowed, so a focus problem never
            // surfaces after the list has already changed.
            try
            {
                ((ColumnView)this.gridGI_SupportingDocument.MainView).FocusedRowHandle = item.SupportingDocument.Count() - 1;
            }
            catch { }
        }
        /// <summary>
        /// Renumbers in list order starting at 1. For example, removing the second of documents 1,
        /// 2, 3 leaves 1, 3, which becomes 1, 2. This must run after every removal: otherwise the
        /// add handler's Count + 1 would give 3 again and duplicate the number still present.
        /// </summary>
        private void GI_SupportingDocumentRenum()
        {
            GoodsItem item = (GoodsItem)gi.DataSource;
            // i is incremented before it is assigned, so the first element gets 1, not 0.
            int i = 0;
            foreach (SupportingDocument sd in item.SupportingDocument)
            {
                i++;
                sd.sequenceNumber = i;
            }
        }
        /// <summary>
        /// Deletes the focused supporting document. A negative FocusedRowHandle means no data row
        /// is focused, and the handler then does nothing.
        /// </summary>
        private void btGI_SupportingDocumentDel_Click(object sender, EventArgs e)
        {
            var gridView = this.gridGI_SupportingDocument.MainView as ColumnView;
            if (gridView.FocusedRowHandle < 0) return;
            GoodsItem item = (GoodsItem)gi.DataSource;
            SupportingDocument _sd = (SupportingDocument)gridView.GetFocusedRow();
            // The handle is saved before the list changes, so focus can be placed relative to the
            // deleted row after the rebind.
            int lastRow = gridView.FocusedRowHandle;
            // The object removed is the one the grid returned for the focused row, taken from the
            // bound list.
            item.SupportingDocument.Remove(_sd);
            // Renumbering happens before the rebind, so the grid shows the corrected numbers as
            // soon as it rereads the list.
            GI_SupportingDocumentRenum();
            this.gridGI_SupportingDocument.DataSource = null;
            this.gridGI_SupportingDocument.DataSource = item.SupportingDocument;
            try
            {
                // Focus goes to the row above the deleted one, so deleting handle 2 focuses handle
                // 1. Deleting the first row yields -1, and any exception from that assignment is
                // swallowed.
                gridView.FocusedRowHandle = lastRow - 1;
            }
            catch { }
        }

        /// <summary>
        /// Passes the list element itself to the dialog, not a new object. DialogResult is not
        /// checked, so the grid is refreshed however the dialog was closed.
        /// </summary>
        private void btGI_SupportingDocumentEdit_Click(object sender, EventArgs e)
        {
            var gridView = this.gridGI_SupportingDocument.MainView as ColumnView;
            if (gridView.FocusedRowHandle < 0) return;
            FormSupportingDocument frm = new FormSupportingDocument((SupportingDocument)gridView.GetFocusedRow(), this.cis, this.formDataContext, "");
            // btStorno is disabled only on the edit path; the add handler leaves it as the dialog
            // sets it.
            frm.btStorno.Enabled = false;
            frm.ShowDialog(this);
            // RefreshData redraws rows from the existing binding. No rebind is needed here because
            // no element was added to or removed from the list.
            gridView.RefreshData();
        }
        #endregion


        #region Goodsitem_TransportDocument

        /// <summary>
        /// Follows the same add sequence for the goods item's transport documents. This dialog
        /// takes only the element and cis, and the bound grid is gridCI_TransportDocument.
        /// </summary>
        private void btGI_TransportDocumentAdd_Click(object sender, EventArgs e)
        {
            GoodsItem item = (GoodsItem)gi.DataSource;
            // Lazily created for the same reason as the supporting document list: Count and Add
            // below need a list.
            if (item.TransportDocument == null)
                item.TransportDocument = new List<TransportDocument>();

            TransportDocument _td = new TransportDocument()
            {
                sequenceNumber = item.TransportDocument.Count() + 1,
            };

            FormTransportDocument frm = new FormTransportDocument(_td, this.cis);
            frm.ShowDialog(this);
            if (frm.DialogResult == DialogResult.OK)
            {
                // The dialog's td property, not _td, is what enters the list on OK.
                item.TransportDocument.Add(frm.td);
            }
            // Cleared and reassigned so the grid rereads the list after a possible Add.
            this.gridCI_TransportDocument.DataSource = null;
            this.gridCI_TransportDocument.DataSource = item.TransportDocument;
            try
            {
                ((ColumnView)this.gridCI_TransportDocument.MainView).FocusedRowHandle = item.TransportDocument.Count() - 1;
            }
            catch { }
        }
        /// <summary>
        /// Keeps transport documents numbered 1..n in list order after a delete: numbers 1, 3 left
        /// by removing the middle entry become 1, 2.
        /// </summary>
        private void GI_TransportDocumentRenum()
        {
            GoodsItem item = (GoodsItem)gi.DataSource;
            int i = 0;
            foreach (TransportDocument td in item.TransportDocument)
            {
                i++;
                td.sequenceNumber = i;
            }
        }
        /// <summary>
        /// Removes the focused transport document, renumbers, rebinds, then focuses the row above.
        /// A negative handle means there is nothing to delete.
        /// </summary>
        private void btGI_TransportDocumentDel_Click(object sender, EventArgs e)
        {
            var gridView = this.gridCI_TransportDocument.MainView as ColumnView;
            if (gridView.FocusedRowHandle < 0) return;
            GoodsItem item = (GoodsItem)gi.DataSource;
            TransportDocument _td = (TransportDocument)gridView.GetFocusedRow();
            int lastRow = gridView.FocusedRowHandle;
            item.TransportDocument.Remove(_td);
            GI_TransportDocumentRenum();
            this.gridCI_TransportDocument.DataSource = null;
            this.gridCI_TransportDocument.DataSource = item.TransportDocument;
            try
            {
                // One row above the deleted one; any exception, as with the first row giving -1,
                // is swallowed.
                gridView.FocusedRowHandle = lastRow - 1;
            }
            catch { }
        }

        /// <summary>
        /// Edits the focused transport document through its dialog, with btStorno disabled, and
        /// refreshes the grid without checking the result.
        /// </summary>
        private void btGI_TransportDocumentEdit_Click(object sender, EventArgs e)
        {
            var gridView = this.gridCI_TransportDocument.MainView as ColumnView;
            if (gridView.FocusedRowHandle < 0) return;
            FormTransportDocument frm = new FormTransportDocument((TransportDocument)gridView.GetFocusedRow(), this.cis);
            frm.btStorno.Enabled = false;
            frm.ShowDialog(this);
            gridView.RefreshData();
        }
        #endregion

        #region Goodsitem_AdditionalReference

        /// <summary>
        /// Adds an additional reference to the current goods item. The dialog here receives true as
        /// its third argument, on both the add and the edit path.
        /// </summary>
        private void btGI_AdditionalReferenceAdd_Click(object sender, EventArgs e)
        {
            GoodsItem item = (GoodsItem)gi.DataSource;
            if (item.AdditionalReference == null)
                item.AdditionalReference = new List<AdditionalReference>();

            AdditionalReference _ar = new AdditionalReference()
            {
                sequenceNumber = item.AdditionalReference.Count() + 1,
            };

            // The same constructor arguments are used on the edit path below; on OK, the dialog's
            // ar property is appended.
            FormAdditionalReference frm = new FormAdditionalReference(_ar, this.cis, true);
            frm.ShowDialog(this);
            if (frm.DialogResult == DialogResult.OK)
            {
                item.AdditionalReference.Add(frm.ar);
            }
            this.gridGI_AdditionalReference.DataSource = null;
            this.gridGI_AdditionalReference.DataSource = item.AdditionalReference;
            try
            {
                ((ColumnView)this.gridGI_AdditionalReference.MainView).FocusedRowHandle = item.AdditionalReference.Count() - 1;
            }
            catch { }
        }
        /// <summary>
        /// Restores consecutive numbering from 1 in list order after an additional reference is
        /// removed.
        /// </summary>
        private void GI_AdditionalReferenceRenum()
        {
            GoodsItem item = (GoodsItem)gi.DataSource;
            int i = 0;
            foreach (AdditionalReference ar in item.AdditionalReference)
            {
                i++;
                ar.sequenceNumber = i;
            }
        }
        /// <summary>
        /// Deletes the focused additional reference. It uses the same save-handle, remove,
        /// renumber, rebind and refocus order as the other goods item lists.
        /// </summary>
        private void btGI_AdditionalReferenceDel_Click(object sender, EventArgs e)
        {
            var gridView = this.gridGI_AdditionalReference.MainView as ColumnView;
            if (gridView.FocusedRowHandle < 0) return;
            GoodsItem item = (GoodsItem)gi.DataSource;
            AdditionalReference _AdditionalReference = (AdditionalReference)gridView.GetFocusedRow();
            int lastRow = gridView.FocusedRowHandle;
            item.AdditionalReference.Remove(_AdditionalReference);
            GI_AdditionalReferenceRenum();
            this.gridGI_AdditionalReference.DataSource = null;
            this.gridGI_AdditionalReference.DataSource = item.AdditionalReference;
            try
            {
                gridView.FocusedRowHandle = lastRow - 1;
            }
            catch { }
        }

        /// <summary>
        /// Hands the focused additional reference to its dialog with btStorno disabled, then
        /// redraws the grid rows.
        /// </summary>
        private void btGI_AdditionalReferenceEdit_Click(object sender, EventArgs e)
        {
            var gridView = this.gridGI_AdditionalReference.MainView as ColumnView;
            if (gridView.FocusedRowHandle < 0) return;
            FormAdditionalReference frm = new FormAdditionalReference((AdditionalReference)gridView.GetFocusedRow(), this.cis, true);
            frm.btStorno.Enabled = false;
            frm.ShowDialog(this);
            gridView.RefreshData();
        }

        #endregion

        #region Goodsitem_AdditionalInformation

        /// <summary>
        /// Adds additional information to the current goods item. The starting number is Count + 1,
        /// and the dialog's ai property is appended only on OK.
        /// </summary>
        private void btGI_AdditionalInformationAdd_Click(object sender, EventArgs e)
        {
            GoodsItem item = (GoodsItem)gi.DataSource;
            if (item.AdditionalInformation == null)
                item.AdditionalInformation = new List<AdditionalInformation>();

            AdditionalInformation _ai = new AdditionalInformation()
            {
                sequenceNumber = item.AdditionalInformation.Count() + 1,
            };

            FormAdditionalInformation frm = new FormAdditionalInformation(_ai, this.cis);
            frm.ShowDialog(this);
            if (frm.DialogResult == DialogResult.OK)
            {
                item.AdditionalInformation.Add(frm.ai);
            }
            this.gridGI_AdditionalInformation.DataSource = null;
            this.gridGI_AdditionalInformation.DataSource = item.AdditionalInformation;
            try
            {
                ((ColumnView)this.gridGI_AdditionalInformation.MainView).FocusedRowHandle = item.AdditionalInformation.Count() - 1;
            }
            catch { }
        }
        /// <summary>
        /// Numbers the additional information entries 1..n in list order so that Count + 1 stays
        /// unique for the next add.
        /// </summary>
        private void GI_AdditionalInformationRenum()
        {
            GoodsItem item = (GoodsItem)gi.DataSource;
            int i = 0;
            foreach (AdditionalInformation ai in item.AdditionalInformation)
            {
                i++;
                ai.sequenceNumber = i;
            }
        }
        /// <summary>
        /// Deletes the focused additional information entry. Renumbering precedes the rebind so the
        /// grid shows the new numbers.
        /// </summary>
        private void btGI_AdditionalInformationDel_Click(object sender, EventArgs e)
        {
            var gridView = this.gridGI_AdditionalInformation.MainView as ColumnView;
            if (gridView.FocusedRowHandle < 0) return;
            GoodsItem item = (GoodsItem)gi.DataSource;
            AdditionalInformation _ai = (AdditionalInformation)gridView.GetFocusedRow();
            int lastRow = gridView.FocusedRowHandle;
            item.AdditionalInformation.Remove(_ai);
            GI_AdditionalInformationRenum();
            this.gridGI_AdditionalInformation.DataSource = null;
            this.gridGI_AdditionalInformation.DataSource = item.AdditionalInformation;
            try
            {
                // Moves focus up one row from the deleted position; failures are swallowed.
                gridView.FocusedRowHandle = lastRow - 1;
            }
            catch { }
        }

        /// <summary>
        /// Edits the focused additional information entry via its dialog and refreshes the grid
        /// whatever the dialog result.
        /// </summary>
        private void btGI_AdditionalInformationEdit_Click(object sender, EventArgs e)
        {
            var gridView = this.gridGI_AdditionalInformation.MainView as ColumnView;
            if (gridView.FocusedRowHandle < 0) return;
            FormAdditionalInformation frm = new FormAdditionalInformation((AdditionalInformation)gridView.GetFocusedRow(), this.cis);
            frm.btStorno.Enabled = false;
            frm.ShowDialog(this);
            gridView.RefreshData();
        }

        #endregion

        #region CustomsOfficeOfSupervision
        /// <summary>
        /// Customs offices of supervision are stored on vvyvoz rather than on the goods item and
        /// carry no sequenceNumber. So the add path sets no starting number and the delete path
        /// does no renumbering.
        /// </summary>
        private void btCustomsOfficeOfSupervisionAdd_Click(object sender, EventArgs e)
        {
            // Created on first use so the Add and Count calls below have a list to work on.
            if (vvyvoz.GoodsShipment_AdHocSimplifiedAuthorisation_CustomsOfficeOfSupervision == null)
                vvyvoz.GoodsShipment_AdHocSimplifiedAuthorisation_CustomsOfficeOfSupervision = new List<CustomsOfficeOfSupervision>();

            CustomsOfficeOfSupervision _coos = new CustomsOfficeOfSupervision();

            FormCustomsOfficeOfSupervision frm = new FormCustomsOfficeOfSupervision(_coos, this.cis);
            frm.ShowDialog(this);
            if (frm.DialogResult == DialogResult.OK)
            {
                // Only the dialog's coos property is stored, and only when the dialog returns OK.
                vvyvoz.GoodsShipment_AdHocSimplifiedAuthorisation_CustomsOfficeOfSupervision.Add(frm.coos);
            }
            // Rebinding is done even after a cancel; clearing first forces the grid to reread the
            // list.
            this.gridCustomsOfficeOfSupervision.DataSource = null;
            this.gridCustomsOfficeOfSupervision.DataSource = vvyvoz.GoodsShipment_AdHocSimplifiedAuthorisation_CustomsOfficeOfSupervision;
            try
            {
                ((ColumnView)this.gridCustomsOfficeOfSupervision.MainView).FocusedRowHandle = vvyvoz.GoodsShipment_AdHocSimplifiedAuthorisation_CustomsOfficeOfSupervision.Count() - 1;
            }
            catch { }
        }
        
        /// <summary>
        /// Deletes the focused customs office. With no numbering to maintain, it only removes,
        /// rebinds and refocuses the row above.
        /// </summary>
        private void btCustomsOfficeOfSupervisionDel_Click(object sender, EventArgs e)
        {
            var gridView = this.gridCustomsOfficeOfSupervision.MainView as ColumnView;
            if (gridView.FocusedRowHandle < 0) return;
            CustomsOfficeOfSupervision _DelCustomsOfficeOfSupervision = (CustomsOfficeOfSupervision)gridView.GetFocusedRow();
            int lastRow = gridView.FocusedRowHandle;
            vvyvoz.GoodsShipment_AdHocSimplifiedAuthorisation_CustomsOfficeOfSupervision.Remove(_DelCustomsOfficeOfSupervision);
            this.gridCustomsOfficeOfSupervision.DataSource = null;
            this.gridCustomsOfficeOfSupervision.DataSource = vvyvoz.GoodsShipment_AdHocSimplifiedAuthorisation_CustomsOfficeOfSupervision;
            // Any exception thrown while focusing the row above, as when the first row was
            // deleted, is swallowed.
            try
            {
                ((ColumnView)this.gridCustomsOfficeOfSupervision.MainView).FocusedRowHandle = lastRow - 1;
            }
            catch { }
        }
        
        /// <summary>
        /// Passes the focused customs office to its dialog with btStorno disabled. The grid's
        /// MainView is then refreshed regardless of the result.
        /// </summary>
        private void btCustomsOfficeOfSupervisionEdit_Click(object sender, EventArgs e)
        {
            var gridView = this.gridCustomsOfficeOfSupervision.MainView as ColumnView;
            if (gridView.FocusedRowHandle < 0) return;
            FormCustomsOfficeOfSupervision frm = new FormCustomsOfficeOfSupervision((CustomsOfficeOfSupervision)gridView.GetFocusedRow(), this.cis);
            frm.btStorno.Enabled = false;
            frm.ShowDialog(this);
            this.gridCustomsOfficeOfSupervision.MainView.RefreshData();
        }
        #endregion

        #region AdditionalSupplyChainActor

        /// <summary>
        /// Adds an additional supply chain actor to the list on vvyvoz. The starting number is
        /// Count + 1, and the dialog's asca property is appended only on OK.
        /// </summary>
        private void btAdditionalSupplyChainActorAdd_Click(object sender, EventArgs e)
        {
            // Created on first use, so the list is never null when Count and Add run.
            if (vvyvoz.GoodsShipment_AdditionalSupplyChainActor == null)
                vvyvoz.GoodsShipment_AdditionalSupplyChainActor = new List<AdditionalSupplyChainActor>();

            AdditionalSupplyChainActor _asca = new AdditionalSupplyChainActor()
            {
                sequenceNumber = vvyvoz.GoodsShipment_AdditionalSupplyChainActor.Count() + 1,
            };

            FormAdditionalSupplyChainActor frm = new FormAdditionalSupplyChainActor(_asca, this.cis);
            frm.ShowDialog(this);
            if (frm.DialogResult == DialogResult.OK)
            {
                vvyvoz.GoodsShipment_AdditionalSupplyChainActor.Add(frm.asca);
            }
            this.gridAdditionalSupplyChainActor.DataSource = null;
            this.gridAdditionalSupplyChainActor.DataSource = vvyvoz.GoodsShipment_AdditionalSupplyChainActor;
            try
            {
                ((ColumnView)this.gridAdditionalSupplyChainActor.MainView).FocusedRowHandle = vvyvoz.GoodsShipment_AdditionalSupplyChainActor.Count() - 1;
            }
            catch { }
        }
        /// <summary>
        /// Renumbers the supply chain actors 1..n in list order. For example, deleting the first of
        /// 1, 2, 3 leaves 2, 3, which become 1, 2.
        /// </summary>
        private void AdditionalSupplyChainActorRenum()
        {
            int i = 0;
            foreach (AdditionalSupplyChainActor _asca in vvyvoz.GoodsShipment_AdditionalSupplyChainActor)
            {
                i++;
                _asca.sequenceNumber = i;
            }
        }

        /// <summary>
        /// Deletes the focused supply chain actor, then renumbers before rebinding so the displayed
        /// numbers stay consecutive.
        /// </summary>
        private void btAdditionalSupplyChainActorDel_Click(object sender, EventArgs e)
        {
            var gridView = this.gridAdditionalSupplyChainActor.MainView as ColumnView;
            if (gridView.FocusedRowHandle < 0) return;
            AdditionalSupplyChainActor _Del = (AdditionalSupplyChainActor)gridView.GetFocusedRow();
            int lastRow = gridView.FocusedRowHandle;
            vvyvoz.GoodsShipment_AdditionalSupplyChainActor.Remove(_Del);
            AdditionalSupplyChainActorRenum();
            this.gridAdditionalSupplyChainActor.DataSource = null;
            this.gridAdditionalSupplyChainActor.DataSource = vvyvoz.GoodsShipment_AdditionalSupplyChainActor;
            try
            {
                // Focus lands one row above the deleted one; any exception is ignored.
                gridView.FocusedRowHandle = lastRow - 1;
            }
            catch { }
        }

        /// <summary>
        /// Edits the focused supply chain actor with btStorno disabled and redraws the grid
        /// afterwards.
        /// </summary>
        private void btAdditionalSupplyChainActorEdit_Click(object sender, EventArgs e)
        {
            var gridView = this.gridAdditionalSupplyChainActor.MainView as ColumnView;
            if (gridView.FocusedRowHandle < 0) return;
            FormAdditionalSupplyChainActor frm = new FormAdditionalSupplyChainActor((AdditionalSupplyChainActor)gridView.GetFocusedRow(), this.cis);
            frm.btStorno.Enabled = false;
            frm.ShowDialog(this);
            this.gridAdditionalSupplyChainActor.MainView.RefreshData();
        }
        #endregion

        #region GoodsShipment_Consignment_TransportEquipment

        /// <summary>
        /// Adds transport equipment to the consignment list on vvyvoz, numbered Count + 1. The
        /// dialog's te property is appended on OK.
        /// </summary>
        private void btGoodsShipment_Consignment_TransportEquipmentAdd_Click(object sender, EventArgs e)
        {
            if (vvyvoz.GoodsShipment_Consignment_TransportEquipment == null)
                vvyvoz.GoodsShipment_Consignment_TransportEquipment = new List<TransportEquipment>();

            TransportEquipment te = new TransportEquipment()
            {
                sequenceNumber = vvyvoz.GoodsShipment_Consignment_TransportEquipment.Count() + 1,
            };

            FormTransportEquipment frm = new FormTransportEquipment(te, this.cis);
            frm.ShowDialog(this);
            if (frm.DialogResult == DialogResult.OK)
            {
                vvyvoz.GoodsShipment_Consignment_TransportEquipment.Add(frm.te);
            }
            // The list is cleared and rebound so the grid sees an element appended to the plain
            // List<T>.
            this.gridTransportEquipment.DataSource = null;
            this.gridTransportEquipment.DataSource = vvyvoz.GoodsShipment_Consignment_TransportEquipment;
            try
            {
                ((ColumnView)gridTransportEquipment.MainView).FocusedRowHandle = vvyvoz.GoodsShipment_Consignment_TransportEquipment.Count() - 1;
            }
            catch { }
            
        }

        /// <summary>
        /// Keeps transport equipment numbered from 1 in list order. Each delete calls this before
        /// the grid is rebound.
        /// </summary>
        private void TransportEquipmentReNum()
        {
            int i = 0;
            foreach (TransportEquipment te in vvyvoz.GoodsShipment_Consignment_TransportEquipment)
            {
                i++;
                te.sequenceNumber = i;
            }
        }
        /// <summary>
        /// Deletes the focused transport equipment: save the handle, remove, renumber, rebind, then
        /// focus the row above.
        /// </summary>
        private void btGoodsShipment_Consignment_TransportEquipmentDel_Click(object sender, EventArgs e)
        {
            var gridView = this.gridTransportEquipment.MainView as ColumnView;
            if (gridView.FocusedRowHandle < 0) return;
            TransportEquipment te = (TransportEquipment)gridView.GetFocusedRow();
            int lastRow = gridView.FocusedRowHandle;
            vvyvoz.GoodsShipment_Consignment_TransportEquipment.Remove(te);
            TransportEquipmentReNum();
            this.gridTransportEquipment.DataSource = null;
            this.gridTransportEquipment.DataSource = vvyvoz.GoodsShipment_Consignment_TransportEquipment;
            try
            {
                ((ColumnView)gridTransportEquipment.MainView).FocusedRowHandle = lastRow - 1;
            }
            catch { }
        }
        
        /// <summary>
        /// Edits the focused transport equipment through its dialog with btStorno disabled, then
        /// refreshes the grid rows.
        /// </summary>
        private void btGoodsShipment_Consignment_TransportEquipmentEdit_Click(object sender, EventArgs e)
        {
            var gridView = this.gridTransportEquipment.MainView as ColumnView;
            if (gridView.FocusedRowHandle < 0) return;
            FormTransportEquipment frm = new FormTransportEquipment((TransportEquipment)gridView.GetFocusedRow(), this.cis);
            frm.btStorno.Enabled = false;
            frm.ShowDialog(this);
            this.gridTransportEquipment.MainView.RefreshData();
        }
        #endregion

        #region GoodsShipment_DepartureTransportMeans

        /// <summary>
        /// Adds a departure transport means to the consignment list on vvyvoz, starting at number
        /// Count + 1. The dialog's dtm property is appended only on OK.
        /// </summary>
        private void btGoodsShipment_DepartureTransportMeansAdd_Click(object sender, EventArgs e)
        {
            // Lazily created so the first click on an empty declaration works.
            if (vvyvoz.GoodsShipment_Consignment_DepartureTransportMeans == null)
                vvyvoz.GoodsShipment_Consignment_DepartureTransportMeans = new List<DepartureTransportMeans>();

            DepartureTransportMeans dtm = new DepartureTransportMeans()
            {
                sequenceNumber = vvyvoz.GoodsShipment_Consignment_DepartureTransportMeans.Count() + 1,
            };

            FormDepartureTransportMeans frm = new FormDepartureTransportMeans(dtm, this.cis);
            frm.ShowDialog(this);
            if (frm.DialogResult == DialogResult.OK)
            {
                vvyvoz.GoodsShipment_Consignment_DepartureTransportMeans.Add(frm.dtm);
            }
            // Clearing and reassigning DataSource makes the grid reread the list after a possible
            // Add.
            this.gridDepartureTransportMeans.DataSource = null;
            this.gridDepartureTransportMeans.DataSource = vvyvoz.GoodsShipment_Consignment_DepartureTransportMeans;
            try
            {
                ((ColumnView)gridDepartureTransportMeans.MainView).FocusedRowHandle = vvyvoz.GoodsShipment_Consignment_DepartureTransportMeans.Count() - 1;
            }
            catch { }

        }

        /// <summary>
        /// Renumbers departure transport means 1..n in list order so the next add's Count + 1 does
        /// not repeat an existing number.
        /// </summary>
        private void GoodsShipment_DepartureTransportMeansReNum()
        {
            int i = 0;
            foreach (DepartureTransportMeans dtm in vvyvoz.GoodsShipment_Consignment_DepartureTransportMeans)
            {
                i++;
                dtm.sequenceNumber = i;
            }
        }

        /// <summary>
        /// Deletes the focused departure transport means. A negative handle means no row is
        /// focused, so the handler does nothing.
        /// </summary>
        private void btGoodsShipment_DepartureTransportMeansDel_Click(object sender, EventArgs e)
        {
            var gridView = this.gridDepartureTransportMeans.MainView as ColumnView;
            if (gridView.FocusedRowHandle < 0) return;
            DepartureTransportMeans dtm = (DepartureTransportMeans)gridView.GetFocusedRow();
            int lastRow = gridView.FocusedRowHandle;
            vvyvoz.GoodsShipment_Consignment_DepartureTransportMeans.Remove(dtm);
            // Renumbering comes before the rebind, so the grid immediately shows consecutive
            // numbers.
            GoodsShipment_DepartureTransportMeansReNum();
            this.gridDepartureTransportMeans.DataSource = null;
            this.gridDepartureTransportMeans.DataSource = vvyvoz.GoodsShipment_Consignment_DepartureTransportMeans;
            try
            {
                ((ColumnView)gridDepartureTransportMeans.MainView).FocusedRowHandle = lastRow - 1;
            }
            catch { }
        }
        #endregion
    }
}
