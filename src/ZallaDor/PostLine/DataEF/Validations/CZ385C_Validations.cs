/*
 * Validates parts of a customs declaration and collects every problem into one ValidationResult
 * instead of stopping at the first failure. It covers repeated groups under a house-level
 * consignment (supporting documents, transport equipment, previous documents, additional
 * references), single groups stored as flattened prefixed properties on consignmentHouseLevel, and
 * address groups stored on the DovozDU root. Each validator follows the same order. It detects
 * whether the group is used, runs group-level CheckConstraints with an inline ValidationInfo, and
 * returns early if the group is unused. It then validates each field with metadata looked up by
 * schema path in ValidationInfoDictionary. List validators number items from 1 and pass that index
 * down, so nested lists such as seals and packaging are reported under an indexed path.
 */
using Bogus;
using ZallaDor.PostLine.DataEF;
using ZallaDor.PostLine.DataEF.Adapters;
using ZallaDor.PostLine.DataEF.Adapters.Repositories;
using ZallaDor.PostLine.DataEF.Data;
using ZallaDor.PostLine.DataEF.DatabaseRepositories;
using ZallaDor.PostLine.DataEF.Extensions;
using ZallaDor.PostLine.DataEF.Models;
using ZallaDor.PostLine.DataEF.Models.DovozDU;
using ZallaDor.PostLine.DataEF.Models.ExportImport;
using ZallaDor.PostLine.DataEF.Models.ExportImportDovoz;
using ZallaDor.PostLine.DataEF.Repositories;
using ZallaDor.PostLine.DataEF.Repositories.Extensions.Dictionaries;
using ZallaDor.PostLine.DataEF.Validations;
using ZallaDor.PostLine.Dovoz;
using ZallaDor.PostLine.Dovoz.DovozDU.AEO;
using ZallaDor.PostLine.Dovoz.DovozDU.AEO.Extensions;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Common;
using System.Diagnostics.CodeAnalysis;
using System.Xml;
using System.Xml.Serialization;

