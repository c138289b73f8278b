/*
 * Validates the goods-shipment part of a DDovozCP declaration: additional fiscal references, the
 * consignment, the goods items, and several address groups. Each group first checks whether any of
 * its fields is filled, using the IsUsed helpers, and then looks up a ValidationInfo for each
 * field by an XML-style key. It validates that field against the info and appends any errors to
 * one ValidationResult. Nested groups are validated by passing a path that grows per level, so
 * errors can be traced to an element, for example "{parent_path}[2]" for the children of the
 * second goods item. Several groups run CheckConstraints on the whole group before the used check,
 * so those group constraints are evaluated even when the group is empty. A required list such as
 * GoodsShipmentItem reports an error when it has no used entry, while optional groups return
 * quietly.
 */
using System.Collections.Generic;
using ZallaDor.Ncts.Klient;
using ZallaDor.PostLine.DataEF.Data;
using ZallaDor.PostLine.DataEF.Models.DDovozCP;
using ZallaDor.PostLine.DataEF.Extensions;

namespace ZallaDor.PostLine.DataEF.Validations
{
    public static partial class CZ415C_Validation
    {
        /// <summary>
        /// Validates one additional fiscal reference at position index. It checks sequenceNumber,
        /// role and VATIdentificationNumber in that order, and all their errors are merged into one
        /// result. The elementName and index come from the calling list validator, and index is
        /// passed unchanged to every field check so that errors point to this entry.
        /// </summary>
        public static ValidationResult Validate(this AdditionalFiscalReference value, GoodsShipment parentDataType, ParentInfo parent, DDovozCP document, string elementName, string parentPath, int index)
        {
            ValidationResult result = new ValidationResult();
            // An entry whose three fields are all empty gives an empty (valid) result with no
            // error. Unlike GoodsShipmentItem.Validate, it does not report the group as missing.
            if (!value.ValidateIsUsed())
            {
                return result;
            }
            ValidationResult validationResult;
            ValidationInfo validationInfo;
            // The path for this entry's fields is parentPath plus "/" plus the segment that
            // ExtractSubstringAfterLastDelimiter gives for elementName with "_" as the delimiter.
            string parent_path = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
            // Each field's rules come from ValidationInfoDictionary under its full element key.
            // The same key format is used for every scalar field in this class.
            validationInfo = ValidationInfoDictionary["/GoodsShipment/AdditionalFiscalReference/sequenceNumber"];
            // A new ParentInfo is built for each field so the field check can reach this entry and
            // the chain of parents above it.
            validationResult = Validate(value.sequenceNumber, new ParentInfo(value, parent), document, validationInfo, parent_path, index);
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }
            validationInfo = ValidationInfoDictionary["/GoodsShipment/AdditionalFiscalReference/role"];
            validationResult = Validate(value.role, new ParentInfo(value, parent), document, validationInfo, parent_path, index);
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }
            validationInfo = ValidationInfoDictionary["/GoodsShipment/AdditionalFiscalReference/VATIdentificationNumber"];
            validationResult = Validate(value.VATIdentificationNumber, new ParentInfo(value, parent), document, validationInfo, parent_path, index);
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }
            return result;
        }

        /// <summary>
        /// The list counts as used as soon as one entry is used, and the loop stops at the first
        /// such entry. An empty list returns false. The list itself must not be null, because
        /// foreach enumerates it directly.
        /// </summary>
        public static bool ValidateIsUsed(this List<AdditionalFiscalReference> value)
        {
            foreach (var item in value)
            {
                if (item.ValidateIsUsed())
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// A nullable sequenceNumber counts as set whenever it has a value, so a sequenceNumber of
        /// 0 still marks the entry as used. Strings count only when they are neither null nor "". A
        /// role of " " therefore also counts as used.
        /// </summary>
        public static bool ValidateIsUsed(this AdditionalFiscalReference value)
        {
            return value.sequenceNumber.HasValue || !string.IsNullOrEmpty(value.role) || !string.IsNullOrEmpty(value.VATIdentificationNumber);
        }
        /// <summary>
        /// Validates the Consignment fields, which are stored flattened on GoodsShipment with a
        /// Consignment_ prefix. It also validates its child groups: transport equipment, location
        /// of goods, arrival and active border transport means, and transport documents.
        /// </summary>
        public static ValidationResult ValidateConsignment(this GoodsShipment value, ParentInfo parent, DDovozCP document, string elementName, string parentPath)
        {
            ValidationResult result = new ValidationResult();
            // Whether the consignment is used is computed before any check, but it is only acted
            // on after the group constraint has run.
            bool validate = value.ValidateConsignmentIsUsed();
            ValidationResult validationResult;
            ValidationInfo validationInfo;
            string parent_path = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
            // The group's ValidationInfo is built inline, not read from the dictionary. It marks
            // the group as not required and names the constraint CN0655_req.
            validationInfo = new ValidationInfo() { ElementName = "Consignment", ValidationType = "Consignment", Summary = "Nakládka", Required = false, Constraints = "CN0655_req" };
            // The group constraint receives a null value and a ParentInfo rooted at the
            // GoodsShipment with no further parent. It also receives the caller's parentPath, not
            // parent_path. CheckConstraints may return null, so its result is tested for null and
            // IsValid is not used here.
            validationResult = CheckConstraints(null, new ParentInfo(value, null), document, validationInfo, parentPath);
            if (validationResult != null)
            {
                result.Errors.AddRange(validationResult.Errors);
            }
            // The group constraint has already been checked, so an empty consignment can still
            // report errors from CN0655_req. Field-level checks are skipped when nothing in the
            // group is filled.
            if (!validate)
            {
                return result;
            }
            // Scalar consignment fields are checked in this fixed order, so their errors appear in
            // the result in this order.
            validationInfo = ValidationInfoDictionary["/GoodsShipment/Consignment/containerIndicator"];
            validationResult = Validate(value.Consignment_containerIndicator, new ParentInfo(value, parent), document, validationInfo, parent_path);
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }
            
            validationInfo = ValidationInfoDictionary["/GoodsShipment/Consignment/inlandModeOfTransport"];
            validationResult = Validate(value.Consignment_inlandModeOfTransport, new ParentInfo(value, parent), document, validationInfo, parent_path);
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }
            
            validationInfo = ValidationInfoDictionary["/GoodsShipment/Consignment/modeOfTransportAtTheBorder"];
            validationResult = Validate(value.Consignment_modeOfTransportAtTheBorder, new ParentInfo(value, parent), document, validationInfo, parent_path);
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }
            
            validationInfo = ValidationInfoDictionary["/GoodsShipment/Consignment/grossMass"];
            validationResult = Validate(value.Consignment_grossMass, new ParentInfo(value, parent), document, validationInfo, parent_path);
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }
            
            validationInfo = ValidationInfoDictionary["/GoodsShipment/Consignment/referenceNumberUCR"];
            validationResult = Validate(value.Consignment_referenceNumberUCR, new ParentInfo(value, parent), document, validationInfo, parent_path);
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }
            // Child list validators receive the GoodsShipment as parentDataType and a prefixed
            // elementName, for example "Consignment_TransportEquipment". From that name, the path
            // segment is taken by splitting at the last "_".
            validationResult = value.Consignment_TransportEquipment.ValidateList(value, new ParentInfo(value, parent), document, "Consignment_TransportEquipment", parent_path??"");
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }
            // Location of goods and active border transport means are single groups stored on
            // GoodsShipment. They are therefore validated through extension methods on
            // GoodsShipment, not through a list.
            validationResult = value.ValidateConsignment_LocationOfGoods(new ParentInfo(value, parent), document, "Consignment_LocationOfGoods", parent_path??"");
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }
            validationResult = value.Consignment_ArrivalTransportMeans.ValidateList(value, new ParentInfo(value, parent), document, "Consignment_ArrivalTransportMeans", parent_path??"");
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }
            validationResult = value.ValidateConsignment_ActiveBorderTransportMeans(new ParentInfo(value, parent), document, "Consignment_ActiveBorderTransportMeans", parent_path??"");
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }
            validationResult = value.Consignment_TransportDocument.ValidateList(value, new ParentInfo(value, parent), document, "Consignment_TransportDocument", parent_path??"");
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }
            return result;
        }

        /// <summary>
        /// Returns true when any consignment scalar is set or any of its child groups is used. This
        /// is the same set of members that ValidateConsignment checks.
        /// </summary>
        public static bool ValidateConsignmentIsUsed(this GoodsShipment value)
        {
            // The && chain short-circuits, so the later IsUsed helpers run only while every
            // earlier member is still empty. Empty strings count as unset, and nullable numbers
            // count as set when they have any value, including zero.
            if (!value.Consignment_containerIndicator.HasValue && !value.Consignment_inlandModeOfTransport.HasValue && !value.Consignment_modeOfTransportAtTheBorder.HasValue && !value.Consignment_grossMass.HasValue && string.IsNullOrEmpty(value.Consignment_referenceNumberUCR) && !value.Consignment_TransportEquipment.ValidateIsUsed() && !value.ValidateConsignment_LocationOfGoodsIsUsed() && !value.Consignment_ArrivalTransportMeans.ValidateIsUsed() && !value.ValidateConsignment_ActiveBorderTransportMeansIsUsed() && !value.Consignment_TransportDocument.ValidateIsUsed())
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Validates the goods item list, which is required. With no used item it returns a single
        /// "group must be filled" error. Otherwise it runs the list constraints and then validates
        /// each item with a 1-based index.
        /// </summary>
        public static ValidationResult ValidateList(this List<GoodsShipmentItem> value, GoodsShipment parentDataType, ParentInfo parent, DDovozCP document, string elementName, string parentPath)
        {
            ValidationResult result = new ValidationResult();
            // The list is checked as a whole. A list with two empty items and one filled item
            // counts as used, and the empty items are then reported one by one in item.Validate.
            bool validate = value.ValidateIsUsed();
            if (!validate)
            {
                // The message shows the element name after it is run through TranslateXMLPath with
                // DDovozCP_Dictionaries.NodeTranslations. It is returned right away, so the group
                // constraints below are not evaluated for an empty list.
                result.Errors.Add(new ValidationFailure()
                {
                    ElementName = elementName,
                    ParentPath = parentPath,
                    ErrorMessage = $"Skupina <b>{elementName.ExtractSubstringAfterLastDelimiter("_").TranslateXMLPath(DDovozCP_Dictionaries.NodeTranslations, '/')}</b> musí být vyplněna",
                    Severity = ValidationSeverity.Error
                });
                return result;
            }
            string parent_path = $"{parentPath}/{elementName.ExtractSubstringAfterLastDelimiter("_")}";
            ValidationResult validationResult;
            ValidationInfo validationInfo;
            // The list's ValidationInfo is built inline and marked as required, with the
            // constraint codes RN0005, RN0046 and RN0107.
            validationInfo = new ValidationInfo() { ElementName = "GoodsShipmentItem", ValidationType = "GoodsShipmentItem", Summary = "Položka zboží", Required = true, Constraints = "RN0005,RN0046,RN0107" };
            // Unlike the optional groups, this passes the real list and the caller's parent to
            // CheckConstraints.
            validationResult = CheckConstraints(value, parent, document, validationInfo, parentPath);
            if (validationResult != null)
            {
                result.Errors.AddRange(validationResult.Errors);
            }
            if (!validate)
            {
                return result;
            }
            // Indices start at 1. With three items, the items are validated with indices 1, 2 and
            // 3, and these indices appear in the error paths and in ElementIndex.
            int i = 1;
            foreach (var item in value)
            {
                // Each item receives the unchanged elementName and parentPath, and builds its own
                // path from them. The list itself, wrapped in ParentInfo, becomes the item's
                // parent.
                validationResult = item.Validate(parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, i);
                if (!validationResult.IsValid)
                {
                    result.Errors.AddRange(validationResult.Errors);
                }
                i++;
            }
            return result;
        }

        /// <summary>
        /// Validates one goods item at position index. It runs eight scalar field checks and then
        /// every nested group of the item, in a fixed order, and merges all errors into one result.
        /// </summary>
        public static ValidationResult Validate(this GoodsShipmentItem value, GoodsShipment parentDataType, ParentInfo parent, DDovozCP document, string elementName, string parentPath, int index)
        {
            ValidationResult result = new ValidationResult();
            // An item with nothing filled is reported as an error that carries ElementIndex. In a
            // list of items 1 to 3 where only item 2 is empty, the error has ElementIndex 2 and
            // the other items are still validated.
            if (!value.ValidateIsUsed())
            {
                result.Errors.Add(new ValidationFailure()
                {
                    ElementName = elementName,
                    ElementIndex = index,
                    ParentPath = parentPath,
                    ErrorMessage = $"Skupina <b>{elementName.ExtractSubstringAfterLastDelimiter("_").TranslateXMLPath(DDovozCP_Dictionaries.NodeTranslations, '/')}</b> musí být vyplněna",
                    Severity = ValidationSeverity.Error
                });
                return result;
            }
            ValidationResult validationResult;
            ValidationInfo validationInfo;
            // Scalar fields receive parent_path together with the index as a separate argument.
            // Nested groups instead receive a path with the index built in.
            string parent_path = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
            validationInfo = ValidationInfoDictionary["/GoodsShipment/GoodsShipmentItem/declarationGoodsItemNumber"];
            validationResult = Validate(value.declarationGoodsItemNumber, new ParentInfo(value, parent), document, validationInfo, parent_path, index);
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }
            validationInfo = ValidationInfoDictionary["/GoodsShipment/GoodsShipmentItem/goodsItemNumber"];
            validationResult = Validate(value.goodsItemNumber, new ParentInfo(value, parent), document, validationInfo, parent_path, index);
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }
            validationInfo = ValidationInfoDictionary["/GoodsShipment/GoodsShipmentItem/originalGoodsItemNumber"];
            validationResult = Validate(value.originalGoodsItemNumber, new ParentInfo(value, parent), document, validationInfo, parent_path, index);
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }
            validationInfo = ValidationInfoDictionary["/GoodsShipment/GoodsShipmentItem/statisticalValue"];
            validationResult = Validate(value.statisticalValue, new ParentInfo(value, parent), document, validationInfo, parent_path, index);
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }
            validationInfo = ValidationInfoDictionary["/GoodsShipment/GoodsShipmentItem/natureOfTransaction"];
            validationResult = Validate(value.natureOfTransaction, new ParentInfo(value, parent), document, validationInfo, parent_path, index);
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }
            validationInfo = ValidationInfoDictionary["/GoodsShipment/GoodsShipmentItem/referenceNumberUCR"];
            validationResult = Validate(value.referenceNumberUCR, new ParentInfo(value, parent), document, validationInfo, parent_path, index);
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }
            validationInfo = ValidationInfoDictionary["/GoodsShipment/GoodsShipmentItem/postalValueCurrency"];
            validationResult = Validate(value.postalValueCurrency, new ParentInfo(value, parent), document, validationInfo, parent_path, index);
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }
            validationInfo = ValidationInfoDictionary["/GoodsShipment/GoodsShipmentItem/postalValueAmount"];
            validationResult = Validate(value.postalValueAmount, new ParentInfo(value, parent), document, validationInfo, parent_path, index);
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }
            // Nested groups get "{parent_path}[{index}]" as their parent path. For the third item,
            // Authorisation errors therefore sit under the item path suffixed with "[3]". The item
            // itself is passed as parentDataType to list validators.
            validationResult = value.Authorisation.ValidateList(value, new ParentInfo(value, parent), document, "Authorisation", $"{parent_path}[{index}]");
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }
            validationResult = value.ValidateProcedure(new ParentInfo(value, parent), document, "Procedure", $"{parent_path}[{index}]");
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }
            validationResult = value.AdditionalSupplyChainActor.ValidateList(value, new ParentInfo(value, parent), document, "AdditionalSupplyChainActor", $"{parent_path}[{index}]");
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }
            validationResult = value.ValidateBuyer(new ParentInfo(value, parent), document, "Buyer", $"{parent_path}[{index}]");
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }
            validationResult = value.ValidateSeller(new ParentInfo(value, parent), document, "Seller", $"{parent_path}[{index}]");
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }
            validationResult = value.ValidateExporter(new ParentInfo(value, parent), document, "Exporter", $"{parent_path}[{index}]");
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }
            validationResult = value.ValidateOrigin(new ParentInfo(value, parent), document, "Origin", $"{parent_path}[{index}]");
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }
            validationResult = value.ValidateCountryOfDispatch(new ParentInfo(value, parent), document, "CountryOfDispatch", $"{parent_path}[{index}]");
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }
            validationResult = value.ValidateDestination(new ParentInfo(value, parent), document, "Destination", $"{parent_path}[{index}]");
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }
            // Commodity, like Procedure, Buyer, Seller and the other single groups, is validated
            // through an extension method on GoodsShipmentItem and not on a separate object.
            validationResult = value.ValidateCommodity(new ParentInfo(value, parent), document, "Commodity", $"{parent_path}[{index}]");
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }
            validationResult = value.Packaging.ValidateList(value, new ParentInfo(value, parent), document, "Packaging", $"{parent_path}[{index}]");
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }
            validationResult = value.PreviousDocument.ValidateList(value, new ParentInfo(value, parent), document, "PreviousDocument", $"{parent_path}[{index}]");
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }
            validationResult = value.SupportingDocument.ValidateList(value, new ParentInfo(value, parent), document, "SupportingDocument", $"{parent_path}[{index}]");
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }
            validationResult = value.TransportDocument.ValidateList(value, new ParentInfo(value, parent), document, "TransportDocument", $"{parent_path}[{index}]");
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }
            validationResult = value.AdditionalReference.ValidateList(value, new ParentInfo(value, parent), document, "AdditionalReference", $"{parent_path}[{index}]");
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }
            validationResult = value.AdditionalInformation.ValidateList(value, new ParentInfo(value, parent), document, "AdditionalInformation", $"{parent_path}[{index}]");
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }
            validationResult = value.ValidateCustomsValuation(new ParentInfo(value, parent), document, "CustomsValuation", $"{parent_path}[{index}]");
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }
            validationResult = value.ValidateValuationAdjustment(new ParentInfo(value, parent), document, "ValuationAdjustment", $"{parent_path}[{index}]");
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }
            // The additional fiscal references are validated last. Their per-entry check is the
            // Validate method at the top of this file, which receives the 1-based index of each
            // entry.
            validationResult = value.AdditionalFiscalReference.ValidateList(value, new ParentInfo(value, parent), document, "AdditionalFiscalReference", $"{parent_path}[{index}]");
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }
            return result;
        }

        /// <summary>
        /// True at the first used goods item. An empty list gives false, which makes ValidateList
        /// report the required group as missing.
        /// </summary>
        public static bool ValidateIsUsed(this List<GoodsShipmentItem> value)
        {
            foreach (var item in value)
            {
                if (item.ValidateIsUsed())
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// An item counts as used if any scalar is set or any nested group reports itself used.
        /// This is the same membership that Validate checks, so an item that passes this test is
        /// validated field by field.
        /// </summary>
        public static bool ValidateIsUsed(this GoodsShipmentItem value)
        {
            // The whole chain has to evaluate to true, which means every scalar and every group is
            // empty, before the item is treated as unused. A single non-null postalValueAmount of
            // 0 is enough to make the item used.
            if (!value.declarationGoodsItemNumber.HasValue && !value.goodsItemNumber.HasValue && !value.originalGoodsItemNumber.HasValue && !value.statisticalValue.HasValue && !value.natureOfTransaction.HasValue && string.IsNullOrEmpty(value.referenceNumberUCR) && string.IsNullOrEmpty(value.postalValueCurrency) && !value.postalValueAmount.HasValue && !value.Authorisation.ValidateIsUsed() && !value.ValidateProcedureIsUsed() && !value.AdditionalSupplyChainActor.ValidateIsUsed() && !value.ValidateBuyerIsUsed() && !value.ValidateSellerIsUsed() && !value.ValidateExporterIsUsed() && !value.ValidateOriginIsUsed() && !value.ValidateCountryOfDispatchIsUsed() && !value.ValidateDestinationIsUsed() && !value.ValidateCommodityIsUsed() && !value.Packaging.ValidateIsUsed() && !value.PreviousDocument.ValidateIsUsed() && !value.SupportingDocument.ValidateIsUsed() && !value.TransportDocument.ValidateIsUsed() && !value.AdditionalReference.ValidateIsUsed() && !value.AdditionalInformation.ValidateIsUsed() && !value.ValidateCustomsValuationIsUsed() && !value.ValidateValuationAdjustmentIsUsed() && !value.AdditionalFiscalReference.ValidateIsUsed())
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Validates the address of an OwnerOfTheGoods. The address is optional, and its group
        /// constraint C0617 runs whether or not any address field is filled.
        /// </summary>
        public static ValidationResult ValidateAddress(this OwnerOfTheGoods value, ParentInfo parent, DDovozCP document, string elementName, string parentPath)
        {
            ValidationResult result = new ValidationResult();
            // The used flag is taken first but is only applied after CheckConstraints, so that the
            // constraint can report an address that is required but missing.
            bool validate = value.ValidateAddressIsUsed();
            ValidationResult validationResult;
            ValidationInfo validationInfo;
            string parent_path = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
            validationInfo = new ValidationInfo() { ElementName = "Address", ValidationType = "Address", Summary = "Adresa", Required = false, Constraints = "C0617" };
            // The constraint receives a null value and a ParentInfo rooted at the owner without
            // its parent, along with the caller's parentPath.
            validationResult = CheckConstraints(null, new ParentInfo(value, null), document, validationInfo, parentPath);
            if (validationResult != null)
            {
                result.Errors.AddRange(validationResult.Errors);
            }
            // When street, postcode, city and country are all empty, only the constraint errors
            // are returned.
            if (!validate)
            {
                return result;
            }
            // The dictionary keys for the owner address sit under the AdHocSimplifiedAuthorisation
            // path.
            validationInfo = ValidationInfoDictionary["/AdHocSimplifiedAuthorisation/OwnerOfTheGoods/Address/streetAndNumber"];
            validationResult = Validate(value.Address_streetAndNumber, new ParentInfo(value, parent), document, validationInfo, parent_path);
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }
            validationInfo = ValidationInfoDictionary["/AdHocSimplifiedAuthorisation/OwnerOfTheGoods/Address/postcode"];
            validationResult = Validate(value.Address_postcode, new ParentInfo(value, parent), document, validationInfo, parent_path);
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }
            validationInfo = ValidationInfoDictionary["/AdHocSimplifiedAuthorisation/OwnerOfTheGoods/Address/city"];
            validationResult = Validate(value.Address_city, new ParentInfo(value, parent), document, validationInfo, parent_path);
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }
            validationInfo = ValidationInfoDictionary["/AdHocSimplifiedAuthorisation/OwnerOfTheGoods/Address/country"];
            validationResult = Validate(value.Address_country, new ParentInfo(value, parent), document, validationInfo, parent_path);
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }
            return result;
        }

        /// <summary>
        /// The address counts as used if any of its four string fields is non-empty.
        /// Whitespace-only values count as filled.
        /// </summary>
        public static bool ValidateAddressIsUsed(this OwnerOfTheGoods value)
        {
            return !string.IsNullOrEmpty(value.Address_streetAndNumber) || !string.IsNullOrEmpty(value.Address_postcode) || !string.IsNullOrEmpty(value.Address_city) || !string.IsNullOrEmpty(value.Address_country);
        }

        /// <summary>
        /// Validates the first place of processing or use address, which is stored flattened on the
        /// DDovozCP document itself. The document is therefore both the value and the document
        /// argument.
        /// </summary>
        public static ValidationResult ValidateAdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_Address(this DDovozCP value, ParentInfo parent, DDovozCP document, string elementName, string parentPath)
        {
            ValidationResult result = new ValidationResult();
            bool validate = value.ValidateAdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_AddressIsUsed();
            ValidationResult validationResult;
            ValidationInfo validationInfo;
            string parent_path = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
            // ValidationType "Address_1" tells this address apart from the other Address groups.
            // They share the same ElementName and, in the case of Address_2, the same constraint
            // codes.
            validationInfo = new ValidationInfo() { ElementName = "Address", ValidationType = "Address_1", Summary = "Adresa", Required = false, Constraints = "CN0394,CN0031" };
            validationResult = CheckConstraints(null, new ParentInfo(value, null), document, validationInfo, parentPath);
            if (validationResult != null)
            {
                result.Errors.AddRange(validationResult.Errors);
            }
            if (!validate)
            {
                return result;
            }
            validationInfo = ValidationInfoDictionary["/AdHocSimplifiedAuthorisation/FirstPlaceOfProcessingOrUse/Address/streetAndNumber"];
            // Unlike the other address validators, the field checks here use a ParentInfo with a
            // null parent. The parent argument is not used anywhere in this method.
            validationResult = Validate(value.AdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_Address_streetAndNumber, new ParentInfo(value, null), document, validationInfo, parent_path);
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }
            validationInfo = ValidationInfoDictionary["/AdHocSimplifiedAuthorisation/FirstPlaceOfProcessingOrUse/Address/postcode"];
            validationResult = Validate(value.AdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_Address_postcode, new ParentInfo(value, null), document, validationInfo, parent_path);
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }
            validationInfo = ValidationInfoDictionary["/AdHocSimplifiedAuthorisation/FirstPlaceOfProcessingOrUse/Address/city"];
            validationResult = Validate(value.AdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_Address_city, new ParentInfo(value, null), document, validationInfo, parent_path);
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }
            validationInfo = ValidationInfoDictionary["/AdHocSimplifiedAuthorisation/FirstPlaceOfProcessingOrUse/Address/country"];
            validationResult = Validate(value.AdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_Address_country, new ParentInfo(value, null), document, validationInfo, parent_path);
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }
            return result;
        }

        /// <summary>
        /// True when any of the four flattened address strings on the document is non-null and
        /// non-empty.
        /// </summary>
        public static bool ValidateAdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_AddressIsUsed(this DDovozCP value)
        {
            return !string.IsNullOrEmpty(value.AdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_Address_streetAndNumber) || !string.IsNullOrEmpty(value.AdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_Address_postcode) || !string.IsNullOrEmpty(value.AdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_Address_city) || !string.IsNullOrEmpty(value.AdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_Address_country);
        }

        /// <summary>
        /// Validates the address of a PlaceOfProcessingOrUse. It follows the same order as the
        /// other address validators: the group constraint first, then the used check, then street,
        /// postcode, city and country.
        /// </summary>
        public static ValidationResult ValidateAddress(this PlaceOfProcessingOrUse value, ParentInfo parent, DDovozCP document, string elementName, string parentPath)
        {
            ValidationResult result = new ValidationResult();
            bool validate = value.ValidateAddressIsUsed();
            ValidationResult validationResult;
            ValidationInfo validationInfo;
            string parent_path = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
            // This address uses ValidationType "Address_2" with the constraints CN0394 and CN0031,
            // the same codes as the first-place address.
            validationInfo = new ValidationInfo() { ElementName = "Address", ValidationType = "Address_2", Summary = "Adresa", Required = false, Constraints = "CN0394,CN0031" };
            validationResult = CheckConstraints(null, new ParentInfo(value, null), document, validationInfo, parentPath);
            if (validationResult != null)
            {
                result.Errors.AddRange(validationResult.Errors);
            }
            if (!validate)
            {
                return result;
            }
            // Here the field checks keep the caller's parent in ParentInfo, so the field
            // validators can reach further up the chain than they can from the group constraint,
            // which has a null parent.
            validationInfo = ValidationInfoDictionary["/AdHocSimplifiedAuthorisation/PlaceOfProcessingOrUse/Address/streetAndNumber"];
            validationResult = Validate(value.Address_streetAndNumber, new ParentInfo(value, parent), document, validationInfo, parent_path);
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }
            validationInfo = ValidationInfoDictionary["/AdHocSimplifiedAuthorisation/PlaceOfProcessingOrUse/Address/postcode"];
            validationResult = Validate(value.Address_postcode, new ParentInfo(value, parent), document, validationInfo, parent_path);
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }
            validationInfo = ValidationInfoDictionary["/AdHocSimplifiedAuthorisation/PlaceOfProcessingOrUse/Address/city"];
            validationResult = Validate(value.Address_city, new ParentInfo(value, parent), document, validationInfo, parent_path);
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }
            validationInfo = ValidationInfoDictionary["/AdHocSimplifiedAuthorisation/PlaceOfProcessingOrUse/Address/country"];
            validationResult = Validate(value.Address_country, new ParentInfo(value, parent), document, validationInfo, parent_path);
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }
            return result;
        }
    }
}
