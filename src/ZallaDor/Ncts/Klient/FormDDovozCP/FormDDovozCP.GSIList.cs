/*
 * Helpers on the DDovozCP editor service compute the amount to be covered and keep the shared
 * `_doc` consistent while the user edits it. The amount is built in four steps. GetCustomsValue
 * totals each item's "5810" references through CountFromAdditionalReference. GetAmountToBeCovered
 * then applies the parsed duty rate and, when no FR5/FR7 fiscal reference exists, the 0.21
 * surcharge. Other methods copy or sync ArrivalTransportMeans and supply chain actors between
 * shipments, clear the ad hoc authorisation block, and fill party data from an Adresa or the user
 * settings. InitializePartyFlags only ever lowers the "single for document" flags, based on
 * differences found across shipments and items.
 */
using CommonForms;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.PostLine.DataEF.Extensions;
using ZallaDor.PostLine.DataEF.Models.DDovozCP;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace ZallaDor.Ncts.Klient.FormDDovozCP
{
    partial class FormDDovozCP
    {
        /// <summary>
        /// Класс для редактора сервиса.
        /// </summary>
        private partial class DDovozCPEditorService
        {
            /// <summary>
            /// Получает сумму к обеспечению.
            /// </summary>
            /// <param name="ddovozCP">Документ DDovozCP.</param>
            /// <param name="nastaveni">Настройки пользователя.</param>
            /// <returns>Сумма к обеспечению, округлённая вверх.</returns>
            /// <remarks>
            /// НДС 21 % добавляется только если ни в одной отправке и ни в одной позиции нет дополнительной налоговой ссылки с ролью FR5 или FR7.
            /// </remarks>
            public decimal? GetAmountToBeCovered(DDovozCP ddovozCP, UživatelskéNastavení nastaveni)
            {
                // The check covers both levels. A shipment-level reference counts only if that
                // list is not null, while an item-level match is found in any item of any
                // shipment.
                var isReducedRateForAnimalFeedItem = ddovozCP.GoodsShipment.Any(gs =>
                    gs.AdditionalFiscalReference != null &&
                        gs.AdditionalFiscalReference.Any(afr => afr.role == "FR5" || afr.role == "FR7")
                    ||
                    gs.GoodsShipmentItem.Any(gsi =>
                        gsi.AdditionalFiscalReference != null &&
                        gsi.AdditionalFiscalReference.Any(afr => afr.role == "FR5" || afr.role == "FR7")));

                // A rate text that cannot be parsed comes back as 0, so the duty part becomes zero
                // rather than the call failing.
                var customsDutyRate = GetCustomsDutyRate(nastaveni);

                var customsValue = GetCustomsValue(ddovozCP);

                decimal? result = 0;
                // Duty is the customs value times the fractional rate. With a value of 1001 and a
                // rate of 0.042, the duty is 42.042.
                result = customsValue * customsDutyRate;
                // Without an FR5/FR7 reference, the 0.21 surcharge is charged on the value plus
                // the duty. Continuing the example, (1001 + 42.042) × 0.21 = 219.03882, so the
                // result is 261.08082.
                if (!isReducedRateForAnimalFeedItem)
                {
                    result = result + ((customsValue + result) * 0.21m);
                }

                // The final total is rounded up to a whole number, so 261.08082 is returned as
                // 262.
                return Math.Ceiling(result.Value);
            }

            /// <summary>
            /// Получает ставку таможенной пошлины.
            /// </summary>
            /// <param name="nastaveni">Настройки пользователя.</param>
            /// <returns>Ставка таможенной пошлины или 0, если её не удалось разобрать.</returns>
            private decimal? GetCustomsDutyRate(UživatelskéNastavení nastaveni)
            {
                decimal result;
                // A comma is turned into a point and the percent sign is removed. For example,
                // "4,2 %" becomes "4.2". AllowDecimalPoint with the invariant culture accepts no
                // sign and no thousands separator.
                if (!decimal.TryParse(
                    nastaveni.SazbaCelníhoDluhu.Replace(",", ".").Replace("%", "").Trim(),
                    NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture,
                    out result))
                {
                    return 0;
                }

                // The setting holds a percentage, so dividing by 100 turns 4.2 into the fraction
                // 0.042.
                return result / 100;
            }

            /// <summary>
            /// Sums the "5810" reference values of every item in every shipment, with each item's
            /// share already rounded up. A document with no shipments or no items yields 0.
            /// </summary>
            private decimal? GetCustomsValue(DDovozCP ddovozCP)
            {
                decimal? result = 0;
                foreach (var goodsShipment in ddovozCP.GoodsShipment)
                {
                    foreach (var item in goodsShipment.GoodsShipmentItem)
                    {
                        result += CountFromAdditionalReference(item, "5810");
                    }
                }

                return result;
            }

            /// <summary>
            /// Adds up the referenceNumber of every additional reference on the item whose type
            /// matches exactly. A missing item, a missing reference list or an empty type gives 0.
            /// </summary>
            private decimal? CountFromAdditionalReference(GoodsShipmentItem item, string type)
            {
                if (item?.AdditionalReference is null || string.IsNullOrEmpty(type))
                {
                    return 0;
                }

                decimal result = 0;
                foreach (var reference in item.AdditionalReference)
                {
                    // Null entries in the list are skipped here, together with references of any
                    // other type.
                    if (reference?.type != type)
                    {
                        continue;
                    }
                    // A null referenceNumber is read as "0". A text that still fails to parse is
                    // ignored rather than stopping the sum.
                    if (decimal.TryParse(NormalizeDecimalText(reference.referenceNumber, "0"), NumberStyles.Number, CultureInfo.InvariantCulture, out var value))
                    {
                        result += value;
                    }
                }
                // Each item's sum is rounded up on its own. For example, "12,3" and "4.5" give
                // 16.8, which becomes 17.
                return Math.Ceiling(result);
            }

            /// <summary>
            /// Falls back to nullValue when text is null, and to an empty string when both are
            /// null. It then trims and turns a comma into a point so that invariant-culture parsing
            /// reads it.
            /// </summary>
            private string NormalizeDecimalText(string text, string nullValue = "")
                => (text ?? nullValue ?? String.Empty).Trim().Replace(',', '.');

            /// <summary>
            /// Копирование AdditionalSupplyChainActor из исходной отправки товаров в новую.
            /// </summary>
            /// <param name="source">Исходная отправка товаров</param>
            /// <param name="target">Новая отправка товаров</param>
            public void CopyAdditionalSupplyChainActorToNewGoodsShipment(GoodsShipment source, GoodsShipment target)
            {
                // Appends to the target without clearing it first, so calling this twice
                // duplicates the actors.
                foreach (var additionalSupplyChainActor in source.AdditionalSupplyChainActor)
                {
                    // The DeepCopyJson result is stored, not the source's own instance.
                    target.AdditionalSupplyChainActor.Add(additionalSupplyChainActor.DeepCopyJson(true, false));
                }
            }

            /// <summary>
            /// Синхронизация списка ArrivalTransportMeans между "общими данными о DDovozCP" и выбранным GoodsShipment.
            /// </summary>
            public void SetArrivalTransportMeansForDocument(GoodsShipment sourceGoodsShipment)
            {
                // Sync from a chosen shipment uses the same code path as sync after an edit.
                UpdateArrivalTransportMeansForDocument(sourceGoodsShipment);
            }

            /// <summary>
            /// Обновление спска ArrivalTransportMeans, в случае, когда пользователь изменил этот список в одном из документов GoodsShipment.
            /// </summary>
            public void UpdateArrivalTransportMeansForDocument(GoodsShipment sourceGoodsShipment)
            {
                // The source shipment is taken as the master. Every other shipment in the document
                // gets its list replaced.
                foreach (var goodsShipment in _doc.GoodsShipment)
                {
                    // The source itself is skipped; clearing it here would empty the list being
                    // copied from.
                    if (goodsShipment == sourceGoodsShipment)
                    {
                        continue;
                    }
                    // Entries are cleared first so that the other shipment ends with exactly the
                    // source's entries, in the source's order.
                    goodsShipment.Consignment_ArrivalTransportMeans.Clear();
                    foreach (var transportMeans in sourceGoodsShipment.Consignment_ArrivalTransportMeans)
                    {
                        goodsShipment.Consignment_ArrivalTransportMeans.Add(transportMeans.DeepCopyJson(true, false));
                    }
                }
            }

            /// <summary>
            /// Копирование ArrivalTransportMeans из одной отправки товаров в другую.
            /// </summary>
            public void CopyArrivalTransportMeansToNewGoodsShipment(GoodsShipment source, GoodsShipment target)
            {
                // Unlike the update method, this only appends to the target and leaves other
                // shipments untouched.
                foreach (var transportMeans in source.Consignment_ArrivalTransportMeans)
                {
                    target.Consignment_ArrivalTransportMeans.Add(transportMeans.DeepCopyJson(true, false));
                }
            }

            /// <summary>
            /// Проверка, что хотя бы в одном из documents GoodsShipment список ArrivalTransportMeans отличается.
            /// </summary>
            public bool HasDifferentArrivalTransportMeansAcrossShipments(GoodsShipment referenceGoodsShipment)
            {
                // With fewer than two shipments, or no reference shipment, nothing can differ, so
                // the result is false.
                if (_doc.GoodsShipment == null || _doc.GoodsShipment.Count < 2 || referenceGoodsShipment == null)
                {
                    return false;
                }

                // A null list is treated as empty, so null and empty compare as equal.
                var referenceTransportMeans = referenceGoodsShipment.Consignment_ArrivalTransportMeans ??
                                              new List<ArrivalTransportMeans>();

                return _doc.GoodsShipment.Any(gs =>
                {
                    if (gs == referenceGoodsShipment)
                    {
                        return false;
                    }

                    var transportMeans = gs.Consignment_ArrivalTransportMeans ?? new List<ArrivalTransportMeans>();
                    // A different count means the lists differ, with no entry-by-entry comparison
                    // needed.
                    if (transportMeans.Count != referenceTransportMeans.Count)
                    {
                        return true;
                    }

                    // With equal counts, the lists differ when any reference entry has no match on
                    // all three of sequenceNumber, typeOfIdentification and identificationNumber.
                    // For example, (1, A, X) against (1, A, Y) returns true.
                    return !referenceTransportMeans.All(referenceTm => transportMeans.Any(tm =>
                        tm.sequenceNumber == referenceTm.sequenceNumber &&
                        tm.typeOfIdentification == referenceTm.typeOfIdentification &&
                        tm.identificationNumber == referenceTm.identificationNumber));
                });
            }

            /// <summary>
            /// Очистка данных из раздела "Additional Simplified Authorization" в документе DDovozCP#
            /// </summary>
            public void ClearAdHocSimplifiedAuthorisationData()
            {
                // Scalar fields are reset to their type's default. The collections below are
                // cleared in place rather than replaced.
                _doc.AdHocSimplifiedAuthorisation_limitForDischargeOfEconomicImpactRegime = default;
                _doc.AdHocSimplifiedAuthorisation_detailsOfPlannedActivities = default;
                _doc.AdHocSimplifiedAuthorisation_limitForSubmissionOfSuppDeclaration = default;
                _doc.AdHocSimplifiedAuthorisation_dischargeRegimeUnderArticle170 = default;
                _doc.AdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_typeOfLocation = default;
                _doc.AdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_qualifierOfIdentification = default;
                _doc.AdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_authorisationNumber = default;
                _doc.AdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_additionalIdentifier = default;
                _doc.AdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_Address_streetAndNumber = default;
                _doc.AdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_Address_postcode = default;
                _doc.AdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_Address_city = default;
                _doc.AdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_Address_country = default;
                _doc.AdHocSimplifiedAuthorisation_SupervisingCustomsOfficeSP_referenceNumber = default;
                _doc.AdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_name = default;
                _doc.AdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_Address_streetAndNumber = default;
                _doc.AdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_Address_postcode = default;
                _doc.AdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_Address_city = default;
                _doc.AdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_Address_country = default;
                _doc.AdHocSimplifiedAuthorisation_AdditionalInformation_text = default;
                _doc.AdHocSimplifiedAuthorisation_CalculationMethodForTheAmountOfTheImportDuty_code = default;
                _doc.AdHocSimplifiedAuthorisation_CalculationMethodForTheAmountOfTheImportDuty_text = default;
                _doc.AdHocSimplifiedAuthorisation_ApplicationRejection_applicationRejectionReason = default;
                _doc.AdHocSimplifiedAuthorisation_ApplicationRejection_applicationRejectionDescription = default;
                _doc.AdHocSimplifiedAuthorisation_OwnerOfTheGoods.Clear();
                _doc.AdHocSimplifiedAuthorisation_PlaceOfProcessingOrUse.Clear();
                _doc.AdHocSimplifiedAuthorisation_EnhancedOrProcessedGoods.Clear();
                _doc.AdHocSimplifiedAuthorisation_IdentificationOfGoods.Clear();
                _doc.AdHocSimplifiedAuthorisation_CodesForSecuring.Clear();
                _doc.AdHocSimplifiedAuthorisation_EconomicConditions.Clear();
            }



            /// <summary>
            /// Установка адреса в IMPORTER.
            /// </summary>
            public void SetAddressImporter(Adresa address, out bool isDIC)
            {
                // Importer fields are overwritten before the user is asked anything, so they stay
                // set even if the answer is No or Cancel.
                _doc.Importer_name = address.NázevJméno;
                _doc.Importer_identificationNumber = address.TIN;
                _doc.Importer_Address_streetAndNumber = address.Ulice;
                _doc.Importer_Address_postcode = address.PSČ;
                _doc.Importer_Address_city = address.Město;
                _doc.Importer_Address_country = address.Stát;
                // isDIC reports whether the DIČ was actually written into fiscal references. It
                // stays false when the address has no DIČ or the user declines.
                isDIC = false;
                if (!String.IsNullOrEmpty(address.DIC))
                {
                    // Only Yes continues. No and Cancel both leave the fiscal references
                    // untouched.
                    if (DevExpress.XtraEditors.XtraMessageBox.Show("Chcete doplnit DIČ do " +
                                                                   "Dodatečných daňových údajů na zásilce zboží?", "Dodatečné daňové údaje",
                           MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) !=
                        System.Windows.Forms.DialogResult.Yes)
                    {
                        return;
                    }
                    isDIC = true;
                    foreach (var item in _doc.GoodsShipment)
                    {
                        // If any item in this shipment already has fiscal references,
                        // AddDicToGoodsShipment writes the DIČ on every item. Otherwise
                        // AddDicToItems writes it once on the shipment's own list.
                        if (item.GoodsShipmentItem.Any(gsi => gsi.AdditionalFiscalReference.Count > 0))
                        {
                            AddDicToGoodsShipment(address, item);
                        }
                        else
                        {
                            AddDicToItems(address, item);
                        }
                    }
                }
            }
            /// <summary>
            /// Добавление ДИЧ в DDovozCP.
            /// </summary>
            private void AddDicToGoodsShipment(Adresa address, GoodsShipment item)
            {
                // Each item is handled separately: an existing FR7 entry gets its VAT number
                // overwritten, and otherwise a new FR7 entry is appended.
                foreach (var gsi in item.GoodsShipmentItem)
                {
                    var fiscalRef =
                        gsi.AdditionalFiscalReference.FirstOrDefault(i => i.role == "FR7");
                    if (fiscalRef != null)
                    {
                        fiscalRef.VATIdentificationNumber = address.DIC;
                    }
                    else
                    {
                        // The new sequenceNumber is the count before adding plus one, so an item
                        // with two references gets 3.
                        gsi.AdditionalFiscalReference.Add(new AdditionalFiscalReference()
                        {
                            sequenceNumber = gsi.AdditionalFiscalReference.Count + 1,
                            role = "FR7",
                            VATIdentificationNumber = address.DIC
                        });
                    }
                }
            }
            /// <summary>
            /// Добавление ДИЧ в DDovozCP.
            /// </summary>
            private static void AddDicToItems(Adresa address, GoodsShipment item)
            {
                // Works on the shipment's own fiscal references, not on its items. Only the first
                // FR7 entry is updated.
                var fiscalRef =
                    item.AdditionalFiscalReference.FirstOrDefault(i => i.role == "FR7");
                if (fiscalRef != null)
                {
                    fiscalRef.VATIdentificationNumber = address.DIC;
                    // Returning here prevents a second FR7 entry when one already exists.
                    return;
                }
                item.AdditionalFiscalReference.Add(new AdditionalFiscalReference()
                {
                    sequenceNumber = item.AdditionalFiscalReference.Count + 1,
                    role = "FR7",
                    VATIdentificationNumber = address.DIC
                });
            }

            /// <summary>
            /// Установка адреса в Declarant.
            /// </summary>
            public void SetAddressDeclarant(Adresa address)
            {
                // Copies the name, address and contact person, unlike the importer setter, which
                // has no contact fields.
                _doc.Declarant_name = address.NázevJméno;
                _doc.Declarant_identificationNumber = address.TIN;
                _doc.Declarant_Address_streetAndNumber = address.Ulice;
                _doc.Declarant_Address_postcode = address.PSČ;
                _doc.Declarant_Address_city = address.Město;
                _doc.Declarant_Address_country = address.Stát;
                _doc.Declarant_ContactPerson_name = address.Osoba;
                _doc.Declarant_ContactPerson_phoneNumber = address.Tel;
                _doc.Declarant_ContactPerson_eMailAddress = address.Email;
            }

            /// <summary>
            /// Установка адреса в Representative.
            /// </summary>
            public void SetAddressRepresentative(Adresa address)
            {
                // Only the TIN and contact details are taken from the address; no name or address
                // fields are set for the representative.
                _doc.Representative_identificationNumber = address.TIN;
                _doc.Representative_ContactPerson_name = address.Osoba;
                _doc.Representative_ContactPerson_phoneNumber = address.Tel;
                _doc.Representative_ContactPerson_eMailAddress = address.Email;
                _doc.Representative_status = 2;
            }

            /// <summary>
            /// Установка адреса в DV1_Importer.
            /// </summary>
            public void SetAddressDV1Importer(Adresa address)
            {
                // Same field mapping as the importer, but written to the DV1 importer block with
                // no DIČ prompt.
                _doc.DV1_Importer_name = address.NázevJméno;
                _doc.DV1_Importer_identificationNumber = address.TIN;
                _doc.DV1_Importer_Address_streetAndNumber = address.Ulice;
                _doc.DV1_Importer_Address_postcode = address.PSČ;
                _doc.DV1_Importer_Address_city = address.Město;
                _doc.DV1_Importer_Address_country = address.Stát;
            }

            /// <summary>
            /// Выбор адреса в GoodsShipment для partyType Buyer, Seller, Exporter.
            /// </summary>
            public void SetAddressPartyOnGoodsShipment(GoodsShipment gs, string partyType, Adresa address)
            {
                // Matching is exact and case-sensitive. Any other partyType leaves the shipment
                // unchanged.
                switch (partyType)
                {
                    case "Buyer":
                        gs.Buyer_name = address.NázevJméno;
                        gs.Buyer_identificationNumber = address.TIN;
                        gs.Buyer_Address_streetAndNumber = address.Ulice;
                        gs.Buyer_Address_postcode = address.PSČ;
                        gs.Buyer_Address_city = address.Město;
                        gs.Buyer_Address_country = address.Stát;
                        break;

                    case "Seller":
                        gs.Seller_name = address.NázevJméno;
                        gs.Seller_identificationNumber = address.TIN;
                        gs.Seller_Address_streetAndNumber = address.Ulice;
                        gs.Seller_Address_postcode = address.PSČ;
                        gs.Seller_Address_city = address.Město;
                        gs.Seller_Address_country = address.Stát;
                        break;

                    case "Exporter":
                        gs.Exporter_name = address.NázevJméno;
                        gs.Exporter_identificationNumber = address.TIN;
                        gs.Exporter_Address_streetAndNumber = address.Ulice;
                        gs.Exporter_Address_postcode = address.PSČ;
                        gs.Exporter_Address_city = address.Město;
                        gs.Exporter_Address_country = address.Stát;
                        break;
                }
            }

            /// <summary>
            /// Выбор адреса в GoodsShipmentItem для partyType Buyer, Seller, Exporter.
            /// </summary>
            public void SetAddressPartyOnGoodsShipmentItem(GoodsShipmentItem gsi, string partyType, Adresa address)
            {
                // Same mapping as the shipment variant, applied to a single item. Unknown
                // partyType values are ignored.
                switch (partyType)
                {
                    case "Buyer":
                        gsi.Buyer_name = address.NázevJméno;
                        gsi.Buyer_identificationNumber = address.TIN;
                        gsi.Buyer_Address_streetAndNumber = address.Ulice;
                        gsi.Buyer_Address_postcode = address.PSČ;
                        gsi.Buyer_Address_city = address.Město;
                        gsi.Buyer_Address_country = address.Stát;
                        break;

                    case "Seller":
                        gsi.Seller_name = address.NázevJméno;
                        gsi.Seller_identificationNumber = address.TIN;
                        gsi.Seller_Address_streetAndNumber = address.Ulice;
                        gsi.Seller_Address_postcode = address.PSČ;
                        gsi.Seller_Address_city = address.Město;
                        gsi.Seller_Address_country = address.Stát;
                        break;

                    case "Exporter":
                        gsi.Exporter_name = address.NázevJméno;
                        gsi.Exporter_identificationNumber = address.TIN;
                        gsi.Exporter_Address_streetAndNumber = address.Ulice;
                        gsi.Exporter_Address_postcode = address.PSČ;
                        gsi.Exporter_Address_city = address.Město;
                        gsi.Exporter_Address_country = address.Stát;
                        break;
                }
            }

            /// <summary>
            /// Заполнение данных представителя из настроек.
            /// </summary>
            public void FillRepresentativeFromSettings(UživatelskéNastavení nastaveni)
            {
                // Representative data comes from the Zástupce settings, and the status is set to 2
                // just as in SetAddressRepresentative.
                _doc.Representative_identificationNumber = nastaveni.ZástupceTIN;
                _doc.Representative_ContactPerson_name = nastaveni.ZástupceJméno;
                _doc.Representative_ContactPerson_eMailAddress = nastaveni.ZástupceEmail;
                _doc.Representative_ContactPerson_phoneNumber = nastaveni.ZástupceTelefon;
                _doc.Representative_status = 2;
            }

            /// <summary>
            /// Заполнение данных декларанта из настроек.
            /// </summary>
            public void FillDeclarantFromSettings(UživatelskéNastavení nastaveni)
            {
                // Declarant contact fields are filled from the same Zástupce settings. The
                // declarant's identification and address are left unchanged.
                _doc.Declarant_ContactPerson_name = nastaveni.ZástupceJméno;
                _doc.Declarant_ContactPerson_eMailAddress = nastaveni.ZástupceEmail;
                _doc.Declarant_ContactPerson_phoneNumber = nastaveni.ZástupceTelefon;
            }

            /// <summary>
            /// Инициализация флагов типа "один объект для всего документа" на основании
            /// данных существующего документа.
            /// </summary>
            public void InitializePartyFlags(PartyConfig[] configs, GoodsShipment referenceGoodsShipment)
            {
                // Flags are only ever set to false, never to true. A flag already false stays
                // false, and a flag already true stays true unless a condition below fires.
                foreach (var config in configs)
                {
                    // A flag is lowered when it was never set (null), when the party data differs
                    // between shipments, or when any item carries its own party data.
                    if (config.GetMetadataIsSingleForDocument() == null ||
                        HasDifferentPartyDataAcrossShipments(config) ||
                        HasPartyDataInItems(config))
                    {
                        config.SetMetadataIsSingleForDocument(false);
                    }
                }

                // The additional supply chain actor flag follows the same three rules, comparing
                // against the given reference shipment.
                if (_doc.Metadata_IsSingleAdditionalSupplyChainActorForDocument == null ||
                    HasDifferentAdditionalSupplyChainActorAcrossShipments(referenceGoodsShipment) ||
                    HasAdditionalSupplyChainActorInItems())
                {
                    _doc.Metadata_IsSingleAdditionalSupplyChainActorForDocument = false;
                }
            }

            /// <summary>
            /// Проверяет, отличаются ли данные partyType в разных GoodsShipment.
            /// </summary>
            private bool HasDifferentPartyDataAcrossShipments(PartyConfig config)
            {
                // With fewer than two shipments there is nothing to compare, so the result is
                // false.
                var goodsShipments = _doc?.GoodsShipment;
                if (goodsShipments == null || goodsShipments.Count < 2)
                {
                    return false;
                }

                // This is the key produced by a shipment whose six party fields are all null or
                // empty. Such shipments are left out, so blanks do not count as a difference.
                var emptyKey = string.Join("|",
                    string.Empty, string.Empty, string.Empty,
                    string.Empty, string.Empty, string.Empty);

                // Each shipment's party data is joined into one key with "|". More than one
                // distinct non-blank key means different data; for example, A, A and a blank
                // shipment give one key and return false.
                return goodsShipments
                    .Select(gs =>
                    {
                        var partyData = config.GetFromGS(gs);
                        return string.Join("|",
                            partyData.IdentificationNumber ?? string.Empty,
                            partyData.Name ?? string.Empty,
                            partyData.StreetAndNumber ?? string.Empty,
                            partyData.Postcode ?? string.Empty,
                            partyData.City ?? string.Empty,
                            partyData.Country ?? string.Empty);
                    })
                    .Where(key => key != emptyKey)
                    .Distinct()
                    .Count() > 1;
            }

            /// <summary>
            /// Проверяет, есть ли данные partyType в existing записях GoodsShipmentItem.
            /// </summary>
            private bool HasPartyDataInItems(PartyConfig config, GoodsShipment goodsShipment = null)
            {
                // Without a specific shipment, every item of every shipment in the document is
                // searched.
                if (goodsShipment == null)
                {
                    // Null shipment or item collections make the comparison with true fail, so
                    // they count as having no party data.
                    return _doc?.GoodsShipment?.Any(gs =>
                        gs.GoodsShipmentItem?.Any(item =>
                            !config.GetFromGSI(item).IsEmpty) == true) == true;
                }

                // With a shipment given, only that shipment's items are checked for non-empty
                // party data.
                return goodsShipment.GoodsShipmentItem?.Any(item => !config.GetFromGSI(item).IsEmpty) == true;
            }
        }
    }
}
