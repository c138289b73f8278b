/*
 * Validates the commodity-related parts of a goods item in a VVyvoz document. These are additional
 * procedures, consignor and consignee addresses, the commodity code with its TARIC and national
 * additional code lists, dangerous goods, and goods measures with the nested special write-off
 * unit. Each group has an IsUsed predicate that reports whether any of its fields is filled, and a
 * validator that runs the group's own constraint check and then checks each field against a
 * ValidationInfo looked up by its schema path in ValidationInfoDictionary. All failures are
 * appended to one ValidationResult. List validators number items from 1 and pass that index down,
 * so field errors point at a specific entry, and the string Validate at the end is the shared leaf
 * check.
 */
using ZallaDor.Ncts.Klient;
using ZallaDor.PostLine.DataEF.Data;
using ZallaDor.PostLine.DataEF.Extensions;
using ZallaDor.PostLine.DataEF.Models;
using ZallaDor.PostLine.DataEF.Models.VVyvoz;
using System.Collections.Generic;

namespace ZallaDor.PostLine.DataEF.Validations
{
    public static partial class CZ515C_Validation
    {
        /// <summary>
        /// Validates one additional procedure entry. An entry with neither field set returns an
        /// empty result, so blank entries add no errors. index is the entry's 1-based position and
        /// is forwarded to both field checks so their error paths point at this entry.
        /// </summary>
        public static ValidationResult Validate(this AdditionalProcedure value, GoodsItem parentDataType, ParentInfo parent, VVyvoz document, string elementName, string parentPath, int index)
        {
            ValidationResult result = new ValidationResult();
            if (!value.ValidateIsUsed())
                return result;
            // actualPath extends parentPath with the part of elementName that
            // ExtractSubstringAfterLastDelimiter returns for the "_" delimiter. It becomes the
            // parent path of every field error below.
            string actualPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter(@"_");

            ValidationInfo info;
            ValidationResult validationResult;
			// Each field gets its own ValidationInfo keyed by its full schema path. A new
			// ParentInfo chains this entry onto the incoming parent before it is handed to the
			// field check.
			info = ValidationInfoDictionary["/GoodsShipment/GoodsItem/Procedure/AdditionalProcedure/sequenceNumber"];
			validationResult = value.sequenceNumber.Validate(new ParentInfo(value, parent), document, info, actualPath, index);
			// Errors are appended rather than returned early, so one call reports every failing
			// field, not just the first.
			if (!validationResult.IsValid)
				result.Errors.AddRange(validationResult.Errors);
			info = ValidationInfoDictionary["/GoodsShipment/GoodsItem/Procedure/AdditionalProcedure/additionalProcedure"];
			validationResult = value.additionalProcedure.Validate(new ParentInfo(value, parent), document, info, actualPath, index);
			if (!validationResult.IsValid)
				result.Errors.AddRange(validationResult.Errors);
			return result;
        }
		
        /// <summary>
        /// Returns true as soon as any entry is used, and an empty list counts as unused. The list
        /// is enumerated directly, so it must not be null.
        /// </summary>
        public static bool ValidateIsUsed(this List<AdditionalProcedure> value)
        {
            foreach (AdditionalProcedure item in value)
                if (item.ValidateIsUsed())
                    return true;
            return false;
        }
        
        /// <summary>
        /// An entry counts as used when sequenceNumber has a value or additionalProcedure is a
        /// non-empty string. A whitespace-only string still counts as used.
        /// </summary>
        public static bool ValidateIsUsed(this AdditionalProcedure value)
        {
            return 
				value.sequenceNumber.HasValue || 
				!string.IsNullOrEmpty(value.additionalProcedure);
        }