namespace ZallaDor.PostLine.DataEF.Validations
{
	public static partial class CZ385C_Validation
	{
		#region Validatesupporting_documents
		/// <summary>
		/// Validates a house-level list of supporting documents: group constraints first, then
		/// every item with its 1-based position. Items receive the caller's parentPath and
		/// elementName and extend the path themselves, so the list and its items share the same
		/// base path.
		/// </summary>
		public static ValidationResult ValidateList(this List<supportingDocuments> value, consignmentHouseLevel parentDataType, ParentInfo parent, DovozDU document, string elementName, string parentPath)
		{
			var result = new ValidationResult();
			// Usage is computed here but only consulted after CheckConstraints, so the RN004 group
			// rule is evaluated even when the list is empty or unused.
			bool isUsed = value.ValidateIsUsed();
			var parentPath_new = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
			ValidationResult vr;
			// Describes the whole group for CheckConstraints. It is built inline rather than read
			// from ValidationInfoDictionary, and Required = false means an absent list does not
			// add a required-field error here.
			ValidationInfo vri = new ValidationInfo()
			{
				ElementName = "supportingDocuments",
				ValidationType = "supportingDocuments",
				Summary = "PODKLAD",
				Required = false,
				Constraints = "RN004",
			};
			vr = value.CheckConstraints(parent, document, vri, parentPath);
			// CheckConstraints may return null when it has nothing to report, hence the guard
			// before its errors are copied.
			if (vr != null)
				result.Errors.AddRange(vr.Errors);
			if (!isUsed) return result;

			// Positions start at 1, so the third document in the list is validated with index 3,
			// and its field errors carry that number.
			int index = 1;
			foreach (var item in value)
			{
				// Every item gets a fresh ParentInfo pairing the list with the caller's parent, so
				// rules evaluated for an item can reach both the list and the levels above it.
				vr = item.Validate(parentDataType, new ParentInfo (value, parent), document, elementName, parentPath, index);
				// Only results that report themselves invalid contribute errors, and they are
				// appended in list order.
				if (!vr.IsValid) result.Errors.AddRange(vr.Errors);
				index++;
			}
			return result;
		}
		/// <summary>
		/// Validates one supporting document. An unused item yields an empty result. Otherwise
		/// sequenceNumber, referenceNumber and type are validated in that order, each with metadata
		/// keyed by its fixed schema path.
		/// </summary>
		public static ValidationResult Validate(this supportingDocuments value, consignmentHouseLevel parentDataType, ParentInfo parent, DovozDU document, string elementName, string parentPath, int index)
		{
			var result = new ValidationResult();
			// Unused items are skipped entirely, so an empty entry in the middle of the list still
			// consumes an index but reports nothing.
			if (!value.ValidateIsUsed()) return result;

			ValidationResult vr;
			// The segment appended to parentPath comes from elementName through
			// ExtractSubstringAfterLastDelimiter with '_'. Field errors are reported under this
			// extended path.
			string parentPath_new = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");

			ValidationInfo vri;
			// The key is the field's schema path and does not depend on parentPath, so every
			// occurrence of the field shares one ValidationInfo. The key must be present in
			// ValidationInfoDictionary.
			vri = ValidationInfoDictionary["/consignment/consignmentHouseLevel/supportingDocuments/sequenceNumber"];
				// Field validators get the item wrapped in a ParentInfo chained to the list's
				// ParentInfo, plus the item index, so a failure can be tied to this particular
				// document.
				vr = value.sequenceNumber.Validate(new ParentInfo(value, parent), document, vri, parentPath_new, index);
				if (!vr.IsValid) result.Errors.AddRange(vr.Errors);
			vri = ValidationInfoDictionary["/consignment/consignmentHouseLevel/supportingDocuments/referenceNumber"];
				vr = value.referenceNumber.Validate(new ParentInfo(value, parent), document, vri, parentPath_new, index);
				if (!vr.IsValid) result.Errors.AddRange(vr.Errors);
			vri = ValidationInfoDictionary["/consignment/consignmentHouseLevel/supportingDocuments/type"];
				vr = value.type.Validate(new ParentInfo(value, parent), document, vri, parentPath_new, index);
				if (!vr.IsValid) result.Errors.AddRange(vr.Errors);
			return result;
		}
		#endregion
		#region Validatetransport_equipment
		/// <summary>
		/// Same flow as the supporting-document list, applied to transport equipment with RN015 as
		/// the group constraint. Seals inside each entry are handled by the per-item Validate
		/// below.
		/// </summary>
		public static ValidationResult ValidateList(this List<transportEquipment> value, consignmentHouseLevel parentDataType, ParentInfo parent, DovozDU document, string elementName, string parentPath)
		{
			var result = new ValidationResult();
			bool isUsed = value.ValidateIsUsed();
			var parentPath_new = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
			ValidationResult vr;
			ValidationInfo vri = new ValidationInfo()
			{
				ElementName = "transportEquipment",
				ValidationType = "transportEquipment",
				Summary = "PŘEPRAVNÍ ZAŘÍZENÍ",
				Required = false,
				Constraints = "RN015",
			};
			vr = value.CheckConstraints(parent, document, vri, parentPath);
			if (vr != null)
				result.Errors.AddRange(vr.Errors);
			if (!isUsed) return result;

			int index = 1;
			foreach (var item in value)
			{
				vr = item.Validate(parentDataType, new ParentInfo (value, parent), document, elementName, parentPath, index);
				if (!vr.IsValid) result.Errors.AddRange(vr.Errors);
				index++;
			}
			return result;
		}
		/// <summary>
		/// Validates one transport equipment entry: four scalar fields in a fixed order, then its
		/// seal list. An unused entry returns an empty result before any of these run.
		/// </summary>
		public static ValidationResult Validate(this transportEquipment value, consignmentHouseLevel parentDataType, ParentInfo parent, DovozDU document, string elementName, string parentPath, int index)
		{
			var result = new ValidationResult();
			if (!value.ValidateIsUsed()) return result;

			ValidationResult vr;
			string parentPath_new = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");

			ValidationInfo vri;
			vri = ValidationInfoDictionary["/consignment/consignmentHouseLevel/transportEquipment/sequenceNumber"];
				vr = value.sequenceNumber.Validate(new ParentInfo(value, parent), document, vri, parentPath_new, index);
				if (!vr.IsValid) result.Errors.AddRange(vr.Errors);
			vri = ValidationInfoDictionary["/consignment/consignmentHouseLevel/transportEquipment/containerPackedStatus"];
				vr = value.containerPackedStatus.Validate(new ParentInfo(value, parent), document, vri, parentPath_new, index);
				if (!vr.IsValid) result.Errors.AddRange(vr.Errors);
			vri = ValidationInfoDictionary["/consignment/consignmentHouseLevel/transportEquipment/containerIdentificationNumber"];
				vr = value.containerIdentificationNumber.Validate(new ParentInfo(value, parent), document, vri, parentPath_new, index);
				if (!vr.IsValid) result.Errors.AddRange(vr.Errors);
			vri = ValidationInfoDictionary["/consignment/consignmentHouseLevel/transportEquipment/numberOfSeals"];
				vr = value.numberOfSeals.Validate(new ParentInfo(value, parent), document, vri, parentPath_new, index);
				if (!vr.IsValid) result.Errors.AddRange(vr.Errors);
			// The equipment entry itself is passed as the parent data type, and this entry's
			// position is appended to the path. For example, parentPath_new
			// "/x/transportEquipment" with index 2 hands seals the path
			// "/x/transportEquipment[2]", so seal errors point at the second entry.
			vr = value.seal.ValidateList(value, new ParentInfo(value, parent), document, "seal", $"{parentPath_new}[{index}]");
			if (!vr.IsValid) result.Errors.AddRange(vr.Errors);
			return result;
		}
		#endregion
		#region ValidatetransportDocumentHouseLevel
		/// <summary>
		/// Validates the house-level transport document. It is stored as two flattened properties
		/// on consignmentHouseLevel rather than as a child object, so usage and fields are read
		/// directly from the consignment.
		/// </summary>
		public static ValidationResult ValidatetransportDocumentHouseLevel(this consignmentHouseLevel value, ParentInfo parent, DovozDU document, string elementName, string parentPath)
		{
			var result = new ValidationResult();
			// Usage is decided from the two flattened properties through the companion IsUsed
			// method below.
			bool isUsed = value.ValidatetransportDocumentHouseLevelIsUsed();

			ValidationResult vr;
			string parentPath_new = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");

			ValidationInfo vri;

			vri = new ValidationInfo()
			{
				ElementName = "transportDocumentHouseLevel",
				ValidationType = "transportDocumentHouseLevel",
				Summary = "PŘEPRAVNÍ DOKLAD DÍLČÍ ZÁSILKY",
				Required = false,
				Constraints = null,
			};
			// Uses the static CheckConstraints form with a null value and a ParentInfo holding the
			// consignment with no parent. It runs before the usage check, even though this group
			// has no constraint code.
			vr = CheckConstraints(null, new ParentInfo(value, null), document, vri, parentPath);
			if (vr != null) result.Errors.AddRange(vr.Errors);

			// An unused group stops here, so neither field validator sees empty values.
			if (!isUsed) return result;

			vri = ValidationInfoDictionary["/consignment/consignmentHouseLevel/transportDocumentHouseLevel/referenceNumber"];
				// These field validators take no index because the flattened properties allow only
				// one such group per consignmentHouseLevel.
				vr = value.transportDocumentHouseLevel_referenceNumber.Validate(new ParentInfo(value, parent), document, vri, parentPath_new);
				if (!vr.IsValid) result.Errors.AddRange(vr.Errors);
			vri = ValidationInfoDictionary["/consignment/consignmentHouseLevel/transportDocumentHouseLevel/type"];
				vr = value.transportDocumentHouseLevel_type.Validate(new ParentInfo(value, parent), document, vri, parentPath_new);
				if (!vr.IsValid) result.Errors.AddRange(vr.Errors);
			return result;
		}

