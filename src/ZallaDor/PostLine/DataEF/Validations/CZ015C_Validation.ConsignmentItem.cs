/*
 * Checks one consignment item of a house consignment, with its nested groups and lists, and also
 * checks the consignor and consignee address and contact-person groups of the house consignment.
 * All failures are collected into one ValidationResult rather than stopping at the first. Each
 * group follows one pattern: an IsUsed method decides whether any field is filled, group rules
 * held in a ValidationInfo go through CheckConstraints, and then each field is validated against
 * an entry looked up by its schema path in ValidationInfoDictionary. Required groups add a "must
 * be filled" error when empty, while optional groups return without checking their fields. Lists
 * are walked with a one-based counter that becomes the element index in reported failures.
 */
namespace ZallaDor.PostLine.DataEF.Validations
{
    using System.Collections.Generic;

    using ZallaDor.PostLine.Data;
    using ZallaDor.PostLine.Data.Common;
    using ZallaDor.PostLine.DataTypes;
    using ZallaDor.PostLine.DataEF.Models.TcpV;
    using ZallaDor.PostLine.DataEF.Models;
    using ZallaDor.PostLine.DataEF.Extensions;
    using ZallaDor.PostLine.DataEF.Data;

    using Newtonsoft.Json.Linq;
    using System.Xml;