        /// <summary>
        /// Validates the consignor address, whose four fields are stored flat on GoodsItem with the
        /// Consignor_Address_ prefix. The group is optional. Its own constraint check runs first
        /// whether or not the group is filled, and the field checks run only when at least one
        /// field is set.
        /// </summary>
        public static ValidationResult ValidateConsignor_Address(this GoodsItem value, ParentInfo parent, VVyvoz document, string elementName, string parentPath)
        {
            ValidationResult result = new ValidationResult();
            bool isUsed = value.ValidateConsignor_AddressIsUsed();
            string actualPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter(@"_");

            ValidationInfo info;
            //Check for basic constraints of this element itself
            ValidationResult checkResult;
            // The group-level ValidationInfo is built inline rather than taken from
            // ValidationInfoDictionary. Required is false, so an empty group raises no
            // missing-group error, and Constraints carries the codes handed to CheckConstraints.
            info = new ValidationInfo() { ElementName = "Address", ValidationType = "Address_5", Summary = "ADRESA", Required = false, Constraints = "C0050" };
            // A group has no single value, so null is passed as the value and the GoodsItem
            // becomes the parent with no further parent. Errors use parentPath, not actualPath,
            // and a null result adds nothing.
            checkResult = CheckConstraints(null, new ParentInfo(value, null), document, info, parentPath);
            if (checkResult != null)
                result.Errors.AddRange(checkResult.Errors);
            // Stopping here after the constraint check means an empty address can only produce
            // constraint errors, never per-field errors.
            if (!isUsed)
                return result;

            ValidationResult validationResult;
			// All four fields are checked even after an earlier one fails, so several bad address
			// fields are reported together in one result.
			info = ValidationInfoDictionary["/GoodsShipment/GoodsItem/Consignor/Address/streetAndNumber"];
			validationResult = value.Consignor_Address_streetAndNumber.Validate(new ParentInfo(value, parent), document, info, actualPath);
			if (!validationResult.IsValid)
				result.Errors.AddRange(validationResult.Errors);
			info = ValidationInfoDictionary["/GoodsShipment/GoodsItem/Consignor/Address/postcode"];
			validationResult = value.Consignor_Address_postcode.Validate(new ParentInfo(value, parent), document, info, actualPath);
			if (!validationResult.IsValid)
				result.Errors.AddRange(validationResult.Errors);
			info = ValidationInfoDictionary["/GoodsShipment/GoodsItem/Consignor/Address/city"];
			validationResult = value.Consignor_Address_city.Validate(new ParentInfo(value, parent), document, info, actualPath);
			if (!validationResult.IsValid)
				result.Errors.AddRange(validationResult.Errors);
			info = ValidationInfoDictionary["/GoodsShipment/GoodsItem/Consignor/Address/country"];
			validationResult = value.Consignor_Address_country.Validate(new ParentInfo(value, parent), document, info, actualPath);
			if (!validationResult.IsValid)
				result.Errors.AddRange(validationResult.Errors);
			return result;
        }
		
        /// <summary>
        /// Used when any of the four consignor address fields is a non-empty string. This decides
        /// whether ValidateConsignor_Address goes on to the field checks.
        /// </summary>
        public static bool ValidateConsignor_AddressIsUsed(this GoodsItem value)
        {
            return 
				!string.IsNullOrEmpty(value.Consignor_Address_streetAndNumber) || 
				!string.IsNullOrEmpty(value.Consignor_Address_postcode) || 
				!string.IsNullOrEmpty(value.Consignor_Address_city) || 
				!string.IsNullOrEmpty(value.Consignor_Address_country);
        }

        /// <summary>
        /// Same flow as the consignor address, applied to the Consignee_Address_ fields with their
        /// own dictionary keys.
        /// </summary>
        public static ValidationResult ValidateConsignee_Address(this GoodsItem value, ParentInfo parent, VVyvoz document, string elementName, string parentPath)
        {
            ValidationResult result = new ValidationResult();
            bool isUsed = value.ValidateConsignee_AddressIsUsed();
            string actualPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter(@"_");

            ValidationInfo info;
            //Check for basic constraints of this element itself
            ValidationResult checkResult;
            // Shares the constraint codes of the consignor address group but carries its own
            // ValidationType.
            info = new ValidationInfo() { ElementName = "Address", ValidationType = "Address_6", Summary = "ADRESA", Required = false, Constraints = "C0050" };
            checkResult = CheckConstraints(null, new ParentInfo(value, null), document, info, parentPath);
            if (checkResult != null)
                result.Errors.AddRange(checkResult.Errors);
            if (!isUsed)
                return result;

            ValidationResult validationResult;
			info = ValidationInfoDictionary["/GoodsShipment/GoodsItem/Consignee/Address/streetAndNumber"];
			validationResult = value.Consignee_Address_streetAndNumber.Validate(new ParentInfo(value, parent), document, info, actualPath);
			if (!validationResult.IsValid)
				result.Errors.AddRange(validationResult.Errors);
			info = ValidationInfoDictionary["/GoodsShipment/GoodsItem/Consignee/Address/postcode"];
			validationResult = value.Consignee_Address_postcode.Validate(new ParentInfo(value, parent), document, info, actualPath);
			if (!validationResult.IsValid)
				result.Errors.AddRange(validationResult.Errors);
			info = ValidationInfoDictionary["/GoodsShipment/GoodsItem/Consignee/Address/city"];
			validationResult = value.Consignee_Address_city.Validate(new ParentInfo(value, parent), document, info, actualPath);
			if (!validationResult.IsValid)
				result.Errors.AddRange(validationResult.Errors);
			info = ValidationInfoDictionary["/GoodsShipment/GoodsItem/Consignee/Address/country"];
			validationResult = value.Consignee_Address_country.Validate(new ParentInfo(value, parent), document, info, actualPath);
			if (!validationResult.IsValid)
				result.Errors.AddRange(validationResult.Errors);
			return result;
        }
		
