/*
 * Drives the master–detail editing of house-level consignments and their goods items. Focusing a
 * consignment row enables the dependent controls and may fetch that consignment's detail
 * collections once from a stored procedure into the form's EF Core context. It then binds the
 * consignment editors and the goods grid, and finishes by running the goods-item handler, which
 * does the same for the focused goods item. Sets of loaded and newly created UUIDs, together with
 * _isFullyLoaded, decide whether a row still needs fetching. The goods handler guards against
 * re-entry with isItemLoading and _goodsItemRebindPending and runs again when it finishes if focus
 * changed meanwhile.
 */
using DevExpress.XtraGrid.Views.Grid;
using ZallaDor.PostLine.DataEF;
using ZallaDor.PostLine.DataEF.Models;
using ZallaDor.PostLine.DataEF.Models.DovozDU;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.PostLine.DataEF.Models;
using ZallaDor.Ncts.Klient;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using System.IO;
using ZallaDor.Ncts.Klient.FormDovozDU;
using ZallaDor.PostLine.DataEF.Models.DovozDU;
using ZallaDor.PostLine.DataEF;
using ZallaDor.PostLine.DataEF.Models;
using Microsoft.EntityFrameworkCore;
using DevExpress.XtraSplashScreen;
using System.Threading.Tasks;
using System.Collections.Concurrent;

namespace ZallaDor.Ncts.Klient.FormDovozDU
{
    public partial class FormDovozDU : XtraForm, ZallaDor.Ncts.Klient.Frm.IDocumentForm
    {
        /// <summary>
        /// Set when a goods focus change arrives while a load is still running; any number of such
        /// arrivals collapses into one extra rebind, run from the finally block of
        /// gvGoodsItem_FocusedRowChanged.
        /// </summary>
        private bool _goodsItemRebindPending;
        /// <summary>
        /// Binds the consignment detail panels and the goods grid to the newly focused consignment,
        /// fetching its child collections first when the form was not fully loaded.
        /// </summary>
        private async void gvConsignmentHouseLevel_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // The handler reads only the grid's state and not its event arguments.
            ColumnView gv = (ColumnView)gridconsignmentHouseLevel.MainView;
            // Zboží
            gridGoodsItem.Enabled = gv.FocusedRowHandle >= 0;
            // The tab control, the delete, move and goods-add buttons follow the goods grid's
            // enabled state, so with no focused row (a negative handle, e.g. an empty grid) none
            // of them can act on a missing consignment.
            tcConsignmentHouseLevel.Enabled = gridGoodsItem.Enabled;
            btconsignmentHouseLevelDel.Enabled = gridGoodsItem.Enabled;
            btconsignmentHouseLevelDown.Enabled = gridGoodsItem.Enabled;
            btconsignmentHouseLevelUp.Enabled = gridGoodsItem.Enabled;
            btGoodsItemAdd.Enabled = gridGoodsItem.Enabled;

            // On return the binding source keeps the previous consignment; only the controls are
            // disabled.
            if (gv.FocusedRowHandle < 0)
            {
                return;
            }

            // Captured before any await so the rest of the method works on this object even if
            // focus moves meanwhile.
            consignmentHouseLevel focusedItem = (consignmentHouseLevel)gv.GetFocusedRow();

