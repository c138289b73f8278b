/*
 * Validates the nested parts of a goods shipment item in a DDovozCP document: the Commodity group
 * and the Packaging, PreviousDocument, SupportingDocument, TransportDocument and
 * AdditionalReference lists. Each group follows the same sequence. An IsUsed test decides whether
 * any field carries data, CheckConstraints applies group-level rules described by a
 * ValidationInfo, and then each field goes through a Validate overload whose ValidationInfo is
 * looked up by schema path. List validators walk their items with a 1-based index, and each level
 * extends a ParentInfo chain so the enclosing objects reach the checks below. All failures collect
 * in one ValidationResult per call, in the order the checks run.
 */
using ZallaDor.PostLine.DataEF.Data;
using System;
using System.Collections.Generic;
using ZallaDor.PostLine.DataEF.Extensions;
using ZallaDor.PostLine.DataEF.Models.DDovozCP;

namespace ZallaDor.PostLine.DataEF.Validations
{
    public static partial class CZ415C_Validation
    {
        // Validace objektu Commodity
        public static ValidationResult ValidateCommodity(this GoodsShipmentItem value, ParentInfo parent, DDovozCP document, string elementName, string parentPath)
        {
            // Collects the errors of every check below and is returned even when nothing fails, so
            // an empty Errors list means the Commodity group passed.
            ValidationResult validationResult = new ValidationResult();
            ValidationInfo elementValidationInfo;
            ValidationResult elementValidationResult;
            bool isGroupTagUsed;

            // Kontrola skupiny elementů
            isGroupTagUsed = value.ValidateCommodityIsUsed();
            // Commodity is treated as required. If neither its own fields nor any nested group
            // holds data, one error naming the group is recorded and all field checks are skipped,
            // so an empty group yields exactly one error instead of one per missing field.
            if (!isGroupTagUsed)
            {
                // The message wraps the translated group name in HTML bold. The name is the part
                // of elementName after its last underscore, mapped through NodeTranslations, and
                // ElementName and ParentPath let the error be placed in the document tree.
                validationResult.Errors.Add(new ValidationFailure
                {
                    ElementName = elementName,
                    ParentPath = parentPath,
                    ErrorMessage = $"Skupina <b>{$"{elementName.ExtractSubstringAfterLastDelimiter(@"_")}".TranslateXMLPath(DDovozCP_Dictionaries.NodeTranslations)}</b> musí být vyplněna",
                    Severity = ValidationSeverity.Error
                });
                return validationResult;
            }
            // Built only after the used-check, because only a used group has children to report
            // on. For example, parentPath "/GoodsShipment/GoodsShipmentItem" and an elementName
            // ending in "_Commodity" give "/GoodsShipment/GoodsShipmentItem/Commodity", which
            // becomes the parent path of every field error below.
            string valuePath = $"{parentPath}/{elementName.ExtractSubstringAfterLastDelimiter(@"_")}";

            // Kontrola validačních omezení elementu
            elementValidationInfo = new ValidationInfo
            {
                ElementName = "Commodity",
                ValidationType = "Commodity",
                Summary = @"Popis zboží",
                Required = true,
                Constraints = null
            };
            // Group-level check with Required true and no constraint codes. It receives no value
            // and a ParentInfo holding the item with no outer link, and it still reports against
            // parentPath rather than valuePath.
            elementValidationResult = CheckConstraints(null, new ParentInfo(value, null), document, elementValidationInfo, parentPath);
            // A null result is the only thing guarded here; every error in a non-null result is
            // merged. The field checks below merge only when IsValid is false.
            if (elementValidationResult != null) validationResult.Errors.AddRange(elementValidationResult.Errors);

            // Kontrola dílčích elementů
            elementValidationInfo = ValidationInfoDictionary[@"/GoodsShipment/GoodsShipmentItem/Commodity/descriptionOfGoods"];
            // Each field check takes its rules from the ValidationInfo stored under the field's
            // schema path. A fresh ParentInfo puts the item on top of the caller's chain, and
            // valuePath makes its errors point inside the Commodity group.
            elementValidationResult = Validate(value.Commodity_descriptionOfGoods, new ParentInfo(value, parent), document, elementValidationInfo, valuePath);
            if (!elementValidationResult.IsValid) validationResult.Errors.AddRange(elementValidationResult.Errors);
            elementValidationInfo = ValidationInfoDictionary[@"/GoodsShipment/GoodsShipmentItem/Commodity/CUSCode"];
            // All three direct fields are checked even after one fails, so a single Commodity can
            // produce several errors in field order.
            elementValidationResult = Validate(value.Commodity_CUSCode, new ParentInfo(value, parent), document, elementValidationInfo, valuePath);
            if (!elementValidationResult.IsValid) validationResult.Errors.AddRange(elementValidationResult.Errors);
            elementValidationInfo = ValidationInfoDictionary[@"/GoodsShipment/GoodsShipmentItem/Commodity/quotaOrderNumber"];
            elementValidationResult = Validate(value.Commodity_quotaOrderNumber, new ParentInfo(value, parent), document, elementValidationInfo, valuePath);
            if (!elementValidationResult.IsValid) validationResult.Errors.AddRange(elementValidationResult.Errors);
            // Nested groups get their element name as "Commodity_<group>"; the part after the
            // last "_" names them in the paths of their errors.
            elementValidationResult = ValidateCommodity_AdditionalQuotaMU(value, new ParentInfo(value, parent), document, "Commodity_AdditionalQuotaMU", valuePath);
            // The nested group validators receive the whole GoodsShipmentItem, not a sub-object,
            // because the Commodity fields sit directly on the item with a Commodity_ prefix, as
            // the property names above show.
            if (!elementValidationResult.IsValid) validationResult.Errors.AddRange(elementValidationResult.Errors);
            elementValidationResult = ValidateCommodity_CommodityCode(value, new ParentInfo(value, parent), document, "Commodity_CommodityCode", valuePath);
            // Each nested validator gets the same ParentInfo shape and valuePath, so the errors it
            // reports sit one level below Commodity in the path.
            if (!elementValidationResult.IsValid) validationResult.Errors.AddRange(elementValidationResult.Errors);
            elementValidationResult = ValidateCommodity_GoodsMeasure(value, new ParentInfo(value, parent), document, "Commodity_GoodsMeasure", valuePath);
            if (!elementValidationResult.IsValid) validationResult.Errors.AddRange(elementValidationResult.Errors);
            elementValidationResult = ValidateCommodity_InvoiceLine(value, new ParentInfo(value, parent), document, "Commodity_InvoiceLine", valuePath);
            if (!elementValidationResult.IsValid) validationResult.Errors.AddRange(elementValidationResult.Errors);
            elementValidationResult = ValidateCommodity_CalculationOfTaxes(value, new ParentInfo(value, parent), document, "Commodity_CalculationOfTaxes", valuePath);
            // The nested groups run in a fixed order after the plain fields, which fixes where
            // their errors appear in the combined list.
            if (!elementValidationResult.IsValid) validationResult.Errors.AddRange(elementValidationResult.Errors);

            // Returns everything gathered. When no check failed, Errors is empty.
            return validationResult;
        }
        // Test skupiny elementů pro Commodity
        public static bool ValidateCommodityIsUsed(this GoodsShipmentItem value)
        {
            // The ternary inverts the whole conjunction. The result is false only when all three
            // strings are null or empty and all five nested groups report unused, and any single
            // filled value makes it true. For example, an item with only CUSCode set, or only
            // AdditionalQuotaMU data, counts as used and so passes the required check in
            // ValidateCommodity.
            return ( String.IsNullOrEmpty(value.Commodity_descriptionOfGoods)
				&& String.IsNullOrEmpty(value.Commodity_CUSCode)
				&& String.IsNullOrEmpty(value.Commodity_quotaOrderNumber)
				&& !value.ValidateCommodity_AdditionalQuotaMUIsUsed()
				&& !value.ValidateCommodity_CommodityCodeIsUsed()
				&& !value.ValidateCommodity_GoodsMeasureIsUsed()
				&& !value.ValidateCommodity_InvoiceLineIsUsed()
				&& !value.ValidateCommodity_CalculationOfTaxesIsUsed()
				 ? false : true
            );
        }
        
