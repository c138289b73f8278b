/*
 * These extension methods validate nested groups of a TETDU declaration: temporary storage
 * location details, consignor and consignee data on a HouseConsignment, and consignee, commodity,
 * supplier, packaging and previous-document data on a ConsignmentItem. Each group validator works
 * out whether any of its fields hold data, passes an inline ValidationInfo to CheckConstraints,
 * and, when the group is filled, validates each field with the rule stored in
 * ValidationInfoDictionary under its XML-style path. Errors from every step are appended to one
 * ValidationResult, so all problems in a group are reported together. Nested groups call their
 * child group's validator and combine its IsUsed check into their own. List groups validate each
 * item with a 1-based index.
 */
using System.Collections.Generic;
using ZallaDor.PostLine.DataEF.Models;
using ZallaDor.PostLine.DataEF.Attributes;
using ZallaDor.PostLine.DataEF.Extensions;
using ZallaDor.PostLine.DataEF.Data;
using DatabaseReference.DataEF.Interfaces;
using Microsoft.EntityFrameworkCore;
using DatabaseReference.DataEF.Access;
using ZallaDor.PostLine.DataEF.Models.TSAP;
using ZallaDor.PostLine.DataEF.Models.TETDU;
using ZallaDor.PostLine.DataEF.Models.IE488;
using ZallaDor.PostLine.DataEF.Models.CZ087C;
using Newtonsoft.Json;
using DatabaseReference.DataTypes;
using DatabaseReference.Extensions;
using DatabaseReference.Serializers;
using System.Xml;
using System.ComponentModel.DataAnnotations;
using ZallaDor.PostLine.DataEF.Exceptions;
using ZallaDor.PostLine.DataEF.Validations;
using ZallaDor.PostLine.DataEF.Models.CZ087C.GeneratedCode;
namespace ZallaDor.PostLine.DataEF.Validations
{
    public static partial class CZ087C_Validation
    {
        /// <summary>
        /// Validates the optional postcode-address group of the temporary storage location, whose
        /// fields are stored flat on the TETDU root rather than on a child object.
        /// </summary>
        public static ValidationResult ValidateTemporaryStorage_LocationOfGoods_PostcodeAddress(this TETDU value, ParentInfo parent, TETDU document, string elementName, string parentPath)
        {
            // Collects errors from the group-level constraint check and from each field, and is
            // returned even when it holds none.
            var result = new ValidationResult();

            // Check, if element is used to other validation
            var isUsed = value.ValidateTemporaryStorage_LocationOfGoods_PostcodeAddressIsUsed();
            // The child path is the caller's path plus the segment that
            // ExtractSubstringAfterLastDelimiter returns from elementName for "_". Field
            // validators receive this path, while the group-level constraint check below receives
            // parentPath.
            string elementPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");

            // Validation of element
            ValidationResult element;
            ValidationInfo validationInfo;

            // The group's rule is built inline rather than read from ValidationInfoDictionary.
            // Required is false, so an empty group is not an error by itself, and the listed
            // constraint codes are handed to CheckConstraints as one comma-separated string.
            validationInfo = new ValidationInfo() { ElementName = "PostcodeAddress", ValidationType = "PostcodeAddress", Summary = "PSČ ADRESA", Required = false, Constraints = "C0394" };
            // No value is passed, only a ParentInfo wrapping the TETDU, so any constraint logic
            // has to read the group's fields through the parent. The result can be null, which is
            // why it is null-checked instead of tested with IsValid.
            element = CheckConstraints(null, new ParentInfo(value, null), document, validationInfo, parentPath);
            if (element != null)
                result.Errors.AddRange(element.Errors);

            // Constraint errors are kept, but field rules are skipped for an empty group. Without
            // this return, an unfilled optional group would still be checked field by field.
            if (!isUsed)
                return result;

            // Each field rule is looked up by its full schema path, so this key has to match the
            // path under which the rule was registered exactly.
            validationInfo = ValidationInfoDictionary["/TemporaryStorage/LocationOfGoods/PostcodeAddress/houseNumber"];
            // Root-level fields get ParentInfo(value, null) because the TETDU is the top of the
            // chain. The HouseConsignment validators below pass the caller's parent instead.
            element = value.TemporaryStorage_LocationOfGoods_PostcodeAddress_houseNumber.Validate(new ParentInfo(value, null), document, validationInfo, elementPath);
            // Only failing results are merged, and errors keep the order houseNumber, postcode,
            // country.
            if (!element.IsValid)
                result.Errors.AddRange(element.Errors);

            validationInfo = ValidationInfoDictionary["/TemporaryStorage/LocationOfGoods/PostcodeAddress/postcode"];
            element = value.TemporaryStorage_LocationOfGoods_PostcodeAddress_postcode.Validate(new ParentInfo(value, null), document, validationInfo, elementPath);
            if (!element.IsValid)
                result.Errors.AddRange(element.Errors);

            validationInfo = ValidationInfoDictionary["/TemporaryStorage/LocationOfGoods/PostcodeAddress/country"];
            element = value.TemporaryStorage_LocationOfGoods_PostcodeAddress_country.Validate(new ParentInfo(value, null), document, validationInfo, elementPath);
            if (!element.IsValid)
                result.Errors.AddRange(element.Errors);

            return result;
        }
        /// <summary>
        /// Returns true if any of the three fields is non-empty. For example, postcode "11000" with
        /// houseNumber and country null gives true, while three empty strings give false.
        /// </summary>
        public static bool ValidateTemporaryStorage_LocationOfGoods_PostcodeAddressIsUsed(this TETDU value)
        {
            return !string.IsNullOrEmpty(value.TemporaryStorage_LocationOfGoods_PostcodeAddress_houseNumber) || !string.IsNullOrEmpty(value.TemporaryStorage_LocationOfGoods_PostcodeAddress_postcode) || !string.IsNullOrEmpty(value.TemporaryStorage_LocationOfGoods_PostcodeAddress_country);
        }