        /// <summary>
        /// Used when any of the four consignee address fields is a non-empty string.
        /// </summary>
        public static bool ValidateConsignee_AddressIsUsed(this GoodsItem value)
        {
            return 
				!string.IsNullOrEmpty(value.Consignee_Address_streetAndNumber) || 
				!string.IsNullOrEmpty(value.Consignee_Address_postcode) || 
				!string.IsNullOrEmpty(value.Consignee_Address_city) || 
				!string.IsNullOrEmpty(value.Consignee_Address_country);
        }

        /// <summary>
        /// Validates the mandatory commodity code group. Unlike the optional groups, an unused
        /// group yields exactly one error naming the group and returns at once, skipping the
        /// group's constraint check and all field checks. When the group is used, the two code
        /// strings are validated against dictionary entries and both additional code lists go
        /// through their ValidateList overloads.
        /// </summary>
        public static ValidationResult ValidateCommodity_CommodityCode(this GoodsItem value, ParentInfo parent, VVyvoz document, string elementName, string parentPath)
        {
            ValidationResult result = new ValidationResult();
            bool isUsed = value.ValidateCommodity_CommodityCodeIsUsed();
            if (!isUsed)
            {
                // The failure carries the raw elementName and parentPath. The group label in the
                // message is the extracted element name translated through
                // VVyvoz_Dictionaries.NodeTranslations, with '/' as the path separator.
                result.Errors.Add(new ValidationFailure() { ElementName = elementName, ParentPath = parentPath, ErrorMessage = $"Skupina <b>{elementName.ExtractSubstringAfterLastDelimiter(@"_").TranslateXMLPath(VVyvoz_Dictionaries.NodeTranslations, '/')}</b> musí být vyplněna", Severity = ValidationSeverity.Error });
                return result;
            }
            string actualPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter(@"_");

            ValidationInfo info;
            //Check for basic constraints of this element itself
            ValidationResult checkResult;
            // Required is true here, matching the missing-group error above. The group's
            // constraint check is reached only for a filled group.
            info = new ValidationInfo() { ElementName = "CommodityCode", ValidationType = "CommodityCode_1", Summary = "ZBOŽOVÝ KÓD", Required = true, Constraints = "RN042" };
            checkResult = CheckConstraints(null, new ParentInfo(value, null), document, info, parentPath);
            if (checkResult != null)
                result.Errors.AddRange(checkResult.Errors);
            if (!isUsed)
                return result;

            ValidationResult validationResult;
			info = ValidationInfoDictionary["/GoodsShipment/GoodsItem/Commodity/CommodityCode/harmonizedSystemSubHeadingCode"];
			validationResult = value.Commodity_CommodityCode_harmonizedSystemSubHeadingCode.Validate(new ParentInfo(value, parent), document, info, actualPath);
			if (!validationResult.IsValid)
				result.Errors.AddRange(validationResult.Errors);
			info = ValidationInfoDictionary["/GoodsShipment/GoodsItem/Commodity/CommodityCode/combinedNomenclatureCode"];
			validationResult = value.Commodity_CommodityCode_combinedNomenclatureCode.Validate(new ParentInfo(value, parent), document, info, actualPath);
			if (!validationResult.IsValid)
				result.Errors.AddRange(validationResult.Errors);
			// The list validators receive the GoodsItem as parentDataType and the literal property
			// name as elementName, from which each list derives its own path segment under
			// actualPath.
			validationResult = value.Commodity_CommodityCode_TARICAdditionalCode.ValidateList(value, new ParentInfo(value, parent), document, "Commodity_CommodityCode_TARICAdditionalCode", actualPath ?? "");
			if (!validationResult.IsValid)
				result.Errors.AddRange(validationResult.Errors);
			validationResult = value.Commodity_CommodityCode_NationalAdditionalCode.ValidateList(value, new ParentInfo(value, parent), document, "Commodity_CommodityCode_NationalAdditionalCode", actualPath ?? "");
			if (!validationResult.IsValid)
				result.Errors.AddRange(validationResult.Errors);
			return result;
        }
		
