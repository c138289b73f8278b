/*
 * Validates the document groups attached to a goods item: packaging, previous documents,
 * supporting documents, transport documents, additional references, additional information and
 * transport charges. Each repeatable group has a ValidateList method that first runs list-level
 * constraint checks and then hands each item to a per-item Validate, numbering the items from 1. A
 * per-item Validate looks up one ValidationInfo per field in ValidationInfoDictionary by its fixed
 * XML path and passes the field value, the rule and a new ParentInfo chaining the item to its
 * parent to a field-level Validate overload. Every field is checked even after an earlier one
 * fails, so one call reports all errors for the item. The ValidateIsUsed overloads decide whether
 * a group holds any data; unused groups are skipped, except packaging, which is reported as an
 * error.
 */
using System.Collections.Generic;
using ZallaDor.PostLine.DataEF;
using ZallaDor.PostLine.DataEF.Extensions;
using ZallaDor.PostLine.DataEF.Models.VVyvoz;
using ZallaDor.PostLine.DataEF.Data;

namespace ZallaDor.PostLine.DataEF.Validations
{
	public static partial class CZ515C_Validation {


        ///Summary: ZBOŽÍ  Description: EDI_R.159 - S. AT52
        public static ValidationResult Validate(this Packaging value, GoodsItem parentDataType, ParentInfo parent, VVyvoz document, string elementName, string parentPath, int index)
        {
            // Errors from the group check and from every field check collect in this result, and
            // the caller treats an empty Errors list as valid.
            ValidationResult result = new ValidationResult();
            
			////Kod:S0910
			//// Podmínka GoodsItem.Packaging.IsUsed
			if (!ValidateIsUsed(value))
			{
				// Unlike the other per-item validators here, a packaging entry with no data is an
				// error and not a silent skip. The message says the group must be filled in. It
				// names the group by the part of elementName after the last "_", translated
				// through VVyvoz_Dictionaries.NodeTranslations with '/' as the path separator and
				// wrapped in <b> tags for HTML display.
				result.Errors.Add(new ValidationFailure { ElementName = elementName, ElementIndex = index, ParentPath = parentPath, ErrorMessage = $"Skupina <b>{elementName.ExtractSubstringAfterLastDelimiter("_").TranslateXMLPath(VVyvoz_Dictionaries.NodeTranslations, '/')}</b> musí být vyplněna", Severity = ValidationSeverity.Error });
				// Returning here leaves the single group error as the only report, so the four
				// field checks below do not add more errors for the same empty entry.
				return result;	
			}
	
			// blockResult and validationInfo are reused by each field block below; each block
			// overwrites both before reading them.
			ValidationResult blockResult;
			ValidationInfo validationInfo;	
			// groupPath is parentPath extended by one segment, the part of elementName after its
			// last "_". The field validators use it to locate their errors inside this group.
			string groupPath = $"{parentPath}/{elementName.ExtractSubstringAfterLastDelimiter("_")}";
	
			

			// The lookup key is the field's absolute path in the document schema, and its
			// ValidationInfo carries the rules for that field. The keys are literal strings, so
			// they must match the dictionary's entries exactly.
			validationInfo = ValidationInfoDictionary["/GoodsShipment/GoodsItem/Packaging/sequenceNumber"]; // sequenceNumber
			// A fresh ParentInfo links this packaging entry to the chain above it, so field rules
			// can reach the enclosing goods item and document. The row number index is passed on
			// so errors point at the right entry.
			blockResult = Validate(value.sequenceNumber, new ParentInfo(value, parent), document, validationInfo, groupPath , index);
			
			// Errors are appended and checking continues, so a failing sequenceNumber does not
			// stop typeOfPackages, numberOfPackages or shippingMarks from being checked.
			if (!blockResult.IsValid) {
				result.Errors.AddRange(blockResult.Errors);
			}
	
			validationInfo = ValidationInfoDictionary["/GoodsShipment/GoodsItem/Packaging/typeOfPackages"]; // typeOfPackages
			blockResult = Validate(value.typeOfPackages, new ParentInfo(value, parent), document, validationInfo, groupPath , index);
			
			if (!blockResult.IsValid) {
				result.Errors.AddRange(blockResult.Errors);
			}
	
			validationInfo = ValidationInfoDictionary["/GoodsShipment/GoodsItem/Packaging/numberOfPackages"]; // numberOfPackages
			blockResult = Validate(value.numberOfPackages, new ParentInfo(value, parent), document, validationInfo, groupPath , index);
			
			if (!blockResult.IsValid) {
				result.Errors.AddRange(blockResult.Errors);
			}
	
			validationInfo = ValidationInfoDictionary["/GoodsShipment/GoodsItem/Packaging/shippingMarks"]; // shippingMarks
			blockResult = Validate(value.shippingMarks, new ParentInfo(value, parent), document, validationInfo, groupPath , index);
			
			if (!blockResult.IsValid) {
				result.Errors.AddRange(blockResult.Errors);
			}

			// The result holds the errors from all four fields in field order, or none when every
			// field passed.
			return result;
        }
		/// Kod:S0910
		public static bool ValidateIsUsed(this List<Packaging> value)
		{
			// Returns true as soon as one entry in the list holds data. An empty list gives false.
			// The list must not be null, because foreach over null throws.
			foreach (var item in value)
			{
				// Calls the single-entry overload below, so "used" for the list means the same
				// four-field test applied to any entry.
				if (ValidateIsUsed(item)) return true;
			}
			return false;
		}
		/// Kod:S0910
		public static bool ValidateIsUsed(this Packaging value)
		{
			// Podmínka GoodsItem.Packaging.IsUsed
			if ((value.sequenceNumber != null) || (!string.IsNullOrEmpty(value.typeOfPackages)) || (value.numberOfPackages != null) || (!string.IsNullOrEmpty(value.shippingMarks))) return true;
		
 			// Reached only when sequenceNumber and numberOfPackages are null and typeOfPackages
 			// and shippingMarks are null or "". For example, an entry whose only value is
 			// shippingMarks = "" counts as unused, while typeOfPackages = " " counts as used
 			// because a space is not empty.
 			return false;
		}

