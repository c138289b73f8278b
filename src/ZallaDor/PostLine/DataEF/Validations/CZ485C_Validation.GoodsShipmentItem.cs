/*
 * Validates the transport documents of the consignment and several groups of each goods shipment
 * item of a DDovozZNH declaration, returning accumulated ValidationResult errors. Each group has
 * an "is used" check (any field set), a validator for the group, and, for repeated groups, a list
 * validator. A list validator runs its group-level constraint codes through CheckConstraints,
 * stops if no item is used, then validates each item with a 1-based index. An item validator looks
 * up per-field ValidationInfo in ValidationInfoDictionary by XML path and passes each field to a
 * Validate overload. A ParentInfo chain links field, item and list, so rules can see their
 * ancestors.
 */
using System.Collections.Generic;
using ZallaDor.PostLine.DataEF.Data;
using ZallaDor.PostLine.DataEF.Extensions;
using ZallaDor.PostLine.DataEF.Models.DDovozZNH;

namespace ZallaDor.PostLine.DataEF.Validations
{
	// ReSharper disable once InconsistentNaming
	public static partial class CZ485C_Validation
	{     
		/// <summary>
		/// True when any of the three location strings is non-empty or any of the customs office,
		/// economic operator or address sub-groups reports itself used; evaluation stops at the
		/// first true operand, so later sub-group checks may not run.
		/// </summary>
		public static bool ValidateGoodsShipment_Consignment_LocationOfGoodsIsUsed(this DDovozZNH value) => !string.IsNullOrEmpty(value.GoodsShipment_Consignment_LocationOfGoods_typeOfLocation) || !string.IsNullOrEmpty(value.GoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification) || !string.IsNullOrEmpty(value.GoodsShipment_Consignment_LocationOfGoods_authorisationNumber) || ValidateGoodsShipment_Consignment_LocationOfGoods_CustomsOfficeIsUsed(value) || ValidateGoodsShipment_Consignment_LocationOfGoods_EconomicOperatorIsUsed(value) || ValidateGoodsShipment_Consignment_LocationOfGoods_AddressIsUsed(value);
		
		// /GoodsShipment/Consignment/TransportDocument
		public static ValidationResult ValidateList(this List<TransportDocument> value, DDovozZNH parentDataType, ParentInfo parent, DDovozZNH document, string elementName, string parentPath)
		{
			var errors = new ValidationResult();
			// Computed before the group check so that CheckConstraints still runs when the list is
			// empty or holds only blank items, letting rule G0007 report on the list as a whole.
			bool isUsed = value.ValidateIsUsed();
			string fullPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
			ValidationResult tmpResult;

			// Group-level settings are built here rather than read from ValidationInfoDictionary;
			// Constraints holds comma-separated rule codes and Required = false means an absent
			// list is not an error by itself.
			var constraints = new ValidationInfo { ElementName = "TransportDocument", ValidationType = "TransportDocument_1", Summary = "Přepravní doklad", Required = false, Constraints = "G0007"};
			// The list itself is the value checked and parentPath, not fullPath, is passed, so
			// failures are placed at the parent level.
			tmpResult = CheckConstraints(value, parent, document, constraints, parentPath);
			// CheckConstraints may return null, so its result is tested for null instead of
			// IsValid.
			if (tmpResult != null) errors.Errors.AddRange(tmpResult.Errors);
			// With no used item, only the group-level errors are returned and no item is visited.
			if (!isUsed) return errors;

			// Index starts at 1 and increases for every item, including blank ones that produce no
			// errors, so it always matches the item's position; with items A, blank, C, C is
			// validated with index 3.
			int index = 1;
			foreach (var item in value)
			{
				// ParentInfo(value, parent) makes the list the item's parent, so item rules can
				// reach sibling items through the chain.
				tmpResult = item.Validate(parentDataType,  new ParentInfo(value, parent), document, elementName, parentPath, index);
				if (!tmpResult.IsValid) errors.Errors.AddRange(tmpResult.Errors);
				index++;
			}

			return errors;
		}