		/// <summary>
		/// The group counts as used when either property is non-empty. A whitespace-only string
		/// counts as used, because IsNullOrEmpty does not trim.
		/// </summary>
		public static bool ValidatetransportDocumentHouseLevelIsUsed(this consignmentHouseLevel value)
		{
			return !string.IsNullOrEmpty(value.transportDocumentHouseLevel_referenceNumber) || !string.IsNullOrEmpty(value.transportDocumentHouseLevel_type);
		}
		#endregion
		#region ValidatereferenceNumberUCR
		/// <summary>
		/// Same single-group flow as the transport document, for the UCR reference, which has a
		/// single field.
		/// </summary>
		public static ValidationResult ValidatereferenceNumberUCR(this consignmentHouseLevel value, ParentInfo parent, DovozDU document, string elementName, string parentPath)
		{
			var result = new ValidationResult();
			bool isUsed = value.ValidatereferenceNumberUCRIsUsed();

			ValidationResult vr;
			string parentPath_new = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");

			ValidationInfo vri;

			vri = new ValidationInfo()
			{
				ElementName = "referenceNumberUCR",
				ValidationType = "referenceNumberUCR",
				Summary = "REFERENČNÍ ČÍSLO/UCR",
				Required = false,
				Constraints = null,
			};
			// Group constraints run with the consignment as the only ParentInfo level, before the
			// usage check.
			vr = CheckConstraints(null, new ParentInfo(value, null), document, vri, parentPath);
			if (vr != null) result.Errors.AddRange(vr.Errors);

			if (!isUsed) return result;

			// The lookup repeats the group name in the key because the field shares its name with
			// the group.
			vri = ValidationInfoDictionary["/consignment/consignmentHouseLevel/referenceNumberUCR/referenceNumberUCR"];
				vr = value.referenceNumberUCR_referenceNumberUCR.Validate(new ParentInfo(value, parent), document, vri, parentPath_new);
				if (!vr.IsValid) result.Errors.AddRange(vr.Errors);
			return result;
		}

