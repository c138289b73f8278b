/*
 * Validates parts of an import declaration held in a DDovozCP document: the additional references,
 * additional information, customs valuation, valuation adjustment and additional fiscal references
 * of a goods item, the goods references under transport equipment, and the five location-of-goods
 * groups (customs office, GNSS, economic operator, address and postcode address). The group and
 * list validators first run CheckConstraints on the group or list as a whole. They then validate
 * its fields or items only when an IsUsed check finds some filled value. Each field gets the
 * ValidationInfo stored under its fixed schema path in ValidationInfoDictionary. All errors go
 * into one ValidationResult and no step stops early, so one call reports every failure it finds.
 * Each nested call wraps the current object in a new ParentInfo chained to the caller's, and paths
 * grow by one segment per level.
 */
using System.Collections.Generic;
using ZallaDor.PostLine.DataEF.Models.DDovozCP;
using ZallaDor.PostLine.DataEF.Extensions;

namespace ZallaDor.PostLine.DataEF.Validations
{
    public static partial class CZ415C_Validation
    {
        /// <summary>
        /// Validates one AdditionalReference item by checking its six fields in turn and merging
        /// their errors. Unlike the group and list validators below, it runs no CheckConstraints of
        /// its own. The index is forwarded unchanged to every field check, so each field check
        /// receives this item's position in its list.
        /// </summary>
        public static ValidationResult Validate(
                   this AdditionalReference value,
                   GoodsShipmentItem parentDataType,
                   ParentInfo parent,
                   DDovozCP document,
                   string elementName,
                   string parentPath,
                   int index)
                {
                    // The result starts with no errors, so an unused item returns a result with an
                    // empty error list.
                    ValidationResult result = new ValidationResult();
                    // When ValidateIsUsed reports the item as blank, none of its field checks run.
                    // A blank item is therefore not flagged here for missing fields.
                    if (!value.ValidateIsUsed())
                    {
                        return result;
                    }

                    ValidationResult tempResult;
                    ValidationInfo elementInfo;
                    // The new segment is whatever ExtractSubstringAfterLastDelimiter takes from
                    // elementName with "_" as the delimiter, appended to parentPath after a slash.
                    // The field checks below receive this path as their parent path.
                    var currentPath = $"{parentPath}/{elementName.ExtractSubstringAfterLastDelimiter("_")}";

                    // The lookup key is a literal schema path rather than currentPath, so it stays
                    // the same whatever path the caller passes in.
                    elementInfo = ValidationInfoDictionary[$"/GoodsShipment/GoodsShipmentItem/AdditionalReference/sequenceNumber"];
                    // A fresh ParentInfo pairs this item with the caller's parent chain; one is
                    // built for every field check.
                    tempResult = Validate(value.sequenceNumber, new ParentInfo(value, parent), document, elementInfo, currentPath, index);
                    // Errors are copied only from an invalid field result. The method moves on to
                    // the next field either way, so a failure in one field never hides failures in
                    // the ones after it.
                    if (!tempResult.IsValid)
                    {
                        result.Errors.AddRange(tempResult.Errors);
                    }

                    elementInfo = ValidationInfoDictionary[$"/GoodsShipment/GoodsShipmentItem/AdditionalReference/type"];
                    tempResult = Validate(value.type, new ParentInfo(value, parent), document, elementInfo, currentPath, index);
                    if (!tempResult.IsValid)
                    {
                        result.Errors.AddRange(tempResult.Errors);
                    }

                    elementInfo = ValidationInfoDictionary[$"/GoodsShipment/GoodsShipmentItem/AdditionalReference/ccQualifier"];
                    tempResult = Validate(value.ccQualifier, new ParentInfo(value, parent), document, elementInfo, currentPath, index);
                    if (!tempResult.IsValid)
                    {
                        result.Errors.AddRange(tempResult.Errors);
                    }

                    elementInfo = ValidationInfoDictionary[$"/GoodsShipment/GoodsShipmentItem/AdditionalReference/referenceNumber"];
                    tempResult = Validate(value.referenceNumber, new ParentInfo(value, parent), document, elementInfo, currentPath, index);
                    if (!tempResult.IsValid)
                    {
                        result.Errors.AddRange(tempResult.Errors);
                    }

                    elementInfo = ValidationInfoDictionary[$"/GoodsShipment/GoodsShipmentItem/AdditionalReference/issuingCountry"];
                    tempResult = Validate(value.issuingCountry, new ParentInfo(value, parent), document, elementInfo, currentPath, index);
                    if (!tempResult.IsValid)
                    {
                        result.Errors.AddRange(tempResult.Errors);
                    }

                    elementInfo = ValidationInfoDictionary[$"/GoodsShipment/GoodsShipmentItem/AdditionalReference/documentAdditionalRecords"];
                    tempResult = Validate(value.documentAdditionalRecords, new ParentInfo(value, parent), document, elementInfo, currentPath, index);
                    if (!tempResult.IsValid)
                    {
                        result.Errors.AddRange(tempResult.Errors);
                    }

                    // Holds the errors of all six fields, in the order the fields were checked.
                    return result;
                }