		// /GoodsShipment/Consignment/TransportDocument
		public static ValidationResult Validate(this TransportDocument value, DDovozZNH parentDataType, ParentInfo parent, DDovozZNH document, string elementName, string parentPath, int index)
		{
			// Errors from all fields are merged here; one field's failure does not stop the others
			// from being checked.
			var errors = new ValidationResult();
			// A blank item yields an empty, valid result, so blank entries in a list are skipped
			// silently.
			if (!value.ValidateIsUsed()) return errors;

			ValidationResult tmpResult;
			ValidationInfo constraints;

			// fullPath appends the part of elementName after its last underscore to parentPath and
			// becomes the parent path for each field error.
			string fullPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
			// The indexer requires this exact XML path key to exist in ValidationInfoDictionary;
			// the consignment-level item uses the /GoodsShipment/Consignment/... keys.
			constraints = CZ485C_Validation.ValidationInfoDictionary["/GoodsShipment/Consignment/TransportDocument/sequenceNumber"];
			// Each field gets a fresh ParentInfo wrapping this item and its ancestors, and the
			// index tells the field errors which list entry they belong to.
			tmpResult = Validate(value.sequenceNumber, new ParentInfo(value, parent), document, constraints, fullPath, index);
			if (!tmpResult.IsValid) errors.Errors.AddRange(tmpResult.Errors);
			constraints = CZ485C_Validation.ValidationInfoDictionary["/GoodsShipment/Consignment/TransportDocument/type"];
			tmpResult = Validate(value.type, new ParentInfo(value, parent), document, constraints, fullPath, index);
			if (!tmpResult.IsValid) errors.Errors.AddRange(tmpResult.Errors);
			constraints = CZ485C_Validation.ValidationInfoDictionary["/GoodsShipment/Consignment/TransportDocument/referenceNumber"];
			tmpResult = Validate(value.referenceNumber, new ParentInfo(value, parent), document, constraints, fullPath, index);
			if (!tmpResult.IsValid) errors.Errors.AddRange(tmpResult.Errors);
			return errors;
		}

		/// <summary>
		/// Returns true at the first used item; an empty list gives false, and the list itself must
		/// not be null because foreach dereferences it.
		/// </summary>
		public static bool ValidateIsUsed(this List<TransportDocument> value)
		{
			foreach (var item in value)
			{
				if (item.ValidateIsUsed()) return true;
			}
			return false;
		}

		/// <summary>
		/// sequenceNumber counts as set when non-null, while the strings must be non-empty; an item
		/// with type = "" and no other values is treated as blank.
		/// </summary>
		public static bool ValidateIsUsed(this TransportDocument value) => value.sequenceNumber != null || !string.IsNullOrEmpty(value.type) || !string.IsNullOrEmpty(value.referenceNumber);

		// /GoodsShipment/GoodsShipmentItem/Procedure
		public static ValidationResult ValidateProcedure(this GoodsShipmentItem value, ParentInfo parent, DDovozZNH document, string elementName, string parentPath)
		{
			var errors = new ValidationResult();         
			// Procedure is a required group: unlike the optional groups, not being used is itself
			// an error.
			bool isUsed = value.ValidateProcedureIsUsed();
			if (!isUsed)
			{
				// The error names the group by translating the element name's last segment through
				// DDovozZNH_Dictionaries.NodeTranslations, and the method returns at once without
				// running the group or child checks.
				errors.Errors.Add(new ValidationFailure {ElementName = elementName, ParentPath = parentPath, ErrorMessage = $"Skupina <b>{TransformExtension.TranslateXMLPath(elementName.ExtractSubstringAfterLastDelimiter("_"), DDovozZNH_Dictionaries.NodeTranslations, '/')}</b> musí být vyplněna", Severity = ValidationSeverity.Error});
				return errors;
			}
			ValidationResult tmpResult;
			string fullPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");

			var constraints = new ValidationInfo { ElementName = "Procedure", ValidationType = "Procedure", Summary = "Režim", Required = true, Constraints = null};
			// The group check passes no value and a ParentInfo holding only this item, with a null
			// grandparent, and uses parentPath for placement.
			tmpResult = CheckConstraints(null, new ParentInfo(value, null), document, constraints, parentPath);
			if (tmpResult != null) errors.Errors.AddRange(tmpResult.Errors);
			if (!isUsed) return errors;
			// The item is passed as parentDataType, so the GoodsShipmentItem overloads of the
			// additional procedure list validator handle the entries, under fullPath.
			tmpResult = value.Procedure_AdditionalProcedure.ValidateList(value, new ParentInfo(value, parent), document, "Procedure_AdditionalProcedure", fullPath);
			if (!tmpResult.IsValid) errors.Errors.AddRange(tmpResult.Errors);
			return errors;
		}

