/*
 * Validates parts of a DovozDU import declaration: the goods-item child lists, the mandatory
 * commodity and weight groups, the guarantee references and the consignee address. Every failure
 * is collected into one ValidationResult, so checking does not stop at the first error. Most group
 * and list methods first ask an IsUsed method whether the group holds any data. They then call
 * CheckConstraints with an inline ValidationInfo for group-wide rules, and pass each field to a
 * Validate overload whose rules come from ValidationInfoDictionary under the field's absolute
 * path. List methods number entries from 1 and pass that index down, and each level wraps its
 * object in a new ParentInfo so lower checks receive their ancestor chain.
 */
using System.Collections.Generic;
using ZallaDor.PostLine.DataEF.Models.Import;
using ZallaDor.PostLine.DataEF.Models.Export;
using ZallaDor.PostLine.DataEF.Extensions;
using System.Xml.Serialization;
using System.Xml;
using ZallaDor.Ncts.Klient;
using static ZallaDor.PostLine.DataEF.Data.DovozDU_Dictionaries;
namespace ZallaDor.PostLine.DataEF.Validations
{
using ZallaDor.PostLine.DataEF.Models.DovozDU;
    public static partial class CZ385C_Validation
    {
        /// <summary>
        /// Validates one guarantee reference at the given list position. Each of its six fields is
        /// checked on its own against the rules stored under its absolute path, and failures are
        /// appended in field order, so one bad field does not hide errors in the others. Every
        /// field check gets a fresh ParentInfo that has this entry as its object and the caller's
        /// chain behind it.
        /// </summary>
        public static ValidationResult Validate(this guaranteeReference value, DovozDU parentDataType, ParentInfo parent, DovozDU document, string elementName, string parentPath, int index)
        {
            var result = new ValidationResult();
            // An entry whose fields are all null or empty counts as absent and returns an empty
            // result with no errors, so blank placeholder rows produce no field failures.
            if (!value.ValidateIsUsed())
            {
                return result;
            }
            ValidationResult tempResult;
            ValidationInfo validationInfo;
            // elementPath is the caller's parentPath, a slash, and whatever
            // ExtractSubstringAfterLastDelimiter returns for elementName with the underscore
            // delimiter. It is passed to every field check. The dictionary keys below are fixed
            // absolute paths and do not depend on it.
            string elementPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
            validationInfo = ValidationInfoDictionary["/guarantee/guaranteeReference/sequenceNumber"];
            tempResult = Validate(value.sequenceNumber, new ParentInfo(value, parent), document, validationInfo, elementPath, index);
            if (!tempResult.IsValid) result.Errors.AddRange(tempResult.Errors);
            validationInfo = ValidationInfoDictionary["/guarantee/guaranteeReference/GRN"];
            tempResult = Validate(value.GRN, new ParentInfo(value, parent), document, validationInfo, elementPath, index);
            if (!tempResult.IsValid) result.Errors.AddRange(tempResult.Errors);
            validationInfo = ValidationInfoDictionary["/guarantee/guaranteeReference/accessCode"];
            tempResult = Validate(value.accessCode, new ParentInfo(value, parent), document, validationInfo, elementPath, index);
            if (!tempResult.IsValid) result.Errors.AddRange(tempResult.Errors);
            validationInfo = ValidationInfoDictionary["/guarantee/guaranteeReference/amountToBeCovered"];
            tempResult = Validate(value.amountToBeCovered, new ParentInfo(value, parent), document, validationInfo, elementPath, index);
            if (!tempResult.IsValid) result.Errors.AddRange(tempResult.Errors);
            validationInfo = ValidationInfoDictionary["/guarantee/guaranteeReference/amount"];
            tempResult = Validate(value.amount, new ParentInfo(value, parent), document, validationInfo, elementPath, index);
            if (!tempResult.IsValid) result.Errors.AddRange(tempResult.Errors);
            validationInfo = ValidationInfoDictionary["/guarantee/guaranteeReference/variableSymbol"];
            tempResult = Validate(value.variableSymbol, new ParentInfo(value, parent), document, validationInfo, elementPath, index);
            if (!tempResult.IsValid) result.Errors.AddRange(tempResult.Errors);
            return result;
        }
        /// <summary>
        /// Reports whether at least one guarantee reference holds data. It stops at the first used
        /// entry, and an empty list returns false.
        /// </summary>
        public static bool ValidateIsUsed(this List<guaranteeReference> value)
        {
            foreach (var item in value)
            {
                if (item.ValidateIsUsed()) return true;
            }
            return false;
        }
        /// <summary>
        /// Empty strings are treated like missing values. An entry with GRN set to "" and every
        /// other field null is therefore unused, while a single filled field makes the whole entry
        /// used.
        /// </summary>
        public static bool ValidateIsUsed(this guaranteeReference value)
        {
            if (value.sequenceNumber == null &&
                string.IsNullOrEmpty(value.GRN) &&
                string.IsNullOrEmpty(value.accessCode) &&
                value.amountToBeCovered == null &&
                value.amount == null &&
                string.IsNullOrEmpty(value.variableSymbol))

            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Validates the consignee address, which is stored as flat consignment_consignee_address_*
        /// properties on the DovozDU root rather than as a child object. The group constraint check
        /// runs before the isUsed early return, so it runs even for an empty address; only the five
        /// field checks are skipped. The field checks get the root as their ParentInfo object with
        /// no further ancestors, and no index, because the address occurs once.
        /// </summary>
        public static ValidationResult Validateconsignment_consignee_address(this DovozDU value, ParentInfo parent, DovozDU document, string elementName, string parentPath)
        {
            var result = new ValidationResult();
            bool isUsed = value.Validateconsignment_consignee_addressIsUsed();
            ValidationResult tempResult;
            ValidationInfo validationInfo;
            string elementPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
            // Required is false here, and unlike commodity and weight, no group error is added
            // when the address is empty.
            validationInfo = new ValidationInfo() { ElementName = "address", ValidationType = "address", Summary = "ADRESA", Required = false, Constraints = "CN001" };
            // CheckConstraints receives null as the value and parentPath rather than elementPath.
            // Its result is tested for null instead of IsValid, so a null return adds nothing.
            tempResult = CheckConstraints(null, new ParentInfo(value, null), document, validationInfo, parentPath, default);
            if (tempResult != null) result.Errors.AddRange(tempResult.Errors);
            if (!isUsed) return result;
            validationInfo = ValidationInfoDictionary["/consignment/consignee/address/city"];
            tempResult = Validate(value.consignment_consignee_address_city, new ParentInfo(value, null), document, validationInfo, elementPath);
            if (!tempResult.IsValid) result.Errors.AddRange(tempResult.Errors);
            validationInfo = ValidationInfoDictionary["/consignment/consignee/address/country"];
            tempResult = Validate(value.consignment_consignee_address_country, new ParentInfo(value, null), document, validationInfo, elementPath);
            if (!tempResult.IsValid) result.Errors.AddRange(tempResult.Errors);
            validationInfo = ValidationInfoDictionary["/consignment/consignee/address/street"];
            tempResult = Validate(value.consignment_consignee_address_street, new ParentInfo(value, null), document, validationInfo, elementPath);
            if (!tempResult.IsValid) result.Errors.AddRange(tempResult.Errors);
            validationInfo = ValidationInfoDictionary["/consignment/consignee/address/postCode"];
            tempResult = Validate(value.consignment_consignee_address_postCode, new ParentInfo(value, null), document, validationInfo, elementPath);
            if (!tempResult.IsValid) result.Errors.AddRange(tempResult.Errors);
            validationInfo = ValidationInfoDictionary["/consignment/consignee/address/number"];
            tempResult = Validate(value.consignment_consignee_address_number, new ParentInfo(value, null), document, validationInfo, elementPath);
            if (!tempResult.IsValid) result.Errors.AddRange(tempResult.Errors);
            return result;
        }
        /// <summary>
        /// Returns true as soon as any of the five address strings is non-empty. A whitespace-only
        /// string counts as filled, because only null and "" are rejected.
        /// </summary>
        public static bool Validateconsignment_consignee_addressIsUsed(this DovozDU value)
        {
            if (!string.IsNullOrEmpty(value.consignment_consignee_address_city)) return true;
            if (!string.IsNullOrEmpty(value.consignment_consignee_address_country)) return true;
            if (!string.IsNullOrEmpty(value.consignment_consignee_address_street)) return true;
            if (!string.IsNullOrEmpty(value.consignment_consignee_address_postCode)) return true;
            if (!string.IsNullOrEmpty(value.consignment_consignee_address_number)) return true;
            return false;
        }

        /// <summary>
        /// Validates the additional-information list of a goods item. The list-wide constraint
        /// check runs first on every call. The method then returns if no entry holds data, and
        /// otherwise validates each entry with its 1-based position. parentDataType is handed to
        /// each entry unchanged.
        /// </summary>
        public static ValidationResult ValidateList(this List<additionalInformation> value, goodsItem parentDataType, ParentInfo parent, DovozDU document, string elementName, string parentPath)
        {
            var result = new ValidationResult();

            bool isUsed = value.ValidateIsUsed();

            string listPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
            ValidationResult tempResult;
            ValidationInfo validationInfo;
            validationInfo = new ValidationInfo() { ElementName = "additionalInformation", ValidationType = "additionalInformation", Summary = "ZVLÁŠTNÍ ZÁZNAMY", Required = false, Constraints = null };
            // The list itself is passed as the value, and the call comes before the isUsed return,
            // so these constraints also see an empty list or one that holds only blank entries.
            tempResult = CheckConstraints(value, parent, document, validationInfo, parentPath, default);
            if (tempResult != null) result.Errors.AddRange(tempResult.Errors);
            if (!isUsed) return result;
            // The counter advances for every entry, used or blank, so the index always equals the
            // entry's position in the list. In a list of [blank, filled], the filled entry is
            // validated with index 2.
            int elementIndex = 1;
            foreach (var item in value)
            {
                // Each entry gets a ParentInfo whose object is the list, chained onto the caller's
                // parent, plus the unchanged elementName and parentPath. All siblings therefore
                // build the same elementPath and are told apart only by index.
                tempResult = Validate(item, parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, elementIndex);
                if (!tempResult.IsValid) result.Errors.AddRange(tempResult.Errors);
                elementIndex++;
            }
            return result;
        }
        /// <summary>
        /// Validates one additional-information entry. It returns an empty result when the entry's
        /// ValidateIsUsed is false, and otherwise checks sequence number, code and text, keeping
        /// every failure.
        /// </summary>
        public static ValidationResult Validate(this additionalInformation value, goodsItem parentDataType, ParentInfo parent, DovozDU document, string elementName, string parentPath, int index)
        {
            var result = new ValidationResult();
            if (!value.ValidateIsUsed())
            {
                return result;
            }
            ValidationResult tempResult;
            ValidationInfo validationInfo;
            string elementPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
            // The keys are absolute paths under /consignment/goodsItem, so the same rules apply to
            // every goods item; only elementPath and index change between calls.
            validationInfo = ValidationInfoDictionary["/consignment/goodsItem/additionalInformation/sequenceNumber"];
            tempResult = Validate(value.sequenceNumber, new ParentInfo(value, parent), document, validationInfo, elementPath, index);
            if (!tempResult.IsValid) result.Errors.AddRange(tempResult.Errors);
            validationInfo = ValidationInfoDictionary["/consignment/goodsItem/additionalInformation/code"];
            tempResult = Validate(value.code, new ParentInfo(value, parent), document, validationInfo, elementPath, index);
            if (!tempResult.IsValid) result.Errors.AddRange(tempResult.Errors);
            validationInfo = ValidationInfoDictionary["/consignment/goodsItem/additionalInformation/text"];
            tempResult = Validate(value.text, new ParentInfo(value, parent), document, validationInfo, elementPath, index);
            if (!tempResult.IsValid) result.Errors.AddRange(tempResult.Errors);
            return result;
        }
        /// <summary>
        /// Follows the same flow as the additional-information list: list-wide constraints first,
        /// an early return when no actor entry holds data, then per-entry validation with a counter
        /// that starts at 1.
        /// </summary>
        public static ValidationResult ValidateList(this List<additionalSupplyChainActor> value, goodsItem parentDataType, ParentInfo parent, DovozDU document, string elementName, string parentPath)
        {
            var result = new ValidationResult();

            bool isUsed = value.ValidateIsUsed();

            string listPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
            ValidationResult tempResult;
            ValidationInfo validationInfo;
            validationInfo = new ValidationInfo() { ElementName = "additionalSupplyChainActor", ValidationType = "additionalSupplyChainActor", Summary = "DALŠÍ ÚČASTNÍK DODAVATELSKÉHO ŘETĚZCE", Required = false, Constraints = null };
            tempResult = CheckConstraints(value, parent, document, validationInfo, parentPath, default);
            if (tempResult != null) result.Errors.AddRange(tempResult.Errors);
            if (!isUsed) return result;
            int elementIndex = 1;
            foreach (var item in value)
            {
                tempResult = Validate(item, parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, elementIndex);
                if (!tempResult.IsValid) result.Errors.AddRange(tempResult.Errors);
                elementIndex++;
            }
            return result;
        }
        /// <summary>
        /// Checks an actor's sequence number, identification number and role, each under its own
        /// absolute dictionary key, and appends failures in that order.
        /// </summary>
        public static ValidationResult Validate(this additionalSupplyChainActor value, goodsItem parentDataType, ParentInfo parent, DovozDU document, string elementName, string parentPath, int index)
        {
            var result = new ValidationResult();
            if (!value.ValidateIsUsed())
            {
                return result;
            }
            ValidationResult tempResult;
            ValidationInfo validationInfo;
            string elementPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
            validationInfo = ValidationInfoDictionary["/consignment/goodsItem/additionalSupplyChainActor/sequenceNumber"];
            tempResult = Validate(value.sequenceNumber, new ParentInfo(value, parent), document, validationInfo, elementPath, index);
            if (!tempResult.IsValid) result.Errors.AddRange(tempResult.Errors);
            validationInfo = ValidationInfoDictionary["/consignment/goodsItem/additionalSupplyChainActor/identificationNumber"];
            tempResult = Validate(value.identificationNumber, new ParentInfo(value, parent), document, validationInfo, elementPath, index);
            if (!tempResult.IsValid) result.Errors.AddRange(tempResult.Errors);
            validationInfo = ValidationInfoDictionary["/consignment/goodsItem/additionalSupplyChainActor/role"];
            tempResult = Validate(value.role, new ParentInfo(value, parent), document, validationInfo, elementPath, index);
            if (!tempResult.IsValid) result.Errors.AddRange(tempResult.Errors);
            return result;
        }
        /// <summary>
        /// Validates the mandatory commodity group. When neither its fields nor the nested
        /// commodity-code group hold data, one error-severity failure is recorded for the group and
        /// nothing else runs. Otherwise the group constraint check runs, then descriptionOfGoods
        /// and cusCode are checked, and the nested commodity-code group is validated by its own
        /// method.
        /// </summary>
        public static ValidationResult Validatecommodity(this goodsItem value, ParentInfo parent, DovozDU document, string elementName, string parentPath)
        {
            var result = new ValidationResult();

            bool isUsed = value.ValidatecommodityIsUsed();
            // The message says the group must be filled in. It names the group by translating the
            // last segment of elementName through NodeTranslations and wraps that name in bold
            // tags.
            if (isUsed == false) result.Errors.Add(new ValidationFailure() { ElementName = elementName, ParentPath = parentPath, ErrorMessage = $"Skupina <b>{elementName.ExtractSubstringAfterLastDelimiter("_").TranslateXMLPath(NodeTranslations, '/')}</b> musí být vyplněna", Severity = ValidationSeverity.Error });
            if (isUsed == false) return result;
            ValidationResult tempResult;
            ValidationInfo validationInfo;
            string elementPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
            validationInfo = new ValidationInfo() { ElementName = "commodity", ValidationType = "commodity", Summary = "POPIS ZBOŽÍ", Required = true, Constraints = "RN011" };
            // The constraint check gets the goods item with no ancestors, while the field checks
            // below get the full parent chain.
            tempResult = CheckConstraints(null, new ParentInfo(value, null), document, validationInfo, parentPath, default);
            if (tempResult != null) result.Errors.AddRange(tempResult.Errors);
            if (!isUsed) return result;
            validationInfo = ValidationInfoDictionary["/consignment/goodsItem/commodity/descriptionOfGoods"];
            tempResult = Validate(value.commodity_descriptionOfGoods, new ParentInfo(value, parent), document, validationInfo, elementPath);
            if (!tempResult.IsValid) result.Errors.AddRange(tempResult.Errors);
            validationInfo = ValidationInfoDictionary["/consignment/goodsItem/commodity/cusCode"];
            tempResult = Validate(value.commodity_cusCode, new ParentInfo(value, parent), document, validationInfo, elementPath);
            if (!tempResult.IsValid) result.Errors.AddRange(tempResult.Errors);
            // The nested group is named explicitly as commodity_commodityCode, and this group's
            // elementPath is its parent path, so the nested path continues from commodity.
            tempResult = Validatecommodity_commodityCode(value, new ParentInfo(value, parent), document, "commodity_commodityCode", elementPath);
            if (!tempResult.IsValid) result.Errors.AddRange(tempResult.Errors);
            return result;
        }
        /// <summary>
        /// Commodity counts as present if description or cusCode is non-empty, or if the nested
        /// commodity-code group reports itself used. A goods item that holds only a commodity code
        /// therefore passes the mandatory-group check.
        /// </summary>
        public static bool ValidatecommodityIsUsed(this goodsItem value)
        {
            if (!string.IsNullOrEmpty(value.commodity_descriptionOfGoods)) return true;
            if (!string.IsNullOrEmpty(value.commodity_cusCode)) return true;
            if (value.Validatecommodity_commodityCodeIsUsed()) return true;
            return false;
        }
        /// <summary>
        /// Validates the mandatory weight group in the same way as commodity. A missing gross mass
        /// adds a single group error and stops. Otherwise the group check runs with no constraint
        /// codes (Constraints = null), and gross mass is validated.
        /// </summary>
        public static ValidationResult Validateweight(this goodsItem value, ParentInfo parent, DovozDU document, string elementName, string parentPath)
        {
            var result = new ValidationResult();

            bool isUsed = value.ValidateweightIsUsed();
            if (isUsed == false) result.Errors.Add(new ValidationFailure() { ElementName = elementName, ParentPath = parentPath, ErrorMessage = $"Skupina <b>{elementName.ExtractSubstringAfterLastDelimiter("_").TranslateXMLPath(NodeTranslations, '/')}</b> musí být vyplněna", Severity = ValidationSeverity.Error });
            if (isUsed == false) return result;
            ValidationResult tempResult;
            ValidationInfo validationInfo;
            string elementPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
            validationInfo = new ValidationInfo() { ElementName = "weight", ValidationType = "weight", Summary = "HMOTNOST", Required = true, Constraints = null };
            tempResult = CheckConstraints(null, new ParentInfo(value, null), document, validationInfo, parentPath, default);
            if (tempResult != null) result.Errors.AddRange(tempResult.Errors);
            if (!isUsed) return result;
            validationInfo = ValidationInfoDictionary["/consignment/goodsItem/weight/grossMass"];
            tempResult = Validate(value.weight_grossMass, new ParentInfo(value, parent), document, validationInfo, elementPath);
            if (!tempResult.IsValid) result.Errors.AddRange(tempResult.Errors);
            return result;
        }
        public static bool ValidateweightIsUsed(this goodsItem value)
        {
            // Gross mass is the only field of the group, so a null gross mass means the whole
            // weight group is absent.
            if (value.weight_grossMass != null) return true;
            return false;
        }

        /// <summary>
        /// Validates the packaging list of a goods item. Its rule set names three comma-separated
        /// constraint codes and uses packaging_1 as ValidationType instead of the element name.
        /// CheckConstraints receives the list itself before the used check, and used lists then
        /// have each entry validated with a 1-based position.
        /// </summary>
        public static ValidationResult ValidateList(this List<packaging> value, goodsItem parentDataType, ParentInfo parent, DovozDU document, string elementName, string parentPath)
        {
            var result = new ValidationResult();

            bool isUsed = value.ValidateIsUsed();

            string listPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
            ValidationResult tempResult;
            ValidationInfo validationInfo;
            validationInfo = new ValidationInfo() { ElementName = "packaging", ValidationType = "packaging_1", Summary = "BALENÍ", Required = false, Constraints = "CN003,CN005,G0002" };
            tempResult = CheckConstraints(value, parent, document, validationInfo, parentPath, default);
            if (tempResult != null) result.Errors.AddRange(tempResult.Errors);
            if (!isUsed) return result;
            int elementIndex = 1;
            foreach (var item in value)
            {
                tempResult = Validate(item, parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, elementIndex);
                if (!tempResult.IsValid) result.Errors.AddRange(tempResult.Errors);
                elementIndex++;
            }
            return result;
        }
        /// <summary>
        /// Validates one packaging entry: sequence number, shipping marks, number of packages and
        /// type of packages. Each field check gets the entry as its immediate parent and the
        /// position index.
        /// </summary>
        public static ValidationResult Validate(this packaging value, goodsItem parentDataType, ParentInfo parent, DovozDU document, string elementName, string parentPath, int index)
        {
            var result = new ValidationResult();
            if (!value.ValidateIsUsed())
            {
                return result;
            }
            ValidationResult tempResult;
            ValidationInfo validationInfo;
            string elementPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
            validationInfo = ValidationInfoDictionary["/consignment/goodsItem/packaging/sequenceNumber"];
            tempResult = Validate(value.sequenceNumber, new ParentInfo(value, parent), document, validationInfo, elementPath, index);
            if (!tempResult.IsValid) result.Errors.AddRange(tempResult.Errors);
            validationInfo = ValidationInfoDictionary["/consignment/goodsItem/packaging/shippingMarks"];
            tempResult = Validate(value.shippingMarks, new ParentInfo(value, parent), document, validationInfo, elementPath, index);
            if (!tempResult.IsValid) result.Errors.AddRange(tempResult.Errors);
            validationInfo = ValidationInfoDictionary["/consignment/goodsItem/packaging/numberOfPackages"];
            tempResult = Validate(value.numberOfPackages, new ParentInfo(value, parent), document, validationInfo, elementPath, index);
            if (!tempResult.IsValid) result.Errors.AddRange(tempResult.Errors);
            validationInfo = ValidationInfoDictionary["/consignment/goodsItem/packaging/typeOfPackages"];
            tempResult = Validate(value.typeOfPackages, new ParentInfo(value, parent), document, validationInfo, elementPath, index);
            if (!tempResult.IsValid) result.Errors.AddRange(tempResult.Errors);
            return result;
        }
        /// <summary>
        /// True when any packaging entry holds data. An empty list, or one with only blank entries,
        /// makes the list method return right after its constraint check.
        /// </summary>
        public static bool ValidateIsUsed(this List<packaging> value)
        {
            foreach (var item in value)
            {
                if (item.ValidateIsUsed()) return true;
            }
            return false;
        }
        public static bool ValidateIsUsed(this packaging value)
        {
            // A packaging entry is blank only when all four fields are null or empty. An entry
            // with only numberOfPackages set is used, so all four of its fields are then checked.
            if (value.sequenceNumber == null &&
                string.IsNullOrEmpty(value.shippingMarks) &&
                value.numberOfPackages == null &&
                string.IsNullOrEmpty(value.typeOfPackages))

            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Validates the supporting-documents list of a goods item. One constraint code applies to
        /// the list as a whole and runs unconditionally; the entries are validated only when at
        /// least one holds data, each with its 1-based position.
        /// </summary>
        public static ValidationResult ValidateList(this List<supportingDocuments> value, goodsItem parentDataType, ParentInfo parent, DovozDU document, string elementName, string parentPath)
        {
            var result = new ValidationResult();

            bool isUsed = value.ValidateIsUsed();

            string listPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
            ValidationResult tempResult;
            ValidationInfo validationInfo;
            validationInfo = new ValidationInfo() { ElementName = "supportingDocuments", ValidationType = "supportingDocuments", Summary = "PODKLAD", Required = false, Constraints = "RN004" };
            tempResult = CheckConstraints(value, parent, document, validationInfo, parentPath, default);
            if (tempResult != null) result.Errors.AddRange(tempResult.Errors);
            if (!isUsed) return result;
            int elementIndex = 1;
            foreach (var item in value)
            {
                tempResult = Validate(item, parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, elementIndex);
                if (!tempResult.IsValid) result.Errors.AddRange(tempResult.Errors);
                elementIndex++;
            }
            return result;
        }
        /// <summary>
        /// Checks a supporting document's sequence number, reference number and type, returning an
        /// empty result for a blank entry.
        /// </summary>
        public static ValidationResult Validate(this supportingDocuments value, goodsItem parentDataType, ParentInfo parent, DovozDU document, string elementName, string parentPath, int index)
        {
            var result = new ValidationResult();
            if (!value.ValidateIsUsed())
            {
                return result;
            }
            ValidationResult tempResult;
            ValidationInfo validationInfo;
            string elementPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
            validationInfo = ValidationInfoDictionary["/consignment/goodsItem/supportingDocuments/sequenceNumber"];
            tempResult = Validate(value.sequenceNumber, new ParentInfo(value, parent), document, validationInfo, elementPath, index);
            if (!tempResult.IsValid) result.Errors.AddRange(tempResult.Errors);
            validationInfo = ValidationInfoDictionary["/consignment/goodsItem/supportingDocuments/referenceNumber"];
            tempResult = Validate(value.referenceNumber, new ParentInfo(value, parent), document, validationInfo, elementPath, index);
            if (!tempResult.IsValid) result.Errors.AddRange(tempResult.Errors);
            validationInfo = ValidationInfoDictionary["/consignment/goodsItem/supportingDocuments/type"];
            tempResult = Validate(value.type, new ParentInfo(value, parent), document, validationInfo, elementPath, index);
            if (!tempResult.IsValid) result.Errors.AddRange(tempResult.Errors);
            return result;
        }
        /// <summary>
        /// Stops at the first supporting document that holds data; an empty list returns false.
        /// </summary>
        public static bool ValidateIsUsed(this List<supportingDocuments> value)
        {
            foreach (var item in value)
            {
                if (item.ValidateIsUsed()) return true;
            }
            return false;
        }
        /// <summary>
        /// Written as positive early returns instead of one combined condition, with the same
        /// outcome: a non-null sequence number, or a non-empty reference number or type, makes the
        /// document used.
        /// </summary>
        public static bool ValidateIsUsed(this supportingDocuments value)
        {
            if (value.sequenceNumber != null) return true;
            if (!string.IsNullOrEmpty(value.referenceNumber)) return true;
            if (!string.IsNullOrEmpty(value.type)) return true;
            return false;
        }

        /// <summary>
        /// Validates the transport-equipment list of a goods item: list-wide constraints first on
        /// every call, then, if any entry is used, each entry in turn with a counter that starts at
        /// 1.
        /// </summary>
        public static ValidationResult ValidateList(this List<transportEquipment> value, goodsItem parentDataType, ParentInfo parent, DovozDU document, string elementName, string parentPath)
        {
            var result = new ValidationResult();

            bool isUsed = value.ValidateIsUsed();

            string listPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
            ValidationResult tempResult;
            ValidationInfo validationInfo;
            validationInfo = new ValidationInfo() { ElementName = "transportEquipment", ValidationType = "transportEquipment", Summary = "PŘEPRAVNÍ ZAŘÍZENÍ", Required = false, Constraints = "RN015" };
            tempResult = CheckConstraints(value, parent, document, validationInfo, parentPath, default);
            if (tempResult != null) result.Errors.AddRange(tempResult.Errors);
            if (!isUsed) return result;
            int elementIndex = 1;
            foreach (var item in value)
            {
                tempResult = Validate(item, parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, elementIndex);
                if (!tempResult.IsValid) result.Errors.AddRange(tempResult.Errors);
                elementIndex++;
            }
            return result;
        }
        /// <summary>
        /// Validates one transport-equipment entry: the four scalar fields first, then its nested
        /// seal list. The seal list gets this entry as its parentDataType and as the object of its
        /// ParentInfo.
        /// </summary>
        public static ValidationResult Validate(this transportEquipment value, goodsItem parentDataType, ParentInfo parent, DovozDU document, string elementName, string parentPath, int index)
        {
            var result = new ValidationResult();
            if (!value.ValidateIsUsed())
            {
                return result;
            }
            ValidationResult tempResult;
            ValidationInfo validationInfo;
            string elementPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
            validationInfo = ValidationInfoDictionary["/consignment/goodsItem/transportEquipment/sequenceNumber"];
            tempResult = Validate(value.sequenceNumber, new ParentInfo(value, parent), document, validationInfo, elementPath, index);
            if (!tempResult.IsValid) result.Errors.AddRange(tempResult.Errors);
            validationInfo = ValidationInfoDictionary["/consignment/goodsItem/transportEquipment/containerPackedStatus"];
            tempResult = Validate(value.containerPackedStatus, new ParentInfo(value, parent), document, validationInfo, elementPath, index);
            if (!tempResult.IsValid) result.Errors.AddRange(tempResult.Errors);
            validationInfo = ValidationInfoDictionary["/consignment/goodsItem/transportEquipment/containerIdentificationNumber"];
            tempResult = Validate(value.containerIdentificationNumber, new ParentInfo(value, parent), document, validationInfo, elementPath, index);
            if (!tempResult.IsValid) result.Errors.AddRange(tempResult.Errors);
            validationInfo = ValidationInfoDictionary["/consignment/goodsItem/transportEquipment/numberOfSeals"];
            tempResult = Validate(value.numberOfSeals, new ParentInfo(value, parent), document, validationInfo, elementPath, index);
            if (!tempResult.IsValid) result.Errors.AddRange(tempResult.Errors);
            // The seal list's parent path appends the index in brackets. With an elementPath
            // ending in /transportEquipment and index 2, seals are reported under
            // /transportEquipment[2], which keeps seals of different equipment entries apart even
            // though those entries share one elementPath.
            tempResult = ValidateList(value.seal, value, new ParentInfo(value, parent), document, "seal", $"{elementPath}[{index}]");
            if (!tempResult.IsValid) result.Errors.AddRange(tempResult.Errors);
            return result;
        }
        /// <summary>
        /// True when any equipment entry, including its seals, holds data; an empty list returns
        /// false.
        /// </summary>
        public static bool ValidateIsUsed(this List<transportEquipment> value)
        {
            foreach (var item in value)
            {
                if (item.ValidateIsUsed()) return true;
            }
            return false;
        }
        public static bool ValidateIsUsed(this transportEquipment value)
        {
            // An equipment entry is used if any scalar field is filled or its seal list reports a
            // used seal. An entry that holds only seal data is therefore still validated, and its
            // seals are checked.
            if (value.sequenceNumber == null &&
                string.IsNullOrEmpty(value.containerPackedStatus) &&
                string.IsNullOrEmpty(value.containerIdentificationNumber) &&
                value.numberOfSeals == null &&
                value.seal.ValidateIsUsed() == false)

            {
                return false;
            }
            return true;
        }
    }
}