        /// <summary>
        /// Validates the AdditionalInformation list of a goods item in two stages. The list as a
        /// whole is checked against its own inline ValidationInfo whether or not any item holds
        /// data. The items themselves are visited only when the list is in use.
        /// </summary>
        public static ValidationResult ValidateList(
            this List<AdditionalInformation> value,
            GoodsShipmentItem parentDataType,
            ParentInfo parent,
            DDovozCP document,
            string elementName,
            string parentPath)
        {
            ValidationResult result = new ValidationResult();
            // Use is decided before any check runs; the constraint check below does not depend on
            // it.
            bool isUsed = value.ValidateIsUsed();
            var currentPath = $"{parentPath}/{elementName.ExtractSubstringAfterLastDelimiter("_")}";
            ValidationResult tempResult ;
            // Required is false, and Constraints names the code that CheckConstraints applies at
            // list level.
            ValidationInfo elementInfo = new ValidationInfo { ElementName = "AdditionalInformation", ValidationType = "AdditionalInformation_2", Summary = "Zvláštní záznamy", Required = false, Constraints = "G0007" };
            // CheckConstraints receives the list itself, parentPath rather than currentPath, and
            // index 0. The null test guards against a null return; only a non-null result has its
            // errors copied.
            tempResult = CheckConstraints(value, parent, document, elementInfo, parentPath, default);
            if (tempResult != null)
            {
                result.Errors.AddRange(tempResult.Errors);
            }

            if (isUsed)
            {
                // Numbering starts at 1 and index advances for every child, including unused ones
                // that return no errors. In a list of three where only the second item is filled,
                // that item is validated with index 2.
                int index = 1;
                    foreach (var child in value)
                    {
                         // Each child gets the list, chained to the caller's parent, as its
                         // ParentInfo. It also gets the same elementName and parentPath, so every
                         // child builds the same currentPath and only index tells the items apart.
                         tempResult = child.Validate(parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, index);
                        if (!tempResult.IsValid)
                        {
                            result.Errors.AddRange(tempResult.Errors);
                        }

                        index++;
                    }
            }

            return result;
        }

        /// <summary>
        /// Validates one AdditionalInformation item: sequenceNumber, code, ccQualifier and text, in
        /// that order. Nothing is checked when the item is unused, and errors from every field are
        /// collected without stopping early.
        /// </summary>
        public static ValidationResult Validate(this AdditionalInformation value, GoodsShipmentItem parentDataType, ParentInfo parent, DDovozCP document, string elementName, string parentPath, int index)
        {
            ValidationResult result = new ValidationResult();

            if (!value.ValidateIsUsed())
            {
               return result;
            }

            ValidationResult tempResult;
            ValidationInfo elementInfo;
            var currentPath = $"{parentPath}/{elementName.ExtractSubstringAfterLastDelimiter("_")}";
            elementInfo = ValidationInfoDictionary["/GoodsShipment/GoodsShipmentItem/AdditionalInformation/sequenceNumber"];
            tempResult = Validate(value.sequenceNumber, new ParentInfo(value, parent), document, elementInfo, currentPath, index);
            if (!tempResult.IsValid)
            {
                result.Errors.AddRange(tempResult.Errors);
            }

            elementInfo = ValidationInfoDictionary["/GoodsShipment/GoodsShipmentItem/AdditionalInformation/code"];
            tempResult = Validate(value.code, new ParentInfo(value, parent), document, elementInfo, currentPath, index);
            if (!tempResult.IsValid)
            {
                result.Errors.AddRange(tempResult.Errors);
            }

            elementInfo = ValidationInfoDictionary["/GoodsShipment/GoodsShipmentItem/AdditionalInformation/ccQualifier"];
            tempResult = Validate(value.ccQualifier, new ParentInfo(value, parent), document, elementInfo, currentPath, index);
            if (!tempResult.IsValid)
            {
                result.Errors.AddRange(tempResult.Errors);
            }

            elementInfo = ValidationInfoDictionary["/GoodsShipment/GoodsShipmentItem/AdditionalInformation/text"];
            tempResult = Validate(value.text, new ParentInfo(value, parent), document, elementInfo, currentPath, index);
            if (!tempResult.IsValid)
            {
                result.Errors.AddRange(tempResult.Errors);
            }

            return result;
        }