		/// <summary>
		/// The group has no scalar fields of its own here, so it is used exactly when at least one
		/// additional procedure entry is used.
		/// </summary>
		public static bool ValidateProcedureIsUsed(this GoodsShipmentItem value) => value.Procedure_AdditionalProcedure.ValidateIsUsed();

		// /GoodsShipment/GoodsShipmentItem/Exporter
		public static ValidationResult ValidateExporter(this GoodsShipmentItem value, ParentInfo parent, DDovozZNH document, string elementName, string parentPath)
		{
			var errors = new ValidationResult();         
			// Exporter is optional: an unused exporter produces only whatever the group-level
			// rules C0002 and G0642 report.
			bool isUsed = value.ValidateExporterIsUsed();
			ValidationResult tmpResult;
			ValidationInfo constraints;

			string fullPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
			constraints = new ValidationInfo { ElementName = "Exporter", ValidationType = "Exporter_1", Summary = "Vývozce", Required = false, Constraints = "C0002,G0642"};
			// Runs before the isUsed test so these rules can apply whether or not the exporter is
			// present.
			tmpResult = CheckConstraints(null, new ParentInfo(value, null), document, constraints, parentPath);
			if (tmpResult != null) errors.Errors.AddRange(tmpResult.Errors);
			if (!isUsed) return errors;
			// Field lookups here use the GoodsShipmentItem exporter paths and are called without
			// an index, since the exporter is a single group on the item.
			constraints = CZ485C_Validation.ValidationInfoDictionary["/GoodsShipment/GoodsShipmentItem/Exporter/identificationNumber"];
			tmpResult = Validate(value.Exporter_identificationNumber, new ParentInfo(value, parent), document, constraints, fullPath);
			if (!tmpResult.IsValid) errors.Errors.AddRange(tmpResult.Errors);
			constraints = CZ485C_Validation.ValidationInfoDictionary["/GoodsShipment/GoodsShipmentItem/Exporter/name"];
			tmpResult = Validate(value.Exporter_name, new ParentInfo(value, parent), document, constraints, fullPath);
			if (!tmpResult.IsValid) errors.Errors.AddRange(tmpResult.Errors);
			// The address sub-group has its own validator, which receives fullPath so its errors
			// sit under the exporter path.
			tmpResult = value.ValidateExporter_Address(new ParentInfo(value,parent), document, "Exporter_Address", fullPath);
			if (!tmpResult.IsValid) errors.Errors.AddRange(tmpResult.Errors);
			return errors;
		}

		/// <summary>
		/// The exporter counts as used if either string is non-empty or any address field is set,
		/// so an address alone makes identificationNumber and name subject to their own rules.
		/// </summary>
		public static bool ValidateExporterIsUsed(this GoodsShipmentItem value) => !string.IsNullOrEmpty(value.Exporter_identificationNumber) || !string.IsNullOrEmpty(value.Exporter_name) || value.ValidateExporter_AddressIsUsed();

