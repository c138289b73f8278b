/*
 * Handles the add, delete and edit buttons for the child lists of the declaration held in vvyvoz,
 * and for the additional procedures of the goods item bound through gi. The lists are routing
 * countries, previous, supporting and transport documents, additional references, additional
 * information and enhanced or processed goods. Add handlers create a list on first use, open a
 * modal dialog on a new item, and append the dialog's item only when it returns OK. Edit handlers
 * pass the focused row's object to the dialog and then repaint the grid. Delete handlers remove
 * the focused object, and for numbered lists call the matching ReNum method so sequenceNumber
 * stays 1..n in list order. After every add or delete the grid is rebound to the list.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace ZallaDor.Ncts.Klient.FormVVyvoz
{
    public partial class FormVVyvoz : DevExpress.XtraEditors.XtraForm, ZallaDor.Ncts.Klient.Frm.IDocumentForm
    {
        /// <summary>
        /// Opens the departure transport means dialog on the focused row. A negative
        /// FocusedRowHandle means no data row is focused, for example in an empty grid, so the
        /// handler does nothing. The dialog's btStorno button is disabled before it is shown.
        /// </summary>
        private void btGoodsShipment_DepartureTransportMeansEdit_Click(object sender, EventArgs e)
        {
            if (((DevExpress.XtraGrid.Views.Base.ColumnView)gridDepartureTransportMeans.MainView).FocusedRowHandle < 0)
                return;
            // GetFocusedRow returns the item bound to that row, so the dialog receives the object
            // stored in the list rather than a copy made here.
            FormDepartureTransportMeans f = new FormDepartureTransportMeans((ZallaDor.PostLine.DataEF.Models.VVyvoz.DepartureTransportMeans)((DevExpress.XtraGrid.Views.Base.ColumnView)gridDepartureTransportMeans.MainView).GetFocusedRow(), cis);
            f.btStorno.Enabled = false;
            f.ShowDialog(this);
            // No rebind is needed after an edit, because the list itself did not change.
            // RefreshData only repaints the rows from the same objects, so any values the dialog
            // wrote into the item appear in the grid.
            gridDepartureTransportMeans.MainView.RefreshData();

        }

        /// <summary>
        /// The new item's sequenceNumber is one past the current count: with three countries
        /// listed, it gets 4. This matches its position once appended, because the delete handler
        /// renumbers the list to 1..n. On any result other than OK the new object is dropped, but
        /// the grid is still rebound and focus still moves to the last row.
        /// </summary>
        private void btGoodsShipment_CountryOfRoutingOfConsignmentAdd_Click(object sender, EventArgs e)
        {
            // The list can be null when the declaration has no routing countries yet. Creating it
            // here lets the Count and Add calls below work.
            if (vvyvoz.GoodsShipment_Consignment_CountryOfRoutingOfConsignment == null)
                vvyvoz.GoodsShipment_Consignment_CountryOfRoutingOfConsignment = new System.Collections.Generic.List<ZallaDor.PostLine.DataEF.Models.VVyvoz.CountryOfRoutingOfConsignment>();

            // The dialog fills the item it is given, and on OK the handler reads the result back
            // from f.crc.
            FormCountryOfRoutingOfConsignment f = new FormCountryOfRoutingOfConsignment(new ZallaDor.PostLine.DataEF.Models.VVyvoz.CountryOfRoutingOfConsignment() { sequenceNumber = vvyvoz.GoodsShipment_Consignment_CountryOfRoutingOfConsignment.Count() + 1 }, cis);
            f.ShowDialog(this);
            if (f.DialogResult == DialogResult.OK)
                vvyvoz.GoodsShipment_Consignment_CountryOfRoutingOfConsignment.Add(f.crc);

            // Clearing DataSource before assigning the same list makes the grid drop its rows and
            // bind afresh. A plain List raises no change events when items are added or removed,
            // so the grid would not otherwise see the new item.
            gridCountryOfRoutingOfConsignment.DataSource = null;
            gridCountryOfRoutingOfConsignment.DataSource = vvyvoz.GoodsShipment_Consignment_CountryOfRoutingOfConsignment;
            // Focuses the last row, which holds the appended item after OK. With an empty list the
            // value is -1, meaning no row. Any exception from the focus change is swallowed, so it
            // cannot abort the handler after the data is already updated.
            try { ((DevExpress.XtraGrid.Views.Base.ColumnView)gridCountryOfRoutingOfConsignment.MainView).FocusedRowHandle = vvyvoz.GoodsShipment_Consignment_CountryOfRoutingOfConsignment.Count() - 1; } catch { }
        }

        /// <summary>
        /// Rewrites sequenceNumber as 1, 2, 3 and so on, in list order. For example, after deleting
        /// the second of items numbered 1, 2, 3, 4, the list holds 1, 3, 4 and leaves here as 1, 2,
        /// 3. It needs a non-null list, because foreach over null throws.
        /// </summary>
        private void GoodsShipment_CountryOfRoutingOfConsignmentReNum()
        {
            int i = 0;
            foreach (ZallaDor.PostLine.DataEF.Models.VVyvoz.CountryOfRoutingOfConsignment crcTemp in vvyvoz.GoodsShipment_Consignment_CountryOfRoutingOfConsignment)
            {
                i++;
                crcTemp.sequenceNumber = i;
            }
        }

        /// <summary>
        /// Removes the focused routing country and closes the gap in the numbering.
        /// </summary>
        private void btCountryOfRoutingOfConsignmentDel_Click(object sender, EventArgs e)
        {
            if (((DevExpress.XtraGrid.Views.Base.ColumnView)gridCountryOfRoutingOfConsignment.MainView).FocusedRowHandle < 0)
                return;
            // The row object and its handle are both read before Remove, because removing the item
            // changes what the grid reports as focused.
            ZallaDor.PostLine.DataEF.Models.VVyvoz.CountryOfRoutingOfConsignment crcZrus = (ZallaDor.PostLine.DataEF.Models.VVyvoz.CountryOfRoutingOfConsignment)((DevExpress.XtraGrid.Views.Base.ColumnView)gridCountryOfRoutingOfConsignment.MainView).GetFocusedRow();
            int focusRowHandle = ((DevExpress.XtraGrid.Views.Base.ColumnView)gridCountryOfRoutingOfConsignment.MainView).FocusedRowHandle;

            // Renumbering runs before the rebind, so the grid shows the compacted numbers as soon
            // as it is bound again.
            vvyvoz.GoodsShipment_Consignment_CountryOfRoutingOfConsignment.Remove(crcZrus);
            GoodsShipment_CountryOfRoutingOfConsignmentReNum();

            gridCountryOfRoutingOfConsignment.DataSource = null;
            gridCountryOfRoutingOfConsignment.DataSource = vvyvoz.GoodsShipment_Consignment_CountryOfRoutingOfConsignment;
            // Moves focus to the row above the deleted one: deleting handle 2 focuses handle 1.
            // Deleting the first row gives -1, meaning no focused row. Exceptions from the focus
            // change are swallowed.
            try { ((DevExpress.XtraGrid.Views.Base.ColumnView)gridCountryOfRoutingOfConsignment.MainView).FocusedRowHandle = focusRowHandle - 1; } catch { }
        }

        /// <summary>
        /// Edits the focused routing country in the same way as the departure transport means edit:
        /// no new item, no rebind, only a repaint after the dialog closes.
        /// </summary>
        private void btGoodsShipment_CountryOfRoutingOfConsignmentEdit_Click(object sender, EventArgs e)
        {
            if (((DevExpress.XtraGrid.Views.Base.ColumnView)gridCountryOfRoutingOfConsignment.MainView).FocusedRowHandle < 0)
                return;
            FormCountryOfRoutingOfConsignment f = new FormCountryOfRoutingOfConsignment((ZallaDor.PostLine.DataEF.Models.VVyvoz.CountryOfRoutingOfConsignment)((DevExpress.XtraGrid.Views.Base.ColumnView)gridCountryOfRoutingOfConsignment.MainView).GetFocusedRow(), cis);
            f.btStorno.Enabled = false;
            f.ShowDialog(this);
            gridCountryOfRoutingOfConsignment.MainView.RefreshData();
        }

        /// <summary>
        /// Follows the same add flow as the routing countries, numbered Count + 1. The difference
        /// is that the dialog also receives formDataContext and the literal "GoodsShipment". The
        /// result comes back in f.pd.
        /// </summary>
        private void btPreviousDocumentAdd_Click(object sender, EventArgs e)
        {
            if (vvyvoz.GoodsShipment_PreviousDocument == null)
                vvyvoz.GoodsShipment_PreviousDocument = new System.Collections.Generic.List<ZallaDor.PostLine.DataEF.Models.VVyvoz.PreviousDocument>();

            // The edit handler below passes the same formDataContext and "GoodsShipment"
            // arguments, so the dialog opens the same way whether it is adding or editing.
            FormPreviousDocument f = new FormPreviousDocument(new ZallaDor.PostLine.DataEF.Models.VVyvoz.PreviousDocument() { sequenceNumber = vvyvoz.GoodsShipment_PreviousDocument.Count() + 1 }, cis, formDataContext, "GoodsShipment");
            f.ShowDialog(this);
            if (f.DialogResult == DialogResult.OK)
                vvyvoz.GoodsShipment_PreviousDocument.Add(f.pd);

            gridPreviousDocument.DataSource = null;
            gridPreviousDocument.DataSource = vvyvoz.GoodsShipment_PreviousDocument;
            try { ((DevExpress.XtraGrid.Views.Base.ColumnView)gridPreviousDocument.MainView).FocusedRowHandle = vvyvoz.GoodsShipment_PreviousDocument.Count() - 1; } catch { }
        }

        /// <summary>
        /// Renumbers the previous documents 1..n in list order, the same way as the routing-country
        /// version.
        /// </summary>
        private void PreviousDocumentReNum()
        {
            int i = 0;
            foreach (ZallaDor.PostLine.DataEF.Models.VVyvoz.PreviousDocument doTemp in vvyvoz.GoodsShipment_PreviousDocument)
            {
                i++;
                doTemp.sequenceNumber = i;
            }
        }

        /// <summary>
        /// Removes the focused previous document, renumbers the rest, rebinds the grid and focuses
        /// the row above. For example, deleting the only document leaves an empty list and a focus
        /// value of -1.
        /// </summary>
        private void btPreviousDocumentDel_Click(object sender, EventArgs e)
        {
            if (((DevExpress.XtraGrid.Views.Base.ColumnView)gridPreviousDocument.MainView).FocusedRowHandle < 0)
                return;
            ZallaDor.PostLine.DataEF.Models.VVyvoz.PreviousDocument doZrus = (ZallaDor.PostLine.DataEF.Models.VVyvoz.PreviousDocument)((DevExpress.XtraGrid.Views.Base.ColumnView)gridPreviousDocument.MainView).GetFocusedRow();
            int focusRowHandle = ((DevExpress.XtraGrid.Views.Base.ColumnView)gridPreviousDocument.MainView).FocusedRowHandle;

            vvyvoz.GoodsShipment_PreviousDocument.Remove(doZrus);
            // Without this call the remaining documents would keep their old numbers. A later add
            // would then use Count + 1 and could repeat a number already in use.
            PreviousDocumentReNum();

            gridPreviousDocument.DataSource = null;
            gridPreviousDocument.DataSource = vvyvoz.GoodsShipment_PreviousDocument;
            try { ((DevExpress.XtraGrid.Views.Base.ColumnView)gridPreviousDocument.MainView).FocusedRowHandle = focusRowHandle - 1; } catch { }

        }

        /// <summary>
        /// Edits the focused previous document in place and repaints the grid. The dialog gets the
        /// same context arguments as in the add handler.
        /// </summary>
        private void btPreviousDocumentEdit_Click(object sender, EventArgs e)
        {
            if (((DevExpress.XtraGrid.Views.Base.ColumnView)gridPreviousDocument.MainView).FocusedRowHandle < 0)
                return;
            FormPreviousDocument f = new FormPreviousDocument((ZallaDor.PostLine.DataEF.Models.VVyvoz.PreviousDocument)((DevExpress.XtraGrid.Views.Base.ColumnView)gridPreviousDocument.MainView).GetFocusedRow(), cis, formDataContext, "GoodsShipment");
            f.btStorno.Enabled = false;
            f.ShowDialog(this);
            gridPreviousDocument.MainView.RefreshData();
        }

        /// <summary>
        /// Adds a supporting document with sequenceNumber Count + 1, appends it on OK, then rebinds
        /// and focuses the last row. The dialog gets formDataContext and "GoodsShipment", and the
        /// result is read from f.sd.
        /// </summary>
        private void btSupportingDocumentAdd_Click(object sender, EventArgs e)
        {
            if (vvyvoz.GoodsShipment_SupportingDocument == null)
                vvyvoz.GoodsShipment_SupportingDocument = new System.Collections.Generic.List<ZallaDor.PostLine.DataEF.Models.VVyvoz.SupportingDocument>();

            FormSupportingDocument f = new FormSupportingDocument(new ZallaDor.PostLine.DataEF.Models.VVyvoz.SupportingDocument() { sequenceNumber = vvyvoz.GoodsShipment_SupportingDocument.Count() + 1 }, cis, formDataContext, "GoodsShipment");
            f.ShowDialog(this);
            if (f.DialogResult == DialogResult.OK)
                vvyvoz.GoodsShipment_SupportingDocument.Add(f.sd);

            gridSupportingDocument.DataSource = null;
            gridSupportingDocument.DataSource = vvyvoz.GoodsShipment_SupportingDocument;
            try { ((DevExpress.XtraGrid.Views.Base.ColumnView)gridSupportingDocument.MainView).FocusedRowHandle = vvyvoz.GoodsShipment_SupportingDocument.Count() - 1; } catch { }
        }

        /// <summary>
        /// Renumbers the supporting documents 1..n in their current list order.
        /// </summary>
        private void SupportingDocumentReNum()
        {
            int i = 0;
            foreach (ZallaDor.PostLine.DataEF.Models.VVyvoz.SupportingDocument sdTemp in vvyvoz.GoodsShipment_SupportingDocument)
            {
                i++;
                sdTemp.sequenceNumber = i;
            }
        }

        /// <summary>
        /// Deletes the focused supporting document. It then renumbers, rebinds and moves focus one
        /// row up, so after removing handle 0 no row stays focused.
        /// </summary>
        private void btSupportingDocumentDel_Click(object sender, EventArgs e)
        {
            if (((DevExpress.XtraGrid.Views.Base.ColumnView)gridSupportingDocument.MainView).FocusedRowHandle < 0)
                return;
            ZallaDor.PostLine.DataEF.Models.VVyvoz.SupportingDocument sdZrus = (ZallaDor.PostLine.DataEF.Models.VVyvoz.SupportingDocument)((DevExpress.XtraGrid.Views.Base.ColumnView)gridSupportingDocument.MainView).GetFocusedRow();
            int focusRowHandle = ((DevExpress.XtraGrid.Views.Base.ColumnView)gridSupportingDocument.MainView).FocusedRowHandle;

            vvyvoz.GoodsShipment_SupportingDocument.Remove(sdZrus);
            SupportingDocumentReNum();

            gridSupportingDocument.DataSource = null;
            gridSupportingDocument.DataSource = vvyvoz.GoodsShipment_SupportingDocument;
            try { ((DevExpress.XtraGrid.Views.Base.ColumnView)gridSupportingDocument.MainView).FocusedRowHandle = focusRowHandle - 1; } catch { }
        }

        /// <summary>
        /// Opens the focused supporting document for editing, with btStorno disabled. RefreshData
        /// then repaints the grid from the same object.
        /// </summary>
        private void btSupportingDocumentEdit_Click(object sender, EventArgs e)
        {
            if (((DevExpress.XtraGrid.Views.Base.ColumnView)gridSupportingDocument.MainView).FocusedRowHandle < 0)
                return;
            FormSupportingDocument f = new FormSupportingDocument((ZallaDor.PostLine.DataEF.Models.VVyvoz.SupportingDocument)((DevExpress.XtraGrid.Views.Base.ColumnView)gridSupportingDocument.MainView).GetFocusedRow(), cis, formDataContext, "GoodsShipment");
            f.btStorno.Enabled = false;
            f.ShowDialog(this);
            gridSupportingDocument.MainView.RefreshData();
        }

        /// <summary>
        /// The transport documents live in GoodsShipment_Consignment_TransportDocument but are
        /// shown in gridTransportDocument. Both names must change together if either is renamed.
        /// The add flow is the same as for the other numbered lists, with the result read from
        /// f.td.
        /// </summary>
        private void btGoodsShipment_Consignment_TransportDocumentAdd_Click(object sender, EventArgs e)
        {
            if (vvyvoz.GoodsShipment_Consignment_TransportDocument == null)
                vvyvoz.GoodsShipment_Consignment_TransportDocument = new System.Collections.Generic.List<ZallaDor.PostLine.DataEF.Models.VVyvoz.TransportDocument>();

            FormTransportDocument f = new FormTransportDocument(new ZallaDor.PostLine.DataEF.Models.VVyvoz.TransportDocument() { sequenceNumber = vvyvoz.GoodsShipment_Consignment_TransportDocument.Count() + 1 }, cis);
            f.ShowDialog(this);
            if (f.DialogResult == DialogResult.OK)
                vvyvoz.GoodsShipment_Consignment_TransportDocument.Add(f.td);

            gridTransportDocument.DataSource = null;
            gridTransportDocument.DataSource = vvyvoz.GoodsShipment_Consignment_TransportDocument;
            try { ((DevExpress.XtraGrid.Views.Base.ColumnView)gridTransportDocument.MainView).FocusedRowHandle = vvyvoz.GoodsShipment_Consignment_TransportDocument.Count() - 1; } catch { }
        }

        /// <summary>
        /// Renumbers the consignment transport documents 1..n in list order.
        /// </summary>
        private void GoodsShipment_TransportDocumentReNum()
        {
            int i = 0;
            foreach (ZallaDor.PostLine.DataEF.Models.VVyvoz.TransportDocument tdTemp in vvyvoz.GoodsShipment_Consignment_TransportDocument)
            {
                i++;
                tdTemp.sequenceNumber = i;
            }
        }

        /// <summary>
        /// Deletes the focused transport document. The handle is saved before Remove so the row
        /// above can be focused after the rebind.
        /// </summary>
        private void btGoodsShipment_Consignment_TransportDocumentDel_Click(object sender, EventArgs e)
        {
            if (((DevExpress.XtraGrid.Views.Base.ColumnView)gridTransportDocument.MainView).FocusedRowHandle < 0)
                return;
            ZallaDor.PostLine.DataEF.Models.VVyvoz.TransportDocument tdZrus = (ZallaDor.PostLine.DataEF.Models.VVyvoz.TransportDocument)((DevExpress.XtraGrid.Views.Base.ColumnView)gridTransportDocument.MainView).GetFocusedRow();
            int focusRowHandle = ((DevExpress.XtraGrid.Views.Base.ColumnView)gridTransportDocument.MainView).FocusedRowHandle;

            vvyvoz.GoodsShipment_Consignment_TransportDocument.Remove(tdZrus);
            // Keeps the numbering contiguous, so the next Count + 1 in the add handler does not
            // collide with an existing number.
            GoodsShipment_TransportDocumentReNum();

            gridTransportDocument.DataSource = null;
            gridTransportDocument.DataSource = vvyvoz.GoodsShipment_Consignment_TransportDocument;
            try { ((DevExpress.XtraGrid.Views.Base.ColumnView)gridTransportDocument.MainView).FocusedRowHandle = focusRowHandle - 1; } catch { }

        }

        /// <summary>
        /// Opens the focused transport document for editing and repaints the grid afterwards. The
        /// list is not rebound because its membership is unchanged.
        /// </summary>
        private void btGoodsShipment_Consignment_TransportDocumentEdit_Click(object sender, EventArgs e)
        {
            if (((DevExpress.XtraGrid.Views.Base.ColumnView)gridTransportDocument.MainView).FocusedRowHandle < 0)
                return;
            FormTransportDocument f = new FormTransportDocument((ZallaDor.PostLine.DataEF.Models.VVyvoz.TransportDocument)((DevExpress.XtraGrid.Views.Base.ColumnView)gridTransportDocument.MainView).GetFocusedRow(), cis);
            f.btStorno.Enabled = false;
            f.ShowDialog(this);
            gridTransportDocument.MainView.RefreshData();
        }

        /// <summary>
        /// Adds an additional reference numbered Count + 1, appending f.ar only on OK. The dialog
        /// gets false as its third argument, both here and in the edit handler.
        /// </summary>
        private void btAdditionalReferenceAdd_Click(object sender, EventArgs e)
        {
            if (vvyvoz.GoodsShipment_AdditionalReference == null)
                vvyvoz.GoodsShipment_AdditionalReference = new System.Collections.Generic.List<ZallaDor.PostLine.DataEF.Models.VVyvoz.AdditionalReference>();

            FormAdditionalReference f = new FormAdditionalReference(new ZallaDor.PostLine.DataEF.Models.VVyvoz.AdditionalReference() { sequenceNumber = vvyvoz.GoodsShipment_AdditionalReference.Count() + 1 }, cis, false);
            f.ShowDialog(this);
            if (f.DialogResult == DialogResult.OK)
                vvyvoz.GoodsShipment_AdditionalReference.Add(f.ar);

            gridAdditionalReference.DataSource = null;
            gridAdditionalReference.DataSource = vvyvoz.GoodsShipment_AdditionalReference;
            try { ((DevExpress.XtraGrid.Views.Base.ColumnView)gridAdditionalReference.MainView).FocusedRowHandle = vvyvoz.GoodsShipment_AdditionalReference.Count() - 1; } catch { }
        }

        /// <summary>
        /// Renumbers the additional references 1..n in list order.
        /// </summary>
        private void AdditionalReferenceReNum()
        {
            int i = 0;
            foreach (ZallaDor.PostLine.DataEF.Models.VVyvoz.AdditionalReference arTemp in vvyvoz.GoodsShipment_AdditionalReference)
            {
                i++;
                arTemp.sequenceNumber = i;
            }
        }

        /// <summary>
        /// Removes the focused additional reference, renumbers the rest, rebinds and focuses the
        /// previous row. For example, with references 1, 2, 3 and the third focused, the list
        /// becomes 1, 2 and handle 1 is focused.
        /// </summary>
        private void btAdditionalReferenceDel_Click(object sender, EventArgs e)
        {
            if (((DevExpress.XtraGrid.Views.Base.ColumnView)gridAdditionalReference.MainView).FocusedRowHandle < 0)
                return;
            ZallaDor.PostLine.DataEF.Models.VVyvoz.AdditionalReference arZrus = (ZallaDor.PostLine.DataEF.Models.VVyvoz.AdditionalReference)((DevExpress.XtraGrid.Views.Base.ColumnView)gridAdditionalReference.MainView).GetFocusedRow();
            int focusRowHandle = ((DevExpress.XtraGrid.Views.Base.ColumnView)gridAdditionalReference.MainView).FocusedRowHandle;

            vvyvoz.GoodsShipment_AdditionalReference.Remove(arZrus);
            AdditionalReferenceReNum();

            gridAdditionalReference.DataSource = null;
            gridAdditionalReference.DataSource = vvyvoz.GoodsShipment_AdditionalReference;
            try { ((DevExpress.XtraGrid.Views.Base.ColumnView)gridAdditionalReference.MainView).FocusedRowHandle = focusRowHandle - 1; } catch { }

        }

        /// <summary>
        /// Edits the focused additional reference in place, passing false as the third argument
        /// just as the add handler does.
        /// </summary>
        private void btAdditionalReferenceEdit_Click(object sender, EventArgs e)
        {
            if (((DevExpress.XtraGrid.Views.Base.ColumnView)gridAdditionalReference.MainView).FocusedRowHandle < 0)
                return;
            FormAdditionalReference f = new FormAdditionalReference((ZallaDor.PostLine.DataEF.Models.VVyvoz.AdditionalReference)((DevExpress.XtraGrid.Views.Base.ColumnView)gridAdditionalReference.MainView).GetFocusedRow(), cis, false);
            f.btStorno.Enabled = false;
            f.ShowDialog(this);
            gridAdditionalReference.MainView.RefreshData();
        }

        /// <summary>
        /// Adds an additional information entry numbered Count + 1 and appends f.ai on OK. The grid
        /// is rebound whatever the result, and focus goes to the last row.
        /// </summary>
        private void btAdditionalInformationAdd_Click(object sender, EventArgs e)
        {
            if (vvyvoz.GoodsShipment_AdditionalInformation == null)
                vvyvoz.GoodsShipment_AdditionalInformation = new System.Collections.Generic.List<ZallaDor.PostLine.DataEF.Models.VVyvoz.AdditionalInformation>();

            FormAdditionalInformation f = new FormAdditionalInformation(new ZallaDor.PostLine.DataEF.Models.VVyvoz.AdditionalInformation() { sequenceNumber = vvyvoz.GoodsShipment_AdditionalInformation.Count() + 1 }, cis);
            f.ShowDialog(this);
            if (f.DialogResult == DialogResult.OK)
                vvyvoz.GoodsShipment_AdditionalInformation.Add(f.ai);

            gridAdditionalInformation.DataSource = null;
            gridAdditionalInformation.DataSource = vvyvoz.GoodsShipment_AdditionalInformation;
            try { ((DevExpress.XtraGrid.Views.Base.ColumnView)gridAdditionalInformation.MainView).FocusedRowHandle = vvyvoz.GoodsShipment_AdditionalInformation.Count() - 1; } catch { }
        }

        /// <summary>
        /// Renumbers the additional information entries 1..n in list order.
        /// </summary>
        private void AdditionalInformationReNum()
        {
            int i = 0;
            foreach (ZallaDor.PostLine.DataEF.Models.VVyvoz.AdditionalInformation aiTemp in vvyvoz.GoodsShipment_AdditionalInformation)
            {
                i++;
                aiTemp.sequenceNumber = i;
            }
        }

        /// <summary>
        /// Deletes the focused additional information entry. It renumbers, rebinds and then moves
        /// focus to the row above the removed one.
        /// </summary>
        private void btAdditionalInformationDel_Click(object sender, EventArgs e)
        {
            if (((DevExpress.XtraGrid.Views.Base.ColumnView)gridAdditionalInformation.MainView).FocusedRowHandle < 0)
                return;
            ZallaDor.PostLine.DataEF.Models.VVyvoz.AdditionalInformation aiZrus = (ZallaDor.PostLine.DataEF.Models.VVyvoz.AdditionalInformation)((DevExpress.XtraGrid.Views.Base.ColumnView)gridAdditionalInformation.MainView).GetFocusedRow();
            int focusRowHandle = ((DevExpress.XtraGrid.Views.Base.ColumnView)gridAdditionalInformation.MainView).FocusedRowHandle;

            vvyvoz.GoodsShipment_AdditionalInformation.Remove(aiZrus);
            AdditionalInformationReNum();

            gridAdditionalInformation.DataSource = null;
            gridAdditionalInformation.DataSource = vvyvoz.GoodsShipment_AdditionalInformation;
            try { ((DevExpress.XtraGrid.Views.Base.ColumnView)gridAdditionalInformation.MainView).FocusedRowHandle = focusRowHandle - 1; } catch { }
        }

        /// <summary>
        /// Edits the focused additional information entry and repaints the grid. The btStorno
        /// button of the dialog is disabled for edits.
        /// </summary>
        private void btAdditionalInformationEdit_Click(object sender, EventArgs e)
        {
            if (((DevExpress.XtraGrid.Views.Base.ColumnView)gridAdditionalInformation.MainView).FocusedRowHandle < 0)
                return;
            FormAdditionalInformation f = new FormAdditionalInformation((ZallaDor.PostLine.DataEF.Models.VVyvoz.AdditionalInformation)((DevExpress.XtraGrid.Views.Base.ColumnView)gridAdditionalInformation.MainView).GetFocusedRow(), cis);
            f.btStorno.Enabled = false;
            f.ShowDialog(this);
            gridAdditionalInformation.MainView.RefreshData();
        }

        #region UPRSD: EPG

        /// <summary>
        /// Unlike the other lists, the new enhanced or processed goods item is created without a
        /// sequenceNumber, and no renumbering method exists for this list. The rest of the add flow
        /// is the same, with the result read from f.epg.
        /// </summary>
        private void btEnhancedOrProcessedGoodsAdd_Click(object sender, EventArgs e)
        {
            if (vvyvoz.GoodsShipment_AdHocSimplifiedAuthorisation_EnhancedOrProcessedGoods == null)
                vvyvoz.GoodsShipment_AdHocSimplifiedAuthorisation_EnhancedOrProcessedGoods = new System.Collections.Generic.List<ZallaDor.PostLine.DataEF.Models.VVyvoz.EnhancedOrProcessedGoods>();

            FormEnhancedOrProcessedGoods f = new FormEnhancedOrProcessedGoods(new ZallaDor.PostLine.DataEF.Models.VVyvoz.EnhancedOrProcessedGoods(), cis);
            f.ShowDialog(this);
            if (f.DialogResult == DialogResult.OK)
                vvyvoz.GoodsShipment_AdHocSimplifiedAuthorisation_EnhancedOrProcessedGoods.Add(f.epg);

            gridEnhancedOrProcessedGoods.DataSource = null;
            gridEnhancedOrProcessedGoods.DataSource = vvyvoz.GoodsShipment_AdHocSimplifiedAuthorisation_EnhancedOrProcessedGoods;
            try { ((DevExpress.XtraGrid.Views.Base.ColumnView)gridEnhancedOrProcessedGoods.MainView).FocusedRowHandle = vvyvoz.GoodsShipment_AdHocSimplifiedAuthorisation_EnhancedOrProcessedGoods.Count() - 1; } catch { }
        }

        /// <summary>
        /// Removes the focused enhanced or processed goods item, rebinds and focuses the row above.
        /// No ReNum call is made, so the remaining items keep their field values unchanged.
        /// </summary>
        private void btEnhancedOrProcessedGoodsDel_Click(object sender, EventArgs e)
        {
            if (((DevExpress.XtraGrid.Views.Base.ColumnView)gridEnhancedOrProcessedGoods.MainView).FocusedRowHandle < 0)
                return;
            ZallaDor.PostLine.DataEF.Models.VVyvoz.EnhancedOrProcessedGoods epgZrus = (ZallaDor.PostLine.DataEF.Models.VVyvoz.EnhancedOrProcessedGoods)((DevExpress.XtraGrid.Views.Base.ColumnView)gridEnhancedOrProcessedGoods.MainView).GetFocusedRow();
            int focusRowHandle = ((DevExpress.XtraGrid.Views.Base.ColumnView)gridEnhancedOrProcessedGoods.MainView).FocusedRowHandle;

            vvyvoz.GoodsShipment_AdHocSimplifiedAuthorisation_EnhancedOrProcessedGoods.Remove(epgZrus);

            gridEnhancedOrProcessedGoods.DataSource = null;
            gridEnhancedOrProcessedGoods.DataSource = vvyvoz.GoodsShipment_AdHocSimplifiedAuthorisation_EnhancedOrProcessedGoods;
            try { ((DevExpress.XtraGrid.Views.Base.ColumnView)gridEnhancedOrProcessedGoods.MainView).FocusedRowHandle = focusRowHandle - 1; } catch { }
        }

        /// <summary>
        /// Edits the focused enhanced or processed goods item in place and repaints the grid.
        /// </summary>
        private void btEnhancedOrProcessedGoodsEdit_Click(object sender, EventArgs e)
        {
            if (((DevExpress.XtraGrid.Views.Base.ColumnView)gridEnhancedOrProcessedGoods.MainView).FocusedRowHandle < 0)
                return;
            FormEnhancedOrProcessedGoods f = new FormEnhancedOrProcessedGoods((ZallaDor.PostLine.DataEF.Models.VVyvoz.EnhancedOrProcessedGoods)((DevExpress.XtraGrid.Views.Base.ColumnView)gridEnhancedOrProcessedGoods.MainView).GetFocusedRow(), cis);
            f.btStorno.Enabled = false;
            f.ShowDialog(this);
            gridEnhancedOrProcessedGoods.MainView.RefreshData();
        }

        #endregion

        #region GoodsItem

        /// <summary>
        /// Works on the goods item currently bound to gi rather than on vvyvoz. The list changed
        /// here belongs to that item, so binding a different goods item changes which list this
        /// handler edits. Numbering, OK handling and rebinding follow the shipment-level pattern,
        /// with the result read from f.ap.
        /// </summary>
        private void btGI_AdditionalProcedureAdd_Click(object sender, EventArgs e)
        {
            // The cast expects gi.DataSource to hold a GoodsItem. Any other object type makes it
            // throw InvalidCastException.
            ZallaDor.PostLine.DataEF.Models.VVyvoz.GoodsItem vv_item_temp = (ZallaDor.PostLine.DataEF.Models.VVyvoz.GoodsItem)gi.DataSource;

            // The item's additional procedure list may be null until its first procedure is added.
            // Creating it lets the new entry be numbered 1.
            if (vv_item_temp.Procedure_AdditionalProcedure == null)
                vv_item_temp.Procedure_AdditionalProcedure = new System.Collections.Generic.List<ZallaDor.PostLine.DataEF.Models.VVyvoz.AdditionalProcedure>();

            FormAdditionalProcedure f = new FormAdditionalProcedure(new ZallaDor.PostLine.DataEF.Models.VVyvoz.AdditionalProcedure() { sequenceNumber = vv_item_temp.Procedure_AdditionalProcedure.Count() + 1 }, cis);
            f.ShowDialog(this);
            if (f.DialogResult == DialogResult.OK)
                vv_item_temp.Procedure_AdditionalProcedure.Add(f.ap);

            // Rebinding uses the list of the same vv_item_temp that was just changed. This keeps
            // the grid in step with the goods item that is currently bound.
            gridGI_AdditionalProcedure.DataSource = null;
            gridGI_AdditionalProcedure.DataSource = vv_item_temp.Procedure_AdditionalProcedure;
            try { ((DevExpress.XtraGrid.Views.Base.ColumnView)gridGI_AdditionalProcedure.MainView).FocusedRowHandle = vv_item_temp.Procedure_AdditionalProcedure.Count() - 1; } catch { }
        }

        /// <summary>
        /// Renumbers the additional procedures 1..n. It reads gi.DataSource itself instead of
        /// taking a parameter, so it numbers whichever goods item is bound at the moment of the
        /// call.
        /// </summary>
        private void GI_AdditionalProcedureReNum()
        {
            ZallaDor.PostLine.DataEF.Models.VVyvoz.GoodsItem vv_item_temp = (ZallaDor.PostLine.DataEF.Models.VVyvoz.GoodsItem)gi.DataSource;

            int i = 0;
            // The item's Procedure_AdditionalProcedure list must exist here, because foreach over
            // a null list throws.
            foreach (ZallaDor.PostLine.DataEF.Models.VVyvoz.AdditionalProcedure gpTemp in vv_item_temp.Procedure_AdditionalProcedure)
            {
                i++;
                gpTemp.sequenceNumber = i;
            }
        }
        #endregion
    }
}