        /// <summary>
        /// Validates the customs valuation group, whose fields sit flattened on GoodsShipmentItem
        /// under the CustomsValuation_ prefix rather than in a separate object. The group
        /// constraint is checked first, then the three scalar fields and the
        /// additions-and-deductions list.
        /// </summary>
        public static ValidationResult ValidateCustomsValuation(
            this GoodsShipmentItem value,
            ParentInfo parent,
            DDovozCP document,
            string elementName,
            string parentPath)
        {
            ValidationResult result = new ValidationResult();
            bool isUsed = value.ValidateCustomsValuationIsUsed();
            var currentPath = $"{parentPath}/{elementName.ExtractSubstringAfterLastDelimiter("_")}";
            ValidationResult tempResult ;
            ValidationInfo elementInfo = new ValidationInfo { ElementName = "CustomsValuation", ValidationType = "CustomsValuation", Summary = "Způsob hodnocení cla", Required = false, Constraints = "C0940" };
            // Constraint C0940 is checked with a null value and a ParentInfo holding only the
            // goods item, with no further parent. This happens before the use test, so it runs
            // even when every valuation field is empty.
            tempResult = CheckConstraints(null, new ParentInfo(value, null), document, elementInfo, parentPath, default);
            if (tempResult != null)
            {
                result.Errors.AddRange(tempResult.Errors);
            }

            // If no valuation field is filled, only the constraint errors gathered above are
            // returned.
            if (!isUsed)
            {
                return result;
            }

            elementInfo = ValidationInfoDictionary["/GoodsShipment/GoodsShipmentItem/CustomsValuation/valuationMethod"];
            // Passing default gives index 0, because these are single values on the goods item,
            // not list entries.
            tempResult = Validate(value.CustomsValuation_valuationMethod, new ParentInfo(value, parent), document, elementInfo, currentPath, default);
            if (!tempResult.IsValid)
            {
                result.Errors.AddRange(tempResult.Errors);
            }

            elementInfo = ValidationInfoDictionary["/GoodsShipment/GoodsShipmentItem/CustomsValuation/postalChargesCurrency"];
            tempResult = Validate(value.CustomsValuation_postalChargesCurrency, new ParentInfo(value, parent), document, elementInfo, currentPath, default);
            if (!tempResult.IsValid)
            {
                result.Errors.AddRange(tempResult.Errors);
            }

            elementInfo = ValidationInfoDictionary["/GoodsShipment/GoodsShipmentItem/CustomsValuation/postalChargesAmount"];
            tempResult = Validate(value.CustomsValuation_postalChargesAmount, new ParentInfo(value, parent), document, elementInfo, currentPath, default);
            if (!tempResult.IsValid)
            {
                result.Errors.AddRange(tempResult.Errors);
            }

            // The list is handed elementName "CustomsValuation_AdditionsAndDeductions" and this
            // group's currentPath, so its path segment nests under the CustomsValuation segment.
            // The goods item is passed as parentDataType.
            tempResult = ValidateList(value.CustomsValuation_AdditionsAndDeductions, value, new ParentInfo(value, parent), document, "CustomsValuation_AdditionsAndDeductions", currentPath ?? "");
            if (!tempResult.IsValid)
            {
                result.Errors.AddRange(tempResult.Errors);
            }

            return result;
        }

        /// <summary>
        /// Reports use when either text field is non-empty, when the amount is non-null, or when
        /// the list reports use. The || chain short-circuits, so the list is consulted only when
        /// the three scalar fields are all unset. A string of spaces counts as filled, because
        /// IsNullOrEmpty does not trim.
        /// </summary>
        public static bool ValidateCustomsValuationIsUsed(this GoodsShipmentItem value)
        {
            if (!string.IsNullOrEmpty(value.CustomsValuation_valuationMethod) ||
           !string.IsNullOrEmpty(value.CustomsValuation_postalChargesCurrency) ||
           value.CustomsValuation_postalChargesAmount != null||
           value.CustomsValuation_AdditionsAndDeductions.ValidateIsUsed())
                return true;

            return false;
        }

