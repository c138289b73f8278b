/*
 * Validates the consignment-level groups of a TETDO declaration: departure transport means and
 * place of loading, which are stored as flattened Consignment_* properties on the TETDO itself,
 * and the repeated previous, supporting and transport documents, additional references and
 * additional information. The IsUsed methods decide whether a group or element holds any data, and
 * the validators use that answer to skip empty data. Each group or list first runs
 * CheckConstraints with a ValidationInfo built inline from its constraint codes. If the data is
 * used, each field is checked with the ValidationInfo looked up in ValidationInfoDictionary by its
 * /Consignment/... path. All errors collect into one ValidationResult.
 */
using DataTypes.CDR;
using ZallaDor.Ncts.Klient;
using System.Collections.Generic;
using System.Data.SqlClient;
using ZallaDor.PostLine.DataEF.Extensions;
using ZallaDor.Vnd.CDR.ReferenceData;
using ZallaDor.PostLine.DataEF.Data;
using Microsoft.EntityFrameworkCore;
using ZallaDor.PostLine.DataEF.Models;
using ZallaDor.PostLine.DataEF.Models.TETDO;

namespace ZallaDor.PostLine.DataEF.Validations
{
	public static partial class CZ085C_Validation
	{
		/// <summary>
		/// A list counts as used as soon as one element has data, so the loop stops at the first
		/// such element. An empty list returns false. A null list makes the foreach throw a
		/// NullReferenceException.
		/// </summary>
		public static bool ValidateIsUsed(this List<TransportEquipment> value)
		{
			foreach(var element in value)
			{
				if(ValidateIsUsed(element))
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Checks the fields in order and returns at the first one that is set. Nullable values
		/// count when they are not null, so a sequenceNumber of 0 still makes the equipment used.
		/// An empty containerIdentificationNumber counts as unset. If nothing before it is set, the
		/// answer depends only on the Seal collection's own IsUsed check.
		/// </summary>
		public static bool ValidateIsUsed(this TransportEquipment value)
		{
			if(value.sequenceNumber != null)
			{
				return true;
			}
			if(!string.IsNullOrEmpty(value.containerIdentificationNumber))
			{
				return true;
			}
			if(value.numberOfSeals != null)
			{
				return true;
			}
			return value.Seal.ValidateIsUsed();
		}

		/// <summary>
		/// This group is mandatory: an empty group gives one error and nothing else. Its fields are
		/// validated under path, while the group-level constraint G0119 gets parentPath.
		/// </summary>
		public static ValidationResult ValidateConsignment_DepartureTransportMeans(this TETDO value, ParentInfo parent, TETDO document, string elementName, string parentPath)
		{
			ValidationResult result = new ValidationResult();
			// The usage check comes first because it decides between the early error return and
			// the full validation below.
			bool isUsed = value.ValidateConsignment_DepartureTransportMeansIsUsed();
			if(!isUsed)
			{
				// The message names the group with the part of elementName that
				// ExtractSubstringAfterLastDelimiter returns for "_". TranslateXMLPath maps that
				// part through TETDO_Dictionaries.NodeTranslations, splitting on '/'. The Czech
				// text says the group must be filled in, and it is marked as an Error.
				result.Errors.Add(new ValidationFailure { ElementName = elementName, ParentPath = parentPath, ErrorMessage = $"Skupina <b>{elementName.ExtractSubstringAfterLastDelimiter("_").TranslateXMLPath(TETDO_Dictionaries.NodeTranslations, '/')}</b> musí být vyplněna", Severity = ValidationSeverity.Error });
				// Returning here means the G0119 constraint check never runs for an empty group,
				// so only the "must be filled" error is reported.
				return result;
			}
			ValidationResult validationResult;
			ValidationInfo validationInfo;
			// path is the parent path plus the extracted element name. Fields below this group are
			// validated and reported under it.
			string path = parentPath + '/' + elementName.ExtractSubstringAfterLastDelimiter("_");
validationInfo = new ValidationInfo { ElementName = "DepartureTransportMeans", ValidationType = "DepartureTransportMeans", Summary = "DOPRAVNÍ PROSTŘEDEK PŘI ODJEZDU", Required = true, Constraints = "G0119" };
			// CheckConstraints gets null as the value because the group has no object of its own.
			// The TETDO is wrapped as the ParentInfo instead, so constraints can read its sibling
			// properties. The result may be null, which is why it is checked before its errors are
			// copied.
			validationResult = CheckConstraints(null, new ParentInfo(value, null), document, validationInfo, parentPath);
			if(validationResult != null)
			{
				result.Errors.AddRange(validationResult.Errors);
			}
			if(!isUsed)
			{
				return result;
			}
			// Keys are absolute paths from /Consignment. Each field check follows the same
			// pattern: look up its ValidationInfo, validate the flattened property, and copy
			// errors only when the result is not valid.
			validationInfo = ValidationInfoDictionary["/Consignment/DepartureTransportMeans/sequenceNumber"];
			validationResult = Validate(value.Consignment_DepartureTransportMeans_sequenceNumber, new ParentInfo(value, null), document, validationInfo, path);
			if(!validationResult.IsValid)
			{
				result.Errors.AddRange(validationResult.Errors);
			}
			validationInfo = ValidationInfoDictionary["/Consignment/DepartureTransportMeans/typeOfIdentification"];
			validationResult = Validate(value.Consignment_DepartureTransportMeans_typeOfIdentification, new ParentInfo(value, null), document, validationInfo, path);
			if(!validationResult.IsValid)
			{
				result.Errors.AddRange(validationResult.Errors);
			}
			validationInfo = ValidationInfoDictionary["/Consignment/DepartureTransportMeans/identificationNumber"];
			validationResult = Validate(value.Consignment_DepartureTransportMeans_identificationNumber, new ParentInfo(value, null), document, validationInfo, path);
			if(!validationResult.IsValid)
			{
				result.Errors.AddRange(validationResult.Errors);
			}
			validationInfo = ValidationInfoDictionary["/Consignment/DepartureTransportMeans/nationality"];
			validationResult = Validate(value.Consignment_DepartureTransportMeans_nationality, new ParentInfo(value, null), document, validationInfo, path);
			if(!validationResult.IsValid)
			{
				result.Errors.AddRange(validationResult.Errors);
			}
			// Errors come back in the order the checks ran: group constraints first, then
			// sequenceNumber, typeOfIdentification, identificationNumber and nationality.
			return result;
		}
		
		/// <summary>
		/// The group counts as present if any of its four flattened properties is set. The two
		/// strings need non-empty text, while the other two only need to be non-null.
		/// </summary>
		public static bool ValidateConsignment_DepartureTransportMeansIsUsed(this TETDO value)
		{
			if(value.Consignment_DepartureTransportMeans_sequenceNumber != null)
			{
				return true;
			}
			if(value.Consignment_DepartureTransportMeans_typeOfIdentification != null)
			{
				return true;
			}
			if(!string.IsNullOrEmpty(value.Consignment_DepartureTransportMeans_identificationNumber))
			{
				return true;
			}
			if(!string.IsNullOrEmpty(value.Consignment_DepartureTransportMeans_nationality))
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Unlike departure transport means, this group is optional: Required is false and there
		/// are no constraint codes. An empty place of loading is therefore not an error, and only
		/// CheckConstraints output is returned.
		/// </summary>
		public static ValidationResult ValidateConsignment_PlaceOfLoading(this TETDO value, ParentInfo parent, TETDO document, string elementName, string parentPath)
		{
			ValidationResult result = new ValidationResult();
			bool isUsed = value.ValidateConsignment_PlaceOfLoadingIsUsed();
			ValidationResult validationResult;
			ValidationInfo validationInfo;
			string path = parentPath + '/' + elementName.ExtractSubstringAfterLastDelimiter("_");
validationInfo = new ValidationInfo { ElementName = "PlaceOfLoading", ValidationType = "PlaceOfLoading", Summary = "MÍSTO NAKLÁDKY", Required = false, Constraints = null };
			// The constraint check runs before the usage test, so even an empty group passes
			// through CheckConstraints with the TETDO as parent.
			validationResult = CheckConstraints(null, new ParentInfo(value, null), document, validationInfo, parentPath);
			if(validationResult != null)
			{
				result.Errors.AddRange(validationResult.Errors);
			}
			// With none of UNLocode, country or location filled, no field-level rules are applied.
			if(!isUsed)
			{
				return result;
			}
			validationInfo = ValidationInfoDictionary["/Consignment/PlaceOfLoading/UNLocode"];
			validationResult = Validate(value.Consignment_PlaceOfLoading_UNLocode, new ParentInfo(value, null), document, validationInfo, path);
			if(!validationResult.IsValid)
			{
				result.Errors.AddRange(validationResult.Errors);
			}
			validationInfo = ValidationInfoDictionary["/Consignment/PlaceOfLoading/country"];
			validationResult = Validate(value.Consignment_PlaceOfLoading_country, new ParentInfo(value, null), document, validationInfo, path);
			if(!validationResult.IsValid)
			{
				result.Errors.AddRange(validationResult.Errors);
			}
			validationInfo = ValidationInfoDictionary["/Consignment/PlaceOfLoading/location"];
			validationResult = Validate(value.Consignment_PlaceOfLoading_location, new ParentInfo(value, null), document, validationInfo, path);
			if(!validationResult.IsValid)
			{
				result.Errors.AddRange(validationResult.Errors);
			}
			return result;
		}
		
		/// <summary>
		/// An empty string in every one of the three properties counts the same as null, so
		/// whitespace-free empty input leaves the group unused.
		/// </summary>
		public static bool ValidateConsignment_PlaceOfLoadingIsUsed(this TETDO value)
		{
			if(!string.IsNullOrEmpty(value.Consignment_PlaceOfLoading_UNLocode))
			{
				return true;
			}
			if(!string.IsNullOrEmpty(value.Consignment_PlaceOfLoading_country))
			{
				return true;
			}
			if(!string.IsNullOrEmpty(value.Consignment_PlaceOfLoading_location))
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Every list validator in this partial class has this shape: constraint check on the whole
		/// list, an early return when no element has data, then per-element validation with a
		/// running index.
		/// </summary>
		public static ValidationResult ValidateList(this List<PreviousDocument> value, TETDO parentDataType, ParentInfo parent, TETDO document, string elementName, string parentPath)
		{
			ValidationResult result = new ValidationResult();
			bool isUsed = value.ValidateIsUsed();
			string path = parentPath + '/' + elementName.ExtractSubstringAfterLastDelimiter("_");
			ValidationResult validationResult;
			// The constraint codes are attached to the list as a whole. CheckConstraints gets the
			// list itself and the caller's parent, not a wrapped ParentInfo.
			ValidationInfo validationInfo = new ValidationInfo { ElementName = "PreviousDocument", ValidationType = "PreviousDocument_2", Summary = "PŘEDCHOZÍ DOKLAD", Required = false, Constraints = "C0035,G0825,RN077,RN075" };
			validationResult = CheckConstraints(value, parent, document, validationInfo, parentPath);
			// Constraint errors are copied whenever a result exists, even if the list turns out to
			// be unused.
			if(validationResult != null) {
				result.Errors.AddRange(validationResult.Errors);
			}
			if(!isUsed)
			{
				return result;
			}
			// The index starts at 1 and grows for every element, including empty ones. For
			// example, with [filled, empty, filled], the elements get indexes 1, 2 and 3, but only
			// indexes 1 and 3 produce field checks, because Validate returns early for element 2.
			int index = 1;
			foreach(var element in value)
			{
				// Each element gets the list chained onto the caller's parent, so field rules can
				// reach the list and what is above it. The element builds its own path from
				// elementName and parentPath.
				validationResult = element.Validate(parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, index);
				if(!validationResult.IsValid)
				{
					result.Errors.AddRange(validationResult.Errors);
				}
				index++;
			}
			return result;
		}

		/// <summary>
		/// An element with no filled field returns an empty, valid result. Empty placeholders in a
		/// list therefore never raise required-field errors.
		/// </summary>
		public static ValidationResult Validate(this PreviousDocument value, TETDO parentDataType, ParentInfo parent, TETDO document, string elementName, string parentPath, int index)
		{
			ValidationResult result = new ValidationResult();
			if(!value.ValidateIsUsed())
			{
				return result;
			}
			ValidationResult validationResult;
			ValidationInfo validationInfo;
			// The element path is the same for every element. The index passed to each field check
			// is what tells elements apart in the reported errors.
			string path = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
			validationInfo = ValidationInfoDictionary["/Consignment/PreviousDocument/sequenceNumber"];
			// Each field's ParentInfo wraps this element and chains it to the list's ParentInfo.
			// Cross-field rules can then look at sibling fields of the same previous document.
			validationResult = Validate(value.sequenceNumber, new ParentInfo(value, parent), document, validationInfo, path, index);
			if(!validationResult.IsValid)
			{
				result.Errors.AddRange(validationResult.Errors);
			}
			validationInfo = ValidationInfoDictionary["/Consignment/PreviousDocument/type"];
			validationResult = Validate(value.type, new ParentInfo(value, parent), document, validationInfo, path, index);
			if(!validationResult.IsValid)
			{
				result.Errors.AddRange(validationResult.Errors);
			}
			validationInfo = ValidationInfoDictionary["/Consignment/PreviousDocument/referenceNumber"];
			validationResult = Validate(value.referenceNumber, new ParentInfo(value, parent), document, validationInfo, path, index);
			if(!validationResult.IsValid)
			{
				result.Errors.AddRange(validationResult.Errors);
			}
			validationInfo = ValidationInfoDictionary["/Consignment/PreviousDocument/complementOfInformation"];
			validationResult = Validate(value.complementOfInformation, new ParentInfo(value, parent), document, validationInfo, path, index);
			if(!validationResult.IsValid)
			{
				result.Errors.AddRange(validationResult.Errors);
			}
			validationInfo = ValidationInfoDictionary["/Consignment/PreviousDocument/goodsItemNumber"];
			validationResult = Validate(value.goodsItemNumber, new ParentInfo(value, parent), document, validationInfo, path, index);
			if(!validationResult.IsValid)
			{
				result.Errors.AddRange(validationResult.Errors);
			}
			validationInfo = ValidationInfoDictionary["/Consignment/PreviousDocument/typeOfPackages"];
			validationResult = Validate(value.typeOfPackages, new ParentInfo(value, parent), document, validationInfo, path, index);
			if(!validationResult.IsValid)
			{
				result.Errors.AddRange(validationResult.Errors);
			}
			validationInfo = ValidationInfoDictionary["/Consignment/PreviousDocument/numberOfPackages"];
			validationResult = Validate(value.numberOfPackages, new ParentInfo(value, parent), document, validationInfo, path, index);
			if(!validationResult.IsValid)
			{
				result.Errors.AddRange(validationResult.Errors);
			}
			validationInfo = ValidationInfoDictionary["/Consignment/PreviousDocument/measurementUnitAndQualifier"];
			validationResult = Validate(value.measurementUnitAndQualifier, new ParentInfo(value, parent), document, validationInfo, path, index);
			if(!validationResult.IsValid)
			{
				result.Errors.AddRange(validationResult.Errors);
			}
			validationInfo = ValidationInfoDictionary["/Consignment/PreviousDocument/quantity"];
			validationResult = Validate(value.quantity, new ParentInfo(value, parent), document, validationInfo, path, index);
			if(!validationResult.IsValid)
			{
				result.Errors.AddRange(validationResult.Errors);
			}
			validationInfo = ValidationInfoDictionary["/Consignment/PreviousDocument/depreciatedAmountOfGuarantee"];
			validationResult = Validate(value.depreciatedAmountOfGuarantee, new ParentInfo(value, parent), document, validationInfo, path, index);
			if(!validationResult.IsValid)
			{
				result.Errors.AddRange(validationResult.Errors);
			}
			validationInfo = ValidationInfoDictionary["/Consignment/PreviousDocument/authorisationSpecialProcedure"];
			validationResult = Validate(value.authorisationSpecialProcedure, new ParentInfo(value, parent), document, validationInfo, path, index);
			if(!validationResult.IsValid)
			{
				result.Errors.AddRange(validationResult.Errors);
			}
			validationInfo = ValidationInfoDictionary["/Consignment/PreviousDocument/commodityCodeOfEarlyExportedEqualMaterial"];
			validationResult = Validate(value.commodityCodeOfEarlyExportedEqualMaterial, new ParentInfo(value, parent), document, validationInfo, path, index);
			if(!validationResult.IsValid)
			{
				result.Errors.AddRange(validationResult.Errors);
			}
			validationInfo = ValidationInfoDictionary["/Consignment/PreviousDocument/earlyExportOfEqualMaterial"];
			validationResult = Validate(value.earlyExportOfEqualMaterial, new ParentInfo(value, parent), document, validationInfo, path, index);
			if(!validationResult.IsValid)
			{
				result.Errors.AddRange(validationResult.Errors);
			}
			validationInfo = ValidationInfoDictionary["/Consignment/PreviousDocument/partNumberOfPreviousDocument"];
			validationResult = Validate(value.partNumberOfPreviousDocument, new ParentInfo(value, parent), document, validationInfo, path, index);
			if(!validationResult.IsValid)
			{
				result.Errors.AddRange(validationResult.Errors);
			}
			validationInfo = ValidationInfoDictionary["/Consignment/PreviousDocument/transportDocumentReferenceNumber"];
			validationResult = Validate(value.transportDocumentReferenceNumber, new ParentInfo(value, parent), document, validationInfo, path, index);
			if(!validationResult.IsValid)
			{
				result.Errors.AddRange(validationResult.Errors);
			}
			validationInfo = ValidationInfoDictionary["/Consignment/PreviousDocument/houseConsignmentSequenceNumber"];
			validationResult = Validate(value.houseConsignmentSequenceNumber, new ParentInfo(value, parent), document, validationInfo, path, index);
			if(!validationResult.IsValid)
			{
				result.Errors.AddRange(validationResult.Errors);
			}
			// All sixteen fields are checked even after some fail, so one pass reports every
			// problem in this element.
			return result;
		}

		/// <summary>
		/// Returns false for an empty list, and stops at the first element with data.
		/// </summary>
		public static bool ValidateIsUsed(this List<PreviousDocument> value)
		{
			foreach(var element in value)
			{
				if(element.ValidateIsUsed())
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Tests the same sixteen fields that Validate checks, in the same order. String fields
		/// need non-empty text. Numeric and other nullable fields only need a value, so a
		/// numberOfPackages of 0 still makes the document used.
		/// </summary>
		public static bool ValidateIsUsed(this PreviousDocument value)
		{
			if(value.sequenceNumber != null)
			{
				return true;
			}
			if(!string.IsNullOrEmpty(value.type))
			{
				return true;
			}
			if(!string.IsNullOrEmpty(value.referenceNumber))
			{
				return true;
			}
			if(!string.IsNullOrEmpty(value.complementOfInformation))
			{
				return true;
			}
			if(value.goodsItemNumber != null)
			{
				return true;
			}
			if(!string.IsNullOrEmpty(value.typeOfPackages))
			{
				return true;
			}
			if(value.numberOfPackages != null)
			{
				return true;
			}
			if(!string.IsNullOrEmpty(value.measurementUnitAndQualifier))
			{
				return true;
			}
			if(value.quantity != null)
			{
				return true;
			}
			if(value.depreciatedAmountOfGuarantee != null)
			{
				return true;
			}
			if(!string.IsNullOrEmpty(value.authorisationSpecialProcedure))
			{
				return true;
			}
			if(!string.IsNullOrEmpty(value.commodityCodeOfEarlyExportedEqualMaterial))
			{
				return true;
			}
			if(value.earlyExportOfEqualMaterial != null)
			{
				return true;
			}
			if(!string.IsNullOrEmpty(value.partNumberOfPreviousDocument))
			{
				return true;
			}
			if(!string.IsNullOrEmpty(value.transportDocumentReferenceNumber))
			{
				return true;
			}
			if(value.houseConsignmentSequenceNumber != null)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Supporting documents follow the shared list pattern, with the list-level constraint
		/// codes G0825 and G0069.
		/// </summary>
		public static ValidationResult ValidateList(this List<SupportingDocument> value, TETDO parentDataType, ParentInfo parent, TETDO document, string elementName, string parentPath)
		{
			ValidationResult result = new ValidationResult();
			bool isUsed = value.ValidateIsUsed();
			string path = parentPath + '/' + elementName.ExtractSubstringAfterLastDelimiter("_");
			ValidationResult validationResult;
			ValidationInfo validationInfo = new ValidationInfo { ElementName = "SupportingDocument", ValidationType = "SupportingDocument_2", Summary = "PODKLAD", Required = false, Constraints = "G0825,G0069" };
			// The constraint check receives the raw list and the caller's parent, before any
			// element is looked at.
			validationResult = CheckConstraints(value, parent, document, validationInfo, parentPath);
			if(validationResult != null) {
				result.Errors.AddRange(validationResult.Errors);
			}
			if(!isUsed)
			{
				return result;
			}
			// As with the other lists, the index counts every position from 1 so it matches the
			// element's place in the list.
			int index = 1;
			foreach(var element in value)
			{
				validationResult = element.Validate(parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, index);
				if(!validationResult.IsValid)
				{
					result.Errors.AddRange(validationResult.Errors);
				}
				index++;
			}
			return result;
		}

		/// <summary>
		/// Validates the five supporting-document fields in declaration order, once the element is
		/// known to hold data.
		/// </summary>
		public static ValidationResult Validate(this SupportingDocument value, TETDO parentDataType, ParentInfo parent, TETDO document, string elementName, string parentPath, int index)
		{
			ValidationResult result = new ValidationResult();
			if(!value.ValidateIsUsed())
			{
				return result;
			}
			ValidationResult validationResult;
			ValidationInfo validationInfo;
			string path = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
			// Each lookup key is the field's path under /Consignment/SupportingDocument, matching
			// the property passed with it.
			validationInfo = ValidationInfoDictionary["/Consignment/SupportingDocument/sequenceNumber"];
			validationResult = Validate(value.sequenceNumber, new ParentInfo(value, parent), document, validationInfo, path, index);
			if(!validationResult.IsValid)
			{
				result.Errors.AddRange(validationResult.Errors);
			}
			validationInfo = ValidationInfoDictionary["/Consignment/SupportingDocument/type"];
			validationResult = Validate(value.type, new ParentInfo(value, parent), document, validationInfo, path, index);
			if(!validationResult.IsValid)
			{
				result.Errors.AddRange(validationResult.Errors);
			}
			validationInfo = ValidationInfoDictionary["/Consignment/SupportingDocument/referenceNumber"];
			validationResult = Validate(value.referenceNumber, new ParentInfo(value, parent), document, validationInfo, path, index);
			if(!validationResult.IsValid)
			{
				result.Errors.AddRange(validationResult.Errors);
			}
			validationInfo = ValidationInfoDictionary["/Consignment/SupportingDocument/documentLineItemNumber"];
			validationResult = Validate(value.documentLineItemNumber, new ParentInfo(value, parent), document, validationInfo, path, index);
			if(!validationResult.IsValid)
			{
				result.Errors.AddRange(validationResult.Errors);
			}
			validationInfo = ValidationInfoDictionary["/Consignment/SupportingDocument/complementOfInformation"];
			validationResult = Validate(value.complementOfInformation, new ParentInfo(value, parent), document, validationInfo, path, index);
			if(!validationResult.IsValid)
			{
				result.Errors.AddRange(validationResult.Errors);
			}
			return result;
		}

		/// <summary>
		/// The list is used if any element reports data. The check stops at the first such element.
		/// </summary>
		public static bool ValidateIsUsed(this List<SupportingDocument> value)
		{
			foreach(var element in value)
			{
				if(element.ValidateIsUsed())
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// documentLineItemNumber and sequenceNumber count once they are non-null, even when zero.
		/// type, referenceNumber and complementOfInformation need non-empty text.
		/// </summary>
		public static bool ValidateIsUsed(this SupportingDocument value)
		{
			if(value.sequenceNumber != null)
			{
				return true;
			}
			if(!string.IsNullOrEmpty(value.type))
			{
				return true;
			}
			if(!string.IsNullOrEmpty(value.referenceNumber))
			{
				return true;
			}
			if(value.documentLineItemNumber != null)
			{
				return true;
			}
			if(!string.IsNullOrEmpty(value.complementOfInformation))
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Transport documents carry only G0825 at list level. Otherwise they follow the same
		/// constraint-then-elements flow as the other lists.
		/// </summary>
		public static ValidationResult ValidateList(this List<TransportDocument> value, TETDO parentDataType, ParentInfo parent, TETDO document, string elementName, string parentPath)
		{
			ValidationResult result = new ValidationResult();
			bool isUsed = value.ValidateIsUsed();
			string path = parentPath + '/' + elementName.ExtractSubstringAfterLastDelimiter("_");
			ValidationResult validationResult;
			ValidationInfo validationInfo = new ValidationInfo { ElementName = "TransportDocument", ValidationType = "TransportDocument_1", Summary = "PŘEPRAVNÍ DOKLAD", Required = false, Constraints = "G0825" };
			// This runs even when every element is empty, so list-level constraints can still
			// report on an empty or absent list.
			validationResult = CheckConstraints(value, parent, document, validationInfo, parentPath);
			if(validationResult != null) {
				result.Errors.AddRange(validationResult.Errors);
			}
			if(!isUsed)
			{
				return result;
			}
			int index = 1;
			foreach(var element in value)
			{
				validationResult = element.Validate(parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, index);
				if(!validationResult.IsValid)
				{
					result.Errors.AddRange(validationResult.Errors);
				}
				index++;
			}
			return result;
		}

		/// <summary>
		/// Checks sequenceNumber, type and referenceNumber for one used transport document, tagging
		/// errors with its 1-based index.
		/// </summary>
		public static ValidationResult Validate(this TransportDocument value, TETDO parentDataType, ParentInfo parent, TETDO document, string elementName, string parentPath, int index)
		{
			ValidationResult result = new ValidationResult();
			if(!value.ValidateIsUsed())
			{
				return result;
			}
			ValidationResult validationResult;
			ValidationInfo validationInfo;
			string path = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
			// sequenceNumber is passed as it is, including null. Whether a missing value is an
			// error depends on the ValidationInfo stored for this key.
			validationInfo = ValidationInfoDictionary["/Consignment/TransportDocument/sequenceNumber"];
			validationResult = Validate(value.sequenceNumber, new ParentInfo(value, parent), document, validationInfo, path, index);
			if(!validationResult.IsValid)
			{
				result.Errors.AddRange(validationResult.Errors);
			}
			validationInfo = ValidationInfoDictionary["/Consignment/TransportDocument/type"];
			validationResult = Validate(value.type, new ParentInfo(value, parent), document, validationInfo, path, index);
			if(!validationResult.IsValid)
			{
				result.Errors.AddRange(validationResult.Errors);
			}
			validationInfo = ValidationInfoDictionary["/Consignment/TransportDocument/referenceNumber"];
			validationResult = Validate(value.referenceNumber, new ParentInfo(value, parent), document, validationInfo, path, index);
			if(!validationResult.IsValid)
			{
				result.Errors.AddRange(validationResult.Errors);
			}
			return result;
		}

		/// <summary>
		/// Short-circuits on the first element with data. An empty list is unused, so its elements
		/// are never validated.
		/// </summary>
		public static bool ValidateIsUsed(this List<TransportDocument> value)
		{
			foreach(var element in value)
			{
				if(element.ValidateIsUsed())
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// A transport document with only empty strings and a null sequenceNumber counts as absent
		/// and is skipped by Validate.
		/// </summary>
		public static bool ValidateIsUsed(this TransportDocument value)
		{
			if(value.sequenceNumber != null)
			{
				return true;
			}
			if(!string.IsNullOrEmpty(value.type))
			{
				return true;
			}
			if(!string.IsNullOrEmpty(value.referenceNumber))
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Additional references use the constraint codes G0825 and G0068 at list level, then
		/// validate each element with its position.
		/// </summary>
		public static ValidationResult ValidateList(this List<AdditionalReference> value, TETDO parentDataType, ParentInfo parent, TETDO document, string elementName, string parentPath)
		{
			ValidationResult result = new ValidationResult();
			bool isUsed = value.ValidateIsUsed();
			string path = parentPath + '/' + elementName.ExtractSubstringAfterLastDelimiter("_");
			ValidationResult validationResult;
			ValidationInfo validationInfo = new ValidationInfo { ElementName = "AdditionalReference", ValidationType = "AdditionalReference_2", Summary = "DALŠÍ DOKLAD", Required = false, Constraints = "G0825,G0068" };
			// The list is the value given to CheckConstraints, so these rules see every element,
			// including empty ones.
			validationResult = CheckConstraints(value, parent, document, validationInfo, parentPath);
			if(validationResult != null) {
				result.Errors.AddRange(validationResult.Errors);
			}
			if(!isUsed)
			{
				return result;
			}
			int index = 1;
			foreach(var element in value)
			{
				validationResult = element.Validate(parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, index);
				if(!validationResult.IsValid)
				{
					result.Errors.AddRange(validationResult.Errors);
				}
				index++;
			}
			return result;
		}

		/// <summary>
		/// Same three-field shape as a transport document, but looked up under
		/// /Consignment/AdditionalReference keys.
		/// </summary>
		public static ValidationResult Validate(this AdditionalReference value, TETDO parentDataType, ParentInfo parent, TETDO document, string elementName, string parentPath, int index)
		{
			ValidationResult result = new ValidationResult();
			if(!value.ValidateIsUsed())
			{
				return result;
			}
			ValidationResult validationResult;
			ValidationInfo validationInfo;
			string path = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
			// Field order here sets the order of the reported errors for each reference.
			validationInfo = ValidationInfoDictionary["/Consignment/AdditionalReference/sequenceNumber"];
			validationResult = Validate(value.sequenceNumber, new ParentInfo(value, parent), document, validationInfo, path, index);
			if(!validationResult.IsValid)
			{
				result.Errors.AddRange(validationResult.Errors);
			}
			validationInfo = ValidationInfoDictionary["/Consignment/AdditionalReference/type"];
			validationResult = Validate(value.type, new ParentInfo(value, parent), document, validationInfo, path, index);
			if(!validationResult.IsValid)
			{
				result.Errors.AddRange(validationResult.Errors);
			}
			validationInfo = ValidationInfoDictionary["/Consignment/AdditionalReference/referenceNumber"];
			validationResult = Validate(value.referenceNumber, new ParentInfo(value, parent), document, validationInfo, path, index);
			if(!validationResult.IsValid)
			{
				result.Errors.AddRange(validationResult.Errors);
			}
			return result;
		}

		/// <summary>
		/// Returns true at the first reference with data. An empty list returns false.
		/// </summary>
		public static bool ValidateIsUsed(this List<AdditionalReference> value)
		{
			foreach(var element in value)
			{
				if(element.ValidateIsUsed())
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// sequenceNumber counts if non-null. type and referenceNumber need non-empty text.
		/// </summary>
		public static bool ValidateIsUsed(this AdditionalReference value)
		{
			if(value.sequenceNumber != null)
			{
				return true;
			}
			if(!string.IsNullOrEmpty(value.type))
			{
				return true;
			}
			if(!string.IsNullOrEmpty(value.referenceNumber))
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Additional information is validated like the other lists, with only G0825 at list level.
		/// </summary>
		public static ValidationResult ValidateList(this List<AdditionalInformation> value, TETDO parentDataType, ParentInfo parent, TETDO document, string elementName, string parentPath)
		{
			ValidationResult result = new ValidationResult();
			bool isUsed = value.ValidateIsUsed();
			string path = parentPath + '/' + elementName.ExtractSubstringAfterLastDelimiter("_");
			ValidationResult validationResult;
			ValidationInfo validationInfo = new ValidationInfo { ElementName = "AdditionalInformation", ValidationType = "AdditionalInformation_1", Summary = "ZVLÁŠTNÍ ZÁZNAMY", Required = false, Constraints = "G0825" };
			// CheckConstraints can return null, so its errors are copied only when a result
			// exists.
			validationResult = CheckConstraints(value, parent, document, validationInfo, parentPath);
			if(validationResult != null) {
				result.Errors.AddRange(validationResult.Errors);
			}
			if(!isUsed)
			{
				// Without any used element, only list-level constraint errors are returned.
				return result;
			}
			// Positions start at 1 and advance for every element, so error indexes line up with
			// element positions.
			int index = 1;
			foreach(var element in value)
			{
				// Each element gets the list chained onto the caller's parent, the same as in the
				// other list validators.
				validationResult = element.Validate(parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, index);
				if(!validationResult.IsValid)
				{
					result.Errors.AddRange(validationResult.Errors);
				}
				index++;
			}
			return result;
		}
	}
}