        /// <summary>
        /// The group counts as used if either code string is non-empty or any entry in either
        /// additional code list is used. Both lists are enumerated, so neither may be null.
        /// </summary>
        public static bool ValidateCommodity_CommodityCodeIsUsed(this GoodsItem value)
        {
            return 
				!string.IsNullOrEmpty(value.Commodity_CommodityCode_harmonizedSystemSubHeadingCode) || 
				!string.IsNullOrEmpty(value.Commodity_CommodityCode_combinedNomenclatureCode) || 
				value.Commodity_CommodityCode_TARICAdditionalCode.ValidateIsUsed() || 
				value.Commodity_CommodityCode_NationalAdditionalCode.ValidateIsUsed();
        }

        /// <summary>
        /// Validates the dangerous goods list. The list-level constraint check runs on the list
        /// itself regardless of its content. Items are validated only if at least one is used, and
        /// each receives its 1-based position.
        /// </summary>
        public static ValidationResult ValidateList(this List<DangerousGoods> value, GoodsItem parentDataType, ParentInfo parent, VVyvoz document, string elementName, string parentPath)
        {
            ValidationResult result = new ValidationResult();
            bool isUsed = value.ValidateIsUsed();
            string actualPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter(@"_");

            ValidationInfo info;
            //Check for basic constraints of this element itself
            ValidationResult checkResult;
            info = new ValidationInfo() { ElementName = "DangerousGoods", ValidationType = "DangerousGoods", Summary = "NEBEZPEČNÉ ZBOŽÍ", Required = false, Constraints = "G0300,RN042" };
            // Unlike the group validators, the list itself is the checked value and the incoming
            // parent is passed on unchanged.
            checkResult = value.CheckConstraints(parent, document, info, parentPath);
            if (checkResult != null)
                result.Errors.AddRange(checkResult.Errors);
            if (!isUsed)
                return result;

			// Counting starts at 1 and increases for every item, used or not, so a blank item
			// still takes a position. For example, items [blank, filled] give the filled one index
			// 2.
			int i = 1;
			foreach (DangerousGoods item in value)
			{
				// Items receive parentPath and elementName rather than actualPath, because each
				// item builds the same actualPath itself. The ParentInfo wraps the list, not the
				// individual item.
				ValidationResult validationResult = item.Validate(parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, i);
				if (!validationResult.IsValid)
				    result.Errors.AddRange(validationResult.Errors);
				i++;
			}
			return result;
        }
		
        /// <summary>
        /// Validates one dangerous goods entry. An entry with no sequence number and an empty
        /// UNNumber returns no errors. Both fields receive index, so their errors land on this
        /// entry's indexed path.
        /// </summary>
        public static ValidationResult Validate(this DangerousGoods value, GoodsItem parentDataType, ParentInfo parent, VVyvoz document, string elementName, string parentPath, int index)
        {
            ValidationResult result = new ValidationResult();
            if (!value.ValidateIsUsed())
                return result;
            string actualPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter(@"_");

            ValidationInfo info;
            ValidationResult validationResult;
			info = ValidationInfoDictionary["/GoodsShipment/GoodsItem/Commodity/DangerousGoods/sequenceNumber"];
			validationResult = value.sequenceNumber.Validate(new ParentInfo(value, parent), document, info, actualPath, index);
			if (!validationResult.IsValid)
				result.Errors.AddRange(validationResult.Errors);
			info = ValidationInfoDictionary["/GoodsShipment/GoodsItem/Commodity/DangerousGoods/UNNumber"];
			// UNNumber is a string, so it goes through the string Validate below, which appends
			// "[index]" to actualPath in its error paths.
			validationResult = value.UNNumber.Validate(new ParentInfo(value, parent), document, info, actualPath, index);
			if (!validationResult.IsValid)
				result.Errors.AddRange(validationResult.Errors);
			return result;
        }
		
