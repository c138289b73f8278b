/*
 * Handles the button and grid events that edit the declaration held in tetdu. They add, delete and
 * reorder house consignments, their consignment items and guarantee references, fill party and
 * authorisation fields from dialogs or user settings, and sum gross masses. After each list change
 * a handler sets the grid's DataSource to null and back, so the grid reloads the plain list, and
 * then sets the focused row. Focusing a house consignment puts it in hc.DataSource and feeds its
 * child lists to the detail grids. Closing the form asks about unsaved changes, then clears lists,
 * unbinds events and disposes the data context and binding objects.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using ZallaDor.Ncts.Klient.Enums;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.PostLine.DataEF;
using ZallaDor.PostLine.DataEF.Models;
using ZallaDor.PostLine.DataEF.Models.TETDU;
using ZallaDor.PostLine.DataEF.Validations;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using ZallaDor.Ncts.Klient.Exports.SmlLoader.Helpers;
using DevExpress.XtraGrid.Views.Base;
using ZallaDor.PostLine.DataEF.Models.TIN;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using ZallaDor.PostLine.DataEF.Models.PMS;
using ZallaDor.Ncts.Klient.Exports.JdeHelpers;
using ZallaDor.Ncts.Klient.Exports.JdeHelpers.ToDataSet;
using DevExpress.XtraGrid.Views.Grid;

namespace ZallaDor.Ncts.Klient.FormTETDU
{
    public partial class FormTETDU : DevExpress.XtraEditors.XtraForm, ZallaDor.Ncts.Klient.Frm.IDocumentForm
    {
        #region TemporaryStorage
        /// <summary>
        /// Appends an empty house consignment numbered Count + 1, creating the list if it is null.
        /// With three existing rows the new one gets sequenceNumber 4 and row handle 3 is focused.
        /// </summary>
        private void btHouseConsignmentAdd_Click(object sender, EventArgs e)
        {
            if (tetdu.Consignment_HouseConsignment == null)
                tetdu.Consignment_HouseConsignment = new List<HouseConsignment>();
            tetdu.Consignment_HouseConsignment.Add(new HouseConsignment { sequenceNumber = tetdu.Consignment_HouseConsignment.Count + 1 });
            // The view reference stays valid across the rebind below. Setting DataSource to null
            // first makes the grid reload the same List instance, because a List<T> raises no
            // change notifications.
            var view = (ColumnView)gridHouseConsignment.MainView;
            gridHouseConsignment.DataSource = null;
            gridHouseConsignment.DataSource = tetdu.Consignment_HouseConsignment;
            view.FocusedRowHandle = tetdu.Consignment_HouseConsignment.Count - 1;
        }

        /// <summary>
        /// Moves the focused house consignment one row down. It swaps sequence numbers with the row
        /// below and also moves the object in the list, so list order and numbering stay in step.
        /// </summary>
        private void btHouseConsignmentDown_Click(object sender, EventArgs e)
        {
            var view = gridHouseConsignment.MainView as ColumnView;
            // The last row cannot move down. With five rows, handle 4 is greater than 3, so
            // nothing happens.
            if (view.FocusedRowHandle > tetdu.Consignment_HouseConsignment.Count - 2)
                return;
            var index = view.FocusedRowHandle;
            var current = (HouseConsignment)view.GetRow(index);
            var below = (HouseConsignment)view.GetRow(index + 1);
            var currentindex = tetdu.Consignment_HouseConsignment.IndexOf(current);
            var belowindex = tetdu.Consignment_HouseConsignment.IndexOf(below);
            var seq = current.sequenceNumber;
            current.sequenceNumber = below.sequenceNumber;
            below.sequenceNumber = seq;

            // Example with current at list index 1 and below at 2: RemoveAt(1) shifts below to
            // index 1, then Insert(2, current) puts current after it.
            tetdu.Consignment_HouseConsignment.RemoveAt(currentindex);
            tetdu.Consignment_HouseConsignment.Insert(belowindex, current);

            gridHouseConsignment.DataSource = null;
            gridHouseConsignment.DataSource = tetdu.Consignment_HouseConsignment;
            // Focus follows the moved row to its new position.
            view.FocusedRowHandle = index + 1;
        }

        /// <summary>
        /// Mirror of the Down handler. It swaps sequence numbers with the row above and moves the
        /// object one place earlier.
        /// </summary>
        private void btHouseConsignmentUp_Click(object sender, EventArgs e)
        {
            var view = gridHouseConsignment.MainView as ColumnView;
            // Handle 0, the first row, and negative handles, meaning no focused row, leave the
            // list unchanged.
            if (view.FocusedRowHandle < 1)
                return;
            var index = view.FocusedRowHandle;
            var current = (HouseConsignment)view.GetRow(index);
            var above = (HouseConsignment)view.GetRow(index - 1);
            var currentindex = tetdu.Consignment_HouseConsignment.IndexOf(current);
            var aboveindex = tetdu.Consignment_HouseConsignment.IndexOf(above);
            var seq = current.sequenceNumber;
            current.sequenceNumber = above.sequenceNumber;
            above.sequenceNumber = seq;

            // Removing current does not shift above, which sits before it. So with current at 3
            // and above at 2, RemoveAt(3) then Insert(2, current) places current first.
            tetdu.Consignment_HouseConsignment.RemoveAt(currentindex);
            tetdu.Consignment_HouseConsignment.Insert(aboveindex, current);

            gridHouseConsignment.DataSource = null;
            gridHouseConsignment.DataSource = tetdu.Consignment_HouseConsignment;
            view.FocusedRowHandle = index - 1;
        }

        /// <summary>
        /// Renumbers house consignments 1..n in list order, so the numbers stay gapless after a
        /// deletion.
        /// </summary>
        private void HouseConsignmentRenum()
        {
            int i = 0;
            foreach (var hc in tetdu.Consignment_HouseConsignment)
            {
                i++;
                hc.sequenceNumber = i;
            }
        }
        /// <summary>
        /// Removes the house consignment currently shown in hc.DataSource, then renumbers both
        /// consignments and items.
        /// </summary>
        private void btHouseConsignmentDel_Click(object sender, EventArgs e)
        {
            var view = gridHouseConsignment.MainView as ColumnView;
            if (view.FocusedRowHandle < 0)
                return;
            tetdu.Consignment_HouseConsignment.Remove((HouseConsignment)hc.DataSource);

            // Items are renumbered too, because declarationGoodsItemNumber counts across all
            // consignments. Removing one consignment's items shifts the numbers of every later
            // item.
            HouseConsignmentRenum();
            ConsignmentItemRenum();
            // The focused handle is read before the rebind, and focus then moves one row up. When
            // the first row was deleted, focus is not set.
            var vfh = view.FocusedRowHandle;

            gridHouseConsignment.DataSource = null;
            gridHouseConsignment.DataSource = tetdu.Consignment_HouseConsignment;
            if (vfh > 0)
                view.FocusedRowHandle = vfh - 1;
        }

        /// <summary>
        /// Reads focus from the grid view and ignores sender and e, which is why other handlers
        /// call it with nulls to refresh the detail panel. All detail controls and buttons are
        /// enabled only while a consignment row is focused.
        /// </summary>
        private void gvHouseConsignment_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            var view = (ColumnView)gridHouseConsignment.MainView;
            gridConsignmentItem.Enabled = view.FocusedRowHandle >= 0;
            tcHouseConsignment.Enabled = gridConsignmentItem.Enabled;
            btHouseConsignmentDel.Enabled = gridConsignmentItem.Enabled;
            btHouseConsignmentDown.Enabled = gridConsignmentItem.Enabled;
            btHouseConsignmentUp.Enabled = gridConsignmentItem.Enabled;
            btConsignmentItemAdd.Enabled = gridConsignmentItem.Enabled;
            tcHouseConsignment.Enabled = gridConsignmentItem.Enabled;

            if (view.FocusedRowHandle < 0)
                return;

            // The focused consignment becomes the detail binding source, and each of its child
            // lists is bound to its own grid.
            hc.DataSource = (HouseConsignment)view.GetFocusedRow();
            HouseConsigment_BindDecimalData();

            gridConsignmentItem.DataSource = ((HouseConsignment)view.GetFocusedRow()).ConsignmentItem;
            gridHC_AdditionalSupplyChainActor.DataSource = ((HouseConsignment)hc.DataSource).AdditionalSupplyChainActor;
            gridHC_PreviousDocument.DataSource = ((HouseConsignment)hc.DataSource).PreviousDocument;
            gridHC_SupportingDocument.DataSource = ((HouseConsignment)hc.DataSource).SupportingDocument;
            gridHC_TransportDocument.DataSource = ((HouseConsignment)hc.DataSource).TransportDocument;
            gridHC_AdditionalReference.DataSource = ((HouseConsignment)hc.DataSource).AdditionalReference;
            // Runs the item grid's focus handler so the item detail follows the newly bound item
            // list.
            gvConsignmentItem_FocusedRowChanged(null, null);
        }
        private void beTemporaryStorage_LocationOfGoods_EconomicOperator_identificationNumber_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            VyberZAdresáře("TemporaryStorage_LocationOfGoods_EconomicOperator");
        }

        /// <summary>
        /// Opens the approved-code list dialog. On OK it copies the chosen code into tetdu and
        /// calls ResetBindings(false), so bound editors reread the property values. The dialog is
        /// disposed explicitly, because a form shown with ShowDialog is not disposed when it
        /// closes.
        /// </summary>
        private void beTemporaryStorage_LocationOfGoods_authorisationNumber_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            KódSchválenéhoUZSeznamForm frmDialogKódSchválenéhoUZSeznam = new KódSchválenéhoUZSeznamForm(serverConnection, cis, uCis, true);
            frmDialogKódSchválenéhoUZSeznam.Icon = Icon;
            if (frmDialogKódSchválenéhoUZSeznam.ShowDialog() == DialogResult.OK)
            {
                tetdu.TemporaryStorage_LocationOfGoods_authorisationNumber = frmDialogKódSchválenéhoUZSeznam.VybranýKódSchválenéhoUZ;
                bsETD.ResetBindings(false);
            }
            frmDialogKódSchválenéhoUZSeznam.Dispose();
        }
        #endregion

        #region Zástupce dopravce při ukládání
        /// <summary>
        /// Copies the representative's identification and contact details from the user's stored
        /// settings, overwriting whatever was entered, then refreshes the bound editors.
        /// </summary>
        private void btRepresentative_fill_Click(object sender, EventArgs e)
        {
            tetdu.Representative_identificationNumber = uzivatel.Nastavení.ZástupceTIN;
            tetdu.Representative_ContactPerson_name = uzivatel.Nastavení.ZástupceJméno;
            tetdu.Representative_ContactPerson_eMailAddress = uzivatel.Nastavení.ZástupceEmail;
            tetdu.Representative_ContactPerson_phoneNumber = uzivatel.Nastavení.ZástupceTelefon;
            bsETD.ResetBindings(false);
        }
        #endregion

        #region Goods
        /// <summary>
        /// Runs when the item gross mass editor loses focus. decimal.Parse uses the current
        /// culture. Any failure, including empty text, stores null instead of a number.
        /// </summary>
        private void teCommodity_GoodsMeasure_grossMass_Leave(object sender, EventArgs e)
        {
            var c = (ZallaDor.PostLine.DataEF.Models.TETDU.ConsignmentItem)ci.DataSource;
            try
            {
                c.Commodity_GoodsMeasure_grossMass = decimal.Parse(teCommodity_GoodsMeasure_grossMass.Text);
            }
            catch (Exception)
            {
                c.Commodity_GoodsMeasure_grossMass = null;
            }
            // Order matters here. Totals are recomputed first, then the consignment detail is
            // refreshed, then the consignment total editor is rebound, so each of them shows the
            // new sums.
            CountGrossMass();
            gvHouseConsignment_FocusedRowChanged(null, null);
            ZallaDor.Ncts.Klient.Frm.Bind.Decimal(teConsignment_grossMass, bsETD.DataSource, "Consignment_grossMass", formDataContext, false, null);
        }

        /// <summary>
        /// Rebuilds every house consignment's grossMass and the consignment total from item masses,
        /// overwriting earlier values and skipping null item masses. Example: items 1.5, null and 2
        /// give 3.5. Two consignments of 3.5 and 4 give a total of 7.5.
        /// </summary>
        private void CountGrossMass()
        {
            tetdu.Consignment_grossMass = 0;
            foreach (HouseConsignment hc in tetdu.Consignment_HouseConsignment)
            {
                hc.grossMass = 0;
                foreach (ZallaDor.PostLine.DataEF.Models.TETDU.ConsignmentItem gd in hc.ConsignmentItem)
                {
                    if (gd.Commodity_GoodsMeasure_grossMass != null)
                        hc.grossMass += (decimal)gd.Commodity_GoodsMeasure_grossMass;
                }
                tetdu.Consignment_grossMass += hc.grossMass;
            }
        }
        #endregion

        #region GuaranteeReference

        /// <summary>
        /// Opens the guarantee reference dialog on a new object numbered Count + 1. The object is
        /// added only when the dialog returns OK, but the grid is rebound either way.
        /// </summary>
        private void btGuaranteeReferenceAdd_Click(object sender, EventArgs e)
        {
            if (tetdu.TemporaryStorage_Guarantee_GuaranteeReference == null)
                tetdu.TemporaryStorage_Guarantee_GuaranteeReference = new List<ZallaDor.PostLine.DataEF.Models.TETDU.GuaranteeReference>();
            FormGuaranteeReference gr = new FormGuaranteeReference(new ZallaDor.PostLine.DataEF.Models.TETDU.GuaranteeReference { sequenceNumber = tetdu.TemporaryStorage_Guarantee_GuaranteeReference.Count() + 1 }, cis, serverConnection, formDataContext);
            gr.ShowDialog(this);
            if (gr.DialogResult == DialogResult.OK)
            {
                tetdu.TemporaryStorage_Guarantee_GuaranteeReference.Add(gr.gr);
            }
            gridGuaranteeReference.DataSource = null;
            gridGuaranteeReference.DataSource = tetdu.TemporaryStorage_Guarantee_GuaranteeReference;
            // Any exception from setting focus is swallowed, so a failed focus change never stops
            // the handler.
            try
            {
                ((ColumnView)gridGuaranteeReference.MainView).FocusedRowHandle = tetdu.TemporaryStorage_Guarantee_GuaranteeReference.Count() - 1;
            }
            catch
            {
            }

            // Called after every guarantee add, delete and edit.
            teVyseZajisteniSetEnabled();
        }
        /// <summary>
        /// Renumbers guarantee references 1..n in list order after a removal.
        /// </summary>
        private void GuaranteeReferenceReNum()
        {
            int i = 0;
            foreach (var gr in tetdu.TemporaryStorage_Guarantee_GuaranteeReference)
            {
                i++;
                gr.sequenceNumber = i;
            }
        }

        /// <summary>
        /// Removes the focused guarantee reference, renumbers the rest and focuses the previous
        /// row. For the first row that handle is -1, and any exception from setting it is
        /// swallowed.
        /// </summary>
        private void btGuaranteeReferenceDel_Click(object sender, EventArgs e)
        {
            ColumnView view = gridGuaranteeReference.MainView as ColumnView;
            if (view.FocusedRowHandle < 0)
                return;
            var r = (ZallaDor.PostLine.DataEF.Models.TETDU.GuaranteeReference)view.GetFocusedRow();
            var frh = view.FocusedRowHandle;
            tetdu.TemporaryStorage_Guarantee_GuaranteeReference.Remove(r);
            GuaranteeReferenceReNum();
            gridGuaranteeReference.DataSource = null;
            gridGuaranteeReference.DataSource = tetdu.TemporaryStorage_Guarantee_GuaranteeReference;
            try
            {
                ((ColumnView)gridGuaranteeReference.MainView).FocusedRowHandle = frh - 1;
            }
            catch
            {
            }

            teVyseZajisteniSetEnabled();
        }

        /// <summary>
        /// Passes the focused object itself to the dialog, so edits are made in place and nothing
        /// is added or replaced. The dialog's btStorno button is disabled. RefreshData then shows
        /// the edited values.
        /// </summary>
        private void btGuaranteeReferenceEdit_Click(object sender, EventArgs e)
        {
            ColumnView view = gridGuaranteeReference.MainView as ColumnView;
            if (view.FocusedRowHandle < 0)
                return;
            FormGuaranteeReference frm = new FormGuaranteeReference((ZallaDor.PostLine.DataEF.Models.TETDU.GuaranteeReference)view.GetFocusedRow(), cis, serverConnection, formDataContext);
            frm.btStorno.Enabled = false;
            frm.ShowDialog(this);
            gridGuaranteeReference.MainView.RefreshData();
            teVyseZajisteniSetEnabled();
        }

        #endregion

        #region HouseConsignment

        /// <summary>
        /// Counts consignment items across all house consignments, treating a null list as zero. A
        /// declaration with no consignments gives 0.
        /// </summary>
        private int ConsignmentItemCount()
        {
            int r = 0;
            if (tetdu.Consignment_HouseConsignment != null)
            {
                foreach (HouseConsignment hc in tetdu.Consignment_HouseConsignment)
                {
                    if (hc.ConsignmentItem != null)
                        r += hc.ConsignmentItem.Count;
                }
            }
            return r;
        }
        #endregion

        #region Uzivatelske ciselniky

        /// <summary>
        /// uCis takes the dialog's list even when the dialog is cancelled, so changes made inside
        /// it are kept. The fields in tetdu change only on OK. The authorisation reference is
        /// overwritten only when the dialog returns a non-empty value.
        /// </summary>
        private void beMetadata_IdSubjektu_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            IdSubjektuSeznamForm idf = new IdSubjektuSeznamForm(serverConnection, cis, uCis, true);
            idf.Icon = this.Icon;
            DialogResult dr = idf.ShowDialog(this);

            uCis = idf.UživatelskéČíselníky;
            if (dr == DialogResult.OK)
            {
                tetdu.Metadata_IdSubjektu = idf.VybranéIdSubjektu;
                tetdu.Metadata_KodoveCislo = idf.VybranéKódovéČíslo;
                if (!String.IsNullOrEmpty(idf.VybranéČísloJednacíhoPovolení))
                    tetdu.Authorisation_referenceNumber = idf.VybranéČísloJednacíhoPovolení;
                bsETD.ResetBindings(false);
            }
            idf.Dispose();
        }
        #endregion

        #region Events

        /// <summary>
        /// Asks about saving when the data context tracks changes or the declaration's UUID is
        /// still Guid.Empty. Yes saves and lets the form close, Cancel keeps it open, and No closes
        /// without saving.
        /// </summary>
        private void FormTETDO_Closing(object sender, CancelEventArgs e)
        {
            if (formDataContext.ChangeTracker.HasChanges() || tetdu.UUID == Guid.Empty)
            {
                var dr = XtraMessageBox.Show("Přejete si uložit provedené změny?", "Upozornění", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Exclamation);
                if (dr == DialogResult.Yes)
                {
                    Save();
                    return;
                }
                if (dr == DialogResult.Cancel)
                    e.Cancel = true;
            }
        }

        /// <summary>
        /// Each bound object's lists are cleared through its DataSource before that binding object
        /// is cleared. tetdu is then released, events are unbound, and the data context is disposed
        /// before the binding objects and the form itself.
        /// </summary>
        private void FormTETDO_Closed(object sender, EventArgs e)
        {
            FormHelper.ClearRootLists(bsETD.DataSource as ZallaDor.PostLine.DataEF.Models.TETDU.TETDU);
            bsETD.Clear();
            FormHelper.ClearRootLists(hc.DataSource as HouseConsignment);
            hc.Clear();
            FormHelper.ClearRootLists(ci.DataSource as ZallaDor.PostLine.DataEF.Models.TETDU.ConsignmentItem);
            ci.Clear();
            FormHelper.ClearRootLists(tetdu);
            tetdu = null;
            UnbindEvents();
            FormHelper.UnbindControlEvents(this);
            FormHelper.UnbindDataFromDevExpressControls(this);
            Queries.DataContextDispose(formDataContext);
            bsETD.Dispose();
            hc.Dispose();
            ci.Dispose();
            base.Dispose();
        }

        /// <summary>
        /// Maps the three CheckState values to display labels. Indeterminate, and any other state,
        /// gets the third label.
        /// </summary>
        private string CheckEditState(CheckEdit ce)
        {
            if (ce.CheckState == CheckState.Checked)
                return "Ano";
            if (ce.CheckState == CheckState.Unchecked)
                return "Ne";
            return "nevyplněno";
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
        /// Validation runs under a wait cursor. The finally block restores the cursor even if
        /// validation throws, and the exception then propagates.
        /// </summary>
        private void btKontrola_Click(object sender, EventArgs e)
        {
            string report = string.Empty;
            try
            {
                this.Cursor = Cursors.WaitCursor;
                report = ValidationExtensions.ToHtmlReport(CZ087C_Validation.CZ087C_Validate(tetdu), "TETDU");
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
            // Opens a new result window when there is none, the old one was disposed, or
            // FormHelper.CanShowForm allows one for this UUID. Otherwise it reuses the open window
            // by replacing its content.
            if (_validationBrowserForm == null || _validationBrowserForm.IsDisposed || FormHelper.CanShowForm(tetdu.UUID, typeof(BrowserForm)))
            {
                _validationBrowserForm = new BrowserForm(report, false);
                var bf = _validationBrowserForm;
                bf.Tag = tetdu.UUID;
                bf.Text = "Výsledek kontroly";
                bf.Icon = this.Icon;
                bf.ShowInTaskbar = true;
                bf.Width = 1000;
                bf.Height = 800;
                bf.StartPosition = FormStartPosition.CenterParent;
                bf.Show(this);
                return;
            }
            _validationBrowserForm.UpdateContent(report);
        }

        private void btZavrit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Each of these address-book buttons calls VyberZAdresáře with its own key string. The
        /// name fields' Validated handlers refresh the consignment grid so it shows the new names.
        /// </summary>
        private void beHolderOfTheTransitProcedure_identificationNumber_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            VyberZAdresáře("HolderOfTheTransitProcedure");
        }
        private void beRepresentative_identificationNumber_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            VyberZAdresáře("Representative");
        }
        private void beRepresentativeAtDestination_identificationNumber_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            VyberZAdresáře("RepresentativeAtDestination");
        }

        private void beConsignment_Consignor_name_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            VyberZAdresáře("Consignment_Consignor");
        }

        private void beTraderAtDestination_name_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            VyberZAdresáře("TraderAtDestination");
        }

        private void beHC_Consignor_name_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            VyberZAdresáře("HC_Consignor");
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

        private void beHC_Consignee_name_Validated(object sender, EventArgs e)
        {
            gridHouseConsignment.RefreshDataSource();
        }
        /// <summary>
        /// Focusing the item grid switches the detail tabs to the item tab.
        /// </summary>
        private void gvConsignmentItem_GotFocus(object sender, EventArgs e)
        {
            tcHouseConsignment.SelectedTabPage = tabConsignmentItem;
        }
        #endregion
        #region Goods

        /// <summary>
        /// Adds an item to the consignment in hc.DataSource, giving it a sequential GUID, and
        /// renumbers all items. Its UUID is recorded in NewGoodsItems so that a later delete knows
        /// it was added in this session. If hc.DataSource holds no consignment, the access throws
        /// and the handler silently does nothing.
        /// </summary>
        private void btConsignmentItemAdd_Click(object sender, EventArgs e)
        {
            try
            {
                var hc = (HouseConsignment)this.hc.DataSource;
                if (hc.ConsignmentItem == null)
                    hc.ConsignmentItem = new List<ZallaDor.PostLine.DataEF.Models.TETDU.ConsignmentItem>();
                ZallaDor.PostLine.DataEF.Models.TETDU.ConsignmentItem gd = new ZallaDor.PostLine.DataEF.Models.TETDU.ConsignmentItem();
                gd.UUID = SqlServerSequentialGuid.Create();
                hc.ConsignmentItem.Add(gd);

                ConsignmentItemRenum();
                NewGoodsItems.Add(gd.UUID);
                var view = (ColumnView)gridConsignmentItem.MainView;
                gridConsignmentItem.DataSource = null;
                gridConsignmentItem.DataSource = hc.ConsignmentItem;
                view.FocusedRowHandle = hc.ConsignmentItem.Count - 1;

                // Shows the second tab page, the one at index 1.
                tcHouseConsignment.SelectedTabPage = tcHouseConsignment.TabPages[1];
            }
            catch
            {
            }
        }
        /// <summary>
        /// Keeps two counters. goodsItemNumber restarts at 1 in each consignment, while
        /// declarationGoodsItemNumber runs across the whole declaration. Consignments with 2 and 3
        /// items get goods numbers 1,2,1,2,3 and declaration numbers 1..5.
        /// </summary>
        private void ConsignmentItemRenum()
        {
            int i = 0;
            foreach (var hc in tetdu.Consignment_HouseConsignment)
            {
                int hci = 0;
                foreach (var gd in hc.ConsignmentItem)
                {
                    hci++;
                    gd.goodsItemNumber = hci;
                    i++;
                    gd.declarationGoodsItemNumber = i;
                }
            }
        }

        /// <summary>
        /// Deletes the item bound in ci.DataSource. An item added in this session is first removed
        /// from NewGoodsItems and passed to Queries.DetacheEntity with the form's data context.
        /// </summary>
        private void btConsignmentItemDel_Click(object sender, EventArgs e)
        {
            var view = (ColumnView)gridConsignmentItem.MainView;
            var hc = (HouseConsignment)this.hc.DataSource;
            if (view.FocusedRowHandle < 0)
                return;
            var item = (ZallaDor.PostLine.DataEF.Models.TETDU.ConsignmentItem)ci.DataSource;
            if (NewGoodsItems.Contains(item.UUID))
            {
                NewGoodsItems.Remove(item.UUID);
                Queries.DetacheEntity(item, formDataContext);
            }
            ((HouseConsignment)this.hc.DataSource).ConsignmentItem.Remove(item);
            ConsignmentItemRenum();
            // Focus stays on the same handle unless it now lies past the end. With three rows,
            // deleting row 2 leaves a RowCount of 2, so focus moves to row 1.
            var vfh = view.FocusedRowHandle;
            gridConsignmentItem.DataSource = null;
            gridConsignmentItem.DataSource = hc.ConsignmentItem;
            if (vfh > 0 && vfh >= view.RowCount)
                vfh--;
            view.FocusedRowHandle = vfh;
        }

        /// <summary>
        /// Swaps both goodsItemNumber and declarationGoodsItemNumber with the row above, then moves
        /// the object up one place within the current consignment's list.
        /// </summary>
        private void btConsignmentItemUp_Click(object sender, EventArgs e)
        {
            var view = (ColumnView)gridConsignmentItem.MainView;
            if (view.FocusedRowHandle < 1)
                return;
            var index = view.FocusedRowHandle;
            var hc = (HouseConsignment)this.hc.DataSource;
            var current = (ZallaDor.PostLine.DataEF.Models.TETDU.ConsignmentItem)view.GetRow(index);
            var above = (ZallaDor.PostLine.DataEF.Models.TETDU.ConsignmentItem)view.GetRow(index - 1);
            var currentindex = hc.ConsignmentItem.IndexOf(current);
            var aboveindex = hc.ConsignmentItem.IndexOf(above);
            var seq = current.goodsItemNumber;
            var dseq = current.declarationGoodsItemNumber;
            current.goodsItemNumber = above.goodsItemNumber;
            current.declarationGoodsItemNumber = above.declarationGoodsItemNumber;
            above.goodsItemNumber = seq;
            above.declarationGoodsItemNumber = dseq;

            hc.ConsignmentItem.RemoveAt(currentindex);
            hc.ConsignmentItem.Insert(aboveindex, current);

            gridConsignmentItem.DataSource = null;
            gridConsignmentItem.DataSource = hc.ConsignmentItem;
            view.FocusedRowHandle = index - 1;
        }

        /// <summary>
        /// Mirror of Up. The guard stops the last item, whose handle exceeds Count - 2, from moving
        /// down.
        /// </summary>
        private void btConsignmentItemDown_Click(object sender, EventArgs e)
        {
            var view = (ColumnView)gridConsignmentItem.MainView;
            var hc = (HouseConsignment)this.hc.DataSource;
            if (view.FocusedRowHandle > hc.ConsignmentItem.Count - 2)
                return;
            var index = view.FocusedRowHandle;
            var current = (ZallaDor.PostLine.DataEF.Models.TETDU.ConsignmentItem)view.GetRow(index);
            var below = (ZallaDor.PostLine.DataEF.Models.TETDU.ConsignmentItem)view.GetRow(index + 1);
            var currentindex = hc.ConsignmentItem.IndexOf(current);
            var belowindex = hc.ConsignmentItem.IndexOf(below);
            var seq = current.goodsItemNumber;
            var dseq = current.declarationGoodsItemNumber;
            current.goodsItemNumber = below.goodsItemNumber;
            current.declarationGoodsItemNumber = below.declarationGoodsItemNumber;
            below.goodsItemNumber = seq;
            below.declarationGoodsItemNumber = dseq;

            // RemoveAt shifts below back one place, so Insert at belowindex puts current just
            // after it.
            hc.ConsignmentItem.RemoveAt(currentindex);
            hc.ConsignmentItem.Insert(belowindex, current);

            gridConsignmentItem.DataSource = null;
            gridConsignmentItem.DataSource = hc.ConsignmentItem;
            view.FocusedRowHandle = index + 1;
        }
        #endregion
    }
}