        /// <summary>
        /// Validates the optional contact person of the temporary storage location using the same
        /// steps as the postcode address: constraint check, early return when empty, then name,
        /// phone number and e-mail.
        /// </summary>
        public static ValidationResult ValidateTemporaryStorage_LocationOfGoods_ContactPerson(this TETDU value, ParentInfo parent, TETDU document, string elementName, string parentPath)
        {
            var result = new ValidationResult();

            // Check, if element is used to other validation
            var isUsed = value.ValidateTemporaryStorage_LocationOfGoods_ContactPersonIsUsed();
            string elementPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");

            // Validation of element
            ValidationResult element;
            ValidationInfo validationInfo;

            // Two constraint codes are passed together. The ValidationType "ContactPerson_6" keeps
            // this rule apart from the "ContactPerson_5" variant used for the consignor.
            validationInfo = new ValidationInfo() { ElementName = "ContactPerson", ValidationType = "ContactPerson_6", Summary = "KONTAKTNÍ OSOBA", Required = false, Constraints = "C0394,G0105" };
            // The constraint check runs before the empty test, so a constraint can still report
            // the group when none of its fields is filled.
            element = CheckConstraints(null, new ParentInfo(value, null), document, validationInfo, parentPath);
            if (element != null)
                result.Errors.AddRange(element.Errors);

            if (!isUsed)
                return result;

            validationInfo = ValidationInfoDictionary["/TemporaryStorage/LocationOfGoods/ContactPerson/name"];
            element = value.TemporaryStorage_LocationOfGoods_ContactPerson_name.Validate(new ParentInfo(value, null), document, validationInfo, elementPath);
            if (!element.IsValid)
                result.Errors.AddRange(element.Errors);

            validationInfo = ValidationInfoDictionary["/TemporaryStorage/LocationOfGoods/ContactPerson/phoneNumber"];
            element = value.TemporaryStorage_LocationOfGoods_ContactPerson_phoneNumber.Validate(new ParentInfo(value, null), document, validationInfo, elementPath);
            if (!element.IsValid)
                result.Errors.AddRange(element.Errors);

            validationInfo = ValidationInfoDictionary["/TemporaryStorage/LocationOfGoods/ContactPerson/eMailAddress"];
            element = value.TemporaryStorage_LocationOfGoods_ContactPerson_eMailAddress.Validate(new ParentInfo(value, null), document, validationInfo, elementPath);
            if (!element.IsValid)
                result.Errors.AddRange(element.Errors);

            return result;
        }
        /// <summary>
        /// Any one of name, phone number or e-mail that is not null or empty marks the group as
        /// used.
        /// </summary>
        public static bool ValidateTemporaryStorage_LocationOfGoods_ContactPersonIsUsed(this TETDU value)
        {
            return !string.IsNullOrEmpty(value.TemporaryStorage_LocationOfGoods_ContactPerson_name) || !string.IsNullOrEmpty(value.TemporaryStorage_LocationOfGoods_ContactPerson_phoneNumber) || !string.IsNullOrEmpty(value.TemporaryStorage_LocationOfGoods_ContactPerson_eMailAddress);
        }



