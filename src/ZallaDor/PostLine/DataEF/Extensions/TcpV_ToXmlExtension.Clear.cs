/*
 * Resets a TcpV record in place. It writes null into each scalar property named below and a new
 * empty List into each collection property, working through the Metadata, Consignment and
 * TransitOperation prefixes and then the remaining top-level groups. The single extension method
 * Clear uses only straight assignments and never reads a current value, so the outcome does not
 * depend on what the record held before. It returns the instance it received, so a call can be
 * chained with other extension methods on the partial TcpV_ToXmlExtension class.
 */
using System.Collections.Generic;

namespace ZallaDor.PostLine.DataEF.Extensions;

public static partial class TcpV_ToXmlExtension
{
    /// <summary>
    /// Mutates the object passed in rather than building a copy, so the caller's variable and the
    /// returned value refer to the same instance afterwards. A null receiver is not checked and
    /// throws NullReferenceException at the first assignment. Every property assigned null here
    /// must be a reference type or a nullable value type, so after clearing, code that reads these
    /// fields has to treat null as "not set" rather than expecting zero, false or an empty string.
    /// </summary>
    public static DataEF.Models.TcpV.TcpV Clear(this DataEF.Models.TcpV.TcpV tcpV)
    {
        // The Metadata_* group, from Metadata_Aktivni through Metadata_Zajisteni, holds only
        // scalar values, so every line in it is a plain null assignment with no collection to
        // replace.
        tcpV.Metadata_Aktivni = null;
        tcpV.Metadata_CisloJednacihoPovoleni = null;
        tcpV.Metadata_CUInfo = null;
        tcpV.Metadata_DatumZapisu = null;
        tcpV.Metadata_DeklaracePodana = null;
        tcpV.Metadata_DeklarantGuidScenare = null;
        tcpV.Metadata_DopravaCastka = null;
        tcpV.Metadata_DopravaDestinace = null;
        tcpV.Metadata_DopravaHradi = null;
        tcpV.Metadata_DopravaMena = null;
        tcpV.Metadata_DopravaProcentaCZ = null;
        tcpV.Metadata_DopravaProcentaMimoEU = null;
        tcpV.Metadata_GuidScenareNazev = null;
        tcpV.Metadata_IdSubjektu = null;
        tcpV.Metadata_Info = null;
        tcpV.Metadata_Info2 = null;
        tcpV.Metadata_Info3 = null;
        tcpV.Metadata_Info4 = null;
        tcpV.Metadata_Info5 = null;
        tcpV.Metadata_Info6 = null;
        tcpV.Metadata_Info7 = null;
        tcpV.Metadata_Info8 = null;
        tcpV.Metadata_Info9 = null;
        tcpV.Metadata_KodoveCislo = null;
        tcpV.Metadata_NaposledyUpraveno = null;
        tcpV.Metadata_Nazev = null;
        tcpV.Metadata_PocetPolozek = null;
        tcpV.Metadata_PocetPriloh = null;
        tcpV.Metadata_Poznamka = null;
        tcpV.Metadata_PredchoziStav = null;
        tcpV.Metadata_PredchoziVlastnikId = null;
        tcpV.Metadata_PrijmovyDoklad = null;
        tcpV.Metadata_SazbaCelnihoDluhu = null;
        tcpV.Metadata_Status = null;
        tcpV.Metadata_Stav = null;
        tcpV.Metadata_VlastnikId = null;
        tcpV.Metadata_VlastnikPracoviste = null;
        tcpV.Metadata_Vytvoreno = null;
        tcpV.Metadata_Zajisteni = null;

        // Collections are replaced with a new empty List instead of being set to null, so a later
        // foreach or Count over them sees zero items instead of throwing. Because the old list
        // object is detached rather than emptied, any other reference to it keeps its contents: if
        // a caller saved var hc = tcpV.Consignment_HouseConsignment holding 3 items, hc.Count is
        // still 3 after Clear while tcpV.Consignment_HouseConsignment.Count is 0.
        tcpV.Consignment_HouseConsignment = new List<DataEF.Models.TcpV.HouseConsignment>();
        // Consignment data is stored as flattened properties whose names follow the nesting path
        // (Consignment_Consignor_Address_city and so on), so each nested leaf has to be cleared by
        // its own line; adding a new flattened field to the model needs a matching line here.
        tcpV.Consignment_countryOfDispatch = null;
        tcpV.Consignment_countryOfDestination = null;
        tcpV.Consignment_containerIndicator = null;
        tcpV.Consignment_inlandModeOfTransport = null;
        tcpV.Consignment_modeOfTransportAtTheBorder = null;
        tcpV.Consignment_grossMass = null;
        tcpV.Consignment_referenceNumberUCR = null;
        tcpV.Consignment_Carrier_identificationNumber = null;
        tcpV.Consignment_Carrier_ContactPerson_name = null;
        tcpV.Consignment_Carrier_ContactPerson_phoneNumber = null;
        tcpV.Consignment_Carrier_ContactPerson_eMailAddress = null;
        tcpV.Consignment_Consignor_identificationNumber = null;
        tcpV.Consignment_Consignor_name = null;
        tcpV.Consignment_Consignor_Address_streetAndNumber = null;
        tcpV.Consignment_Consignor_Address_postcode = null;
        tcpV.Consignment_Consignor_Address_city = null;
        tcpV.Consignment_Consignor_Address_country = null;
        tcpV.Consignment_Consignor_ContactPerson_name = null;
        tcpV.Consignment_Consignor_ContactPerson_phoneNumber = null;
        tcpV.Consignment_Consignor_ContactPerson_eMailAddress = null;
        tcpV.Consignment_Consignee_identificationNumber = null;
        tcpV.Consignment_Consignee_name = null;
        tcpV.Consignment_Consignee_Address_streetAndNumber = null;
        tcpV.Consignment_Consignee_Address_postcode = null;
        tcpV.Consignment_Consignee_Address_city = null;
        tcpV.Consignment_Consignee_Address_country = null;
        // These two collections sit inside the run of scalar Consignment fields and, like the
        // other lists, get fresh empty instances rather than null.
        tcpV.Consignment_AdditionalSupplyChainActor = new List<DataEF.Models.TcpV.AdditionalSupplyChainActor>();
        tcpV.Consignment_TransportEquipment = new List<DataEF.Models.TcpV.TransportEquipment>();
        tcpV.Consignment_LocationOfGoods_typeOfLocation = null;
        tcpV.Consignment_LocationOfGoods_qualifierOfIdentification = null;
        tcpV.Consignment_LocationOfGoods_authorisationNumber = null;
        tcpV.Consignment_LocationOfGoods_additionalIdentifier = null;
        tcpV.Consignment_LocationOfGoods_UNLocode = null;
        tcpV.Consignment_LocationOfGoods_CustomsOffice_referenceNumber = null;
        // Latitude and longitude are cleared as separate values, so neither half of a coordinate
        // pair survives on its own.
        tcpV.Consignment_LocationOfGoods_GNSS_latitude = null;
        tcpV.Consignment_LocationOfGoods_GNSS_longitude = null;
        tcpV.Consignment_LocationOfGoods_EconomicOperator_identificationNumber = null;
        // Address and PostcodeAddress under LocationOfGoods are distinct flattened groups with
        // their own postcode and country fields, so both sets are cleared independently.
        tcpV.Consignment_LocationOfGoods_Address_streetAndNumber = null;
        tcpV.Consignment_LocationOfGoods_Address_postcode = null;
        tcpV.Consignment_LocationOfGoods_Address_city = null;
        tcpV.Consignment_LocationOfGoods_Address_country = null;
        tcpV.Consignment_LocationOfGoods_PostcodeAddress_houseNumber = null;
        tcpV.Consignment_LocationOfGoods_PostcodeAddress_postcode = null;
        tcpV.Consignment_LocationOfGoods_PostcodeAddress_country = null;
        tcpV.Consignment_LocationOfGoods_ContactPerson_name = null;
        tcpV.Consignment_LocationOfGoods_ContactPerson_phoneNumber = null;
        tcpV.Consignment_LocationOfGoods_ContactPerson_eMailAddress = null;
        // Three consecutive repeating Consignment collections are replaced with new empty lists of
        // their own element types.
        tcpV.Consignment_DepartureTransportMeans = new List<DataEF.Models.TcpV.DepartureTransportMeans>();
        tcpV.Consignment_CountryOfRoutingOfConsignment = new List<DataEF.Models.TcpV.CountryOfRoutingOfConsignment>();
        tcpV.Consignment_ActiveBorderTransportMeans = new List<DataEF.Models.TcpV.ActiveBorderTransportMeans>();
        tcpV.Consignment_PlaceOfLoading_UNLocode = null;
        tcpV.Consignment_PlaceOfLoading_country = null;
        tcpV.Consignment_PlaceOfLoading_location = null;
        tcpV.Consignment_PlaceOfUnloading_UNLocode = null;
        tcpV.Consignment_PlaceOfUnloading_country = null;
        tcpV.Consignment_PlaceOfUnloading_location = null;
        // Document, reference and additional-information lists under Consignment are reset
        // together, each to an empty List of its own element type.
        tcpV.Consignment_PreviousDocument = new List<DataEF.Models.TcpV.PreviousDocument>();
        tcpV.Consignment_SupportingDocument = new List<DataEF.Models.TcpV.SupportingDocument>();
        tcpV.Consignment_TransportDocument = new List<DataEF.Models.TcpV.TransportDocument>();
        tcpV.Consignment_AdditionalReference = new List<DataEF.Models.TcpV.AdditionalReference>();
        tcpV.Consignment_AdditionalInformation = new List<DataEF.Models.TcpV.AdditionalInformation>();
        tcpV.Consignment_TransportCharges_methodOfPayment = null;
        // ConsigneeActual is a separate flattened party from Consignee above, so clearing one
        // group leaves the other untouched unless both are listed, as they are here.
        tcpV.Consignment_ConsigneeActual_identificationNumber = null;
        tcpV.Consignment_ConsigneeActual_name = null;
        tcpV.Consignment_ConsigneeActual_Address_streetAndNumber = null;
        tcpV.Consignment_ConsigneeActual_Address_postcode = null;
        tcpV.Consignment_ConsigneeActual_Address_city = null;
        tcpV.Consignment_ConsigneeActual_Address_country = null;
        // Consignment_Incident is the last Consignment collection; after this line every
        // Consignment property touched by this method is either null or an empty list.
        tcpV.Consignment_Incident = new List<DataEF.Models.TcpV.Incident>();


        // The TransitOperation_* group contains only scalar values, including both LRN and MRN and
        // a series of dates, texts and flags, so this block is made up entirely of null
        // assignments.
        tcpV.TransitOperation_LRN = null;
        tcpV.TransitOperation_fallbackProcedure = null;
        tcpV.TransitOperation_MRN = null;
        tcpV.TransitOperation_releaseDate = null;
        tcpV.TransitOperation_declarationType = null;
        tcpV.TransitOperation_additionalDeclarationType = null;
        tcpV.TransitOperation_TIRCarnetNumber = null;
        tcpV.TransitOperation_security = null;
        tcpV.TransitOperation_reducedDatasetIndicator = null;
        tcpV.TransitOperation_specificCircumstanceIndicator = null;
        tcpV.TransitOperation_communicationLanguageAtDeparture = null;
        tcpV.TransitOperation_bindingItinerary = null;
        tcpV.TransitOperation_presentationOfTheGoodsDate = null;
        tcpV.TransitOperation_geographicalSpecification = null;
        tcpV.TransitOperation_limitDate = null;
        tcpV.TransitOperation_amendmentSubmissionDateAndTime = null;
        tcpV.TransitOperation_amendmentAcceptanceDateAndTime = null;
        tcpV.TransitOperation_requestInvalidationAcceptanceDateAndTime = null;
        tcpV.TransitOperation_invalidationText = null;
        tcpV.TransitOperation_amendmentTypeFlag = null;
        tcpV.TransitOperation_discrepanciesNotificationDate = null;
        tcpV.TransitOperation_discrepanciesNotificationText = null;
        tcpV.TransitOperation_withdrawalNotificationDateAndTime = null;
        tcpV.TransitOperation_withdrawalNotificationText = null;
        tcpV.TransitOperation_declarationAcceptanceDateAndTime = null;
        tcpV.TransitOperation_declarationAcceptanceDate = null;
        tcpV.TransitOperation_writeOffDate = null;
        tcpV.TransitOperation_declarationSubmissionDateAndTime = null;
        tcpV.TransitOperation_noReleaseMotivationCode = null;
        tcpV.TransitOperation_noReleaseMotivationText = null;
        tcpV.TransitOperation_refusalOfStorage = null;
        tcpV.TransitOperation_refusalOfStorageText = null;
        tcpV.TransitOperation_releaseRequested = null;
        tcpV.TransitOperation_releaseRequestDateAndTime = null;
        tcpV.TransitOperation_controlNotificationDateAndTime = null;
        tcpV.TransitOperation_notificationType = null;
        tcpV.TransitOperation_amendmentDateAndTime = null;
        tcpV.TransitOperation_amendmentText = null;
        tcpV.TransitOperation_requestOnNonArrivedMovementDate = null;
        tcpV.TransitOperation_limitForResponseDate = null;
        tcpV.TransitOperation_requestOnNonArrivedMovementText = null;
        tcpV.TransitOperation_incidentNotificationDateAndTime = null;

        // The remaining top-level groups mix collections (Authorisation, declared transit and exit
        // offices, Guarantee, Difference, GuaranteeReference, TypeOfControls, RequestedDocument)
        // with flattened scalar groups such as the offices, holder, representative, guarantor and
        // trader fields, each handled by the same null-or-empty-list rule.
        tcpV.Authorisation = new List<DataEF.Models.TcpV.Authorisation>();
        tcpV.CustomsOfficeOfDeparture_referenceNumber = null;
        tcpV.CustomsOfficeOfDeparture_ContactPerson_name = null;
        tcpV.CustomsOfficeOfDeparture_ContactPerson_phoneNumber = null;
        tcpV.CustomsOfficeOfDeparture_ContactPerson_eMailAddress = null;
        tcpV.CustomsOfficeOfDestinationDeclared_referenceNumber = null;
        tcpV.CustomsOfficeOfTransitDeclared = new List<DataEF.Models.TcpV.CustomsOfficeOfTransitDeclared>();
        tcpV.CustomsOfficeOfExitForTransitDeclared = new List<DataEF.Models.TcpV.CustomsOfficeOfExitForTransitDeclared>();
        // The holder group carries both identificationNumber and TIRHolderIdentificationNumber as
        // separate fields, and both are cleared.
        tcpV.HolderOfTheTransitProcedure_identificationNumber = null;
        tcpV.HolderOfTheTransitProcedure_TIRHolderIdentificationNumber = null;
        tcpV.HolderOfTheTransitProcedure_name = null;
        tcpV.HolderOfTheTransitProcedure_Address_streetAndNumber = null;
        tcpV.HolderOfTheTransitProcedure_Address_postcode = null;
        tcpV.HolderOfTheTransitProcedure_Address_city = null;
        tcpV.HolderOfTheTransitProcedure_Address_country = null;
        tcpV.HolderOfTheTransitProcedure_ContactPerson_name = null;
        tcpV.HolderOfTheTransitProcedure_ContactPerson_phoneNumber = null;
        tcpV.HolderOfTheTransitProcedure_ContactPerson_eMailAddress = null;
        tcpV.Representative_identificationNumber = null;
        tcpV.Representative_status = null;
        tcpV.Representative_ContactPerson_name = null;
        tcpV.Representative_ContactPerson_phoneNumber = null;
        tcpV.Representative_ContactPerson_eMailAddress = null;
        // Guarantee becomes an empty list; GuaranteeReference further down is a different
        // collection and is reset by its own line.
        tcpV.Guarantee = new List<DataEF.Models.TcpV.Guarantee>();
        // Invalidation, ControlResult and RecoveryNotification details are single flattened values
        // rather than lists, so each field is nulled individually.
        tcpV.Invalidation_requestDateAndTime = null;
        tcpV.Invalidation_decisionDateAndTime = null;
        tcpV.Invalidation_decision = null;
        tcpV.Invalidation_initiatedByCustoms = null;
        tcpV.Invalidation_justification = null;
        tcpV.Guarantor_identificationNumber = null;
        tcpV.Guarantor_name = null;
        tcpV.Guarantor_Address_streetAndNumber = null;
        tcpV.Guarantor_Address_postcode = null;
        tcpV.Guarantor_Address_city = null;
        tcpV.Guarantor_Address_country = null;
        tcpV.Difference = new List<DataEF.Models.TcpV.Difference>();
        tcpV.ControlResult_code = null;
        tcpV.ControlResult_date = null;
        tcpV.ControlResult_controlledBy = null;
        tcpV.ControlResult_text = null;
        tcpV.RecoveryNotification_recoveryNotificationDate = null;
        tcpV.RecoveryNotification_recoveryNotificationText = null;
        tcpV.RecoveryNotification_amountClaimed = null;
        tcpV.RecoveryNotification_currency = null;
        tcpV.CustomsOfficeOfRecoveryAtDeparture_referenceNumber = null;
        tcpV.CustomsOfficeOfDestinationActual_referenceNumber = null;
        tcpV.TraderAtDestination_identificationNumber = null;
        tcpV.TraderAtDestination_name = null;
        tcpV.TraderAtDestination_Address_streetAndNumber = null;
        tcpV.TraderAtDestination_Address_postcode = null;
        tcpV.TraderAtDestination_Address_city = null;
        tcpV.TraderAtDestination_Address_country = null;
        // The last three collections are reset here; like the others, callers holding the previous
        // lists still see their old items.
        tcpV.GuaranteeReference = new List<DataEF.Models.TcpV.GuaranteeReference>();
        tcpV.TypeOfControls = new List<DataEF.Models.TcpV.TypeOfControls>();
        tcpV.RequestedDocument = new List<DataEF.Models.TcpV.RequestedDocument>();
        tcpV.CustomsOfficeOfEnquiryAtDeparture_referenceNumber = null;
        tcpV.Enquiry_TC11DeliveryDate = null;
        tcpV.Enquiry_text = null;
        // Final scalar cleared; nothing after this point reads or validates the record before it
        // is returned.
        tcpV.CustomsOfficeOfIncidentRegistration_referenceNumber = null;


        // Returning the same instance allows chaining, for example tcpV.Clear() followed by
        // another extension call on the result, without a separate variable.
        return tcpV;
    }
}