    #region CZ015C - Tranzitní prohlášení
    #region CZ015C - Tranzitní prohlášení - Validate
    public static partial class CZ015C_Validation
    {
        /// <summary>
        /// Validation method for ConsignmentItem
        /// </summary>
        public static ValidationResult Validate(this ZallaDor.PostLine.DataEF.Models.TcpV.ConsignmentItem value, ZallaDor.PostLine.DataEF.Models.TcpV.HouseConsignment parentDataType, ParentInfo parent, TcpV document, string elementName, string parentPath, int index)
        {
            // The result starts empty and only gains errors from the steps below, so a caller sees
            // every problem of this item at once.
            var result = new ValidationResult();
            // An item with no filled field and no used nested group is reported as a single error
            // for the whole item, and nothing inside it is checked.
            if (!ValidateIsUsed(value))
            {
                // The message states that the named group must be filled in. The bold name comes
                // from translating the trailing segment of elementName (after its last underscore)
                // through the node translation table. ElementIndex records which item in the list
                // was empty.
                result.Errors.Add(new ValidationFailure() { ElementName = elementName, ElementIndex = index, ParentPath = parentPath, ErrorMessage = $"Skupina <b>{TransformExtension.TranslateXMLPath(elementName.ExtractSubstringAfterLastDelimiter("_"), TcpV_Dictionaries.NodeTranslations, '/')}</b> musí být vyplněna", Severity = ValidationSeverity.Error });
                return result;
            }

            ValidationResult validationResult;
            ValidationInfo validationInfo;
            string newParentPath;
            // Field failures are reported under the parent path extended by this element's
            // trailing name segment. For example, parentPath "X" with segment "ConsignmentItem"
            // gives "X/ConsignmentItem".
            newParentPath = $"{parentPath}/{elementName.ExtractSubstringAfterLastDelimiter("_")}";

            // Lookup keys are fixed schema paths, not runtime paths with indexes. Every item in
            // the list therefore shares the same rules, and the index argument is what tells them
            // apart in failures.
            validationInfo = ValidationInfoDictionary["/Consignment/HouseConsignment/ConsignmentItem/goodsItemNumber"];
            // Each field validator gets a fresh ParentInfo chaining this item to its parent, plus
            // the item index. Errors are appended only when the sub-result is invalid, so the
            // order of reported errors follows the order of fields in this method.
            validationResult = value.goodsItemNumber.Validate(new ParentInfo(value, parent), document, validationInfo, newParentPath, index); if (!validationResult.IsValid) { result.Errors.AddRange(validationResult.Errors); }
            validationInfo = ValidationInfoDictionary["/Consignment/HouseConsignment/ConsignmentItem/declarationGoodsItemNumber"];
            validationResult = value.declarationGoodsItemNumber.Validate(new ParentInfo(value, parent), document, validationInfo, newParentPath, index); if (!validationResult.IsValid) { result.Errors.AddRange(validationResult.Errors); }
            validationInfo = ValidationInfoDictionary["/Consignment/HouseConsignment/ConsignmentItem/declarationType"];
            validationResult = value.declarationType.Validate(new ParentInfo(value, parent), document, validationInfo, newParentPath, index); if (!validationResult.IsValid) { result.Errors.AddRange(validationResult.Errors); }
            validationInfo = ValidationInfoDictionary["/Consignment/HouseConsignment/ConsignmentItem/countryOfDispatch"];
            validationResult = value.countryOfDispatch.Validate(new ParentInfo(value, parent), document, validationInfo, newParentPath, index); if (!validationResult.IsValid) { result.Errors.AddRange(validationResult.Errors); }
            validationInfo = ValidationInfoDictionary["/Consignment/HouseConsignment/ConsignmentItem/countryOfDestination"];
            validationResult = value.countryOfDestination.Validate(new ParentInfo(value, parent), document, validationInfo, newParentPath, index); if (!validationResult.IsValid) { result.Errors.AddRange(validationResult.Errors); }
            validationInfo = ValidationInfoDictionary["/Consignment/HouseConsignment/ConsignmentItem/referenceNumberUCR"];
            validationResult = value.referenceNumberUCR.Validate(new ParentInfo(value, parent), document, validationInfo, newParentPath, index); if (!validationResult.IsValid) { result.Errors.AddRange(validationResult.Errors); }
            validationInfo = ValidationInfoDictionary["/Consignment/HouseConsignment/ConsignmentItem/wasteReferenceNumber"];
            validationResult = value.wasteReferenceNumber.Validate(new ParentInfo(value, parent), document, validationInfo, newParentPath, index); if (!validationResult.IsValid) { result.Errors.AddRange(validationResult.Errors); }
            validationInfo = ValidationInfoDictionary["/Consignment/HouseConsignment/ConsignmentItem/wasteType"];
            validationResult = value.wasteType.Validate(new ParentInfo(value, parent), document, validationInfo, newParentPath, index); if (!validationResult.IsValid) { result.Errors.AddRange(validationResult.Errors); }
            validationInfo = ValidationInfoDictionary["/Consignment/HouseConsignment/ConsignmentItem/wasteRecoveryMethod"];
            validationResult = value.wasteRecoveryMethod.Validate(new ParentInfo(value, parent), document, validationInfo, newParentPath, index); if (!validationResult.IsValid) { result.Errors.AddRange(validationResult.Errors); }
            validationInfo = ValidationInfoDictionary["/Consignment/HouseConsignment/ConsignmentItem/previousRegime"];
            validationResult = value.previousRegime.Validate(new ParentInfo(value, parent), document, validationInfo, newParentPath, index); if (!validationResult.IsValid) { result.Errors.AddRange(validationResult.Errors); }

            // Nested lists receive the indexed item path as their parent path. For example,
            // "X/ConsignmentItem" with index 2 becomes "X/ConsignmentItem[2]", so failures in
            // child lists point to the exact item.
            validationResult = value.AdditionalSupplyChainActor.ValidateList(value, new ParentInfo(value, parent), document, "AdditionalSupplyChainActor", $"{newParentPath}[{index}]");
            if (!validationResult.IsValid) result.Errors.AddRange(validationResult.Errors);
            // Commodity is stored as flattened Commodity_ properties on the item itself, not as a
            // list. It is therefore checked through an extension on the item instead of through
            // ValidateList.
            validationResult = value.ValidateCommodity(new ParentInfo(value, parent), document, "Commodity", $"{newParentPath}[{index}]");
            if (!validationResult.IsValid) result.Errors.AddRange(validationResult.Errors);
            // Packaging is a required list: its ValidateList reports an error when no entry is
            // filled, so every used consignment item needs at least one filled packaging entry to
            // pass.
            validationResult = value.Packaging.ValidateList(value, new ParentInfo(value, parent), document, "Packaging", $"{newParentPath}[{index}]");
            if (!validationResult.IsValid) result.Errors.AddRange(validationResult.Errors);
            validationResult = value.PreviousDocument.ValidateList(value, new ParentInfo(value, parent), document, "PreviousDocument", $"{newParentPath}[{index}]");
            if (!validationResult.IsValid) result.Errors.AddRange(validationResult.Errors);
            validationResult = value.SupportingDocument.ValidateList(value, new ParentInfo(value, parent), document, "SupportingDocument", $"{newParentPath}[{index}]");
            if (!validationResult.IsValid) result.Errors.AddRange(validationResult.Errors);
            validationResult = value.AdditionalReference.ValidateList(value, new ParentInfo(value, parent), document, "AdditionalReference", $"{newParentPath}[{index}]");
            if (!validationResult.IsValid) result.Errors.AddRange(validationResult.Errors);
            validationResult = value.AdditionalInformation.ValidateList(value, new ParentInfo(value, parent), document, "AdditionalInformation", $"{newParentPath}[{index}]");
            if (!validationResult.IsValid) result.Errors.AddRange(validationResult.Errors);

            return result;
        }