		/// <summary>
		/// Used exactly when its one flattened property is non-empty.
		/// </summary>
		public static bool ValidatereferenceNumberUCRIsUsed(this consignmentHouseLevel value)
		{
			return !string.IsNullOrEmpty(value.referenceNumberUCR_referenceNumberUCR);
		}
		#endregion
		#region ValidatepreviousDocument_2
		/// <summary>
		/// Validates the house-level list of previous documents with G0008 as the group constraint.
		/// ValidationType differs from ElementName here, so anything keyed by ValidationType sees
		/// previousDocument_2 rather than previousDocument.
		/// </summary>
		public static ValidationResult ValidateList(this List<previousDocument> value, consignmentHouseLevel parentDataType, ParentInfo parent, DovozDU document, string elementName, string parentPath)
		{
			var result = new ValidationResult();
			bool isUsed = value.ValidateIsUsed();
			var parentPath_new = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
			ValidationResult vr;
			ValidationInfo vri = new ValidationInfo()
			{
				ElementName = "previousDocument",
				ValidationType = "previousDocument_2",
				Summary = "PŘEDCHOZÍ DOKLAD",
				Required = false,
				Constraints = "G0008",
			};
			// As in the other lists, constraints are checked against the unextended parentPath,
			// and this happens before the usage check.
			vr = value.CheckConstraints(parent, document, vri, parentPath);
			if (vr != null)
				result.Errors.AddRange(vr.Errors);
			if (!isUsed) return result;

			// Items are numbered from 1. Each item's number feeds both its field validators and
			// the indexed path of its packaging list.
			int index = 1;
			foreach (var item in value)
			{
				vr = item.Validate(parentDataType, new ParentInfo (value, parent), document, elementName, parentPath, index);
				if (!vr.IsValid) result.Errors.AddRange(vr.Errors);
				index++;
			}
			return result;
		}
		/// <summary>
		/// Validates one previous document: six scalar fields in a fixed order, then the nested
		/// packaging list. Errors keep that order.
		/// </summary>
		public static ValidationResult Validate(this previousDocument value, consignmentHouseLevel parentDataType, ParentInfo parent, DovozDU document, string elementName, string parentPath, int index)
		{
			var result = new ValidationResult();
			if (!value.ValidateIsUsed()) return result;

			ValidationResult vr;
			string parentPath_new = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");

			ValidationInfo vri;
			vri = ValidationInfoDictionary["/consignment/consignmentHouseLevel/previousDocument/sequenceNumber"];
				vr = value.sequenceNumber.Validate(new ParentInfo(value, parent), document, vri, parentPath_new, index);
				if (!vr.IsValid) result.Errors.AddRange(vr.Errors);
			vri = ValidationInfoDictionary["/consignment/consignmentHouseLevel/previousDocument/type"];
				vr = value.type.Validate(new ParentInfo(value, parent), document, vri, parentPath_new, index);
				if (!vr.IsValid) result.Errors.AddRange(vr.Errors);
			vri = ValidationInfoDictionary["/consignment/consignmentHouseLevel/previousDocument/referenceNumber"];
				vr = value.referenceNumber.Validate(new ParentInfo(value, parent), document, vri, parentPath_new, index);
				if (!vr.IsValid) result.Errors.AddRange(vr.Errors);
			vri = ValidationInfoDictionary["/consignment/consignmentHouseLevel/previousDocument/goodsItemIdentifier"];
				vr = value.goodsItemIdentifier.Validate(new ParentInfo(value, parent), document, vri, parentPath_new, index);
				if (!vr.IsValid) result.Errors.AddRange(vr.Errors);
			vri = ValidationInfoDictionary["/consignment/consignmentHouseLevel/previousDocument/grossMass"];
				vr = value.grossMass.Validate(new ParentInfo(value, parent), document, vri, parentPath_new, index);
				if (!vr.IsValid) result.Errors.AddRange(vr.Errors);
			vri = ValidationInfoDictionary["/consignment/consignmentHouseLevel/previousDocument/guaranteeAmount"];
				vr = value.guaranteeAmount.Validate(new ParentInfo(value, parent), document, vri, parentPath_new, index);
				if (!vr.IsValid) result.Errors.AddRange(vr.Errors);
			// Packaging receives this document as its parent data type and a path ending in this
			// item's index, for example "[1]" for the first document. This mirrors how seals are
			// attached to transport equipment.
			vr = value.packaging.ValidateList(value, new ParentInfo(value, parent), document, "packaging", $"{parentPath_new}[{index}]");
			if (!vr.IsValid) result.Errors.AddRange(vr.Errors);
			return result;
		}
		#endregion
		#region Validateadditional_reference
		/// <summary>
		/// Validates the house-level list of additional references. Constraints is null here, so
		/// CheckConstraints gets group metadata without a rule code.
		/// </summary>
		public static ValidationResult ValidateList(this List<additionalReference> value, consignmentHouseLevel parentDataType, ParentInfo parent, DovozDU document, string elementName, string parentPath)
		{
			var result = new ValidationResult();
			bool isUsed = value.ValidateIsUsed();
			var parentPath_new = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
			ValidationResult vr;
			ValidationInfo vri = new ValidationInfo()
			{
				ElementName = "additionalReference",
				ValidationType = "additionalReference",
				Summary = "DALŠÍ PODKLAD",
				Required = false,
				Constraints = null,
			};
			vr = value.CheckConstraints(parent, document, vri, parentPath);
			if (vr != null)
				result.Errors.AddRange(vr.Errors);
			if (!isUsed) return result;

			int index = 1;
			foreach (var item in value)
			{
				vr = item.Validate(parentDataType, new ParentInfo (value, parent), document, elementName, parentPath, index);
				if (!vr.IsValid) result.Errors.AddRange(vr.Errors);
				index++;
			}
			return result;
		}
		/// <summary>
		/// Validates one additional reference's sequenceNumber, type and referenceNumber, in that
		/// order. An unused entry is skipped.
		/// </summary>
		public static ValidationResult Validate(this additionalReference value, consignmentHouseLevel parentDataType, ParentInfo parent, DovozDU document, string elementName, string parentPath, int index)
		{
			var result = new ValidationResult();
			if (!value.ValidateIsUsed()) return result;

			ValidationResult vr;
			string parentPath_new = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");

			ValidationInfo vri;
			vri = ValidationInfoDictionary["/consignment/consignmentHouseLevel/additionalReference/sequenceNumber"];
				vr = value.sequenceNumber.Validate(new ParentInfo(value, parent), document, vri, parentPath_new, index);
				if (!vr.IsValid) result.Errors.AddRange(vr.Errors);
			vri = ValidationInfoDictionary["/consignment/consignmentHouseLevel/additionalReference/type"];
				vr = value.type.Validate(new ParentInfo(value, parent), document, vri, parentPath_new, index);
				if (!vr.IsValid) result.Errors.AddRange(vr.Errors);
			vri = ValidationInfoDictionary["/consignment/consignmentHouseLevel/additionalReference/referenceNumber"];
				vr = value.referenceNumber.Validate(new ParentInfo(value, parent), document, vri, parentPath_new, index);
				if (!vr.IsValid) result.Errors.AddRange(vr.Errors);
			return result;
		}
		#endregion
		#region Validateconsignment_consignor_address
		/// <summary>
		/// Validates the consignor address, held as five flattened properties on the DovozDU root.
		/// The group is optional and carries CN001 as its group constraint.
		/// </summary>
		public static ValidationResult Validateconsignment_consignor_address(this DovozDU value, ParentInfo parent, DovozDU document, string elementName, string parentPath)
		{
			var result = new ValidationResult();
			bool isUsed = value.Validateconsignment_consignor_addressIsUsed();

			ValidationResult vr;
			string parentPath_new = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");

			ValidationInfo vri;

			vri = new ValidationInfo()
			{
				ElementName = "address",
				ValidationType = "address",
				Summary = "ADRESA",
				Required = false,
				Constraints = "CN001",
			};
			// The root is wrapped in a ParentInfo with no parent, and the field validators below
			// use the same shape because nothing sits above the document.
			vr = CheckConstraints(null, new ParentInfo(value, null), document, vri, parentPath);
			if (vr != null) result.Errors.AddRange(vr.Errors);

			// An address with all five properties empty stops here, after CN001 has had its chance
			// to report.
			if (!isUsed) return result;

			vri = ValidationInfoDictionary["/consignment/consignor/address/city"];
				vr = value.consignment_consignor_address_city.Validate(new ParentInfo(value, null), document, vri, parentPath_new);
				if (!vr.IsValid) result.Errors.AddRange(vr.Errors);
			vri = ValidationInfoDictionary["/consignment/consignor/address/country"];
				vr = value.consignment_consignor_address_country.Validate(new ParentInfo(value, null), document, vri, parentPath_new);
				if (!vr.IsValid) result.Errors.AddRange(vr.Errors);
			vri = ValidationInfoDictionary["/consignment/consignor/address/street"];
				vr = value.consignment_consignor_address_street.Validate(new ParentInfo(value, null), document, vri, parentPath_new);
				if (!vr.IsValid) result.Errors.AddRange(vr.Errors);
			vri = ValidationInfoDictionary["/consignment/consignor/address/postCode"];
				vr = value.consignment_consignor_address_postCode.Validate(new ParentInfo(value, null), document, vri, parentPath_new);
				if (!vr.IsValid) result.Errors.AddRange(vr.Errors);
			vri = ValidationInfoDictionary["/consignment/consignor/address/number"];
				vr = value.consignment_consignor_address_number.Validate(new ParentInfo(value, null), document, vri, parentPath_new);
				if (!vr.IsValid) result.Errors.AddRange(vr.Errors);
			return result;
		}