        /// <summary>
        /// Returns true as soon as any dangerous goods entry is used, and an empty list counts as
        /// unused. The list must not be null.
        /// </summary>
        public static bool ValidateIsUsed(this List<DangerousGoods> value)
        {
            foreach (DangerousGoods item in value)
                if (item.ValidateIsUsed())
                    return true;
            return false;
        }
        
        /// <summary>
        /// Used when the sequence number is set or UNNumber is a non-empty string.
        /// </summary>
        public static bool ValidateIsUsed(this DangerousGoods value)
        {
            return 
				value.sequenceNumber.HasValue || 
				!string.IsNullOrEmpty(value.UNNumber);
        }

        /// <summary>
        /// Validates the mandatory goods measure group with the same required-group flow as the
        /// commodity code: an unused group gives one error and stops. When the group is used, the
        /// three numeric measures are checked, then the nested special write-off unit group through
        /// its own validator.
        /// </summary>
        public static ValidationResult ValidateCommodity_GoodsMeasure(this GoodsItem value, ParentInfo parent, VVyvoz document, string elementName, string parentPath)
        {
            ValidationResult result = new ValidationResult();
            bool isUsed = value.ValidateCommodity_GoodsMeasureIsUsed();
            if (!isUsed)
            {
                result.Errors.Add(new ValidationFailure() { ElementName = elementName, ParentPath = parentPath, ErrorMessage = $"Skupina <b>{elementName.ExtractSubstringAfterLastDelimiter(@"_").TranslateXMLPath(VVyvoz_Dictionaries.NodeTranslations, '/')}</b> musí být vyplněna", Severity = ValidationSeverity.Error });
                return result;
            }
            string actualPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter(@"_");

            ValidationInfo info;
            //Check for basic constraints of this element itself
            ValidationResult checkResult;
            // No Constraints value is set here, unlike most group infos in this file.
            info = new ValidationInfo() { ElementName = "GoodsMeasure", ValidationType = "GoodsMeasure", Summary = "MĚRNÉ JEDNOTKY", Required = true };
            checkResult = CheckConstraints(null, new ParentInfo(value, null), document, info, parentPath);
            if (checkResult != null)
                result.Errors.AddRange(checkResult.Errors);
            if (!isUsed)
                return result;

            ValidationResult validationResult;
			info = ValidationInfoDictionary["/GoodsShipment/GoodsItem/Commodity/GoodsMeasure/grossMass"];
			// These measures are nullable numeric values, so they go through the Validate
			// overloads for those types, not the string overload below. No index is passed because
			// the group is not a list entry.
			validationResult = value.Commodity_GoodsMeasure_grossMass.Validate(new ParentInfo(value, parent), document, info, actualPath);
			if (!validationResult.IsValid)
				result.Errors.AddRange(validationResult.Errors);
			info = ValidationInfoDictionary["/GoodsShipment/GoodsItem/Commodity/GoodsMeasure/netMass"];
			validationResult = value.Commodity_GoodsMeasure_netMass.Validate(new ParentInfo(value, parent), document, info, actualPath);
			if (!validationResult.IsValid)
				result.Errors.AddRange(validationResult.Errors);
			info = ValidationInfoDictionary["/GoodsShipment/GoodsItem/Commodity/GoodsMeasure/supplementaryUnits"];
			validationResult = value.Commodity_GoodsMeasure_supplementaryUnits.Validate(new ParentInfo(value, parent), document, info, actualPath);
			if (!validationResult.IsValid)
				result.Errors.AddRange(validationResult.Errors);
			// The nested group gets actualPath as its parent path, so its own path is the
			// GoodsMeasure path plus its extracted element name.
			validationResult = value.ValidateCommodity_GoodsMeasure_SpecialWriteOffMeasurementUnit(new ParentInfo(value, parent), document, "Commodity_GoodsMeasure_SpecialWriteOffMeasurementUnit", actualPath ?? "");
			if (!validationResult.IsValid)
				result.Errors.AddRange(validationResult.Errors);
			return result;
        }
		