        /// <summary>
        /// Validates the consignor's address on one HouseConsignment. Its fields are flat
        /// properties prefixed Consignor_Address_ on that consignment.
        /// </summary>
        public static ValidationResult ValidateConsignor_Address(this HouseConsignment value, ParentInfo parent, TETDU document, string elementName, string parentPath)
        {
            var result = new ValidationResult();

            // Check, if element is used to other validation
            var isUsed = value.ValidateConsignor_AddressIsUsed();
            string elementPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");

            // Validation of element
            ValidationResult element;
            ValidationInfo validationInfo;

            // Optional group with a single constraint code. The ValidationType "Address_2"
            // separates it from the consignee's "Address_3".
            validationInfo = new ValidationInfo() { ElementName = "Address", ValidationType = "Address_2", Summary = "ADRESA", Required = false, Constraints = "C0250" };
            element = CheckConstraints(null, new ParentInfo(value, null), document, validationInfo, parentPath);
            if (element != null)
                result.Errors.AddRange(element.Errors);

            if (!isUsed)
                return result;

            validationInfo = ValidationInfoDictionary["/Consignment/HouseConsignment/Consignor/Address/streetAndNumber"];
            // ParentInfo(value, parent) links the consignment to the caller's parent info, so
            // field rules can look further up the document than the consignment itself.
            element = value.Consignor_Address_streetAndNumber.Validate(new ParentInfo(value, parent), document, validationInfo, elementPath);
            if (!element.IsValid)
                result.Errors.AddRange(element.Errors);

            validationInfo = ValidationInfoDictionary["/Consignment/HouseConsignment/Consignor/Address/postcode"];
            element = value.Consignor_Address_postcode.Validate(new ParentInfo(value, parent), document, validationInfo, elementPath);
            if (!element.IsValid)
                result.Errors.AddRange(element.Errors);

            validationInfo = ValidationInfoDictionary["/Consignment/HouseConsignment/Consignor/Address/city"];
            element = value.Consignor_Address_city.Validate(new ParentInfo(value, parent), document, validationInfo, elementPath);
            if (!element.IsValid)
                result.Errors.AddRange(element.Errors);

            validationInfo = ValidationInfoDictionary["/Consignment/HouseConsignment/Consignor/Address/country"];
            element = value.Consignor_Address_country.Validate(new ParentInfo(value, parent), document, validationInfo, elementPath);
            if (!element.IsValid)
                result.Errors.AddRange(element.Errors);

            return result;
        }
        /// <summary>
        /// Four fields decide usage here. A consignor address with only city filled, for example,
        /// counts as used, and the other three fields are then validated too.
        /// </summary>
        public static bool ValidateConsignor_AddressIsUsed(this HouseConsignment value)
        {
            return !string.IsNullOrEmpty(value.Consignor_Address_streetAndNumber) || !string.IsNullOrEmpty(value.Consignor_Address_postcode) || !string.IsNullOrEmpty(value.Consignor_Address_city) || !string.IsNullOrEmpty(value.Consignor_Address_country);
        }