        ///Summary: PŘEDCHOZÍ DOKLAD  Description: EDI_R.159 - S. AT53
        public static ValidationResult ValidateList(this List<PreviousDocument> value, GoodsItem parentDataType, ParentInfo parent, VVyvoz document, string elementName, string parentPath)
        {
            // Collects the list-level constraint errors first and then the errors of every item,
            // in list order.
            ValidationResult validationResult = new ValidationResult();
            // isEmpty is true when at least one item in the list holds data, as decided by the
            // ValidateIsUsed overload for the list type.
            bool isEmpty = ValidateIsUsed(value);
			string groupPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");

			// This ValidationInfo is built inline and not taken from ValidationInfoDictionary. Its
			// Constraints field lists comma-separated rule codes that CheckConstraints applies to
			// the list as a whole.
			ValidationInfo constraintValidationInfo = new ValidationInfo { ElementName = "PreviousDocument", ValidationType = "PreviousDocument_1", Summary = "PŘEDCHOZÍ DOKLAD", Required = false, Constraints = "G0051,G0825,RN034,RN067,R0894,RN042" };
			// The constraints run before the emptiness test, so rules such as a required list can
			// still report errors when the list is empty or all its items are blank.
			ValidationResult constraintResult = CheckConstraints(value, parent, document, constraintValidationInfo, parentPath); 
			
			// CheckConstraints may return null, and only a non-null result has its errors merged.
			if (constraintResult != null) {
				validationResult.Errors.AddRange(constraintResult.Errors);
			}
            
            // When no item holds data, the per-item checks are skipped and only the constraint
            // errors are returned.
            if (!isEmpty) {
                return validationResult;
            }
            
            // Positions are one-based and are given to each item's errors as ElementIndex.
            int index = 1;
            foreach (var listItem in value)
            {
                // Each item gets the list itself, chained to the parent, as its ParentInfo. It
                // also gets parentPath, not a path extended by this method, because the item's
                // Validate extends the path itself from elementName.
                var result = listItem.Validate(parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, index);
                if (!result.IsValid) {
                    validationResult.Errors.AddRange(result.Errors);
                }
                // The counter advances for every item, including unused ones the item validator
                // skips. For example, the third entry keeps index 3 even when the second entry is
                // blank.
                index++;
            }

            return validationResult;
        }
        ///Summary: PŘEDCHOZÍ DOKLAD  Description: EDI_R.159 - S. AT53
        public static ValidationResult Validate(this PreviousDocument value, GoodsItem parentDataType, ParentInfo parent, VVyvoz document, string elementName, string parentPath, int index)
        {
            // An unused previous document returns this empty result and counts as valid. This
            // differs from packaging, where an empty entry is an error.
            ValidationResult result = new ValidationResult();
            
            // The ValidateIsUsed overload for PreviousDocument decides whether the entry holds any
            // data. Only entries that do have their fields checked.
            if (!ValidateIsUsed(value)) {
                return result;
            }
	
			ValidationResult blockResult;
			ValidationInfo validationInfo;	
			string groupPath = $"{parentPath}/{elementName.ExtractSubstringAfterLastDelimiter("_")}";
	
			

			// The fields below are checked one after another with the same lookup, validate and
			// merge pattern, and their errors appear in the result in this field order.
			validationInfo = ValidationInfoDictionary["/GoodsShipment/GoodsItem/PreviousDocument/sequenceNumber"]; // sequenceNumber
			blockResult = Validate(value.sequenceNumber, new ParentInfo(value, parent), document, validationInfo, groupPath , index);
			
			if (!blockResult.IsValid) {
				result.Errors.AddRange(blockResult.Errors);
			}
	
			validationInfo = ValidationInfoDictionary["/GoodsShipment/GoodsItem/PreviousDocument/type"]; // type
			// type is checked independently of sequenceNumber. Any rule tying the two together
			// must live in the field-level validator or in the constraints named by the
			// ValidationInfo.
			blockResult = Validate(value.type, new ParentInfo(value, parent), document, validationInfo, groupPath , index);
			
			if (!blockResult.IsValid) {
				result.Errors.AddRange(blockResult.Errors);
			}
	
			validationInfo = ValidationInfoDictionary["/GoodsShipment/GoodsItem/PreviousDocument/referenceNumber"]; // referenceNumber
			blockResult = Validate(value.referenceNumber, new ParentInfo(value, parent), document, validationInfo, groupPath , index);
			
			if (!blockResult.IsValid) {
				result.Errors.AddRange(blockResult.Errors);
			}
	
			validationInfo = ValidationInfoDictionary["/GoodsShipment/GoodsItem/PreviousDocument/goodsItemNumber"]; // goodsItemNumber
			blockResult = Validate(value.goodsItemNumber, new ParentInfo(value, parent), document, validationInfo, groupPath , index);
			
			if (!blockResult.IsValid) {
				result.Errors.AddRange(blockResult.Errors);
			}
	
			validationInfo = ValidationInfoDictionary["/GoodsShipment/GoodsItem/PreviousDocument/typeOfPackages"]; // typeOfPackages
			blockResult = Validate(value.typeOfPackages, new ParentInfo(value, parent), document, validationInfo, groupPath , index);
			
			if (!blockResult.IsValid) {
				result.Errors.AddRange(blockResult.Errors);
			}
	
			validationInfo = ValidationInfoDictionary["/GoodsShipment/GoodsItem/PreviousDocument/numberOfPackages"]; // numberOfPackages
			blockResult = Validate(value.numberOfPackages, new ParentInfo(value, parent), document, validationInfo, groupPath , index);
			
			if (!blockResult.IsValid) {
				result.Errors.AddRange(blockResult.Errors);
			}
	
			validationInfo = ValidationInfoDictionary["/GoodsShipment/GoodsItem/PreviousDocument/measurementUnitAndQualifier"]; // measurementUnitAndQualifier
			blockResult = Validate(value.measurementUnitAndQualifier, new ParentInfo(value, parent), document, validationInfo, groupPath , index);
			
			if (!blockResult.IsValid) {
				result.Errors.AddRange(blockResult.Errors);
			}
	
			validationInfo = ValidationInfoDictionary["/GoodsShipment/GoodsItem/PreviousDocument/quantity"]; // quantity
			blockResult = Validate(value.quantity, new ParentInfo(value, parent), document, validationInfo, groupPath , index);
			
			if (!blockResult.IsValid) {
				result.Errors.AddRange(blockResult.Errors);
			}
	
			validationInfo = ValidationInfoDictionary["/GoodsShipment/GoodsItem/PreviousDocument/authorisationSpecialProcedure"]; // authorisationSpecialProcedure
			blockResult = Validate(value.authorisationSpecialProcedure, new ParentInfo(value, parent), document, validationInfo, groupPath , index);
			
			if (!blockResult.IsValid) {
				result.Errors.AddRange(blockResult.Errors);
			}
	
			validationInfo = ValidationInfoDictionary["/GoodsShipment/GoodsItem/PreviousDocument/commodityCodeOfEarlyExportedEqualMaterial"]; // commodityCodeOfEarlyExportedEqualMaterial
			blockResult = Validate(value.commodityCodeOfEarlyExportedEqualMaterial, new ParentInfo(value, parent), document, validationInfo, groupPath , index);
			
			if (!blockResult.IsValid) {
				result.Errors.AddRange(blockResult.Errors);
			}
	
			validationInfo = ValidationInfoDictionary["/GoodsShipment/GoodsItem/PreviousDocument/earlyExportOfEqualMaterial"]; // earlyExportOfEqualMaterial
			blockResult = Validate(value.earlyExportOfEqualMaterial, new ParentInfo(value, parent), document, validationInfo, groupPath , index);
			
			if (!blockResult.IsValid) {
				result.Errors.AddRange(blockResult.Errors);
			}
	
			validationInfo = ValidationInfoDictionary["/GoodsShipment/GoodsItem/PreviousDocument/partNumberOfPreviousDocument"]; // partNumberOfPreviousDocument
			blockResult = Validate(value.partNumberOfPreviousDocument, new ParentInfo(value, parent), document, validationInfo, groupPath , index);
			
			if (!blockResult.IsValid) {
				result.Errors.AddRange(blockResult.Errors);
			}
	
			validationInfo = ValidationInfoDictionary["/GoodsShipment/GoodsItem/PreviousDocument/transportDocumentReferenceNumber"]; // transportDocumentReferenceNumber
			blockResult = Validate(value.transportDocumentReferenceNumber, new ParentInfo(value, parent), document, validationInfo, groupPath , index);
			
			if (!blockResult.IsValid) {
				result.Errors.AddRange(blockResult.Errors);
			}
	
			validationInfo = ValidationInfoDictionary["/GoodsShipment/GoodsItem/PreviousDocument/houseConsignmentSequenceNumber"]; // houseConsignmentSequenceNumber
			blockResult = Validate(value.houseConsignmentSequenceNumber, new ParentInfo(value, parent), document, validationInfo, groupPath , index);
			
			if (!blockResult.IsValid) {
				result.Errors.AddRange(blockResult.Errors);
			}

			// Returns the combined errors of all thirteen previous document fields, or none.
			return result;
        }