		// /GoodsShipment/GoodsShipmentItem/Commodity
		public static ValidationResult ValidateCommodity(this GoodsShipmentItem value, ParentInfo parent, DDovozZNH document, string elementName, string parentPath)
		{
			var errors = new ValidationResult();         
			// Commodity is required like Procedure; an empty commodity adds a single "group must
			// be filled" error and skips every nested check.
			bool isUsed = value.ValidateCommodityIsUsed();
			if (!isUsed)
			{
				errors.Errors.Add(new ValidationFailure {ElementName = elementName, ParentPath = parentPath, ErrorMessage = $"Skupina <b>{TransformExtension.TranslateXMLPath(elementName.ExtractSubstringAfterLastDelimiter("_"), DDovozZNH_Dictionaries.NodeTranslations, '/')}</b> musí být vyplněna", Severity = ValidationSeverity.Error});
				return errors;
			}
			ValidationResult tmpResult;
			string fullPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");

			// Group-level settings carry no constraint codes, so this call contributes only what
			// CheckConstraints derives from Required and the group name.
			var constraints = new ValidationInfo { ElementName = "Commodity", ValidationType = "Commodity", Summary = "Popis zboží", Required = true, Constraints = null};
			tmpResult = CheckConstraints(null, new ParentInfo(value, null), document, constraints, parentPath);
			if (tmpResult != null) errors.Errors.AddRange(tmpResult.Errors);
			if (!isUsed) return errors;
			constraints = CZ485C_Validation.ValidationInfoDictionary["/GoodsShipment/GoodsShipmentItem/Commodity/descriptionOfGoods"];
			// The description is validated against its dictionary entry before the code and
			// measure sub-groups, so its errors come first in the result.
			tmpResult = Validate(value.Commodity_descriptionOfGoods, new ParentInfo(value, parent), document, constraints, fullPath);
			if (!tmpResult.IsValid) errors.Errors.AddRange(tmpResult.Errors);
			// CommodityCode and GoodsMeasure are flattened onto the item and have their own
			// validators, each given fullPath as their parent path.
			tmpResult = value.ValidateCommodity_CommodityCode(new ParentInfo(value,parent), document, "Commodity_CommodityCode", fullPath);
			if (!tmpResult.IsValid) errors.Errors.AddRange(tmpResult.Errors);
			tmpResult = value.ValidateCommodity_GoodsMeasure(new ParentInfo(value,parent), document, "Commodity_GoodsMeasure", fullPath);
			if (!tmpResult.IsValid) errors.Errors.AddRange(tmpResult.Errors);
			return errors;
		}

		/// <summary>
		/// Any of the description, the commodity code sub-group or the goods measure sub-group
		/// being set makes the whole commodity count as used.
		/// </summary>
		public static bool ValidateCommodityIsUsed(this GoodsShipmentItem value) => !string.IsNullOrEmpty(value.Commodity_descriptionOfGoods) || value.ValidateCommodity_CommodityCodeIsUsed() || value.ValidateCommodity_GoodsMeasureIsUsed();

		// /GoodsShipment/GoodsShipmentItem/Commodity/Packaging
		public static ValidationResult ValidateList(this List<Packaging> value, GoodsShipmentItem parentDataType, ParentInfo parent, DDovozZNH document, string elementName, string parentPath)
		{
			var errors = new ValidationResult();
			// Same list pattern as the transport documents: group check first, then items only
			// when at least one is used.
			bool isUsed = value.ValidateIsUsed();
			string fullPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
			ValidationResult tmpResult;

			// Packaging has no group-level constraint codes and is optional, so an empty list
			// normally adds nothing here.
			var constraints = new ValidationInfo { ElementName = "Packaging", ValidationType = "Packaging", Summary = "Balení", Required = false, Constraints = null};
			tmpResult = CheckConstraints(value, parent, document, constraints, parentPath);
			if (tmpResult != null) errors.Errors.AddRange(tmpResult.Errors);
			if (!isUsed) return errors;

			int index = 1;
			foreach (var item in value)
			{
				// Each packaging entry receives the owning GoodsShipmentItem as parentDataType and
				// its 1-based position as index.
				tmpResult = item.Validate(parentDataType,  new ParentInfo(value, parent), document, elementName, parentPath, index);
				if (!tmpResult.IsValid) errors.Errors.AddRange(tmpResult.Errors);
				index++;
			}

			return errors;
		}