        /// <summary>
        /// Validates the valuation adjustment group, which has one flattened field on
        /// GoodsShipmentItem. Like the other groups, it checks its constraint codes first and its
        /// field only when in use.
        /// </summary>
        public static ValidationResult ValidateValuationAdjustment(
            this GoodsShipmentItem value,
            ParentInfo parent,
            DDovozCP document,
            string elementName,
            string parentPath)
        {
            ValidationResult result = new ValidationResult();
            bool isUsed = value.ValidateValuationAdjustmentIsUsed();
            var currentPath = $"{parentPath}/{elementName.ExtractSubstringAfterLastDelimiter("_")}";
            ValidationResult tempResult ;
            ValidationInfo elementInfo = new ValidationInfo { ElementName = "ValuationAdjustment", ValidationType = "ValuationAdjustment", Summary = "Hodnocení", Required = false, Constraints = "C0624,G0616,G0620" };
            // The three constraint codes are checked before the use test, with only the goods item
            // as parent, so they run even when the indicators are absent.
            tempResult = CheckConstraints(null, new ParentInfo(value, null), document, elementInfo, parentPath, default);
            if (tempResult != null)
            {
                result.Errors.AddRange(tempResult.Errors);
            }

            if (!isUsed)
            {
                return result;
            }

            elementInfo = ValidationInfoDictionary["/GoodsShipment/GoodsShipmentItem/ValuationAdjustment/valuationIndicators"];
            tempResult = Validate(value.ValuationAdjustment_valuationIndicators, new ParentInfo(value, parent), document, elementInfo, currentPath, default);
            if (!tempResult.IsValid)
            {
                result.Errors.AddRange(tempResult.Errors);
            }

            return result;
        }

        /// <summary>
        /// In use exactly when the indicators string is non-null and non-empty. Because it is the
        /// group's only field, use and presence of that field are the same thing.
        /// </summary>
        public static bool ValidateValuationAdjustmentIsUsed(this GoodsShipmentItem value)
        {
            return !string.IsNullOrEmpty(value.ValuationAdjustment_valuationIndicators);
        }

        /// <summary>
        /// Validates the AdditionalFiscalReference list of a goods item. The list is checked
        /// against its own inline ValidationInfo, which carries seven constraint codes, whether or
        /// not it is in use. Each item is then validated with a 1-based index.
        /// </summary>
        public static ValidationResult ValidateList(
            this List<AdditionalFiscalReference> value,
            GoodsShipmentItem parentDataType,
            ParentInfo parent,
            DDovozCP document,
            string elementName,
            string parentPath)
        {
            ValidationResult result = new ValidationResult();
            bool isUsed = value.ValidateIsUsed();
            var currentPath = $"{parentPath}/{elementName.ExtractSubstringAfterLastDelimiter("_")}";
            ValidationResult tempResult ;
            ValidationInfo elementInfo = new ValidationInfo { ElementName = "AdditionalFiscalReference", ValidationType = "AdditionalFiscalReference_1", Summary = "Dodatečné daňové údaje", Required = false, Constraints = "C0834,CN0002,G0642,G0880,R0010,RN0002,R0596" };
            // List-level errors are reported at parentPath with index 0, before any item is
            // examined.
            tempResult = CheckConstraints(value, parent, document, elementInfo, parentPath, default);
            if (tempResult != null)
            {
                result.Errors.AddRange(tempResult.Errors);
            }

            if (isUsed)
            {
                int index = 1;
                    foreach (var child in value)
                    {
                         // Each item gets the same elementName and parentPath and a new ParentInfo
                         // whose object is the list. Only index separates one item's errors from
                         // another's.
                         tempResult = child.Validate(parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, index);
                        if (!tempResult.IsValid)
                        {
                            result.Errors.AddRange(tempResult.Errors);
                        }

                        index++;
                    }
            }

            return result;
        }

        /// <summary>
        /// Validates one AdditionalFiscalReference item: sequenceNumber, role and
        /// VATIdentificationNumber. An unused item returns no errors, and a failing field does not
        /// stop the later ones.
        /// </summary>
        public static ValidationResult Validate(this AdditionalFiscalReference value, GoodsShipmentItem parentDataType, ParentInfo parent, DDovozCP document, string elementName, string parentPath, int index)
        {
            ValidationResult result = new ValidationResult();

            if (!value.ValidateIsUsed())
            {
               return result;
            }

            ValidationResult tempResult;
            ValidationInfo elementInfo;
            var currentPath = $"{parentPath}/{elementName.ExtractSubstringAfterLastDelimiter("_")}";
            elementInfo = ValidationInfoDictionary["/GoodsShipment/GoodsShipmentItem/AdditionalFiscalReference/sequenceNumber"];
            tempResult = Validate(value.sequenceNumber, new ParentInfo(value, parent), document, elementInfo, currentPath, index);
            if (!tempResult.IsValid)
            {
                result.Errors.AddRange(tempResult.Errors);
            }

            elementInfo = ValidationInfoDictionary["/GoodsShipment/GoodsShipmentItem/AdditionalFiscalReference/role"];
            tempResult = Validate(value.role, new ParentInfo(value, parent), document, elementInfo, currentPath, index);
            if (!tempResult.IsValid)
            {
                result.Errors.AddRange(tempResult.Errors);
            }

            elementInfo = ValidationInfoDictionary["/GoodsShipment/GoodsShipmentItem/AdditionalFiscalReference/VATIdentificationNumber"];
            tempResult = Validate(value.VATIdentificationNumber, new ParentInfo(value, parent), document, elementInfo, currentPath, index);
            if (!tempResult.IsValid)
            {
                result.Errors.AddRange(tempResult.Errors);
            }

            return result;
        }