        /// <summary>
        /// The group is used if any mass or unit value is set or the nested special write-off unit
        /// is used. Filling only that nested quantity is therefore enough to avoid the
        /// missing-group error.
        /// </summary>
        public static bool ValidateCommodity_GoodsMeasureIsUsed(this GoodsItem value)
        {
            return 
				value.Commodity_GoodsMeasure_grossMass.HasValue || 
				value.Commodity_GoodsMeasure_netMass.HasValue || 
				value.Commodity_GoodsMeasure_supplementaryUnits.HasValue || 
				value.ValidateCommodity_GoodsMeasure_SpecialWriteOffMeasurementUnitIsUsed();
        }

        /// <summary>
        /// Validates the TARIC additional code list with the same flow as the dangerous goods list.
        /// The list-level constraint check always runs, item checks run only when some item is
        /// used, and positions are numbered from 1.
        /// </summary>
        public static ValidationResult ValidateList(this List<TARICAdditionalCode> value, GoodsItem parentDataType, ParentInfo parent, VVyvoz document, string elementName, string parentPath)
        {
            ValidationResult result = new ValidationResult();
            bool isUsed = value.ValidateIsUsed();
            string actualPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter(@"_");

            ValidationInfo info;
            //Check for basic constraints of this element itself
            ValidationResult checkResult;
            info = new ValidationInfo() { ElementName = "TARICAdditionalCode", ValidationType = "TARICAdditionalCode", Summary = "DOPLŇKOVÝ KÓD TARIC", Required = false, Constraints = "C0869" };
            checkResult = value.CheckConstraints(parent, document, info, parentPath);
            if (checkResult != null)
                result.Errors.AddRange(checkResult.Errors);
            if (!isUsed)
                return result;

			int i = 1;
			foreach (TARICAdditionalCode item in value)
			{
				ValidationResult validationResult = item.Validate(parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, i);
				if (!validationResult.IsValid)
				    result.Errors.AddRange(validationResult.Errors);
				i++;
			}
			return result;
        }
		
        /// <summary>
        /// Validates one TARIC additional code entry. An entry with neither field set adds no
        /// errors, and index is forwarded to both field checks.
        /// </summary>
        public static ValidationResult Validate(this TARICAdditionalCode value, GoodsItem parentDataType, ParentInfo parent, VVyvoz document, string elementName, string parentPath, int index)
        {
            ValidationResult result = new ValidationResult();
            if (!value.ValidateIsUsed())
                return result;
            string actualPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter(@"_");

            ValidationInfo info;
            ValidationResult validationResult;
			info = ValidationInfoDictionary["/GoodsShipment/GoodsItem/Commodity/CommodityCode/TARICAdditionalCode/sequenceNumber"];
			validationResult = value.sequenceNumber.Validate(new ParentInfo(value, parent), document, info, actualPath, index);
			if (!validationResult.IsValid)
				result.Errors.AddRange(validationResult.Errors);
			info = ValidationInfoDictionary["/GoodsShipment/GoodsItem/Commodity/CommodityCode/TARICAdditionalCode/taricAdditionalCode"];
			validationResult = value.taricAdditionalCode.Validate(new ParentInfo(value, parent), document, info, actualPath, index);
			if (!validationResult.IsValid)
				result.Errors.AddRange(validationResult.Errors);
			return result;
        }
		
        /// <summary>
        /// Returns true as soon as any TARIC entry is used, and an empty list counts as unused.
        /// </summary>
        public static bool ValidateIsUsed(this List<TARICAdditionalCode> value)
        {
            foreach (TARICAdditionalCode item in value)
                if (item.ValidateIsUsed())
                    return true;
            return false;
        }
        
        /// <summary>
        /// Used when the sequence number is set or the TARIC code string is non-empty.
        /// </summary>
        public static bool ValidateIsUsed(this TARICAdditionalCode value)
        {
            return 
				value.sequenceNumber.HasValue || 
				!string.IsNullOrEmpty(value.taricAdditionalCode);
        }