        /// <summary>
        /// Validates the consignor's optional contact person on a HouseConsignment. It has the same
        /// structure as the location contact person but uses only one constraint code.
        /// </summary>
        public static ValidationResult ValidateConsignor_ContactPerson(this HouseConsignment value, ParentInfo parent, TETDU document, string elementName, string parentPath)
        {
            var result = new ValidationResult();

            // Check, if element is used to other validation
            var isUsed = value.ValidateConsignor_ContactPersonIsUsed();
            string elementPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");

            // Validation of element
            ValidationResult element;
            ValidationInfo validationInfo;

            validationInfo = new ValidationInfo() { ElementName = "ContactPerson", ValidationType = "ContactPerson_5", Summary = "KONTAKTNÍ OSOBA", Required = false, Constraints = "G0105" };
            element = CheckConstraints(null, new ParentInfo(value, null), document, validationInfo, parentPath);
            if (element != null)
                result.Errors.AddRange(element.Errors);

            if (!isUsed)
                return result;

            // The rule path runs through Consignment/HouseConsignment/Consignor, so the field
            // rules are specific to the consignor on a house consignment.
            validationInfo = ValidationInfoDictionary["/Consignment/HouseConsignment/Consignor/ContactPerson/name"];
            element = value.Consignor_ContactPerson_name.Validate(new ParentInfo(value, parent), document, validationInfo, elementPath);
            if (!element.IsValid)
                result.Errors.AddRange(element.Errors);

            validationInfo = ValidationInfoDictionary["/Consignment/HouseConsignment/Consignor/ContactPerson/phoneNumber"];
            element = value.Consignor_ContactPerson_phoneNumber.Validate(new ParentInfo(value, parent), document, validationInfo, elementPath);
            if (!element.IsValid)
                result.Errors.AddRange(element.Errors);

            validationInfo = ValidationInfoDictionary["/Consignment/HouseConsignment/Consignor/ContactPerson/eMailAddress"];
            element = value.Consignor_ContactPerson_eMailAddress.Validate(new ParentInfo(value, parent), document, validationInfo, elementPath);
            if (!element.IsValid)
                result.Errors.AddRange(element.Errors);

            return result;
        }
        /// <summary>
        /// True as soon as one of name, phone number or e-mail holds a non-empty string.
        /// </summary>
        public static bool ValidateConsignor_ContactPersonIsUsed(this HouseConsignment value)
        {
            return !string.IsNullOrEmpty(value.Consignor_ContactPerson_name) || !string.IsNullOrEmpty(value.Consignor_ContactPerson_phoneNumber) || !string.IsNullOrEmpty(value.Consignor_ContactPerson_eMailAddress);
        }



        /// <summary>
        /// Validates the consignee's address on a HouseConsignment. It mirrors the consignor
        /// address, with Consignee_-prefixed fields and its own rule paths.
        /// </summary>
        public static ValidationResult ValidateConsignee_Address(this HouseConsignment value, ParentInfo parent, TETDU document, string elementName, string parentPath)
        {
            var result = new ValidationResult();

            // Check, if element is used to other validation
            var isUsed = value.ValidateConsignee_AddressIsUsed();
            string elementPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");

            // Validation of element
            ValidationResult element;
            ValidationInfo validationInfo;

            // Uses the same constraint code as the consignor address, but a different
            // ValidationType, "Address_3".
            validationInfo = new ValidationInfo() { ElementName = "Address", ValidationType = "Address_3", Summary = "ADRESA", Required = false, Constraints = "C0250" };
            element = CheckConstraints(null, new ParentInfo(value, null), document, validationInfo, parentPath);
            if (element != null)
                result.Errors.AddRange(element.Errors);

            if (!isUsed)
                return result;

            validationInfo = ValidationInfoDictionary["/Consignment/HouseConsignment/Consignee/Address/streetAndNumber"];
            element = value.Consignee_Address_streetAndNumber.Validate(new ParentInfo(value, parent), document, validationInfo, elementPath);
            if (!element.IsValid)
                result.Errors.AddRange(element.Errors);

            validationInfo = ValidationInfoDictionary["/Consignment/HouseConsignment/Consignee/Address/postcode"];
            element = value.Consignee_Address_postcode.Validate(new ParentInfo(value, parent), document, validationInfo, elementPath);
            if (!element.IsValid)
                result.Errors.AddRange(element.Errors);

            validationInfo = ValidationInfoDictionary["/Consignment/HouseConsignment/Consignee/Address/city"];
            element = value.Consignee_Address_city.Validate(new ParentInfo(value, parent), document, validationInfo, elementPath);
            if (!element.IsValid)
                result.Errors.AddRange(element.Errors);

            validationInfo = ValidationInfoDictionary["/Consignment/HouseConsignment/Consignee/Address/country"];
            element = value.Consignee_Address_country.Validate(new ParentInfo(value, parent), document, validationInfo, elementPath);
            if (!element.IsValid)
                result.Errors.AddRange(element.Errors);

            return result;
        }
        /// <summary>
        /// The same four-field test as for the consignor, applied to the Consignee_Address_
        /// properties.
        /// </summary>
        public static bool ValidateConsignee_AddressIsUsed(this HouseConsignment value)
        {
            return !string.IsNullOrEmpty(value.Consignee_Address_streetAndNumber) || !string.IsNullOrEmpty(value.Consignee_Address_postcode) || !string.IsNullOrEmpty(value.Consignee_Address_city) || !string.IsNullOrEmpty(value.Consignee_Address_country);
        }



