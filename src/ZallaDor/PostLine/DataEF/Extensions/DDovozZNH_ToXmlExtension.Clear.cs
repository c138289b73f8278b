/*
 * Resets a DDovozZNH model in place. Every single-value property assigned here is set to null, and
 * every collection property is given a new, empty List of its item type. The same instance is then
 * returned. Nothing is read from the object before it is overwritten, so the end state does not
 * depend on its earlier contents: each listed property is either null or an empty list. The object
 * is mutated rather than copied, so every other holder of that reference also sees the cleared
 * state.
 */
using ZallaDor.PostLine.DataEF.Models.DDovozZNH;
using System.Collections.Generic;

namespace ZallaDor.PostLine.DataEF.Extensions
{
    public static partial class DDovozZNH_ToXmlExtension
    {
        /// <summary>
        /// Only the properties named in the body are touched; any other property of the model keeps
        /// whatever value it had before the call. Being an extension method on the model type, it
        /// is invoked as model.Clear().
        /// </summary>
        public static DDovozZNH Clear(this DDovozZNH dDovozZNH)
        {
            // Calling this on a null reference throws a NullReferenceException at this first
            // assignment, so callers must pass a non-null model. For any property whose type is a
            // nullable value type, assigning null leaves it with no value rather than a default
            // such as 0 or false. Later code can therefore tell an unset value from a real zero.
            dDovozZNH.Metadata_Aktivni = null;
            dDovozZNH.Metadata_CisloJednacihoPovoleni = null;
            dDovozZNH.Metadata_CUInfo = null;
            dDovozZNH.Metadata_DeklaracePodana = null;
            dDovozZNH.Metadata_DeklarantGuidScenare = null;
            dDovozZNH.Metadata_GuidScenareNazev = null;
            dDovozZNH.Metadata_IdSubjektu = null;
            dDovozZNH.Metadata_Info = null;
            dDovozZNH.Metadata_Info2 = null;
            dDovozZNH.Metadata_Info3 = null;
            dDovozZNH.Metadata_Info4 = null;
            dDovozZNH.Metadata_Info5 = null;
            dDovozZNH.Metadata_Info6 = null;
            dDovozZNH.Metadata_Info7 = null;
            dDovozZNH.Metadata_Info8 = null;
            dDovozZNH.Metadata_Info9 = null;
            dDovozZNH.Metadata_KodoveCislo = null;
            dDovozZNH.Metadata_NaposledyUpraveno = null;
            dDovozZNH.Metadata_Nazev = null;
            dDovozZNH.Metadata_PocetPolozek = null;
            dDovozZNH.Metadata_PocetPriloh = null;
            dDovozZNH.Metadata_Poznamka = null;
            dDovozZNH.Metadata_PredchoziStav = null;
            dDovozZNH.Metadata_PredchoziVlastnikId = null;
            dDovozZNH.Metadata_Status = null;
            dDovozZNH.Metadata_Stav = null;
            dDovozZNH.Metadata_VlastnikId = null;
            dDovozZNH.Metadata_VlastnikPracoviste = null;
            dDovozZNH.Metadata_Vytvoreno = null;
            dDovozZNH.Metadata_IsCopyProhibited = null;
            dDovozZNH.Metadata_IsSingleExporterForDocument = null;
            dDovozZNH.Metadata_DTPaymentListToPrint = null;
            dDovozZNH.Metadata_DTPaymentListPrinted = null;
            dDovozZNH.Metadata_DTPaymentListPrintedDate = null;
            dDovozZNH.Metadata_DTPaymentListPrintedUser = null;
            dDovozZNH.Metadata_PrijmovyDoklad = null;
            // The Metadata_Exporter properties and the GoodsShipment_Exporter properties further
            // down are separate sets. Both are nulled, because clearing only one would leave the
            // other's name and address in place.
            dDovozZNH.Metadata_Exporter_identificationNumber = null;
            dDovozZNH.Metadata_Exporter_name = null;
            dDovozZNH.Metadata_Exporter_Address_streetAndNumber = null;
            dDovozZNH.Metadata_Exporter_Address_postcode = null;
            dDovozZNH.Metadata_Exporter_Address_city = null;
            dDovozZNH.Metadata_Exporter_Address_country = null;
            // Collections are replaced with a fresh empty list instead of being set to null, so
            // afterwards each has Count 0 and can be enumerated or added to without a null check.
            // The old list object itself is not emptied. If the item list held 3 entries and
            // another variable still references it, that variable still sees 3, while this
            // property now reports 0.
            dDovozZNH.GoodsShipment_GoodsShipmentItem = new List<GoodsShipmentItem>();
            dDovozZNH.GoodsShipment_methodOfPayment = null;
            dDovozZNH.GoodsShipment_Exporter_identificationNumber = null;
            dDovozZNH.GoodsShipment_Exporter_name = null;
            dDovozZNH.GoodsShipment_Exporter_Address_streetAndNumber = null;
            dDovozZNH.GoodsShipment_Exporter_Address_postcode = null;
            dDovozZNH.GoodsShipment_Exporter_Address_city = null;
            dDovozZNH.GoodsShipment_Exporter_Address_country = null;
            // Each of these three collections gets its own new List instance. Adding to one after
            // the reset does not show up in the others.
            dDovozZNH.GoodsShipment_SupportingDocument = new List<SupportingDocument>();
            dDovozZNH.GoodsShipment_AdditionalReference = new List<AdditionalReference>();
            dDovozZNH.GoodsShipment_AdditionalInformation = new List<AdditionalInformation>();
            // AdditionalFiscalReference is stored as three flat properties rather than a list, so
            // each is nulled individually like the other single-value groups.
            dDovozZNH.GoodsShipment_AdditionalFiscalReference_sequenceNumber = null;
            dDovozZNH.GoodsShipment_AdditionalFiscalReference_role = null;
            dDovozZNH.GoodsShipment_AdditionalFiscalReference_VATIdentificationNumber = null;
            dDovozZNH.GoodsShipment_Consignment_grossMass = null;
            dDovozZNH.GoodsShipment_Consignment_referenceNumberUCR = null;
            dDovozZNH.GoodsShipment_Consignment_LocationOfGoods_typeOfLocation = null;
            dDovozZNH.GoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification = null;
            dDovozZNH.GoodsShipment_Consignment_LocationOfGoods_authorisationNumber = null;
            dDovozZNH.GoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber = null;
            dDovozZNH.GoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber = null;
            dDovozZNH.GoodsShipment_Consignment_LocationOfGoods_Address_streetAndNumber = null;
            dDovozZNH.GoodsShipment_Consignment_LocationOfGoods_Address_postcode = null;
            dDovozZNH.GoodsShipment_Consignment_LocationOfGoods_Address_city = null;
            dDovozZNH.GoodsShipment_Consignment_LocationOfGoods_Address_country = null;
            // Under Consignment, TransportDocument, TransportEquipment and ArrivalTransportMeans
            // are list-valued and get new empty lists. The surrounding consignment fields, such as
            // grossMass and the transport modes, are single values set to null. Turning a property
            // from one kind into the other means changing how it is reset here as well.
            dDovozZNH.GoodsShipment_Consignment_TransportDocument = new List<TransportDocument>();
            dDovozZNH.GoodsShipment_Consignment_containerIndicator = null;
            dDovozZNH.GoodsShipment_Consignment_inlandModeOfTransport = null;
            dDovozZNH.GoodsShipment_Consignment_modeOfTransportAtTheBorder = null;
            dDovozZNH.GoodsShipment_Consignment_TransportEquipment = new List<TransportEquipment>();
            dDovozZNH.GoodsShipment_Consignment_ArrivalTransportMeans = new List<ArrivalTransportMeans>();
            dDovozZNH.GoodsShipment_Consignment_ActiveBorderTransportMeans_nationality = null;
            dDovozZNH.GoodsShipment_sequenceNumber = null;
            dDovozZNH.GoodsShipment_natureOfTransaction = null;
            dDovozZNH.GoodsShipment_totalAmountInvoiced = null;
            dDovozZNH.GoodsShipment_invoiceCurrency = null;
            dDovozZNH.GoodsShipment_dateOfAcceptance = null;
            dDovozZNH.GoodsShipment_exchangeRate = null;
            // AdditionalSupplyChainActor sits between groups of single values but is a collection,
            // so it is renewed with an empty list rather than nulled.
            dDovozZNH.GoodsShipment_AdditionalSupplyChainActor = new List<AdditionalSupplyChainActor>();
            dDovozZNH.GoodsShipment_Buyer_identificationNumber = null;
            dDovozZNH.GoodsShipment_Buyer_name = null;
            dDovozZNH.GoodsShipment_Buyer_Address_streetAndNumber = null;
            dDovozZNH.GoodsShipment_Buyer_Address_postcode = null;
            dDovozZNH.GoodsShipment_Buyer_Address_city = null;
            dDovozZNH.GoodsShipment_Buyer_Address_country = null;
            dDovozZNH.GoodsShipment_Seller_identificationNumber = null;
            dDovozZNH.GoodsShipment_Seller_name = null;
            dDovozZNH.GoodsShipment_Seller_Address_streetAndNumber = null;
            dDovozZNH.GoodsShipment_Seller_Address_postcode = null;
            dDovozZNH.GoodsShipment_Seller_Address_city = null;
            dDovozZNH.GoodsShipment_Seller_Address_country = null;
            dDovozZNH.GoodsShipment_DeliveryTerms_incotermCode = null;
            dDovozZNH.GoodsShipment_DeliveryTerms_UNLOCODE = null;
            dDovozZNH.GoodsShipment_DeliveryTerms_location = null;
            dDovozZNH.GoodsShipment_DeliveryTerms_country = null;
            dDovozZNH.GoodsShipment_DeliveryTerms_text = null;
            dDovozZNH.GoodsShipment_CountryOfDispatch_countryOfDispatch = null;
            dDovozZNH.GoodsShipment_Destination_countryOfDestination = null;
            dDovozZNH.GoodsShipment_Destination_regionOfDestination = null;
            dDovozZNH.GoodsShipment_Destination_ccQualifier = null;
            dDovozZNH.GoodsShipment_Warehouse_type = null;
            dDovozZNH.GoodsShipment_Warehouse_identifier = null;
            // The shipment section ends with two more collections, PreviousDocument and
            // AdditionsAndDeductions, both left empty rather than null.
            dDovozZNH.GoodsShipment_PreviousDocument = new List<PreviousDocument>();
            dDovozZNH.GoodsShipment_AdditionsAndDeductions = new List<AdditionsAndDeductions>();
            // From here on, the ImportOperation group holds only single values: identifiers,
            // dates, reasons and amounts such as totalTaxAmount. Each ends as null, so a reader of
            // the cleared model finds no value rather than a zero amount or a default date.
            dDovozZNH.ImportOperation_LRN = null;
            dDovozZNH.ImportOperation_additionalDeclarationType = null;
            dDovozZNH.ImportOperation_MRN = null;
            dDovozZNH.ImportOperation_replacementMRN = null;
            dDovozZNH.ImportOperation_amendmentDateAndTime = null;
            dDovozZNH.ImportOperation_amendmentAcceptanceDateAndTime = null;
            dDovozZNH.ImportOperation_declarationAcceptanceDate = null;
            dDovozZNH.ImportOperation_releaseDate = null;
            dDovozZNH.ImportOperation_dischargeDate = null;
            dDovozZNH.ImportOperation_amendmentNotification = null;
            dDovozZNH.ImportOperation_declarationRegistrationDateAndTime = null;
            dDovozZNH.ImportOperation_presentationNotificationDueDate = null;
            dDovozZNH.ImportOperation_declarationType = null;
            dDovozZNH.ImportOperation_limitForDischargeOfSpecialProcedure = null;
            dDovozZNH.ImportOperation_decisionDate = null;
            dDovozZNH.ImportOperation_decisionReason = null;
            dDovozZNH.ImportOperation_businessRejectionType = null;
            dDovozZNH.ImportOperation_rejectionDateAndTime = null;
            dDovozZNH.ImportOperation_rejectionCode = null;
            dDovozZNH.ImportOperation_rejectionReason = null;
            dDovozZNH.ImportOperation_notificationDate = null;
            dDovozZNH.ImportOperation_notificationType = null;
            dDovozZNH.ImportOperation_anticipatedControlDate = null;
            dDovozZNH.ImportOperation_text = null;
            dDovozZNH.ImportOperation_administrativeNumber = null;
            dDovozZNH.ImportOperation_taxPeriod = null;
            dDovozZNH.ImportOperation_totalTaxAmount = null;
            dDovozZNH.ImportOperation_amendmentReason = null;
            dDovozZNH.ImportOperation_invalidationReason = null;
            dDovozZNH.ImportOperation_invalidationRequestDateAndTime = null;
            dDovozZNH.ImportOperation_invalidationDecisionDateAndTime = null;
            dDovozZNH.ImportOperation_invalidationInitiatedByCustoms = null;
            dDovozZNH.ImportOperation_invalidationJustification = null;
            dDovozZNH.ImportOperation_acceptanceDateTime = null;
            dDovozZNH.ImportOperation_customsDebtDecisionDateTime = null;
            dDovozZNH.ImportOperation_customsDebtDecisionDescription = null;
            // The importer, declarant and representative sections that follow are each flattened
            // into identification, name, contact and address properties, and every one of those is
            // nulled in turn.
            dDovozZNH.CustomsOfficeOfImport_referenceNumber = null;
            dDovozZNH.Importer_identificationNumber = null;
            dDovozZNH.Importer_name = null;
            dDovozZNH.Importer_Address_streetAndNumber = null;
            dDovozZNH.Importer_Address_postcode = null;
            dDovozZNH.Importer_Address_city = null;
            dDovozZNH.Importer_Address_country = null;
            dDovozZNH.Declarant_identificationNumber = null;
            dDovozZNH.Declarant_name = null;
            dDovozZNH.Declarant_CRSKey = null;
            dDovozZNH.Declarant_Address_streetAndNumber = null;
            dDovozZNH.Declarant_Address_postcode = null;
            dDovozZNH.Declarant_Address_city = null;
            dDovozZNH.Declarant_Address_country = null;
            dDovozZNH.Declarant_ContactPerson_name = null;
            dDovozZNH.Declarant_ContactPerson_phoneNumber = null;
            dDovozZNH.Declarant_ContactPerson_eMailAddress = null;
            dDovozZNH.Representative_identificationNumber = null;
            dDovozZNH.Representative_status = null;
            dDovozZNH.Representative_ContactPerson_name = null;
            dDovozZNH.Representative_ContactPerson_phoneNumber = null;
            dDovozZNH.Representative_ContactPerson_eMailAddress = null;
            // Guarantee and, a few lines below, Authorisation are top-level collections without a
            // group prefix. They are reset to empty lists in the same way as the prefixed ones.
            dDovozZNH.Guarantee = new List<Guarantee>();
            dDovozZNH.DeferredPayment_deferredPayment = null;
            dDovozZNH.DeferredPayment_sequenceNumber = null;
            dDovozZNH.DeferredPayment_ccQualifier = null;
            dDovozZNH.Authorisation = new List<Authorisation>();
            dDovozZNH.AdHocSimplifiedAuthorisation_limitForDischargeOfEconomicImpactRegime = null;
            dDovozZNH.AdHocSimplifiedAuthorisation_detailsOfPlannedActivities = null;
            dDovozZNH.AdHocSimplifiedAuthorisation_limitForSubmissionOfSuppDeclaration = null;
            dDovozZNH.AdHocSimplifiedAuthorisation_dischargeRegimeUnderArticle170 = null;
            // In the AdHocSimplifiedAuthorisation section, single values and lists are
            // interleaved. OwnerOfTheGoods here, and the five lists from PlaceOfProcessingOrUse to
            // EconomicConditions below, get empty lists. The FirstPlaceOfProcessingOrUse fields
            // are plain values and are set to null.
            dDovozZNH.AdHocSimplifiedAuthorisation_OwnerOfTheGoods = new List<OwnerOfTheGoods>();
            dDovozZNH.AdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_typeOfLocation = null;
            dDovozZNH.AdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_qualifierOfIdentification = null;
            dDovozZNH.AdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_authorisationNumber = null;
            dDovozZNH.AdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_additionalIdentifier = null;
            dDovozZNH.AdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_Address_streetAndNumber = null;
            dDovozZNH.AdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_Address_postcode = null;
            dDovozZNH.AdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_Address_city = null;
            dDovozZNH.AdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_Address_country = null;
            dDovozZNH.AdHocSimplifiedAuthorisation_PlaceOfProcessingOrUse = new List<PlaceOfProcessingOrUse>();
            dDovozZNH.AdHocSimplifiedAuthorisation_EnhancedOrProcessedGoods = new List<EnhancedOrProcessedGoods>();
            dDovozZNH.AdHocSimplifiedAuthorisation_IdentificationOfGoods = new List<IdentificationOfGoods>();
            dDovozZNH.AdHocSimplifiedAuthorisation_CodesForSecuring = new List<CodesForSecuring>();
            dDovozZNH.AdHocSimplifiedAuthorisation_EconomicConditions = new List<EconomicConditions>();
            dDovozZNH.AdHocSimplifiedAuthorisation_SupervisingCustomsOfficeSP_referenceNumber = null;
            dDovozZNH.AdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_name = null;
            dDovozZNH.AdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_Address_streetAndNumber = null;
            dDovozZNH.AdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_Address_postcode = null;
            dDovozZNH.AdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_Address_city = null;
            dDovozZNH.AdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_Address_country = null;
            dDovozZNH.AdHocSimplifiedAuthorisation_AdditionalInformation_text = null;
            dDovozZNH.AdHocSimplifiedAuthorisation_CalculationMethodForTheAmountOfTheImportDuty_code = null;
            dDovozZNH.AdHocSimplifiedAuthorisation_CalculationMethodForTheAmountOfTheImportDuty_text = null;
            dDovozZNH.AdHocSimplifiedAuthorisation_ApplicationRejection_applicationRejectionReason = null;
            dDovozZNH.AdHocSimplifiedAuthorisation_ApplicationRejection_applicationRejectionDescription = null;
            dDovozZNH.CustomsOfficeOfPresentation_referenceNumber = null;
            dDovozZNH.SupervisingCustomsOffice_referenceNumber = null;
            // Payment totals, references and due dates become null rather than zero, and the two
            // payment lists below are renewed. After the reset, the model carries neither amounts
            // nor payment history entries.
            dDovozZNH.Payment_totalAmount = null;
            dDovozZNH.Payment_payableAmount = null;
            dDovozZNH.Payment_paymentReference = null;
            dDovozZNH.Payment_specificSymbol = null;
            dDovozZNH.Payment_dueDate = null;
            dDovozZNH.Payment_dueDateLimit = null;
            dDovozZNH.Payment_AmountByTaxType = new List<AmountByTaxType>();
            dDovozZNH.Payment_PaymentHistory = new List<PaymentHistory>();
            // The bank account properties and the identification numbers of the guaranteeing and
            // paying persons are nulled, so no account or party from the earlier contents remains.
            dDovozZNH.BankContact_accountIdentification = null;
            dDovozZNH.BankContact_accountIdentificationCode = null;
            dDovozZNH.PersonProvidingAGuarantee_identificationNumber = null;
            dDovozZNH.PersonPayingCustomsDuty_identificationNumber = null;
            dDovozZNH.Differences = new List<Differences>();
            // The ControlResult_ properties describe one result as flat values and are nulled.
            // ControlResults, just below, is a separate collection that is replaced with an empty
            // list. The two are independent properties, and both need resetting.
            dDovozZNH.ControlResult_code = null;
            dDovozZNH.ControlResult_date = null;
            dDovozZNH.ControlResult_remarks = null;
            dDovozZNH.ControlResult_pendingSamplingResults = null;
            dDovozZNH.ControlResults = new List<ControlResults>();
            dDovozZNH.Request_dateAndTime = null;
            dDovozZNH.Request_description = null;
            dDovozZNH.Request_expirationDateAndTime = null;
            // FunctionalError, TypeOfControls and RequestedDocuments are each given a new empty
            // list, so their counts are 0 after the call.
            dDovozZNH.FunctionalError = new List<FunctionalError>();
            dDovozZNH.TypeOfControls = new List<TypeOfControls>();
            dDovozZNH.RequestedDocuments = new List<RequestedDocuments>();
            // The basic and reduced tax pairs are the last values reset; each base and amount ends
            // as null, not 0.
            dDovozZNH.TaxBasic_taxBase = null;
            dDovozZNH.TaxBasic_taxAmount = null;
            dDovozZNH.TaxReduced_taxBase = null;
            dDovozZNH.TaxReduced_taxAmount = null;
            // Every assignment above has already taken effect on the argument itself. Code that
            // ignores this return value still holds the cleared object, because the returned
            // reference and the argument are the same.
            return dDovozZNH;
        }
    }
}
