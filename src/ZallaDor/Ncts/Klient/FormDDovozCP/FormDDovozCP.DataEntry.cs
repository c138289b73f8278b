/*
 * Keeps the document held in `_doc` consistent while it is edited, working on its goods shipments
 * and their items. Comparison methods decide whether shipments or items still share the same data,
 * and the flag initialisers clear the document-scope and procedure flags when they do not. Other
 * methods push data from one shipment or item onto the rest and create a default shipment and
 * item. They also fill null collections with empty lists before binding and stamp save metadata.
 * The DV1 methods move valuation data both ways between the header checkboxes, the
 * additions-and-deductions lists and the numbered DV1 amount fields of each item.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZallaDor.PostLine.DataEF.Models.DDovozCP;

namespace ZallaDor.Ncts.Klient.FormDDovozCP
{
    public partial class FormDDovozCP
    {
        private partial class DDovozCPEditorService
        {
            /// <summary>
            /// Returns true when some other shipment's actor list differs from the reference one,
            /// first by length and then by (role, identificationNumber) pairs. A null actor list is
            /// treated as empty. Fewer than two shipments, or a null reference, always gives false.
            /// </summary>
            private bool HasDifferentAdditionalSupplyChainActorAcrossShipments(GoodsShipment referenceGoodsShipment)
            {
                if (_doc.GoodsShipment == null || _doc.GoodsShipment.Count < 2 || referenceGoodsShipment == null)
                {
                    return false;
                }

                var referenceActors = referenceGoodsShipment.AdditionalSupplyChainActor ?? new List<AdditionalSupplyChainActor>();

                return _doc.GoodsShipment.Any(gs =>
                {
                    // Reference equality skips the reference shipment itself, so it is never
                    // compared against its own actors.
                    if (gs == referenceGoodsShipment)
                    {
                        return false;
                    }

                    var actors = gs.AdditionalSupplyChainActor ?? new List<AdditionalSupplyChainActor>();

                    if (actors.Count != referenceActors.Count)
                    {
                        return true;
                    }

                    // With equal lengths, the other list only has to contain each reference pair
                    // somewhere, so duplicates are not counted. Reference [A, A] against [A, B]
                    // reports no difference.
                    return !referenceActors.All(refActor => actors.Any(a =>
                        a.role == refActor.role &&
                        a.identificationNumber == refActor.identificationNumber));
                });
            }
            /// <summary>
            /// With no argument, checks every shipment in the document; otherwise only the items of
            /// the given shipment. The `== true` comparisons turn a null collection anywhere along
            /// the chain into false instead of throwing.
            /// </summary>
            private bool HasAdditionalSupplyChainActorInItems(GoodsShipment goodsShipment = null)
            {
                if (goodsShipment is null)
                {
                    return _doc?.GoodsShipment?.Any(gs =>
                        gs.GoodsShipmentItem?.Any(item => item.AdditionalSupplyChainActor?.Any() == true) == true)
                        == true;
                }

                return goodsShipment.GoodsShipmentItem?.Any(item =>
                    item.AdditionalSupplyChainActor?.Any() == true) == true;
            }
            /// <summary>
            /// Calls `copyAction(source, other)` once for every shipment except the source,
            /// identified by reference. `copyAction` decides which fields are copied. A null source
            /// does nothing.
            /// </summary>
            public void SyncDataToAllGoodsShipments(GoodsShipment source, Action<GoodsShipment, GoodsShipment> copyAction)
            {
                if (source == null)
                {
                    return;
                }

                foreach (var otherShipment in _doc.GoodsShipment)
                {
                    if (otherShipment != source)
                    {
                        copyAction(source, otherShipment);
                    }
                }
            }

            /// <summary>
            /// Only the scopes whose checkbox is ticked copy their data into the new shipment.
            /// Unticked scopes leave the target as it is.
            /// </summary>
            public void CopyDataToNewGoodsShipment(DocumentScopeConfig[] configs, GoodsShipment source, GoodsShipment target)
            {
                foreach (var config in configs)
                {
                    if (config.Checkbox.Checked)
                    {
                        config.CopyData(source, target);
                    }
                }
            }

            /// <summary>
            /// Returns true when at least two shipments carry different non-blank keys. Blank means
            /// the key produced for a freshly constructed GoodsShipment.
            /// </summary>
            public bool HasDifferentDataAcrossShipments(Func<GoodsShipment, string> getDataKey)
            {
                var goodsShipments = _doc?.GoodsShipment;
                if (goodsShipments == null || goodsShipments.Count < 2)
                {
                    return false;
                }

                // Shipments with no data yet yield this key and are left out, so one blank
                // shipment does not count as a difference.
                var emptyKey = getDataKey(new GoodsShipment());

                var keys = new HashSet<string>();
                foreach (var gs in goodsShipments)
                {
                    var key = getDataKey(gs);
                    if (key != emptyKey)
                    {
                        keys.Add(key);
                    }
                }

                // Example: with keys "CZ", blank and "CZ" the set holds {CZ}, so the result is
                // false. With "CZ" and "DE" it holds two keys, so the result is true.
                return keys.Count > 1;
            }

            /// <summary>
            /// Only ever clears flags, never sets them to true. A flag is forced to false when it
            /// has no value yet or when the shipments' data for that scope differs. The arrival
            /// transport means flag follows the same rule, with the comparison taking
            /// `referenceGoodsShipment`.
            /// </summary>
            public void InitializeDocumentScopeFlags(DocumentScopeConfig[] configs, GoodsShipment referenceGoodsShipment = null)
            {
                foreach (var config in configs)
                {
                    var metadataFlag = config.GetMetadataFlag();
                    if (!metadataFlag.HasValue || HasDifferentDataAcrossShipments(config.GetDataKey))
                    {
                        config.SetMetadataFlag(false);
                    }
                }
                if (!_doc.Metadata_IsSingleArrivalTransportMeansForDocument.HasValue ||
                    HasDifferentArrivalTransportMeansAcrossShipments(referenceGoodsShipment))
                {
                    _doc.Metadata_IsSingleArrivalTransportMeansForDocument = false;
                }
            }

            /// <summary>
            /// Nastaví metadata pro uložení dokladu. Vrací čas uložení (naposledyUpraveno).
            /// </summary>
            public DateTime? SetMetadata(DateTime serverNow, int userId, string pracoviste)
            {
                // The returned value is the `serverNow` passed in, read back from the document
                // after assignment.
                _doc.Metadata_NaposledyUpraveno = serverNow;
                _doc.Metadata_VlastnikId = userId;
                _doc.Metadata_VlastnikPracoviste = pracoviste;
                // Counts items over all shipments combined, so two shipments with 3 and 2 items
                // store 5.
                _doc.Metadata_PocetPolozek = _doc.GoodsShipment.SelectMany(c => c.GoodsShipmentItem).Count();
                return _doc.Metadata_NaposledyUpraveno;
            }

            /// <summary>
            /// Zajistí existenci alespoň jedné GoodsShipment (GS) a jedné GoodsShipmentItem (GSI).
            /// Vrací výchozí GS a GSI (které pak formulář otevře v editačním panelu).
            /// </summary>
            public (GoodsShipment defaultGs, GoodsShipmentItem defaultGsi) EnsureDefaultGoodsShipmentAndItem()
            {
                // The first existing shipment becomes the default, and it is where a default item
                // is added when the document has no items at all.
                var defaultGs = _doc.GoodsShipment.Count > 0 ? _doc.GoodsShipment[0] : null;
                GoodsShipmentItem defaultGsi = null;

                if (_doc.GoodsShipment == null || _doc.GoodsShipment.Count == 0)
                {
                    // A new default shipment starts at sequence number 1 when the document has
                    // none.
                    defaultGs = new GoodsShipment();
                    defaultGs.sequenceNumber = 1;
                    _doc.GoodsShipment.Add(defaultGs);
                }

                // An item is created only when no shipment has any item. In every other case
                // `defaultGsi` stays null in the returned tuple, and the caller must cope with
                // that.
                if (!_doc.GoodsShipment.Any(s => s.GoodsShipmentItem != null && s.GoodsShipmentItem.Count > 0))
                {
                    defaultGsi = new GoodsShipmentItem();
                    defaultGsi.goodsItemNumber = 1;
                    defaultGsi.declarationGoodsItemNumber = 1;
                    // Assumes the default shipment's item list is not null. Calling
                    // EnsureCollections does not create that list.
                    defaultGs.GoodsShipmentItem.Add(defaultGsi);
                }

                return (defaultGs, defaultGsi);
            }

            /// <summary>
            /// Inicializuje všechny kolekce concrete listů na GS pokud jsou null (aby nedošlo k NPE při bindingu).
            /// </summary>
            public void EnsureCollections(GoodsShipment gs)
            {
                // Each collection is replaced only when null, so existing entries are kept and
                // calling this again changes nothing.
                gs.AdditionalSupplyChainActor = gs.AdditionalSupplyChainActor ?? [];
                gs.PreviousDocument = gs.PreviousDocument ?? [];
                gs.SupportingDocument = gs.SupportingDocument ?? [];
                gs.AdditionalReference = gs.AdditionalReference ?? [];
                gs.AdditionalInformation = gs.AdditionalInformation ?? [];
                gs.AdditionsAndDeductions = gs.AdditionsAndDeductions ?? [];
                gs.AdditionalFiscalReference = gs.AdditionalFiscalReference ?? [];
                gs.Consignment_TransportEquipment = gs.Consignment_TransportEquipment ?? [];
                gs.Consignment_ArrivalTransportMeans = gs.Consignment_ArrivalTransportMeans ?? [];
                gs.Consignment_TransportDocument = gs.Consignment_TransportDocument ?? [];
            }

            /// <summary>
            /// Inicializuje všechny kolekce concrete listů na GSI pokud jsou null (aby nedošlo k NPE při bindingu).
            /// </summary>
            public void EnsureCollections(GoodsShipmentItem gsi)
            {
                // Same null-to-empty rule as the shipment overload, applied to the item's own
                // collections. Existing lists are left untouched.
                gsi.Authorisation = gsi.Authorisation ?? [];
                gsi.AdditionalSupplyChainActor = gsi.AdditionalSupplyChainActor ?? [];
                gsi.Procedure_AdditionalProcedure = gsi.Procedure_AdditionalProcedure ?? [];
                gsi.Packaging = gsi.Packaging ?? [];
                gsi.PreviousDocument = gsi.PreviousDocument ?? [];
                gsi.SupportingDocument = gsi.SupportingDocument ?? [];
                gsi.TransportDocument = gsi.TransportDocument ?? [];
                gsi.AdditionalReference = gsi.AdditionalReference ?? [];
                gsi.AdditionalInformation = gsi.AdditionalInformation ?? [];
                gsi.CustomsValuation_AdditionsAndDeductions = gsi.CustomsValuation_AdditionsAndDeductions ?? [];
                gsi.AdditionalFiscalReference = gsi.AdditionalFiscalReference ?? [];
                gsi.Commodity_CommodityCode_TaricAdditionalCode = gsi.Commodity_CommodityCode_TaricAdditionalCode ?? [];
                gsi.Commodity_CommodityCode_NationalAdditionalCode = gsi.Commodity_CommodityCode_NationalAdditionalCode ?? [];
                gsi.Commodity_CalculationOfTaxes_DutyAndTax_TaxBase = gsi.Commodity_CalculationOfTaxes_DutyAndTax_TaxBase ?? [];
            }

            internal void InitializeProcedureFlags(DDovozCP ddovozCP)
            {
                // The document flag is true when every item across all shipments shares the same
                // requested and previous procedure. It is also true when there are fewer than two
                // items.
                _doc.Metadata_IsSingleProcedureForDocument = HasProcedureDifferentDataInItems() == false;

                foreach (var gs in _doc.GoodsShipment)
                {
                    // Each shipment gets its own flag, comparing only that shipment's items.
                    gs.Metadata_IsSingleProcedureForGoodsShipment = HasProcedureDifferentDataInItems(gs) == false;
                }
            }

            /// <summary>
            /// Kontroluje, zda se položky liší v požadovaném nebo předchozím režimu
            /// </summary>
            public bool HasProcedureDifferentDataInItems(GoodsShipment goodsShipment = null)
            {
                // With no shipment given, gathers the items of every shipment in the document and
                // treats null item lists as empty, so an empty or missing document yields no
                // items.
                var items = (goodsShipment != null
                    ? goodsShipment.GoodsShipmentItem
                    : _doc?.GoodsShipment?.SelectMany(gs => gs.GoodsShipmentItem ?? Enumerable.Empty<GoodsShipmentItem>()))
                    ?? Enumerable.Empty<GoodsShipmentItem>();
                var itemsList = items.ToList();
                if (itemsList.Count < 2)
                {
                    return false;
                }

                // Every item is compared to the first one. Example: (requested, previous) pairs
                // (40, 00), (40, 00), (42, 00) give true because the third differs in the
                // requested procedure.
                var reference = itemsList[0];
                return itemsList.Skip(1).Any(item =>
                    item.Procedure_requestedProcedure != reference.Procedure_requestedProcedure ||
                    item.Procedure_previousProcedure != reference.Procedure_previousProcedure);
            }

            /// <summary>
            /// Copies both procedure fields from the selected item onto every other item of every
            /// shipment. This makes HasProcedureDifferentDataInItems return false for the document
            /// afterwards.
            /// </summary>
            public void SetProcedureForDocument(GoodsShipmentItem goodsShipmentSelectedItem)
            {
                foreach (var shipment in _doc.GoodsShipment)
                {
                    foreach (var item in shipment.GoodsShipmentItem)
                    {
                        if (item != goodsShipmentSelectedItem)
                        {
                            item.Procedure_requestedProcedure = goodsShipmentSelectedItem.Procedure_requestedProcedure;
                            item.Procedure_previousProcedure = goodsShipmentSelectedItem.Procedure_previousProcedure;
                        }
                    }
                }
            }
            /// <summary>
            /// Same copy as SetProcedureForDocument, limited to the items of one shipment. Other
            /// shipments are left as they are.
            /// </summary>
            public void SetProcedureForGoodsShipment(GoodsShipment goodsShipment, GoodsShipmentItem goodsShipmentSelectedItem)
            {
                foreach (var target in goodsShipment.GoodsShipmentItem)
                {
                    if (target != goodsShipmentSelectedItem)
                    {
                        target.Procedure_requestedProcedure = goodsShipmentSelectedItem.Procedure_requestedProcedure;
                        target.Procedure_previousProcedure = goodsShipmentSelectedItem.Procedure_previousProcedure;
                    }
                }
            }

            /// <summary>
            /// Promítne pole 7a, 8a, 8b, 9b DV1 z hlavičky DDovozCP do indikátorů ocenění
            /// u každé GoodsShipmentItem.
            /// </summary>
            internal void TransferDV1ToValuationIndicators(DDovozCP source)
            {
                // Builds a four-character string of '1' and '0' in the order 7a, 8a, 8b, 9b, with
                // a null checkbox counting as '0'. Example: 7a true, 8a null, 8b false, 9b true
                // gives "1001".
                string valuationIndicators = string.Empty;
                valuationIndicators += source.DV1_P07a.GetValueOrDefault() == true ? "1" : "0";
                valuationIndicators += source.DV1_P08a.GetValueOrDefault() == true ? "1" : "0";
                valuationIndicators += source.DV1_P08b.GetValueOrDefault() == true ? "1" : "0";
                valuationIndicators += source.DV1_P09b.GetValueOrDefault() == true ? "1" : "0";

                // The same string goes to every item of every shipment of `source`, replacing any
                // indicators set per item.
                foreach (var shipment in source.GoodsShipment)
                {
                    foreach (var item in shipment.GoodsShipmentItem)
                    {
                        item.ValuationAdjustment_valuationIndicators = valuationIndicators;
                    }
                }


            }


            /// <summary>
            /// Promítne částky z CustomsValuation_AdditionsAndDeductions do polí DV1 položek, pokud je jejich kód povolen k promítnutí
            /// </summary>
            /// <param name="codesToTransfer">Kódy které mají být promítnuty</param>
            public void TransferAdditionsAndDeductionsToDV1(DDovozCP source, string[] codesToTransfer = null)
            {

                // Fans out to the shipment overload, which fans out again to each item. All of
                // them pass `codesToTransfer` through unchanged.
                foreach (var gs in source.GoodsShipment)
                {

                    TransferAdditionsAndDeductionsToDV1(gs, codesToTransfer);
                }
            }

            /// <summary>
            /// Promítne částky z CustomsValuation_AdditionsAndDeductions do polí DV1 položek, pokud je jejich kód povolen k promítnutí
            /// </summary>
            /// <param name="codesToTransfer">Kódy které mají být promítnuty</param>
            public void TransferAdditionsAndDeductionsToDV1(GoodsShipment source, string[] codesToTransfer = null)
            {
                foreach (var item in source.GoodsShipmentItem)
                {

                    TransferAdditionsAndDeductionsToDV1(item, codesToTransfer);
                }
            }

            /// <summary>
            /// Promítne částky z CustomsValuation_AdditionsAndDeductions do polí DV1 položky, pokud je jejich kód povolen k promítnutí
            /// </summary>
            /// <param name="codesToTransfer">Kódy které mají být promítnuty</param>
            public void TransferAdditionsAndDeductionsToDV1(GoodsShipmentItem source, string[] codesToTransfer = null)
            {
                // Passes the item's own additions-and-deductions list. Each code is looked up in
                // that list alone.
                var additionsAndDeductions = source.CustomsValuation_AdditionsAndDeductions;
                DoTransferAdditionsAndDeductionsToDV1(codesToTransfer, source, additionsAndDeductions);
            }

            private void DoTransferAdditionsAndDeductionsToDV1(string[] codesToTransfer, GoodsShipmentItem item, List<AdditionsAndDeductions> additionsAndDeductions)
            {
                // Section B fields are filled first because the P18 total below adds them up. Each
                // field is written only when its code is allowed by `codesToTransfer`, and the
                // first entry with that code supplies the amount.
                SetDV1AmountIfAllowed("AB", codesToTransfer, v => item.DV1_P13a = v, GetFirstAmountByCode(additionsAndDeductions, "AB"));
                SetDV1AmountIfAllowed("AD", codesToTransfer, v => item.DV1_P13c = v, GetFirstAmountByCode(additionsAndDeductions, "AD"));
                SetDV1AmountIfAllowed("AE", codesToTransfer, v => item.DV1_P14a = v, GetFirstAmountByCode(additionsAndDeductions, "AE"));
                SetDV1AmountIfAllowed("AF", codesToTransfer, v => item.DV1_P14b = v, GetFirstAmountByCode(additionsAndDeductions, "AF"));
                SetDV1AmountIfAllowed("AG", codesToTransfer, v => item.DV1_P14c = v, GetFirstAmountByCode(additionsAndDeductions, "AG"));
                SetDV1AmountIfAllowed("AH", codesToTransfer, v => item.DV1_P14d = v, GetFirstAmountByCode(additionsAndDeductions, "AH"));
                SetDV1AmountIfAllowed("AI", codesToTransfer, v => item.DV1_P15 = v, GetFirstAmountByCode(additionsAndDeductions, "AI"));
                SetDV1AmountIfAllowed("AJ", codesToTransfer, v => item.DV1_P16 = v, GetFirstAmountByCode(additionsAndDeductions, "AJ"));
                // Point 17 comes from code AK and is handled separately. It must run before P18 is
                // summed because P17a to P17c are part of that total.
                TransferAKToDV1Point17(item, additionsAndDeductions, codesToTransfer);

                if (ShouldRecalculateSectionB(codesToTransfer))
                {
                    // P18 is the sum of all section B fields, with empty fields counted as zero.
                    // Example: P13a 100, P14b 50 and the rest empty give 150.
                    item.DV1_P18 =
                        item.DV1_P13a.GetValueOrDefault() +
                        item.DV1_P13c.GetValueOrDefault() +
                        item.DV1_P14a.GetValueOrDefault() +
                        item.DV1_P14b.GetValueOrDefault() +
                        item.DV1_P14c.GetValueOrDefault() +
                        item.DV1_P14d.GetValueOrDefault() +
                        item.DV1_P15.GetValueOrDefault() +
                        item.DV1_P16.GetValueOrDefault() +
                        item.DV1_P17a.GetValueOrDefault() +
                        item.DV1_P17b.GetValueOrDefault() +
                        item.DV1_P17c.GetValueOrDefault();
                }

                // Section C fields are set after P18 and before P23, which sums them.
                SetDV1AmountIfAllowed("BA", codesToTransfer, v => item.DV1_P19 = v, GetFirstAmountByCode(additionsAndDeductions, "BA"));
                SetDV1AmountIfAllowed("BB", codesToTransfer, v => item.DV1_P20 = v, GetFirstAmountByCode(additionsAndDeductions, "BB"));
                SetDV1AmountIfAllowed("BF", codesToTransfer, v => item.DV1_P21 = v, GetFirstAmountByCode(additionsAndDeductions, "BF"));
                SetDV1AmountIfAllowed("BC", codesToTransfer, v => item.DV1_P22 = v, GetFirstAmountByCode(additionsAndDeductions, "BC"));

                if (ShouldRecalculateSectionC(codesToTransfer))
                {
                    // P23 is the sum of P19 to P22, with empty fields counted as zero.
                    item.DV1_P23 =
                        item.DV1_P19.GetValueOrDefault() +
                        item.DV1_P20.GetValueOrDefault() +
                        item.DV1_P21.GetValueOrDefault() +
                        item.DV1_P22.GetValueOrDefault();
                }

                // P24 is recomputed last because it depends on both totals. If only one section is
                // recalculated, it uses the stored value of the other total. Example: P12 1000,
                // P18 150 and P23 50 give P24 1100.
                if (ShouldRecalculateSectionB(codesToTransfer) || ShouldRecalculateSectionC(codesToTransfer))
                {
                    item.DV1_P24 = item.DV1_P12.GetValueOrDefault() + item.DV1_P18.GetValueOrDefault() - item.DV1_P23.GetValueOrDefault();
                }

                return;
            }

            /// <summary>
            /// When the code is not allowed the field is left unchanged. When it is allowed, the
            /// setter writes `amount` as given, even if that is null. The amount argument is
            /// already evaluated by the caller, so the lookup runs either way.
            /// </summary>
            private void SetDV1AmountIfAllowed(string code, string[] codesToTransfer, Action<decimal?> setValue, decimal? amount)
            {
                if (!ShouldTransferCodeToDV1(code, codesToTransfer))
                {
                    return;
                }

                setValue(amount);
            }
        }
    }
}
