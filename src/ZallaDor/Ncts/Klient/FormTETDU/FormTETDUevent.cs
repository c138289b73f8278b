/*
 * Manages the child lists of a transit document in a form: some lists hang off the house
 * consignment bound to the hc control, and others sit directly on tetdu at consignment level. Most
 * lists have an add, a delete and an edit click handler plus a renumbering helper, all following
 * one pattern. Add makes sure the list exists, opens a detail dialog on a new item numbered
 * Count+1, appends it only on OK, rebinds the grid and focuses the last row. Delete removes the
 * focused row, renumbers the rest 1..n, rebinds and moves focus one row up. Edit opens the same
 * dialog on the focused object and refreshes the grid.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ZallaDor.Ncts.Klient.FormTETDU
{
    public partial class FormTETDU : DevExpress.XtraEditors.XtraForm, Frm.IDocumentForm
    {
        /// <summary>
        /// Deletes the focused additional supply chain actor of the house consignment, calling
        /// HC_AdditionalSupplyChainActorRenum after removal and before the grid is rebound.
        /// </summary>
        private void btHC_AdditionalSupplyChainActorDel_Click(object sender, EventArgs e)
        {
            var gridView = gridHC_AdditionalSupplyChainActor.MainView as DevExpress.XtraGrid.Views.Base.ColumnView;
            // A negative handle means no data row is focused, for example on an empty grid, so the
            // handler does nothing.
            if (gridView.FocusedRowHandle < 0) return;
            // The local hc is the house consignment object, read from the DataSource of the form's
            // hc control; this.hc is needed because the local variable shadows the field name.
            var hc = (PostLine.DataEF.Models.TETDU.HouseConsignment)this.hc.DataSource;

            // The focused row object is taken from the grid before the list changes, so Remove
            // gets the exact instance the grid shows.
            var row = (PostLine.DataEF.Models.TETDU.AdditionalSupplyChainActor)gridView.GetFocusedRow();
            // The handle is saved before removal and rebinding, because those change what is
            // focused; it is used below to put focus one row above the deleted one.
            var cislo = gridView.FocusedRowHandle;
            hc.AdditionalSupplyChainActor.Remove(row);
            HC_AdditionalSupplyChainActorRenum();
            // Clearing DataSource before assigning the same list again makes the grid reload the
            // list from scratch and pick up the removal.
            gridHC_AdditionalSupplyChainActor.DataSource = null;
            gridHC_AdditionalSupplyChainActor.DataSource = hc.AdditionalSupplyChainActor;

            // Example: deleting the row at handle 2 focuses handle 1, the row that was just above
            // it. Deleting the first row (handle 0) asks for handle -1, and any exception from
            // setting the handle is swallowed by the empty catch.
            try { gridView.FocusedRowHandle = cislo - 1; }
            catch { }
        }

        /// <summary>
        /// Edits the focused supply chain actor of the house consignment: the dialog receives the
        /// grid's own row object, not a copy made here, and no result check follows, so the grid is
        /// refreshed however the dialog closes.
        /// </summary>
        private void btHC_AdditionalSupplyChainActorEdit_Click(object sender, EventArgs e)
        {
            var gridView = gridHC_AdditionalSupplyChainActor.MainView as DevExpress.XtraGrid.Views.Base.ColumnView;
            if (gridView.FocusedRowHandle < 0) return;
            var frm = new FormAdditionalSupplyChainActor((PostLine.DataEF.Models.TETDU.AdditionalSupplyChainActor)gridView.GetFocusedRow(), cis);
            // btStorno on the dialog is disabled for edits, while the add handlers leave it as the
            // dialog sets it.
            frm.btStorno.Enabled = false;
            frm.ShowDialog(this);
            // RefreshData redraws the rows from the same bound list without rebinding, which is
            // enough here because no item was added or removed.
            gridHC_AdditionalSupplyChainActor.MainView.RefreshData();
        }

        /// <summary>
        /// Adds a previous document to the house consignment; the new item is appended only if the
        /// dialog returns OK, but the grid is rebound either way.
        /// </summary>
        private void btHC_PreviousDocumentAdd_Click(object sender, EventArgs e)
        {
            var hc = (PostLine.DataEF.Models.TETDU.HouseConsignment)this.hc.DataSource;
            // A house consignment may come with no list at all; creating an empty one here lets
            // Count and Add below work for the first item.
            if (hc.PreviousDocument == null) hc.PreviousDocument = new List<PostLine.DataEF.Models.TETDU.PreviousDocument>();
            // The new item is numbered one past the current count, so with 3 documents it gets 4;
            // this matches its position only because delete renumbers the list 1..n.
            // formDataContext and "HC" are passed through to this dialog, while the other document
            // dialogs get only cis.
            var frm = new FormPreviousDocument(new PostLine.DataEF.Models.TETDU.PreviousDocument { sequenceNumber = hc.PreviousDocument.Count() + 1 }, cis, formDataContext, "HC");
            frm.ShowDialog(this);
            if (frm.DialogResult == DialogResult.OK)
            {
                // What is added is the dialog's pd field; on any other result nothing is added.
                hc.PreviousDocument.Add(frm.pd);
            }
            gridHC_PreviousDocument.DataSource = null;
            gridHC_PreviousDocument.DataSource = hc.PreviousDocument;
            // Focus goes to the last row, Count-1, which after a successful add is the new item; 4
            // items gives handle 3.
            try { ((DevExpress.XtraGrid.Views.Base.ColumnView)gridHC_PreviousDocument.MainView).FocusedRowHandle = hc.PreviousDocument.Count() - 1; }
            catch { }
        }
        /// <summary>
        /// Rewrites the sequenceNumber of every previous document of the house consignment to its
        /// 1-based position in list order, so numbers 1,3,4 left after a delete become 1,2,3.
        /// </summary>
        private void HC_PreviousDocumentRenum()
        {
            var hc = (PostLine.DataEF.Models.TETDU.HouseConsignment)this.hc.DataSource;
            int i = 0;
            foreach (PostLine.DataEF.Models.TETDU.PreviousDocument r in hc.PreviousDocument)
            {
                i++;
                r.sequenceNumber = i;
            }
        }
        /// <summary>
        /// Same delete flow as the other lists: remove the focused previous document, renumber,
        /// rebind, then step focus up one row.
        /// </summary>
        private void btHC_PreviousDocumentDel_Click(object sender, EventArgs e)
        {
            var gridView = gridHC_PreviousDocument.MainView as DevExpress.XtraGrid.Views.Base.ColumnView;
            if (gridView.FocusedRowHandle < 0) return;
            var hc = (PostLine.DataEF.Models.TETDU.HouseConsignment)this.hc.DataSource;

            var row = (PostLine.DataEF.Models.TETDU.PreviousDocument)gridView.GetFocusedRow();
            var cislo = gridView.FocusedRowHandle;
            hc.PreviousDocument.Remove(row);
            // Renumbering runs after Remove and before the rebind, so the grid shows the closed-up
            // numbers at once.
            HC_PreviousDocumentRenum();
            gridHC_PreviousDocument.DataSource = null;
            gridHC_PreviousDocument.DataSource = hc.PreviousDocument;
            // Focus is set twice, first through the grid's MainView and then through the gridView
            // variable taken from that same MainView, each in its own empty try/catch.
            try { ((DevExpress.XtraGrid.Views.Base.ColumnView)gridHC_PreviousDocument.MainView).FocusedRowHandle = cislo - 1; }
            catch { }
            try { gridView.FocusedRowHandle = cislo - 1; }
            catch { }
        }
        /// <summary>
        /// Opens the previous document dialog on the focused house consignment item with the same
        /// extra arguments as the add handler; the grid is refreshed afterward without a result
        /// check.
        /// </summary>
        private void btHC_PreviousDocumentEdit_Click(object sender, EventArgs e)
        {
            var gridView = gridHC_PreviousDocument.MainView as DevExpress.XtraGrid.Views.Base.ColumnView;
            if (gridView.FocusedRowHandle < 0) return;
            var frm = new FormPreviousDocument((PostLine.DataEF.Models.TETDU.PreviousDocument)gridView.GetFocusedRow(), cis, formDataContext, "HC");
            frm.btStorno.Enabled = false;
            frm.ShowDialog(this);
            gridHC_PreviousDocument.MainView.RefreshData();
        }
        /// <summary>
        /// Adds a supporting document to the house consignment: ensure the list exists, number the
        /// new item Count+1, append the dialog's sd only on OK, rebind and focus the last row.
        /// </summary>
        private void btHC_SupportingDocumentAdd_Click(object sender, EventArgs e)
        {
            var hc = (PostLine.DataEF.Models.TETDU.HouseConsignment)this.hc.DataSource;
            if (hc.SupportingDocument == null) hc.SupportingDocument = new List<PostLine.DataEF.Models.TETDU.SupportingDocument>();
            var frm = new FormSupportingDocument(new PostLine.DataEF.Models.TETDU.SupportingDocument { sequenceNumber = hc.SupportingDocument.Count() + 1 }, cis);
            frm.ShowDialog(this);
            if (frm.DialogResult == DialogResult.OK)
            {
                hc.SupportingDocument.Add(frm.sd);
            }
            gridHC_SupportingDocument.DataSource = null;
            gridHC_SupportingDocument.DataSource = hc.SupportingDocument;
            // Focus lands on the last row even when the dialog was not confirmed, in which case
            // that is the item that was already last; on an empty list the handle is -1 and any
            // failure is ignored.
            try { ((DevExpress.XtraGrid.Views.Base.ColumnView)gridHC_SupportingDocument.MainView).FocusedRowHandle = hc.SupportingDocument.Count() - 1; }
            catch { }
        }
        /// <summary>
        /// Renumbers the house consignment's supporting documents 1..n in list order; the delete
        /// handler calls it after removal.
        /// </summary>
        private void HC_SupportingDocumentRenum()
        {
            var hc = (PostLine.DataEF.Models.TETDU.HouseConsignment)this.hc.DataSource;
            int i = 0;
            foreach (PostLine.DataEF.Models.TETDU.SupportingDocument r in hc.SupportingDocument)
            {
                i++;
                r.sequenceNumber = i;
            }
        }
        /// <summary>
        /// Deletes the focused supporting document of the house consignment and keeps the remaining
        /// numbers contiguous.
        /// </summary>
        private void btHC_SupportingDocumentDel_Click(object sender, EventArgs e)
        {
            var gridView = gridHC_SupportingDocument.MainView as DevExpress.XtraGrid.Views.Base.ColumnView;
            if (gridView.FocusedRowHandle < 0) return;
            var hc = (PostLine.DataEF.Models.TETDU.HouseConsignment)this.hc.DataSource;
            var row = (PostLine.DataEF.Models.TETDU.SupportingDocument)gridView.GetFocusedRow();
            var cislo = gridView.FocusedRowHandle;
            // Remove must come before the renumbering call, otherwise the deleted item would still
            // take a position and the numbers would keep a gap.
            hc.SupportingDocument.Remove(row);
            HC_SupportingDocumentRenum();
            gridHC_SupportingDocument.DataSource = null;
            gridHC_SupportingDocument.DataSource = hc.SupportingDocument;
            // With handle 0 deleted this asks for -1; both attempts sit in empty catches, so focus
            // handling never makes the click fail.
            try { ((DevExpress.XtraGrid.Views.Base.ColumnView)gridHC_SupportingDocument.MainView).FocusedRowHandle = cislo - 1; }
            catch { }
            try { gridView.FocusedRowHandle = cislo - 1; }
            catch { }
        }
        /// <summary>
        /// Edit for supporting documents: the dialog works on the focused object itself and gets
        /// only cis besides it.
        /// </summary>
        private void btHC_SupportingDocumentEdit_Click(object sender, EventArgs e)
        {
            var gridView = gridHC_SupportingDocument.MainView as DevExpress.XtraGrid.Views.Base.ColumnView;
            if (gridView.FocusedRowHandle < 0) return;
            var frm = new FormSupportingDocument((PostLine.DataEF.Models.TETDU.SupportingDocument)gridView.GetFocusedRow(), cis);
            frm.btStorno.Enabled = false;
            frm.ShowDialog(this);
            gridHC_SupportingDocument.MainView.RefreshData();
        }
        /// <summary>
        /// Adds a transport document to the house consignment, appending the dialog's td field only
        /// when the result is OK.
        /// </summary>
        private void btHC_TransportDocumentAdd_Click(object sender, EventArgs e)
        {
            var hc = (PostLine.DataEF.Models.TETDU.HouseConsignment)this.hc.DataSource;
            if (hc.TransportDocument == null) hc.TransportDocument = new List<PostLine.DataEF.Models.TETDU.TransportDocument>();
            // Example: the empty list just created above gives the first document sequenceNumber
            // 1.
            var frm = new FormTransportDocument(new PostLine.DataEF.Models.TETDU.TransportDocument { sequenceNumber = hc.TransportDocument.Count() + 1 }, cis);
            frm.ShowDialog(this);
            if (frm.DialogResult == DialogResult.OK)
            {
                hc.TransportDocument.Add(frm.td);
            }
            gridHC_TransportDocument.DataSource = null;
            gridHC_TransportDocument.DataSource = hc.TransportDocument;
            try { ((DevExpress.XtraGrid.Views.Base.ColumnView)gridHC_TransportDocument.MainView).FocusedRowHandle = hc.TransportDocument.Count() - 1; }
            catch { }
        }
        /// <summary>
        /// Gives each transport document of the house consignment its 1-based position as its
        /// sequenceNumber.
        /// </summary>
        private void HC_TransportDocumentRenum()
        {
            var hc = (PostLine.DataEF.Models.TETDU.HouseConsignment)this.hc.DataSource;
            int i = 0;
            foreach (PostLine.DataEF.Models.TETDU.TransportDocument r in hc.TransportDocument)
            {
                i++;
                r.sequenceNumber = i;
            }
        }
        /// <summary>
        /// Deletes the focused transport document of the house consignment, renumbers the rest and
        /// rebinds before moving focus.
        /// </summary>
        private void btHC_TransportDocumentDel_Click(object sender, EventArgs e)
        {
            var gridView = gridHC_TransportDocument.MainView as DevExpress.XtraGrid.Views.Base.ColumnView;
            if (gridView.FocusedRowHandle < 0) return;
            var hc = (PostLine.DataEF.Models.TETDU.HouseConsignment)this.hc.DataSource;

            var row = (PostLine.DataEF.Models.TETDU.TransportDocument)gridView.GetFocusedRow();
            var cislo = gridView.FocusedRowHandle;
            hc.TransportDocument.Remove(row);
            HC_TransportDocumentRenum();
            gridHC_TransportDocument.DataSource = null;
            gridHC_TransportDocument.DataSource = hc.TransportDocument;
            try { ((DevExpress.XtraGrid.Views.Base.ColumnView)gridHC_TransportDocument.MainView).FocusedRowHandle = cislo - 1; }
            catch { }
            try { gridView.FocusedRowHandle = cislo - 1; }
            catch { }
        }
        /// <summary>
        /// Edits the focused transport document and refreshes the grid, with no rebinding since the
        /// list length is unchanged.
        /// </summary>
        private void btHC_TransportDocumentEdit_Click(object sender, EventArgs e)
        {
            var gridView = gridHC_TransportDocument.MainView as DevExpress.XtraGrid.Views.Base.ColumnView;
            if (gridView.FocusedRowHandle < 0) return;
            var frm = new FormTransportDocument((PostLine.DataEF.Models.TETDU.TransportDocument)gridView.GetFocusedRow(), cis);
            frm.btStorno.Enabled = false;
            frm.ShowDialog(this);
            gridHC_TransportDocument.MainView.RefreshData();
        }
        /// <summary>
        /// Adds an additional reference to the house consignment; the dialog's ar field is appended
        /// only on OK.
        /// </summary>
        private void btHC_AdditionalReferenceAdd_Click(object sender, EventArgs e)
        {
            var hc = (PostLine.DataEF.Models.TETDU.HouseConsignment)this.hc.DataSource;
            if (hc.AdditionalReference == null) hc.AdditionalReference = new List<PostLine.DataEF.Models.TETDU.AdditionalReference>();
            var frm = new FormAdditionalReference(new PostLine.DataEF.Models.TETDU.AdditionalReference { sequenceNumber = hc.AdditionalReference.Count() + 1 }, cis);
            frm.ShowDialog(this);
            if (frm.DialogResult == DialogResult.OK)
            {
                hc.AdditionalReference.Add(frm.ar);
            }
            gridHC_AdditionalReference.DataSource = null;
            gridHC_AdditionalReference.DataSource = hc.AdditionalReference;
            try { ((DevExpress.XtraGrid.Views.Base.ColumnView)gridHC_AdditionalReference.MainView).FocusedRowHandle = hc.AdditionalReference.Count() - 1; }
            catch { }
        }
        /// <summary>
        /// Renumbers the house consignment's additional references to 1..n.
        /// </summary>
        private void HC_AdditionalReferenceRenum()
        {
            var hc = (PostLine.DataEF.Models.TETDU.HouseConsignment)this.hc.DataSource;
            int i = 0;
            foreach (PostLine.DataEF.Models.TETDU.AdditionalReference r in hc.AdditionalReference)
            {
                i++;
                r.sequenceNumber = i;
            }
        }
        /// <summary>
        /// Deletes the focused additional reference. With references 1,2,3 and the second deleted
        /// (handle 1), the rest become 1,2 and focus moves to handle 0.
        /// </summary>
        private void btHC_AdditionalReferenceDel_Click(object sender, EventArgs e)
        {
            var gridView = gridHC_AdditionalReference.MainView as DevExpress.XtraGrid.Views.Base.ColumnView;
            if (gridView.FocusedRowHandle < 0) return;

            var hc = (PostLine.DataEF.Models.TETDU.HouseConsignment)this.hc.DataSource;

            var row = (PostLine.DataEF.Models.TETDU.AdditionalReference)gridView.GetFocusedRow();
            var cislo = gridView.FocusedRowHandle;
            hc.AdditionalReference.Remove(row);
            HC_AdditionalReferenceRenum();
            gridHC_AdditionalReference.DataSource = null;
            gridHC_AdditionalReference.DataSource = hc.AdditionalReference;
            try { ((DevExpress.XtraGrid.Views.Base.ColumnView)gridHC_AdditionalReference.MainView).FocusedRowHandle = cislo - 1; }
            catch { }
            try { gridView.FocusedRowHandle = cislo - 1; }
            catch { }
        }
        /// <summary>
        /// Edits the focused additional reference with btStorno disabled, and refreshes the grid
        /// regardless of the result.
        /// </summary>
        private void btHC_AdditionalReferenceEdit_Click(object sender, EventArgs e)
        {
            var gridView = gridHC_AdditionalReference.MainView as DevExpress.XtraGrid.Views.Base.ColumnView;
            if (gridView.FocusedRowHandle < 0) return;
            var frm = new FormAdditionalReference((PostLine.DataEF.Models.TETDU.AdditionalReference)gridView.GetFocusedRow(), cis);
            frm.btStorno.Enabled = false;
            frm.ShowDialog(this);
            gridHC_AdditionalReference.MainView.RefreshData();
        }
        
        /// <summary>
        /// From here on the lists belong to the consignment itself and live on tetdu, so no house
        /// consignment is read from the hc control; otherwise the add flow is the same.
        /// </summary>
        private void btAdditionalSupplyChainActorAdd_Click(object sender, EventArgs e)
        {
            // Creates the consignment-level actor list on first use, so the numbering and Add
            // below have a list to work on.
            if (tetdu.Consignment_AdditionalSupplyChainActor == null) tetdu.Consignment_AdditionalSupplyChainActor = new List<PostLine.DataEF.Models.TETDU.AdditionalSupplyChainActor>();
            var frm = new FormAdditionalSupplyChainActor(new PostLine.DataEF.Models.TETDU.AdditionalSupplyChainActor { sequenceNumber = tetdu.Consignment_AdditionalSupplyChainActor.Count() + 1 }, cis);
            frm.ShowDialog(this);
            if (frm.DialogResult == DialogResult.OK)
            {
                // Appends the dialog's asca field; a cancelled dialog leaves the list unchanged,
                // though the grid is still rebound below.
                tetdu.Consignment_AdditionalSupplyChainActor.Add(frm.asca);
            }
            gridAdditionalSupplyChainActor.DataSource = null;
            gridAdditionalSupplyChainActor.DataSource = tetdu.Consignment_AdditionalSupplyChainActor;
            try { ((DevExpress.XtraGrid.Views.Base.ColumnView)gridAdditionalSupplyChainActor.MainView).FocusedRowHandle = tetdu.Consignment_AdditionalSupplyChainActor.Count() - 1; }
            catch { }
        }
        /// <summary>
        /// Renumbers tetdu's consignment-level supply chain actors 1..n in list order; the delete
        /// handler calls it right after removal.
        /// </summary>
        private void AdditionalSupplyChainActorRenum()
        {
            int i = 0;
            foreach (PostLine.DataEF.Models.TETDU.AdditionalSupplyChainActor r in tetdu.Consignment_AdditionalSupplyChainActor)
            {
                i++;
                r.sequenceNumber = i;
            }
        }
        /// <summary>
        /// Deletes the focused consignment-level supply chain actor, working directly on tetdu's
        /// list instead of a house consignment.
        /// </summary>
        private void btAdditionalSupplyChainActorDel_Click(object sender, EventArgs e)
        {
            var gridView = gridAdditionalSupplyChainActor.MainView as DevExpress.XtraGrid.Views.Base.ColumnView;
            if (gridView.FocusedRowHandle < 0) return;

            var row = (PostLine.DataEF.Models.TETDU.AdditionalSupplyChainActor)gridView.GetFocusedRow();
            var cislo = gridView.FocusedRowHandle;
            tetdu.Consignment_AdditionalSupplyChainActor.Remove(row);
            AdditionalSupplyChainActorRenum();
            gridAdditionalSupplyChainActor.DataSource = null;
            gridAdditionalSupplyChainActor.DataSource = tetdu.Consignment_AdditionalSupplyChainActor;
            // Focus steps up one row through the gridView variable only; deleting row 0 asks for
            // handle -1, and any exception is ignored.
            try { gridView.FocusedRowHandle = cislo - 1; }
            catch { }
        }
        /// <summary>
        /// Edits the focused consignment-level actor through the same dialog type used for the
        /// house consignment actors.
        /// </summary>
        private void btAdditionalSupplyChainActorEdit_Click(object sender, EventArgs e)
        {
            var gridView = gridAdditionalSupplyChainActor.MainView as DevExpress.XtraGrid.Views.Base.ColumnView;
            if (gridView.FocusedRowHandle < 0) return;
            var frm = new FormAdditionalSupplyChainActor((PostLine.DataEF.Models.TETDU.AdditionalSupplyChainActor)gridView.GetFocusedRow(), cis);
            frm.btStorno.Enabled = false;
            frm.ShowDialog(this);
            gridAdditionalSupplyChainActor.MainView.RefreshData();
        }
        /// <summary>
        /// Adds transport equipment at consignment level; the new item gets Count+1, and the
        /// dialog's te field is appended only on OK.
        /// </summary>
        private void btTransportEquipmentAdd_Click(object sender, EventArgs e)
        {
            if (tetdu.Consignment_TransportEquipment == null) tetdu.Consignment_TransportEquipment = new List<PostLine.DataEF.Models.TETDU.TransportEquipment>();
            var frm = new FormTransportEquipment(new PostLine.DataEF.Models.TETDU.TransportEquipment { sequenceNumber = tetdu.Consignment_TransportEquipment.Count() + 1 }, cis);
            frm.ShowDialog(this);
            if (frm.DialogResult == DialogResult.OK)
            {
                tetdu.Consignment_TransportEquipment.Add(frm.te);
            }
            gridTransportEquipment.DataSource = null;
            gridTransportEquipment.DataSource = tetdu.Consignment_TransportEquipment;
            try { ((DevExpress.XtraGrid.Views.Base.ColumnView)gridTransportEquipment.MainView).FocusedRowHandle = tetdu.Consignment_TransportEquipment.Count() - 1; }
            catch { }
        }
        /// <summary>
        /// Renumbers tetdu's transport equipment 1..n in list order.
        /// </summary>
        private void TransportEquipmentReNum()
        {
            int i = 0;
            foreach (PostLine.DataEF.Models.TETDU.TransportEquipment r in tetdu.Consignment_TransportEquipment)
            {
                i++;
                r.sequenceNumber = i;
            }
        }
        /// <summary>
        /// Deletes the focused transport equipment, renumbers, rebinds and focuses the row above
        /// through MainView.
        /// </summary>
        private void btTransportEquipmentDel_Click(object sender, EventArgs e)
        {
            var gridView = gridTransportEquipment.MainView as DevExpress.XtraGrid.Views.Base.ColumnView;
            if (gridView.FocusedRowHandle < 0) return;

            var row = (PostLine.DataEF.Models.TETDU.TransportEquipment)gridView.GetFocusedRow();
            var cislo = gridView.FocusedRowHandle;
            tetdu.Consignment_TransportEquipment.Remove(row);
            TransportEquipmentReNum();
            gridTransportEquipment.DataSource = null;
            gridTransportEquipment.DataSource = tetdu.Consignment_TransportEquipment;
            try { ((DevExpress.XtraGrid.Views.Base.ColumnView)gridTransportEquipment.MainView).FocusedRowHandle = cislo - 1; }
            catch { }
        }
        /// <summary>
        /// Edits the focused transport equipment and refreshes the grid afterward.
        /// </summary>
        private void btTransportEquipmentEdit_Click(object sender, EventArgs e)
        {
            var gridView = gridTransportEquipment.MainView as DevExpress.XtraGrid.Views.Base.ColumnView;
            if (gridView.FocusedRowHandle < 0) return;
            var frm = new FormTransportEquipment((PostLine.DataEF.Models.TETDU.TransportEquipment)gridView.GetFocusedRow(), cis);
            frm.btStorno.Enabled = false;
            frm.ShowDialog(this);
            gridTransportEquipment.MainView.RefreshData();
        }
        /// <summary>
        /// Adds a consignment-level previous document. It passes the same formDataContext as the
        /// house consignment version, but a different last argument to the dialog.
        /// </summary>
        private void btPreviousDocumentAdd_Click(object sender, EventArgs e)
        {
            if (tetdu.Consignment_PreviousDocument == null) tetdu.Consignment_PreviousDocument = new List<PostLine.DataEF.Models.TETDU.PreviousDocument>();
            var frm = new FormPreviousDocument(new PostLine.DataEF.Models.TETDU.PreviousDocument { sequenceNumber = tetdu.Consignment_PreviousDocument.Count() + 1 }, cis, formDataContext, "");
            frm.ShowDialog(this);
            if (frm.DialogResult == DialogResult.OK)
            {
                tetdu.Consignment_PreviousDocument.Add(frm.pd);
            }
            gridPreviousDocument.DataSource = null;
            gridPreviousDocument.DataSource = tetdu.Consignment_PreviousDocument;
            try { ((DevExpress.XtraGrid.Views.Base.ColumnView)gridPreviousDocument.MainView).FocusedRowHandle = tetdu.Consignment_PreviousDocument.Count() - 1; }
            catch { }
        }
        /// <summary>
        /// Renumbers tetdu's consignment-level previous documents to their 1-based positions.
        /// </summary>
        private void PreviousDocumentReNum()
        {
            int i = 0;
            foreach (PostLine.DataEF.Models.TETDU.PreviousDocument r in tetdu.Consignment_PreviousDocument)
            {
                i++;
                r.sequenceNumber = i;
            }
        }
        /// <summary>
        /// Deletes the focused consignment-level previous document and closes the number gap before
        /// rebinding.
        /// </summary>
        private void btPreviousDocumentDel_Click(object sender, EventArgs e)
        {
            var gridView = gridPreviousDocument.MainView as DevExpress.XtraGrid.Views.Base.ColumnView;
            if (gridView.FocusedRowHandle < 0) return;

            var row = (PostLine.DataEF.Models.TETDU.PreviousDocument)gridView.GetFocusedRow();
            var cislo = gridView.FocusedRowHandle;
            tetdu.Consignment_PreviousDocument.Remove(row);
            PreviousDocumentReNum();
            gridPreviousDocument.DataSource = null;
            gridPreviousDocument.DataSource = tetdu.Consignment_PreviousDocument;
            // Deleting handle 3 focuses handle 2; the empty catch absorbs a failure when the first
            // row was deleted.
            try { ((DevExpress.XtraGrid.Views.Base.ColumnView)gridPreviousDocument.MainView).FocusedRowHandle = cislo - 1; }
            catch { }
        }
        /// <summary>
        /// Opens the focused consignment-level previous document for editing, passing the same
        /// extra arguments as its add handler.
        /// </summary>
        private void btPreviousDocumentEdit_Click(object sender, EventArgs e)
        {
            var gridView = gridPreviousDocument.MainView as DevExpress.XtraGrid.Views.Base.ColumnView;
            if (gridView.FocusedRowHandle < 0) return;
            var frm = new FormPreviousDocument((PostLine.DataEF.Models.TETDU.PreviousDocument)gridView.GetFocusedRow(), cis, formDataContext, "");
            frm.btStorno.Enabled = false;
            frm.ShowDialog(this);
            gridPreviousDocument.MainView.RefreshData();
        }
        /// <summary>
        /// Adds a consignment-level supporting document: the list is created on first use, the new
        /// item is numbered Count+1, and the dialog's sd is appended only on OK.
        /// </summary>
        private void btSupportingDocumentAdd_Click(object sender, EventArgs e)
        {
            if (tetdu.Consignment_SupportingDocument == null) tetdu.Consignment_SupportingDocument = new List<PostLine.DataEF.Models.TETDU.SupportingDocument>();
            var frm = new FormSupportingDocument(new PostLine.DataEF.Models.TETDU.SupportingDocument { sequenceNumber = tetdu.Consignment_SupportingDocument.Count() + 1 }, cis);
            frm.ShowDialog(this);
            if (frm.DialogResult == DialogResult.OK)
            {
                tetdu.Consignment_SupportingDocument.Add(frm.sd);
            }
            gridSupportingDocument.DataSource = null;
            gridSupportingDocument.DataSource = tetdu.Consignment_SupportingDocument;
            // Focuses the last row after the rebind; with 5 documents that is handle 4.
            try { ((DevExpress.XtraGrid.Views.Base.ColumnView)gridSupportingDocument.MainView).FocusedRowHandle = tetdu.Consignment_SupportingDocument.Count() - 1; }
            catch { }
        }
        /// <summary>
        /// Renumbers tetdu's consignment-level supporting documents to 1..n; the loop walks the
        /// list in order, so list order defines the numbers.
        /// </summary>
        private void SupportingDocumentReNum()
        {
            int i = 0;
            foreach (PostLine.DataEF.Models.TETDU.SupportingDocument r in tetdu.Consignment_SupportingDocument)
            {
                i++;
                // The counter is incremented before the assignment, so the first item gets 1
                // rather than 0.
                r.sequenceNumber = i;
            }
        }
    }
}