		/// <summary>
		/// Used if any of the five address properties is non-empty, so filling only the postcode is
		/// enough to trigger validation of all five fields.
		/// </summary>
		public static bool Validateconsignment_consignor_addressIsUsed(this DovozDU value)
		{
			return
				!string.IsNullOrEmpty(value.consignment_consignor_address_city)
				|| !string.IsNullOrEmpty(value.consignment_consignor_address_country)
				|| !string.IsNullOrEmpty(value.consignment_consignor_address_street)
				|| !string.IsNullOrEmpty(value.consignment_consignor_address_postCode)
				|| !string.IsNullOrEmpty(value.consignment_consignor_address_number)
			;
		}
		#endregion
		#region Validateconsignment_placeOfLoading_address
		/// <summary>
		/// Validates the place-of-loading address, which is required. When its country is empty,
		/// one error is added and the method returns immediately, so neither CheckConstraints nor
		/// the country validator runs for an empty group.
		/// </summary>
		public static ValidationResult Validateconsignment_placeOfLoading_address(this DovozDU value, ParentInfo parent, DovozDU document, string elementName, string parentPath)
		{
			var result = new ValidationResult();
			bool isUsed = value.Validateconsignment_placeOfLoading_addressIsUsed();
			if (!isUsed)
			{
				// The message is Czech text in HTML, stating that the group must be filled in. It
				// shows in bold the trailing segment of elementName, translated through
				// TranslateXMLPath with DovozDU_Dictionaries.NodeTranslations and '/' as the
				// separator.
				result.Errors.Add(new ValidationFailure()
				{
					ElementName = elementName,
					ParentPath = parentPath,
					ErrorMessage = $@"Skupina <b>{elementName.ExtractSubstringAfterLastDelimiter("_").TranslateXMLPath(DovozDU_Dictionaries.NodeTranslations, '/')}</b> musí být vyplněna",
					Severity = ValidationSeverity.Error,
				});
				return result;
			}

			ValidationResult vr;
			string parentPath_new = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");

			ValidationInfo vri;

			// ValidationType address_1 with Required = true distinguishes this required address
			// definition from the optional address used for the consignor and notify party.
			vri = new ValidationInfo()
			{
				ElementName = "address",
				ValidationType = "address_1",
				Summary = "ADRESA",
				Required = true,
				Constraints = null,
			};
			vr = CheckConstraints(null, new ParentInfo(value, null), document, vri, parentPath);
			if (vr != null) result.Errors.AddRange(vr.Errors);

			if (!isUsed) return result;

			vri = ValidationInfoDictionary["/consignment/placeOfLoading/address/country"];
				vr = value.consignment_placeOfLoading_address_country.Validate(new ParentInfo(value, null), document, vri, parentPath_new);
				if (!vr.IsValid) result.Errors.AddRange(vr.Errors);
			return result;
		}