        /// <summary>
        /// A list counts as used as soon as one item has any filled field. An empty list returns
        /// false, and the loop expects a non-null list.
        /// </summary>
        public static bool ValidateIsUsed(this List<ConsignmentItem> value)
        {
            foreach (ConsignmentItem item in value)
            {
                if (item.ValidateIsUsed())
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Fields are tested in order and the method returns at the first filled one. The two item
        /// numbers count as filled when not null. Text counts as filled only when neither null nor
        /// empty, so an empty string leaves a field unused, while a string of spaces counts as
        /// filled.
        /// </summary>
        public static bool ValidateIsUsed(this ConsignmentItem value)
        {
            if (value.goodsItemNumber != null) return true;
            if (value.declarationGoodsItemNumber != null) return true;
            if (!string.IsNullOrEmpty(value.declarationType)) return true;
            if (!string.IsNullOrEmpty(value.countryOfDispatch)) return true;
            if (!string.IsNullOrEmpty(value.countryOfDestination)) return true;
            if (!string.IsNullOrEmpty(value.referenceNumberUCR)) return true;
            if (!string.IsNullOrEmpty(value.wasteReferenceNumber)) return true;
            if (!string.IsNullOrEmpty(value.wasteType)) return true;
            if (!string.IsNullOrEmpty(value.wasteRecoveryMethod)) return true;
            if (!string.IsNullOrEmpty(value.previousRegime)) return true;
            // Nested groups and lists also count. An item whose only content is, for example, one
            // filled packaging entry is still treated as used and fully validated.
            if (value.AdditionalSupplyChainActor.ValidateIsUsed()) return true;
            if (value.ValidateCommodityIsUsed()) return true;
            if (value.Packaging.ValidateIsUsed()) return true;
            if (value.PreviousDocument.ValidateIsUsed()) return true;
            if (value.SupportingDocument.ValidateIsUsed()) return true;
            if (value.AdditionalReference.ValidateIsUsed()) return true;
            if (value.AdditionalInformation.ValidateIsUsed()) return true;

            return false;
        }
        /// <summary>
        /// Validation method for Consignor/Address group
        /// </summary>
        public static ValidationResult ValidateConsignor_Address(this HouseConsignment value, ParentInfo parent, TcpV document, string elementName, string parentPath)
        {
            var result = new ValidationResult();
            // groupIsUsed is computed up front but only gates the field checks. The constraint
            // check below runs even for a completely blank address.
            bool groupIsUsed = value.ValidateConsignor_AddressIsUsed();
            ValidationResult validationResult;
            ValidationInfo validationInfo;
            string newParentPath;
            newParentPath = $"{parentPath}/{elementName.ExtractSubstringAfterLastDelimiter("_")}";

            // Rules for the consignor address group are built inline rather than looked up.
            // Required is false, and Constraints holds the rule code that CheckConstraints
            // evaluates.
            validationInfo = new ValidationInfo() { ElementName = "Address", ValidationType = "Address_4", Summary = "ADRESA", Required = false, Constraints = "C0250" };
            // Passes null as the checked value, a ParentInfo for the house consignment with no
            // parent, and the incoming parentPath rather than newParentPath. A null return means
            // nothing to add, which is why it is tested before merging.
            validationResult = CheckConstraints(null, new ParentInfo(value, null), document, validationInfo, parentPath);
            if (validationResult != null)
            {
                result.Errors.AddRange(validationResult.Errors);
            }

            // For an empty optional group, only the constraint errors are returned, so a blank
            // address is not flagged field by field.
            if (!groupIsUsed)
            {
                return result;
            }

            // Each address field lives on the house consignment as a flattened Consignor_Address_
            // property. It is checked against the rules stored under the Consignor/Address schema
            // path.
            validationInfo = ValidationInfoDictionary["/Consignment/HouseConsignment/Consignor/Address/streetAndNumber"];
            validationResult = value.Consignor_Address_streetAndNumber.Validate(new ParentInfo(value, parent), document, validationInfo, newParentPath); if (!validationResult.IsValid) { result.Errors.AddRange(validationResult.Errors); }
            validationInfo = ValidationInfoDictionary["/Consignment/HouseConsignment/Consignor/Address/postcode"];
            validationResult = value.Consignor_Address_postcode.Validate(new ParentInfo(value, parent), document, validationInfo, newParentPath); if (!validationResult.IsValid) { result.Errors.AddRange(validationResult.Errors); }
            validationInfo = ValidationInfoDictionary["/Consignment/HouseConsignment/Consignor/Address/city"];
            validationResult = value.Consignor_Address_city.Validate(new ParentInfo(value, parent), document, validationInfo, newParentPath); if (!validationResult.IsValid) { result.Errors.AddRange(validationResult.Errors); }
            validationInfo = ValidationInfoDictionary["/Consignment/HouseConsignment/Consignor/Address/country"];
            validationResult = value.Consignor_Address_country.Validate(new ParentInfo(value, parent), document, validationInfo, newParentPath); if (!validationResult.IsValid) { result.Errors.AddRange(validationResult.Errors); }
            
            return result;
        }

        public static bool ValidateConsignor_AddressIsUsed(this HouseConsignment value)
        {
            // Returns true when any one of the four address texts is non-empty; the order of tests
            // affects only how early it returns.
            if (!string.IsNullOrEmpty(value.Consignor_Address_streetAndNumber)) return true;
            if (!string.IsNullOrEmpty(value.Consignor_Address_postcode)) return true;
            if (!string.IsNullOrEmpty(value.Consignor_Address_city)) return true;
            if (!string.IsNullOrEmpty(value.Consignor_Address_country)) return true;

            return false;
        }
        /// <summary>
        /// Validation method for Consignor/ContactPerson group
        /// </summary>
        public static ValidationResult ValidateConsignor_ContactPerson(this HouseConsignment value, ParentInfo parent, TcpV document, string elementName, string parentPath)
        {
            var result = new ValidationResult();
            // Same flow as the consignor address: the emptiness test is taken first, but
            // constraints still run before it is applied.
            bool groupIsUsed = value.ValidateConsignor_ContactPersonIsUsed();
            ValidationResult validationResult;
            ValidationInfo validationInfo;
            string newParentPath;
            newParentPath = $"{parentPath}/{elementName.ExtractSubstringAfterLastDelimiter("_")}";

            // The contact-person group is optional and carries its own constraint code. Like the
            // address group, it is checked with a null value and the unextended parentPath.
            validationInfo = new ValidationInfo() { ElementName = "ContactPerson", ValidationType = "ContactPerson_5", Summary = "KONTAKTNÍ OSOBA", Required = false, Constraints = "G0105" };
            validationResult = CheckConstraints(null, new ParentInfo(value, null), document, validationInfo, parentPath);
            if (validationResult != null)
            {
                result.Errors.AddRange(validationResult.Errors);
            }

            // A blank contact person returns only constraint errors. When any of name, phone
            // number or e-mail is filled, all three are validated, so rules on the empty ones can
            // still fail.
            if (!groupIsUsed)
            {
                return result;
            }

            validationInfo = ValidationInfoDictionary["/Consignment/HouseConsignment/Consignor/ContactPerson/name"];
            validationResult = value.Consignor_ContactPerson_name.Validate(new ParentInfo(value, parent), document, validationInfo, newParentPath); if (!validationResult.IsValid) { result.Errors.AddRange(validationResult.Errors); }
            validationInfo = ValidationInfoDictionary["/Consignment/HouseConsignment/Consignor/ContactPerson/phoneNumber"];
            validationResult = value.Consignor_ContactPerson_phoneNumber.Validate(new ParentInfo(value, parent), document, validationInfo, newParentPath); if (!validationResult.IsValid) { result.Errors.AddRange(validationResult.Errors); }
            validationInfo = ValidationInfoDictionary["/Consignment/HouseConsignment/Consignor/ContactPerson/eMailAddress"];
            validationResult = value.Consignor_ContactPerson_eMailAddress.Validate(new ParentInfo(value, parent), document, validationInfo, newParentPath); if (!validationResult.IsValid) { result.Errors.AddRange(validationResult.Errors); }
            
            return result;
        }

        public static bool ValidateConsignor_ContactPersonIsUsed(this HouseConsignment value)
        {
            // Any one non-empty text among the three contact fields marks the whole contact-person
            // group as used.
            if (!string.IsNullOrEmpty(value.Consignor_ContactPerson_name)) return true;
            if (!string.IsNullOrEmpty(value.Consignor_ContactPerson_phoneNumber)) return true;
            if (!string.IsNullOrEmpty(value.Consignor_ContactPerson_eMailAddress)) return true;

            return false;
        }
        /// <summary>
        /// Validation method for Consignee/Address group
        /// </summary>
        public static ValidationResult ValidateConsignee_Address(this HouseConsignment value, ParentInfo parent, TcpV document, string elementName, string parentPath)
        {
            var result = new ValidationResult();
            // Mirrors the consignor address check but reads the Consignee_Address_ properties. The
            // inline rules differ from the consignor ones only in ValidationType "Address_5"
            // instead of "Address_4".
            bool groupIsUsed = value.ValidateConsignee_AddressIsUsed();
            ValidationResult validationResult;
            ValidationInfo validationInfo;
            string newParentPath;
            newParentPath = $"{parentPath}/{elementName.ExtractSubstringAfterLastDelimiter("_")}";

            // Constraints run before the emptiness test is applied, so they are evaluated for a
            // blank consignee address too.
            validationInfo = new ValidationInfo() { ElementName = "Address", ValidationType = "Address_5", Summary = "ADRESA", Required = false, Constraints = "C0250" };
            validationResult = CheckConstraints(null, new ParentInfo(value, null), document, validationInfo, parentPath);
            if (validationResult != null)
            {
                result.Errors.AddRange(validationResult.Errors);
            }

            if (!groupIsUsed)
            {
                return result;
            }

            validationInfo = ValidationInfoDictionary["/Consignment/HouseConsignment/Consignee/Address/streetAndNumber"];
            validationResult = value.Consignee_Address_streetAndNumber.Validate(new ParentInfo(value, parent), document, validationInfo, newParentPath); if (!validationResult.IsValid) { result.Errors.AddRange(validationResult.Errors); }
            validationInfo = ValidationInfoDictionary["/Consignment/HouseConsignment/Consignee/Address/postcode"];
            validationResult = value.Consignee_Address_postcode.Validate(new ParentInfo(value, parent), document, validationInfo, newParentPath); if (!validationResult.IsValid) { result.Errors.AddRange(validationResult.Errors); }
            validationInfo = ValidationInfoDictionary["/Consignment/HouseConsignment/Consignee/Address/city"];
            validationResult = value.Consignee_Address_city.Validate(new ParentInfo(value, parent), document, validationInfo, newParentPath); if (!validationResult.IsValid) { result.Errors.AddRange(validationResult.Errors); }
            validationInfo = ValidationInfoDictionary["/Consignment/HouseConsignment/Consignee/Address/country"];
            validationResult = value.Consignee_Address_country.Validate(new ParentInfo(value, parent), document, validationInfo, newParentPath); if (!validationResult.IsValid) { result.Errors.AddRange(validationResult.Errors); }
            
            return result;
        }

        public static bool ValidateConsignee_AddressIsUsed(this HouseConsignment value)
        {
            // Returns true when any consignee address text is non-empty; an empty string does not
            // count as filled.
            if (!string.IsNullOrEmpty(value.Consignee_Address_streetAndNumber)) return true;
            if (!string.IsNullOrEmpty(value.Consignee_Address_postcode)) return true;
            if (!string.IsNullOrEmpty(value.Consignee_Address_city)) return true;
            if (!string.IsNullOrEmpty(value.Consignee_Address_country)) return true;

            return false;
        }
        /// <summary>
        /// Validates the optional list of additional supply chain actors of a consignment item.
        /// List-level constraints run first, even on an empty list, and then each entry is checked
        /// with its one-based position.
        /// </summary>
        public static ValidationResult ValidateList(this List<AdditionalSupplyChainActor> value, ConsignmentItem parentDataType, ParentInfo parent, TcpV document, string elementName, string parentPath)
        {
            var result = new ValidationResult();
            bool groupIsUsed = value.ValidateIsUsed();
            ValidationResult validationResult;
            string newParentPath = $"{parentPath}/{elementName.ExtractSubstringAfterLastDelimiter("_")}";
            ValidationInfo validationInfo = new ValidationInfo() { ElementName = "AdditionalSupplyChainActor", ValidationType = "AdditionalSupplyChainActor_2", Summary = "DALŠÍ ÚČASTNÍK DODAVATELSKÉHO ŘETĚZCE", Required = false, Constraints = "G0825" };
            // Unlike the flattened groups, this passes the list itself and the caller's ParentInfo
            // to CheckConstraints, so the rules receive the entries. A null return adds nothing.
            validationResult = CheckConstraints(value, parent, document, validationInfo, parentPath); if (validationResult != null) result.Errors.AddRange(validationResult.Errors);
            // An empty list, or one where no entry has any filled field, yields only the
            // constraint errors.
            if (!groupIsUsed)
            {
                return result;
            }

            // Counting starts at 1, so the first entry is reported as index 1 and the third as
            // index 3.
            int counter = 1;
            foreach (AdditionalSupplyChainActor item in value)
            {
                // Each entry gets a ParentInfo whose value is the whole list, and receives the
                // list's own elementName and parentPath. Its field paths are built from these
                // rather than from newParentPath.
                validationResult = item.Validate(parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, counter); if (!validationResult.IsValid) result.Errors.AddRange(validationResult.Errors);
                counter++;
            }

            return result;
        }
        /// <summary>
        /// Checks one supply chain actor entry. A blank entry returns an empty result with no
        /// error, so blank rows inside a used list pass here, unlike blank packaging entries.
        /// </summary>
        public static ValidationResult Validate(this AdditionalSupplyChainActor value, ConsignmentItem parentDataType, ParentInfo parent, TcpV document, string elementName, string parentPath, int index)
        {
            var result = new ValidationResult();
            if (!ValidateIsUsed(value))
            {
                return result;
            }

            ValidationResult validationResult;
            ValidationInfo validationInfo;
            string newParentPath;
            newParentPath = $"{parentPath}/{elementName.ExtractSubstringAfterLastDelimiter("_")}";

            // Sequence number, role and identification number are each validated against their
            // schema-path rules, with the entry index passed through for the failure record.
            validationInfo = ValidationInfoDictionary["/Consignment/HouseConsignment/ConsignmentItem/AdditionalSupplyChainActor/sequenceNumber"];
            validationResult = value.sequenceNumber.Validate(new ParentInfo(value, parent), document, validationInfo, newParentPath, index); if (!validationResult.IsValid) { result.Errors.AddRange(validationResult.Errors); }
            validationInfo = ValidationInfoDictionary["/Consignment/HouseConsignment/ConsignmentItem/AdditionalSupplyChainActor/role"];
            validationResult = value.role.Validate(new ParentInfo(value, parent), document, validationInfo, newParentPath, index); if (!validationResult.IsValid) { result.Errors.AddRange(validationResult.Errors); }
            validationInfo = ValidationInfoDictionary["/Consignment/HouseConsignment/ConsignmentItem/AdditionalSupplyChainActor/identificationNumber"];
            validationResult = value.identificationNumber.Validate(new ParentInfo(value, parent), document, validationInfo, newParentPath, index); if (!validationResult.IsValid) { result.Errors.AddRange(validationResult.Errors); }

            return result;
        }
        /// <summary>
        /// Validation method for Commodity group
        /// </summary>
        public static ValidationResult ValidateCommodity(this ConsignmentItem value, ParentInfo parent, TcpV document, string elementName, string parentPath)
        {
            // Commodity is required. When none of its fields or nested groups is filled, one "must
            // be filled" error is returned and nothing else is checked.
            var result = new ValidationResult();
            bool groupIsUsed = value.ValidateCommodityIsUsed();
            if (!groupIsUsed)
            {
                // This failure sets no ElementIndex; the item's position is carried only in
                // parentPath, which the caller passes as the indexed item path, such as
                // "X/ConsignmentItem[2]".
                result.Errors.Add(new ValidationFailure() { ElementName = elementName, ParentPath = parentPath, ErrorMessage = $"Skupina <b>{TransformExtension.TranslateXMLPath(elementName.ExtractSubstringAfterLastDelimiter("_"), TcpV_Dictionaries.NodeTranslations, '/')}</b> musí být vyplněna", Severity = ValidationSeverity.Error });
                return result;
            }

            ValidationResult validationResult;
            ValidationInfo validationInfo;
            string newParentPath;
            newParentPath = $"{parentPath}/{elementName.ExtractSubstringAfterLastDelimiter("_")}";

            // Required is true and Constraints is null for this group, and CheckConstraints is
            // still called with a null value and a ParentInfo for the item with no parent.
            validationInfo = new ValidationInfo() { ElementName = "Commodity", ValidationType = "Commodity", Summary = "ZBOŽÍ", Required = true, Constraints = null };
            validationResult = CheckConstraints(null, new ParentInfo(value, null), document, validationInfo, parentPath);
            if (validationResult != null)
            {
                result.Errors.AddRange(validationResult.Errors);
            }

            if (!groupIsUsed)
            {
                return result;
            }

            // The description and customs code are flattened Commodity_ properties on the
            // consignment item, validated without an index argument.
            validationInfo = ValidationInfoDictionary["/Consignment/HouseConsignment/ConsignmentItem/Commodity/descriptionOfGoods"];
            validationResult = value.Commodity_descriptionOfGoods.Validate(new ParentInfo(value, parent), document, validationInfo, newParentPath); if (!validationResult.IsValid) { result.Errors.AddRange(validationResult.Errors); }
            validationInfo = ValidationInfoDictionary["/Consignment/HouseConsignment/ConsignmentItem/Commodity/cusCode"];
            validationResult = value.Commodity_cusCode.Validate(new ParentInfo(value, parent), document, validationInfo, newParentPath); if (!validationResult.IsValid) { result.Errors.AddRange(validationResult.Errors); }

            // Subgroups receive newParentPath, so their failures sit under ".../Commodity".
            // CommodityCode and GoodsMeasure are flattened groups on the item, while
            // DangerousGoods is a list validated with the item as its parentDataType.
            validationResult = value.ValidateCommodity_CommodityCode(new ParentInfo(value, parent), document, "Commodity_CommodityCode", newParentPath??""); if (!validationResult.IsValid) result.Errors.AddRange(validationResult.Errors);
            validationResult = value.Commodity_DangerousGoods.ValidateList(value, new ParentInfo(value, parent), document, "Commodity_DangerousGoods", newParentPath??""); if (!validationResult.IsValid) result.Errors.AddRange(validationResult.Errors);
            validationResult = value.ValidateCommodity_GoodsMeasure(new ParentInfo(value, parent), document, "Commodity_GoodsMeasure", newParentPath??""); if (!validationResult.IsValid) result.Errors.AddRange(validationResult.Errors);
            return result;
        }

        /// <summary>
        /// Commodity counts as used when its description or customs code is non-empty, or when any
        /// of its three nested groups is used. An item with only a goods measure filled therefore
        /// gets past the required check and has its empty description validated.
        /// </summary>
        public static bool ValidateCommodityIsUsed(this ConsignmentItem value)
        {
            if (!string.IsNullOrEmpty(value.Commodity_descriptionOfGoods)) return true;
            if (!string.IsNullOrEmpty(value.Commodity_cusCode)) return true;
            if (value.ValidateCommodity_CommodityCodeIsUsed()) return true;
            if (value.Commodity_DangerousGoods.ValidateIsUsed()) return true;
            if (value.ValidateCommodity_GoodsMeasureIsUsed()) return true;

            return false;
        }
        /// <summary>
        /// Validates the required packaging list. If no entry has any filled field, including when
        /// the list is empty, one error for the whole group is returned, and neither constraints
        /// nor entries are checked.
        /// </summary>
        public static ValidationResult ValidateList(this List<Packaging> value, ConsignmentItem parentDataType, ParentInfo parent, TcpV document, string elementName, string parentPath)
        {
            var result = new ValidationResult();
            bool groupIsUsed = value.ValidateIsUsed();
            if (!groupIsUsed)
            {
                // The error carries the list's elementName and the indexed consignment item path,
                // so it points at the item that lacks packaging.
                result.Errors.Add(new ValidationFailure() { ElementName = elementName, ParentPath = parentPath, ErrorMessage = $"Skupina <b>{TransformExtension.TranslateXMLPath(elementName.ExtractSubstringAfterLastDelimiter("_"), TcpV_Dictionaries.NodeTranslations, '/')}</b> musí být vyplněna", Severity = ValidationSeverity.Error });
                return result;
            }

            ValidationResult validationResult;
            string newParentPath = $"{parentPath}/{elementName.ExtractSubstringAfterLastDelimiter("_")}";
            // These inline rules are checked only for a used list, because the empty case has
            // already returned.
            ValidationInfo validationInfo = new ValidationInfo() { ElementName = "Packaging", ValidationType = "Packaging", Summary = "BALENÍ", Required = true, Constraints = null };
            validationResult = CheckConstraints(value, parent, document, validationInfo, parentPath); if (validationResult != null) result.Errors.AddRange(validationResult.Errors);
            if (!groupIsUsed)
            {
                return result;
            }

            // One-based positions: the first packaging entry is reported with index 1.
            int counter = 1;
            foreach (Packaging item in value)
            {
                // Each entry is checked with its position. A blank entry among filled ones gets
                // its own "must be filled" error; for example, entries 1 and 3 filled with entry 2
                // blank yields an error with ElementIndex 2.
                validationResult = item.Validate(parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, counter); if (!validationResult.IsValid) result.Errors.AddRange(validationResult.Errors);
                counter++;
            }

            return result;
        }
        /// <summary>
        /// Checks one packaging entry. Unlike supply chain actors, a blank packaging entry is
        /// itself an error, reported with its index.
        /// </summary>
        public static ValidationResult Validate(this Packaging value, ConsignmentItem parentDataType, ParentInfo parent, TcpV document, string elementName, string parentPath, int index)
        {
            var result = new ValidationResult();
            if (!ValidateIsUsed(value))
            {
                result.Errors.Add(new ValidationFailure() { ElementName = elementName, ElementIndex = index, ParentPath = parentPath, ErrorMessage = $"Skupina <b>{TransformExtension.TranslateXMLPath(elementName.ExtractSubstringAfterLastDelimiter("_"), TcpV_Dictionaries.NodeTranslations, '/')}</b> musí být vyplněna", Severity = ValidationSeverity.Error });
                return result;
            }

            ValidationResult validationResult;
            ValidationInfo validationInfo;
            string newParentPath;
            newParentPath = $"{parentPath}/{elementName.ExtractSubstringAfterLastDelimiter("_")}";

            // Sequence number, package type, package count and shipping marks are validated in
            // this order against their schema-path rules.
            validationInfo = ValidationInfoDictionary["/Consignment/HouseConsignment/ConsignmentItem/Packaging/sequenceNumber"];
            validationResult = value.sequenceNumber.Validate(new ParentInfo(value, parent), document, validationInfo, newParentPath, index); if (!validationResult.IsValid) { result.Errors.AddRange(validationResult.Errors); }
            validationInfo = ValidationInfoDictionary["/Consignment/HouseConsignment/ConsignmentItem/Packaging/typeOfPackages"];
            validationResult = value.typeOfPackages.Validate(new ParentInfo(value, parent), document, validationInfo, newParentPath, index); if (!validationResult.IsValid) { result.Errors.AddRange(validationResult.Errors); }
            validationInfo = ValidationInfoDictionary["/Consignment/HouseConsignment/ConsignmentItem/Packaging/numberOfPackages"];
            validationResult = value.numberOfPackages.Validate(new ParentInfo(value, parent), document, validationInfo, newParentPath, index); if (!validationResult.IsValid) { result.Errors.AddRange(validationResult.Errors); }
            validationInfo = ValidationInfoDictionary["/Consignment/HouseConsignment/ConsignmentItem/Packaging/shippingMarks"];
            validationResult = value.shippingMarks.Validate(new ParentInfo(value, parent), document, validationInfo, newParentPath, index); if (!validationResult.IsValid) { result.Errors.AddRange(validationResult.Errors); }

            return result;
        }

        /// <summary>
        /// True when any entry is used; false for an empty list. Expects a non-null list.
        /// </summary>
        public static bool ValidateIsUsed(this List<Packaging> value)
        {
            foreach (Packaging item in value)
            {
                if (item.ValidateIsUsed())
                {
                    return true;
                }
            }
            return false;
        }

        public static bool ValidateIsUsed(this Packaging value)
        {
            // Packaging counts as used when its sequence number or package count is not null, or
            // when its package type or shipping marks text is non-empty.
            if (value.sequenceNumber != null) return true;
            if (!string.IsNullOrEmpty(value.typeOfPackages)) return true;
            if (value.numberOfPackages != null) return true;
            if (!string.IsNullOrEmpty(value.shippingMarks)) return true;

            return false;
        }
        /// <summary>
        /// Validates the optional list of previous documents of a consignment item in the same way
        /// as the supply chain actor list: constraints on the whole list first, then each used
        /// entry with its one-based position.
        /// </summary>
        public static ValidationResult ValidateList(this List<PreviousDocument> value, ConsignmentItem parentDataType, ParentInfo parent, TcpV document, string elementName, string parentPath)
        {
            var result = new ValidationResult();
            bool groupIsUsed = value.ValidateIsUsed();
            ValidationResult validationResult;
            string newParentPath = $"{parentPath}/{elementName.ExtractSubstringAfterLastDelimiter("_")}";
            // Constraints holds several comma-separated rule codes that CheckConstraints evaluates
            // against the whole list. Because they run before the emptiness test, they apply to an
            // empty list as well.
            ValidationInfo validationInfo = new ValidationInfo() { ElementName = "PreviousDocument", ValidationType = "PreviousDocument_2", Summary = "PŘEDCHOZÍ DOKLAD", Required = false, Constraints = "C0035,G0825,RN077,G0991" };
            validationResult = CheckConstraints(value, parent, document, validationInfo, parentPath); if (validationResult != null) result.Errors.AddRange(validationResult.Errors);
            if (!groupIsUsed)
            {
                return result;
            }

            // The counter becomes each document's ElementIndex, so the second document's failures
            // are reported with index 2.
            int counter = 1;
            foreach (PreviousDocument item in value)
            {
                // As with supply chain actors, each document receives the list as its ParentInfo
                // value and the list's own elementName and parentPath.
                validationResult = item.Validate(parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, counter); if (!validationResult.IsValid) result.Errors.AddRange(validationResult.Errors);
                counter++;
            }

            return result;
        }
    }
    #endregion
    #endregion
}