        /// <summary>
        /// Same list flow for national additional codes. Its ValidationInfo carries no Constraints
        /// value, so the list-level check gets no constraint codes.
        /// </summary>
        public static ValidationResult ValidateList(this List<NationalAdditionalCode> value, GoodsItem parentDataType, ParentInfo parent, VVyvoz document, string elementName, string parentPath)
        {
            ValidationResult result = new ValidationResult();
            bool isUsed = value.ValidateIsUsed();
            string actualPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter(@"_");

            ValidationInfo info;
            //Check for basic constraints of this element itself
            ValidationResult checkResult;
            info = new ValidationInfo() { ElementName = "NationalAdditionalCode", ValidationType = "NationalAdditionalCode", Summary = "VNITROSTÁTNÍ DOPLŇKOVÝ KÓD", Required = false };
            checkResult = value.CheckConstraints(parent, document, info, parentPath);
            if (checkResult != null)
                result.Errors.AddRange(checkResult.Errors);
            if (!isUsed)
                return result;

			int i = 1;
			foreach (NationalAdditionalCode item in value)
			{
				ValidationResult validationResult = item.Validate(parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, i);
				if (!validationResult.IsValid)
				    result.Errors.AddRange(validationResult.Errors);
				i++;
			}
			return result;
        }
		
        /// <summary>
        /// Validates one national additional code entry, with the same empty-entry shortcut and
        /// index forwarding as the other entry validators.
        /// </summary>
        public static ValidationResult Validate(this NationalAdditionalCode value, GoodsItem parentDataType, ParentInfo parent, VVyvoz document, string elementName, string parentPath, int index)
        {
            ValidationResult result = new ValidationResult();
            if (!value.ValidateIsUsed())
                return result;
            string actualPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter(@"_");

            ValidationInfo info;
            ValidationResult validationResult;
			info = ValidationInfoDictionary["/GoodsShipment/GoodsItem/Commodity/CommodityCode/NationalAdditionalCode/sequenceNumber"];
			validationResult = value.sequenceNumber.Validate(new ParentInfo(value, parent), document, info, actualPath, index);
			if (!validationResult.IsValid)
				result.Errors.AddRange(validationResult.Errors);
			info = ValidationInfoDictionary["/GoodsShipment/GoodsItem/Commodity/CommodityCode/NationalAdditionalCode/nationalAdditionalCode"];
			validationResult = value.nationalAdditionalCode.Validate(new ParentInfo(value, parent), document, info, actualPath, index);
			if (!validationResult.IsValid)
				result.Errors.AddRange(validationResult.Errors);
			return result;
        }
		
        /// <summary>
        /// Returns true as soon as any national additional code entry is used, and an empty list
        /// counts as unused.
        /// </summary>
        public static bool ValidateIsUsed(this List<NationalAdditionalCode> value)
        {
            foreach (NationalAdditionalCode item in value)
                if (item.ValidateIsUsed())
                    return true;
            return false;
        }
        
        /// <summary>
        /// Used when the sequence number is set or the national code string is non-empty.
        /// </summary>
        public static bool ValidateIsUsed(this NationalAdditionalCode value)
        {
            return 
				value.sequenceNumber.HasValue || 
				!string.IsNullOrEmpty(value.nationalAdditionalCode);
        }

        /// <summary>
        /// Validates the optional special write-off measurement unit nested in the goods measure.
        /// The constraint check always runs. The unit-and-qualifier string and the quantity are
        /// checked only when either one is set.
        /// </summary>
        public static ValidationResult ValidateCommodity_GoodsMeasure_SpecialWriteOffMeasurementUnit(this GoodsItem value, ParentInfo parent, VVyvoz document, string elementName, string parentPath)
        {
            ValidationResult result = new ValidationResult();
            bool isUsed = value.ValidateCommodity_GoodsMeasure_SpecialWriteOffMeasurementUnitIsUsed();
            string actualPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter(@"_");

            ValidationInfo info;
            //Check for basic constraints of this element itself
            ValidationResult checkResult;
            info = new ValidationInfo() { ElementName = "SpecialWriteOffMeasurementUnit", ValidationType = "SpecialWriteOffMeasurementUnit", Summary = "Zvláštní odpisová měrná jednotka", Required = false, Constraints = "CN036" };
            // As in the other group validators, null is the value and the GoodsItem is the parent,
            // with parentPath as the error path.
            checkResult = CheckConstraints(null, new ParentInfo(value, null), document, info, parentPath);
            if (checkResult != null)
                result.Errors.AddRange(checkResult.Errors);
            if (!isUsed)
                return result;

            ValidationResult validationResult;
			info = ValidationInfoDictionary["/GoodsShipment/GoodsItem/Commodity/GoodsMeasure/SpecialWriteOffMeasurementUnit/measurementUnitAndQualifier"];
			validationResult = value.Commodity_GoodsMeasure_SpecialWriteOffMeasurementUnit_measurementUnitAndQualifier.Validate(new ParentInfo(value, parent), document, info, actualPath);
			if (!validationResult.IsValid)
				result.Errors.AddRange(validationResult.Errors);
			info = ValidationInfoDictionary["/GoodsShipment/GoodsItem/Commodity/GoodsMeasure/SpecialWriteOffMeasurementUnit/quantity"];
			validationResult = value.Commodity_GoodsMeasure_SpecialWriteOffMeasurementUnit_quantity.Validate(new ParentInfo(value, parent), document, info, actualPath);
			if (!validationResult.IsValid)
				result.Errors.AddRange(validationResult.Errors);
			return result;
        }
		
