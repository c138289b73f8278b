/*
 * Resets a DovozDU record in place. Each Metadata_ value and each single-valued field in the
 * consignment, temporary storage operation, declarant, representative, guarantee, operation and
 * customs office groups is set to null. Each list-valued field is pointed at a new empty List. The
 * method changes the instance it is given and returns that same reference, so a call can be
 * chained. Any member this method does not assign keeps its current value.
 */
using ZallaDor.PostLine.DataEF.Models.DovozDU;
using System.Collections.Generic;

namespace ZallaDor.PostLine.DataEF.Extensions
{
    public static partial class DovozDU_ToXmlExtension
    {
        /// <summary>
        /// Because this is an extension method, calling it on a null reference still enters the
        /// body, and the first assignment then throws NullReferenceException. Nothing is changed on
        /// the object until that point. On success the result is the argument itself: after var d =
        /// x.Clear(), ReferenceEquals(d, x) is true.
        /// </summary>
        public static DovozDU Clear(this DovozDU dovozDU)
        {
            // Each assignment is independent of the others, so the order of this block has no
            // effect. A null assignment compiles only because every one of these members is a
            // reference type or a nullable value type.
            dovozDU.Metadata_Aktivni = null;
            dovozDU.Metadata_CisloJednacihoPovoleni = null;
            dovozDU.Metadata_CUInfo = null;
            dovozDU.Metadata_DeklaracePodana = null;
            dovozDU.Metadata_DeklarantGuidScenare = null;
            dovozDU.Metadata_GuidScenareNazev = null;
            dovozDU.Metadata_IdSubjektu = null;
            dovozDU.Metadata_Info = null;
            dovozDU.Metadata_Info2 = null;
            dovozDU.Metadata_Info3 = null;
            dovozDU.Metadata_Info4 = null;
            dovozDU.Metadata_Info5 = null;
            dovozDU.Metadata_Info6 = null;
            dovozDU.Metadata_Info7 = null;
            dovozDU.Metadata_Info8 = null;
            dovozDU.Metadata_Info9 = null;
            dovozDU.Metadata_KodoveCislo = null;
            dovozDU.Metadata_NaposledyUpraveno = null;
            dovozDU.Metadata_Nazev = null;
            dovozDU.Metadata_PocetPolozek = null;
            dovozDU.Metadata_PocetPriloh = null;
            dovozDU.Metadata_Poznamka = null;
            dovozDU.Metadata_PredchoziStav = null;
            dovozDU.Metadata_PredchoziVlastnikId = null;
            dovozDU.Metadata_Status = null;
            dovozDU.Metadata_Stav = null;
            dovozDU.Metadata_VlastnikId = null;
            dovozDU.Metadata_VlastnikPracoviste = null;
            dovozDU.Metadata_Vytvoreno = null;
            dovozDU.Metadata_WithoutHouseLevel = null;

            // List-valued fields get a fresh empty List rather than null, so code that later
            // iterates or calls Add on them does not meet a null. The old list object is replaced,
            // not emptied. If g holds d.consignment_goodsItem with 3 items before Clear, g.Count
            // is still 3 afterwards, while d.consignment_goodsItem.Count is 0.
            dovozDU.consignment_consignmentHouseLevel = new List<consignmentHouseLevel>();
            // Scalar and list members of the consignment group are interleaved here. Only the
            // assignment form differs between them: null for scalars, new List for collections.
            dovozDU.consignment_totalGrossMass = null;
            dovozDU.consignment_receptacle = new List<receptacle>();
            dovozDU.consignment_additionalInformation = new List<additionalInformation>();
            dovozDU.consignment_arrivalTransportMeans = new List<arrivalTransportMeans>();
            dovozDU.consignment_additionalSupplyChainActor = new List<additionalSupplyChainActor>();
            // The consignee is stored as separate flattened name, identification, person-type and
            // address fields, and each one is nulled on its own. Its communication entries live in
            // a list that is renewed a few lines below.
            dovozDU.consignment_consignee_name = null;
            dovozDU.consignment_consignee_identificationNumber = null;
            dovozDU.consignment_consignee_typeOfPerson = null;
            dovozDU.consignment_consignee_address_city = null;
            dovozDU.consignment_consignee_address_country = null;
            dovozDU.consignment_consignee_address_street = null;
            dovozDU.consignment_consignee_address_postCode = null;
            dovozDU.consignment_consignee_address_number = null;
            dovozDU.consignment_consignee_address_subDivision = null;
            dovozDU.consignment_consignee_address_streetAdditionalLine = null;
            dovozDU.consignment_consignee_address_poBox = null;
            dovozDU.consignment_consignee_communication = new List<communication>();
            // Items that were in the previous goodsItem list are not modified. They are only
            // detached from this record, because the record now points at a different, empty list.
            dovozDU.consignment_goodsItem = new List<goodsItem>();
            // The consignor follows the same flattened party layout as the consignee, with its own
            // communication list renewed at the end of the block.
            dovozDU.consignment_consignor_name = null;
            dovozDU.consignment_consignor_identificationNumber = null;
            dovozDU.consignment_consignor_typeOfPerson = null;
            dovozDU.consignment_consignor_address_city = null;
            dovozDU.consignment_consignor_address_country = null;
            dovozDU.consignment_consignor_address_street = null;
            dovozDU.consignment_consignor_address_postCode = null;
            dovozDU.consignment_consignor_address_number = null;
            dovozDU.consignment_consignor_address_subDivision = null;
            dovozDU.consignment_consignor_address_streetAdditionalLine = null;
            dovozDU.consignment_consignor_address_poBox = null;
            dovozDU.consignment_consignor_communication = new List<communication>();
            // Place of loading and place of unloading each consist of a location, a country and a
            // UN/LOCODE field. Both are reset entirely to null.
            dovozDU.consignment_placeOfLoading_location = null;
            dovozDU.consignment_placeOfLoading_address_country = null;
            dovozDU.consignment_placeOfLoading_UNLOCODE = null;
            // The notify party repeats the flattened party pattern: its scalar fields are nulled
            // and its communication list is replaced.
            dovozDU.consignment_notifyParty_name = null;
            dovozDU.consignment_notifyParty_identificationNumber = null;
            dovozDU.consignment_notifyParty_typeOfPerson = null;
            dovozDU.consignment_notifyParty_address_city = null;
            dovozDU.consignment_notifyParty_address_country = null;
            dovozDU.consignment_notifyParty_address_street = null;
            dovozDU.consignment_notifyParty_address_postCode = null;
            dovozDU.consignment_notifyParty_address_number = null;
            dovozDU.consignment_notifyParty_address_subDivision = null;
            dovozDU.consignment_notifyParty_address_streetAdditionalLine = null;
            dovozDU.consignment_notifyParty_address_poBox = null;
            dovozDU.consignment_notifyParty_communication = new List<communication>();
            dovozDU.consignment_transportDocumentMasterLevel_referenceNumber = null;
            dovozDU.consignment_transportDocumentMasterLevel_type = null;
            dovozDU.consignment_transportEquipment = new List<transportEquipment>();
            dovozDU.consignment_supportingDocuments = new List<supportingDocuments>();
            dovozDU.consignment_referenceNumberUCR_referenceNumberUCR = null;
            dovozDU.consignment_placeOfUnloading_location = null;
            dovozDU.consignment_placeOfUnloading_address_country = null;
            dovozDU.consignment_placeOfUnloading_UNLOCODE = null;
            // Location of goods combines several alternative identifiers and a partial address,
            // all nulled together. Unlike the party addresses, it has no subDivision,
            // streetAdditionalLine or poBox fields to clear.
            dovozDU.consignment_locationOfGoods_typeOfLocation = null;
            dovozDU.consignment_locationOfGoods_qualifierOfIdentification = null;
            dovozDU.consignment_locationOfGoods_authorisationNumber = null;
            dovozDU.consignment_locationOfGoods_UNLocode = null;
            dovozDU.consignment_locationOfGoods_customsOffice_referenceNumber = null;
            dovozDU.consignment_locationOfGoods_economicOperator_identificationNumber = null;
            dovozDU.consignment_locationOfGoods_address_city = null;
            dovozDU.consignment_locationOfGoods_address_country = null;
            dovozDU.consignment_locationOfGoods_address_street = null;
            dovozDU.consignment_locationOfGoods_address_postCode = null;
            dovozDU.consignment_locationOfGoods_address_number = null;
            // The previousDocument list is replaced in the same way as the other consignment
            // collections. Any object holding the old list keeps its contents.
            dovozDU.consignment_previousDocument = new List<previousDocument>();
            dovozDU.consignment_warehouse_type = null;
            dovozDU.consignment_warehouse_identifier = null;
            dovozDU.consignment_estimatedDateAndTimeOfArrivalAtThePortOfUnloading_dateTime = null;
            // The temporary storage operation group holds reference numbers, decision data,
            // guarantee amounts and many request, permission and rejection timestamps. All of its
            // scalars are nulled, including the numeric and date-time ones.
            dovozDU.temporaryStorageOperation_LRN = null;
            dovozDU.temporaryStorageOperation_specificCircumstanceIndicator = null;
            dovozDU.temporaryStorageOperation_MRN = null;
            dovozDU.temporaryStorageOperation_registrationDateAndTime = null;
            dovozDU.temporaryStorageOperation_decisionDateAndTime = null;
            dovozDU.temporaryStorageOperation_decisionResultCode = null;
            dovozDU.temporaryStorageOperation_decisionDescription = null;
            dovozDU.temporaryStorageOperation_temporaryStorageTimeLimit = null;
            dovozDU.temporaryStorageOperation_guaranteeAmount = null;
            dovozDU.temporaryStorageOperation_remainingGuaranteeAmount = null;
            dovozDU.temporaryStorageOperation_writeOffDateAndTime = null;
            dovozDU.temporaryStorageOperation_cancellationDateAndTime = null;
            dovozDU.temporaryStorageOperation_notificationDateAndTime = null;
            dovozDU.temporaryStorageOperation_notificationText = null;
            dovozDU.temporaryStorageOperation_state = null;
            dovozDU.temporaryStorageOperation_responseDateAndTime = null;
            // Amendment and cancellation histories are the only collections in the temporary
            // storage group. They are reset to new empty lists rather than null.
            dovozDU.temporaryStorageOperation_amendment = new List<amendment>();
            dovozDU.temporaryStorageOperation_cancellation = new List<cancellation>();
            dovozDU.temporaryStorageOperation_cancellationPermissionDateAndTime = null;
            dovozDU.temporaryStorageOperation_amendmentPermissionDateAndTime = null;
            dovozDU.temporaryStorageOperation_amendmentRejectionDateAndTime = null;
            dovozDU.temporaryStorageOperation_cancellationRejectionDateAndTime = null;
            dovozDU.temporaryStorageOperation_requestRejectionReason = null;
            dovozDU.temporaryStorageOperation_controlNotificationDateAndTime = null;
            dovozDU.temporaryStorageOperation_scheduledPlaceOfControl = null;
            dovozDU.temporaryStorageOperation_scheduledControlDateAndTime = null;
            dovozDU.temporaryStorageOperation_amendmentRequestDateAndTime = null;
            dovozDU.temporaryStorageOperation_amendmentRequestReason = null;
            dovozDU.temporaryStorageOperation_cancellationRequestDateAndTime = null;
            dovozDU.temporaryStorageOperation_cancellationRequestReason = null;
            dovozDU.temporaryStorageOperation_requestRegistrationDateAndTime = null;
            // The declarant uses the same flattened party layout as the consignment parties,
            // ending with its communication list.
            dovozDU.declarant_name = null;
            dovozDU.declarant_identificationNumber = null;
            dovozDU.declarant_address_city = null;
            dovozDU.declarant_address_country = null;
            dovozDU.declarant_address_street = null;
            dovozDU.declarant_address_postCode = null;
            dovozDU.declarant_address_number = null;
            dovozDU.declarant_address_subDivision = null;
            dovozDU.declarant_address_streetAdditionalLine = null;
            dovozDU.declarant_address_poBox = null;
            dovozDU.declarant_communication = new List<communication>();
            // The representative repeats the declarant layout, plus one extra status field that is
            // nulled along with the rest.
            dovozDU.representative_name = null;
            dovozDU.representative_identificationNumber = null;
            dovozDU.representative_status = null;
            dovozDU.representative_address_city = null;
            dovozDU.representative_address_country = null;
            dovozDU.representative_address_street = null;
            dovozDU.representative_address_postCode = null;
            dovozDU.representative_address_number = null;
            dovozDU.representative_address_subDivision = null;
            dovozDU.representative_address_streetAdditionalLine = null;
            dovozDU.representative_address_poBox = null;
            dovozDU.representative_communication = new List<communication>();
            // The supervising customs office, the guarantee, the operation and the customs office
            // are small groups. Their scalars become null, and guaranteeReference is the only list
            // among them.
            dovozDU.supervisingCustomsOffice_referenceNumber = null;
            dovozDU.guarantee_guaranteeType = null;
            dovozDU.guarantee_otherGuaranteeReference = null;
            dovozDU.guarantee_guaranteeReference = new List<guaranteeReference>();
            dovozDU.operation_MRN = null;
            dovozDU.operation_LRN = null;
            dovozDU.operation_registrationDateAndTime = null;
            dovozDU.customsOffice_referenceNumber = null;
            // These three top-level lists sit outside every named group and are renewed last. They
            // follow the same replace-rather-than-empty rule as the lists above.
            dovozDU.typeOfControl = new List<typeOfControl>();
            dovozDU.requestedDocument = new List<requestedDocument>();
            dovozDU.notWrittenOffGoodsItems = new List<notWrittenOffGoodsItems>();

            // The same instance passed in is returned, now holding nulls and empty lists in every
            // member assigned above.
            return dovozDU;
        }
    }
}