        // Validace seznamové skupiny List<Packaging> packages
        public static ValidationResult ValidateList(this List<Packaging> value, GoodsShipmentItem parentDataType, ParentInfo parent, DDovozCP document, string elementName, string parentPath)
        {
            // Entry point for the item's package list. Unlike the other document lists in this
            // file, it treats an absent or blank list as an error.
            ValidationResult validationResult = new ValidationResult();
            ValidationInfo elementValidationInfo;
            ValidationResult elementValidationResult;
            bool isGroupTagUsed;
            
            // Kontrola skupiny elementů
            isGroupTagUsed = ValidateIsUsed(value);
            // For an unused list, a single group error is recorded and the method returns before
            // CheckConstraints runs. This is the reverse order from the optional lists below,
            // which always run their constraint check.
            if (!isGroupTagUsed)
            {
                validationResult.Errors.Add(new ValidationFailure
                {
                    ElementName = elementName,
                    ParentPath = parentPath,
                    ErrorMessage = $"Skupina <b>{$"{elementName.ExtractSubstringAfterLastDelimiter(@"_")}".TranslateXMLPath(DDovozCP_Dictionaries.NodeTranslations)}</b> musí být vyplněna",
                    Severity = ValidationSeverity.Error
                });
                return validationResult;
            }

            // Kontrola validačních omezení elementu
            elementValidationInfo = new ValidationInfo
            {
                ElementName = "Packaging",
                ValidationType = "Packaging",
                Summary = @"Balení",
                Required = true,
                Constraints = null
            };
            // Group-level check on the list itself with the caller's unchanged parent chain.
            // Required is true and no constraint codes are given.
            elementValidationResult = CheckConstraints(value, parent, document, elementValidationInfo, parentPath);
            if (elementValidationResult != null) validationResult.Errors.AddRange(elementValidationResult.Errors);
            
            // Kontrola dílčích elementů
            int elementIndex = 1;
            foreach (Packaging package in value)
            {
	            // Every item receives the same elementName and parentPath, and only the index
	            // tells occurrences apart. The ParentInfo wraps the list rather than the item, so
	            // the item's checks can reach the list above it.
	            elementValidationResult = package.Validate(parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, elementIndex);
                if (!elementValidationResult.IsValid) validationResult.Errors.AddRange(elementValidationResult.Errors);
                elementIndex++;
            }

            return validationResult;
        }
        // Validace jednotlivého objektu Packaging
        public static ValidationResult Validate(this Packaging value, GoodsShipmentItem parentDataType, ParentInfo parent, DDovozCP document, string elementName, string parentPath, int index)
        {
            ValidationResult validationResult = new ValidationResult();
            ValidationInfo elementValidationInfo;
            ValidationResult elementValidationResult;
            
            // Kontrola skupiny elementů
            if (!value.ValidateIsUsed())
            {
                validationResult.Errors.Add(new ValidationFailure
                {
                    ElementName = elementName,
                    ElementIndex = index,
                    ParentPath = parentPath,
                    ErrorMessage = $"Skupina <b>{$"{elementName.ExtractSubstringAfterLastDelimiter(@"_")}".TranslateXMLPath(DDovozCP_Dictionaries.NodeTranslations)}</b> musí být vyplněna",
                    Severity = ValidationSeverity.Error
                });
                return validationResult;
            }
            // The path is the same for every package. The occurrence is carried separately as the
            // index rather than being written into the path.
            string valuePath = $"{parentPath}/{elementName.ExtractSubstringAfterLastDelimiter(@"_")}";
            
            // Kontrola dílčích elementů
            elementValidationInfo = ValidationInfoDictionary[@"/GoodsShipment/GoodsShipmentItem/Packaging/sequenceNumber"];
            // The index is passed on to each field check so that field-level errors also name
            // their occurrence.
            elementValidationResult = Validate(value.sequenceNumber, new ParentInfo(value, parent), document, elementValidationInfo, valuePath, index);
            if (!elementValidationResult.IsValid) validationResult.Errors.AddRange(elementValidationResult.Errors);
            elementValidationInfo = ValidationInfoDictionary[@"/GoodsShipment/GoodsShipmentItem/Packaging/typeOfPackages"];
            elementValidationResult = Validate(value.typeOfPackages, new ParentInfo(value, parent), document, elementValidationInfo, valuePath, index);
            if (!elementValidationResult.IsValid) validationResult.Errors.AddRange(elementValidationResult.Errors);
            elementValidationInfo = ValidationInfoDictionary[@"/GoodsShipment/GoodsShipmentItem/Packaging/numberOfPackages"];
            // numberOfPackages is checked like the other fields, so all four are validated even
            // after one fails.
            elementValidationResult = Validate(value.numberOfPackages, new ParentInfo(value, parent), document, elementValidationInfo, valuePath, index);
            if (!elementValidationResult.IsValid) validationResult.Errors.AddRange(elementValidationResult.Errors);
            elementValidationInfo = ValidationInfoDictionary[@"/GoodsShipment/GoodsShipmentItem/Packaging/shippingMarks"];
            elementValidationResult = Validate(value.shippingMarks, new ParentInfo(value, parent), document, elementValidationInfo, valuePath, index);
            if (!elementValidationResult.IsValid) validationResult.Errors.AddRange(elementValidationResult.Errors);

            return validationResult;
        }
        // Test skupiny elementů pro List<Packaging> packages
        public static bool ValidateIsUsed(this List<Packaging> value)
        {
            // Stops at the first used package. Later blank items do not change the answer, and an
            // empty list returns false.
            foreach (var package in value)
                if (package.ValidateIsUsed()) return true;
            return false;
        }
        