        /// <summary>
        /// Validates the consignee group of one ConsignmentItem, which has two direct fields and a
        /// nested address group.
        /// </summary>
        public static ValidationResult ValidateConsignee(this ConsignmentItem value, ParentInfo parent, TETDU document, string elementName, string parentPath)
        {
            var result = new ValidationResult();

            // Check, if element is used to other validation
            var isUsed = value.ValidateConsigneeIsUsed();
            string elementPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");

            // Validation of element
            ValidationResult element;
            ValidationInfo validationInfo;

            // Optional group with two constraint codes checked at the item level.
            validationInfo = new ValidationInfo() { ElementName = "Consignee", ValidationType = "Consignee_2", Summary = "PŘÍJEMCE", Required = false, Constraints = "B2400,G0001" };
            element = CheckConstraints(null, new ParentInfo(value, null), document, validationInfo, parentPath);
            if (element != null)
                result.Errors.AddRange(element.Errors);

            if (!isUsed)
                return result;

            validationInfo = ValidationInfoDictionary["/Consignment/HouseConsignment/ConsignmentItem/Consignee/identificationNumber"];
            // The identification number and name rules come from paths under
            // ConsignmentItem/Consignee, not from the house-consignment consignee rules.
            element = value.Consignee_identificationNumber.Validate(new ParentInfo(value, parent), document, validationInfo, elementPath);
            if (!element.IsValid)
                result.Errors.AddRange(element.Errors);

            validationInfo = ValidationInfoDictionary["/Consignment/HouseConsignment/ConsignmentItem/Consignee/name"];
            element = value.Consignee_name.Validate(new ParentInfo(value, parent), document, validationInfo, elementPath);
            if (!element.IsValid)
                result.Errors.AddRange(element.Errors);

            // The nested address is validated through its own group validator. That validator
            // receives this group's elementPath as its parentPath and the name
            // "Consignee_Address", so its fields are reported one level deeper. It applies its own
            // constraint check and its own empty test.
            element = value.ValidateConsignee_Address(new ParentInfo(value, parent), document, "Consignee_Address", elementPath);
            if (!element.IsValid)
                result.Errors.AddRange(element.Errors);

            return result;
        }
        public static bool ValidateConsigneeIsUsed(this ConsignmentItem value)
        {
            // The group counts as used if either direct field is filled or the nested address
            // reports itself used. An item with only an address country set, for example, still
            // triggers validation of the identification number and name.
            return !string.IsNullOrEmpty(value.Consignee_identificationNumber) || !string.IsNullOrEmpty(value.Consignee_name) || value.ValidateConsignee_AddressIsUsed();
        }



        /// <summary>
        /// Validates the optional list of additional supply chain actors on a ConsignmentItem.
        /// parentDataType is the owning item and is handed on to each element's validator.
        /// </summary>
        public static ValidationResult ValidateList(this List<AdditionalSupplyChainActor> value, ConsignmentItem parentDataType, ParentInfo parent, TETDU document, string elementName, string parentPath)
        {
            var result = new ValidationResult();

            // Check, if element is used to other validation
            var isUsed = value.ValidateIsUsed();
            string elementPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");

            // Validation of element
            ValidationResult element;
            ValidationInfo validationInfo;

            validationInfo = new ValidationInfo() { ElementName = "AdditionalSupplyChainActor", ValidationType = "AdditionalSupplyChainActor_2", Summary = "DALŠÍ ÚČASTNÍK DODAVATELSKÉHO ŘETĚZCE", Required = false, Constraints = "G0825" };
            // Unlike single groups, the list itself and the caller's parent info are passed to
            // CheckConstraints, so list-level constraints can inspect all entries.
            element = CheckConstraints(value, parent, document, validationInfo, parentPath);
            if (element != null)
                result.Errors.AddRange(element.Errors);

            if (!isUsed)
                return result;

            // Positions are 1-based. The counter advances for every entry, including unused ones
            // that return no errors, so reported indexes always match the entry's place in the
            // list.
            var index = 1;
            foreach (var item in value)
            {
                // Each item receives parentPath and elementName rather than elementPath and builds
                // the same child path itself. Its ParentInfo wraps the whole list, chained to the
                // caller's parent.
                element = item.Validate(parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, index);
                if (!element.IsValid)
                    result.Errors.AddRange(element.Errors);
                index++;
            }

            return result;
        }