		// /GoodsShipment/GoodsShipmentItem/Commodity/Packaging
		public static ValidationResult Validate(this Packaging value, GoodsShipmentItem parentDataType, ParentInfo parent, DDovozZNH document, string elementName, string parentPath, int index)
		{
			var errors = new ValidationResult();
			// A packaging entry with neither sequenceNumber nor numberOfPackages is skipped
			// without errors.
			if (!value.ValidateIsUsed()) return errors;

			ValidationResult tmpResult;
			ValidationInfo constraints;

			string fullPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
			// These keys use the /GoodsShipment/GoodsShipmentItem/Packaging/... paths, and each
			// must be present in ValidationInfoDictionary.
			constraints = CZ485C_Validation.ValidationInfoDictionary["/GoodsShipment/GoodsShipmentItem/Packaging/sequenceNumber"];
			tmpResult = Validate(value.sequenceNumber, new ParentInfo(value, parent), document, constraints, fullPath, index);
			if (!tmpResult.IsValid) errors.Errors.AddRange(tmpResult.Errors);
			constraints = CZ485C_Validation.ValidationInfoDictionary["/GoodsShipment/GoodsShipmentItem/Packaging/numberOfPackages"];
			// numberOfPackages is checked with the same index as sequenceNumber, so both errors
			// point at the same entry.
			tmpResult = Validate(value.numberOfPackages, new ParentInfo(value, parent), document, constraints, fullPath, index);
			if (!tmpResult.IsValid) errors.Errors.AddRange(tmpResult.Errors);
			return errors;
		}

		public static bool ValidateIsUsed(this List<Packaging> value)
		{
			foreach (var item in value)
			{
				if (item.ValidateIsUsed()) return true;
			}
			return false;
		}

		/// <summary>
		/// Both fields are compared with null, so a value of 0 still marks the entry as used.
		/// </summary>
		public static bool ValidateIsUsed(this Packaging value) => value.sequenceNumber != null || value.numberOfPackages != null;

		// /GoodsShipment/GoodsShipmentItem/PreviousDocument
		public static ValidationResult ValidateList(this List<PreviousDocument> value, GoodsShipmentItem parentDataType, ParentInfo parent, DDovozZNH document, string elementName, string parentPath)
		{
			var errors = new ValidationResult();
			bool isUsed = value.ValidateIsUsed();
			string fullPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
			ValidationResult tmpResult;

			// Several comma-separated rule codes apply to the list as a whole and are checked even
			// when no previous document is used.
			var constraints = new ValidationInfo { ElementName = "PreviousDocument", ValidationType = "PreviousDocument", Summary = "Předchozí doklad", Required = false, Constraints = "CN0236_H7,R0010,RN0242,RN0319,RN0019"};
			tmpResult = CheckConstraints(value, parent, document, constraints, parentPath);
			if (tmpResult != null) errors.Errors.AddRange(tmpResult.Errors);
			if (!isUsed) return errors;

			int index = 1;
			foreach (var item in value)
			{
				// Items are visited in list order, so errors appear in the same order as the
				// documents.
				tmpResult = item.Validate(parentDataType,  new ParentInfo(value, parent), document, elementName, parentPath, index);
				if (!tmpResult.IsValid) errors.Errors.AddRange(tmpResult.Errors);
				index++;
			}

			return errors;
		}

