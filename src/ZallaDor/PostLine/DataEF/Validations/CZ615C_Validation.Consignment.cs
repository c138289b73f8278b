/*
 * Validates the Consignment part of a VExs document: the carrier, consignor, consignee, additional
 * supply chain actors, transport equipment, location of goods, countries of routing and previous
 * documents. Single groups are stored as prefixed properties on VExs itself, while repeating
 * groups are lists of child objects, iterated with a 1-based index. Each group has an IsUsed
 * predicate that reports whether any of its fields or subgroups holds data. The Validate methods
 * use that predicate to either report a missing required group or skip an empty optional one.
 * Otherwise they run CheckConstraints for the group, validate each field through its
 * ValidationInfoDictionary entry keyed by path, recurse into subgroups, and merge every failure
 * into one ValidationResult.
 */
using ZallaDor.Ncts.Klient;
using DataTypes.SimpleDataType;
using ZallaDor.PostLine.DataEF.Data;
using ZallaDor.PostLine.DataEF.Extensions;
using ZallaDor.PostLine.DataEF.Models.VExs;
using System.Collections.Generic;

namespace ZallaDor.PostLine.DataEF.Validations
{
    public static partial class CZ615C_Validation
    {
		#region Class Carrier
		/// <summary>
		/// Carrier is a required group. When none of its fields or its ContactPerson subgroup hold
		/// data, the method adds one error and returns at once. That error names the group by the
		/// last underscore segment of elementName, translated through NodeTranslations; for
		/// "Consignment_Carrier" the segment is "Carrier". In that case no constraint or field
		/// checks run.
		/// </summary>
		public static ValidationResult ValidateConsignment_Carrier(this VExs value, ParentInfo parent, VExs document, string elementName, string parentPath)
        {
            var result = new ValidationResult();
            // The used-check comes first here because an empty required group is reported as a
            // whole instead of producing one failure per empty field.
            var isUsed = value.ValidateConsignment_CarrierIsUsed();
            if (!isUsed)
            {
                // The failure carries the untranslated elementName and the incoming parentPath, so
                // it points at the group itself and not at any of its children.
                result.Errors.Add(new ValidationFailure
                {
                    ElementName = elementName,
                    ParentPath = parentPath,
                    ErrorMessage = string.Format("Skupina <b>{0}</b> musí být vyplněna", elementName.ExtractSubstringAfterLastDelimiter("_").TranslateXMLPath(VExs_Dictionaries.NodeTranslations, '/')),
                    Severity = ValidationSeverity.Error
                });

                return result;
            }
            ValidationResult validationResult;
            // Required is true and Constraints is null, so CheckConstraints receives no rule codes
            // for this group, only the summary and the required flag.
            var validationInfo = new ValidationInfo
            {
                ElementName = "Carrier",
                ValidationType = "Carrier",
                Summary = "DOPRAVCE",
                Required = true,
                Constraints = null
            };
            // The first argument is null because Carrier has no object of its own; its data lives
            // on the VExs, which is passed wrapped in a ParentInfo with no further parent. A null
            // result is tolerated and simply adds nothing.
            validationResult = CheckConstraints(null, new ParentInfo(value, null), document, validationInfo, parentPath);
            if (validationResult != null)
                result.Errors.AddRange(validationResult.Errors);
            if (!isUsed)
                return result;
            // Child paths are built from the last underscore segment. For example, if parentPath
            // is "P", fields of the carrier are reported under "P/Carrier".
            var newElementName = elementName.ExtractSubstringAfterLastDelimiter("_");
            var newParentPath = parentPath + @"/" + newElementName;
            // Field rules are looked up by their schema-like path, not by the property name, so
            // the key must match the dictionary entry exactly.
            validationInfo = ValidationInfoDictionary["/Consignment/Carrier/identificationNumber"];
            // Only results that report IsValid as false contribute errors. Fields are validated in
            // a fixed order, which is also the order their errors appear in the result.
            validationResult = value.Consignment_Carrier_identificationNumber.Validate(new ParentInfo(value, null), document, validationInfo, newParentPath);
            if (!validationResult.IsValid)
                result.Errors.AddRange(validationResult.Errors);
            // The subgroup receives its full underscore name so that it can derive "ContactPerson"
            // for its own path and messages. It receives newParentPath as its parent path.
            validationResult = value.ValidateConsignment_Carrier_ContactPerson(new ParentInfo(value, null), document, "Consignment_Carrier_ContactPerson", newParentPath);
            if (!validationResult.IsValid)
                result.Errors.AddRange(validationResult.Errors);
            return result;
        }