        /// <summary>
        /// Validates one supply chain actor entry. An entry with no data returns an empty result,
        /// so blank rows in an optional list are not reported.
        /// </summary>
        public static ValidationResult Validate(this AdditionalSupplyChainActor value, ConsignmentItem parentDataType, ParentInfo parent, TETDU document, string elementName, string parentPath, int index)
        {
            var result = new ValidationResult();

            // Check, if element is used to other validation
            if (!value.ValidateIsUsed()) return result;

            // Validation of element
            ValidationResult element;
            ValidationInfo validationInfo;
            // The path is the same for every entry. The entry is identified by the index passed
            // along with each field.
            string elementPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");


            validationInfo = ValidationInfoDictionary["/Consignment/HouseConsignment/ConsignmentItem/AdditionalSupplyChainActor/sequenceNumber"];
            // The index goes to the field validator so that a failure can point to the specific
            // list entry.
            element = value.sequenceNumber.Validate(new ParentInfo(value, parent), document, validationInfo, elementPath, index);
            if (!element.IsValid)
                result.Errors.AddRange(element.Errors);

            validationInfo = ValidationInfoDictionary["/Consignment/HouseConsignment/ConsignmentItem/AdditionalSupplyChainActor/role"];
            element = value.role.Validate(new ParentInfo(value, parent), document, validationInfo, elementPath, index);
            if (!element.IsValid)
                result.Errors.AddRange(element.Errors);

            validationInfo = ValidationInfoDictionary["/Consignment/HouseConsignment/ConsignmentItem/AdditionalSupplyChainActor/identificationNumber"];
            element = value.identificationNumber.Validate(new ParentInfo(value, parent), document, validationInfo, elementPath, index);
            if (!element.IsValid)
                result.Errors.AddRange(element.Errors);

            return result;
        }





        /// <summary>
        /// Validates the commodity group of a ConsignmentItem, which is required.
        /// </summary>
        public static ValidationResult ValidateCommodity(this ConsignmentItem value, ParentInfo parent, TETDU document, string elementName, string parentPath)
        {
            var result = new ValidationResult();

            // Check, if element is used to other validation
            var isUsed = value.ValidateCommodityIsUsed();

            if (!isUsed)
            {
                // An empty required group produces one error and stops at once. The message names
                // the group after its last name segment is translated through
                // TETDU_Dictionaries.NodeTranslations, and the text says, in Czech, that the group
                // must be filled in.
                result.Errors.Add(new ValidationFailure() { ElementName = elementName, ParentPath = parentPath, ErrorMessage = $"Skupina <b>{elementName.ExtractSubstringAfterLastDelimiter("_").TranslateXMLPath(TETDU_Dictionaries.NodeTranslations, '/')}</b> musí být vyplněna", Severity = ValidationSeverity.Error });
                return result;
            }
            string elementPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");

            // Validation of element
            ValidationResult element;
            ValidationInfo validationInfo;

            // Required is true and there are no constraint codes. CheckConstraints still runs, so
            // the required rule can be handled there as well.
            validationInfo = new ValidationInfo() { ElementName = "Commodity", ValidationType = "Commodity", Summary = "ZBOŽÍ", Required = true, Constraints = null };
            element = CheckConstraints(null, new ParentInfo(value, null), document, validationInfo, parentPath);
            if (element != null)
                result.Errors.AddRange(element.Errors);

            if (!isUsed)
                return result;

            // From here on the group is known to hold data, so every field rule is applied,
            // including those for fields that are still empty.
            validationInfo = ValidationInfoDictionary["/Consignment/HouseConsignment/ConsignmentItem/Commodity/descriptionOfGoods"];
            element = value.Commodity_descriptionOfGoods.Validate(new ParentInfo(value, parent), document, validationInfo, elementPath);
            if (!element.IsValid)
                result.Errors.AddRange(element.Errors);

            validationInfo = ValidationInfoDictionary["/Consignment/HouseConsignment/ConsignmentItem/Commodity/cusCode"];
            element = value.Commodity_cusCode.Validate(new ParentInfo(value, parent), document, validationInfo, elementPath);
            if (!element.IsValid)
                result.Errors.AddRange(element.Errors);

            // The commodity code and goods measure subgroups are validated by their own group
            // validators under this group's path, each with its own used check.
            element = value.ValidateCommodity_CommodityCode(new ParentInfo(value, parent), document, "Commodity_CommodityCode", elementPath);
            if (!element.IsValid)
                result.Errors.AddRange(element.Errors);

            element = value.ValidateCommodity_GoodsMeasure(new ParentInfo(value, parent), document, "Commodity_GoodsMeasure", elementPath);
            if (!element.IsValid)
                result.Errors.AddRange(element.Errors);

            return result;
        }
        public static bool ValidateCommodityIsUsed(this ConsignmentItem value)
        {
            // The commodity counts as filled if its description or CUS code is non-empty, or if
            // either subgroup reports itself used. A goods measure alone therefore prevents the
            // required-group error.
            return !string.IsNullOrEmpty(value.Commodity_descriptionOfGoods) || !string.IsNullOrEmpty(value.Commodity_cusCode) || value.ValidateCommodity_CommodityCodeIsUsed() || value.ValidateCommodity_GoodsMeasureIsUsed();
        }