            // === LAZY LOADING PRO LEVEL PRO JEDNU POLOZKU ===
            if (!_isFullyLoaded &&
                focusedItem.UUID != Guid.Empty &&
                !_loadedConsignmentHouseLevelGuids.Contains(focusedItem.UUID))
            {
                // Covers the detail tab control while the fetch runs; it is closed in the outer
                // finally whether the load succeeds or throws.
                IOverlaySplashScreenHandle overlay_tcCHL =
                    SplashScreenManager.ShowOverlayForm(tcConsignmentHouseLevel, _overlayWindowOptions);

                // The UUID is registered before the fetch, so a failed fetch is not retried when
                // the row is focused again.
                try
                {
                    // Zaregistruj UUID, aby se neopakovalo
                    _loadedConsignmentHouseLevelGuids.Add(focusedItem.UUID);

                    // The stored procedure runs on a thread-pool thread; the await resumes on the
                    // UI thread, and the user may have moved focus by then.
                    consignmentHouseLevel loadedPage = await Task.Run(() =>
                    {
                        return Queries.LoadJsonFromStoredProcedure<consignmentHouseLevel>("GetDovozDUConsignmentHouseLevelDetail", focusedItem.UUID);
                    });

                    // Automatic change detection is off only for these attach loops; the finally
                    // below turns it back on even when a loop throws.
                    formDataContext.ChangeTracker.AutoDetectChangesEnabled = false;
                    try
                    {
                        // additionalInformation
                        foreach (additionalInformation item in loadedPage.additionalInformation)
                        {
                            // Entry gives a state entry for the loaded child; the parent key is
                            // written through the entry by name before the state is set to
                            // Unchanged, so the child is tracked as an existing row of this
                            // consignment and a save does not insert it again. These loops do not
                            // add the children to focusedItem's own lists. A null result or null
                            // child list throws here and lands in the catch below.
                            var entry = formDataContext.Entry(item);
                            entry.Property("consignmentHouseLevelUUID").CurrentValue = focusedItem.UUID;
                            entry.State = EntityState.Unchanged;
                        }

                        // additionalSupplyChainActor
                        foreach (additionalSupplyChainActor item in loadedPage.additionalSupplyChainActor)
                        {
                            var entry = formDataContext.Entry(item);
                            entry.Property("consignmentHouseLevelUUID").CurrentValue = focusedItem.UUID;
                            entry.State = EntityState.Unchanged;
                        }

                        // supportingDocuments
                        foreach (supportingDocuments item in loadedPage.supportingDocuments)
                        {
                            var entry = formDataContext.Entry(item);
                            entry.Property("consignmentHouseLevelUUID").CurrentValue = focusedItem.UUID;
                            entry.State = EntityState.Unchanged;
                        }

                        // transportEquipment
                        foreach (transportEquipment item in loadedPage.transportEquipment)
                        {
                            var entry = formDataContext.Entry(item);
                            entry.Property("consignmentHouseLevelUUID").CurrentValue = focusedItem.UUID;
                            entry.State = EntityState.Unchanged;
                        }

                        // previousDocument
                        foreach (previousDocument item in loadedPage.previousDocument)
                        {
                            var entry = formDataContext.Entry(item);
                            entry.Property("consignmentHouseLevelUUID").CurrentValue = focusedItem.UUID;
                            entry.State = EntityState.Unchanged;
                        }

                        // additionalReference
                        foreach (additionalReference item in loadedPage.additionalReference)
                        {
                            var entry = formDataContext.Entry(item);
                            entry.Property("consignmentHouseLevelUUID").CurrentValue = focusedItem.UUID;
                            entry.State = EntityState.Unchanged;
                        }

                        // CONSIGNEE COMMUNICATION
                        foreach (communication item in loadedPage.consignee_communication)
                        {
                            // The three communication lists share one type, so each role writes
                            // the consignment's UUID into its own key column: consignee, consignor
                            // and notify party.
                            var entry = formDataContext.Entry(item);
                            entry.Property("Consignee_CommunicationId").CurrentValue = focusedItem.UUID;
                            entry.State = EntityState.Unchanged;
                        }
                        // CONSIGNOR COMMUNICATION
                        foreach (communication item in loadedPage.consignor_communication)
                        {
                            var entry = formDataContext.Entry(item);
                            entry.Property("Consignor_CommunicationId").CurrentValue = focusedItem.UUID;
                            entry.State = EntityState.Unchanged;
                        }
                        // NOTIFY PARTY COMMUNICATION
                        foreach (communication item in loadedPage.notifyParty_communication)
                        {
                            var entry = formDataContext.Entry(item);
                            entry.Property("NotifyParty_CommunicationId").CurrentValue = focusedItem.UUID;
                            entry.State = EntityState.Unchanged;
                        }
                    }
                    finally
                    {
                        // Restored in every path so later edits on the form are again picked up
                        // automatically.
                        formDataContext.ChangeTracker.AutoDetectChangesEnabled = true;
                    }
                }
                catch (Exception ex)
                {
                    // The exception is not shown; the user sees a fixed message, and the UUID
                    // stays registered from before the fetch.
                    XtraMessageBox.Show(this, "Nepodařilo se načíst detaily položky zásilky.", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    // Runs after the success path and the error path alike.
                    SplashScreenManager.CloseOverlayForm(overlay_tcCHL);
                }
            };
            // == KONEC LAZY ==

            if (!ReferenceEquals(gv.GetFocusedRow(), focusedItem)) return;

            // Execution reaches this point only if the row focused before the await is still
            // focused; otherwise the handler call for the newer row does the binding.
            bsConsignmentHouseLevel.DataSource = focusedItem;

            // Must follow the DataSource assignment because it reads
            // bsConsignmentHouseLevel.DataSource.
            ConsignmentHouseLevel_BindDecimalData();

            // The grid is refreshed and then switched to this consignment's goods list.
            gridGoodsItem.RefreshDataSource();
            gridGoodsItem.DataSource = focusedItem.goodsItem;

            // === Inicializace podřízených kolekcí T1 uzlu ===
            focusedItem.additionalInformation = focusedItem.additionalInformation ?? new List<additionalInformation>();
            // Each child list is replaced by an empty list when null and written back to the
            // entity, so what the user control edits is the entity's own list; every control also
            // gets the code lists in cis.
            ucadditionalInformation.Ciselniky = cis;
            ucadditionalInformation.additionalInformation = focusedItem.additionalInformation;

            focusedItem.additionalSupplyChainActor = focusedItem.additionalSupplyChainActor ?? new List<additionalSupplyChainActor>();
            ucadditionalSupplyChainActor.Ciselniky = cis;
            // The supply chain actor control also receives this form through ParentForm.
            ucadditionalSupplyChainActor.ParentForm = this;
            ucadditionalSupplyChainActor.additionalSupplyChainActor = focusedItem.additionalSupplyChainActor;

            // The three communication controls receive the lists that the lazy load keyed by role.
            ucconsignee_communication.Ciselniky = cis;
            focusedItem.consignee_communication = focusedItem.consignee_communication ?? new List<communication>();
            ucconsignee_communication.Communication = focusedItem.consignee_communication;

            ucconsignor_communication.Ciselniky = cis;
            focusedItem.consignor_communication = focusedItem.consignor_communication ?? new List<communication>();
            ucconsignor_communication.Communication = focusedItem.consignor_communication;

            ucnotifyParty_communication.Ciselniky = cis;
            focusedItem.notifyParty_communication = focusedItem.notifyParty_communication ?? new List<communication>();
            ucnotifyParty_communication.Communication = focusedItem.notifyParty_communication;

            focusedItem.supportingDocuments = focusedItem.supportingDocuments ?? new List<supportingDocuments>();
            ucsupportingDocuments.Ciselniky = cis;
            ucsupportingDocuments.supportingDocuments = focusedItem.supportingDocuments;

            focusedItem.previousDocument = focusedItem.previousDocument ?? new List<previousDocument>();
            ucpreviousDocument.Ciselniky = cis;
            // The previous document control also gets the form's context, as the transport
            // equipment control does further down.
            ucpreviousDocument.dc = formDataContext;
            ucpreviousDocument.previousDocument = focusedItem.previousDocument;

            focusedItem.additionalReference = focusedItem.additionalReference ?? new List<additionalReference>();
            ucadditionalReference.Ciselniky = cis;
            ucadditionalReference.additionalReference = focusedItem.additionalReference;

            focusedItem.transportEquipment = focusedItem.transportEquipment ?? new List<transportEquipment>();
            uctransportEquipment.Ciselniky = cis;
            uctransportEquipment.DataContext = formDataContext;
            uctransportEquipment.transportEquipment = focusedItem.transportEquipment;

            // Passing nulls works because the goods handler reads only the grid; it binds the
            // goods detail to the first focused goods row of the new list, or defers through the
            // pending flag if a goods load is still running.
            gvGoodsItem_FocusedRowChanged(null, null);
        }