        /// <summary>
        /// An empty string counts the same as null, so a carrier whose only content is an empty
        /// identification number is treated as absent. The ContactPerson check is evaluated only
        /// when the identification number is empty.
        /// </summary>
        public static bool ValidateConsignment_CarrierIsUsed(this VExs value)
        {
            if (!string.IsNullOrEmpty(value.Consignment_Carrier_identificationNumber) || value.ValidateConsignment_Carrier_ContactPersonIsUsed())
                return true;
            else
                return false;
        }

		#endregion Class Carrier
		#region Class Consignor
		/// <summary>
		/// Consignor is optional. CheckConstraints runs before the used-check, so the listed
		/// group-level rules are evaluated even when every consignor field is empty. Only after
		/// that does an empty group return without field checks.
		/// </summary>
		public static ValidationResult ValidateConsignment_Consignor(this VExs value, ParentInfo parent, VExs document, string elementName, string parentPath)
        {
            var result = new ValidationResult();
            // The comma-separated codes are passed unchanged to CheckConstraints through
            // ValidationInfo.Constraints; this method does not split or interpret them.
            var constraints = @"C0281,B1869,B1867,G0122";            
            ValidationResult validationResult;
            var validationInfo = new ValidationInfo
            {
                ElementName = "Consignor",
                ValidationType = "Consignor",
                Summary = "ODESÍLATEL",
                Required = false,
                Constraints = constraints
            };
            validationResult = CheckConstraints(null, new ParentInfo(value, null), document, validationInfo, parentPath);
            if (validationResult != null)
                result.Errors.AddRange(validationResult.Errors);
            // isUsed is computed after the constraint pass. Reordering it in front of
            // CheckConstraints would suppress group-level rules for an empty consignor.
            var isUsed = value.ValidateConsignment_ConsignorIsUsed();
            if (!isUsed)
                return result;
            var newElementName = elementName.ExtractSubstringAfterLastDelimiter("_");
            var newParentPath = parentPath + @"/" + newElementName;
            // Identification number, name and address are checked in that order, each under the
            // "…/Consignor" path built above.
            validationInfo = ValidationInfoDictionary["/Consignment/Consignor/identificationNumber"];
            validationResult = value.Consignment_Consignor_identificationNumber.Validate(new ParentInfo(value, null), document, validationInfo, newParentPath);
            if (!validationResult.IsValid)
                result.Errors.AddRange(validationResult.Errors);
            validationInfo = ValidationInfoDictionary["/Consignment/Consignor/name"];
            validationResult = value.Consignment_Consignor_name.Validate(new ParentInfo(value, null), document, validationInfo, newParentPath);
            if (!validationResult.IsValid)
                result.Errors.AddRange(validationResult.Errors);
            // The address subgroup decides for itself whether it is used and what to report when
            // it is empty.
            validationResult = value.ValidateConsignment_Consignor_Address(new ParentInfo(value, null), document, "Consignment_Consignor_Address", newParentPath);
            if (!validationResult.IsValid)
                result.Errors.AddRange(validationResult.Errors);
            return result;
        }

        /// <summary>
        /// The consignor counts as used if its identification number or name is non-empty, or if
        /// any address field is filled. The address check runs only when both strings are empty.
        /// </summary>
        public static bool ValidateConsignment_ConsignorIsUsed(this VExs value)
        {
            if (!string.IsNullOrEmpty(value.Consignment_Consignor_identificationNumber) || !string.IsNullOrEmpty(value.Consignment_Consignor_name) || value.ValidateConsignment_Consignor_AddressIsUsed())
                return true;
            else
                return false;
        }