        /// <summary>
        /// Validates the required packaging list of a ConsignmentItem.
        /// </summary>
        public static ValidationResult ValidateList(this List<Packaging> value, ConsignmentItem parentDataType, ParentInfo parent, TETDU document, string elementName, string parentPath)
        {
            var result = new ValidationResult();

            // Check, if element is used to other validation
            var isUsed = value.ValidateIsUsed();

            // Both a null-free empty list and a list whose entries are all blank fail the used
            // test, so either one gives the single group-level "must be filled" error instead of
            // any per-item errors.
            if (!isUsed)
            {
                result.Errors.Add(new ValidationFailure() { ElementName = elementName, ParentPath = parentPath, ErrorMessage = $"Skupina <b>{elementName.ExtractSubstringAfterLastDelimiter("_").TranslateXMLPath(TETDU_Dictionaries.NodeTranslations, '/')}</b> musí být vyplněna", Severity = ValidationSeverity.Error });
                return result;
            }
            string elementPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");

            // Validation of element
            ValidationResult element;
            ValidationInfo validationInfo;

            validationInfo = new ValidationInfo() { ElementName = "Packaging", ValidationType = "Packaging", Summary = "BALENÍ", Required = true, Constraints = null };
            // For a list group, the list itself and the caller's parent info go to
            // CheckConstraints, as with supply chain actors.
            element = CheckConstraints(value, parent, document, validationInfo, parentPath);
            if (element != null)
                result.Errors.AddRange(element.Errors);

            if (!isUsed)
                return result;

            // Entries are numbered from 1 in list order, and each entry's failures carry its
            // index.
            var index = 1;
            foreach (var item in value)
            {
                // A blank entry inside an otherwise used list still reaches Validate, which
                // reports it as an error.
                element = item.Validate(parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, index);
                if (!element.IsValid)
                    result.Errors.AddRange(element.Errors);
                index++;
            }

            return result;
        }