        // Test skupiny elementů pro packages
        public static bool ValidateIsUsed(this Packaging value)
        {
            // sequenceNumber and numberOfPackages are compared with null while the strings use
            // IsNullOrEmpty. A numberOfPackages of 0 therefore counts as data: a package holding
            // only that value is used, but one holding only an empty typeOfPackages string is not.
            return ( value.sequenceNumber == null
				&& String.IsNullOrEmpty(value.typeOfPackages)
				&& value.numberOfPackages == null
				&& String.IsNullOrEmpty(value.shippingMarks)
				 ? false : true
            );
        }
        
        // Validace seznamové skupiny List<PreviousDocument> previousDocuments
        public static ValidationResult ValidateList(this List<PreviousDocument> value, GoodsShipmentItem parentDataType, ParentInfo parent, DDovozCP document, string elementName, string parentPath)
        {
            ValidationResult validationResult = new ValidationResult();
            ValidationInfo elementValidationInfo;
            ValidationResult elementValidationResult;
            bool isGroupTagUsed;
            
            // Kontrola validačních omezení elementu
            elementValidationInfo = new ValidationInfo
            {
                ElementName = "PreviousDocument",
                ValidationType = "PreviousDocument_1",
                Summary = @"Předchozí doklad",
                Required = false,
                Constraints = @"CN0236,R0010,RN0242,RN0319,RN0030"
            };
            // The used status is computed first, but CheckConstraints below runs regardless. The
            // listed rule codes are evaluated even for an empty list, and only the item walk
            // depends on this flag.
            isGroupTagUsed = ValidateIsUsed(value);
            elementValidationResult = CheckConstraints(value, parent, document, elementValidationInfo, parentPath);
            if (elementValidationResult != null) validationResult.Errors.AddRange(elementValidationResult.Errors);
            // With no used item, only the group-level constraint errors are returned and no
            // per-item checks run.
            if (!isGroupTagUsed) return validationResult;
            
            // Kontrola dílčích elementů
            int elementIndex = 1;
            // Numbering starts at 1 and counts every item, blank or not, so positions match the
            // order of the list.
            foreach (PreviousDocument item in value)
            {
	            // Same call shape as for packages: shared elementName and parentPath, the list
	            // wrapped in ParentInfo, and a 1-based index.
	            elementValidationResult = item.Validate(parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, elementIndex);
                if (!elementValidationResult.IsValid) validationResult.Errors.AddRange(elementValidationResult.Errors);
                elementIndex++;
            }

            return validationResult;
        }
        // Validace jednotlivého objektu PreviousDocument
        public static ValidationResult Validate(this PreviousDocument value, GoodsShipmentItem parentDataType, ParentInfo parent, DDovozCP document, string elementName, string parentPath, int index)
        {
            ValidationResult validationResult = new ValidationResult();
            ValidationInfo elementValidationInfo;
            ValidationResult elementValidationResult;
            
            // Kontrola skupiny elementů
            if (!value.ValidateIsUsed()) return validationResult;
            // Computed only for used items, and the same for every occurrence. The index
            // distinguishes them in the errors.
            string valuePath = $"{parentPath}/{elementName.ExtractSubstringAfterLastDelimiter(@"_")}";
            
            // Kontrola dílčích elementů
            elementValidationInfo = ValidationInfoDictionary[@"/GoodsShipment/GoodsShipmentItem/PreviousDocument/sequenceNumber"];
            // All twelve fields are checked even after one fails, so one previous document can
            // report several errors, in the order the fields appear here.
            elementValidationResult = Validate(value.sequenceNumber, new ParentInfo(value, parent), document, elementValidationInfo, valuePath, index);
            if (!elementValidationResult.IsValid) validationResult.Errors.AddRange(elementValidationResult.Errors);
            elementValidationInfo = ValidationInfoDictionary[@"/GoodsShipment/GoodsShipmentItem/PreviousDocument/type"];
            elementValidationResult = Validate(value.type, new ParentInfo(value, parent), document, elementValidationInfo, valuePath, index);
            if (!elementValidationResult.IsValid) validationResult.Errors.AddRange(elementValidationResult.Errors);
            elementValidationInfo = ValidationInfoDictionary[@"/GoodsShipment/GoodsShipmentItem/PreviousDocument/ccQualifier"];
            // The Validate overload is chosen at compile time from the declared type of each
            // field. Changing a model property's type can route that field to a different check.
            elementValidationResult = Validate(value.ccQualifier, new ParentInfo(value, parent), document, elementValidationInfo, valuePath, index);
            if (!elementValidationResult.IsValid) validationResult.Errors.AddRange(elementValidationResult.Errors);
            elementValidationInfo = ValidationInfoDictionary[@"/GoodsShipment/GoodsShipmentItem/PreviousDocument/referenceNumber"];
            elementValidationResult = Validate(value.referenceNumber, new ParentInfo(value, parent), document, elementValidationInfo, valuePath, index);
            if (!elementValidationResult.IsValid) validationResult.Errors.AddRange(elementValidationResult.Errors);
            elementValidationInfo = ValidationInfoDictionary[@"/GoodsShipment/GoodsShipmentItem/PreviousDocument/typeOfPackages"];
            elementValidationResult = Validate(value.typeOfPackages, new ParentInfo(value, parent), document, elementValidationInfo, valuePath, index);
            if (!elementValidationResult.IsValid) validationResult.Errors.AddRange(elementValidationResult.Errors);
            elementValidationInfo = ValidationInfoDictionary[@"/GoodsShipment/GoodsShipmentItem/PreviousDocument/numberOfPackages"];
            elementValidationResult = Validate(value.numberOfPackages, new ParentInfo(value, parent), document, elementValidationInfo, valuePath, index);
            if (!elementValidationResult.IsValid) validationResult.Errors.AddRange(elementValidationResult.Errors);
            elementValidationInfo = ValidationInfoDictionary[@"/GoodsShipment/GoodsShipmentItem/PreviousDocument/measurementUnitAndQualifier"];
            // The measurement unit and its qualifier are validated as separate fields, each
            // against its own ValidationInfo entry.
            elementValidationResult = Validate(value.measurementUnitAndQualifier, new ParentInfo(value, parent), document, elementValidationInfo, valuePath, index);
            if (!elementValidationResult.IsValid) validationResult.Errors.AddRange(elementValidationResult.Errors);
            elementValidationInfo = ValidationInfoDictionary[@"/GoodsShipment/GoodsShipmentItem/PreviousDocument/ccQualifierForMeasurementUnitAndQualifier"];
            elementValidationResult = Validate(value.ccQualifierForMeasurementUnitAndQualifier, new ParentInfo(value, parent), document, elementValidationInfo, valuePath, index);
            if (!elementValidationResult.IsValid) validationResult.Errors.AddRange(elementValidationResult.Errors);
            elementValidationInfo = ValidationInfoDictionary[@"/GoodsShipment/GoodsShipmentItem/PreviousDocument/quantity"];
            elementValidationResult = Validate(value.quantity, new ParentInfo(value, parent), document, elementValidationInfo, valuePath, index);
            if (!elementValidationResult.IsValid) validationResult.Errors.AddRange(elementValidationResult.Errors);
            elementValidationInfo = ValidationInfoDictionary[@"/GoodsShipment/GoodsShipmentItem/PreviousDocument/goodsItemIdentifier"];
            elementValidationResult = Validate(value.goodsItemIdentifier, new ParentInfo(value, parent), document, elementValidationInfo, valuePath, index);
            if (!elementValidationResult.IsValid) validationResult.Errors.AddRange(elementValidationResult.Errors);
            elementValidationInfo = ValidationInfoDictionary[@"/GoodsShipment/GoodsShipmentItem/PreviousDocument/transportDocumentReferenceNumber"];
            elementValidationResult = Validate(value.transportDocumentReferenceNumber, new ParentInfo(value, parent), document, elementValidationInfo, valuePath, index);
            if (!elementValidationResult.IsValid) validationResult.Errors.AddRange(elementValidationResult.Errors);
            elementValidationInfo = ValidationInfoDictionary[@"/GoodsShipment/GoodsShipmentItem/PreviousDocument/houseConsignmentSequenceNumber"];
            elementValidationResult = Validate(value.houseConsignmentSequenceNumber, new ParentInfo(value, parent), document, elementValidationInfo, valuePath, index);
            if (!elementValidationResult.IsValid) validationResult.Errors.AddRange(elementValidationResult.Errors);

            // Returns the errors of all twelve field checks for this occurrence, or an empty list
            // if none failed.
            return validationResult;
        }
        