		// /GoodsShipment/GoodsShipmentItem/PreviousDocument
		public static ValidationResult Validate(this PreviousDocument value, GoodsShipmentItem parentDataType, ParentInfo parent, DDovozZNH document, string elementName, string parentPath, int index)
		{
			var errors = new ValidationResult();
			// A previous document is skipped only when all six of its fields are unset.
			if (!value.ValidateIsUsed()) return errors;

			ValidationResult tmpResult;
			ValidationInfo constraints;

			string fullPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
			// Six fields are checked one after another, each against its own dictionary entry, and
			// every failure is kept.
			constraints = CZ485C_Validation.ValidationInfoDictionary["/GoodsShipment/GoodsShipmentItem/PreviousDocument/sequenceNumber"];
			tmpResult = Validate(value.sequenceNumber, new ParentInfo(value, parent), document, constraints, fullPath, index);
			if (!tmpResult.IsValid) errors.Errors.AddRange(tmpResult.Errors);
			constraints = CZ485C_Validation.ValidationInfoDictionary["/GoodsShipment/GoodsShipmentItem/PreviousDocument/type"];
			tmpResult = Validate(value.type, new ParentInfo(value, parent), document, constraints, fullPath, index);
			if (!tmpResult.IsValid) errors.Errors.AddRange(tmpResult.Errors);
			constraints = CZ485C_Validation.ValidationInfoDictionary["/GoodsShipment/GoodsShipmentItem/PreviousDocument/referenceNumber"];
			tmpResult = Validate(value.referenceNumber, new ParentInfo(value, parent), document, constraints, fullPath, index);
			if (!tmpResult.IsValid) errors.Errors.AddRange(tmpResult.Errors);
			constraints = CZ485C_Validation.ValidationInfoDictionary["/GoodsShipment/GoodsShipmentItem/PreviousDocument/goodsItemIdentifier"];
			// goodsItemIdentifier and houseConsignmentSequenceNumber are validated like the other
			// fields; their used state is tested with null, not emptiness.
			tmpResult = Validate(value.goodsItemIdentifier, new ParentInfo(value, parent), document, constraints, fullPath, index);
			if (!tmpResult.IsValid) errors.Errors.AddRange(tmpResult.Errors);
			constraints = CZ485C_Validation.ValidationInfoDictionary["/GoodsShipment/GoodsShipmentItem/PreviousDocument/transportDocumentReferenceNumber"];
			tmpResult = Validate(value.transportDocumentReferenceNumber, new ParentInfo(value, parent), document, constraints, fullPath, index);
			if (!tmpResult.IsValid) errors.Errors.AddRange(tmpResult.Errors);
			constraints = CZ485C_Validation.ValidationInfoDictionary["/GoodsShipment/GoodsShipmentItem/PreviousDocument/houseConsignmentSequenceNumber"];
			tmpResult = Validate(value.houseConsignmentSequenceNumber, new ParentInfo(value, parent), document, constraints, fullPath, index);
			if (!tmpResult.IsValid) errors.Errors.AddRange(tmpResult.Errors);
			return errors;
		}

		public static bool ValidateIsUsed(this List<PreviousDocument> value)
		{
			foreach (var item in value)
			{
				if (item.ValidateIsUsed()) return true;
			}
			return false;
		}

		/// <summary>
		/// Non-string fields count when non-null and string fields when non-empty; any one of the
		/// six makes the entry used.
		/// </summary>
		public static bool ValidateIsUsed(this PreviousDocument value) => value.sequenceNumber != null || !string.IsNullOrEmpty(value.type) || !string.IsNullOrEmpty(value.referenceNumber) || value.goodsItemIdentifier != null || !string.IsNullOrEmpty(value.transportDocumentReferenceNumber) || value.houseConsignmentSequenceNumber != null;

		// /GoodsShipment/GoodsShipmentItem/SupportingDocument
		public static ValidationResult ValidateList(this List<SupportingDocument> value, GoodsShipmentItem parentDataType, ParentInfo parent, DDovozZNH document, string elementName, string parentPath)
		{
			var errors = new ValidationResult();
			// Uses the SupportingDocument list usage check; if no entry is used, only the G0007
			// group result is returned.
			bool isUsed = value.ValidateIsUsed();
			string fullPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
			ValidationResult tmpResult;

			// Group settings mirror the transport document list: optional, with rule G0007.
			var constraints = new ValidationInfo { ElementName = "SupportingDocument", ValidationType = "SupportingDocument_1", Summary = "Podklad", Required = false, Constraints = "G0007"};
			tmpResult = CheckConstraints(value, parent, document, constraints, parentPath);
			if (tmpResult != null) errors.Errors.AddRange(tmpResult.Errors);
			if (!isUsed) return errors;

			int index = 1;
			foreach (var item in value)
			{
				// Each supporting document is validated with the item as parentDataType and the
				// list as its ParentInfo parent.
				tmpResult = item.Validate(parentDataType,  new ParentInfo(value, parent), document, elementName, parentPath, index);
				if (!tmpResult.IsValid) errors.Errors.AddRange(tmpResult.Errors);
				index++;
			}

			return errors;
		}