		#endregion Class Consignor
		#region Class Consignee
		/// <summary>
		/// Mirrors the consignor flow with its own constraint codes. Constraints are checked first,
		/// then an empty consignee returns, then its identification number, name and address are
		/// validated.
		/// </summary>
		public static ValidationResult ValidateConsignment_Consignee(this VExs value, ParentInfo parent, VExs document, string elementName, string parentPath)
        {
            var result = new ValidationResult();
            // Passed verbatim as ValidationInfo.Constraints for the group-level check.
            var constraints = @"C0222,B1865,G0065,B1863";            
            ValidationResult validationResult;
            var validationInfo = new ValidationInfo
            {
                ElementName = "Consignee",
                ValidationType = "Consignee",
                Summary = "PŘÍJEMCE",
                Required = false,
                Constraints = constraints
            };
            validationResult = CheckConstraints(null, new ParentInfo(value, null), document, validationInfo, parentPath);
            if (validationResult != null)
                result.Errors.AddRange(validationResult.Errors);
            // As with the consignor, the order matters: group constraints have already been
            // applied before an empty consignee short-circuits.
            var isUsed = value.ValidateConsignment_ConsigneeIsUsed();
            if (!isUsed)
                return result;
            var newElementName = elementName.ExtractSubstringAfterLastDelimiter("_");
            var newParentPath = parentPath + @"/" + newElementName;
            validationInfo = ValidationInfoDictionary["/Consignment/Consignee/identificationNumber"];
            validationResult = value.Consignment_Consignee_identificationNumber.Validate(new ParentInfo(value, null), document, validationInfo, newParentPath);
            if (!validationResult.IsValid)
                result.Errors.AddRange(validationResult.Errors);
            validationInfo = ValidationInfoDictionary["/Consignment/Consignee/name"];
            validationResult = value.Consignment_Consignee_name.Validate(new ParentInfo(value, null), document, validationInfo, newParentPath);
            if (!validationResult.IsValid)
                result.Errors.AddRange(validationResult.Errors);
            // The address errors come last, after the identification number and name, under the
            // "…/Consignee" path.
            validationResult = value.ValidateConsignment_Consignee_Address(new ParentInfo(value, null), document, "Consignment_Consignee_Address", newParentPath);
            if (!validationResult.IsValid)
                result.Errors.AddRange(validationResult.Errors);
            return result;
        }

        /// <summary>
        /// The same emptiness rule as for the consignor: blank strings count as missing, and the
        /// address predicate runs only when both strings are blank.
        /// </summary>
        public static bool ValidateConsignment_ConsigneeIsUsed(this VExs value)
        {
            if (!string.IsNullOrEmpty(value.Consignment_Consignee_identificationNumber) || !string.IsNullOrEmpty(value.Consignment_Consignee_name) || value.ValidateConsignment_Consignee_AddressIsUsed())
                return true;
            else
                return false;
        }

		#endregion Class Consignee
		#region Class AdditionalSupplyChainActor
		/// <summary>
		/// Validates an optional repeating list. Unlike the single groups, it passes the list
		/// itself and the caller's ParentInfo to CheckConstraints. An empty list, or one whose
		/// items are all blank, counts as unused and returns right after the constraint pass.
		/// </summary>
		public static ValidationResult ValidateList(this List<AdditionalSupplyChainActor> value, VExs parentDataType, ParentInfo parent, VExs document, string elementName, string parentPath)
        {
            var result = new ValidationResult();
            var isUsed = value.ValidateIsUsed();
            var newElementName = elementName.ExtractSubstringAfterLastDelimiter("_");
            var newParentPath = parentPath + @"/" + newElementName;
            ValidationResult validationResult;
            var validationInfo = new ValidationInfo
            {
                ElementName = "AdditionalSupplyChainActor",
                ValidationType = "AdditionalSupplyChainActor_1",
                Summary = "DALŠÍ ÚČASTNÍK DODAVATELSKÉHO ŘETĚZCE",
                Required = false,
                Constraints = "G0825"
            };
            // The list object is handed to CheckConstraints so that group-level rules can inspect
            // all occurrences at once.
            validationResult = CheckConstraints(value, parent, document, validationInfo, parentPath);
            if (validationResult != null)
                result.Errors.AddRange(validationResult.Errors);
            if (!isUsed)
                return result;
            // Positions start at 1 and advance for every item, including blank ones. For a list
            // [blank, filled], the filled item is validated with index 2, so its errors keep its
            // real position.
            var index = 1;
            foreach (var childItem in value)
            {
                // Each child receives the original elementName and parentPath and derives its own
                // path. Its ParentInfo chains the list onto the caller's parent.
                validationResult = childItem.Validate(parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, index);
                if (!validationResult.IsValid)
                    result.Errors.AddRange(validationResult.Errors);
                index += 1;
            }
            return result;
        }