		/// <summary>
		/// The country is the only property of this group, so usage means exactly a non-empty
		/// country.
		/// </summary>
		public static bool Validateconsignment_placeOfLoading_addressIsUsed(this DovozDU value)
		{
			return 
				!string.IsNullOrEmpty(value.consignment_placeOfLoading_address_country)
			;
		}
		#endregion
		#region Validateconsignment_notifyParty_address
		/// <summary>
		/// Same optional-address flow as the consignor, reading the notify party's five flattened
		/// properties and applying CN001 at group level.
		/// </summary>
		public static ValidationResult Validateconsignment_notifyParty_address(this DovozDU value, ParentInfo parent, DovozDU document, string elementName, string parentPath)
		{
			var result = new ValidationResult();
			bool isUsed = value.Validateconsignment_notifyParty_addressIsUsed();

			ValidationResult vr;
			string parentPath_new = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");

			ValidationInfo vri;

			vri = new ValidationInfo()
			{
				ElementName = "address",
				ValidationType = "address",
				Summary = "ADRESA",
				Required = false,
				Constraints = "CN001",
			};
			// Group constraints run before the usage check, with the root as the only ParentInfo
			// level.
			vr = CheckConstraints(null, new ParentInfo(value, null), document, vri, parentPath);
			if (vr != null) result.Errors.AddRange(vr.Errors);

			if (!isUsed) return result;

			vri = ValidationInfoDictionary["/consignment/notifyParty/address/city"];
				vr = value.consignment_notifyParty_address_city.Validate(new ParentInfo(value, null), document, vri, parentPath_new);
				if (!vr.IsValid) result.Errors.AddRange(vr.Errors);
			vri = ValidationInfoDictionary["/consignment/notifyParty/address/country"];
				vr = value.consignment_notifyParty_address_country.Validate(new ParentInfo(value, null), document, vri, parentPath_new);
				if (!vr.IsValid) result.Errors.AddRange(vr.Errors);
			vri = ValidationInfoDictionary["/consignment/notifyParty/address/street"];
				vr = value.consignment_notifyParty_address_street.Validate(new ParentInfo(value, null), document, vri, parentPath_new);
				if (!vr.IsValid) result.Errors.AddRange(vr.Errors);
			vri = ValidationInfoDictionary["/consignment/notifyParty/address/postCode"];
				vr = value.consignment_notifyParty_address_postCode.Validate(new ParentInfo(value, null), document, vri, parentPath_new);
				if (!vr.IsValid) result.Errors.AddRange(vr.Errors);
			vri = ValidationInfoDictionary["/consignment/notifyParty/address/number"];
				vr = value.consignment_notifyParty_address_number.Validate(new ParentInfo(value, null), document, vri, parentPath_new);
				if (!vr.IsValid) result.Errors.AddRange(vr.Errors);
			return result;
		}