        ///Summary: PODKLAD  Description: EDI_R.159 - S. AT54
        public static ValidationResult ValidateList(this List<SupportingDocument> value, GoodsItem parentDataType, ParentInfo parent, VVyvoz document, string elementName, string parentPath)
        {
            // Works the same way as the previous document list, but with its own constraint codes
            // and item type.
            ValidationResult validationResult = new ValidationResult();
            bool isEmpty = ValidateIsUsed(value);
			string groupPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");

			// Only two constraint codes apply to supporting documents, against six for previous
			// documents. Changing this string changes which list-level rules CheckConstraints
			// runs.
			ValidationInfo constraintValidationInfo = new ValidationInfo { ElementName = "SupportingDocument", ValidationType = "SupportingDocument_1", Summary = "PODKLAD", Required = false, Constraints = "G0825,RN042" };
			ValidationResult constraintResult = CheckConstraints(value, parent, document, constraintValidationInfo, parentPath); 
			
			if (constraintResult != null) {
				validationResult.Errors.AddRange(constraintResult.Errors);
			}
            
            // An empty list, or a list where no entry holds data, ends here with only the
            // constraint errors.
            if (!isEmpty) {
                return validationResult;
            }
            
            int index = 1;
            foreach (var listItem in value)
            {
                // Each SupportingDocument entry receives its one-based position as index, as with
                // the other lists.
                var result = listItem.Validate(parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, index);
                if (!result.IsValid) {
                    validationResult.Errors.AddRange(result.Errors);
                }
                index++;
            }

            return validationResult;
        }
        ///Summary: PODKLAD  Description: EDI_R.159 - S. AT54
        public static ValidationResult Validate(this SupportingDocument value, GoodsItem parentDataType, ParentInfo parent, VVyvoz document, string elementName, string parentPath, int index)
        {
            // Blank supporting documents are skipped without an error.
            ValidationResult result = new ValidationResult();
            
            if (!ValidateIsUsed(value)) {
                return result;
            }
	
			ValidationResult blockResult;
			ValidationInfo validationInfo;	
			string groupPath = $"{parentPath}/{elementName.ExtractSubstringAfterLastDelimiter("_")}";
	
			

			// The thirteen field checks below share groupPath and index, so all of this entry's
			// errors carry the same location.
			validationInfo = ValidationInfoDictionary["/GoodsShipment/GoodsItem/SupportingDocument/sequenceNumber"]; // sequenceNumber
			blockResult = Validate(value.sequenceNumber, new ParentInfo(value, parent), document, validationInfo, groupPath , index);
			
			if (!blockResult.IsValid) {
				result.Errors.AddRange(blockResult.Errors);
			}
	
			validationInfo = ValidationInfoDictionary["/GoodsShipment/GoodsItem/SupportingDocument/type"]; // type
			blockResult = Validate(value.type, new ParentInfo(value, parent), document, validationInfo, groupPath , index);
			
			if (!blockResult.IsValid) {
				result.Errors.AddRange(blockResult.Errors);
			}
	
			validationInfo = ValidationInfoDictionary["/GoodsShipment/GoodsItem/SupportingDocument/referenceNumber"]; // referenceNumber
			blockResult = Validate(value.referenceNumber, new ParentInfo(value, parent), document, validationInfo, groupPath , index);
			
			if (!blockResult.IsValid) {
				result.Errors.AddRange(blockResult.Errors);
			}
	
			validationInfo = ValidationInfoDictionary["/GoodsShipment/GoodsItem/SupportingDocument/documentLineItemNumber"]; // documentLineItemNumber
			blockResult = Validate(value.documentLineItemNumber, new ParentInfo(value, parent), document, validationInfo, groupPath , index);
			
			if (!blockResult.IsValid) {
				result.Errors.AddRange(blockResult.Errors);
			}
	
			validationInfo = ValidationInfoDictionary["/GoodsShipment/GoodsItem/SupportingDocument/issuingAuthorityName"]; // issuingAuthorityName
			blockResult = Validate(value.issuingAuthorityName, new ParentInfo(value, parent), document, validationInfo, groupPath , index);
			
			if (!blockResult.IsValid) {
				result.Errors.AddRange(blockResult.Errors);
			}
	
			validationInfo = ValidationInfoDictionary["/GoodsShipment/GoodsItem/SupportingDocument/validityDate"]; // validityDate
			// validityDate goes through the Validate overload that matches its own type, chosen at
			// compile time from the field's declared type like every other field here.
			blockResult = Validate(value.validityDate, new ParentInfo(value, parent), document, validationInfo, groupPath , index);
			
			if (!blockResult.IsValid) {
				result.Errors.AddRange(blockResult.Errors);
			}
	
			validationInfo = ValidationInfoDictionary["/GoodsShipment/GoodsItem/SupportingDocument/measurementUnitAndQualifier"]; // measurementUnitAndQualifier
			blockResult = Validate(value.measurementUnitAndQualifier, new ParentInfo(value, parent), document, validationInfo, groupPath , index);
			
			if (!blockResult.IsValid) {
				result.Errors.AddRange(blockResult.Errors);
			}
	
			validationInfo = ValidationInfoDictionary["/GoodsShipment/GoodsItem/SupportingDocument/quantity"]; // quantity
			blockResult = Validate(value.quantity, new ParentInfo(value, parent), document, validationInfo, groupPath , index);
			
			if (!blockResult.IsValid) {
				result.Errors.AddRange(blockResult.Errors);
			}
	
			validationInfo = ValidationInfoDictionary["/GoodsShipment/GoodsItem/SupportingDocument/currency"]; // currency
			blockResult = Validate(value.currency, new ParentInfo(value, parent), document, validationInfo, groupPath , index);
			
			if (!blockResult.IsValid) {
				result.Errors.AddRange(blockResult.Errors);
			}
	
			validationInfo = ValidationInfoDictionary["/GoodsShipment/GoodsItem/SupportingDocument/amount"]; // amount
			blockResult = Validate(value.amount, new ParentInfo(value, parent), document, validationInfo, groupPath , index);
			
			if (!blockResult.IsValid) {
				result.Errors.AddRange(blockResult.Errors);
			}
	
			validationInfo = ValidationInfoDictionary["/GoodsShipment/GoodsItem/SupportingDocument/codeOfDoubleUsageCommodity"]; // codeOfDoubleUsageCommodity
			blockResult = Validate(value.codeOfDoubleUsageCommodity, new ParentInfo(value, parent), document, validationInfo, groupPath , index);
			
			if (!blockResult.IsValid) {
				result.Errors.AddRange(blockResult.Errors);
			}
	
			validationInfo = ValidationInfoDictionary["/GoodsShipment/GoodsItem/SupportingDocument/issuingCountry"]; // issuingCountry
			blockResult = Validate(value.issuingCountry, new ParentInfo(value, parent), document, validationInfo, groupPath , index);
			
			if (!blockResult.IsValid) {
				result.Errors.AddRange(blockResult.Errors);
			}
	
			validationInfo = ValidationInfoDictionary["/GoodsShipment/GoodsItem/SupportingDocument/isCertificateProhibited"]; // isCertificateProhibited
			blockResult = Validate(value.isCertificateProhibited, new ParentInfo(value, parent), document, validationInfo, groupPath , index);
			
			if (!blockResult.IsValid) {
				result.Errors.AddRange(blockResult.Errors);
			}

			// Returns the supporting document's field errors in field order.
			return result;
        }