        /// <summary>
        /// A blank actor returns an empty result, so gaps in an optional list are silently
        /// accepted. A filled one has each field validated with the given index, so that failures
        /// identify the occurrence.
        /// </summary>
        public static ValidationResult Validate(this AdditionalSupplyChainActor value, VExs parentDataType, ParentInfo parent, VExs document, string elementName, string parentPath, int index)
        {
            var result = new ValidationResult();
            if (!value.ValidateIsUsed())
                return result;
            var newElementName = elementName.ExtractSubstringAfterLastDelimiter("_");
            var newParentPath = parentPath + @"/" + newElementName;
            ValidationResult validationResult;
            var validationInfo = ValidationInfoDictionary["/Consignment/AdditionalSupplyChainActor/sequenceNumber"];
            // sequenceNumber is nullable, as the HasValue test in ValidateIsUsed shows. Its
            // Validate overload receives the index together with the field's dictionary entry.
            validationResult = value.sequenceNumber.Validate(new ParentInfo(value, parent), document, validationInfo, newParentPath, index);
            if (!validationResult.IsValid)
                result.Errors.AddRange(validationResult.Errors);
            validationInfo = ValidationInfoDictionary["/Consignment/AdditionalSupplyChainActor/role"];
            validationResult = value.role.Validate(new ParentInfo(value, parent), document, validationInfo, newParentPath, index);
            if (!validationResult.IsValid)
                result.Errors.AddRange(validationResult.Errors);
            validationInfo = ValidationInfoDictionary["/Consignment/AdditionalSupplyChainActor/identificationNumber"];
            validationResult = value.identificationNumber.Validate(new ParentInfo(value, parent), document, validationInfo, newParentPath, index);
            if (!validationResult.IsValid)
                result.Errors.AddRange(validationResult.Errors);
            return result;
        }

        /// <summary>
        /// Returns at the first used item, so the result is true if any occurrence has data. An
        /// empty list yields false.
        /// </summary>
        public static bool ValidateIsUsed(this List<AdditionalSupplyChainActor> value)
        {
            foreach (var childItem in value)
                if (childItem.ValidateIsUsed())
                    return true;
            return false;
        }

        /// <summary>
        /// An actor is used when it has a sequence number or a non-empty role or identification
        /// number.
        /// </summary>
        public static bool ValidateIsUsed(this AdditionalSupplyChainActor value)
        {
            if (value.sequenceNumber.HasValue || !string.IsNullOrEmpty(value.role) || !string.IsNullOrEmpty(value.identificationNumber))
                return true;
            else
                return false;
        }

		#endregion Class AdditionalSupplyChainActor
		#region Class TransportEquipment
		/// <summary>
		/// Same list pattern as the supply chain actors, but with this group's own constraint
		/// codes. TransportEquipment items also contain nested Seal and GoodsReference lists.
		/// </summary>
		public static ValidationResult ValidateList(this List<TransportEquipment> value, VExs parentDataType, ParentInfo parent, VExs document, string elementName, string parentPath)
        {
            var result = new ValidationResult();
            var isUsed = value.ValidateIsUsed();
            var newElementName = elementName.ExtractSubstringAfterLastDelimiter("_");
            var newParentPath = parentPath + @"/" + newElementName;
            ValidationResult validationResult;
            var validationInfo = new ValidationInfo
            {
                ElementName = "TransportEquipment",
                ValidationType = "TransportEquipment",
                Summary = "PŘEPRAVNÍ ZAŘÍZENÍ",
                Required = false,
                Constraints = "C0589,G0103"
            };
            validationResult = CheckConstraints(value, parent, document, validationInfo, parentPath);
            if (validationResult != null)
                result.Errors.AddRange(validationResult.Errors);
            if (!isUsed)
                return result;
            // The index is 1-based and advances over blank items too, matching the position of the
            // item in the list.
            var index = 1;
            foreach (var childItem in value)
            {
                validationResult = childItem.Validate(parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, index);
                if (!validationResult.IsValid)
                    result.Errors.AddRange(validationResult.Errors);
                index += 1;
            }
            return result;
        }