		// /GoodsShipment/GoodsShipmentItem/SupportingDocument
		public static ValidationResult Validate(this SupportingDocument value, GoodsShipmentItem parentDataType, ParentInfo parent, DDovozZNH document, string elementName, string parentPath, int index)
		{
			var errors = new ValidationResult();
			// Entries judged unused by their own usage check produce no errors and are not
			// inspected further.
			if (!value.ValidateIsUsed()) return errors;

			ValidationResult tmpResult;
			ValidationInfo constraints;

			string fullPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
			// Keys use the /GoodsShipment/GoodsShipmentItem/SupportingDocument/... paths.
			constraints = CZ485C_Validation.ValidationInfoDictionary["/GoodsShipment/GoodsShipmentItem/SupportingDocument/sequenceNumber"];
			tmpResult = Validate(value.sequenceNumber, new ParentInfo(value, parent), document, constraints, fullPath, index);
			if (!tmpResult.IsValid) errors.Errors.AddRange(tmpResult.Errors);
			constraints = CZ485C_Validation.ValidationInfoDictionary["/GoodsShipment/GoodsShipmentItem/SupportingDocument/type"];
			tmpResult = Validate(value.type, new ParentInfo(value, parent), document, constraints, fullPath, index);
			if (!tmpResult.IsValid) errors.Errors.AddRange(tmpResult.Errors);
			constraints = CZ485C_Validation.ValidationInfoDictionary["/GoodsShipment/GoodsShipmentItem/SupportingDocument/referenceNumber"];
			tmpResult = Validate(value.referenceNumber, new ParentInfo(value, parent), document, constraints, fullPath, index);
			if (!tmpResult.IsValid) errors.Errors.AddRange(tmpResult.Errors);
			return errors;
		}

		// /GoodsShipment/GoodsShipmentItem/TransportDocument
		public static ValidationResult ValidateList(this List<TransportDocument> value, GoodsShipmentItem parentDataType, ParentInfo parent, DDovozZNH document, string elementName, string parentPath)
		{
			// Overload for transport documents on a goods shipment item; the compiler picks it
			// over the consignment version because parentDataType is a GoodsShipmentItem.
			var errors = new ValidationResult();
			// Shares the TransportDocument usage checks with the consignment version, so the same
			// blank-item rules apply.
			bool isUsed = value.ValidateIsUsed();
			string fullPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
			ValidationResult tmpResult;

			var constraints = new ValidationInfo { ElementName = "TransportDocument", ValidationType = "TransportDocument_1", Summary = "Přepravní doklad", Required = false, Constraints = "G0007"};
			tmpResult = CheckConstraints(value, parent, document, constraints, parentPath);
			if (tmpResult != null) errors.Errors.AddRange(tmpResult.Errors);
			if (!isUsed) return errors;

			int index = 1;
			foreach (var item in value)
			{
				// Resolves to the GoodsShipmentItem item overload below, which reads field
				// settings from the item-level paths.
				tmpResult = item.Validate(parentDataType,  new ParentInfo(value, parent), document, elementName, parentPath, index);
				if (!tmpResult.IsValid) errors.Errors.AddRange(tmpResult.Errors);
				index++;
			}

			return errors;
		}