        // Validace seznamové skupiny List<SupportingDocument> supportingDocuments
        public static ValidationResult ValidateList(this List<SupportingDocument> value, GoodsShipmentItem parentDataType, ParentInfo parent, DDovozCP document, string elementName, string parentPath)
        {
            ValidationResult validationResult = new ValidationResult();
            ValidationInfo elementValidationInfo;
            ValidationResult elementValidationResult;
            bool isGroupTagUsed;
            
            // Kontrola validačních omezení elementu
            elementValidationInfo = new ValidationInfo
            {
                ElementName = "SupportingDocument",
                ValidationType = "SupportingDocument_1",
                Summary = @"Podklad",
                Required = false,
                Constraints = @"G0007"
            };
            // As with previous documents, this flag only controls the item walk. The constraint
            // check below runs even when the list is empty.
            isGroupTagUsed = ValidateIsUsed(value);
            elementValidationResult = CheckConstraints(value, parent, document, elementValidationInfo, parentPath);
            if (elementValidationResult != null) validationResult.Errors.AddRange(elementValidationResult.Errors);
            // With no used item, only constraint errors are returned.
            if (!isGroupTagUsed) return validationResult;
            
            // Kontrola dílčích elementů
            int elementIndex = 1;
            // Items are numbered from 1 in list order, and blank items still consume a number.
            foreach (SupportingDocument item in value)
            {
	            // Each item builds its own child path from the shared parentPath and elementName,
	            // and the index tells occurrences apart.
	            elementValidationResult = item.Validate(parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, elementIndex);
                if (!elementValidationResult.IsValid) validationResult.Errors.AddRange(elementValidationResult.Errors);
                elementIndex++;
            }

            return validationResult;
        }
        // Validace jednotlivého objektu SupportingDocument
        public static ValidationResult Validate(this SupportingDocument value, GoodsShipmentItem parentDataType, ParentInfo parent, DDovozCP document, string elementName, string parentPath, int index)
        {
            ValidationResult validationResult = new ValidationResult();
            ValidationInfo elementValidationInfo;
            ValidationResult elementValidationResult;
            
            // Kontrola skupiny elementů
            if (!value.ValidateIsUsed()) return validationResult;
            // Same path for every occurrence. The index is passed separately to the field checks.
            string valuePath = $"{parentPath}/{elementName.ExtractSubstringAfterLastDelimiter(@"_")}";
            
            // Kontrola dílčích elementů
            elementValidationInfo = ValidationInfoDictionary[@"/GoodsShipment/GoodsShipmentItem/SupportingDocument/sequenceNumber"];
            // Fourteen fields are checked in turn, each merged only when its result is not valid.
            elementValidationResult = Validate(value.sequenceNumber, new ParentInfo(value, parent), document, elementValidationInfo, valuePath, index);
            if (!elementValidationResult.IsValid) validationResult.Errors.AddRange(elementValidationResult.Errors);
            elementValidationInfo = ValidationInfoDictionary[@"/GoodsShipment/GoodsShipmentItem/SupportingDocument/type"];
            elementValidationResult = Validate(value.type, new ParentInfo(value, parent), document, elementValidationInfo, valuePath, index);
            if (!elementValidationResult.IsValid) validationResult.Errors.AddRange(elementValidationResult.Errors);
            elementValidationInfo = ValidationInfoDictionary[@"/GoodsShipment/GoodsShipmentItem/SupportingDocument/ccQualifier"];
            elementValidationResult = Validate(value.ccQualifier, new ParentInfo(value, parent), document, elementValidationInfo, valuePath, index);
            if (!elementValidationResult.IsValid) validationResult.Errors.AddRange(elementValidationResult.Errors);
            elementValidationInfo = ValidationInfoDictionary[@"/GoodsShipment/GoodsShipmentItem/SupportingDocument/referenceNumber"];
            elementValidationResult = Validate(value.referenceNumber, new ParentInfo(value, parent), document, elementValidationInfo, valuePath, index);
            if (!elementValidationResult.IsValid) validationResult.Errors.AddRange(elementValidationResult.Errors);
            elementValidationInfo = ValidationInfoDictionary[@"/GoodsShipment/GoodsShipmentItem/SupportingDocument/documentLineItemNumber"];
            elementValidationResult = Validate(value.documentLineItemNumber, new ParentInfo(value, parent), document, elementValidationInfo, valuePath, index);
            if (!elementValidationResult.IsValid) validationResult.Errors.AddRange(elementValidationResult.Errors);
            elementValidationInfo = ValidationInfoDictionary[@"/GoodsShipment/GoodsShipmentItem/SupportingDocument/issuingAuthorityName"];
            elementValidationResult = Validate(value.issuingAuthorityName, new ParentInfo(value, parent), document, elementValidationInfo, valuePath, index);
            if (!elementValidationResult.IsValid) validationResult.Errors.AddRange(elementValidationResult.Errors);
            elementValidationInfo = ValidationInfoDictionary[@"/GoodsShipment/GoodsShipmentItem/SupportingDocument/issuingCountry"];
            elementValidationResult = Validate(value.issuingCountry, new ParentInfo(value, parent), document, elementValidationInfo, valuePath, index);
            if (!elementValidationResult.IsValid) validationResult.Errors.AddRange(elementValidationResult.Errors);
            elementValidationInfo = ValidationInfoDictionary[@"/GoodsShipment/GoodsShipmentItem/SupportingDocument/dateOfValidity"];
            // The date, quantity and amount fields go through the Validate overload matching their
            // declared types, while the ValidationInfo for their path supplies the rules.
            elementValidationResult = Validate(value.dateOfValidity, new ParentInfo(value, parent), document, elementValidationInfo, valuePath, index);
            if (!elementValidationResult.IsValid) validationResult.Errors.AddRange(elementValidationResult.Errors);
            elementValidationInfo = ValidationInfoDictionary[@"/GoodsShipment/GoodsShipmentItem/SupportingDocument/measurementUnitAndQualifier"];
            elementValidationResult = Validate(value.measurementUnitAndQualifier, new ParentInfo(value, parent), document, elementValidationInfo, valuePath, index);
            if (!elementValidationResult.IsValid) validationResult.Errors.AddRange(elementValidationResult.Errors);
            elementValidationInfo = ValidationInfoDictionary[@"/GoodsShipment/GoodsShipmentItem/SupportingDocument/ccQualifierForMeasurementUnitAndQualifier"];
            elementValidationResult = Validate(value.ccQualifierForMeasurementUnitAndQualifier, new ParentInfo(value, parent), document, elementValidationInfo, valuePath, index);
            if (!elementValidationResult.IsValid) validationResult.Errors.AddRange(elementValidationResult.Errors);
            elementValidationInfo = ValidationInfoDictionary[@"/GoodsShipment/GoodsShipmentItem/SupportingDocument/quantity"];
            elementValidationResult = Validate(value.quantity, new ParentInfo(value, parent), document, elementValidationInfo, valuePath, index);
            if (!elementValidationResult.IsValid) validationResult.Errors.AddRange(elementValidationResult.Errors);
            elementValidationInfo = ValidationInfoDictionary[@"/GoodsShipment/GoodsShipmentItem/SupportingDocument/currency"];
            elementValidationResult = Validate(value.currency, new ParentInfo(value, parent), document, elementValidationInfo, valuePath, index);
            if (!elementValidationResult.IsValid) validationResult.Errors.AddRange(elementValidationResult.Errors);
            elementValidationInfo = ValidationInfoDictionary[@"/GoodsShipment/GoodsShipmentItem/SupportingDocument/amount"];
            elementValidationResult = Validate(value.amount, new ParentInfo(value, parent), document, elementValidationInfo, valuePath, index);
            if (!elementValidationResult.IsValid) validationResult.Errors.AddRange(elementValidationResult.Errors);
            elementValidationInfo = ValidationInfoDictionary[@"/GoodsShipment/GoodsShipmentItem/SupportingDocument/documentAdditionalRecords"];
            // documentAdditionalRecords is the last field, so its errors close this item's part of
            // the list.
            elementValidationResult = Validate(value.documentAdditionalRecords, new ParentInfo(value, parent), document, elementValidationInfo, valuePath, index);
            if (!elementValidationResult.IsValid) validationResult.Errors.AddRange(elementValidationResult.Errors);

            // Returns all field errors for this occurrence.
            return validationResult;
        }
        