        /// <summary>
        /// Besides its three scalar fields, each equipment item validates its nested lists. Blank
        /// items return no errors.
        /// </summary>
        public static ValidationResult Validate(this TransportEquipment value, VExs parentDataType, ParentInfo parent, VExs document, string elementName, string parentPath, int index)
        {
            var result = new ValidationResult();
            if (!value.ValidateIsUsed())
                return result;
            var newElementName = elementName.ExtractSubstringAfterLastDelimiter("_");
            var newParentPath = parentPath + @"/" + newElementName;
            ValidationResult validationResult;
            var validationInfo = ValidationInfoDictionary["/Consignment/TransportEquipment/sequenceNumber"];
            validationResult = value.sequenceNumber.Validate(new ParentInfo(value, parent), document, validationInfo, newParentPath, index);
            if (!validationResult.IsValid)
                result.Errors.AddRange(validationResult.Errors);
            validationInfo = ValidationInfoDictionary["/Consignment/TransportEquipment/containerIdentificationNumber"];
            validationResult = value.containerIdentificationNumber.Validate(new ParentInfo(value, parent), document, validationInfo, newParentPath, index);
            if (!validationResult.IsValid)
                result.Errors.AddRange(validationResult.Errors);
            validationInfo = ValidationInfoDictionary["/Consignment/TransportEquipment/numberOfSeals"];
            validationResult = value.numberOfSeals.Validate(new ParentInfo(value, parent), document, validationInfo, newParentPath, index);
            if (!validationResult.IsValid)
                result.Errors.AddRange(validationResult.Errors);
            // The nested lists get a fixed element name, the equipment item as their
            // parentDataType, and a parent path that carries the item's position. For example,
            // with parentPath "P" and index 2, seal errors are placed under
            // "P/TransportEquipment[2]".
            validationResult = value.Seal.ValidateList(value, new ParentInfo(value, parent), document, "Seal", $"{newParentPath}[{index}]");
            if (!validationResult.IsValid)
                result.Errors.AddRange(validationResult.Errors);
            // GoodsReference is validated after Seal with the same indexed path and parent chain.
            validationResult = value.GoodsReference.ValidateList(value, new ParentInfo(value, parent), document, "GoodsReference", $"{newParentPath}[{index}]");
            if (!validationResult.IsValid)
                result.Errors.AddRange(validationResult.Errors);
            return result;
        }

        /// <summary>
        /// True as soon as one item reports data; an empty list is unused.
        /// </summary>
        public static bool ValidateIsUsed(this List<TransportEquipment> value)
        {
            foreach (var childItem in value)
                if (childItem.ValidateIsUsed())
                    return true;
            return false;
        }

        /// <summary>
        /// The nested lists count toward usage, so an item whose only content is a seal or a goods
        /// reference is still treated as filled and gets fully validated.
        /// </summary>
        public static bool ValidateIsUsed(this TransportEquipment value)
        {
            if (value.sequenceNumber.HasValue || !string.IsNullOrEmpty(value.containerIdentificationNumber) || value.numberOfSeals.HasValue || value.Seal.ValidateIsUsed() || value.GoodsReference.ValidateIsUsed())
                return true;
            return false;
        }

