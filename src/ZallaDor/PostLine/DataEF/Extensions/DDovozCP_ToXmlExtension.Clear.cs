/*
 * Resets a DDovozCP record in place so that it can be filled again from scratch. Each scalar
 * property named in Clear is set to null. Each collection property named there gets a new empty
 * List of its element type. The same instance is then returned, so the call can be chained.
 * Properties that Clear does not name keep their values. When adding a property to the model, a
 * matching line is needed here, or the old value survives the reset.
 */
using System.Xml.Linq;
using ZallaDor.PostLine.DataEF.Models.DDovozCP;

namespace ZallaDor.PostLine.DataEF.Extensions
{
    public static partial class DDovozCP_ToXmlExtension
    {
        /// <summary>
        /// Nulluje DDovozCP
        /// </summary>
        public static DDovozCP Clear(this DDovozCP dDovozCP)
        {
            // The receiver is not checked for null, so a null dDovozCP throws
            // NullReferenceException here, before any property has changed. Each scalar is
            // assigned null, which requires a nullable or reference type. A property such as
            // Metadata_Aktivni therefore reads as null afterwards, not as its type's default
            // value.
            dDovozCP.Metadata_Aktivni = null;
            dDovozCP.Metadata_CisloJednacihoPovoleni = null;
            dDovozCP.Metadata_CUInfo = null;
            dDovozCP.Metadata_DeklaracePodana = null;
            dDovozCP.Metadata_DeklarantGuidScenare = null;
            dDovozCP.Metadata_GuidScenareNazev = null;
            dDovozCP.Metadata_IdSubjektu = null;
            // The Info slots are reset one by one: Info, then Info2 through Info9. A new numbered
            // slot is not covered until its own line is added to this run.
            dDovozCP.Metadata_Info = null;
            dDovozCP.Metadata_Info2 = null;
            dDovozCP.Metadata_Info3 = null;
            dDovozCP.Metadata_Info4 = null;
            dDovozCP.Metadata_Info5 = null;
            dDovozCP.Metadata_Info6 = null;
            dDovozCP.Metadata_Info7 = null;
            dDovozCP.Metadata_Info8 = null;
            dDovozCP.Metadata_Info9 = null;
            dDovozCP.Metadata_KodoveCislo = null;
            // Timestamps such as NaposledyUpraveno and Vytvoreno are nulled too. Code reading them
            // after Clear must handle null rather than assume a date is present.
            dDovozCP.Metadata_NaposledyUpraveno = null;
            dDovozCP.Metadata_Nazev = null;
            dDovozCP.Metadata_PocetPolozek = null;
            dDovozCP.Metadata_PocetPriloh = null;
            dDovozCP.Metadata_Poznamka = null;
            dDovozCP.Metadata_PredchoziStav = null;
            dDovozCP.Metadata_PredchoziVlastnikId = null;
            dDovozCP.Metadata_PZS_Prefix = null;
            dDovozCP.Metadata_Status = null;
            dDovozCP.Metadata_Stav = null;
            dDovozCP.Metadata_VlastnikId = null;
            dDovozCP.Metadata_VlastnikPracoviste = null;
            dDovozCP.Metadata_PrijmovyDoklad = null;
            dDovozCP.Metadata_Vytvoreno = null;
            // This run covers the payment-list printing state: the flag to print, the printed
            // flag, and the date and user that printed it. All of them become null together, so
            // the printed state is undetermined rather than false.
            dDovozCP.Metadata_CustomsDebtPayment = null;
            dDovozCP.Metadata_DTPaymentListToPrint = null;
            dDovozCP.Metadata_DTPaymentListPrinted = null;
            dDovozCP.Metadata_DTPaymentListPrintedDate = null;
            dDovozCP.Metadata_DTPaymentListPrintedUser = null;
            // The IsSingle…ForDocument flags become null, not false. Code testing them after Clear
            // sees neither answer until something sets them again.
            dDovozCP.Metadata_IsCopyProhibited = null;
            dDovozCP.Metadata_IsSingleBuyerForDocument = null;
            dDovozCP.Metadata_IsSingleSellerForDocument = null;
            dDovozCP.Metadata_IsSingleExporterForDocument = null;
            dDovozCP.Metadata_IsSingleLocationOfGoodsForDocument = null;
            dDovozCP.Metadata_IsSingleAdditionalSupplyChainActorForDocument = null;
            dDovozCP.Metadata_IsSingleArrivalTransportMeansForDocument = null;
            dDovozCP.Metadata_IsSingleDeliveryTermsForDocument = null;
            dDovozCP.Metadata_IsSingleProcedureForDocument = null;
            dDovozCP.Metadata_IsSingleWarehouseForDocument = null;
            dDovozCP.Metadata_IsSingleActiveBorderTransportMeansForDocument = null;
            // The Buyer, Seller and Exporter parties are stored as flat columns: identification
            // number, name and four address parts each. Every column of each party is listed so
            // that no partial address remains.
            dDovozCP.Metadata_Buyer_identificationNumber = null;
            dDovozCP.Metadata_Buyer_name = null;
            dDovozCP.Metadata_Buyer_Address_streetAndNumber = null;
            dDovozCP.Metadata_Buyer_Address_postcode = null;
            dDovozCP.Metadata_Buyer_Address_city = null;
            dDovozCP.Metadata_Buyer_Address_country = null;
            dDovozCP.Metadata_Seller_identificationNumber = null;
            dDovozCP.Metadata_Seller_name = null;
            dDovozCP.Metadata_Seller_Address_streetAndNumber = null;
            dDovozCP.Metadata_Seller_Address_postcode = null;
            dDovozCP.Metadata_Seller_Address_city = null;
            dDovozCP.Metadata_Seller_Address_country = null;
            dDovozCP.Metadata_Exporter_identificationNumber = null;
            dDovozCP.Metadata_Exporter_name = null;
            dDovozCP.Metadata_Exporter_Address_streetAndNumber = null;
            dDovozCP.Metadata_Exporter_Address_postcode = null;
            dDovozCP.Metadata_Exporter_Address_city = null;
            dDovozCP.Metadata_Exporter_Address_country = null;
            dDovozCP.Metadata_referenceNumberUCR = null;
            dDovozCP.Metadata_CountryOfDispatch = null;
            dDovozCP.Metadata_DovozSOId = null;
            // The DV1_ fields are a separate group from the ImportOperation_ and Importer_ fields
            // below. Clearing one group does not clear the others.
            dDovozCP.DV1_P04 = null;
            dDovozCP.DV1_P05 = null;
            dDovozCP.DV1_P07a = null;
            dDovozCP.DV1_P07b = null;
            dDovozCP.DV1_P07c = null;
            dDovozCP.DV1_P08a = null;
            dDovozCP.DV1_P08b = null;
            dDovozCP.DV1_P09a = null;
            dDovozCP.DV1_P09b = null;
            dDovozCP.DV1_P10a = null;
            dDovozCP.DV1_P10b = null;
            dDovozCP.DV1_P11b = null;
            // DV1_Importer_* and Importer_* (further down) are distinct properties. Each set has
            // its own assignments, and both must be kept in the list.
            dDovozCP.DV1_Importer_identificationNumber = null;
            dDovozCP.DV1_Importer_name = null;
            dDovozCP.DV1_Importer_Address_streetAndNumber = null;
            dDovozCP.DV1_Importer_Address_postcode = null;
            dDovozCP.DV1_Importer_Address_city = null;
            dDovozCP.DV1_Importer_Address_country = null;
            // Collections get a new List rather than a call to Clear() on the existing one. The
            // previous list object is left untouched, so anything still holding it keeps its
            // items, while this instance now points at an empty list. Count is 0 and the property
            // is not null, so later code can call Add without a null check.
            dDovozCP.GoodsShipment = new System.Collections.Generic.List<DataEF.Models.DDovozCP.GoodsShipment>();
            // The ImportOperation_ fields cover identifiers such as LRN and MRN, plus the
            // amendment, invalidation, rejection and notification data. All of them are nulled, so
            // a cleared record has no MRN.
            dDovozCP.ImportOperation_LRN = null;
            dDovozCP.ImportOperation_declarationType = null;
            dDovozCP.ImportOperation_additionalDeclarationType = null;
            dDovozCP.ImportOperation_languageCode = null;
            dDovozCP.ImportOperation_flatRate = null;
            dDovozCP.ImportOperation_MRN = null;
            dDovozCP.ImportOperation_replacementMRN = null;
            dDovozCP.ImportOperation_amendmentDateAndTime = null;
            dDovozCP.ImportOperation_amendmentAcceptanceDateAndTime = null;
            dDovozCP.ImportOperation_declarationAcceptanceDate = null;
            dDovozCP.ImportOperation_releaseDate = null;
            dDovozCP.ImportOperation_dischargeDate = null;
            dDovozCP.ImportOperation_amendmentNotification = null;
            dDovozCP.ImportOperation_invalidationDecisionDateAndTime = null;
            dDovozCP.ImportOperation_invalidationRequestDateAndTime = null;
            dDovozCP.ImportOperation_invalidationInitiatedByCustoms = null;
            dDovozCP.ImportOperation_invalidationJustification = null;
            dDovozCP.ImportOperation_amendmentType = null;
            dDovozCP.ImportOperation_amendmentReason = null;
            dDovozCP.ImportOperation_invalidationReason = null;
            dDovozCP.ImportOperation_amendmentNotificationDateAndTime = null;
            dDovozCP.ImportOperation_declarationRegistrationDateAndTime = null;
            dDovozCP.ImportOperation_presentationNotificationDueDate = null;
            dDovozCP.ImportOperation_limitForDischargeOfSpecialProcedure = null;
            dDovozCP.ImportOperation_description = null;
            dDovozCP.ImportOperation_registrationDateTime = null;
            dDovozCP.ImportOperation_processingDateTime = null;
            dDovozCP.ImportOperation_rejectionDateTime = null;
            dDovozCP.ImportOperation_rejectionReason = null;
            dDovozCP.ImportOperation_decisionDate = null;
            dDovozCP.ImportOperation_decisionReason = null;
            dDovozCP.ImportOperation_businessRejectionType = null;
            dDovozCP.ImportOperation_rejectionDateAndTime = null;
            dDovozCP.ImportOperation_rejectionCode = null;
            dDovozCP.ImportOperation_notificationDate = null;
            dDovozCP.ImportOperation_notificationType = null;
            dDovozCP.ImportOperation_anticipatedControlDate = null;
            dDovozCP.ImportOperation_text = null;
            dDovozCP.ImportOperation_administrativeNumber = null;
            // Authorisation is replaced the same way as GoodsShipment: a fresh empty list, with
            // the old entries no longer referenced from this instance.
            dDovozCP.Authorisation = new System.Collections.Generic.List<DataEF.Models.DDovozCP.Authorisation>();
            // The AdHocSimplifiedAuthorisation block mixes scalar columns with list properties.
            // The scalars are nulled, and OwnerOfTheGoods and the lists below get new empty lists.
            dDovozCP.AdHocSimplifiedAuthorisation_limitForDischargeOfEconomicImpactRegime = null;
            dDovozCP.AdHocSimplifiedAuthorisation_detailsOfPlannedActivities = null;
            dDovozCP.AdHocSimplifiedAuthorisation_limitForSubmissionOfSuppDeclaration = null;
            dDovozCP.AdHocSimplifiedAuthorisation_dischargeRegimeUnderArticle170 = null;
            dDovozCP.AdHocSimplifiedAuthorisation_OwnerOfTheGoods = new System.Collections.Generic.List<DataEF.Models.DDovozCP.OwnerOfTheGoods>();
            // The first place of processing or use is held as flat columns, including a four-part
            // address. The further places live in the PlaceOfProcessingOrUse list replaced below.
            dDovozCP.AdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_typeOfLocation = null;
            dDovozCP.AdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_qualifierOfIdentification = null;
            dDovozCP.AdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_authorisationNumber = null;
            dDovozCP.AdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_additionalIdentifier = null;
            dDovozCP.AdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_Address_streetAndNumber = null;
            dDovozCP.AdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_Address_postcode = null;
            dDovozCP.AdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_Address_city = null;
            dDovozCP.AdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_Address_country = null;
            // These five lists are each replaced by a new empty list of their own element type.
            dDovozCP.AdHocSimplifiedAuthorisation_PlaceOfProcessingOrUse = new System.Collections.Generic.List<DataEF.Models.DDovozCP.PlaceOfProcessingOrUse>();
            dDovozCP.AdHocSimplifiedAuthorisation_EnhancedOrProcessedGoods = new System.Collections.Generic.List<DataEF.Models.DDovozCP.EnhancedOrProcessedGoods>();
            dDovozCP.AdHocSimplifiedAuthorisation_IdentificationOfGoods = new System.Collections.Generic.List<DataEF.Models.DDovozCP.IdentificationOfGoods>();
            dDovozCP.AdHocSimplifiedAuthorisation_CodesForSecuring = new System.Collections.Generic.List<DataEF.Models.DDovozCP.CodesForSecuring>();
            dDovozCP.AdHocSimplifiedAuthorisation_EconomicConditions = new System.Collections.Generic.List<DataEF.Models.DDovozCP.EconomicConditions>();
            dDovozCP.AdHocSimplifiedAuthorisation_SupervisingCustomsOfficeSP_referenceNumber = null;
            dDovozCP.AdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_name = null;
            dDovozCP.AdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_Address_streetAndNumber = null;
            dDovozCP.AdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_Address_postcode = null;
            dDovozCP.AdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_Address_city = null;
            dDovozCP.AdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_Address_country = null;
            dDovozCP.AdHocSimplifiedAuthorisation_AdditionalInformation_text = null;
            dDovozCP.AdHocSimplifiedAuthorisation_CalculationMethodForTheAmountOfTheImportDuty_code = null;
            dDovozCP.AdHocSimplifiedAuthorisation_CalculationMethodForTheAmountOfTheImportDuty_text = null;
            dDovozCP.AdHocSimplifiedAuthorisation_ApplicationRejection_applicationRejectionReason = null;
            dDovozCP.AdHocSimplifiedAuthorisation_ApplicationRejection_applicationRejectionDescription = null;
            // The customs office references for import, presentation and supervision are nulled
            // here. SupervisingCustomsOfficeSP_referenceNumber above belongs to the authorisation
            // block, not to this group.
            dDovozCP.CustomsOfficeOfImport_referenceNumber = null;
            dDovozCP.CustomsOfficeOfPresentation_referenceNumber = null;
            dDovozCP.SupervisingCustomsOffice_referenceNumber = null;
            dDovozCP.Importer_identificationNumber = null;
            dDovozCP.Importer_name = null;
            dDovozCP.Importer_Address_streetAndNumber = null;
            dDovozCP.Importer_Address_postcode = null;
            dDovozCP.Importer_Address_city = null;
            dDovozCP.Importer_Address_country = null;
            // The Declarant columns include its address, its contact person and CRSKey. All of
            // them become null.
            dDovozCP.Declarant_identificationNumber = null;
            dDovozCP.Declarant_name = null;
            dDovozCP.Declarant_Address_streetAndNumber = null;
            dDovozCP.Declarant_Address_postcode = null;
            dDovozCP.Declarant_Address_city = null;
            dDovozCP.Declarant_Address_country = null;
            dDovozCP.Declarant_ContactPerson_name = null;
            dDovozCP.Declarant_ContactPerson_phoneNumber = null;
            dDovozCP.Declarant_ContactPerson_eMailAddress = null;
            dDovozCP.Declarant_CRSKey = null;
            // For the guarantee provider and the duty payer, only the identification number is
            // stored on this record, so one line clears each.
            dDovozCP.PersonProvidingAGuarantee_identificationNumber = null;
            dDovozCP.PersonPayingCustomsDuty_identificationNumber = null;
            dDovozCP.Representative_identificationNumber = null;
            dDovozCP.Representative_status = null;
            dDovozCP.Representative_ContactPerson_name = null;
            dDovozCP.Representative_ContactPerson_phoneNumber = null;
            dDovozCP.Representative_ContactPerson_eMailAddress = null;
            // Guarantee and DeferredPayment get new empty lists, following the same
            // replace-not-clear rule as the other collections.
            dDovozCP.Guarantee = new System.Collections.Generic.List<DataEF.Models.DDovozCP.Guarantee>();
            dDovozCP.DeferredPayment = new System.Collections.Generic.List<DataEF.Models.DDovozCP.DeferredPayment>();
            // The payment amounts become null, not zero. A cleared record therefore carries no
            // amount at all, which differs from an amount of 0.
            dDovozCP.Payment_totalAmount = null;
            dDovozCP.Payment_payableAmount = null;
            dDovozCP.Payment_paymentReference = null;
            dDovozCP.Payment_specificSymbol = null;
            dDovozCP.Payment_dueDate = null;
            dDovozCP.Payment_dueDateLimit = null;
            // The per-tax amounts and the payment history are lists attached to the payment. They
            // are emptied by replacement, separately from the payment scalars above.
            dDovozCP.Payment_AmountByTaxType = new System.Collections.Generic.List<DataEF.Models.DDovozCP.AmountByTaxType>();
            dDovozCP.Payment_PaymentHistory = new System.Collections.Generic.List<DataEF.Models.DDovozCP.PaymentHistory>();
            dDovozCP.BankContact_accountIdentification = null;
            dDovozCP.BankContact_accountIdentificationCode = null;
            // The result and error lists (differences, deleted shipments, requested documents,
            // functional errors) start empty, so no earlier messages stay attached to the record.
            dDovozCP.Differences = new System.Collections.Generic.List<DataEF.Models.DDovozCP.Differences>();
            dDovozCP.DeletedGoodsShipment = new System.Collections.Generic.List<DataEF.Models.DDovozCP.DeletedGoodsShipment>();
            dDovozCP.RequestedDocuments = new System.Collections.Generic.List<DataEF.Models.DDovozCP.RequestedDocuments>();
            dDovozCP.FunctionalError = new System.Collections.Generic.List<DataEF.Models.DDovozCP.FunctionalError>();
            // A single control result is stored as flat ControlResult_ columns, while
            // ControlResults below is a separate list. Both are reset.
            dDovozCP.ControlResult_code = null;
            dDovozCP.ControlResult_date = null;
            dDovozCP.ControlResult_remarks = null;
            dDovozCP.ControlResult_pendingSamplingResults = null;
            dDovozCP.ControlResults = new System.Collections.Generic.List<DataEF.Models.DDovozCP.ControlResults>();
            // The Request_ and ReminderDetails_ dates are nulled. WriteOffRequestOperation between
            // them gets a new empty list.
            dDovozCP.Request_dateAndTime = null;
            dDovozCP.Request_description = null;
            dDovozCP.Request_expirationDateAndTime = null;
            dDovozCP.WriteOffRequestOperation = new System.Collections.Generic.List<DataEF.Models.DDovozCP.WriteOffRequestOperation>();
            dDovozCP.ReminderDetails_requestDate = null;
            dDovozCP.ReminderDetails_expirationDate = null;
            dDovozCP.TypeOfControls = new System.Collections.Generic.List<DataEF.Models.DDovozCP.TypeOfControls>();
            // The aggregation period's start and end dates and its list of Declaration entries are
            // reset together. This leaves no period bounds without their entries, and no entries
            // without their bounds.
            dDovozCP.AggregationPeriod_startDate = null;
            dDovozCP.AggregationPeriod_endDate = null;
            dDovozCP.AggregationPeriod_Declaration = new System.Collections.Generic.List<DataEF.Models.DDovozCP.Declaration>();
            // The same object passed in is returned, not a copy. A caller can write x.Clear() and
            // keep using x, or chain a further call on the result.
            return dDovozCP;
        }
    }
}