        ///Summary: PŘEPRAVNÍ DOKLAD  Description: EDI_R.159 - S. AT55
        public static ValidationResult ValidateList(this List<TransportDocument> value, GoodsItem parentDataType, ParentInfo parent, VVyvoz document, string elementName, string parentPath)
        {
            // Repeats the list pattern for transport documents.
            ValidationResult validationResult = new ValidationResult();
            bool isEmpty = ValidateIsUsed(value);
			string groupPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");

			// The constraint codes here differ from the other lists. Only this string selects
			// which list-level rules run.
			ValidationInfo constraintValidationInfo = new ValidationInfo { ElementName = "TransportDocument", ValidationType = "TransportDocument_1", Summary = "PŘEPRAVNÍ DOKLAD", Required = false, Constraints = "B2400,RN042" };
			ValidationResult constraintResult = CheckConstraints(value, parent, document, constraintValidationInfo, parentPath); 
			
			if (constraintResult != null) {
				validationResult.Errors.AddRange(constraintResult.Errors);
			}
            
            if (!isEmpty) {
                return validationResult;
            }
            
            int index = 1;
            foreach (var listItem in value)
            {
                // Items are validated in list order, so the errors follow the order of the
                // transport documents.
                var result = listItem.Validate(parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, index);
                if (!result.IsValid) {
                    validationResult.Errors.AddRange(result.Errors);
                }
                index++;
            }

            return validationResult;
        }
        ///Summary: PŘEPRAVNÍ DOKLAD  Description: EDI_R.159 - S. AT55
        public static ValidationResult Validate(this TransportDocument value, GoodsItem parentDataType, ParentInfo parent, VVyvoz document, string elementName, string parentPath, int index)
        {
            // Only three fields are checked for a transport document: sequenceNumber, type and
            // referenceNumber.
            ValidationResult result = new ValidationResult();
            
            // A blank transport document returns no errors.
            if (!ValidateIsUsed(value)) {
                return result;
            }
	
			ValidationResult blockResult;
			ValidationInfo validationInfo;	
			string groupPath = $"{parentPath}/{elementName.ExtractSubstringAfterLastDelimiter("_")}";
	
			

			validationInfo = ValidationInfoDictionary["/GoodsShipment/GoodsItem/TransportDocument/sequenceNumber"]; // sequenceNumber
			blockResult = Validate(value.sequenceNumber, new ParentInfo(value, parent), document, validationInfo, groupPath , index);
			
			if (!blockResult.IsValid) {
				result.Errors.AddRange(blockResult.Errors);
			}
	
			validationInfo = ValidationInfoDictionary["/GoodsShipment/GoodsItem/TransportDocument/type"]; // type
			blockResult = Validate(value.type, new ParentInfo(value, parent), document, validationInfo, groupPath , index);
			
			if (!blockResult.IsValid) {
				result.Errors.AddRange(blockResult.Errors);
			}
	
			validationInfo = ValidationInfoDictionary["/GoodsShipment/GoodsItem/TransportDocument/referenceNumber"]; // referenceNumber
			blockResult = Validate(value.referenceNumber, new ParentInfo(value, parent), document, validationInfo, groupPath , index);
			
			if (!blockResult.IsValid) {
				result.Errors.AddRange(blockResult.Errors);
			}

			// Returns the transport document's field errors.
			return result;
        }