        // Validace seznamové skupiny List<TransportDocument> transportDocuments
        public static ValidationResult ValidateList(this List<TransportDocument> value, GoodsShipmentItem parentDataType, ParentInfo parent, DDovozCP document, string elementName, string parentPath)
        {
            ValidationResult validationResult = new ValidationResult();
            ValidationInfo elementValidationInfo;
            ValidationResult elementValidationResult;
            bool isGroupTagUsed;
            
            // Kontrola validačních omezení elementu
            elementValidationInfo = new ValidationInfo
            {
                ElementName = "TransportDocument",
                ValidationType = "TransportDocument_1",
                Summary = @"Přepravní doklad",
                Required = false,
                Constraints = @"G0007"
            };
            // The used status is computed before the constraint check but is only used afterward,
            // to decide whether the items are walked.
            isGroupTagUsed = ValidateIsUsed(value);
            elementValidationResult = CheckConstraints(value, parent, document, elementValidationInfo, parentPath);
            if (elementValidationResult != null) validationResult.Errors.AddRange(elementValidationResult.Errors);
            // An unused list returns only the errors from CheckConstraints.
            if (!isGroupTagUsed) return validationResult;
            
            // Kontrola dílčích elementů
            int elementIndex = 1;
            // Same 1-based walk as the other lists. Each item is validated even after an earlier
            // one fails.
            foreach (TransportDocument item in value)
            {
	            elementValidationResult = item.Validate(parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, elementIndex);
                if (!elementValidationResult.IsValid) validationResult.Errors.AddRange(elementValidationResult.Errors);
                elementIndex++;
            }

            return validationResult;
        }
        // Validace jednotlivého objektu TransportDocument
        public static ValidationResult Validate(this TransportDocument value, GoodsShipmentItem parentDataType, ParentInfo parent, DDovozCP document, string elementName, string parentPath, int index)
        {
            ValidationResult validationResult = new ValidationResult();
            ValidationInfo elementValidationInfo;
            ValidationResult elementValidationResult;
            
            // Kontrola skupiny elementů
            if (!value.ValidateIsUsed()) return validationResult;
            string valuePath = $"{parentPath}/{elementName.ExtractSubstringAfterLastDelimiter(@"_")}";
            
            // Kontrola dílčích elementů
            elementValidationInfo = ValidationInfoDictionary[@"/GoodsShipment/GoodsShipmentItem/TransportDocument/sequenceNumber"];
            // Only three fields are checked here, each against the ValidationInfo for its schema
            // path and tagged with the occurrence index.
            elementValidationResult = Validate(value.sequenceNumber, new ParentInfo(value, parent), document, elementValidationInfo, valuePath, index);
            if (!elementValidationResult.IsValid) validationResult.Errors.AddRange(elementValidationResult.Errors);
            elementValidationInfo = ValidationInfoDictionary[@"/GoodsShipment/GoodsShipmentItem/TransportDocument/type"];
            elementValidationResult = Validate(value.type, new ParentInfo(value, parent), document, elementValidationInfo, valuePath, index);
            if (!elementValidationResult.IsValid) validationResult.Errors.AddRange(elementValidationResult.Errors);
            elementValidationInfo = ValidationInfoDictionary[@"/GoodsShipment/GoodsShipmentItem/TransportDocument/referenceNumber"];
            elementValidationResult = Validate(value.referenceNumber, new ParentInfo(value, parent), document, elementValidationInfo, valuePath, index);
            if (!elementValidationResult.IsValid) validationResult.Errors.AddRange(elementValidationResult.Errors);

            // Returns the errors of the three field checks, or an empty list.
            return validationResult;
        }
        
