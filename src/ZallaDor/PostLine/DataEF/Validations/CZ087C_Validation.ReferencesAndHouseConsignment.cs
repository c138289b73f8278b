/*
 * Validates the CZ087C message groups for additional references, additional information, house
 * consignments, the consignment incident, the temporary storage guarantee, the location of goods
 * and the trader-at-destination address, and gathers every problem into one ValidationResult
 * rather than stopping at the first. Each group has an IsUsed predicate that reports whether any
 * of its fields or nested groups is filled in, plus a Validate or ValidateList method that uses
 * it. Optional groups that are blank are skipped, while blank mandatory groups get a "must be
 * filled" error. Field rules are looked up in ValidationInfoDictionary by an XML-like path key,
 * and each nested call extends both the error path string and a ParentInfo chain that links the
 * checked object to its ancestors.
 */
using ZallaDor.PostLine.DataEF.Data;
using ZallaDor.PostLine.DataEF.Extensions;
using ZallaDor.PostLine.DataEF.Models.TETDU;
using ZallaDor.PostLine.DataTypes.Validate;
using System.Collections.Generic;

namespace ZallaDor.PostLine.DataEF.Validations
{
    public static partial class CZ087C_Validation
    {
        /// <summary>
        /// Checks one AdditionalReference item. It runs the field rule for sequenceNumber, type and
        /// referenceNumber in that order and appends each failing result's errors, so the error
        /// order follows the field order.
        /// </summary>
        public static ValidationResult Validate(this AdditionalReference value, TETDU parentDataType, ParentInfo parent, TETDU document, string elementName, string parentPath, int index)
        {
            string value_path;
            ValidationResult result = new ValidationResult();
            // A blank reference produces an empty result with no errors, so an optional item that
            // was left empty passes without any field rule running.
            if (!ValidateIsUsed(value))
            {
                return result;
            }
            ValidationResult rslt;
            ValidationInfo value_info00;
            // Builds the path that errors are reported under. For example, with parentPath
            // "/Consignment/HouseConsignment[1]" and an extracted segment of
            // "AdditionalReference", the path is
            // "/Consignment/HouseConsignment[1]/AdditionalReference".
            value_path = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
            // The key names the rule set for the field, not the runtime path, so every
            // AdditionalReference is checked against the same rules wherever it appears.
            value_info00 = ValidationInfoDictionary["/Consignment/AdditionalReference/sequenceNumber"];
            // Each field check gets a new ParentInfo that puts this item in front of the caller's
            // chain, plus the item's index, so the field rule can see its siblings and the error
            // can point to the n-th item.
            rslt = Validate(value.sequenceNumber, new ParentInfo(value, parent), document, value_info00, value_path, index);
            // Only failing results are merged, so a passing field adds nothing to the result.
            if (!rslt.IsValid)
            {
                result.Errors.AddRange(rslt.Errors);
            }
            value_info00 = ValidationInfoDictionary["/Consignment/AdditionalReference/type"];
            rslt = Validate(value.type, new ParentInfo(value, parent), document, value_info00, value_path, index);
            if (!rslt.IsValid)
            {
                result.Errors.AddRange(rslt.Errors);
            }
            value_info00 = ValidationInfoDictionary["/Consignment/AdditionalReference/referenceNumber"];
            rslt = Validate(value.referenceNumber, new ParentInfo(value, parent), document, value_info00, value_path, index);
            if (!rslt.IsValid)
            {
                result.Errors.AddRange(rslt.Errors);
            }
            return result;
        }
        /// <summary>
        /// Returns true as soon as one element is in use. An empty list returns false, and a null
        /// list makes the foreach throw a NullReferenceException.
        /// </summary>
        public static bool ValidateIsUsed(this List<AdditionalReference> value)
        {
            foreach (AdditionalReference element in value)
            {
                if (ValidateIsUsed(element))
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Treats the item as used if any one of its three fields is set. Null or empty strings
        /// don't count, but a string of spaces does.
        /// </summary>
        public static bool ValidateIsUsed(this AdditionalReference value)
        {
            return value.sequenceNumber.HasValue || !string.IsNullOrEmpty(value.type) || !string.IsNullOrEmpty(value.referenceNumber);
        }
        /// <summary>
        /// Validates the optional AdditionalInformation list. The list-level rule always runs
        /// first, and the items are checked only if at least one of them is filled in.
        /// </summary>
        public static ValidationResult ValidateList(this List<AdditionalInformation> value, TETDU parentDataType, ParentInfo parent, TETDU document, string elementName, string parentPath)
        {
            ValidationResult result = new ValidationResult();
            bool isUsed = value.ValidateIsUsed();
            string listPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
            ValidationResult rslt;
            // The list's metadata is built inline rather than read from ValidationInfoDictionary.
            // Required is false and the constraint code G0825 is handed to CheckConstraints.
            ValidationInfo listInfo = new ValidationInfo() { ElementName = "AdditionalInformation", ValidationType = "AdditionalInformation_1", Summary = "ZVLÁŠTNÍ ZÁZNAMY", Required = false, Constraints = "G0825" };
            // This runs before the isUsed check, so the list-level constraint is evaluated even
            // when the list is empty or every item is blank. It receives parentPath, not the list
            // path.
            rslt = CheckConstraints(value, parent, document, listInfo, parentPath, null);
            // A null result from CheckConstraints is skipped, so nothing is added in that case.
            if (rslt != null)
            {
                result.Errors.AddRange(rslt.Errors);
            }
            if (!isUsed)
            {
                return result;
            }
            // Loop over and validate each 'repeated' element
            int index = 1;
            // Indexes are 1-based. The third item is validated with index 3, and that number
            // appears in its errors.
            foreach (AdditionalInformation item in value)
            {
                // The list itself, not its owner, becomes the item's parent in the ParentInfo
                // chain. The item also gets the original elementName and parentPath and builds its
                // own path from them.
                rslt = item.Validate(parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, index);
                if (!rslt.IsValid)
                {
                    result.Errors.AddRange(rslt.Errors);
                }
                index++;
            }
            return result;
        }
        /// <summary>
        /// Checks one AdditionalInformation item the same way as an AdditionalReference: a blank
        /// item returns no errors, and otherwise sequenceNumber, code and text are each checked
        /// against their dictionary rules.
        /// </summary>
        public static ValidationResult Validate(this AdditionalInformation value, TETDU parentDataType, ParentInfo parent, TETDU document, string elementName, string parentPath, int index)
        {
            string value_path;
            ValidationResult result = new ValidationResult();
            if (!ValidateIsUsed(value))
            {
                return result;
            }
            ValidationResult rslt;
            ValidationInfo value_info00;
            value_path = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
            value_info00 = ValidationInfoDictionary["/Consignment/AdditionalInformation/sequenceNumber"];
            rslt = Validate(value.sequenceNumber, new ParentInfo(value, parent), document, value_info00, value_path, index);
            if (!rslt.IsValid)
            {
                result.Errors.AddRange(rslt.Errors);
            }
            value_info00 = ValidationInfoDictionary["/Consignment/AdditionalInformation/code"];
            rslt = Validate(value.code, new ParentInfo(value, parent), document, value_info00, value_path, index);
            if (!rslt.IsValid)
            {
                result.Errors.AddRange(rslt.Errors);
            }
            value_info00 = ValidationInfoDictionary["/Consignment/AdditionalInformation/text"];
            rslt = Validate(value.text, new ParentInfo(value, parent), document, value_info00, value_path, index);
            if (!rslt.IsValid)
            {
                result.Errors.AddRange(rslt.Errors);
            }
            return result;
        }
        /// <summary>
        /// Same any-element rule as for the other lists: false for an empty list, and a null list
        /// throws in the foreach.
        /// </summary>
        public static bool ValidateIsUsed(this List<AdditionalInformation> value)
        {
            foreach (AdditionalInformation element in value)
            {
                if (ValidateIsUsed(element))
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Used when sequenceNumber has a value or code or text is a non-empty string.
        /// </summary>
        public static bool ValidateIsUsed(this AdditionalInformation value)
        {
            return value.sequenceNumber.HasValue || !string.IsNullOrEmpty(value.code) || !string.IsNullOrEmpty(value.text);
        }
        /// <summary>
        /// Validates the mandatory HouseConsignment list. A list with no used item fails
        /// immediately, and otherwise the list constraints run and every item is checked in turn.
        /// </summary>
        public static ValidationResult ValidateList(this List<HouseConsignment> value, TETDU parentDataType, ParentInfo parent, TETDU document, string elementName, string parentPath)
        {
            ValidationResult result = new ValidationResult();
            bool isUsed = value.ValidateIsUsed();
            // When no item is used, one "group must be filled" error is added and the method
            // returns at once, so CheckConstraints and the per-item checks are not reached. The
            // group name in the message is the last "_"-separated segment of elementName, run
            // through TranslateXMLPath with the node translation table and wrapped in bold tags.
            if (!isUsed)
            {
                result.Errors.Add(new ValidationFailure()
                {
                    ElementName = elementName,
                    ParentPath = parentPath,
                    ErrorMessage = $"Skupina <b>{elementName.ExtractSubstringAfterLastDelimiter("_").TranslateXMLPath(TETDU_Dictionaries.NodeTranslations)}</b> musí být vyplněna",
                    Severity = ValidationSeverity.Error
                });
                return result;
            }
            string listPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
            ValidationResult rslt;
            // Required is true and no constraint code is set, so CheckConstraints gets only the
            // list-level metadata.
            ValidationInfo listInfo = new ValidationInfo() { ElementName = "HouseConsignment", ValidationType = "HouseConsignment", Summary = "DÍLČÍ ZÁSILKA", Required = true, Constraints = null };
            rslt = CheckConstraints(value, parent, document, listInfo, parentPath, null);
            if (rslt != null)
            {
                result.Errors.AddRange(rslt.Errors);
            }
            if (!isUsed)
            {
                return result;
            }
            // Loop over and validate each 'repeated' element
            int index = 1;
            // Every item is validated, including blank ones, because a used list can still hold an
            // empty item and the item method reports that with its index.
            foreach (HouseConsignment item in value)
            {
                rslt = item.Validate(parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, index);
                if (!rslt.IsValid)
                {
                    result.Errors.AddRange(rslt.Errors);
                }
                index++;
            }
            return result;
        }
        /// <summary>
        /// Checks one HouseConsignment. It first runs the four scalar field rules, then validates
        /// Consignor, Consignee, AdditionalSupplyChainActor, DepartureTransportMeans,
        /// PreviousDocument, SupportingDocument, TransportDocument, AdditionalReference and
        /// ConsignmentItem in that order, appending all of their errors.
        /// </summary>
        public static ValidationResult Validate(this HouseConsignment value, TETDU parentDataType, ParentInfo parent, TETDU document, string elementName, string parentPath, int index)
        {
            string value_path;
            ValidationResult result = new ValidationResult();
            // Backup check of mandatory element
            if (!ValidateIsUsed(value))
            {
                result.Errors.Add(new ValidationFailure()
                {
                    ElementName = elementName,
                    ElementIndex = index,
                    ParentPath = parentPath,
                    ErrorMessage = $"Skupina <b>{elementName.ExtractSubstringAfterLastDelimiter("_").TranslateXMLPath(TETDU_Dictionaries.NodeTranslations)}</b> musí být vyplněna",
                    Severity = ValidationSeverity.Error
                });
                return result;
            }
            ValidationResult rslt;
            ValidationInfo value_info00;
            // The path has no index. The scalar field checks receive the index as a separate
            // argument instead.
            value_path = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
            // The four scalar fields share one ParentInfo shape (this consignment in front of the
            // caller's chain) and one path, and only the dictionary key changes.
            value_info00 = ValidationInfoDictionary["/Consignment/HouseConsignment/sequenceNumber"];
            rslt = Validate(value.sequenceNumber, new ParentInfo(value, parent), document, value_info00, value_path, index);
            if (!rslt.IsValid)
            {
                result.Errors.AddRange(rslt.Errors);
            }
            value_info00 = ValidationInfoDictionary["/Consignment/HouseConsignment/countryOfDestination"];
            rslt = Validate(value.countryOfDestination, new ParentInfo(value, parent), document, value_info00, value_path, index);
            if (!rslt.IsValid)
            {
                result.Errors.AddRange(rslt.Errors);
            }
            value_info00 = ValidationInfoDictionary["/Consignment/HouseConsignment/grossMass"];
            rslt = Validate(value.grossMass, new ParentInfo(value, parent), document, value_info00, value_path, index);
            if (!rslt.IsValid)
            {
                result.Errors.AddRange(rslt.Errors);
            }
            value_info00 = ValidationInfoDictionary["/Consignment/HouseConsignment/referenceNumberUCR"];
            rslt = Validate(value.referenceNumberUCR, new ParentInfo(value, parent), document, value_info00, value_path, index);
            if (!rslt.IsValid)
            {
                result.Errors.AddRange(rslt.Errors);
            }
            // Nested groups get this consignment's indexed path as their parentPath. For example,
            // a value_path of "/Consignment/HouseConsignment" with index 2 gives
            // "/Consignment/HouseConsignment[2]", and their own element names are appended below
            // it.
            rslt = ValidateConsignor(value, new ParentInfo(value, parent), document, "Consignor", $"{value_path}[{index}]");
            if (!rslt.IsValid)
            {
                result.Errors.AddRange(rslt.Errors);
            }
            rslt = ValidateConsignee(value, new ParentInfo(value, parent), document, "Consignee", $"{value_path}[{index}]");
            if (!rslt.IsValid)
            {
                result.Errors.AddRange(rslt.Errors);
            }
            // For the nested lists, this consignment is passed as parentDataType and the list's
            // own extension method chooses how its items are checked.
            rslt = value.AdditionalSupplyChainActor.ValidateList(value, new ParentInfo(value, parent), document, "AdditionalSupplyChainActor", $"{value_path}[{index}]");
            if (!rslt.IsValid)
            {
                result.Errors.AddRange(rslt.Errors);
            }
            // DepartureTransportMeans is validated through a method that takes the whole
            // consignment, like Consignor and Consignee, rather than through a list extension.
            rslt = ValidateDepartureTransportMeans(value, new ParentInfo(value, parent), document, "DepartureTransportMeans", $"{value_path}[{index}]");
            if (!rslt.IsValid)
            {
                result.Errors.AddRange(rslt.Errors);
            }
            rslt = value.PreviousDocument.ValidateList(value, new ParentInfo(value, parent), document, "PreviousDocument", $"{value_path}[{index}]");
            if (!rslt.IsValid)
            {
                result.Errors.AddRange(rslt.Errors);
            }
            rslt = value.SupportingDocument.ValidateList(value, new ParentInfo(value, parent), document, "SupportingDocument", $"{value_path}[{index}]");
            if (!rslt.IsValid)
            {
                result.Errors.AddRange(rslt.Errors);
            }
            rslt = value.TransportDocument.ValidateList(value, new ParentInfo(value, parent), document, "TransportDocument", $"{value_path}[{index}]");
            if (!rslt.IsValid)
            {
                result.Errors.AddRange(rslt.Errors);
            }
            rslt = value.AdditionalReference.ValidateList(value, new ParentInfo(value, parent), document, "AdditionalReference", $"{value_path}[{index}]");
            if (!rslt.IsValid)
            {
                result.Errors.AddRange(rslt.Errors);
            }
            // ConsignmentItem is checked last, so its errors always follow those of the
            // consignment's other fields and groups in the result.
            rslt = value.ConsignmentItem.ValidateList(value, new ParentInfo(value, parent), document, "ConsignmentItem", $"{value_path}[{index}]");
            if (!rslt.IsValid)
            {
                result.Errors.AddRange(rslt.Errors);
            }
            return result;
        }
        /// <summary>
        /// Returns true if at least one consignment is in use. An empty list returns false, which
        /// makes ValidateList report the missing group.
        /// </summary>
        public static bool ValidateIsUsed(this List<HouseConsignment> value)
        {
            foreach (HouseConsignment element in value)
            {
                if (ValidateIsUsed(element))
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// A consignment is used if any scalar is set or any nested group or list is used. The
        /// check recurses through the nested IsUsed methods, and evaluation stops at the first true
        /// operand.
        /// </summary>
        public static bool ValidateIsUsed(this HouseConsignment value)
        {
            return value.sequenceNumber.HasValue || !string.IsNullOrEmpty(value.countryOfDestination) || value.grossMass.HasValue || !string.IsNullOrEmpty(value.referenceNumberUCR) || ValidateConsignorIsUsed(value) || ValidateConsigneeIsUsed(value) || value.AdditionalSupplyChainActor.ValidateIsUsed() || ValidateDepartureTransportMeansIsUsed(value) || value.PreviousDocument.ValidateIsUsed() || value.SupportingDocument.ValidateIsUsed() || value.TransportDocument.ValidateIsUsed() || value.AdditionalReference.ValidateIsUsed() || value.ConsignmentItem.ValidateIsUsed();
        }
        /// <summary>
        /// Validates the optional Incident group, whose fields are stored flat on the TETDU root
        /// with a Consignment_Incident_ prefix rather than in a separate object.
        /// </summary>
        public static ValidationResult ValidateConsignment_Incident(this TETDU value, ParentInfo parent, TETDU document, string elementName, string parentPath)
        {
            string value_path;
            ValidationResult result = new ValidationResult();
            // Usage is computed up front but only applied after the constraint check, so the
            // group's constraints run even when it is blank.
            bool isUsed = value.ValidateConsignment_IncidentIsUsed();
            ValidationResult rslt;
            ValidationInfo value_info01;
            value_path = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
            value_info01 = new ValidationInfo() { ElementName = "Incident", ValidationType = "Incident", Summary = "UDÁLOST", Required = false, Constraints = null };
            // CheckConstraints gets null as the value because the group has no object of its own.
            // The ParentInfo chain starts at the root document with nothing above it.
            rslt = CheckConstraints(null, new ParentInfo(value, null), document, value_info01, parentPath, null);
            if (rslt != null)
            {
                result.Errors.AddRange(rslt.Errors);
            }
            // A blank optional group stops here without error, so the field rules run only when
            // code or text is present.
            if (!isUsed) { return result; }
            ValidationInfo value_info;
            value_info = ValidationInfoDictionary["/Consignment/Incident/code"];
            // Uses the overload without an index because the group occurs only once.
            rslt = Validate(value.Consignment_Incident_code, new ParentInfo(value, null), document, value_info, value_path);
            if (!rslt.IsValid)
            {
                result.Errors.AddRange(rslt.Errors);
            }
            value_info = ValidationInfoDictionary["/Consignment/Incident/text"];
            rslt = Validate(value.Consignment_Incident_text, new ParentInfo(value, null), document, value_info, value_path);
            if (!rslt.IsValid)
            {
                result.Errors.AddRange(rslt.Errors);
            }
            return result;
        }
        /// <summary>
        /// Used when the incident code has a value or the text is a non-empty string.
        /// </summary>
        public static bool ValidateConsignment_IncidentIsUsed(this TETDU value)
        {
            return value.Consignment_Incident_code.HasValue || !string.IsNullOrEmpty(value.Consignment_Incident_text);
        }
        /// <summary>
        /// Validates the mandatory temporary-storage Guarantee group, stored as prefixed fields on
        /// the TETDU root, including its nested GuaranteeReference list.
        /// </summary>
        public static ValidationResult ValidateTemporaryStorage_Guarantee(this TETDU value, ParentInfo parent, TETDU document, string elementName, string parentPath)
        {
            string value_path;
            ValidationResult result = new ValidationResult();
            // Check if at least one value in structure is provided
            bool isUsed = value.ValidateTemporaryStorage_GuaranteeIsUsed();
            // Is selected structure is used or is mandatory, execute validation on structure itself
            if (!isUsed)
            {
                result.Errors.Add(new ValidationFailure()
                {
                    ElementName = elementName,
                    ParentPath = parentPath,
                    ErrorMessage = $"Skupina <b>{elementName.ExtractSubstringAfterLastDelimiter("_").TranslateXMLPath(TETDU_Dictionaries.NodeTranslations)}</b> musí být vyplněna",
                    Severity = ValidationSeverity.Error
                });
                return result;
            }
            ValidationResult rslt;
            ValidationInfo value_info01;
            value_path = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
            value_info01 = new ValidationInfo() { ElementName = "Guarantee", ValidationType = "Guarantee", Summary = "JISTOTA", Required = true, Constraints = null };
            // Constraints are checked only after the mandatory check has passed, the reverse of
            // the optional groups, where they run regardless of use.
            rslt = CheckConstraints(null, new ParentInfo(value, null), document, value_info01, parentPath, null);
            if (rslt != null)
            {
                result.Errors.AddRange(rslt.Errors);
            }
            if (!isUsed) { return result; }
            ValidationInfo value_info;
            value_info = ValidationInfoDictionary["/TemporaryStorage/Guarantee/guaranteeType"];
            rslt = Validate(value.TemporaryStorage_Guarantee_guaranteeType, new ParentInfo(value, null), document, value_info, value_path);
            if (!rslt.IsValid)
            {
                result.Errors.AddRange(rslt.Errors);
            }
            value_info = ValidationInfoDictionary["/TemporaryStorage/Guarantee/otherGuaranteeReference"];
            rslt = Validate(value.TemporaryStorage_Guarantee_otherGuaranteeReference, new ParentInfo(value, null), document, value_info, value_path);
            if (!rslt.IsValid)
            {
                result.Errors.AddRange(rslt.Errors);
            }
            // The list gets the full prefixed name as elementName and this group's path as
            // parentPath. The list method appends only the segment after the last "_", so its path
            // ends in that segment under this group's path.
            rslt = value.TemporaryStorage_Guarantee_GuaranteeReference.ValidateList(value, new ParentInfo(value, null), document, "TemporaryStorage_Guarantee_GuaranteeReference", $"{value_path}");
            if (!rslt.IsValid)
            {
                result.Errors.AddRange(rslt.Errors);
            }
            return result;
        }
        /// <summary>
        /// Used when either guarantee string is non-empty or any GuaranteeReference entry is used.
        /// </summary>
        public static bool ValidateTemporaryStorage_GuaranteeIsUsed(this TETDU value)
        {
            return !string.IsNullOrEmpty(value.TemporaryStorage_Guarantee_guaranteeType) || !string.IsNullOrEmpty(value.TemporaryStorage_Guarantee_otherGuaranteeReference) || value.TemporaryStorage_Guarantee_GuaranteeReference.ValidateIsUsed();
        }
        /// <summary>
        /// Validates the mandatory LocationOfGoods group: five prefixed scalar fields on the TETDU
        /// root, then six sub-groups, with all errors accumulated in call order.
        /// </summary>
        public static ValidationResult ValidateTemporaryStorage_LocationOfGoods(this TETDU value, ParentInfo parent, TETDU document, string elementName, string parentPath)
        {
            string value_path;
            ValidationResult result = new ValidationResult();
            // Check if at least one value in structure is provided
            bool isUsed = value.ValidateTemporaryStorage_LocationOfGoodsIsUsed();
            // Is selected structure is used or is mandatory, execute validation on structure itself
            if (!isUsed)
            {
                result.Errors.Add(new ValidationFailure()
                {
                    ElementName = elementName,
                    ParentPath = parentPath,
                    ErrorMessage = $"Skupina <b>{elementName.ExtractSubstringAfterLastDelimiter("_").TranslateXMLPath(TETDU_Dictionaries.NodeTranslations)}</b> musí být vyplněna",
                    Severity = ValidationSeverity.Error
                });
                return result;
            }
            ValidationResult rslt;
            ValidationInfo value_info01;
            value_path = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
            value_info01 = new ValidationInfo() { ElementName = "LocationOfGoods", ValidationType = "LocationOfGoods", Summary = "UMÍSTĚNÍ ZBOŽÍ", Required = true, Constraints = null };
            // The group-level constraints run once the group is known to be used, and before any
            // field rule.
            rslt = CheckConstraints(null, new ParentInfo(value, null), document, value_info01, parentPath, null);
            if (rslt != null)
            {
                result.Errors.AddRange(rslt.Errors);
            }
            if (!isUsed) { return result; }
            ValidationInfo value_info;
            value_info = ValidationInfoDictionary["/TemporaryStorage/LocationOfGoods/typeOfLocation"];
            rslt = Validate(value.TemporaryStorage_LocationOfGoods_typeOfLocation, new ParentInfo(value, null), document, value_info, value_path);
            if (!rslt.IsValid)
            {
                result.Errors.AddRange(rslt.Errors);
            }
            value_info = ValidationInfoDictionary["/TemporaryStorage/LocationOfGoods/qualifierOfIdentification"];
            rslt = Validate(value.TemporaryStorage_LocationOfGoods_qualifierOfIdentification, new ParentInfo(value, null), document, value_info, value_path);
            if (!rslt.IsValid)
            {
                result.Errors.AddRange(rslt.Errors);
            }
            value_info = ValidationInfoDictionary["/TemporaryStorage/LocationOfGoods/authorisationNumber"];
            rslt = Validate(value.TemporaryStorage_LocationOfGoods_authorisationNumber, new ParentInfo(value, null), document, value_info, value_path);
            if (!rslt.IsValid)
            {
                result.Errors.AddRange(rslt.Errors);
            }
            value_info = ValidationInfoDictionary["/TemporaryStorage/LocationOfGoods/additionalIdentifier"];
            rslt = Validate(value.TemporaryStorage_LocationOfGoods_additionalIdentifier, new ParentInfo(value, null), document, value_info, value_path);
            if (!rslt.IsValid)
            {
                result.Errors.AddRange(rslt.Errors);
            }
            value_info = ValidationInfoDictionary["/TemporaryStorage/LocationOfGoods/UNLocode"];
            rslt = Validate(value.TemporaryStorage_LocationOfGoods_UNLocode, new ParentInfo(value, null), document, value_info, value_path);
            if (!rslt.IsValid)
            {
                result.Errors.AddRange(rslt.Errors);
            }
            // Each sub-group is validated by its own root-level method, given the full prefixed
            // name and this group's path. That method extracts the last "_" segment to form its
            // own path.
            rslt = value.ValidateTemporaryStorage_LocationOfGoods_CustomsOffice(new ParentInfo(value, null), document, "TemporaryStorage_LocationOfGoods_CustomsOffice", $"{value_path}");
            if (!rslt.IsValid)
            {
                result.Errors.AddRange(rslt.Errors);
            }
            rslt = value.ValidateTemporaryStorage_LocationOfGoods_GNSS(new ParentInfo(value, null), document, "TemporaryStorage_LocationOfGoods_GNSS", $"{value_path}");
            if (!rslt.IsValid)
            {
                result.Errors.AddRange(rslt.Errors);
            }
            rslt = value.ValidateTemporaryStorage_LocationOfGoods_EconomicOperator(new ParentInfo(value, null), document, "TemporaryStorage_LocationOfGoods_EconomicOperator", $"{value_path}");
            if (!rslt.IsValid)
            {
                result.Errors.AddRange(rslt.Errors);
            }
            rslt = value.ValidateTemporaryStorage_LocationOfGoods_Address(new ParentInfo(value, null), document, "TemporaryStorage_LocationOfGoods_Address", $"{value_path}");
            if (!rslt.IsValid)
            {
                result.Errors.AddRange(rslt.Errors);
            }
            rslt = value.ValidateTemporaryStorage_LocationOfGoods_PostcodeAddress(new ParentInfo(value, null), document, "TemporaryStorage_LocationOfGoods_PostcodeAddress", $"{value_path}");
            if (!rslt.IsValid)
            {
                result.Errors.AddRange(rslt.Errors);
            }
            rslt = value.ValidateTemporaryStorage_LocationOfGoods_ContactPerson(new ParentInfo(value, null), document, "TemporaryStorage_LocationOfGoods_ContactPerson", $"{value_path}");
            if (!rslt.IsValid)
            {
                result.Errors.AddRange(rslt.Errors);
            }
            return result;
        }
        /// <summary>
        /// The group counts as used if any of the five strings is non-empty or any of the six
        /// sub-groups reports itself used, so a group filled in only through a sub-group still
        /// passes the mandatory check.
        /// </summary>
        public static bool ValidateTemporaryStorage_LocationOfGoodsIsUsed(this TETDU value)
        {
            return !string.IsNullOrEmpty(value.TemporaryStorage_LocationOfGoods_typeOfLocation) || !string.IsNullOrEmpty(value.TemporaryStorage_LocationOfGoods_qualifierOfIdentification) || !string.IsNullOrEmpty(value.TemporaryStorage_LocationOfGoods_authorisationNumber) || !string.IsNullOrEmpty(value.TemporaryStorage_LocationOfGoods_additionalIdentifier) || !string.IsNullOrEmpty(value.TemporaryStorage_LocationOfGoods_UNLocode) || value.ValidateTemporaryStorage_LocationOfGoods_CustomsOfficeIsUsed() || value.ValidateTemporaryStorage_LocationOfGoods_GNSSIsUsed() || value.ValidateTemporaryStorage_LocationOfGoods_EconomicOperatorIsUsed() || value.ValidateTemporaryStorage_LocationOfGoods_AddressIsUsed() || value.ValidateTemporaryStorage_LocationOfGoods_PostcodeAddressIsUsed() || value.ValidateTemporaryStorage_LocationOfGoods_ContactPersonIsUsed();
        }
        /// <summary>
        /// Validates the optional TraderAtDestination Address: its constraints always run, and the
        /// street, postcode, city and country rules run only when at least one of them is filled
        /// in.
        /// </summary>
        public static ValidationResult ValidateTraderAtDestination_Address(this TETDU value, ParentInfo parent, TETDU document, string elementName, string parentPath)
        {
            string value_path;
            ValidationResult result = new ValidationResult();
            bool isUsed = value.ValidateTraderAtDestination_AddressIsUsed();
            ValidationResult rslt;
            ValidationInfo value_info01;
            value_path = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
            value_info01 = new ValidationInfo() { ElementName = "Address", ValidationType = "Address_6", Summary = "ADRESA", Required = false, Constraints = null };
            // As with Incident, the value passed is null and the chain begins at the root
            // document, because the address fields live directly on TETDU.
            rslt = CheckConstraints(null, new ParentInfo(value, null), document, value_info01, parentPath, null);
            if (rslt != null)
            {
                result.Errors.AddRange(rslt.Errors);
            }
            // A blank address stops here with only the constraint errors, if any.
            if (!isUsed) { return result; }
            ValidationInfo value_info;
            value_info = ValidationInfoDictionary["/TraderAtDestination/Address/streetAndNumber"];
            rslt = Validate(value.TraderAtDestination_Address_streetAndNumber, new ParentInfo(value, null), document, value_info, value_path);
            if (!rslt.IsValid)
            {
                result.Errors.AddRange(rslt.Errors);
            }
            value_info = ValidationInfoDictionary["/TraderAtDestination/Address/postcode"];
            rslt = Validate(value.TraderAtDestination_Address_postcode, new ParentInfo(value, null), document, value_info, value_path);
            if (!rslt.IsValid)
            {
                result.Errors.AddRange(rslt.Errors);
            }
            value_info = ValidationInfoDictionary["/TraderAtDestination/Address/city"];
            rslt = Validate(value.TraderAtDestination_Address_city, new ParentInfo(value, null), document, value_info, value_path);
            if (!rslt.IsValid)
            {
                result.Errors.AddRange(rslt.Errors);
            }
            value_info = ValidationInfoDictionary["/TraderAtDestination/Address/country"];
            rslt = Validate(value.TraderAtDestination_Address_country, new ParentInfo(value, null), document, value_info, value_path);
            if (!rslt.IsValid)
            {
                result.Errors.AddRange(rslt.Errors);
            }
            return result;
        }
        /// <summary>
        /// Used when any of the four address strings is non-empty. Strings of spaces count as
        /// filled in.
        /// </summary>
        public static bool ValidateTraderAtDestination_AddressIsUsed(this TETDU value)
        {
            return !string.IsNullOrEmpty(value.TraderAtDestination_Address_streetAndNumber) || !string.IsNullOrEmpty(value.TraderAtDestination_Address_postcode) || !string.IsNullOrEmpty(value.TraderAtDestination_Address_city) || !string.IsNullOrEmpty(value.TraderAtDestination_Address_country);
        }
    }
}