		#endregion Class TransportEquipment
		#region Class LocationOfGoods
		/// <summary>
		/// Location of goods is required and follows the carrier pattern. A completely empty group
		/// yields a single "must be filled" error and no further checks.
		/// </summary>
		public static ValidationResult ValidateConsignment_LocationOfGoods(this VExs value, ParentInfo parent, VExs document, string elementName, string parentPath)
        {
            var result = new ValidationResult();
            var isUsed = value.ValidateConsignment_LocationOfGoodsIsUsed();
            if (!isUsed)
            {
                result.Errors.Add(new ValidationFailure
                {
                    ElementName = elementName,
                    ParentPath = parentPath,
                    ErrorMessage = string.Format("Skupina <b>{0}</b> musí být vyplněna", elementName.ExtractSubstringAfterLastDelimiter("_").TranslateXMLPath(VExs_Dictionaries.NodeTranslations, '/')),
                    Severity = ValidationSeverity.Error
                });

                return result;
            }
            ValidationResult validationResult;
            // Required with no constraint codes; group-level rules here depend only on the summary
            // and required flag passed to CheckConstraints.
            var validationInfo = new ValidationInfo
            {
                ElementName = "LocationOfGoods",
                ValidationType = "LocationOfGoods",
                Summary = "UMÍSTĚNÍ ZBOŽÍ",
                Required = true,
                Constraints = null
            };
            validationResult = CheckConstraints(null, new ParentInfo(value, null), document, validationInfo, parentPath);
            if (validationResult != null)
                result.Errors.AddRange(validationResult.Errors);
            if (!isUsed)
                return result;
            // The five scalar fields below, and then the six subgroups, all report under
            // "…/LocationOfGoods".
            var newElementName = elementName.ExtractSubstringAfterLastDelimiter("_");
            var newParentPath = parentPath + @"/" + newElementName;
            validationInfo = ValidationInfoDictionary["/Consignment/LocationOfGoods/typeOfLocation"];
            validationResult = value.Consignment_LocationOfGoods_typeOfLocation.Validate(new ParentInfo(value, null), document, validationInfo, newParentPath);
            if (!validationResult.IsValid)
                result.Errors.AddRange(validationResult.Errors);
            validationInfo = ValidationInfoDictionary["/Consignment/LocationOfGoods/qualifierOfIdentification"];
            validationResult = value.Consignment_LocationOfGoods_qualifierOfIdentification.Validate(new ParentInfo(value, null), document, validationInfo, newParentPath);
            if (!validationResult.IsValid)
                result.Errors.AddRange(validationResult.Errors);
            validationInfo = ValidationInfoDictionary["/Consignment/LocationOfGoods/authorisationNumber"];
            validationResult = value.Consignment_LocationOfGoods_authorisationNumber.Validate(new ParentInfo(value, null), document, validationInfo, newParentPath);
            if (!validationResult.IsValid)
                result.Errors.AddRange(validationResult.Errors);
            validationInfo = ValidationInfoDictionary["/Consignment/LocationOfGoods/additionalIdentifier"];
            validationResult = value.Consignment_LocationOfGoods_additionalIdentifier.Validate(new ParentInfo(value, null), document, validationInfo, newParentPath);
            if (!validationResult.IsValid)
                result.Errors.AddRange(validationResult.Errors);
            validationInfo = ValidationInfoDictionary["/Consignment/LocationOfGoods/UNLocode"];
            validationResult = value.Consignment_LocationOfGoods_UNLocode.Validate(new ParentInfo(value, null), document, validationInfo, newParentPath);
            if (!validationResult.IsValid)
                result.Errors.AddRange(validationResult.Errors);
            // Each subgroup receives its full underscore name and decides for itself whether it is
            // used. An empty optional subgroup therefore adds only what its own method reports.
            validationResult = value.ValidateConsignment_LocationOfGoods_CustomsOffice(new ParentInfo(value, null), document, "Consignment_LocationOfGoods_CustomsOffice", newParentPath);
            if (!validationResult.IsValid)
                result.Errors.AddRange(validationResult.Errors);
            validationResult = value.ValidateConsignment_LocationOfGoods_GNSS(new ParentInfo(value, null), document, "Consignment_LocationOfGoods_GNSS", newParentPath);
            if (!validationResult.IsValid)
                result.Errors.AddRange(validationResult.Errors);
            validationResult = value.ValidateConsignment_LocationOfGoods_EconomicOperator(new ParentInfo(value, null), document, "Consignment_LocationOfGoods_EconomicOperator", newParentPath);
            if (!validationResult.IsValid)
                result.Errors.AddRange(validationResult.Errors);
            validationResult = value.ValidateConsignment_LocationOfGoods_Address(new ParentInfo(value, null), document, "Consignment_LocationOfGoods_Address", newParentPath);
            if (!validationResult.IsValid)
                result.Errors.AddRange(validationResult.Errors);
            validationResult = value.ValidateConsignment_LocationOfGoods_PostcodeAddress(new ParentInfo(value, null), document, "Consignment_LocationOfGoods_PostcodeAddress", newParentPath);
            if (!validationResult.IsValid)
                result.Errors.AddRange(validationResult.Errors);
            // ContactPerson is the last subgroup checked; its errors come after all
            // address-related ones.
            validationResult = value.ValidateConsignment_LocationOfGoods_ContactPerson(new ParentInfo(value, null), document, "Consignment_LocationOfGoods_ContactPerson", newParentPath);
            if (!validationResult.IsValid)
                result.Errors.AddRange(validationResult.Errors);
            return result;
        }

        /// <summary>
        /// The group is used if any of five strings is non-empty or any of six subgroups reports
        /// data. Evaluation stops at the first true term, so later subgroup predicates may not run.
        /// </summary>
        public static bool ValidateConsignment_LocationOfGoodsIsUsed(this VExs value)
        {
            if (!string.IsNullOrEmpty(value.Consignment_LocationOfGoods_typeOfLocation) || !string.IsNullOrEmpty(value.Consignment_LocationOfGoods_qualifierOfIdentification) || !string.IsNullOrEmpty(value.Consignment_LocationOfGoods_authorisationNumber) || !string.IsNullOrEmpty(value.Consignment_LocationOfGoods_additionalIdentifier) || !string.IsNullOrEmpty(value.Consignment_LocationOfGoods_UNLocode) || value.ValidateConsignment_LocationOfGoods_CustomsOfficeIsUsed() || value.ValidateConsignment_LocationOfGoods_GNSSIsUsed() || value.ValidateConsignment_LocationOfGoods_EconomicOperatorIsUsed() || value.ValidateConsignment_LocationOfGoods_AddressIsUsed() || value.ValidateConsignment_LocationOfGoods_PostcodeAddressIsUsed() || value.ValidateConsignment_LocationOfGoods_ContactPersonIsUsed())
                return true;
            else
                return false;
        }