        /// <summary>
        /// Used when the unit-and-qualifier string is non-empty or the quantity has a value.
        /// ValidateCommodity_GoodsMeasureIsUsed also relies on this, so the nested unit alone makes
        /// the whole measure group count as used.
        /// </summary>
        public static bool ValidateCommodity_GoodsMeasure_SpecialWriteOffMeasurementUnitIsUsed(this GoodsItem value)
        {
            return 
				!string.IsNullOrEmpty(value.Commodity_GoodsMeasure_SpecialWriteOffMeasurementUnit_measurementUnitAndQualifier) || 
				value.Commodity_GoodsMeasure_SpecialWriteOffMeasurementUnit_quantity.HasValue;
        }

        /// <summary>
        /// Leaf validation shared by every string field above. Checks run in a fixed order. A
        /// required value that is null or empty fails on its own and stops; otherwise range,
        /// codelist membership and cross-field constraints all run and their errors are combined.
        /// parentIndex, when given, marks which list entry the value belongs to.
        /// </summary>
        public static ValidationResult Validate(this string value, ParentInfo parentData, VVyvoz document, ValidationInfo validationInfo, string parentPath, int? parentIndex = null)
        {
            ValidationResult result = new ValidationResult();

            // If empty and required
            if (string.IsNullOrEmpty(value) && validationInfo.Required)
            {
                // Worked example: parentPath "/GoodsShipment/GoodsItem/Commodity/DangerousGoods"
                // with parentIndex 2 gives ParentPath
                // "/GoodsShipment/GoodsItem/Commodity/DangerousGoods[2]". Without an index the
                // path is unchanged. The message quotes Summary rather than ElementName.
                result.Errors.Add(new ValidationFailure() { ElementName = validationInfo.ElementName, ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""), ErrorMessage = $"Hodnota <b>{validationInfo.Summary}</b> musí být vyplněna", Severity = ValidationSeverity.Error });
                return result;
            }

            // Check for range
            ValidationResult rangeResult = ValidationExtensions.ChackRange(value, validationInfo, parentPath, parentIndex);
            // An empty optional value is not short-circuited, so ChackRange also receives null or
            // empty input.
            if (!rangeResult.IsValid)
                result.Errors.AddRange(rangeResult.Errors);

            // Look if value exists in CodeList
            if (validationInfo.Codelist != null && validationInfo.Codelist.Length > 0)
            {
                // The codelist check runs only when the info names at least one codelist, and it
                // looks the value up in the class's Codelists.
                ValidationResult clResult = ValidationExtensions.CheckIsInCodelist(value, validationInfo, parentPath, parentIndex, Codelists);
                if (!clResult.IsValid)
                    result.Errors.AddRange(clResult.Errors);
            }
			
            // Look if value conforms to defined Cross-field validation rules
            ValidationResult cfResult = value.CheckConstraints(parentData, document, validationInfo, parentPath, parentIndex);
            // Constraints are evaluated even when the range or codelist checks have already
            // failed, so all three kinds of error can appear together. A null result counts as no
            // errors.
            if (cfResult != null)
                result.Errors.AddRange(cfResult.Errors);
			
            return result;
        }
    }
}