		/// <summary>
		/// Any one non-empty property of the five makes the notify party address count as used.
		/// </summary>
		public static bool Validateconsignment_notifyParty_addressIsUsed(this DovozDU value)
		{
			return
				!string.IsNullOrEmpty(value.consignment_notifyParty_address_city)
				|| !string.IsNullOrEmpty(value.consignment_notifyParty_address_country)
				|| !string.IsNullOrEmpty(value.consignment_notifyParty_address_street)
				|| !string.IsNullOrEmpty(value.consignment_notifyParty_address_postCode)
				|| !string.IsNullOrEmpty(value.consignment_notifyParty_address_number)
			;
		}
		#endregion
		#region Validateconsignment_placeOfUnloading_address
		/// <summary>
		/// Same required-address flow as the place of loading. An empty country produces a single
		/// "must be filled in" error and skips all further checks.
		/// </summary>
		public static ValidationResult Validateconsignment_placeOfUnloading_address(this DovozDU value, ParentInfo parent, DovozDU document, string elementName, string parentPath)
		{
			var result = new ValidationResult();
			bool isUsed = value.Validateconsignment_placeOfUnloading_addressIsUsed();
			if (!isUsed)
			{
				// The reported element and path are the caller's, not an extended path, because
				// the group itself is what is missing.
				result.Errors.Add(new ValidationFailure()
				{
					ElementName = elementName,
					ParentPath = parentPath,
					ErrorMessage = $@"Skupina <b>{elementName.ExtractSubstringAfterLastDelimiter("_").TranslateXMLPath(DovozDU_Dictionaries.NodeTranslations, '/')}</b> musí být vyplněna",
					Severity = ValidationSeverity.Error,
				});
				return result;
			}

			ValidationResult vr;
			string parentPath_new = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");

			ValidationInfo vri;

			// Shares the required address_1 definition with the place-of-loading address.
			vri = new ValidationInfo()
			{
				ElementName = "address",
				ValidationType = "address_1",
				Summary = "ADRESA",
				Required = true,
				Constraints = null,
			};
			vr = CheckConstraints(null, new ParentInfo(value, null), document, vri, parentPath);
			if (vr != null) result.Errors.AddRange(vr.Errors);

			if (!isUsed) return result;

			vri = ValidationInfoDictionary["/consignment/placeOfUnloading/address/country"];
				vr = value.consignment_placeOfUnloading_address_country.Validate(new ParentInfo(value, null), document, vri, parentPath_new);
				if (!vr.IsValid) result.Errors.AddRange(vr.Errors);
			return result;
		}

		/// <summary>
		/// Usage depends only on the unloading country being non-empty.
		/// </summary>
		public static bool Validateconsignment_placeOfUnloading_addressIsUsed(this DovozDU value)
		{
			return 
				!string.IsNullOrEmpty(value.consignment_placeOfUnloading_address_country)
			;
		}
		#endregion
	}
}