        ///Summary: DALŠÍ DOKLAD  Description: EDI_R.159 - S. AT56
        public static ValidationResult ValidateList(this List<AdditionalReference> value, GoodsItem parentDataType, ParentInfo parent, VVyvoz document, string elementName, string parentPath)
        {
            // Repeats the list pattern for additional references.
            ValidationResult validationResult = new ValidationResult();
            bool isEmpty = ValidateIsUsed(value);
			string groupPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");

			// Shares its two constraint codes with the supporting document and additional
			// information lists.
			ValidationInfo constraintValidationInfo = new ValidationInfo { ElementName = "AdditionalReference", ValidationType = "AdditionalReference_1", Summary = "DALŠÍ DOKLAD", Required = false, Constraints = "G0825,RN042" };
			ValidationResult constraintResult = CheckConstraints(value, parent, document, constraintValidationInfo, parentPath); 
			
			if (constraintResult != null) {
				validationResult.Errors.AddRange(constraintResult.Errors);
			}
            
            if (!isEmpty) {
                return validationResult;
            }
            
            int index = 1;
            foreach (var listItem in value)
            {
                var result = listItem.Validate(parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, index);
                if (!result.IsValid) {
                    validationResult.Errors.AddRange(result.Errors);
                }
                index++;
            }

            return validationResult;
        }
        ///Summary: DALŠÍ DOKLAD  Description: EDI_R.159 - S. AT56
        public static ValidationResult Validate(this AdditionalReference value, GoodsItem parentDataType, ParentInfo parent, VVyvoz document, string elementName, string parentPath, int index)
        {
            ValidationResult result = new ValidationResult();
            
            // A blank additional reference returns no errors.
            if (!ValidateIsUsed(value)) {
                return result;
            }
	
			ValidationResult blockResult;
			ValidationInfo validationInfo;	
			string groupPath = $"{parentPath}/{elementName.ExtractSubstringAfterLastDelimiter("_")}";
	
			

			// Four fields are checked: sequenceNumber, type, referenceNumber and issuingCountry.
			validationInfo = ValidationInfoDictionary["/GoodsShipment/GoodsItem/AdditionalReference/sequenceNumber"]; // sequenceNumber
			blockResult = Validate(value.sequenceNumber, new ParentInfo(value, parent), document, validationInfo, groupPath , index);
			
			if (!blockResult.IsValid) {
				result.Errors.AddRange(blockResult.Errors);
			}
	
			validationInfo = ValidationInfoDictionary["/GoodsShipment/GoodsItem/AdditionalReference/type"]; // type
			blockResult = Validate(value.type, new ParentInfo(value, parent), document, validationInfo, groupPath , index);
			
			if (!blockResult.IsValid) {
				result.Errors.AddRange(blockResult.Errors);
			}
	
			validationInfo = ValidationInfoDictionary["/GoodsShipment/GoodsItem/AdditionalReference/referenceNumber"]; // referenceNumber
			blockResult = Validate(value.referenceNumber, new ParentInfo(value, parent), document, validationInfo, groupPath , index);
			
			if (!blockResult.IsValid) {
				result.Errors.AddRange(blockResult.Errors);
			}
	
			validationInfo = ValidationInfoDictionary["/GoodsShipment/GoodsItem/AdditionalReference/issuingCountry"]; // issuingCountry
			blockResult = Validate(value.issuingCountry, new ParentInfo(value, parent), document, validationInfo, groupPath , index);
			
			if (!blockResult.IsValid) {
				result.Errors.AddRange(blockResult.Errors);
			}

			// Returns the additional reference's field errors.
			return result;
        }