		#endregion Class LocationOfGoods
		#region Class CountryOfRoutingOfConsignment
		/// <summary>
		/// A required repeating list. If the list is empty or every item is blank, one group-level
		/// error is added and the method returns before CheckConstraints. Otherwise constraints run
		/// on the whole list, and then every item is validated.
		/// </summary>
		public static ValidationResult ValidateList(this List<CountryOfRoutingOfConsignment> value, VExs parentDataType, ParentInfo parent, VExs document, string elementName, string parentPath)
        {
            var result = new ValidationResult();
            var isUsed = value.ValidateIsUsed();
            if (!isUsed)
            {
                // The group error has no ElementIndex because it concerns the list as a whole, not
                // one occurrence.
                result.Errors.Add(new ValidationFailure
                {
                    ElementName = elementName,
                    ParentPath = parentPath,
                    ErrorMessage = string.Format("Skupina <b>{0}</b> musí být vyplněna", elementName.ExtractSubstringAfterLastDelimiter("_").TranslateXMLPath(VExs_Dictionaries.NodeTranslations, '/')),
                    Severity = ValidationSeverity.Error
                });

                return result;
            }
            var newElementName = elementName.ExtractSubstringAfterLastDelimiter("_");
            var newParentPath = parentPath + @"/" + newElementName;
            ValidationResult validationResult;
            var validationInfo = new ValidationInfo
            {
                ElementName = "CountryOfRoutingOfConsignment",
                ValidationType = "CountryOfRoutingOfConsignment",
                Summary = "ZEMĚ NA TRASE ZÁSILKY",
                Required = true,
                Constraints = null
            };
            // Constraints are applied only to a list that has at least one filled item.
            validationResult = CheckConstraints(value, parent, document, validationInfo, parentPath);
            if (validationResult != null)
                result.Errors.AddRange(validationResult.Errors);
            if (!isUsed)
                return result;
            // Positions are 1-based and count every item, so a blank item in the middle still
            // shifts the numbering of the items after it.
            var index = 1;
            foreach (var childItem in value)
            {
                validationResult = childItem.Validate(parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, index);
                if (!validationResult.IsValid)
                    result.Errors.AddRange(validationResult.Errors);
                index += 1;
            }
            return result;
        }

        /// <summary>
        /// Unlike the optional lists, a blank item here is an error. For [filled, blank], the
        /// second item adds a "must be filled" failure with ElementIndex 2, and its fields are not
        /// checked.
        /// </summary>
        public static ValidationResult Validate(this CountryOfRoutingOfConsignment value, VExs parentDataType, ParentInfo parent, VExs document, string elementName, string parentPath, int index)
        {
            var result = new ValidationResult();
            if (!value.ValidateIsUsed())
            {
                // ElementIndex lets the failure point at the specific empty occurrence under the
                // unchanged parentPath.
                result.Errors.Add(new ValidationFailure
                {
                    ElementName = elementName,
                    ElementIndex = index,
                    ParentPath = parentPath,
                    ErrorMessage = string.Format("Skupina <b>{0}</b> musí být vyplněna", elementName.ExtractSubstringAfterLastDelimiter("_").TranslateXMLPath(VExs_Dictionaries.NodeTranslations, '/')),
                    Severity = ValidationSeverity.Error
                });

                return result;
            }
            var newElementName = elementName.ExtractSubstringAfterLastDelimiter("_");
            var newParentPath = parentPath + @"/" + newElementName;
            ValidationResult validationResult;
            // Sequence number and country are validated with the item's index under
            // "…/CountryOfRoutingOfConsignment".
            var validationInfo = ValidationInfoDictionary["/Consignment/CountryOfRoutingOfConsignment/sequenceNumber"];
            validationResult = value.sequenceNumber.Validate(new ParentInfo(value, parent), document, validationInfo, newParentPath, index);
            if (!validationResult.IsValid)
                result.Errors.AddRange(validationResult.Errors);
            validationInfo = ValidationInfoDictionary["/Consignment/CountryOfRoutingOfConsignment/country"];
            validationResult = value.country.Validate(new ParentInfo(value, parent), document, validationInfo, newParentPath, index);
            if (!validationResult.IsValid)
                result.Errors.AddRange(validationResult.Errors);
            return result;
        }