        /// <summary>
        /// Binds the gross mass editor through the shared decimal helper against whatever
        /// consignment the binding source holds now.
        /// </summary>
        private void ConsignmentHouseLevel_BindDecimalData()
        {
            ZallaDor.Ncts.Klient.Frm.Bind.Decimal(tetotalGrossMass, bsConsignmentHouseLevel.DataSource, "totalGrossMass", formDataContext);
        }

        private void gvConsignmentHouseLevel_DoubleClick(object sender, EventArgs e) { }

        /// <summary>
        /// Binds the goods detail tab to the focused goods item, fetching its child collections
        /// once when needed, and, unlike the consignment loader, appends them to the item's own
        /// lists.
        /// </summary>
        private async void gvGoodsItem_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // Guards against re-entry. While one call awaits its detail load, any further focus
            // change, including the direct call at the end of the consignment handler, returns at
            // once and the panel is rebound when the running call ends. The flag is cleared in
            // finally on every path.
            if (isItemLoading) { _goodsItemRebindPending = true; return; }
            // Set before the try so the finally clears it on every path, including the early
            // return below.
            isItemLoading = true;

            try
            {
                ColumnView gv = (ColumnView)gridGoodsItem.MainView;

                // The goods tab and the delete and move buttons are usable only while a goods row
                // has focus.
                tabGoodsItem.PageEnabled = gv.FocusedRowHandle >= 0;
                btGoodsItemDel.Enabled = tabGoodsItem.PageEnabled;
                btGoodsItemUp.Enabled = tabGoodsItem.PageEnabled;
                btGoodsItemDown.Enabled = tabGoodsItem.PageEnabled;

                if (gv.FocusedRowHandle < 0)
                {
                    // A blank item replaces the previous one so the editors do not keep showing a
                    // goods item from another consignment; the finally still runs any pending
                    // rebind.
                    bsGoodsItem.DataSource = new goodsItem();
                    return;
                }

                goodsItem focusedItem = (goodsItem)gv.GetFocusedRow();

                // Read once before the await, so showing and closing the overlay follow the same
                // decision even if the user switches tabs during the load; when false the overlay
                // stays null.
                bool isTabPageSelected = tcConsignmentHouseLevel.SelectedTabPage == tabGoodsItem;

                // Items created by the add button are in _newGoodsItems and have no stored detail,
                // so they are never fetched; items with an empty UUID are skipped as well.
                if (!_isFullyLoaded && focusedItem.UUID != Guid.Empty && !_newGoodsItems.Contains(focusedItem.UUID) && !_loadedGoodsItemGuids.Contains(focusedItem.UUID))
                {
                    IOverlaySplashScreenHandle overlay = null;
                    if (isTabPageSelected)
                    {
                        overlay = SplashScreenManager.ShowOverlayForm(tcConsignmentHouseLevel, _overlayWindowOptions);
                    }

                    try
                    {
                        // Registered before the fetch, so a failing fetch is not attempted again
                        // for this item.
                        _loadedGoodsItemGuids.Add(focusedItem.UUID);

                        // Unlike the consignment handler, there is no focus check after this
                        // await: binding continues with the captured item, and focus changes
                        // during the wait set the pending flag and are rebound in finally.
                        goodsItem loadedPage = await Task.Run(() =>
                        {
                            return Queries.LoadJsonFromStoredProcedure<goodsItem>("GetDovozDUGoodsItemDetail", focusedItem.UUID);
                        });

                        formDataContext.ChangeTracker.AutoDetectChangesEnabled = false;
                        try
                        {
                            // additionalInformation
                            if (loadedPage != null)
                            {
                                // A null result skips all loops and leaves the item with the lists
                                // it already had.
                                foreach (additionalInformation item in loadedPage.additionalInformation)
                                {
                                    // Each child is attached as an unchanged row with the item's
                                    // key and then appended to the item's list, which is created
                                    // when null; as each UUID is fetched once per form, this does
                                    // not add the same children twice.
                                    var entry = formDataContext.Entry(item);
                                    entry.Property("goodsItemUUID").CurrentValue = focusedItem.UUID;
                                    entry.State = EntityState.Unchanged;
                                    (focusedItem.additionalInformation = focusedItem.additionalInformation ?? new List<additionalInformation>()).Add(item);
                                }

                                // additionalSupplyChainActor
                                foreach (additionalSupplyChainActor item in loadedPage.additionalSupplyChainActor)
                                {
                                    var entry = formDataContext.Entry(item);
                                    entry.Property("goodsItemUUID").CurrentValue = focusedItem.UUID;
                                    entry.State = EntityState.Unchanged;
                                    (focusedItem.additionalSupplyChainActor = focusedItem.additionalSupplyChainActor ?? new List<additionalSupplyChainActor>()).Add(item);
                                }

                                // packaging
                                foreach (packaging item in loadedPage.packaging)
                                {
                                    var entry = formDataContext.Entry(item);
                                    entry.Property("goodsItemUUID").CurrentValue = focusedItem.UUID;
                                    entry.State = EntityState.Unchanged;
                                    (focusedItem.packaging = focusedItem.packaging ?? new List<packaging>()).Add(item);
                                }

                                // supportingDocuments
                                foreach (supportingDocuments item in loadedPage.supportingDocuments)
                                {
                                    var entry = formDataContext.Entry(item);
                                    entry.Property("goodsItemUUID").CurrentValue = focusedItem.UUID;
                                    entry.State = EntityState.Unchanged;
                                    (focusedItem.supportingDocuments = focusedItem.supportingDocuments ?? new List<supportingDocuments>()).Add(item);
                                }

                                // transportEquipment
                                foreach (transportEquipment item in loadedPage.transportEquipment)
                                {
                                    var entry = formDataContext.Entry(item);
                                    entry.Property("goodsItemUUID").CurrentValue = focusedItem.UUID;
                                    entry.State = EntityState.Unchanged;
                                    (focusedItem.transportEquipment = focusedItem.transportEquipment ?? new List<transportEquipment>()).Add(item);
                                }

                                // previousDocument
                                foreach (previousDocument item in loadedPage.previousDocument)
                                {
                                    var entry = formDataContext.Entry(item);
                                    entry.Property("goodsItemUUID").CurrentValue = focusedItem.UUID;
                                    entry.State = EntityState.Unchanged;
                                    (focusedItem.previousDocument = focusedItem.previousDocument ?? new List<previousDocument>()).Add(item);
                                }

                                // additionalReference
                                foreach (additionalReference item in loadedPage.additionalReference)
                                {
                                    var entry = formDataContext.Entry(item);
                                    entry.Property("goodsItemUUID").CurrentValue = focusedItem.UUID;
                                    entry.State = EntityState.Unchanged;
                                    (focusedItem.additionalReference = focusedItem.additionalReference ?? new List<additionalReference>()).Add(item);
                                }
                            }
                        }
                        finally
                        {
                            // Turned back on even if one of the loops throws.
                            formDataContext.ChangeTracker.AutoDetectChangesEnabled = true;
                        }
                    }
                    catch (Exception ex)
                    {
                        // The exception is not shown; the item stays in _loadedGoodsItemGuids, so
                        // it is bound below with whatever lists it had.
                        XtraMessageBox.Show(this,
                            "Nepodařilo se načíst detail položky zboží.",
                            "Chyba",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
                    }
                    finally
                    {
                        // Same flag as when opening, so CloseOverlayForm is never given the null
                        // handle.
                        if (isTabPageSelected)
                        {
                            SplashScreenManager.CloseOverlayForm(overlay);
                        }
                    }
                }

                // Reached after a successful or failed load, so the editors always show the
                // captured item.
                bsGoodsItem.DataSource = focusedItem;

                // Both parts are joined as text and a null part adds nothing: "123456" and "78"
                // give "12345678".
                tecommodity_commodityCode_NomenclatureCode_8.Text = focusedItem.commodity_commodityCode_harmonizedSystemSubHeadingCode
                    + focusedItem.commodity_commodityCode_combinedNomenclatureCode;

                // The callback writes the edited value straight into the captured item.
                sedataItem_Metadata_PocetNK.BindAndConfigure(0, 99999999, 8, bsGoodsItem, nameof(focusedItem.Metadata_PocetNK),
                    (newValue) => { focusedItem.Metadata_PocetNK = newValue; });

                // These decimal bindings read bsGoodsItem.DataSource, so they must come after it
                // is set.
                ZallaDor.Ncts.Klient.Frm.Bind.Decimal(teweight_grossMass, bsGoodsItem.DataSource, "weight_grossMass", formDataContext);
                ZallaDor.Ncts.Klient.Frm.Bind.Decimal(tedataItem_Metadata_Zajisteni, bsGoodsItem.DataSource, "Metadata_Zajisteni", formDataContext);
                ZallaDor.Ncts.Klient.Frm.Bind.Decimal(tedataItem_Metadata_Amount, bsGoodsItem.DataSource, "Metadata_Amount", formDataContext);

                // === Inicializace podřízených kolekcí ===
                focusedItem.additionalInformation = focusedItem.additionalInformation ?? new List<additionalInformation>();
                // The same null-to-empty pattern as at consignment level; packaging exists only on
                // goods items.
                ucgoodsItem_additionalInformation.Ciselniky = cis;
                ucgoodsItem_additionalInformation.additionalInformation = focusedItem.additionalInformation;

                focusedItem.additionalSupplyChainActor = focusedItem.additionalSupplyChainActor ?? new List<additionalSupplyChainActor>();
                ucgoodsItem_additionalSupplyChainActor.Ciselniky = cis;
                // The actor control also receives this form through ParentForm.
                ucgoodsItem_additionalSupplyChainActor.ParentForm = this;
                ucgoodsItem_additionalSupplyChainActor.additionalSupplyChainActor = focusedItem.additionalSupplyChainActor;

                focusedItem.packaging = focusedItem.packaging ?? new List<packaging>();
                ucgoodsItem_packaging.Ciselniky = cis;
                ucgoodsItem_packaging.Packaging = focusedItem.packaging;

                focusedItem.supportingDocuments = focusedItem.supportingDocuments ?? new List<supportingDocuments>();
                ucgoodsItem_supportingDocuments.Ciselniky = cis;
                ucgoodsItem_supportingDocuments.supportingDocuments = focusedItem.supportingDocuments;

                focusedItem.previousDocument = focusedItem.previousDocument ?? new List<previousDocument>();
                ucgoodsItem_previousDocument.Ciselniky = cis;
                // The previous document control and, further down, the transport equipment control
                // also receive the form's context.
                ucgoodsItem_previousDocument.dc = formDataContext;
                ucgoodsItem_previousDocument.previousDocument = focusedItem.previousDocument;

                focusedItem.additionalReference = focusedItem.additionalReference ?? new List<additionalReference>();
                ucgoodsItem_additionalReference.Ciselniky = cis;
                ucgoodsItem_additionalReference.additionalReference = focusedItem.additionalReference;

                focusedItem.transportEquipment = focusedItem.transportEquipment ?? new List<transportEquipment>();
                ucgoodsItem_transportEquipment.Ciselniky = cis;
                ucgoodsItem_transportEquipment.DataContext = formDataContext;
                ucgoodsItem_transportEquipment.transportEquipment = focusedItem.transportEquipment;
            }
            finally
            {
                // The flag is cleared before the pending check; otherwise the call below would
                // only set the pending flag again and return.
                isItemLoading = false;
                if (_goodsItemRebindPending)
                {
                    // The pending flag is reset before the call; the call is not awaited and binds
                    // whatever goods row has focus at that moment.
                    _goodsItemRebindPending = false;
                    gvGoodsItem_FocusedRowChanged(null, null);
                }
            }
        }