        ///Summary: ZVLÁŠTNÍ ZÁZNAMY  Description: EDI_R.159 - S. AT57
        public static ValidationResult ValidateList(this List<AdditionalInformation> value, GoodsItem parentDataType, ParentInfo parent, VVyvoz document, string elementName, string parentPath)
        {
            ValidationResult validationResult = new ValidationResult();
            bool isEmpty = ValidateIsUsed(value);
			string groupPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");

			// Repeats the list pattern for additional information entries with the same two
			// constraint codes.
			ValidationInfo constraintValidationInfo = new ValidationInfo { ElementName = "AdditionalInformation", ValidationType = "AdditionalInformation_1", Summary = "ZVLÁŠTNÍ ZÁZNAMY", Required = false, Constraints = "G0825,RN042" };
			ValidationResult constraintResult = CheckConstraints(value, parent, document, constraintValidationInfo, parentPath); 
			
			if (constraintResult != null) {
				validationResult.Errors.AddRange(constraintResult.Errors);
			}
            
            if (!isEmpty) {
                return validationResult;
            }
            
            int index = 1;
            foreach (var listItem in value)
            {
                var result = listItem.Validate(parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, index);
                if (!result.IsValid) {
                    validationResult.Errors.AddRange(result.Errors);
                }
                index++;
            }

            return validationResult;
        }
        ///Summary: ZVLÁŠTNÍ ZÁZNAMY  Description: EDI_R.159 - S. AT57
        public static ValidationResult Validate(this AdditionalInformation value, GoodsItem parentDataType, ParentInfo parent, VVyvoz document, string elementName, string parentPath, int index)
        {
            ValidationResult result = new ValidationResult();
            
            // A blank additional information entry returns no errors.
            if (!ValidateIsUsed(value)) {
                return result;
            }
	
			ValidationResult blockResult;
			ValidationInfo validationInfo;	
			string groupPath = $"{parentPath}/{elementName.ExtractSubstringAfterLastDelimiter("_")}";
	
			

			// Three fields are checked: sequenceNumber, code and text.
			validationInfo = ValidationInfoDictionary["/GoodsShipment/GoodsItem/AdditionalInformation/sequenceNumber"]; // sequenceNumber
			blockResult = Validate(value.sequenceNumber, new ParentInfo(value, parent), document, validationInfo, groupPath , index);
			
			if (!blockResult.IsValid) {
				result.Errors.AddRange(blockResult.Errors);
			}
	
			validationInfo = ValidationInfoDictionary["/GoodsShipment/GoodsItem/AdditionalInformation/code"]; // code
			blockResult = Validate(value.code, new ParentInfo(value, parent), document, validationInfo, groupPath , index);
			
			if (!blockResult.IsValid) {
				result.Errors.AddRange(blockResult.Errors);
			}
	
			validationInfo = ValidationInfoDictionary["/GoodsShipment/GoodsItem/AdditionalInformation/text"]; // text
			blockResult = Validate(value.text, new ParentInfo(value, parent), document, validationInfo, groupPath , index);
			
			if (!blockResult.IsValid) {
				result.Errors.AddRange(blockResult.Errors);
			}

			// Returns the additional information entry's field errors.
			return result;
        }