        /// <summary>
        /// Validates the GoodsReference list of a transport equipment entry. The pattern matches
        /// the goods-item lists above, but parentDataType is a TransportEquipment.
        /// </summary>
        public static ValidationResult ValidateList(
            this List<GoodsReference> value,
            TransportEquipment parentDataType,
            ParentInfo parent,
            DDovozCP document,
            string elementName,
            string parentPath)
        {
            ValidationResult result = new ValidationResult();
            bool isUsed = value.ValidateIsUsed();
            var currentPath = $"{parentPath}/{elementName.ExtractSubstringAfterLastDelimiter("_")}";
            ValidationResult tempResult ;
            ValidationInfo elementInfo = new ValidationInfo { ElementName = "GoodsReference", ValidationType = "GoodsReference", Summary = "Odkaz na položku zboží", Required = false, Constraints = "C0907" };
            // Constraint C0907 is checked on the list before the use test, so it also runs for an
            // empty list.
            tempResult = CheckConstraints(value, parent, document, elementInfo, parentPath, default);
            if (tempResult != null)
            {
                result.Errors.AddRange(tempResult.Errors);
            }

            if (isUsed)
            {
                // Indexes run from 1 in list order, whether or not a given reference is filled.
                int index = 1;
                    foreach (var child in value)
                    {
                         tempResult = child.Validate(parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, index);
                        if (!tempResult.IsValid)
                        {
                            result.Errors.AddRange(tempResult.Errors);
                        }

                        index++;
                    }
            }

            return result;
        }

        /// <summary>
        /// Validates one GoodsReference: its sequenceNumber and the number of the declaration goods
        /// item it points to. Both ValidationInfo keys sit under the Consignment/TransportEquipment
        /// path, not under GoodsShipmentItem.
        /// </summary>
        public static ValidationResult Validate(this GoodsReference value, TransportEquipment parentDataType, ParentInfo parent, DDovozCP document, string elementName, string parentPath, int index)
        {
            ValidationResult result = new ValidationResult();

            if (!value.ValidateIsUsed())
            {
               return result;
            }

            ValidationResult tempResult;
            ValidationInfo elementInfo;
            var currentPath = $"{parentPath}/{elementName.ExtractSubstringAfterLastDelimiter("_")}";
            elementInfo = ValidationInfoDictionary["/GoodsShipment/Consignment/TransportEquipment/GoodsReference/sequenceNumber"];
            tempResult = Validate(value.sequenceNumber, new ParentInfo(value, parent), document, elementInfo, currentPath, index);
            if (!tempResult.IsValid)
            {
                result.Errors.AddRange(tempResult.Errors);
            }

            elementInfo = ValidationInfoDictionary["/GoodsShipment/Consignment/TransportEquipment/GoodsReference/declarationGoodsItemNumber"];
            tempResult = Validate(value.declarationGoodsItemNumber, new ParentInfo(value, parent), document, elementInfo, currentPath, index);
            if (!tempResult.IsValid)
            {
                result.Errors.AddRange(tempResult.Errors);
            }

            return result;
        }

        /// <summary>
        /// Scans the children in order and returns true at the first used one; an empty list gives
        /// false. A null list makes foreach throw a NullReferenceException, so callers must pass an
        /// instantiated list.
        /// </summary>
        public static bool ValidateIsUsed(this List<GoodsReference> value)
        {
            foreach (var child in value)
            {
                if (child.ValidateIsUsed())
                {
                    return true;
                }
            }

            return false;
        }
        /// <summary>
        /// An item is in use if either number is non-null. Only null is tested, so any non-null
        /// value counts, even an empty or zero one, unlike the IsNullOrEmpty tests used for the
        /// groups in this file.
        /// </summary>
        public static bool ValidateIsUsed(this GoodsReference value)
        {
            if (value.sequenceNumber != null ||
           value.declarationGoodsItemNumber != null)
                return true;

            return false;
        }