		// /GoodsShipment/GoodsShipmentItem/TransportDocument
		public static ValidationResult Validate(this TransportDocument value, GoodsShipmentItem parentDataType, ParentInfo parent, DDovozZNH document, string elementName, string parentPath, int index)
		{
			var errors = new ValidationResult();
			// Blank transport documents on an item are skipped exactly as on the consignment.
			if (!value.ValidateIsUsed()) return errors;

			ValidationResult tmpResult;
			ValidationInfo constraints;

			string fullPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
			// These keys differ from the consignment version only in the /GoodsShipmentItem/ path
			// segment, so each level can carry its own field rules.
			constraints = CZ485C_Validation.ValidationInfoDictionary["/GoodsShipment/GoodsShipmentItem/TransportDocument/sequenceNumber"];
			tmpResult = Validate(value.sequenceNumber, new ParentInfo(value, parent), document, constraints, fullPath, index);
			if (!tmpResult.IsValid) errors.Errors.AddRange(tmpResult.Errors);
			constraints = CZ485C_Validation.ValidationInfoDictionary["/GoodsShipment/GoodsShipmentItem/TransportDocument/type"];
			tmpResult = Validate(value.type, new ParentInfo(value, parent), document, constraints, fullPath, index);
			if (!tmpResult.IsValid) errors.Errors.AddRange(tmpResult.Errors);
			constraints = CZ485C_Validation.ValidationInfoDictionary["/GoodsShipment/GoodsShipmentItem/TransportDocument/referenceNumber"];
			tmpResult = Validate(value.referenceNumber, new ParentInfo(value, parent), document, constraints, fullPath, index);
			if (!tmpResult.IsValid) errors.Errors.AddRange(tmpResult.Errors);
			return errors;
		}

		// /GoodsShipment/GoodsShipmentItem/AdditionalReference
		public static ValidationResult ValidateList(this List<AdditionalReference> value, GoodsShipmentItem parentDataType, ParentInfo parent, DDovozZNH document, string elementName, string parentPath)
		{
			var errors = new ValidationResult();
			// Determines whether the item-level loop runs; group rules G0007 and G0918 are checked
			// first regardless.
			bool isUsed = value.ValidateIsUsed();
			string fullPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
			ValidationResult tmpResult;

			// Optional list with two group-level rule codes, passed as one comma-separated string.
			var constraints = new ValidationInfo { ElementName = "AdditionalReference", ValidationType = "AdditionalReference_1", Summary = "Další podklad", Required = false, Constraints = "G0007,G0918"};
			tmpResult = CheckConstraints(value, parent, document, constraints, parentPath);
			if (tmpResult != null) errors.Errors.AddRange(tmpResult.Errors);
			if (!isUsed) return errors;

			int index = 1;
			foreach (var item in value)
			{
				// Each additional reference is validated with its 1-based position and the item as
				// parentDataType.
				tmpResult = item.Validate(parentDataType,  new ParentInfo(value, parent), document, elementName, parentPath, index);
				if (!tmpResult.IsValid) errors.Errors.AddRange(tmpResult.Errors);
				index++;
			}

			return errors;
		}

		// /GoodsShipment/GoodsShipmentItem/AdditionalReference
		public static ValidationResult Validate(this AdditionalReference value, GoodsShipmentItem parentDataType, ParentInfo parent, DDovozZNH document, string elementName, string parentPath, int index)
		{
			var errors = new ValidationResult();
			// An unused additional reference adds nothing, leaving the result valid for that
			// entry.
			if (!value.ValidateIsUsed()) return errors;

			ValidationResult tmpResult;
			ValidationInfo constraints;

			string fullPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
			// Fields use the /GoodsShipment/GoodsShipmentItem/AdditionalReference/... keys; as in
			// the other item validators, each key must exist in ValidationInfoDictionary.
			constraints = CZ485C_Validation.ValidationInfoDictionary["/GoodsShipment/GoodsShipmentItem/AdditionalReference/sequenceNumber"];
			tmpResult = Validate(value.sequenceNumber, new ParentInfo(value, parent), document, constraints, fullPath, index);
			if (!tmpResult.IsValid) errors.Errors.AddRange(tmpResult.Errors);
			constraints = CZ485C_Validation.ValidationInfoDictionary["/GoodsShipment/GoodsShipmentItem/AdditionalReference/type"];
			tmpResult = Validate(value.type, new ParentInfo(value, parent), document, constraints, fullPath, index);
			if (!tmpResult.IsValid) errors.Errors.AddRange(tmpResult.Errors);
			constraints = CZ485C_Validation.ValidationInfoDictionary["/GoodsShipment/GoodsShipmentItem/AdditionalReference/referenceNumber"];
			tmpResult = Validate(value.referenceNumber, new ParentInfo(value, parent), document, constraints, fullPath, index);
			if (!tmpResult.IsValid) errors.Errors.AddRange(tmpResult.Errors);
			return errors;
		}
	}
}
