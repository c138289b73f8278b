/*
 * Keeps parties and several goods-shipment attributes consistent across the document, its goods
 * shipments and their items when the user ticks a "single for document" or "single for goods
 * shipment" check box. PartyConfig and DocumentScopeConfig bundle each element's check boxes,
 * controls and getter/setter delegates, so one set of handlers serves every actor or element. A
 * handler first checks whether the change would overwrite or delete existing data and asks the
 * user. On confirmation it lets DDovozCPEditorService change the shared document, then refreshes
 * the bindings and reapplies the enable and visibility rules. The _updatingUI flag stops the
 * handlers from reacting while they revert a check box themselves.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CommonForms;
using DevExpress.Utils.Layout;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using ZallaDor.Ncts.Klient.DokladyCommon;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.Ncts.Klient.FormDovozCP;
using ZallaDor.Ncts.Klient.Heldesk.Models;
using ZallaDor.Ncts.Klient.Validation;
using ZallaDor.PostLine.DataEF.Extensions;
using ZallaDor.PostLine.DataEF.Models.Common;
using ZallaDor.PostLine.DataEF.Models.DDovozCP;
using ZallaDor.PostLine.DataEF.Models.DovozEP;
using ZallaDor.PostLine.DataEF.Models.Ncts;
using ZallaDor.PostLine.DataEF.Models.NctsSets;
using ZallaDor.PostLine.DataEF.Models.ReferenceTable;
using ZallaDor.PostLine.DataEF.Models.User;

namespace ZallaDor.Ncts.Klient.FormDDovozCP
{
    public partial class FormDDovozCP : BaseResizableForm, IDocumentForm
    {
        #region Metody - Party

        /// <summary>
        /// Address fields of one party as read from or written to a goods shipment or an item. A
        /// default value has every field null, which IsEmpty treats as empty, so writing
        /// default(PartyAddressData) clears a party.
        /// </summary>
        private struct PartyAddressData
        {
            public string IdentificationNumber;
            public string Name;
            public string StreetAndNumber;
            public string Postcode;
            public string City;
            public string Country;
            /// <summary>
            /// True only when all six fields are null or "", so a field holding only spaces still
            /// counts as data.
            /// </summary>
            public bool IsEmpty =>
                string.IsNullOrEmpty(IdentificationNumber) &&
                string.IsNullOrEmpty(Name) &&
                string.IsNullOrEmpty(StreetAndNumber) &&
                string.IsNullOrEmpty(Postcode) &&
                string.IsNullOrEmpty(City) &&
                string.IsNullOrEmpty(Country);
        }


        /// <summary>
        /// Describes one party role: its check boxes, panels and grids, plus delegates that map
        /// entity columns to and from PartyAddressData, so the handlers below work for any actor.
        /// ActorName is inserted into the warning messages.
        /// </summary>
        private class PartyConfig
        {
            public string ActorName { get; set; }
            public CheckEdit CeIsSingleForDocument { get; set; }
            public CheckEdit CeIsSingleForGoodsShipment { get; set; }
            public Control TablePanel { get; set; }
            public Control GrcGoodsShipment { get; set; }
            public Control GrcGSI { get; set; }
            /// <summary>
            /// GetFromGS and SetToGS work on the goods-shipment level; GetFromGSI and SetToGSI work
            /// on the item level.
            /// </summary>
            public Func<PostLine.DataEF.Models.DDovozCP.GoodsShipment, PartyAddressData> GetFromGS { get; set; }
            public Action<PostLine.DataEF.Models.DDovozCP.GoodsShipment, PartyAddressData> SetToGS { get; set; }
            public Func<PostLine.DataEF.Models.DDovozCP.GoodsShipmentItem, PartyAddressData> GetFromGSI { get; set; }
            public Action<PostLine.DataEF.Models.DDovozCP.GoodsShipmentItem, PartyAddressData> SetToGSI { get; set; }
            public Action<PostLine.DataEF.Models.DDovozCP.GoodsShipment, bool> SetMetadataIsSingleForGS { get; set; }
            public Func<PostLine.DataEF.Models.DDovozCP.GoodsShipment, bool> GetMetadataIsSingleForGS { get; set; }
            public Func<bool?> GetMetadataIsSingleForDocument { get; set; }
            public Action<bool> SetMetadataIsSingleForDocument { get; set; }
        }

        /// <summary>
        /// Reports whether at least one item holds a non-empty party. Without a shipment argument
        /// it scans the items of every shipment in the document; with one, it scans only that
        /// shipment's items. A null collection counts as no data because of the "== true"
        /// comparisons.
        /// </summary>
        private bool AnyItemHasPartyData(PartyConfig config, PostLine.DataEF.Models.DDovozCP.GoodsShipment goodsShipment = null)
        {
            if (goodsShipment == null)
                return ddovozCP?.GoodsShipment?.Any(gs =>
                    gs.GoodsShipmentItem?.Any(item => !config.GetFromGSI(item).IsEmpty) == true) == true;
            return goodsShipment.GoodsShipmentItem?.Any(item => !config.GetFromGSI(item).IsEmpty) == true;
        }

        private bool AnyGoodsShipmentHasDifferentPartyData(PartyConfig config)
        {
            // With fewer than two shipments nothing can differ, so it returns false early.
            if (ddovozCP?.GoodsShipment == null || ddovozCP.GoodsShipment.Count < 2) return false;
            // Key of a party with all fields empty. Shipments without a party are filtered out, so
            // one filled shipment beside empty ones does not count as a difference.
            string emptyKey = string.Join("|", string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty);
            return ddovozCP.GoodsShipment
                .Select(gs =>
                {
                    var p = config.GetFromGS(gs);
                    // Null fields are mapped to "" so that null and empty produce the same key.
                    // Example: keys "1|A|…", "|||||" and "1|A|…" leave one distinct key and give
                    // false, while "1|A|…" and "2|B|…" give true.
                    return string.Join("|", p.IdentificationNumber ?? string.Empty, p.Name ?? string.Empty, p.StreetAndNumber ?? string.Empty, p.Postcode ?? string.Empty, p.City ?? string.Empty, p.Country ?? string.Empty);
                })
                .Where(key => key != emptyKey)
                .Distinct()
                .Count() > 1;
        }

        /// <summary>
        /// Ticking "single for document" enables the document-level panel, hides the per-shipment
        /// check box and disables the shipment grid. The item grid stays enabled only when neither
        /// box is ticked. The party tab pages are recalculated last.
        /// </summary>
        private void ApplyPartyVisibilityRules(PartyConfig config)
        {
            bool singleForDoc = config.CeIsSingleForDocument.Checked;
            bool singleForGS = config.CeIsSingleForGoodsShipment.Checked;
            config.TablePanel.Enabled = singleForDoc;
            config.CeIsSingleForGoodsShipment.Visible = !singleForDoc;
            config.GrcGoodsShipment.Enabled = !singleForDoc;
            config.GrcGSI.Enabled = !singleForDoc && !singleForGS;
            SetPartyTabPagesVisibility();
        }

        /// <summary>
        /// Handles the per-shipment check box of one party, acting on the currently selected goods
        /// shipment.
        /// </summary>
        private void OnSinglePartyForGoodsShipmentCheckedChanged(PartyConfig config)
        {
            // Ignores changes made by the code itself, such as the revert below.
            if (_updatingUI) return;

            // While the party is single for the whole document, the shipment-level box has no
            // effect on the data.
            if (config.CeIsSingleForDocument.Checked) return;

            // Confirmation is needed only when the box is ticked and the selected shipment's items
            // already hold this party. Unticking, or ticking with no item data, goes straight to
            // the visibility rules.
            if (config.CeIsSingleForGoodsShipment.Checked && AnyItemHasPartyData(config, GoodsShipmentSelectedItem))
            {
                if (XtraMessageBox.Show($"V položkách existují {config.ActorName}, kteří budou smazáni.{Environment.NewLine}{Environment.NewLine}Opravdu chcete pokračovat?",
                    "Upozornění", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    // Clears the item-level party of the selected shipment only. The item binding
                    // is reset and the grid is refreshed so the cleared cells show at once.
                    _editorService.ClearPartyFromItems(config, GoodsShipmentSelectedItem);
                    bsGoodsShipmentItem.ResetBindings(false);
                    ucGoodsShipmentItem.GridView.GridControl.RefreshDataSource();
                }
                else
                {
                    // The user declined, so the box is unticked with the flag raised to avoid
                    // re-entering this handler. The finally block lowers the flag even if setting
                    // Checked throws.
                    try { _updatingUI = true; config.CeIsSingleForGoodsShipment.Checked = false; }
                    finally { _updatingUI = false; }
                    // Shows the item grid again before the rules re-enable it, because per-item
                    // data is kept.
                    config.GrcGSI.Visible = true;
                    ApplyPartyVisibilityRules(config);
                    return;
                }
            }
            ApplyPartyVisibilityRules(config);
        }
        #endregion


        #region Metody - DocumentScope

        /// <summary>
        /// The same single-for-document pattern for non-party elements. GetDataKey turns an element
        /// into one comparable string, and CopyData copies its fields from one shipment to another.
        /// </summary>
        private class DocumentScopeConfig
        {
            public string ElementName { get; set; }
            public CheckEdit Checkbox { get; set; }
            public TablePanel SourceTablePanel { get; set; }
            public Control[] TargetControls { get; set; }
            /// <summary>
            /// The key must cover the same fields that CopyData copies, otherwise the difference
            /// check and the sync would disagree.
            /// </summary>
            public Func<PostLine.DataEF.Models.DDovozCP.GoodsShipment, string> GetDataKey { get; set; }
            public Action<PostLine.DataEF.Models.DDovozCP.GoodsShipment, PostLine.DataEF.Models.DDovozCP.GoodsShipment> CopyData { get; set; } 
            public Func<bool?> GetMetadataFlag { get; set; }
            public Action<bool> SetMetadataFlag { get; set; }
        }

        /// <summary>
        /// Creates the four configs with their data delegates only. The controls are filled later
        /// by BindDocumentScopeConfigUIControls, so this method must run first. The metadata
        /// lambdas read the ddovozCP field when they are invoked, so they act on whichever document
        /// is loaded at that time.
        /// </summary>
        private void InitDocumentScopeConfigs()
        {
            _locationOfGoodsConfig = new DocumentScopeConfig
            {
                ElementName = "umístění zboží",
                GetDataKey = gs => string.Join("|",
                    gs.Consignment_LocationOfGoods_typeOfLocation ?? string.Empty,
                    gs.Consignment_LocationOfGoods_qualifierOfIdentification ?? string.Empty,
                    gs.Consignment_LocationOfGoods_authorisationNumber ?? string.Empty,
                    gs.Consignment_LocationOfGoods_additionalIdentifier ?? string.Empty,
                    gs.Consignment_LocationOfGoods_UNLOCODE ?? string.Empty,
                    gs.Consignment_LocationOfGoods_CustomsOffice_referenceNumber ?? string.Empty,
                    gs.Consignment_LocationOfGoods_GNSS_latitude ?? string.Empty,
                    gs.Consignment_LocationOfGoods_GNSS_longitude ?? string.Empty,
                    gs.Consignment_LocationOfGoods_EconomicOperator_identificationNumber ?? string.Empty,
                    gs.Consignment_LocationOfGoods_Address_streetAndNumber ?? string.Empty,
                    gs.Consignment_LocationOfGoods_Address_postcode ?? string.Empty,
                    gs.Consignment_LocationOfGoods_Address_city ?? string.Empty,
                    gs.Consignment_LocationOfGoods_Address_country ?? string.Empty,
                    gs.Consignment_LocationOfGoods_PostcodeAddress_houseNumber ?? string.Empty,
                    gs.Consignment_LocationOfGoods_PostcodeAddress_postcode ?? string.Empty,
                    gs.Consignment_LocationOfGoods_PostcodeAddress_country ?? string.Empty),
                CopyData = (source, target) =>
                {
                    // Copies the same 16 fields, replacing any target value, including with nulls.
                    target.Consignment_LocationOfGoods_typeOfLocation = source.Consignment_LocationOfGoods_typeOfLocation;
                    target.Consignment_LocationOfGoods_qualifierOfIdentification = source.Consignment_LocationOfGoods_qualifierOfIdentification;
                    target.Consignment_LocationOfGoods_authorisationNumber = source.Consignment_LocationOfGoods_authorisationNumber;
                    target.Consignment_LocationOfGoods_additionalIdentifier = source.Consignment_LocationOfGoods_additionalIdentifier;
                    target.Consignment_LocationOfGoods_UNLOCODE = source.Consignment_LocationOfGoods_UNLOCODE;
                    target.Consignment_LocationOfGoods_CustomsOffice_referenceNumber = source.Consignment_LocationOfGoods_CustomsOffice_referenceNumber;
                    target.Consignment_LocationOfGoods_GNSS_latitude = source.Consignment_LocationOfGoods_GNSS_latitude;
                    target.Consignment_LocationOfGoods_GNSS_longitude = source.Consignment_LocationOfGoods_GNSS_longitude;
                    target.Consignment_LocationOfGoods_EconomicOperator_identificationNumber = source.Consignment_LocationOfGoods_EconomicOperator_identificationNumber;
                    target.Consignment_LocationOfGoods_Address_streetAndNumber = source.Consignment_LocationOfGoods_Address_streetAndNumber;
                    target.Consignment_LocationOfGoods_Address_postcode = source.Consignment_LocationOfGoods_Address_postcode;
                    target.Consignment_LocationOfGoods_Address_city = source.Consignment_LocationOfGoods_Address_city;
                    target.Consignment_LocationOfGoods_Address_country = source.Consignment_LocationOfGoods_Address_country;
                    target.Consignment_LocationOfGoods_PostcodeAddress_houseNumber = source.Consignment_LocationOfGoods_PostcodeAddress_houseNumber;
                    target.Consignment_LocationOfGoods_PostcodeAddress_postcode = source.Consignment_LocationOfGoods_PostcodeAddress_postcode;
                    target.Consignment_LocationOfGoods_PostcodeAddress_country = source.Consignment_LocationOfGoods_PostcodeAddress_country;
                },
                GetMetadataFlag = () => ddovozCP.Metadata_IsSingleLocationOfGoodsForDocument,
                SetMetadataFlag = v => ddovozCP.Metadata_IsSingleLocationOfGoodsForDocument = v
            };

            _activeBorderTransportMeansConfig = new DocumentScopeConfig
            {
                ElementName = "aktivní dopravní prostředek",
                GetDataKey = gs => gs.Consignment_ActiveBorderTransportMeans_nationality ?? string.Empty,
                CopyData = (source, target) =>
                {
                    // Copies only the nationality, the single field covered by the key.
                    target.Consignment_ActiveBorderTransportMeans_nationality = source.Consignment_ActiveBorderTransportMeans_nationality;
                },
                GetMetadataFlag = () => ddovozCP.Metadata_IsSingleActiveBorderTransportMeansForDocument,
                SetMetadataFlag = v => ddovozCP.Metadata_IsSingleActiveBorderTransportMeansForDocument = v
            };

            _deliveryTermsConfig = new DocumentScopeConfig
            {
                ElementName = "dodací podmínky",
                GetDataKey = gs => string.Join("|",
                    gs.DeliveryTerms_incotermCode ?? string.Empty,
                    gs.DeliveryTerms_UNLOCODE ?? string.Empty,
                    gs.DeliveryTerms_location ?? string.Empty,
                    gs.DeliveryTerms_country ?? string.Empty,
                    gs.DeliveryTerms_text ?? string.Empty),
                CopyData = (source, target) =>
                {
                    // Copies the five fields used in the key.
                    target.DeliveryTerms_incotermCode = source.DeliveryTerms_incotermCode;
                    target.DeliveryTerms_UNLOCODE = source.DeliveryTerms_UNLOCODE;
                    target.DeliveryTerms_location = source.DeliveryTerms_location;
                    target.DeliveryTerms_country = source.DeliveryTerms_country;
                    target.DeliveryTerms_text = source.DeliveryTerms_text;
                },
                GetMetadataFlag = () => ddovozCP.Metadata_IsSingleDeliveryTermsForDocument,
                SetMetadataFlag = v => ddovozCP.Metadata_IsSingleDeliveryTermsForDocument = v
            };

            _warehouseConfig = new DocumentScopeConfig
            {
                ElementName = "sklad",
                GetDataKey = gs => string.Join("|",
                    gs.Warehouse_type ?? string.Empty,
                    gs.Warehouse_identifier ?? string.Empty),
                CopyData = (source, target) =>
                {
                    // Copies both warehouse fields.
                    target.Warehouse_type = source.Warehouse_type;
                    target.Warehouse_identifier = source.Warehouse_identifier;
                },
                GetMetadataFlag = () => ddovozCP.Metadata_IsSingleWarehouseForDocument,
                SetMetadataFlag = v => ddovozCP.Metadata_IsSingleWarehouseForDocument = v
            };

            // Collects the four configs so other code can iterate them.
            _documentScopeConfigs = new[]
            {
                _locationOfGoodsConfig,
                _activeBorderTransportMeansConfig,
                _deliveryTermsConfig,
                _warehouseConfig
            };
        }

        /// <summary>
        /// Attaches designer controls to the configs created by InitDocumentScopeConfigs.
        /// SourceTablePanel is the editor used when the element is single for the document.
        /// TargetControls are the shipment-level groups disabled in that case.
        /// </summary>
        private void BindDocumentScopeConfigUIControls()
        {
            _locationOfGoodsConfig.Checkbox = ceIsSingleLocationOfGoodsForDocument;
            _locationOfGoodsConfig.SourceTablePanel = tpGoodsShipment_LocationOfGoods;
            // Location of goods has two target groups, the main group and its address, and both
            // are disabled together.
            _locationOfGoodsConfig.TargetControls = new Control[]
            {
                grcLocationOfGoods,
                grcConsignment_LocationOfGoods_Address
            };

            _activeBorderTransportMeansConfig.Checkbox = ceActiveBorderTransportMeans;
            _activeBorderTransportMeansConfig.SourceTablePanel = tpGoodsShipment_Consignment_ActiveBorderTransportMeans;
            _activeBorderTransportMeansConfig.TargetControls = new Control[]
            {
                grcConsignment_ActiveBorderTransportMeans
            };

            _deliveryTermsConfig.Checkbox = ceIsSingleDeliveryTermsForDocument;
            _deliveryTermsConfig.SourceTablePanel = tpGoodsShipment_DeliveryTerms;
            _deliveryTermsConfig.TargetControls = new Control[] { grcDeliveryTerms };

            _warehouseConfig.Checkbox = ceIsSingleWarehouseForDocument;
            _warehouseConfig.SourceTablePanel = tpGoodsShipment_Warehouse;
            _warehouseConfig.TargetControls = new Control[] { grcWarehouse };
        }

        /// <summary>
        /// A ticked box enables the source panel and disables every target control; an unticked box
        /// does the reverse. The procedure tab pages are recalculated last.
        /// </summary>
        private void ApplyDocumentScopeVisibilityRules(DocumentScopeConfig config)
        {
            bool isSingle = config.Checkbox.Checked;
            config.SourceTablePanel.Enabled = isSingle;
            foreach (var ctrl in config.TargetControls)
                ctrl.Enabled = !isSingle;
            SetProcedureTabPagesVisibility();
        }

        /// <summary>
        /// Same rule as the party version: true only if at least two distinct non-empty keys exist
        /// among two or more shipments.
        /// </summary>
        private bool AnyGoodsShipmentHasDifferentData(DocumentScopeConfig config)
        {
            if (ddovozCP?.GoodsShipment == null || ddovozCP.GoodsShipment.Count < 2) return false;
            // The empty key is taken from a newly created GoodsShipment, so any shipment whose
            // element matches a blank instance is ignored in the comparison.
            string emptyKey = config.GetDataKey(new PostLine.DataEF.Models.DDovozCP.GoodsShipment());
            return ddovozCP.GoodsShipment
                .Select(gs => config.GetDataKey(gs))
                .Where(key => key != emptyKey)
                .Distinct()
                .Count() > 1;
        }

        /// <summary>
        /// Handles the single-for-document box of one non-party element.
        /// </summary>
        private void OnDocumentScopeCheckedChanged(DocumentScopeConfig config)
        {
            if (_updatingUI) return;

            // Only ticking the box when shipments hold conflicting values needs confirmation.
            // Identical or empty values are synced by no code in this handler.
            if (config.Checkbox.Checked && AnyGoodsShipmentHasDifferentData(config))
            {
                if (XtraMessageBox.Show($"V zásilkách zboží existují různá data pro {config.ElementName}, která budou přepsána.{Environment.NewLine}{Environment.NewLine}Opravdu chcete pokračovat?",
                    "Upozornění", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    // Copies the selected shipment's element to the shipments through CopyData.
                    // Only the shipment binding is reset, because items are not touched.
                    _editorService.SyncDataToAllGoodsShipments(GoodsShipmentSelectedItem, config.CopyData);
                    bsGoodsShipment.ResetBindings(false);
                }
                else
                {
                    // The user declined: the box is reverted under the flag and the rules are
                    // reapplied for the unticked state.
                    try { _updatingUI = true; config.Checkbox.Checked = false; }
                    finally { _updatingUI = false; }
                    ApplyDocumentScopeVisibilityRules(config);
                    return;
                }
            }
            ApplyDocumentScopeVisibilityRules(config);
        }

        /// <summary>
        /// Handles the document-level party check box.
        /// </summary>
        private void OnSinglePartyForDocumentCheckedChanged(PartyConfig config)
        {
            if (_updatingUI) return;

            if (config.CeIsSingleForDocument.Checked)
            {
                // Both checks scan the whole document. Item data would be deleted and differing
                // shipment parties overwritten, and the message lists only the consequences that
                // apply.
                bool anyItemHasData = AnyItemHasPartyData(config);
                bool anyGSHasDifferent = AnyGoodsShipmentHasDifferentPartyData(config);

                if (anyItemHasData || anyGSHasDifferent)
                {
                    string message;
                    // Both consequences apply, so the message joins both warnings.
                    if (anyItemHasData && anyGSHasDifferent)
                        message = $"V zásilkách zboží existují {config.ActorName}, kteří budou přepsáni.{Environment.NewLine}" +
                                  $"V položkách existují {config.ActorName}, kteří budou smazáni.{Environment.NewLine}{Environment.NewLine}" +
                                  "Opravdu chcete pokračovat?";
                    else if (anyGSHasDifferent)
                        message = $"V zásilkách zboží existují {config.ActorName}, kteří budou přepsáni.{Environment.NewLine}{Environment.NewLine}" +
                                  "Opravdu chcete pokračovat?";
                    else
                        message = $"V položkách existují {config.ActorName}, kteří budou smazáni.{Environment.NewLine}{Environment.NewLine}" +
                                  "Opravdu chcete pokračovat?";

                    if (XtraMessageBox.Show(message, "Upozornění",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                    {
                        // Copies the selected shipment's party to every shipment and clears all
                        // items. The item grid is refreshed so the cleared values appear.
                        _editorService.SetPartyForDocument(config, GoodsShipmentSelectedItem);
                        bsGoodsShipmentItem.ResetBindings(false);
                        ucGoodsShipmentItem.GridView.GridControl.RefreshDataSource();
                    }
                    else
                    {
                        // Declined: the box is reverted under the flag, so this handler does not
                        // run again.
                        try { _updatingUI = true; config.CeIsSingleForDocument.Checked = false; }
                        finally { _updatingUI = false; }
                        ApplyPartyVisibilityRules(config);
                        return;
                    }
                }
            }
            // Also reached when the box is unticked; unticking changes no data, only what is
            // enabled.
            ApplyPartyVisibilityRules(config);
        }
        #endregion


        #region EditorService

        private partial class DDovozCPEditorService
        {
            /// <summary>
            /// The document whose shipments and items the methods below change; the constructor
            /// rejects null.
            /// </summary>
            private readonly PostLine.DataEF.Models.DDovozCP.DDovozCP _doc;

            public DDovozCPEditorService(PostLine.DataEF.Models.DDovozCP.DDovozCP document)
            {
                _doc = document ?? throw new ArgumentNullException(nameof(document));
            }

            /// <summary>
            /// Reads the party before the loop, and because it is a struct, rewriting the source
            /// shipment inside the loop does not alter it. Every shipment, the source included,
            /// gets its items cleared and then receives the party.
            /// </summary>
            public void SetPartyForDocument(PartyConfig config, PostLine.DataEF.Models.DDovozCP.GoodsShipment sourceGoodsShipment)
            {
                var party = config.GetFromGS(sourceGoodsShipment);
                foreach (var gs in _doc.GoodsShipment)
                {
                    // Items are cleared by writing an all-null party.
                    foreach (var item in gs.GoodsShipmentItem)
                        config.SetToGSI(item, default(PartyAddressData));
                    config.SetToGS(gs, party);
                }
            }

            /// <summary>
            /// Returns without action when the shipment or its item collection is null.
            /// </summary>
            public void ClearPartyFromItems(PartyConfig config, PostLine.DataEF.Models.DDovozCP.GoodsShipment goodsShipment)
            {
                if (goodsShipment?.GoodsShipmentItem == null) return;
                foreach (var item in goodsShipment.GoodsShipmentItem)
                    config.SetToGSI(item, default(PartyAddressData));
            }

            /// <summary>
            /// Copies the source party to every other shipment; the source is skipped by reference
            /// comparison. A null source does nothing.
            /// </summary>
            public void SyncPartyToAllGoodsShipments(PartyConfig config, PostLine.DataEF.Models.DDovozCP.GoodsShipment sourceGoodsShipment)
            {
                if (sourceGoodsShipment == null) return;
                var party = config.GetFromGS(sourceGoodsShipment);
                foreach (var gs in _doc.GoodsShipment)
                {
                    if (gs != sourceGoodsShipment)
                        config.SetToGS(gs, party);
                }
            }

            /// <summary>
            /// For each config whose document-level box is ticked, copies that party from source to
            /// target. Parties that are not single for the document stay as they are on the target.
            /// </summary>
            public void CopyAllPartiesToNewGoodsShipment(PartyConfig[] configs, PostLine.DataEF.Models.DDovozCP.GoodsShipment source, PostLine.DataEF.Models.DDovozCP.GoodsShipment target)
            {
                foreach (var config in configs)
                {
                    if (config.CeIsSingleForDocument.Checked)
                        config.SetToGS(target, config.GetFromGS(source));
                }
            }

            /// <summary>
            /// First clears the supply-chain actors on the items of every shipment, then copies the
            /// source's actor list to the other shipments. The order matters only in that both
            /// steps must run for a consistent document.
            /// </summary>
            public void SetAdditionalSupplyChainActorForDocument(PostLine.DataEF.Models.DDovozCP.GoodsShipment sourceGoodsShipment)
            {
                foreach (var gs in _doc.GoodsShipment)
                    ClearAdditionalSupplyChainActorFromItems(gs);
                UpdateAdditionalSupplyChainActorForDocument(sourceGoodsShipment);
            }

            /// <summary>
            /// Replaces each other shipment's actor list with DeepCopyJson copies of the source's
            /// actors instead of adding the source instances themselves. The source shipment is
            /// skipped by reference.
            /// </summary>
            public void UpdateAdditionalSupplyChainActorForDocument(PostLine.DataEF.Models.DDovozCP.GoodsShipment sourceGoodsShipment)
            {
                foreach (var gs in _doc.GoodsShipment)
                {
                    if (gs == sourceGoodsShipment) continue;
                    // Clearing first makes the result an exact copy of the source list rather than
                    // a merge.
                    gs.AdditionalSupplyChainActor.Clear();
                    foreach (var actor in sourceGoodsShipment.AdditionalSupplyChainActor)
                        gs.AdditionalSupplyChainActor.Add(actor.DeepCopyJson(true, false));
                }
            }

            /// <summary>
            /// Tolerates a null shipment or item collection, but expects each item's actor list to
            /// exist.
            /// </summary>
            public void ClearAdditionalSupplyChainActorFromItems(PostLine.DataEF.Models.DDovozCP.GoodsShipment goodsShipment)
            {
                if (goodsShipment?.GoodsShipmentItem == null) return;
                foreach (var item in goodsShipment.GoodsShipmentItem)
                    item.AdditionalSupplyChainActor.Clear();
            }
        }
        #endregion
    }
}