        // Validace seznamové skupiny List<AdditionalReference> additionalReferences
        public static ValidationResult ValidateList(this List<AdditionalReference> value, GoodsShipmentItem parentDataType, ParentInfo parent, DDovozCP document, string elementName, string parentPath)
        {
            ValidationResult validationResult = new ValidationResult();
            ValidationInfo elementValidationInfo;
            ValidationResult elementValidationResult;
            bool isGroupTagUsed;
            
            // Kontrola validačních omezení elementu
            elementValidationInfo = new ValidationInfo
            {
                ElementName = "AdditionalReference",
                ValidationType = "AdditionalReference_1",
                Summary = @"Další podklad",
                Required = false,
                Constraints = @"CN0656,G0007,G0918,RN0050,RN0040"
            };
            // As in the other optional lists, this flag decides only whether the items are
            // visited. The group constraints apply either way.
            isGroupTagUsed = ValidateIsUsed(value);
            elementValidationResult = CheckConstraints(value, parent, document, elementValidationInfo, parentPath);
            if (elementValidationResult != null) validationResult.Errors.AddRange(elementValidationResult.Errors);
            // No used item means only constraint errors come back.
            if (!isGroupTagUsed) return validationResult;
            
            // Kontrola dílčích elementů
            int elementIndex = 1;
            // Items are numbered from 1 in list order, and the number appears on their errors.
            foreach (AdditionalReference item in value)
            {
	            // Each reference is handed to its own Validate overload with the shared element
	            // name and path, the list wrapped in ParentInfo, and the current index.
	            elementValidationResult = item.Validate(parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, elementIndex);
                if (!elementValidationResult.IsValid) validationResult.Errors.AddRange(elementValidationResult.Errors);
                elementIndex++;
            }
            // Returns the constraint errors followed by the per-item errors in list order.
            return validationResult;
        }
    }
}