        /// <summary>
        /// Returns true at the first item with data; an empty list returns false, which the list
        /// validator reports as a missing group.
        /// </summary>
        public static bool ValidateIsUsed(this List<CountryOfRoutingOfConsignment> value)
        {
            foreach (var childItem in value)
                if (childItem.ValidateIsUsed())
                    return true;
            return false;
        }

        /// <summary>
        /// An item counts as filled with either a sequence number or a non-empty country; it does
        /// not need both.
        /// </summary>
        public static bool ValidateIsUsed(this CountryOfRoutingOfConsignment value)
        {
            if (value.sequenceNumber.HasValue || !string.IsNullOrEmpty(value.country))
                return true;
            else
                return false;
        }

		#endregion Class CountryOfRoutingOfConsignment
		#region Class PreviousDocument
		/// <summary>
		/// An optional repeating list with the same shape and constraint code as the supply chain
		/// actors. Constraints run on the whole list first, then an unused list returns, and then
		/// each item is validated by position.
		/// </summary>
		public static ValidationResult ValidateList(this List<PreviousDocument> value, VExs parentDataType, ParentInfo parent, VExs document, string elementName, string parentPath)
        {
            var result = new ValidationResult();
            var isUsed = value.ValidateIsUsed();
            var newElementName = elementName.ExtractSubstringAfterLastDelimiter("_");
            var newParentPath = parentPath + @"/" + newElementName;
            ValidationResult validationResult;
            var validationInfo = new ValidationInfo
            {
                ElementName = "PreviousDocument",
                ValidationType = "PreviousDocument_1",
                Summary = "PŘEDCHOZÍ DOKLAD",
                Required = false,
                Constraints = "G0825"
            };
            validationResult = CheckConstraints(value, parent, document, validationInfo, parentPath);
            if (validationResult != null)
                result.Errors.AddRange(validationResult.Errors);
            if (!isUsed)
                return result;
            var index = 1;
            // Each document is validated with its 1-based position; blank entries still consume an
            // index.
            foreach (var childItem in value)
            {
                validationResult = childItem.Validate(parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, index);
                if (!validationResult.IsValid)
                    result.Errors.AddRange(validationResult.Errors);
                index += 1;
            }
            return result;
        }

        /// <summary>
        /// A blank previous document produces no errors. A filled one has its sequence number, type
        /// and reference number validated in that order, each carrying the index.
        /// </summary>
        public static ValidationResult Validate(this PreviousDocument value, VExs parentDataType, ParentInfo parent, VExs document, string elementName, string parentPath, int index)
        {
            var result = new ValidationResult();
            if (!value.ValidateIsUsed())
                return result;
            var newElementName = elementName.ExtractSubstringAfterLastDelimiter("_");
            var newParentPath = parentPath + @"/" + newElementName;
            ValidationResult validationResult;
            var validationInfo = ValidationInfoDictionary["/Consignment/PreviousDocument/sequenceNumber"];
            validationResult = value.sequenceNumber.Validate(new ParentInfo(value, parent), document, validationInfo, newParentPath, index);
            if (!validationResult.IsValid)
                result.Errors.AddRange(validationResult.Errors);
            validationInfo = ValidationInfoDictionary["/Consignment/PreviousDocument/type"];
            validationResult = value.type.Validate(new ParentInfo(value, parent), document, validationInfo, newParentPath, index);
            if (!validationResult.IsValid)
                result.Errors.AddRange(validationResult.Errors);
            validationInfo = ValidationInfoDictionary["/Consignment/PreviousDocument/referenceNumber"];
            validationResult = value.referenceNumber.Validate(new ParentInfo(value, parent), document, validationInfo, newParentPath, index);
            if (!validationResult.IsValid)
                result.Errors.AddRange(validationResult.Errors);
            return result;
        }

        /// <summary>
        /// The list is used if any entry has data; an empty list is unused and skips the per-item
        /// checks.
        /// </summary>
        public static bool ValidateIsUsed(this List<PreviousDocument> value)
        {
            foreach (var childItem in value)
                if (childItem.ValidateIsUsed())
                    return true;
            return false;
        }

        /// <summary>
        /// An entry counts as filled when it has a sequence number or a non-empty type or reference
        /// number.
        /// </summary>
        public static bool ValidateIsUsed(this PreviousDocument value)
        {
            if (value.sequenceNumber.HasValue || !string.IsNullOrEmpty(value.type) || !string.IsNullOrEmpty(value.referenceNumber))
                return true;
            else
                return false;
        }

		#endregion Class PreviousDocument
	}
}
