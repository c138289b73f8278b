/*
 * Validates a GoodsShipment tree and several repeated or flattened groups of a DDovozCP document,
 * and collects every problem it finds into one ValidationResult. Each group's Validate method
 * checks its scalar fields against metadata that ValidationInfoDictionary holds under a path key.
 * It then hands each nested group or list to its own Validate or ValidateList method and copies
 * the failures back up. The ValidateIsUsed methods decide whether a group holds any data, and that
 * decides whether the group is checked or skipped. List methods first run CheckConstraints on the
 * list as a whole, then number the items from 1 so that error paths can point at a single item.
 */
using System.Xml;
using System.Xml.XPath;
using System.Collections.Generic;
using Microsoft.EntityFrameworkCore;
using System.Dynamic;
using ZallaDor.PostLine.DataEF.Models;
using ZallaDor.PostLine.DataEF.Models.DDovozCP;
using ZallaDor.PostLine.DataEF.Extensions;
using ZallaDor.PostLine.DataEF.Data;

namespace ZallaDor.PostLine.DataEF.Validations {
    public static partial class CZ415C_Validation {
        /// <summary>
        /// Validates one GoodsShipment, whose position in its list is index. It runs every field
        /// and nested group check in a fixed order and adds each one's errors to a single result,
        /// so one call reports all problems rather than stopping at the first. The returned result
        /// holds only failures. A shipment with no data at all yields a single error instead of
        /// field-level errors.
        /// </summary>
        public static ValidationResult Validate(this GoodsShipment value, DDovozCP parentDataType, ParentInfo parent, DDovozCP document, string elementName, string parentPath, int index) {
			// actualPath is the caller's path plus "/" and the part of elementName that
			// ExtractSubstringAfterLastDelimiter returns for "_". It is used as the location in
			// scalar failures and as the stem of the child paths built below.
			string actualPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
            var result = new ValidationResult();
            // An empty shipment is treated as a mandatory group that is missing. It gets an
            // Error-severity failure whose message uses the element name run through
            // NodeTranslations, and the method returns at once. This differs from the
            // OwnerOfTheGoods and PlaceOfProcessingOrUse item validators below, which return an
            // empty result for unused items.
            if (!value.ValidateIsUsed()) {
				result.Errors.Add(new ValidationFailure { ElementName = elementName, ElementIndex = index, ParentPath = parentPath, ErrorMessage = $"Skupina <b>{elementName.ExtractSubstringAfterLastDelimiter("_").TranslateXMLPath(DDovozCP_Dictionaries.NodeTranslations, '/')}</b> musí být vyplněna", Severity = ValidationSeverity.Error });
                return result;
            }
			// One elementResult variable is reused by every step. Each step overwrites it, so its
			// errors must be copied into result before the next call.
			ValidationResult elementResult;
            // Validace uzlu sequenceNumber
			var ssequenceNumberValidationInfo = ValidationInfoDictionary["/GoodsShipment/sequenceNumber"];
            // Scalar fields get the unindexed actualPath plus index as separate arguments. Every
            // call builds a fresh ParentInfo that wraps this shipment around the caller's parent,
            // so rules that look upward see the current shipment first.
            elementResult = Validate(value.sequenceNumber, new ParentInfo(value, parent), document, ssequenceNumberValidationInfo, actualPath, index);
            // Failures are only appended, never cleared, and nothing here short-circuits. A later
            // field is still checked after an earlier one fails.
            if (!elementResult.IsValid) {
                result.Errors.AddRange(elementResult.Errors);
            }
            // Validace uzlu natureOfTransaction
			var snatureOfTransactionValidationInfo = ValidationInfoDictionary["/GoodsShipment/natureOfTransaction"];
            elementResult = Validate(value.natureOfTransaction, new ParentInfo(value, parent), document, snatureOfTransactionValidationInfo, actualPath, index);
            if (!elementResult.IsValid) {
                result.Errors.AddRange(elementResult.Errors);
            }
            // Validace uzlu totalAmountInvoiced
			var stotalAmountInvoicedValidationInfo = ValidationInfoDictionary["/GoodsShipment/totalAmountInvoiced"];
            elementResult = Validate(value.totalAmountInvoiced, new ParentInfo(value, parent), document, stotalAmountInvoicedValidationInfo, actualPath, index);
            if (!elementResult.IsValid) {
                result.Errors.AddRange(elementResult.Errors);
            }
            // Validace uzlu invoiceCurrency
			var sinvoiceCurrencyValidationInfo = ValidationInfoDictionary["/GoodsShipment/invoiceCurrency"];
            elementResult = Validate(value.invoiceCurrency, new ParentInfo(value, parent), document, sinvoiceCurrencyValidationInfo, actualPath, index);
            if (!elementResult.IsValid) {
                result.Errors.AddRange(elementResult.Errors);
            }
            // Validace uzlu dateOfAcceptance
			var sdateOfAcceptanceValidationInfo = ValidationInfoDictionary["/GoodsShipment/dateOfAcceptance"];
            elementResult = Validate(value.dateOfAcceptance, new ParentInfo(value, parent), document, sdateOfAcceptanceValidationInfo, actualPath, index);
            if (!elementResult.IsValid) {
                result.Errors.AddRange(elementResult.Errors);
            }
            // Validace uzlu exchangeRate
			var sexchangeRateValidationInfo = ValidationInfoDictionary["/GoodsShipment/exchangeRate"];
            elementResult = Validate(value.exchangeRate, new ParentInfo(value, parent), document, sexchangeRateValidationInfo, actualPath, index);
            if (!elementResult.IsValid) {
                result.Errors.AddRange(elementResult.Errors);
            }
			// Nested groups receive the path with the index already embedded, and no separate
			// index. For example, if actualPath is P and index is 2, every child below is reported
			// under P[2]. A list method passes the shipment as parentDataType and the list name as
			// elementName.
			elementResult = ValidateList(value.AdditionalSupplyChainActor, value, new ParentInfo(value, parent), document, "AdditionalSupplyChainActor", $"{actualPath}[{index}]");
            if (!elementResult.IsValid) {
                result.Errors.AddRange(elementResult.Errors);
            }
			// Single nested groups such as Buyer are validated from the shipment object itself
			// (value), not from a child object. Their ValidateX method reads the group's data
			// through the shipment.
			elementResult = ValidateBuyer(value, new ParentInfo(value, parent), document, "Buyer", $"{actualPath}[{index}]");
            if (!elementResult.IsValid) {
                result.Errors.AddRange(elementResult.Errors);
            }
			elementResult = ValidateSeller(value, new ParentInfo(value, parent), document, "Seller", $"{actualPath}[{index}]");
            if (!elementResult.IsValid) {
                result.Errors.AddRange(elementResult.Errors);
            }
			elementResult = ValidateExporter(value, new ParentInfo(value, parent), document, "Exporter", $"{actualPath}[{index}]");
            if (!elementResult.IsValid) {
                result.Errors.AddRange(elementResult.Errors);
            }
			elementResult = ValidateDeliveryTerms(value, new ParentInfo(value, parent), document, "DeliveryTerms", $"{actualPath}[{index}]");
            if (!elementResult.IsValid) {
                result.Errors.AddRange(elementResult.Errors);
            }
			elementResult = ValidateCountryOfDispatch(value, new ParentInfo(value, parent), document, "CountryOfDispatch", $"{actualPath}[{index}]");
            if (!elementResult.IsValid) {
                result.Errors.AddRange(elementResult.Errors);
            }
			elementResult = ValidateDestination(value, new ParentInfo(value, parent), document, "Destination", $"{actualPath}[{index}]");
            if (!elementResult.IsValid) {
                result.Errors.AddRange(elementResult.Errors);
            }
			elementResult = ValidateWarehouse(value, new ParentInfo(value, parent), document, "Warehouse", $"{actualPath}[{index}]");
            if (!elementResult.IsValid) {
                result.Errors.AddRange(elementResult.Errors);
            }
			elementResult = ValidateList(value.PreviousDocument, value, new ParentInfo(value, parent), document, "PreviousDocument", $"{actualPath}[{index}]");
            if (!elementResult.IsValid) {
                result.Errors.AddRange(elementResult.Errors);
            }
			elementResult = ValidateList(value.SupportingDocument, value, new ParentInfo(value, parent), document, "SupportingDocument", $"{actualPath}[{index}]");
            if (!elementResult.IsValid) {
                result.Errors.AddRange(elementResult.Errors);
            }
			elementResult = ValidateList(value.AdditionalReference, value, new ParentInfo(value, parent), document, "AdditionalReference", $"{actualPath}[{index}]");
            if (!elementResult.IsValid) {
                result.Errors.AddRange(elementResult.Errors);
            }
			elementResult = ValidateList(value.AdditionalInformation, value, new ParentInfo(value, parent), document, "AdditionalInformation", $"{actualPath}[{index}]");
            if (!elementResult.IsValid) {
                result.Errors.AddRange(elementResult.Errors);
            }
			elementResult = ValidateList(value.AdditionsAndDeductions, value, new ParentInfo(value, parent), document, "AdditionsAndDeductions", $"{actualPath}[{index}]");
            if (!elementResult.IsValid) {
                result.Errors.AddRange(elementResult.Errors);
            }
			elementResult = ValidateList(value.AdditionalFiscalReference, value, new ParentInfo(value, parent), document, "AdditionalFiscalReference", $"{actualPath}[{index}]");
            if (!elementResult.IsValid) {
                result.Errors.AddRange(elementResult.Errors);
            }
			// Consignment is validated before the GoodsShipmentItem list. Because errors are
			// appended in call order, the reported failures follow this same sequence of groups.
			elementResult = ValidateConsignment(value, new ParentInfo(value, parent), document, "Consignment", $"{actualPath}[{index}]");
            if (!elementResult.IsValid) {
                result.Errors.AddRange(elementResult.Errors);
            }
			// The item list runs last. Each item gets its own 1-based index under the shipment
			// path built above.
			elementResult = ValidateList(value.GoodsShipmentItem, value, new ParentInfo(value, parent), document, "GoodsShipmentItem", $"{actualPath}[{index}]");
            if (!elementResult.IsValid) {
                result.Errors.AddRange(elementResult.Errors);
            }
            return result;
        }
        /// <summary>
        /// A list counts as used as soon as one item reports data. An empty list returns false. The
        /// foreach needs a non-null list, so callers must not pass null.
        /// </summary>
        public static bool ValidateIsUsed(this List<GoodsShipment> value) {
            foreach(var item in value)
            {
                if (item.ValidateIsUsed())
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// A shipment counts as used if any one field or nested group holds data, and the first hit
        /// returns true. Nullable numbers are compared with default, which is null, so a value of 0
        /// still counts as filled. For example, sequenceNumber = 0 makes the whole shipment used.
        /// </summary>
        public static bool ValidateIsUsed(this GoodsShipment value) {
            if (value.sequenceNumber != default(int?)) return true;
            if (value.natureOfTransaction != default(int?)) return true;
            if (value.totalAmountInvoiced != default(decimal?)) return true;
            // A string counts only when it is neither null nor empty. An empty string therefore
            // leaves the group unused.
            if (!string.IsNullOrEmpty(value.invoiceCurrency)) return true;
            if (value.dateOfAcceptance.HasValue) return true;
            if (value.exchangeRate != default(decimal?)) return true;
            // Nested checks recurse into whole subtrees. A shipment with data only deep inside one
            // item is still reported as used, after every earlier check has been run.
            if (value.AdditionalSupplyChainActor.ValidateIsUsed()) return true;
            if (value.ValidateBuyerIsUsed()) return true;
            if (value.ValidateSellerIsUsed()) return true;
            if (value.ValidateExporterIsUsed()) return true;
            if (value.ValidateDeliveryTermsIsUsed()) return true;
            if (value.ValidateCountryOfDispatchIsUsed()) return true;
            if (value.ValidateDestinationIsUsed()) return true;
            if (value.ValidateWarehouseIsUsed()) return true;
            if (value.PreviousDocument.ValidateIsUsed()) return true;
            if (value.SupportingDocument.ValidateIsUsed()) return true;
            if (value.AdditionalReference.ValidateIsUsed()) return true;
            if (value.AdditionalInformation.ValidateIsUsed()) return true;
            if (value.AdditionsAndDeductions.ValidateIsUsed()) return true;
            if (value.AdditionalFiscalReference.ValidateIsUsed()) return true;
            if (value.ValidateConsignmentIsUsed()) return true;
            if (value.GoodsShipmentItem.ValidateIsUsed()) return true;
            return false;
        }
        /// <summary>
        /// Validates a list of OwnerOfTheGoods in two stages. First come constraints on the list as
        /// a whole, then each item on its own. Items get elementName and the unchanged parentPath,
        /// so each item builds its own path from them.
        /// </summary>
        public static ValidationResult ValidateList(this List<OwnerOfTheGoods> value, DDovozCP parentDataType, ParentInfo parent, DDovozCP document, string elementName, string parentPath) {
			string actualPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
            var used = value.ValidateIsUsed();
            var result = new ValidationResult();
            // List-level constraints run before the usage check, so rules tied to the constraint
            // code can report problems even for an empty or all-blank list. The ValidationInfo is
            // built inline with Required = false and the constraint code "CN0043", rather than
            // read from ValidationInfoDictionary.
            var elementResult = CheckConstraints(value, parent, document, new ValidationInfo { ElementName = "OwnerOfTheGoods",  ValidationType = "OwnerOfTheGoods", Summary="Vlastník zboží", Required = false, Constraints = "CN0043" }, parentPath);
            // CheckConstraints may return null when it has nothing to report. Only a non-null
            // result is merged.
            if (elementResult != null){
                result.Errors.AddRange(elementResult.Errors);
            }
            // With no item holding data, only the list-level findings from above are returned, and
            // no item is inspected.
            if (!used)
            {
                return result;
            }
			// Item numbering starts at 1 and goes up for every item, including unused ones that
			// return early. With three items, the indices are 1, 2 and 3 even if item 2 is blank.
			int idx = 1;
            foreach(var item in value)
            {
                // The ParentInfo for each item wraps the list itself, not the object that owns the
                // list. Rules that walk the parent chain therefore see the list one level above
                // the item.
                elementResult = item.Validate(parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, idx);
                if (!elementResult.IsValid) {
                    result.Errors.AddRange(elementResult.Errors);
                }
				idx++;
            }
            return result;
        }
        /// <summary>
        /// Validates one owner entry. An entry with no data returns an empty result without errors,
        /// so blank rows in the list are ignored rather than reported.
        /// </summary>
        public static ValidationResult Validate(this OwnerOfTheGoods value, DDovozCP parentDataType, ParentInfo parent, DDovozCP document, string elementName, string parentPath, int index) {
			string actualPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
            var result = new ValidationResult();
            if (!value.ValidateIsUsed()) {
				return result;
            }
			ValidationResult elementResult;
            // Validace uzlu sequenceNumber
			var ssequenceNumberValidationInfo = ValidationInfoDictionary["/AdHocSimplifiedAuthorisation/OwnerOfTheGoods/sequenceNumber"];
            elementResult = Validate(value.sequenceNumber, new ParentInfo(value, parent), document, ssequenceNumberValidationInfo, actualPath, index);
            if (!elementResult.IsValid) {
                result.Errors.AddRange(elementResult.Errors);
            }
            // Validace uzlu identificationNumber
			var sidentificationNumberValidationInfo = ValidationInfoDictionary["/AdHocSimplifiedAuthorisation/OwnerOfTheGoods/identificationNumber"];
            elementResult = Validate(value.identificationNumber, new ParentInfo(value, parent), document, sidentificationNumberValidationInfo, actualPath, index);
            if (!elementResult.IsValid) {
                result.Errors.AddRange(elementResult.Errors);
            }
            // Validace uzlu name
			var snameValidationInfo = ValidationInfoDictionary["/AdHocSimplifiedAuthorisation/OwnerOfTheGoods/name"];
            elementResult = Validate(value.name, new ParentInfo(value, parent), document, snameValidationInfo, actualPath, index);
            if (!elementResult.IsValid) {
                result.Errors.AddRange(elementResult.Errors);
            }
			// Address is a nested group of the owner. It is reported under the indexed path
			// actualPath[index], the same pattern used for the shipment's child groups.
			elementResult = ValidateAddress(value, new ParentInfo(value, parent), document, "Address", $"{actualPath}[{index}]");
            if (!elementResult.IsValid) {
                result.Errors.AddRange(elementResult.Errors);
            }
            return result;
        }
        public static bool ValidateIsUsed(this List<OwnerOfTheGoods> value) {
            foreach(var item in value)
            {
                if (item.ValidateIsUsed())
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// An owner entry counts as used when sequenceNumber is not null, when identificationNumber
        /// or name is non-empty, or when its Address holds data.
        /// </summary>
        public static bool ValidateIsUsed(this OwnerOfTheGoods value) {
            if (value.sequenceNumber != default(int?)) return true;
            if (!string.IsNullOrEmpty(value.identificationNumber)) return true;
            if (!string.IsNullOrEmpty(value.name)) return true;
            if (value.ValidateAddressIsUsed()) return true;
            return false;
        }
        /// <summary>
        /// Validates FirstPlaceOfProcessingOrUse, whose fields are stored flat on the DDovozCP
        /// object under prefixed property names instead of in a child object. There is no index
        /// because this group occurs once. The list-level constraint check runs first, and the
        /// remaining checks run only when one of the prefixed fields or the address is filled.
        /// </summary>
        public static ValidationResult ValidateAdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse(this DDovozCP value, ParentInfo parent, DDovozCP document, string elementName, string parentPath) {
			string actualPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
            var used = value.ValidateAdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUseIsUsed();
            var result = new ValidationResult();
            // This group has no object of its own, so CheckConstraints gets null as the value. The
            // ParentInfo wraps the document with a null parent, which makes the document the top
            // of the parent chain. Constraints is null, so no named constraint code is attached.
            var elementResult = CheckConstraints(null, new ParentInfo(value, null), document, new ValidationInfo { ElementName = "FirstPlaceOfProcessingOrUse",  ValidationType = "FirstPlaceOfProcessingOrUse", Summary="První místo zpracování nebo použití", Required = false, Constraints = null }, parentPath);
            if (elementResult != null){
                result.Errors.AddRange(elementResult.Errors);
            }
            if (!used)
            {
                return result;
            }
            // Validace uzlu typeOfLocation
			var styleOfLocationValidationInfo = ValidationInfoDictionary["/AdHocSimplifiedAuthorisation/FirstPlaceOfProcessingOrUse/typeOfLocation"];
            // The index argument is left out here, so a Validate overload without an index handles
            // these flat, single-occurrence fields.
            elementResult = Validate(value.AdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_typeOfLocation, new ParentInfo(value, null), document, styleOfLocationValidationInfo, actualPath);
            if (!elementResult.IsValid) {
                result.Errors.AddRange(elementResult.Errors);
            }
            // Validace uzlu qualifierOfIdentification
			var squalifierOfIdentificationValidationInfo = ValidationInfoDictionary["/AdHocSimplifiedAuthorisation/FirstPlaceOfProcessingOrUse/qualifierOfIdentification"];
            elementResult = Validate(value.AdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_qualifierOfIdentification, new ParentInfo(value, null), document, squalifierOfIdentificationValidationInfo, actualPath);
            if (!elementResult.IsValid) {
                result.Errors.AddRange(elementResult.Errors);
            }
            // Validace uzlu authorisationNumber
			var sauthorisationNumberValidationInfo = ValidationInfoDictionary["/AdHocSimplifiedAuthorisation/FirstPlaceOfProcessingOrUse/authorisationNumber"];
            elementResult = Validate(value.AdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_authorisationNumber, new ParentInfo(value, null), document, sauthorisationNumberValidationInfo, actualPath);
            if (!elementResult.IsValid) {
                result.Errors.AddRange(elementResult.Errors);
            }
            // Validace uzlu additionalIdentifier
			var sadditionalIdentifierValidationInfo = ValidationInfoDictionary["/AdHocSimplifiedAuthorisation/FirstPlaceOfProcessingOrUse/additionalIdentifier"];
            elementResult = Validate(value.AdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_additionalIdentifier, new ParentInfo(value, null), document, sadditionalIdentifierValidationInfo, actualPath);
            if (!elementResult.IsValid) {
                result.Errors.AddRange(elementResult.Errors);
            }
			// Unlike the other nested calls, this passes the full prefixed element name. The
			// address method then derives its own path segment from it, relative to actualPath.
			elementResult = ValidateAdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_Address(value, new ParentInfo(value, null), document, "AdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_Address", actualPath ?? "");
            if (!elementResult.IsValid) {
                result.Errors.AddRange(elementResult.Errors);
            }
            return result;
        }
        /// <summary>
        /// The group counts as used when any of its four prefixed string properties is non-empty or
        /// its address part holds data. Blank strings count as absent.
        /// </summary>
        public static bool ValidateAdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUseIsUsed(this DDovozCP value) {
            if (!string.IsNullOrEmpty(value.AdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_typeOfLocation)) return true;
            if (!string.IsNullOrEmpty(value.AdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_qualifierOfIdentification)) return true;
            if (!string.IsNullOrEmpty(value.AdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_authorisationNumber)) return true;
            if (!string.IsNullOrEmpty(value.AdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_additionalIdentifier)) return true;
            if (value.ValidateAdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_AddressIsUsed()) return true;
            return false;
        }
        /// <summary>
        /// Handles the PlaceOfProcessingOrUse list in the same way as the owner list, with 1-based
        /// item indices. Its inline ValidationInfo carries the constraint code "CN0044".
        /// </summary>
        public static ValidationResult ValidateList(this List<PlaceOfProcessingOrUse> value, DDovozCP parentDataType, ParentInfo parent, DDovozCP document, string elementName, string parentPath) {
			string actualPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
            var used = value.ValidateIsUsed();
            var result = new ValidationResult();
            var elementResult = CheckConstraints(value, parent, document, new ValidationInfo { ElementName = "PlaceOfProcessingOrUse",  ValidationType = "PlaceOfProcessingOrUse", Summary="Místo zpracování nebo použití", Required = false, Constraints = "CN0044" }, parentPath);
            if (elementResult != null){
                result.Errors.AddRange(elementResult.Errors);
            }
            if (!used)
            {
                return result;
            }
			int idx = 1;
            foreach(var item in value)
            {
                elementResult = item.Validate(parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, idx);
                if (!elementResult.IsValid) {
                    result.Errors.AddRange(elementResult.Errors);
                }
				idx++;
            }
            return result;
        }
        /// <summary>
        /// Validates one place entry against keys under
        /// /AdHocSimplifiedAuthorisation/PlaceOfProcessingOrUse. A blank entry returns no errors.
        /// Its Address is checked under the indexed path actualPath[index].
        /// </summary>
        public static ValidationResult Validate(this PlaceOfProcessingOrUse value, DDovozCP parentDataType, ParentInfo parent, DDovozCP document, string elementName, string parentPath, int index) {
			string actualPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
            var result = new ValidationResult();
            if (!value.ValidateIsUsed()) {
				return result;
            }
			ValidationResult elementResult;
            // Validace uzlu sequenceNumber
			var ssequenceNumberValidationInfo = ValidationInfoDictionary["/AdHocSimplifiedAuthorisation/PlaceOfProcessingOrUse/sequenceNumber"];
            elementResult = Validate(value.sequenceNumber, new ParentInfo(value, parent), document, ssequenceNumberValidationInfo, actualPath, index);
            if (!elementResult.IsValid) {
                result.Errors.AddRange(elementResult.Errors);
            }
            // Validace uzlu typeOfLocation
			var styleOfLocationValidationInfo = ValidationInfoDictionary["/AdHocSimplifiedAuthorisation/PlaceOfProcessingOrUse/typeOfLocation"];
            elementResult = Validate(value.typeOfLocation, new ParentInfo(value, parent), document, styleOfLocationValidationInfo, actualPath, index);
            if (!elementResult.IsValid) {
                result.Errors.AddRange(elementResult.Errors);
            }
            // Validace uzlu qualifierOfIdentification
			var squalifierOfIdentificationValidationInfo = ValidationInfoDictionary["/AdHocSimplifiedAuthorisation/PlaceOfProcessingOrUse/qualifierOfIdentification"];
            elementResult = Validate(value.qualifierOfIdentification, new ParentInfo(value, parent), document, squalifierOfIdentificationValidationInfo, actualPath, index);
            if (!elementResult.IsValid) {
                result.Errors.AddRange(elementResult.Errors);
            }
            // Validace uzlu authorisationNumber
			var sauthorisationNumberValidationInfo = ValidationInfoDictionary["/AdHocSimplifiedAuthorisation/PlaceOfProcessingOrUse/authorisationNumber"];
            elementResult = Validate(value.authorisationNumber, new ParentInfo(value, parent), document, sauthorisationNumberValidationInfo, actualPath, index);
            if (!elementResult.IsValid) {
                result.Errors.AddRange(elementResult.Errors);
            }
            // Validace uzlu additionalIdentifier
			var sadditionalIdentifierValidationInfo = ValidationInfoDictionary["/AdHocSimplifiedAuthorisation/PlaceOfProcessingOrUse/additionalIdentifier"];
            elementResult = Validate(value.additionalIdentifier, new ParentInfo(value, parent), document, sadditionalIdentifierValidationInfo, actualPath, index);
            if (!elementResult.IsValid) {
                result.Errors.AddRange(elementResult.Errors);
            }
			elementResult = ValidateAddress(value, new ParentInfo(value, parent), document, "Address", $"{actualPath}[{index}]");
            if (!elementResult.IsValid) {
                result.Errors.AddRange(elementResult.Errors);
            }
            return result;
        }
        public static bool ValidateIsUsed(this List<PlaceOfProcessingOrUse> value) {
            foreach(var item in value)
            {
                if (item.ValidateIsUsed())
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// A place entry counts as used when sequenceNumber is not null, when any of its four
        /// identifying strings is non-empty, or when its address holds data.
        /// </summary>
        public static bool ValidateIsUsed(this PlaceOfProcessingOrUse value) {
            if (value.sequenceNumber != default(int?)) return true;
            if (!string.IsNullOrEmpty(value.typeOfLocation)) return true;
            if (!string.IsNullOrEmpty(value.qualifierOfIdentification)) return true;
            if (!string.IsNullOrEmpty(value.authorisationNumber)) return true;
            if (!string.IsNullOrEmpty(value.additionalIdentifier)) return true;
            if (value.ValidateAddressIsUsed()) return true;
            return false;
        }
        /// <summary>
        /// Handles the EnhancedOrProcessedGoods list in the same way as the other lists. Its inline
        /// ValidationInfo carries the constraint code "CN0042".
        /// </summary>
        public static ValidationResult ValidateList(this List<EnhancedOrProcessedGoods> value, DDovozCP parentDataType, ParentInfo parent, DDovozCP document, string elementName, string parentPath) {
			string actualPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
            var used = value.ValidateIsUsed();
            var result = new ValidationResult();
            var elementResult = CheckConstraints(value, parent, document, new ValidationInfo { ElementName = "EnhancedOrProcessedGoods",  ValidationType = "EnhancedOrProcessedGoods", Summary="Zušlechtěné nebo přepracované výrobky", Required = false, Constraints = "CN0042" }, parentPath);
            if (elementResult != null){
                result.Errors.AddRange(elementResult.Errors);
            }
            if (!used)
            {
                return result;
            }
			int idx = 1;
            foreach(var item in value)
            {
                elementResult = item.Validate(parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, idx);
                if (!elementResult.IsValid) {
                    result.Errors.AddRange(elementResult.Errors);
                }
				idx++;
            }
            return result;
        }
        /// <summary>
        /// Validates one enhanced-goods entry. It has only scalar fields and no nested group, so
        /// each check uses the unindexed actualPath together with index. Blank entries are skipped
        /// without errors.
        /// </summary>
        public static ValidationResult Validate(this EnhancedOrProcessedGoods value, DDovozCP parentDataType, ParentInfo parent, DDovozCP document, string elementName, string parentPath, int index) {
			string actualPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
            var result = new ValidationResult();
            if (!value.ValidateIsUsed()) {
				return result;
            }
			ValidationResult elementResult;
            // Validace uzlu sequenceNumber
			var ssequenceNumberValidationInfo = ValidationInfoDictionary["/AdHocSimplifiedAuthorisation/EnhancedOrProcessedGoods/sequenceNumber"];
            elementResult = Validate(value.sequenceNumber, new ParentInfo(value, parent), document, ssequenceNumberValidationInfo, actualPath, index);
            if (!elementResult.IsValid) {
                result.Errors.AddRange(elementResult.Errors);
            }
            // Validace uzlu harmonizedSystemSubheadingCode
			var sharmonizedSystemSubheadingCodeValidationInfo = ValidationInfoDictionary["/AdHocSimplifiedAuthorisation/EnhancedOrProcessedGoods/harmonizedSystemSubheadingCode"];
            elementResult = Validate(value.harmonizedSystemSubheadingCode, new ParentInfo(value, parent), document, sharmonizedSystemSubheadingCodeValidationInfo, actualPath, index);
            if (!elementResult.IsValid) {
                result.Errors.AddRange(elementResult.Errors);
            }
            // Validace uzlu combinedNomenclatureCode
			var scombinedNomenclatureCodeValidationInfo = ValidationInfoDictionary["/AdHocSimplifiedAuthorisation/EnhancedOrProcessedGoods/combinedNomenclatureCode"];
            elementResult = Validate(value.combinedNomenclatureCode, new ParentInfo(value, parent), document, scombinedNomenclatureCodeValidationInfo, actualPath, index);
            if (!elementResult.IsValid) {
                result.Errors.AddRange(elementResult.Errors);
            }
            // Validace uzlu descriptionOfGoods
			var sdescriptionOfGoodsValidationInfo = ValidationInfoDictionary["/AdHocSimplifiedAuthorisation/EnhancedOrProcessedGoods/descriptionOfGoods"];
            elementResult = Validate(value.descriptionOfGoods, new ParentInfo(value, parent), document, sdescriptionOfGoodsValidationInfo, actualPath, index);
            if (!elementResult.IsValid) {
                result.Errors.AddRange(elementResult.Errors);
            }
            // Validace uzlu rateOfYield
			var srateOfYieldValidationInfo = ValidationInfoDictionary["/AdHocSimplifiedAuthorisation/EnhancedOrProcessedGoods/rateOfYield"];
            elementResult = Validate(value.rateOfYield, new ParentInfo(value, parent), document, srateOfYieldValidationInfo, actualPath, index);
            if (!elementResult.IsValid) {
                result.Errors.AddRange(elementResult.Errors);
            }
            return result;
        }
        public static bool ValidateIsUsed(this List<EnhancedOrProcessedGoods> value) {
            foreach(var item in value)
            {
                if (item.ValidateIsUsed())
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// rateOfYield is compared as a string, so a value like "0" counts as filled while an empty
        /// string does not. sequenceNumber = 0 also counts as filled.
        /// </summary>
        public static bool ValidateIsUsed(this EnhancedOrProcessedGoods value) {
            if (value.sequenceNumber != default(int?)) return true;
            if (!string.IsNullOrEmpty(value.harmonizedSystemSubheadingCode)) return true;
            if (!string.IsNullOrEmpty(value.combinedNomenclatureCode)) return true;
            if (!string.IsNullOrEmpty(value.descriptionOfGoods)) return true;
            if (!string.IsNullOrEmpty(value.rateOfYield)) return true;
            return false;
        }
        /// <summary>
        /// Handles the IdentificationOfGoods list in the same order: list constraints, then the
        /// usage check, then items numbered from 1.
        /// </summary>
        public static ValidationResult ValidateList(this List<IdentificationOfGoods> value, DDovozCP parentDataType, ParentInfo parent, DDovozCP document, string elementName, string parentPath) {
			string actualPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
            var used = value.ValidateIsUsed();
            var result = new ValidationResult();
            // The inline ValidationInfo gives this list the same constraint code, "CN0042", as the
            // EnhancedOrProcessedGoods list above.
            var elementResult = CheckConstraints(value, parent, document, new ValidationInfo { ElementName = "IdentificationOfGoods",  ValidationType = "IdentificationOfGoods", Summary="Ztotožnění zboží", Required = false, Constraints = "CN0042" }, parentPath);
            if (elementResult != null){
                result.Errors.AddRange(elementResult.Errors);
            }
            if (!used)
            {
                return result;
            }
			int idx = 1;
            foreach(var item in value)
            {
                elementResult = item.Validate(parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, idx);
                if (!elementResult.IsValid) {
                    result.Errors.AddRange(elementResult.Errors);
                }
				idx++;
            }
            return result;
        }
	}
}