        ///Summary: CELKOVÁ ČÁSTKA  Description: EDI_R.159 - S. AT58
        public static ValidationResult ValidateTransportCharges(this GoodsItem value, ParentInfo parent, VVyvoz document, string elementName, string parentPath)
        {
            // Transport charges are stored as flattened fields on GoodsItem and not as a child
            // object, so this method works on the goods item directly and takes no index.
            ValidationResult result = new ValidationResult();
            
			////Kod:D2044
			//// Podmínka TransportCharges.IsUsed
			//// Použije se v případě objektu bez opakovatelnosti nebo opakovatelného objektu bez indexu
			bool transportChargesisUsed = ValidateTransportChargesIsUsed(value);

			// The same reuse pattern as the per-item validators, but with a single field.
			ValidationResult blockResult;
			ValidationInfo validationInfo;	
			string groupPath = $"{parentPath}/{elementName.ExtractSubstringAfterLastDelimiter("_")}";

			// The constraint codes for transport charges apply whether or not the group is filled
			// in.
			ValidationInfo constraintValidationInfo = new ValidationInfo { ElementName = "TransportCharges", ValidationType = "TransportCharges_1", Summary = "PŘEPRAVNÉ", Required = false, Constraints = "C0375,S0008,C0471,R0201" };
			// CheckConstraints receives null as the value and a ParentInfo rooted at the goods
			// item with no further parent. The constraint rules therefore see the goods item as
			// their context, not the parent chain passed into this method.
			ValidationResult constraintResult = CheckConstraints(null, new ParentInfo(value, null), document, constraintValidationInfo, parentPath); 
			
			if (constraintResult != null) {
				result.Errors.AddRange(constraintResult.Errors);
			}

			// When methodOfPayment is empty, only the constraint errors are returned, matching the
			// skip-when-unused behaviour of the list validators.
			if (!transportChargesisUsed)
			{
				return result;
			}

			validationInfo = ValidationInfoDictionary["/GoodsShipment/GoodsItem/TransportCharges/methodOfPayment"]; // methodOfPayment
			// This call uses the Validate overload without an index, because the group does not
			// repeat within a goods item.
			blockResult = Validate(value.TransportCharges_methodOfPayment, new ParentInfo(value, parent), document, validationInfo, groupPath);
			
			if (!blockResult.IsValid) {
				result.Errors.AddRange(blockResult.Errors);
			}

			// Returns the constraint errors followed by any methodOfPayment errors.
			return result;
        }
		// Kod:D2044
		public static bool ValidateTransportChargesIsUsed(this GoodsItem value)
		{
			// Podmínka TransportCharges.IsUsed
			// Použije se v případě objektu bez opakovatelnosti nebo opakovatelného objektu bez indexu
			var result = (!string.IsNullOrEmpty(value.TransportCharges_methodOfPayment));

			// True only when TransportCharges_methodOfPayment is neither null nor "". A value of
			// whitespace counts as used.
			return result;
		}
	}
}