        /// <summary>
        /// Validates the customs office of the location of goods from a flattened property on
        /// GoodsShipment. Constraint C0394 is shared by all five location-of-goods validators here.
        /// </summary>
        public static ValidationResult ValidateConsignment_LocationOfGoods_CustomsOffice(
            this GoodsShipment value,
            ParentInfo parent,
            DDovozCP document,
            string elementName,
            string parentPath)
        {
            ValidationResult result = new ValidationResult();
            bool isUsed = value.ValidateConsignment_LocationOfGoods_CustomsOfficeIsUsed();
            var currentPath = $"{parentPath}/{elementName.ExtractSubstringAfterLastDelimiter("_")}";
            ValidationResult tempResult ;
            ValidationInfo elementInfo = new ValidationInfo { ElementName = "CustomsOffice", ValidationType = "CustomsOffice", Summary = "Celní úřad", Required = false, Constraints = "C0394" };
            // The constraint is checked with a null value and the shipment as the only parent, and
            // before the use test. It therefore runs even when no customs office is given.
            tempResult = CheckConstraints(null, new ParentInfo(value, null), document, elementInfo, parentPath, default);
            if (tempResult != null)
            {
                result.Errors.AddRange(tempResult.Errors);
            }

            if (!isUsed)
            {
                return result;
            }

            elementInfo = ValidationInfoDictionary["/GoodsShipment/Consignment/LocationOfGoods/CustomsOffice/referenceNumber"];
            tempResult = Validate(value.Consignment_LocationOfGoods_CustomsOffice_referenceNumber, new ParentInfo(value, parent), document, elementInfo, currentPath, default);
            if (!tempResult.IsValid)
            {
                result.Errors.AddRange(tempResult.Errors);
            }

            return result;
        }

        /// <summary>
        /// In use exactly when the reference number is non-null and non-empty.
        /// </summary>
        public static bool ValidateConsignment_LocationOfGoods_CustomsOfficeIsUsed(this GoodsShipment value)
        {
            return !string.IsNullOrEmpty(value.Consignment_LocationOfGoods_CustomsOffice_referenceNumber);
        }

        /// <summary>
        /// Validates the GNSS coordinates of the location of goods. Three constraint codes run
        /// first, then latitude and longitude if either is given.
        /// </summary>
        public static ValidationResult ValidateConsignment_LocationOfGoods_GNSS(
            this GoodsShipment value,
            ParentInfo parent,
            DDovozCP document,
            string elementName,
            string parentPath)
        {
            ValidationResult result = new ValidationResult();
            bool isUsed = value.ValidateConsignment_LocationOfGoods_GNSSIsUsed();
            var currentPath = $"{parentPath}/{elementName.ExtractSubstringAfterLastDelimiter("_")}";
            ValidationResult tempResult ;
            ValidationInfo elementInfo = new ValidationInfo { ElementName = "GNSS", ValidationType = "GNSS", Summary = "GNSS", Required = false, Constraints = "C0394,CN0335,G0904" };
            // Runs before the use test, so these constraints are evaluated even when both
            // coordinates are absent.
            tempResult = CheckConstraints(null, new ParentInfo(value, null), document, elementInfo, parentPath, default);
            if (tempResult != null)
            {
                result.Errors.AddRange(tempResult.Errors);
            }

            if (!isUsed)
            {
                return result;
            }

            elementInfo = ValidationInfoDictionary["/GoodsShipment/Consignment/LocationOfGoods/GNSS/latitude"];
            // Both coordinates are checked whenever either is present. With only latitude set,
            // longitude is still passed through its own field check as an empty value.
            tempResult = Validate(value.Consignment_LocationOfGoods_GNSS_latitude, new ParentInfo(value, parent), document, elementInfo, currentPath, default);
            if (!tempResult.IsValid)
            {
                result.Errors.AddRange(tempResult.Errors);
            }

            elementInfo = ValidationInfoDictionary["/GoodsShipment/Consignment/LocationOfGoods/GNSS/longitude"];
            tempResult = Validate(value.Consignment_LocationOfGoods_GNSS_longitude, new ParentInfo(value, parent), document, elementInfo, currentPath, default);
            if (!tempResult.IsValid)
            {
                result.Errors.AddRange(tempResult.Errors);
            }

            return result;
        }

        public static bool ValidateConsignment_LocationOfGoods_GNSSIsUsed(this GoodsShipment value)
        {
            // The coordinates are held as strings, so this test sees only whether text is present,
            // not whether it is a number or within range.
            return !string.IsNullOrEmpty(value.Consignment_LocationOfGoods_GNSS_latitude) ||
           !string.IsNullOrEmpty(value.Consignment_LocationOfGoods_GNSS_longitude);
        }