        /// <summary>
        /// Validates one packaging entry. Unlike a supply chain actor entry, a blank entry is an
        /// error because packaging is required.
        /// </summary>
        public static ValidationResult Validate(this Packaging value, ConsignmentItem parentDataType, ParentInfo parent, TETDU document, string elementName, string parentPath, int index)
        {
            var result = new ValidationResult();

            // Check, if element is used to other validation
            if (!value.ValidateIsUsed())
            {
                // ElementIndex records which entry was empty. For example, with a filled first
                // entry and a blank second entry, only the second produces this error, with index
                // 2.
                result.Errors.Add(new ValidationFailure() { ElementName = elementName, ElementIndex = index, ParentPath = parentPath, ErrorMessage = $"Skupina <b>{elementName.ExtractSubstringAfterLastDelimiter("_").TranslateXMLPath(TETDU_Dictionaries.NodeTranslations, '/')}</b> musí být vyplněna", Severity = ValidationSeverity.Error });
                return result;
            }

            // Validation of element
            ValidationResult element;
            ValidationInfo validationInfo;
            string elementPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");


            validationInfo = ValidationInfoDictionary["/Consignment/HouseConsignment/ConsignmentItem/Packaging/sequenceNumber"];
            // sequenceNumber and numberOfPackages are nullable values, not strings. Their rules
            // are still taken from the dictionary in the same way as the text fields.
            element = value.sequenceNumber.Validate(new ParentInfo(value, parent), document, validationInfo, elementPath, index);
            if (!element.IsValid)
                result.Errors.AddRange(element.Errors);

            validationInfo = ValidationInfoDictionary["/Consignment/HouseConsignment/ConsignmentItem/Packaging/typeOfPackages"];
            element = value.typeOfPackages.Validate(new ParentInfo(value, parent), document, validationInfo, elementPath, index);
            if (!element.IsValid)
                result.Errors.AddRange(element.Errors);

            validationInfo = ValidationInfoDictionary["/Consignment/HouseConsignment/ConsignmentItem/Packaging/numberOfPackages"];
            element = value.numberOfPackages.Validate(new ParentInfo(value, parent), document, validationInfo, elementPath, index);
            if (!element.IsValid)
                result.Errors.AddRange(element.Errors);

            validationInfo = ValidationInfoDictionary["/Consignment/HouseConsignment/ConsignmentItem/Packaging/shippingMarks"];
            element = value.shippingMarks.Validate(new ParentInfo(value, parent), document, validationInfo, elementPath, index);
            if (!element.IsValid)
                result.Errors.AddRange(element.Errors);

            return result;
        }

        /// <summary>
        /// Returns true at the first used entry and false for an empty list, so the required check
        /// in ValidateList treats an empty list like one with only blank entries.
        /// </summary>
        public static bool ValidateIsUsed(this List<Packaging> value)
        {
            foreach (var item in value)
            {
                if (item.ValidateIsUsed())
                    return true;
            }
            return false;
        }
        public static bool ValidateIsUsed(this Packaging value)
        {
            // Nullable fields count when they have a value and string fields when they are
            // non-empty. For example, numberOfPackages 0 with everything else empty still counts
            // as used, because only HasValue is tested.
            return value.sequenceNumber.HasValue || (!string.IsNullOrEmpty(value.typeOfPackages) || value.numberOfPackages.HasValue || !string.IsNullOrEmpty(value.shippingMarks));
        }



        /// <summary>
        /// Validates the optional list of previous documents on a ConsignmentItem. It follows the
        /// supply chain actor pattern: a list-level constraint check, an early return when unused,
        /// then per-entry validation.
        /// </summary>
        public static ValidationResult ValidateList(this List<PreviousDocument> value, ConsignmentItem parentDataType, ParentInfo parent, TETDU document, string elementName, string parentPath)
        {
            var result = new ValidationResult();

            // Check, if element is used to other validation
            var isUsed = value.ValidateIsUsed();
            string elementPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");

            // Validation of element
            ValidationResult element;
            ValidationInfo validationInfo;

            // Three constraint codes apply to the list as a whole. Required is false, so an empty
            // list gets no "must be filled" error here.
            validationInfo = new ValidationInfo() { ElementName = "PreviousDocument", ValidationType = "PreviousDocument_2", Summary = "PŘEDCHOZÍ DOKLAD", Required = false, Constraints = "C0035,G0825,RN075" };
            element = CheckConstraints(value, parent, document, validationInfo, parentPath);
            if (element != null)
                result.Errors.AddRange(element.Errors);

            if (!isUsed)
                return result;

            // Entries are numbered from 1 for every entry in the list, and each entry's validation
            // receives the owning item as parentDataType.
            var index = 1;
            foreach (var item in value)
            {
                element = item.Validate(parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, index);
                if (!element.IsValid)
                    result.Errors.AddRange(element.Errors);
                index++;
            }

            return result;
        }
    }
}