        /// <summary>
        /// Focusing the goods grid brings the goods detail tab to the front.
        /// </summary>
        private void gvGoodsItem_GotFocus(object sender, EventArgs e)
        {
            tcConsignmentHouseLevel.SelectedTabPage = tabGoodsItem;
        }

        /// <summary>
        /// Focusing the consignment grid leaves the tab alone unless the goods tab is showing.
        /// </summary>
        private void gvconsignmentHouseLevel_GotFocus(object sender, EventArgs e)
        {
            if (tcConsignmentHouseLevel.SelectedTabPage == tabGoodsItem)
            {
                tcConsignmentHouseLevel.SelectedTabPage = tabConsignmentHouseLevelItem;
            }
        }

        /// <summary>
        /// Creates a goods item in the current consignment, numbers it, and focuses it in the grid.
        /// </summary>
        private void btgoodsItemAdd_Click(object sender, EventArgs e)
        {
            // An exception from any step ends the handler without a message.
            try
            {
                // The consignment handler sets this source; the add button is enabled only while a
                // consignment row has focus.
                var currentCHL = (consignmentHouseLevel)bsConsignmentHouseLevel.DataSource;

                // goodsItemNumber counts within this consignment, so one holding 3 items gives the
                // new item 4; declarationGoodsItemNumber is one more than what GoodsItemCount
                // returns.
                goodsItem newItem = new goodsItem()
                {
                    UUID = SqlServerSequentialGuid.Create(),
                    goodsItemNumber = currentCHL.goodsItem.Count + 1,
                    declarationGoodsItemNumber = GoodsItemCount() + 1
                };

                // Přidání do jednoho místa – např. do CHL
                currentCHL.goodsItem.Add(newItem);

                // Marks the item as local so the goods handler never tries to fetch its detail.
                _newGoodsItems.Add(newItem.UUID);

                // Výběr a refresh v gridu
                var v = (ColumnView)gridGoodsItem.MainView;
                GoodsItemRenum();
                ConsignmentHouseLevelReNum();

                // Setting null and then the same list makes the grid rebind and show the added
                // row.
                gridGoodsItem.DataSource = null;
                gridGoodsItem.DataSource = currentCHL.goodsItem;
                // Focusing the last row fires the goods handler, which binds the new item without
                // a fetch because its UUID is in _newGoodsItems.
                v.FocusedRowHandle = currentCHL.goodsItem.Count - 1;
                // Switches the detail tab control to its page at index 2.
                tcConsignmentHouseLevel.SelectedTabPage = tcConsignmentHouseLevel.TabPages[2];
            }
            catch { }
        }
    }
}