        /// <summary>
        /// Validates the economic operator of the location of goods through its one identification
        /// number field. The group constraints run before the use test.
        /// </summary>
        public static ValidationResult ValidateConsignment_LocationOfGoods_EconomicOperator(
            this GoodsShipment value,
            ParentInfo parent,
            DDovozCP document,
            string elementName,
            string parentPath)
        {
            ValidationResult result = new ValidationResult();
            bool isUsed = value.ValidateConsignment_LocationOfGoods_EconomicOperatorIsUsed();
            var currentPath = $"{parentPath}/{elementName.ExtractSubstringAfterLastDelimiter("_")}";
            ValidationResult tempResult ;
            ValidationInfo elementInfo = new ValidationInfo { ElementName = "EconomicOperator", ValidationType = "EconomicOperator", Summary = "Hospodářský subjekt", Required = false, Constraints = "C0394,CN0334" };
            // Constraints C0394 and CN0334 are checked with only the shipment as parent, whether
            // or not an identification number is given.
            tempResult = CheckConstraints(null, new ParentInfo(value, null), document, elementInfo, parentPath, default);
            if (tempResult != null)
            {
                result.Errors.AddRange(tempResult.Errors);
            }

            if (!isUsed)
            {
                return result;
            }

            elementInfo = ValidationInfoDictionary["/GoodsShipment/Consignment/LocationOfGoods/EconomicOperator/identificationNumber"];
            tempResult = Validate(value.Consignment_LocationOfGoods_EconomicOperator_identificationNumber, new ParentInfo(value, parent), document, elementInfo, currentPath, default);
            if (!tempResult.IsValid)
            {
                result.Errors.AddRange(tempResult.Errors);
            }

            return result;
        }

        /// <summary>
        /// In use exactly when the identification number is non-null and non-empty.
        /// </summary>
        public static bool ValidateConsignment_LocationOfGoods_EconomicOperatorIsUsed(this GoodsShipment value)
        {
            return !string.IsNullOrEmpty(value.Consignment_LocationOfGoods_EconomicOperator_identificationNumber);
        }

        /// <summary>
        /// Validates the street address of the location of goods, with four flattened fields on
        /// GoodsShipment. The group constraint runs first, and the four fields are checked only if
        /// any one of them is filled.
        /// </summary>
        public static ValidationResult ValidateConsignment_LocationOfGoods_Address(
            this GoodsShipment value,
            ParentInfo parent,
            DDovozCP document,
            string elementName,
            string parentPath)
        {
            ValidationResult result = new ValidationResult();
            bool isUsed = value.ValidateConsignment_LocationOfGoods_AddressIsUsed();
            var currentPath = $"{parentPath}/{elementName.ExtractSubstringAfterLastDelimiter("_")}";
            ValidationResult tempResult ;
            ValidationInfo elementInfo = new ValidationInfo { ElementName = "Address", ValidationType = "Address_9", Summary = "Adresa", Required = false, Constraints = "C0394" };
            // The address-level constraint is checked before the use test, with the shipment as
            // the only parent.
            tempResult = CheckConstraints(null, new ParentInfo(value, null), document, elementInfo, parentPath, default);
            if (tempResult != null)
            {
                result.Errors.AddRange(tempResult.Errors);
            }

            if (!isUsed)
            {
                return result;
            }

            // Once any address field is filled, all four are validated. A lone city therefore
            // still sends streetAndNumber, postcode and country through their own checks.
            elementInfo = ValidationInfoDictionary["/GoodsShipment/Consignment/LocationOfGoods/Address/streetAndNumber"];
            tempResult = Validate(value.Consignment_LocationOfGoods_Address_streetAndNumber, new ParentInfo(value, parent), document, elementInfo, currentPath, default);
            if (!tempResult.IsValid)
            {
                result.Errors.AddRange(tempResult.Errors);
            }

            elementInfo = ValidationInfoDictionary["/GoodsShipment/Consignment/LocationOfGoods/Address/postcode"];
            tempResult = Validate(value.Consignment_LocationOfGoods_Address_postcode, new ParentInfo(value, parent), document, elementInfo, currentPath, default);
            if (!tempResult.IsValid)
            {
                result.Errors.AddRange(tempResult.Errors);
            }

            elementInfo = ValidationInfoDictionary["/GoodsShipment/Consignment/LocationOfGoods/Address/city"];
            tempResult = Validate(value.Consignment_LocationOfGoods_Address_city, new ParentInfo(value, parent), document, elementInfo, currentPath, default);
            if (!tempResult.IsValid)
            {
                result.Errors.AddRange(tempResult.Errors);
            }

            elementInfo = ValidationInfoDictionary["/GoodsShipment/Consignment/LocationOfGoods/Address/country"];
            tempResult = Validate(value.Consignment_LocationOfGoods_Address_country, new ParentInfo(value, parent), document, elementInfo, currentPath, default);
            if (!tempResult.IsValid)
            {
                result.Errors.AddRange(tempResult.Errors);
            }

            return result;
        }

