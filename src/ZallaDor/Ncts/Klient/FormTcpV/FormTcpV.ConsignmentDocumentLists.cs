/*
 * Lets the user maintain the consignment-level lists of the tcpv document (countries of routing,
 * active border transport means, previous, supporting and transport documents, additional
 * references and additional information), plus copying data between consignment items and opening
 * a records dialog. Each of the seven lists uses the same four members: an Add handler, a Del
 * handler, an Edit handler and a ReNum helper. Each handler opens a modal detail dialog that
 * receives cis, then writes the result into the tcpv list that backs the grid. Plain List<T>
 * collections raise no change notifications, so the grid is rebound after membership changes and
 * only redrawn after an in-place edit. sequenceNumber is kept equal to the 1-based position of
 * each entry in its list: Add assigns Count()+1 and Del renumbers the rest.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Container;
using System.ComponentModel.DataAnnotations;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.Ncts.Klient.Frm.UsrCtrls;
using ZallaDor.PostLine;
using ZallaDor.Ncts.Klient;
using ClientComm;
using ZallaDor.PostLine.DataEF.Models;
using ZallaDor.PostLine.DataEF.Models.ReferenceTables;
using ZallaDor.PostLine.DataEF.Models.TcpV;
using ZallaDor.PostLine.DataEF;
using ZallaDor.PostLine.DataEF.Models.SecurityTables;
using ZallaDor.PostLine.DataEF.ModelDefinitions;
using Microsoft.EntityFrameworkCore;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using System.Linq;
namespace ZallaDor.Ncts.Klient.FormTcpV
{
	public partial class FormTcpV : DevExpress.XtraEditors.XtraForm, ZallaDor.Ncts.Klient.Frm.IDocumentForm
	{
		#region Private data members
		/// <summary>
		/// The document being edited; every handler here reads and writes its Consignment_* lists,
		/// and btZaznamy_Click also needs its ID.
		/// </summary>
		ZallaDor.PostLine.DataEF.Models.TcpV.TcpV tcpv;
		/// <summary>
		/// Used by btZaznamy_Click both for its connection string and as the connection handed to
		/// the records form.
		/// </summary>
		IAppServerConnection serverConnection;
		/// <summary>
		/// Passed unchanged into the constructor of every detail dialog opened from this file.
		/// </summary>
		Ciselniky cis;
		#endregion

        #region Fields

		/// <summary>
		/// btCopyItem_Click casts this grid's DataSource to List&lt;ConsignmentItem&gt;, so the
		/// grid must stay bound to a List of that type.
		/// </summary>
		DevExpress.XtraGrid.GridControl gridConsignmentItem;
		DevExpress.XtraGrid.Views.Grid.GridView gvConsignmentItem;
		/// <summary>
		/// Bound to the PreviousDocument collection of the ConsignmentItem taken from
		/// ci.DataSource; btZaznamy_Click rebinds it after its dialog closes.
		/// </summary>
		DevExpress.XtraGrid.GridControl gridCI_PreviousDocument;
		DevExpress.XtraGrid.GridControl gridActiveBorderTransportMeans;
		DevExpress.XtraGrid.GridControl gridPreviousDocument;
		DevExpress.XtraGrid.GridControl gridAdditionalInformation;
		DevExpress.XtraGrid.GridControl gridAdditionalReference;
		DevExpress.XtraGrid.GridControl gridTransportDocument;
		DevExpress.XtraGrid.GridControl gridCountryOfRoutingOfConsignment;
		DevExpress.XtraGrid.GridControl gridSupportingDocument;
        #endregion
        #region Event Handlers
        /// <summary>
        /// Appends a new routing country whose sequenceNumber is the next free position. For
        /// example, with 2 entries the new one gets 3 and, once confirmed, focus goes to row handle
        /// 2.
        /// </summary>
        void btCountryOfRoutingOfConsignmentAdd_Click(object sender, EventArgs e)
        {
            // The list may be null on a document that has no entries yet; it is created here so
            // that Count() and Add below have a target.
            if (tcpv.Consignment_CountryOfRoutingOfConsignment == null)
            {
                tcpv.Consignment_CountryOfRoutingOfConsignment = new List<CountryOfRoutingOfConsignment>();
            }
			// The dialog gets a fresh object already numbered Count()+1, which matches its
			// position once appended, so no renumbering is needed after an add.
			FormCountryOfRoutingOfConsignment fm = new FormCountryOfRoutingOfConsignment(new CountryOfRoutingOfConsignment() { sequenceNumber = tcpv.Consignment_CountryOfRoutingOfConsignment.Count() +1 }, cis);
            fm.ShowDialog(this);
		    // Only a confirmed dialog adds anything; on cancel the list is unchanged, but the grid
		    // is still rebound so it points at a list that may have just been created.
		    if (fm.DialogResult == DialogResult.OK)
		    {
                tcpv.Consignment_CountryOfRoutingOfConsignment.Add(fm.crc);   
  		    }
			// Setting DataSource to null first forces the grid to rebind to the same List
			// instance; List<T> raises no change events, so the new row would not otherwise
			// appear.
			gridCountryOfRoutingOfConsignment.DataSource = null;
			gridCountryOfRoutingOfConsignment.DataSource = tcpv.Consignment_CountryOfRoutingOfConsignment;
			// Focuses the last row; with an empty list the handle becomes -1, and any exception
			// from setting focus is discarded.
			try 
		    {
				((ColumnView)gridCountryOfRoutingOfConsignment.MainView).FocusedRowHandle = tcpv.Consignment_CountryOfRoutingOfConsignment.Count() - 1;
            } 
		    catch
		    {
			}
		}
		/// <summary>
		/// Rewrites sequenceNumber as 1..n in list order. For example, deleting the second of
		/// entries 1,2,3 leaves 1,3, which this turns into 1,2. The list must be non-null, because
		/// foreach over null throws.
		/// </summary>
		private void CountryOfRoutingOfConsignmentReNum()
		{
			int i = 0;
            foreach (CountryOfRoutingOfConsignment p in tcpv.Consignment_CountryOfRoutingOfConsignment)
            {
				i++;
				p.sequenceNumber = i;
			}
		}
				/// <summary>
				/// Deletes the focused routing country, renumbers the entries that remain and
				/// rebinds the grid.
				/// </summary>
				void btCountryOfRoutingOfConsignmentDel_Click(object sender, EventArgs e)
        {
			var view = gridCountryOfRoutingOfConsignment.MainView as ColumnView;
			// A negative handle means no data row is focused, so there is nothing to delete.
			if (view.FocusedRowHandle < 0)
            {
				return;
			}
			CountryOfRoutingOfConsignment p = (CountryOfRoutingOfConsignment)view.GetFocusedRow();
			// The handle is read before removal, because the rebind below resets focus and the old
			// position is needed to choose the row focused next.
			var rowHandle = view.FocusedRowHandle;
            tcpv.Consignment_CountryOfRoutingOfConsignment.Remove(p);
			// Renumbering must follow Remove so that the positions after the gap move down by one
			// and sequenceNumber stays contiguous.
			CountryOfRoutingOfConsignmentReNum();
			gridCountryOfRoutingOfConsignment.DataSource = null;
			gridCountryOfRoutingOfConsignment.DataSource = tcpv.Consignment_CountryOfRoutingOfConsignment;
			// Moves focus to the row just above the deleted one. For example, deleting handle 2
			// focuses handle 1; deleting handle 0 gives -1, and any exception is discarded.
			try {
				((ColumnView)gridCountryOfRoutingOfConsignment.MainView).FocusedRowHandle = rowHandle - 1;
			} catch {
			}
		}
				/// <summary>
				/// Edits the focused entry in place: the dialog receives the list's own object
				/// rather than a new one, and its DialogResult is not checked.
				/// </summary>
				void btCountryOfRoutingOfConsignmentEdit_Click(object sender, EventArgs e)
        {
			var view = gridCountryOfRoutingOfConsignment.MainView as ColumnView;
			if (view.FocusedRowHandle < 0)
            {
				return;
			}
			CountryOfRoutingOfConsignment fd = (CountryOfRoutingOfConsignment)view.GetFocusedRow();
			FormCountryOfRoutingOfConsignment fm = new FormCountryOfRoutingOfConsignment(fd,cis);
			// With the dialog's btStorno disabled, the dialog is closed by its other controls
			// only, and whatever state it leaves in fd is what the list keeps.
			fm.btStorno.Enabled = false;
			fm.ShowDialog(this);
			// The list's membership has not changed, so redrawing the existing binding with
			// RefreshData is enough and focus stays on the edited row.
			gridCountryOfRoutingOfConsignment.MainView.RefreshData();
		}
		
        /// <summary>
        /// Same add flow as for routing countries, applied to
        /// Consignment_ActiveBorderTransportMeans, with the new entry read back from fm.abtm.
        /// </summary>
        void btActiveBorderTransportMeansAdd_Click(object sender, EventArgs e)
        {
            if (tcpv.Consignment_ActiveBorderTransportMeans == null)
            {
                tcpv.Consignment_ActiveBorderTransportMeans = new List<ActiveBorderTransportMeans>();
            }
			FormActiveBorderTransportMeans fm = new FormActiveBorderTransportMeans(new ActiveBorderTransportMeans() { sequenceNumber = tcpv.Consignment_ActiveBorderTransportMeans.Count() +1 }, cis);
            fm.ShowDialog(this);
		    if (fm.DialogResult == DialogResult.OK)
		    {
                tcpv.Consignment_ActiveBorderTransportMeans.Add(fm.abtm);   
  		    }
			gridActiveBorderTransportMeans.DataSource = null;
			gridActiveBorderTransportMeans.DataSource = tcpv.Consignment_ActiveBorderTransportMeans;
			try 
		    {
				((ColumnView)gridActiveBorderTransportMeans.MainView).FocusedRowHandle = tcpv.Consignment_ActiveBorderTransportMeans.Count() - 1;
            } 
		    catch
		    {
			}
		}
		private void ActiveBorderTransportMeansReNum()
		{
			int i = 0;
            foreach (ActiveBorderTransportMeans p in tcpv.Consignment_ActiveBorderTransportMeans)
            {
				i++;
				p.sequenceNumber = i;
			}
		}
				/// <summary>
				/// Removes the focused transport means, renumbers the rest through
				/// ActiveBorderTransportMeansReNum, then rebinds and focuses the previous row.
				/// </summary>
				void btActiveBorderTransportMeansDel_Click(object sender, EventArgs e)
        {
			var view = gridActiveBorderTransportMeans.MainView as ColumnView;
			if (view.FocusedRowHandle < 0)
            {
				return;
			}
			ActiveBorderTransportMeans p = (ActiveBorderTransportMeans)view.GetFocusedRow();
			var rowHandle = view.FocusedRowHandle;
            tcpv.Consignment_ActiveBorderTransportMeans.Remove(p);
			ActiveBorderTransportMeansReNum();
			gridActiveBorderTransportMeans.DataSource = null;
			gridActiveBorderTransportMeans.DataSource = tcpv.Consignment_ActiveBorderTransportMeans;
			try {
				((ColumnView)gridActiveBorderTransportMeans.MainView).FocusedRowHandle = rowHandle - 1;
			} catch {
			}
		}
				/// <summary>
				/// Edits the focused transport means in place and then only redraws the grid, as
				/// for routing countries.
				/// </summary>
				void btActiveBorderTransportMeansEdit_Click(object sender, EventArgs e)
        {
			var view = gridActiveBorderTransportMeans.MainView as ColumnView;
			if (view.FocusedRowHandle < 0)
            {
				return;
			}
			ActiveBorderTransportMeans fd = (ActiveBorderTransportMeans)view.GetFocusedRow();
			FormActiveBorderTransportMeans fm = new FormActiveBorderTransportMeans(fd,cis);
			fm.btStorno.Enabled = false;
			fm.ShowDialog(this);
			gridActiveBorderTransportMeans.MainView.RefreshData();
		}
		
        void btPreviousDocumentAdd_Click(object sender, EventArgs e)
        {
            if (tcpv.Consignment_PreviousDocument == null)
            {
                tcpv.Consignment_PreviousDocument = new List<PreviousDocument>();
            }
			// Unlike the other dialogs, this one also receives formDataContext and an empty string
			// besides cis; the new entry is read back from fm.pd.
			FormPreviousDocument fm = new FormPreviousDocument(new PreviousDocument() { sequenceNumber = tcpv.Consignment_PreviousDocument.Count() +1 }, cis,formDataContext,"");
            fm.ShowDialog(this);
		    if (fm.DialogResult == DialogResult.OK)
		    {
                tcpv.Consignment_PreviousDocument.Add(fm.pd);   
  		    }
			gridPreviousDocument.DataSource = null;
			gridPreviousDocument.DataSource = tcpv.Consignment_PreviousDocument;
			try 
		    {
				((ColumnView)gridPreviousDocument.MainView).FocusedRowHandle = tcpv.Consignment_PreviousDocument.Count() - 1;
            } 
		    catch
		    {
			}
		}
		private void PreviousDocumentReNum()
		{
			int i = 0;
            foreach (PreviousDocument p in tcpv.Consignment_PreviousDocument)
            {
				i++;
				p.sequenceNumber = i;
			}
		}
				/// <summary>
				/// Removes the focused previous document and keeps sequenceNumber contiguous with
				/// PreviousDocumentReNum before rebinding.
				/// </summary>
				void btPreviousDocumentDel_Click(object sender, EventArgs e)
        {
			var view = gridPreviousDocument.MainView as ColumnView;
			if (view.FocusedRowHandle < 0)
            {
				return;
			}
			PreviousDocument p = (PreviousDocument)view.GetFocusedRow();
			var rowHandle = view.FocusedRowHandle;
            tcpv.Consignment_PreviousDocument.Remove(p);
			PreviousDocumentReNum();
			gridPreviousDocument.DataSource = null;
			gridPreviousDocument.DataSource = tcpv.Consignment_PreviousDocument;
			try {
				((ColumnView)gridPreviousDocument.MainView).FocusedRowHandle = rowHandle - 1;
			} catch {
			}
		}
				void btPreviousDocumentEdit_Click(object sender, EventArgs e)
        {
			var view = gridPreviousDocument.MainView as ColumnView;
			if (view.FocusedRowHandle < 0)
            {
				return;
			}
			PreviousDocument fd = (PreviousDocument)view.GetFocusedRow();
			// Receives the same extra arguments as in the add handler, so the edit and add dialogs
			// are built alike.
			FormPreviousDocument fm = new FormPreviousDocument(fd,cis,formDataContext,"");
			fm.btStorno.Enabled = false;
			fm.ShowDialog(this);
			gridPreviousDocument.MainView.RefreshData();
		}
		
        void btSupportingDocumentAdd_Click(object sender, EventArgs e)
        {
            if (tcpv.Consignment_SupportingDocument == null)
            {
                tcpv.Consignment_SupportingDocument = new List<SupportingDocument>();
            }
			// The third constructor argument is true here and in the edit handler; the confirmed
			// entry is read back from fm.sd.
			FormSupportingDocument fm = new FormSupportingDocument(new SupportingDocument() { sequenceNumber = tcpv.Consignment_SupportingDocument.Count() +1 }, cis, true);
            fm.ShowDialog(this);
		    if (fm.DialogResult == DialogResult.OK)
		    {
                tcpv.Consignment_SupportingDocument.Add(fm.sd);   
  		    }
			gridSupportingDocument.DataSource = null;
			gridSupportingDocument.DataSource = tcpv.Consignment_SupportingDocument;
			try 
		    {
				((ColumnView)gridSupportingDocument.MainView).FocusedRowHandle = tcpv.Consignment_SupportingDocument.Count() - 1;
            } 
		    catch
		    {
			}
		}
		private void SupportingDocumentReNum()
		{
			int i = 0;
            foreach (SupportingDocument p in tcpv.Consignment_SupportingDocument)
            {
				i++;
				p.sequenceNumber = i;
			}
		}
				/// <summary>
				/// Removes the focused supporting document, renumbers, rebinds and focuses the row
				/// above.
				/// </summary>
				void btSupportingDocumentDel_Click(object sender, EventArgs e)
        {
			var view = gridSupportingDocument.MainView as ColumnView;
			if (view.FocusedRowHandle < 0)
            {
				return;
			}
			SupportingDocument p = (SupportingDocument)view.GetFocusedRow();
			var rowHandle = view.FocusedRowHandle;
            tcpv.Consignment_SupportingDocument.Remove(p);
			SupportingDocumentReNum();
			gridSupportingDocument.DataSource = null;
			gridSupportingDocument.DataSource = tcpv.Consignment_SupportingDocument;
			try {
				((ColumnView)gridSupportingDocument.MainView).FocusedRowHandle = rowHandle - 1;
			} catch {
			}
		}
				void btSupportingDocumentEdit_Click(object sender, EventArgs e)
        {
			var view = gridSupportingDocument.MainView as ColumnView;
			if (view.FocusedRowHandle < 0)
            {
				return;
			}
			SupportingDocument fd = (SupportingDocument)view.GetFocusedRow();
			FormSupportingDocument fm = new FormSupportingDocument(fd,cis,true);
			fm.btStorno.Enabled = false;
			fm.ShowDialog(this);
			gridSupportingDocument.MainView.RefreshData();
		}
		
        /// <summary>
        /// Same add flow for Consignment_TransportDocument, reading the confirmed entry from fm.td.
        /// </summary>
        void btTransportDocumentAdd_Click(object sender, EventArgs e)
        {
            if (tcpv.Consignment_TransportDocument == null)
            {
                tcpv.Consignment_TransportDocument = new List<TransportDocument>();
            }
			FormTransportDocument fm = new FormTransportDocument(new TransportDocument() { sequenceNumber = tcpv.Consignment_TransportDocument.Count() +1 }, cis);
            fm.ShowDialog(this);
		    if (fm.DialogResult == DialogResult.OK)
		    {
                tcpv.Consignment_TransportDocument.Add(fm.td);   
  		    }
			gridTransportDocument.DataSource = null;
			gridTransportDocument.DataSource = tcpv.Consignment_TransportDocument;
			try 
		    {
				((ColumnView)gridTransportDocument.MainView).FocusedRowHandle = tcpv.Consignment_TransportDocument.Count() - 1;
            } 
		    catch
		    {
			}
		}
		private void TransportDocumentReNum()
		{
			int i = 0;
            foreach (TransportDocument p in tcpv.Consignment_TransportDocument)
            {
				i++;
				p.sequenceNumber = i;
			}
		}
				/// <summary>
				/// Removes the focused transport document; TransportDocumentReNum runs before the
				/// rebind, so the grid shows the new numbers.
				/// </summary>
				void btTransportDocumentDel_Click(object sender, EventArgs e)
        {
			var view = gridTransportDocument.MainView as ColumnView;
			if (view.FocusedRowHandle < 0)
            {
				return;
			}
			TransportDocument p = (TransportDocument)view.GetFocusedRow();
			var rowHandle = view.FocusedRowHandle;
            tcpv.Consignment_TransportDocument.Remove(p);
			TransportDocumentReNum();
			gridTransportDocument.DataSource = null;
			gridTransportDocument.DataSource = tcpv.Consignment_TransportDocument;
			try {
				((ColumnView)gridTransportDocument.MainView).FocusedRowHandle = rowHandle - 1;
			} catch {
			}
		}
				void btTransportDocumentEdit_Click(object sender, EventArgs e)
        {
			var view = gridTransportDocument.MainView as ColumnView;
			if (view.FocusedRowHandle < 0)
            {
				return;
			}
			TransportDocument fd = (TransportDocument)view.GetFocusedRow();
			FormTransportDocument fm = new FormTransportDocument(fd,cis);
			fm.btStorno.Enabled = false;
			fm.ShowDialog(this);
			gridTransportDocument.MainView.RefreshData();
		}
		
        void btAdditionalReferenceAdd_Click(object sender, EventArgs e)
        {
            if (tcpv.Consignment_AdditionalReference == null)
            {
                tcpv.Consignment_AdditionalReference = new List<AdditionalReference>();
            }
			// Passes true as the third argument, as the supporting-document dialog does; the
			// confirmed entry comes from fm.ar.
			FormAdditionalReference fm = new FormAdditionalReference(new AdditionalReference() { sequenceNumber = tcpv.Consignment_AdditionalReference.Count() +1 }, cis, true);
            fm.ShowDialog(this);
		    if (fm.DialogResult == DialogResult.OK)
		    {
                tcpv.Consignment_AdditionalReference.Add(fm.ar);   
  		    }
			gridAdditionalReference.DataSource = null;
			gridAdditionalReference.DataSource = tcpv.Consignment_AdditionalReference;
			try 
		    {
				((ColumnView)gridAdditionalReference.MainView).FocusedRowHandle = tcpv.Consignment_AdditionalReference.Count() - 1;
            } 
		    catch
		    {
			}
		}
		private void AdditionalReferenceReNum()
		{
			int i = 0;
            foreach (AdditionalReference p in tcpv.Consignment_AdditionalReference)
            {
				i++;
				p.sequenceNumber = i;
			}
		}
				/// <summary>
				/// Removes the focused additional reference, renumbers, rebinds and focuses the
				/// previous row.
				/// </summary>
				void btAdditionalReferenceDel_Click(object sender, EventArgs e)
        {
			var view = gridAdditionalReference.MainView as ColumnView;
			if (view.FocusedRowHandle < 0)
            {
				return;
			}
			AdditionalReference p = (AdditionalReference)view.GetFocusedRow();
			var rowHandle = view.FocusedRowHandle;
            tcpv.Consignment_AdditionalReference.Remove(p);
			AdditionalReferenceReNum();
			gridAdditionalReference.DataSource = null;
			gridAdditionalReference.DataSource = tcpv.Consignment_AdditionalReference;
			try {
				((ColumnView)gridAdditionalReference.MainView).FocusedRowHandle = rowHandle - 1;
			} catch {
			}
		}
				void btAdditionalReferenceEdit_Click(object sender, EventArgs e)
        {
			var view = gridAdditionalReference.MainView as ColumnView;
			if (view.FocusedRowHandle < 0)
            {
				return;
			}
			AdditionalReference fd = (AdditionalReference)view.GetFocusedRow();
			FormAdditionalReference fm = new FormAdditionalReference(fd,cis,true);
			fm.btStorno.Enabled = false;
			fm.ShowDialog(this);
			gridAdditionalReference.MainView.RefreshData();
		}
		
        void btAdditionalInformationAdd_Click(object sender, EventArgs e)
        {
            if (tcpv.Consignment_AdditionalInformation == null)
            {
                tcpv.Consignment_AdditionalInformation = new List<AdditionalInformation>();
            }
			// The last of the seven lists, added the same way; the confirmed entry is read back
			// from fm.ai.
			FormAdditionalInformation fm = new FormAdditionalInformation(new AdditionalInformation() { sequenceNumber = tcpv.Consignment_AdditionalInformation.Count() +1 }, cis);
            fm.ShowDialog(this);
		    if (fm.DialogResult == DialogResult.OK)
		    {
                tcpv.Consignment_AdditionalInformation.Add(fm.ai);   
  		    }
			gridAdditionalInformation.DataSource = null;
			gridAdditionalInformation.DataSource = tcpv.Consignment_AdditionalInformation;
			try 
		    {
				((ColumnView)gridAdditionalInformation.MainView).FocusedRowHandle = tcpv.Consignment_AdditionalInformation.Count() - 1;
            } 
		    catch
		    {
			}
		}
		private void AdditionalInformationReNum()
		{
			int i = 0;
            foreach (AdditionalInformation p in tcpv.Consignment_AdditionalInformation)
            {
				i++;
				p.sequenceNumber = i;
			}
		}
				/// <summary>
				/// Removes the focused additional information entry and renumbers the remainder
				/// from 1.
				/// </summary>
				void btAdditionalInformationDel_Click(object sender, EventArgs e)
        {
			var view = gridAdditionalInformation.MainView as ColumnView;
			if (view.FocusedRowHandle < 0)
            {
				return;
			}
			AdditionalInformation p = (AdditionalInformation)view.GetFocusedRow();
			var rowHandle = view.FocusedRowHandle;
            tcpv.Consignment_AdditionalInformation.Remove(p);
			AdditionalInformationReNum();
			gridAdditionalInformation.DataSource = null;
			gridAdditionalInformation.DataSource = tcpv.Consignment_AdditionalInformation;
			try {
				((ColumnView)gridAdditionalInformation.MainView).FocusedRowHandle = rowHandle - 1;
			} catch {
			}
		}
				/// <summary>
				/// Edits the focused additional information entry in place and then redraws the
				/// grid.
				/// </summary>
				void btAdditionalInformationEdit_Click(object sender, EventArgs e)
        {
			var view = gridAdditionalInformation.MainView as ColumnView;
			if (view.FocusedRowHandle < 0)
            {
				return;
			}
			AdditionalInformation fd = (AdditionalInformation)view.GetFocusedRow();
			FormAdditionalInformation fm = new FormAdditionalInformation(fd,cis);
			fm.btStorno.Enabled = false;
			fm.ShowDialog(this);
			gridAdditionalInformation.MainView.RefreshData();
		}
		
		/// <summary>
		/// Copies data from the focused consignment item, either to every item or to one chosen
		/// item, as decided in FormCopyFromItem.
		/// </summary>
		private void btCopyItem_Click(object sender, EventArgs e)
		{
			var l = (List<ConsignmentItem>)gridConsignmentItem.DataSource;
			var view = (ColumnView)gridConsignmentItem.MainView;

			// Without a focused data row there is no source item to copy from.
			if (view.FocusedRowHandle < 0)
			{
				return;
			}

			// The source is identified by its goodsItemNumber, which must have a value; .Value on
			// an empty nullable throws InvalidOperationException.
			int SourceGoodsItemNumberColumn = ((ConsignmentItem)view.GetFocusedRow()).goodsItemNumber.Value;
			// Holds the data-source index of the focused row, which is used after the copy to
			// focus the source row again.
			var gIRowIndex = view.GetFocusedDataSourceRowIndex();
			HouseConsignment Header = (HouseConsignment)hc.DataSource;

			// The dialog receives the source item number and the item count l.Count.
			FormCopyFromItem fd = new FormCopyFromItem(SourceGoodsItemNumberColumn, l.Count);

			fd.ShowDialog(this);

			if (fd.DialogResult == DialogResult.OK)
			{
				// FormData.ToAllItems chooses the branch: CopyToAllItems gets only the list and
				// the form data, while CopyToItem is also given the source item number.
				if (fd.FormData.ToAllItems)
				{
					CopyToAllItems(l, fd.FormData);
				}
				else
				{
					CopyToItem(l, fd.FormData, SourceGoodsItemNumberColumn);
				}
				// The copy changes existing items, not the list's membership, so a redraw is
				// enough.
				gvConsignmentItem.RefreshData();
				// Focus first moves to row 0 and then to gIRowIndex, so focus changes even when
				// gIRowIndex is the handle that was already focused.
				view.FocusedRowHandle = 0;
				view.FocusedRowHandle = gIRowIndex;
			}
		}

		/// <summary>
		/// Opens the records form for the current consignment item and then reloads that item's
		/// previous-document grid.
		/// </summary>
		private void btZaznamy_Click(object sender, EventArgs e)
		{
			// Documents with an ID of zero or below get no records form.
			if (tcpv.ID <= 0)
			{
				return;
			}
			// The item's declarationGoodsItemNumber must have a value, because .Value throws
			// otherwise. This dialog is shown without an owner.
			var f = new ZallaDor.Ncts.Klient.FormZaznamy.FormZaznamyTcpV(serverConnection.GetConnectionString(), tcpv, serverConnection, ((ConsignmentItem)ci.DataSource).declarationGoodsItemNumber.Value);
			f.ShowDialog();
			// Setting null first forces the grid to rebind, so changes the form made to the item's
			// PreviousDocument collection are shown.
			gridCI_PreviousDocument.DataSource = null;
			gridCI_PreviousDocument.DataSource = ((ConsignmentItem)ci.DataSource).PreviousDocument;

		}
        #endregion
	}
}
