/*
 * Event handlers for a form that edits one document object, tcpv, through DevExpress grids and
 * editors. They cover authorisations, house consignments and their consignment items. Each change
 * works on the tcpv lists directly and then rebinds the grid by setting its DataSource to null and
 * back. The hc and ci binding sources hold the focused house consignment and item, and most
 * handlers read their targets from them. Renumbering keeps sequence numbers contiguous from 1
 * after every add, delete or move. Goods item numbers restart in each house consignment, while
 * declaration goods item numbers run across all of them.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using ZallaDor.Ncts.Gui;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.PostLine.DataEF;
using ZallaDor.PostLine.DataEF.Models.TcpV;
using ZallaDor.PostLine.DataEF.Validations;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ZallaDor.Ncts.Klient.FormTcpV
{
    public partial class FormTcpV : DevExpress.XtraEditors.XtraForm, IDocumentForm
    {
        /// <summary>
        /// Copies the identification of the first departure transport means into a new active
        /// border transport means entry, appended with the next sequence number. For example, with
        /// two entries already present, the new one gets 3. Nothing happens when there is no
        /// departure transport means.
        /// </summary>
        private void btActiveBorderTransportMeans_fill_Click(object sender, EventArgs e)
        {
            if (tcpv.Consignment_DepartureTransportMeans == null || tcpv.Consignment_DepartureTransportMeans.Count == 0) return;
            DepartureTransportMeans departureTransportMeans = tcpv.Consignment_DepartureTransportMeans[0];
            if (tcpv.Consignment_ActiveBorderTransportMeans == null) tcpv.Consignment_ActiveBorderTransportMeans = new List<ActiveBorderTransportMeans>();
            ActiveBorderTransportMeans activeBorderTransportMeans = new ActiveBorderTransportMeans
            {
                sequenceNumber = tcpv.Consignment_ActiveBorderTransportMeans.Count + 1,
                typeOfIdentification = departureTransportMeans.typeOfIdentification,
                nationality = departureTransportMeans.nationality,
                identificationNumber = departureTransportMeans.identificationNumber
            };
            tcpv.Consignment_ActiveBorderTransportMeans.Add(activeBorderTransportMeans);
            // List<T> raises no change notifications, so the grid is detached and reattached to
            // make it rebuild its rows from the list; the other grids in this form are refreshed
            // the same way.
            gridActiveBorderTransportMeans.DataSource = null;
            gridActiveBorderTransportMeans.DataSource = tcpv.Consignment_ActiveBorderTransportMeans;
        }
        /// <summary>
        /// Maps the three check states to display texts: Checked gives the first text, Unchecked
        /// the second, and any other state (indeterminate) the third.
        /// </summary>
        private string CheckEditState(CheckEdit ce)
        {
            if (ce.CheckState == CheckState.Checked) return "Ano";
            else if (ce.CheckState == CheckState.Unchecked) return "Ne";
            else return "nevyplněno";
        }
        private void ceConsignment_containerIndicator_CheckStateChanged(object sender, EventArgs e)
        {
            lcConsignment_containerIndicator_State.Text = CheckEditState(ceConsignment_containerIndicator);
        }
        private void btUlozit_Click(object sender, EventArgs e)
        {
            Save();
        }
        /// <summary>
        /// Validation runs under a wait cursor, and the finally block restores the cursor even if
        /// CZ015C_Validate or ToHtmlReport throws; in that case the exception leaves the handler
        /// and no report is shown.
        /// </summary>
        private void btKontrola_Click(object sender, EventArgs e)
        {
            string ks = string.Empty;
            try
            {
                this.Cursor = Cursors.WaitCursor;
                var processingResult = PostLine.DataEF.Validations.CZ015C_Validation.CZ015C_Validate(tcpv);
                ks = processingResult.ToHtmlReport("TcpV");
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }

            // The first check for this document opens a new report window whose Tag is the
            // document UUID, the same value given to CanShowForm; otherwise the existing
            // _validationWebViewForm gets the new HTML.
            if (FormHelper.CanShowForm(tcpv.UUID, typeof(WebViewForm)))
            {
                _validationWebViewForm = new WebViewForm(ks, false)
                {
                    Tag = tcpv.UUID,
                    Text = "Výsledek kontroly",
                    Icon = Icon,
                    ShowInTaskbar = true,
                    Width = 1000,
                    Height = 800,
                    StartPosition = FormStartPosition.CenterParent
                };
                _validationWebViewForm.Show(this);
            }
            else
            {
                _validationWebViewForm.UpdateContent(ks);
            }
        }

        #region helper
        /// <summary>
        /// Focusing the item grid switches the detail tab control to the consignment item page.
        /// </summary>
        private void gvConsignmentItem_GotFocus(object sender, EventArgs e)
        {
            tcHouseConsignment.SelectedTabPage = tabConsignmentItem;
        }
        /// <summary>
        /// Opens the subject ID list dialog. The user codebooks are copied back whatever the dialog
        /// result, so edits made inside the dialog are kept even on cancel. The form is disposed at
        /// the end because a form shown with ShowDialog is not disposed when it closes.
        /// </summary>
        private void beMetadata_IdSubjektu_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var frmIdSubjektuSeznamForm = new IdSubjektuSeznamForm(serverConnection, cis, uCis, true);
            frmIdSubjektuSeznamForm.Icon = this.Icon;
            var frmVysledekIdSubjektuSeznam = frmIdSubjektuSeznamForm.ShowDialog(this);
            uCis = frmIdSubjektuSeznamForm.UživatelskéČíselníky;
            if (frmVysledekIdSubjektuSeznam == DialogResult.OK)
            {
                tcpv.Metadata_IdSubjektu = frmIdSubjektuSeznamForm.VybranéIdSubjektu;
                tcpv.Metadata_KodoveCislo = frmIdSubjektuSeznamForm.VybranéKódovéČíslo;
                // When an authorisation reference number is returned, it replaces every existing
                // C521 authorisation with a single new one, and the location of goods type and
                // qualifier are set to fixed codes.
                if (!string.IsNullOrEmpty(frmIdSubjektuSeznamForm.VybranéČísloJednacíhoPovolení))
                {
                    if (tcpv.Authorisation != null)
                    {
                        // Iterates backwards so RemoveAt does not shift elements that are still to
                        // be checked, which would skip adjacent matches.
                        for (int i = tcpv.Authorisation.Count - 1; i >= 0; i--)
                        {
                            var a = tcpv.Authorisation[i];
                            if (a.type != null && a.type == "C521")
                            {
                                tcpv.Authorisation.RemoveAt(i);
                            }
                        }
                    }
                    else
                        tcpv.Authorisation = new List<Authorisation>();
                    // The new authorisation gets no sequence number here; AuthorisationReNum
                    // assigns it the last position after the add.
                    var au = new Authorisation();
                    au.type = "C521";
                    au.referenceNumber = frmIdSubjektuSeznamForm.VybranéČísloJednacíhoPovolení;
                    tcpv.Authorisation.Add(au);
                    AuthorisationReNum();
                    gridAuthorisation.DataSource = null;
                    gridAuthorisation.DataSource = tcpv.Authorisation;

                    tcpv.Consignment_LocationOfGoods_typeOfLocation = "B";
                    tcpv.Consignment_LocationOfGoods_qualifierOfIdentification = "Y";
                }
                // ResetBindings(false) tells controls bound to bsTcp to re-read values without
                // reloading property metadata, so the subject fields set above appear in the
                // editors.
                bsTcp.ResetBindings(false);
            }
            frmIdSubjektuSeznamForm.Dispose();
        }
        private void btZavrit_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Prepares an authorisation with the next sequence number, for example 4 when three exist.
        /// It is edited in a dialog, and the dialog's au object is appended only on OK. The grid is
        /// rebound either way, and focus is put on the last row; any exception from setting focus
        /// is swallowed.
        /// </summary>
        private void btAuthorisationAdd_Click(object sender, EventArgs e)
        {
            if (tcpv.Authorisation == null)
            {
                tcpv.Authorisation = new List<Authorisation>();
            }
            var authorisation = new Authorisation
            {
                sequenceNumber = tcpv.Authorisation.Count() + 1
            };

            FormAuthorisation frm = new FormAuthorisation(authorisation, cis);
            frm.ShowDialog(this);
            if (frm.DialogResult == DialogResult.OK)
            {
                tcpv.Authorisation.Add(frm.au);
            }

            gridAuthorisation.DataSource = null;
            gridAuthorisation.DataSource = tcpv.Authorisation;
            try
            {
                gridAuthorisation.MainView.FocusedRowHandle = tcpv.Authorisation.Count() - 1;
            }
            catch { }
        }
        /// <summary>
        /// Numbers authorisations 1..n in list order, so gaps left by removals or replacements are
        /// closed.
        /// </summary>
        private void AuthorisationReNum()
        {
            int iSequenceNumber = 0;
            foreach (Authorisation authorisation in tcpv.Authorisation)
            {
                iSequenceNumber++;
                authorisation.sequenceNumber = iSequenceNumber;
            }
        }
        /// <summary>
        /// Removes the focused authorisation, renumbers the rest and moves focus one row up. For
        /// example, deleting the row at handle 2 of 4 leaves 3 rows with handle 1 focused.
        /// </summary>
        private void btAuthorisationDel_Click(object sender, EventArgs e)
        {
            
            GridView view = gridAuthorisation.MainView as GridView;
            if(view.FocusedRowHandle < 0) return;
            Authorisation authorisation = (Authorisation)view.GetFocusedRow();

            // The handle is saved before rebinding, because resetting DataSource resets the view's
            // focus.
            int currentIndex = view.FocusedRowHandle;
            tcpv.Authorisation.Remove(authorisation);
            AuthorisationReNum();

            gridAuthorisation.DataSource = null;
            gridAuthorisation.DataSource = tcpv.Authorisation;
            try
            {
                gridAuthorisation.MainView.FocusedRowHandle = currentIndex - 1;
            }
            catch { }
        }
        /// <summary>
        /// The dialog receives the focused row object itself, so its fields change in place; cancel
        /// is disabled, so entries cannot be rolled back, and RefreshData repaints the grid with
        /// the new values.
        /// </summary>
        private void btAuthorisationEdit_Click(object sender, EventArgs e)
        {
            GridView view = gridAuthorisation.MainView as GridView;
            if (view.FocusedRowHandle < 0) return;
            FormAuthorisation frm = new FormAuthorisation(
                (Authorisation)view.GetFocusedRow(), cis);
            frm.btStorno.Enabled = false;
            frm.ShowDialog(this);
            gridAuthorisation.MainView.RefreshData();
        }
        /// <summary>
        /// Numbers house consignments 1..n in list order.
        /// </summary>
        private void HouseConsignmentReNum()
        {
            int iSequenceNumber = 0;
            foreach (HouseConsignment houseConsignment in tcpv.Consignment_HouseConsignment)
            {
                iSequenceNumber++;
                houseConsignment.sequenceNumber = iSequenceNumber;
            }
        }
        /// <summary>
        /// Also called directly with null arguments after list changes. It reads the view from the
        /// grid, not from sender, so that works. Buttons and detail panels are enabled only while a
        /// row is focused. The focused house consignment then goes into the hc binding source, and
        /// each child grid is pointed at that consignment's lists. Finally the item focus handler
        /// is run so the item details follow.
        /// </summary>
        private void gvHouseConsignment_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            GridView view = (GridView)gridHouseConsignment.MainView;
            gridConsignmentItem.Enabled = view.FocusedRowHandle >= 0;
            tcHouseConsignment.Enabled = gridConsignmentItem.Enabled;
            btHouseConsignmentDel.Enabled = gridConsignmentItem.Enabled;
            btHouseConsignmentDown.Enabled = gridConsignmentItem.Enabled;
            btHouseConsignmentUp.Enabled = gridConsignmentItem.Enabled;
            btConsignmentItemAdd.Enabled = gridConsignmentItem.Enabled;
            tcHouseConsignment.Enabled = gridConsignmentItem.Enabled;
            if (view.FocusedRowHandle < 0) return;

            hc.DataSource = (HouseConsignment)view.GetFocusedRow();
            HouseConsigment_BindDecimalData();
            gridConsignmentItem.DataSource = ((HouseConsignment)view.GetFocusedRow()).ConsignmentItem;

            gridHC_AdditionalSupplyChainActor.DataSource = ((HouseConsignment)hc.DataSource).AdditionalSupplyChainActor;
            gridHC_DepartureTransportMeans.DataSource = ((HouseConsignment)hc.DataSource).DepartureTransportMeans;
            gridHC_PreviousDocument.DataSource = ((HouseConsignment)hc.DataSource).PreviousDocument;
            gridHC_SupportingDocument.DataSource = ((HouseConsignment)hc.DataSource).SupportingDocument;
            gridHC_TransportDocument.DataSource = ((HouseConsignment)hc.DataSource).TransportDocument;
            gridHC_AdditionalReference.DataSource = ((HouseConsignment)hc.DataSource).AdditionalReference;
            gridHC_AdditionalInformation.DataSource = ((HouseConsignment)hc.DataSource).AdditionalInformation;
            gvConsignmentItem_FocusedRowChanged(null, null);         
        }
        /// <summary>
        /// Appends an empty house consignment with the next sequence number and focuses the new
        /// last row; the local hc shadows the hc binding source field.
        /// </summary>
        private void btHouseConsignmentAdd_Click(object sender, EventArgs e)
        {
            if (tcpv.Consignment_HouseConsignment == null)
                tcpv.Consignment_HouseConsignment = new List<HouseConsignment>();
            var hc = new HouseConsignment();
            hc.sequenceNumber = tcpv.Consignment_HouseConsignment.Count + 1;
            tcpv.Consignment_HouseConsignment.Add(hc);
            GridView v = (GridView)gridHouseConsignment.MainView;
            
            gridHouseConsignment.DataSource = null;
            gridHouseConsignment.DataSource = tcpv.Consignment_HouseConsignment;
            v.FocusedRowHandle = tcpv.Consignment_HouseConsignment.Count - 1;
        }
        /// <summary>
        /// Removes the house consignment held by the hc binding source. Declaration goods item
        /// numbers of every later item shift, so both renumberings and the gross mass recalculation
        /// run. If the list becomes empty, a fresh house consignment is added, so at least one
        /// always exists. Afterwards the details are rebound and the gross mass editor is bound
        /// again to show the new total.
        /// </summary>
        private void btHouseConsignmentDel_Click(object sender, EventArgs e)
        {
            GridView view = gridHouseConsignment.MainView as GridView;
            if (view.FocusedRowHandle < 0) return;
            tcpv.Consignment_HouseConsignment.Remove((HouseConsignment)hc.DataSource);
            HouseConsignmentReNum();
            ConsignmentItemRenum();
            CountGrossMass();
            // The focused handle is read before the rebind resets it; for example, deleting the
            // row at handle 2 then focuses handle 1.
            int index = view.FocusedRowHandle;
            gridHouseConsignment.DataSource = null;
            gridHouseConsignment.DataSource = tcpv.Consignment_HouseConsignment;
            if (index > 0) view.FocusedRowHandle = index - 1;
            if (tcpv.Consignment_HouseConsignment.Count == 0) btHouseConsignmentAdd_Click(null, null);
            gvHouseConsignment_FocusedRowChanged(null,null);
            Bind.Decimal(teConsignment_grossMass, bsTcp.DataSource, "Consignment_grossMass", formDataContext, false, null);
        }
        /// <summary>
        /// Moves the focused house consignment one row up by swapping sequence numbers with its
        /// predecessor and moving it in the list. For example, [A1,B2,C3] with C focused gives ix 2
        /// and ixo 1. Removing at 2 and inserting at 1 yields [A1,C2,B3], and focus follows to
        /// handle 1.
        /// </summary>
        private void btHouseConsignmentUp_Click(object sender, EventArgs e)
        {
            GridView view = gridHouseConsignment.MainView as GridView;
            if (view.FocusedRowHandle < 1) return;
            int rowIndex = view.FocusedRowHandle;
            HouseConsignment hc = (HouseConsignment)view.GetRow(rowIndex);
            HouseConsignment hc_o = (HouseConsignment)view.GetRow(rowIndex - 1);

            int ix = tcpv.Consignment_HouseConsignment.IndexOf(hc);
            int ixo = tcpv.Consignment_HouseConsignment.IndexOf(hc_o);
            int? opis = hc.sequenceNumber;
            int? opis_o = hc_o.sequenceNumber;
            hc.sequenceNumber = opis_o;
            hc_o.sequenceNumber = opis;

            tcpv.Consignment_HouseConsignment.RemoveAt(ix);
            tcpv.Consignment_HouseConsignment.Insert(ixo, hc);
            gridHouseConsignment.DataSource = null;
            gridHouseConsignment.DataSource = tcpv.Consignment_HouseConsignment;
            view.FocusedRowHandle = rowIndex - 1;
        }
        /// <summary>
        /// Returns on the last row: with 3 rows, handle 2 is greater than 1. For [A,B,C] with A
        /// focused, ix is 0 and ixo is 1. Removing A shifts B to index 0, and inserting at 1 places
        /// A right after it, giving [B,A,C].
        /// </summary>
        private void btHouseConsignmentDown_Click(object sender, EventArgs e)
        {
            GridView view = gridHouseConsignment.MainView as GridView;
            if (view.FocusedRowHandle > (tcpv.Consignment_HouseConsignment.Count - 2)) return;
            int rowIndex = view.FocusedRowHandle;
            HouseConsignment hc = (HouseConsignment)view.GetRow(rowIndex);
            HouseConsignment hc_o = (HouseConsignment)view.GetRow(rowIndex + 1);
            int ix = tcpv.Consignment_HouseConsignment.IndexOf(hc);
            int ixo = tcpv.Consignment_HouseConsignment.IndexOf(hc_o);
            int? opis = hc.sequenceNumber;
            int? opis_o = hc_o.sequenceNumber;
            hc.sequenceNumber = opis_o;
            hc_o.sequenceNumber = opis;

            tcpv.Consignment_HouseConsignment.RemoveAt(ix);
            tcpv.Consignment_HouseConsignment.Insert(ixo, hc);
            gridHouseConsignment.DataSource = null;
            gridHouseConsignment.DataSource = tcpv.Consignment_HouseConsignment;
            view.FocusedRowHandle = rowIndex + 1;
        }
        #endregion
        /// <summary>
        /// Each address book button passes its own key string to VyberZAdresáře.
        /// </summary>
        private void beHolderOfTheTransitProcedure_name_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            VyberZAdresáře("HolderOfTheTransitProcedure");
        }
        private void beRepresentative_identificationNumber_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            VyberZAdresáře("Representative");
        }
        private void beConsignment_Carrier_identificationNumber_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            VyberZAdresáře("Consignment_Carrier");
        }
        private void beConsignment_Consignor_name_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            VyberZAdresáře("Consignment_Consignor");
        }
        private void beHC_Consignor_name_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            VyberZAdresáře("HC_Consignor");
        }
        /// <summary>
        /// These editors are bound to the hc binding source; after one commits a value, the house
        /// consignment grid re-reads its rows so its columns show the edited value.
        /// </summary>
        private void gcHC_CountryOfDispatch_Validated(object sender, EventArgs e)
        {
            gridHouseConsignment.RefreshDataSource();
        }
        private void gcHC_CountryOfDestination_Validated(object sender, EventArgs e)
        {
            gridHouseConsignment.RefreshDataSource();
        }
        private void beHC_Consignor_name_Validated(object sender, EventArgs e)
        {
            gridHouseConsignment.RefreshDataSource();
        }
        private void beHC_Consignee_name_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            VyberZAdresáře("HC_Consignee");
        }
        private void beConsignment_Consignee_name_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            VyberZAdresáře("Consignment_Consignee");
        }
        private void beConsignment_LocationOfGoods_EconomicOperator_identificationNumber_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            VyberZAdresáře("Consignment_LocationOfGoods_EconomicOperator");
        }
        /// <summary>
        /// Opens the approved place code list and, on OK, stores the selected code and refreshes
        /// the bsTcp bindings; the dialog form is disposed afterwards.
        /// </summary>
        private void beConsignment_LocationOfGoods_authorisationNumber_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var frmKódSchválenéhoUZSeznamForm = new KódSchválenéhoUZSeznamForm(serverConnection, cis, uCis, true);
            frmKódSchválenéhoUZSeznamForm.Icon = this.Icon;
            if (frmKódSchválenéhoUZSeznamForm.ShowDialog() == DialogResult.OK)
            {
                tcpv.Consignment_LocationOfGoods_authorisationNumber = frmKódSchválenéhoUZSeznamForm.VybranýKódSchválenéhoUZ;
                bsTcp.ResetBindings(false);
            }
            frmKódSchválenéhoUZSeznamForm.Dispose();
        }
        private void beHC_Consignee_name_Validated(object sender, EventArgs e)
        {
            gridHouseConsignment.RefreshDataSource();
        }
        /// <summary>
        /// Totals the items of all house consignments, skipping null item lists; returns 0 when
        /// there are none.
        /// </summary>
        private int ConsignmentItemCount()
        {
            int c = 0;
            if (tcpv.Consignment_HouseConsignment != null)
            foreach(HouseConsignment hc in tcpv.Consignment_HouseConsignment)
            {
                if(hc.ConsignmentItem != null)
                c += hc.ConsignmentItem.Count;
            }
            return c;
        }
        /// <summary>
        /// Item numbering for the whole document. For example, a first house consignment with 2
        /// items and a second with 3 get declaration numbers 1..5 and goods numbers 1,2 then 1,2,3.
        /// </summary>
        private void ConsignmentItemRenum()
        {
            int dIt = 0;
            foreach (HouseConsignment hc in tcpv.Consignment_HouseConsignment)
            {
                int it = 0;
                foreach (ConsignmentItem ci in hc.ConsignmentItem)
                {
                    dIt++;
                    ci.declarationGoodsItemNumber = dIt;
                    it++;
                    ci.goodsItemNumber = it;
                }
            }
        }
        /// <summary>
        /// Adds an item to the house consignment held by the hc binding source. The numbers set
        /// before the add are then recomputed by ConsignmentItemRenum. The grid is rebound, focus
        /// goes to the new last row and the detail tab at index 1 is shown.
        /// </summary>
        private void btConsignmentItemAdd_Click(object sender, EventArgs e)
        {
            
            try // error w DXE pri rychlem opakovanem pridani, take s celym UnBind/Bind
            {
                HouseConsignment hc = (HouseConsignment)this.hc.DataSource;
                if (hc.ConsignmentItem == null)
                    hc.ConsignmentItem = new List<ConsignmentItem>();
                var ci = new ConsignmentItem();
                
                // The UUID is assigned at once, so the item can be tracked in NewGoodsItems before
                // anything is saved.
                ci.UUID = SqlServerSequentialGuid.Create(); // New Guid de facto
                ci.goodsItemNumber= hc.ConsignmentItem.Count + 1;
                ci.declarationGoodsItemNumber = ConsignmentItemCount() + 1;

                hc.ConsignmentItem.Add(ci);
                // Items added in this session are tracked by UUID so that deleting one can detach
                // it from formDataContext.
                NewGoodsItems.Add(ci.UUID);

                ConsignmentItemRenum();
                GridView v = (GridView)gridConsignmentItem.MainView;
                
                gridConsignmentItem.DataSource = null;
                gridConsignmentItem.DataSource = hc.ConsignmentItem;
                v.FocusedRowHandle = hc.ConsignmentItem.Count - 1;

                tcHouseConsignment.SelectedTabPage = tcHouseConsignment.TabPages[1];
            }
            catch { }
        }
        /// <summary>
        /// Deletes the item held by the ci binding source. Items added in this session are also
        /// detached from formDataContext. Numbering and gross mass are recomputed. If the house
        /// consignment is left empty, a new item is added. The house consignment details and the
        /// gross mass editor are then rebound.
        /// </summary>
        private void btConsignmentItemDel_Click(object sender, EventArgs e)
        {
            GridView v = (GridView)gridConsignmentItem.MainView;
            HouseConsignment hc = (HouseConsignment)this.hc.DataSource;
            if (!(v.FocusedRowHandle >= 0)) return;
            ConsignmentItem ci = (ConsignmentItem)this.ci.DataSource;
            if (NewGoodsItems.Contains(ci.UUID))
            {
                NewGoodsItems.Remove(ci.UUID);
                Queries.DetacheEntity(ci, formDataContext);
            }
            ((HouseConsignment)this.hc.DataSource).ConsignmentItem.Remove(ci);
            ConsignmentItemRenum();
            CountGrossMass();
            int indexPrio = v.FocusedRowHandle;
        
            
            gridConsignmentItem.DataSource = null;
            gridConsignmentItem.DataSource = hc.ConsignmentItem;
            // Keeps focus inside the shorter list. For example, with 3 rows and handle 2 deleted,
            // RowCount becomes 2 and focus moves to handle 1; a middle row keeps its handle.
            if (indexPrio > 0 && indexPrio >= v.RowCount) indexPrio--;
            v.FocusedRowHandle = indexPrio;
            if (hc.ConsignmentItem.Count == 0) btConsignmentItemAdd_Click(null, null);
            
            tcHouseConsignment.SelectedTabPage = tcHouseConsignment.TabPages[1];
            gvHouseConsignment_FocusedRowChanged(null, null);
            Bind.Decimal(teConsignment_grossMass, bsTcp.DataSource, "Consignment_grossMass", formDataContext, false, null);
        }
        /// <summary>
        /// Same swap as for house consignments, but both goods item number and declaration goods
        /// item number are exchanged. The declaration numbering stays contiguous across the
        /// document because the two items are adjacent in the same house consignment.
        /// </summary>
        private void btConsignmentItemUp_Click(object sender, EventArgs e)
        {
            GridView v = (GridView)gridConsignmentItem.MainView;
            if (v.FocusedRowHandle < 1) return;
            int rowIndex = v.FocusedRowHandle;
            HouseConsignment hc = (HouseConsignment)this.hc.DataSource;
            ConsignmentItem ci = (ConsignmentItem)v.GetRow(rowIndex);
            ConsignmentItem ci_o = (ConsignmentItem)v.GetRow(rowIndex - 1);
            int ix = hc.ConsignmentItem.IndexOf(ci);
            int ixo = hc.ConsignmentItem.IndexOf(ci_o);
            int? opis = ci.goodsItemNumber;
            int? decl = ci.declarationGoodsItemNumber;
            int? opis_o = ci_o.goodsItemNumber;
            int? decl_o = ci_o.declarationGoodsItemNumber;

            ci.goodsItemNumber = opis_o;
            ci.declarationGoodsItemNumber = decl_o;
            ci_o.goodsItemNumber = opis;
            ci_o.declarationGoodsItemNumber = decl;

            hc.ConsignmentItem.RemoveAt(ix);
            hc.ConsignmentItem.Insert(ixo, ci);
            gridConsignmentItem.DataSource = null;
            gridConsignmentItem.DataSource = hc.ConsignmentItem;
            v.FocusedRowHandle = rowIndex - 1;
        }
        /// <summary>
        /// Returns when the focused item is the last one, for example handle 2 with 3 items.
        /// Otherwise it swaps both numbers with the next item and reinserts the focused item after
        /// it.
        /// </summary>
        private void btConsignmentItemDown_Click(object sender, EventArgs e)
        {
            GridView v = (GridView)gridConsignmentItem.MainView;
            HouseConsignment hc = (HouseConsignment)this.hc.DataSource;
            if (v.FocusedRowHandle > (hc.ConsignmentItem.Count - 2)) return;
            int rowIndex = v.FocusedRowHandle;
            ConsignmentItem ci = (ConsignmentItem)v.GetRow(rowIndex);
            ConsignmentItem ci_o = (ConsignmentItem)v.GetRow(rowIndex + 1);
            int ix = hc.ConsignmentItem.IndexOf(ci);
            int ixo = hc.ConsignmentItem.IndexOf(ci_o);

            int? opis = ci.goodsItemNumber;
            int? decl = ci.declarationGoodsItemNumber;
            int? opis_o = ci_o.goodsItemNumber;
            int? decl_o = ci_o.declarationGoodsItemNumber;
            ci.goodsItemNumber = opis_o;
            ci.declarationGoodsItemNumber = decl_o;
            ci_o.goodsItemNumber = opis;
            ci_o.declarationGoodsItemNumber = decl;


            hc.ConsignmentItem.RemoveAt(ix);
            hc.ConsignmentItem.Insert(ixo, ci);
            gridConsignmentItem.DataSource = null;
            gridConsignmentItem.DataSource = hc.ConsignmentItem;
            v.FocusedRowHandle = rowIndex + 1;
        }
    }
}