        public static bool ValidateConsignment_LocationOfGoods_AddressIsUsed(this GoodsShipment value)
        {
            // True if any of the four address strings is non-null and non-empty. Whitespace-only
            // text counts as filled.
            return !string.IsNullOrEmpty(value.Consignment_LocationOfGoods_Address_streetAndNumber) ||
           !string.IsNullOrEmpty(value.Consignment_LocationOfGoods_Address_postcode) ||
           !string.IsNullOrEmpty(value.Consignment_LocationOfGoods_Address_city) ||
           !string.IsNullOrEmpty(value.Consignment_LocationOfGoods_Address_country);
        }

        /// <summary>
        /// Validates the postcode address of the location of goods, with its house number, postcode
        /// and country. This group is kept separate from the street address above and has its own
        /// ValidationInfo entries.
        /// </summary>
        public static ValidationResult ValidateConsignment_LocationOfGoods_PostcodeAddress(
            this GoodsShipment value,
            ParentInfo parent,
            DDovozCP document,
            string elementName,
            string parentPath)
        {
            ValidationResult result = new ValidationResult();
            bool isUsed = value.ValidateConsignment_LocationOfGoods_PostcodeAddressIsUsed();
            var currentPath = $"{parentPath}/{elementName.ExtractSubstringAfterLastDelimiter("_")}";
            ValidationResult tempResult ;
            ValidationInfo elementInfo = new ValidationInfo { ElementName = "PostcodeAddress", ValidationType = "PostcodeAddress", Summary = "PSČ adresa", Required = false, Constraints = "C0394,CN0335" };
            // Constraints C0394 and CN0335 are checked before the use test, so they see the
            // shipment even when no postcode address is given.
            tempResult = CheckConstraints(null, new ParentInfo(value, null), document, elementInfo, parentPath, default);
            if (tempResult != null)
            {
                result.Errors.AddRange(tempResult.Errors);
            }

            if (!isUsed)
            {
                return result;
            }

            // The fields are validated in the order house number, postcode, country, with index 0,
            // and their errors are appended in that order.
            elementInfo = ValidationInfoDictionary["/GoodsShipment/Consignment/LocationOfGoods/PostcodeAddress/houseNumber"];
            tempResult = Validate(value.Consignment_LocationOfGoods_PostcodeAddress_houseNumber, new ParentInfo(value, parent), document, elementInfo, currentPath, default);
            if (!tempResult.IsValid)
            {
                result.Errors.AddRange(tempResult.Errors);
            }

            elementInfo = ValidationInfoDictionary["/GoodsShipment/Consignment/LocationOfGoods/PostcodeAddress/postcode"];
            tempResult = Validate(value.Consignment_LocationOfGoods_PostcodeAddress_postcode, new ParentInfo(value, parent), document, elementInfo, currentPath, default);
            if (!tempResult.IsValid)
            {
                result.Errors.AddRange(tempResult.Errors);
            }

            elementInfo = ValidationInfoDictionary["/GoodsShipment/Consignment/LocationOfGoods/PostcodeAddress/country"];
            tempResult = Validate(value.Consignment_LocationOfGoods_PostcodeAddress_country, new ParentInfo(value, parent), document, elementInfo, currentPath, default);
            if (!tempResult.IsValid)
            {
                result.Errors.AddRange(tempResult.Errors);
            }

            return result;
        }

        public static bool ValidateConsignment_LocationOfGoods_PostcodeAddressIsUsed(this GoodsShipment value)
        {
            // True if any of the three strings is non-empty. For example, with only the country
            // set, the group counts as used, and the house number and postcode are then checked as
            // empty values.
            return !string.IsNullOrEmpty(value.Consignment_LocationOfGoods_PostcodeAddress_houseNumber) ||
           !string.IsNullOrEmpty(value.Consignment_LocationOfGoods_PostcodeAddress_postcode) ||
           !string.IsNullOrEmpty(value.Consignment_LocationOfGoods_PostcodeAddress_country);
        }


    }
}
