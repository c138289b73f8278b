/*
 * Validates the optional and required subgroups of a house consignment and its consignment items
 * in a TETDO document, collecting every failure into one ValidationResult rather than stopping at
 * the first. Each group validator follows the same path. It first asks an IsUsed helper whether
 * any member field holds data. It then runs CheckConstraints against the group's constraint codes.
 * If the group is empty it returns early, or reports it as missing when the group is required.
 * Otherwise it looks up each field's ValidationInfo by its full XML path and validates the field
 * against a child path built from parentPath and elementName. List validators check the list as a
 * whole, then validate each item with a 1-based index.
 */
using System;
using System.Collections.Generic;
using Common;
using ZallaDor.PostLine.DataEF.Extensions;
using ZallaDor.PostLine.DataEF.Models.TETDO;

namespace ZallaDor.PostLine.DataEF.Validations
{
	public static partial class CZ085C_Validation
	{
		#region Validate HouseConsignment/Consignor
		
		/// <summary>
		/// Runs the group-level constraint check even when no contact field is filled, so
		/// conditions such as G0105 can still demand or forbid the group. The three fields are
		/// validated only once at least one of them has content.
		/// </summary>
		public static ValidationResult ValidateConsignor_ContactPerson(this HouseConsignment value, ParentInfo parent, TETDO document, string elementName, string parentPath)
		{
			var errors = new ValidationResult();

			// Computed before the constraint check but used only after it, so an empty group still
			// gets its constraints evaluated.
			var hasContent = value.ValidateConsignor_ContactPersonIsUsed();

			ValidationResult subpath;
			ValidationInfo validationInfo;

			// Child path for the fields: parentPath, a slash, then the part of elementName that
			// ExtractSubstringAfterLastDelimiter returns for "_". The constraint check below uses
			// the unextended parentPath instead, because it describes the group from its parent's
			// position.
			var validatedParent = (parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_"));
			validationInfo = new ValidationInfo { ElementName = "ContactPerson", ValidationType="ContactPerson_4", Summary="KONTAKTNÍ OSOBA", Required=false, Constraints ="G0105"};
			// The group has no value object of its own, so null is passed as the value and the
			// owning HouseConsignment becomes the ParentInfo. CheckConstraints may return null
			// when it has nothing to report, hence the null test rather than IsValid.
			subpath = CheckConstraints(null, new ParentInfo(value), document, validationInfo, parentPath);
			if (subpath != null)
				errors.Errors.AddRange(subpath.Errors);

			// Optional group with no content: only constraint errors are returned and no field is
			// checked.
			if (!hasContent)
				return errors;

			// Field rules come from the shared ValidationInfoDictionary, keyed by the full schema
			// path of the field. Each key must match an entry exactly.
			validationInfo = ValidationInfoDictionary["/Consignment/HouseConsignment/Consignor/ContactPerson/name"];
			// Field values are passed with a ParentInfo that chains the HouseConsignment onto the
			// caller's parent. Errors from every field are appended, so one call can report
			// several failures.
			subpath = Validate(value.Consignor_ContactPerson_name, new ParentInfo(value, parent), document, validationInfo, validatedParent);
			if (!subpath.IsValid)
				errors.Errors.AddRange(subpath.Errors);

			validationInfo = ValidationInfoDictionary["/Consignment/HouseConsignment/Consignor/ContactPerson/phoneNumber"];
			subpath = Validate(value.Consignor_ContactPerson_phoneNumber, new ParentInfo(value, parent), document, validationInfo, validatedParent);
			if (!subpath.IsValid)
				errors.Errors.AddRange(subpath.Errors);

			validationInfo = ValidationInfoDictionary["/Consignment/HouseConsignment/Consignor/ContactPerson/eMailAddress"];
			subpath = Validate(value.Consignor_ContactPerson_eMailAddress, new ParentInfo(value, parent), document, validationInfo, validatedParent);
			if (!subpath.IsValid)
				errors.Errors.AddRange(subpath.Errors);

			return errors;
		}
		
		/// <summary>
		/// The group counts as used when any one of name, phone number or e-mail address is neither
		/// null nor empty. For example, only a phone number set gives true, and all three empty
		/// gives false.
		/// </summary>
		public static bool ValidateConsignor_ContactPersonIsUsed(this HouseConsignment value)
		{
			return
				!String.IsNullOrEmpty(value.Consignor_ContactPerson_name)
				|| !String.IsNullOrEmpty(value.Consignor_ContactPerson_phoneNumber)
				|| !String.IsNullOrEmpty(value.Consignor_ContactPerson_eMailAddress)
			;
		}
		#endregion

		#region Validate HouseConsignment/Consignee
		
		/// <summary>
		/// Same pattern as the consignor contact person: constraint C0250 is checked first on every
		/// call, and the four address fields are validated only when at least one of them holds
		/// text.
		/// </summary>
		public static ValidationResult ValidateConsignee_Address(this HouseConsignment value, ParentInfo parent, TETDO document, string elementName, string parentPath)
		{
			var errors = new ValidationResult();

			var hasContent = value.ValidateConsignee_AddressIsUsed();

			ValidationResult subpath;
			ValidationInfo validationInfo;

			var validatedParent = (parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_"));
			validationInfo = new ValidationInfo { ElementName = "Address", ValidationType="Address_4", Summary="ADRESA", Required=false, Constraints ="C0250"};
			// As with the contact person, null stands for the group value and the HouseConsignment
			// alone forms the ParentInfo.
			subpath = CheckConstraints(null, new ParentInfo(value), document, validationInfo, parentPath);
			if (subpath != null)
				errors.Errors.AddRange(subpath.Errors);

			// An entirely blank address yields only the constraint errors, if any.
			if (!hasContent)
				return errors;

			// The four address fields are checked in document order. Each failure adds its errors
			// without stopping the remaining checks.
			validationInfo = ValidationInfoDictionary["/Consignment/HouseConsignment/Consignee/Address/streetAndNumber"];
			subpath = Validate(value.Consignee_Address_streetAndNumber, new ParentInfo(value, parent), document, validationInfo, validatedParent);
			if (!subpath.IsValid)
				errors.Errors.AddRange(subpath.Errors);

			validationInfo = ValidationInfoDictionary["/Consignment/HouseConsignment/Consignee/Address/postcode"];
			subpath = Validate(value.Consignee_Address_postcode, new ParentInfo(value, parent), document, validationInfo, validatedParent);
			if (!subpath.IsValid)
				errors.Errors.AddRange(subpath.Errors);

			validationInfo = ValidationInfoDictionary["/Consignment/HouseConsignment/Consignee/Address/city"];
			subpath = Validate(value.Consignee_Address_city, new ParentInfo(value, parent), document, validationInfo, validatedParent);
			if (!subpath.IsValid)
				errors.Errors.AddRange(subpath.Errors);

			validationInfo = ValidationInfoDictionary["/Consignment/HouseConsignment/Consignee/Address/country"];
			subpath = Validate(value.Consignee_Address_country, new ParentInfo(value, parent), document, validationInfo, validatedParent);
			if (!subpath.IsValid)
				errors.Errors.AddRange(subpath.Errors);

			return errors;
		}
		
		/// <summary>
		/// True as soon as any of street and number, postcode, city or country is a non-empty
		/// string. Whitespace-only text still counts as content, because only null and empty are
		/// tested.
		/// </summary>
		public static bool ValidateConsignee_AddressIsUsed(this HouseConsignment value)
		{
			return
				!String.IsNullOrEmpty(value.Consignee_Address_streetAndNumber)
				|| !String.IsNullOrEmpty(value.Consignee_Address_postcode)
				|| !String.IsNullOrEmpty(value.Consignee_Address_city)
				|| !String.IsNullOrEmpty(value.Consignee_Address_country)
			;
		}
		#endregion
		
		#region Validate HouseConsignment/ConsignmentItem
		
		#region Validate HouseConsignment/ConsignmentItem/AdditionalSupplyChainActor
		
		/// <summary>
		/// Validates the optional AdditionalSupplyChainActor list of a consignment item. Constraint
		/// G0825 is applied to the whole list first, then each item is validated only if at least
		/// one item carries data.
		/// </summary>
		public static ValidationResult ValidateList(this List<AdditionalSupplyChainActor> value, ConsignmentItem parentDataType, ParentInfo parent, TETDO document, string elementName, string parentPath)
		{
			var errors = new ValidationResult();

			var hasContent = value.ValidateIsUsed();
			// Built here, but the loop below passes parentPath and elementName on unchanged, and
			// each item builds the same child path itself.
			var validatedParent = (parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_"));

			ValidationResult subpath;
			var validationInfo = new ValidationInfo { ElementName = "AdditionalSupplyChainActor", ValidationType="AdditionalSupplyChainActor_2", Summary="DALŠÍ ÚČASTNÍK DODAVATELSKÉHO ŘETĚZCE", Required=false, Constraints ="G0825"};
			// Unlike the single-group validators, the list itself is passed as the value and the
			// caller's parent is used unchanged, so constraints can inspect the list's items.
			subpath = CheckConstraints(value, parent, document, validationInfo, parentPath);
			if (subpath != null)
				errors.Errors.AddRange(subpath.Errors);

			if (!hasContent)
				return errors;

			// Item positions are 1-based. With three actors the items receive indexes 1, 2 and 3,
			// which the field validators use to tell the failures apart.
			var index = 1;
			foreach (var item in value)
			{
				// The ParentInfo wraps the list around the caller's parent, so an item's parent
				// chain runs item, list, consignment item. parentDataType passes the owning
				// ConsignmentItem through unchanged.
				subpath = item.Validate(parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, index);
				if (!subpath.IsValid)
					errors.Errors.AddRange(subpath.Errors);

				index++;
			}
			return errors;
		}
		
		/// <summary>
		/// Validates one supply chain actor at the given 1-based position. An actor with no data is
		/// skipped silently, so blank entries in an optional list produce no errors.
		/// </summary>
		public static ValidationResult Validate(this AdditionalSupplyChainActor value, ConsignmentItem parentDataType, ParentInfo parent, TETDO document, string elementName, string parentPath, int index)
		{
			var errors = new ValidationResult();
			
			var hasContent = value.ValidateIsUsed();

			if (!hasContent) return errors;

			ValidationResult subpath;
			ValidationInfo validationInfo;

			// Each item rebuilds the list's child path from parentPath and elementName. Its fields
			// are therefore addressed under the same group path and distinguished only by the
			// index.
			var validatedParent = (parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_"));
			validationInfo = ValidationInfoDictionary["/Consignment/HouseConsignment/ConsignmentItem/AdditionalSupplyChainActor/sequenceNumber"];
			// The index is forwarded to the field validator so each error can point at the right
			// occurrence of the element.
			subpath = Validate(value.sequenceNumber, new ParentInfo(value, parent), document, validationInfo, validatedParent, index);
			if (!subpath.IsValid)
				errors.Errors.AddRange(subpath.Errors);

			validationInfo = ValidationInfoDictionary["/Consignment/HouseConsignment/ConsignmentItem/AdditionalSupplyChainActor/role"];
			subpath = Validate(value.role, new ParentInfo(value, parent), document, validationInfo, validatedParent, index);
			if (!subpath.IsValid)
				errors.Errors.AddRange(subpath.Errors);

			validationInfo = ValidationInfoDictionary["/Consignment/HouseConsignment/ConsignmentItem/AdditionalSupplyChainActor/identificationNumber"];
			subpath = Validate(value.identificationNumber, new ParentInfo(value, parent), document, validationInfo, validatedParent, index);
			if (!subpath.IsValid)
				errors.Errors.AddRange(subpath.Errors);

			return errors;
		}
		#endregion
		
		#region Validate HouseConsignment/ConsignmentItem/Commodity
		
		/// <summary>
		/// Validates the required Commodity group of a consignment item. An item with no commodity
		/// data gets a single "group must be filled" error and nothing else. A filled commodity has
		/// its two text fields and its two nested groups, CommodityCode and GoodsMeasure,
		/// validated.
		/// </summary>
		public static ValidationResult ValidateCommodity(this ConsignmentItem value, ParentInfo parent, TETDO document, string elementName, string parentPath)
		{
			var errors = new ValidationResult();

			var hasContent = value.ValidateCommodityIsUsed();
			// Commodity is required. The missing-group error is returned straight away, before any
			// constraint check runs.
			if (!hasContent)
			{
				// The message puts the translated group name in bold, using the part of
				// elementName after its last "_", looked up in the TETDO node translations with
				// '/' as the path separator. It is reported against elementName and parentPath,
				// not the child path.
				errors.Errors.Add(new ValidationFailure { ElementName = elementName, ParentPath = parentPath, ErrorMessage = "Skupina <b>" + elementName.ExtractSubstringAfterLastDelimiter("_").TranslateXMLPath(PostLine.DataEF.Data.TETDO_Dictionaries.NodeTranslations, '/') + "</b> musí být vyplněna", Severity = ValidationSeverity.Error });
				return errors;
			}

			ValidationResult subpath;
			ValidationInfo validationInfo;

			var validatedParent = (parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_"));
			// Built locally with Required set and no Constraints string, unlike the optional
			// groups, which list constraint codes.
			validationInfo = new ValidationInfo { ElementName = "Commodity", ValidationType="Commodity", Summary="ZBOŽÍ", Required=true};
			subpath = CheckConstraints(null, new ParentInfo(value), document, validationInfo, parentPath);
			if (subpath != null)
				errors.Errors.AddRange(subpath.Errors);

			if (!hasContent)
				return errors;

			// Description and cusCode are plain fields of the ConsignmentItem and are looked up by
			// their Commodity paths.
			validationInfo = ValidationInfoDictionary["/Consignment/HouseConsignment/ConsignmentItem/Commodity/descriptionOfGoods"];
			subpath = Validate(value.Commodity_descriptionOfGoods, new ParentInfo(value, parent), document, validationInfo, validatedParent);
			if (!subpath.IsValid)
				errors.Errors.AddRange(subpath.Errors);

			validationInfo = ValidationInfoDictionary["/Consignment/HouseConsignment/ConsignmentItem/Commodity/cusCode"];
			subpath = Validate(value.Commodity_cusCode, new ParentInfo(value, parent), document, validationInfo, validatedParent);
			if (!subpath.IsValid)
				errors.Errors.AddRange(subpath.Errors);

			// The nested groups take validatedParent as their parentPath, so their own child paths
			// extend the Commodity path by one more level. The element names keep the "Commodity_"
			// prefix; only the part after the last "_" is used when those paths are built.
			subpath = value.ValidateCommodity_CommodityCode(new ParentInfo(value, parent), document, "Commodity_CommodityCode", validatedParent);
			if (!subpath.IsValid)
				errors.Errors.AddRange(subpath.Errors);

			// GoodsMeasure is validated last. Its errors are appended after those of
			// CommodityCode, so the final list follows document order.
			subpath = value.ValidateCommodity_GoodsMeasure(new ParentInfo(value, parent), document, "Commodity_GoodsMeasure", validatedParent);
			if (!subpath.IsValid)
				errors.Errors.AddRange(subpath.Errors);

			return errors;
		}
		
		/// <summary>
		/// Commodity counts as present when either text field is non-empty or either nested group
		/// reports itself used. Data only inside GoodsMeasure is therefore enough to make the whole
		/// group validated.
		/// </summary>
		public static bool ValidateCommodityIsUsed(this ConsignmentItem value)
		{
			return
				!String.IsNullOrEmpty(value.Commodity_descriptionOfGoods)
				|| !String.IsNullOrEmpty(value.Commodity_cusCode)
				|| value.ValidateCommodity_CommodityCodeIsUsed()
				|| value.ValidateCommodity_GoodsMeasureIsUsed()
			;
		}
		#endregion
		
		#region Validate HouseConsignment/ConsignmentItem/Packaging
		
		/// <summary>
		/// Validates the required Packaging list of a consignment item. An empty list, or one whose
		/// items are all blank, produces one "group must be filled" error and returns. Otherwise
		/// the list constraints run and every item is validated with a 1-based index.
		/// </summary>
		public static ValidationResult ValidateList(this List<Packaging> value, ConsignmentItem parentDataType, ParentInfo parent, TETDO document, string elementName, string parentPath)
		{
			var errors = new ValidationResult();

			var hasContent = value.ValidateIsUsed();
			// The value must not be null, because ValidateIsUsed enumerates it.
			if (!hasContent)
			{
				// The error carries no ElementIndex because it concerns the list as a whole, not
				// one item.
				errors.Errors.Add(new ValidationFailure { ElementName = elementName, ParentPath = parentPath, ErrorMessage = "Skupina <b>" + elementName.ExtractSubstringAfterLastDelimiter("_").TranslateXMLPath(PostLine.DataEF.Data.TETDO_Dictionaries.NodeTranslations, '/') + "</b> musí být vyplněna", Severity = ValidationSeverity.Error });
				return errors;
			}
			var validatedParent = (parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_"));

			ValidationResult subpath;
			// Required with no constraint codes, mirroring Commodity.
			var validationInfo = new ValidationInfo { ElementName = "Packaging", ValidationType="Packaging", Summary="BALENÍ", Required=true};
			// The list is passed as the value and the caller's parent as the ParentInfo, as in the
			// other list validators.
			subpath = CheckConstraints(value, parent, document, validationInfo, parentPath);
			if (subpath != null)
				errors.Errors.AddRange(subpath.Errors);

			if (!hasContent)
				return errors;

			// Indexes start at 1 and rise by one per item, blank items included. The second
			// package is index 2 even if the first is blank.
			var index = 1;
			foreach (var item in value)
			{
				// Blank items are not skipped here; the item validator reports them itself.
				subpath = item.Validate(parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, index);
				if (!subpath.IsValid)
					errors.Errors.AddRange(subpath.Errors);

				index++;
			}
			return errors;
		}
		
		/// <summary>
		/// Validates one Packaging entry. Unlike the optional list items, a blank entry inside a
		/// used list is an error, tagged with its index so the offending occurrence can be located.
		/// </summary>
		public static ValidationResult Validate(this Packaging value, ConsignmentItem parentDataType, ParentInfo parent, TETDO document, string elementName, string parentPath, int index)
		{
			var errors = new ValidationResult();
			var hasContent = value.ValidateIsUsed();

			if (!hasContent)
			{
				// ElementIndex ties the error to this position. For example, a list of two
				// packages where only the second is blank yields one error with ElementIndex 2.
				errors.Errors.Add(new ValidationFailure { ElementName = elementName, ElementIndex = index, ParentPath = parentPath, ErrorMessage = "Skupina <b>" + elementName.ExtractSubstringAfterLastDelimiter("_").TranslateXMLPath(PostLine.DataEF.Data.TETDO_Dictionaries.NodeTranslations, '/') + "</b> musí být vyplněna", Severity = ValidationSeverity.Error });
				return errors;
			}

			ValidationResult subpath;
			ValidationInfo validationInfo;

			// All four fields are checked, and each failure is appended without stopping the rest.
			var validatedParent = (parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_"));
			validationInfo = ValidationInfoDictionary["/Consignment/HouseConsignment/ConsignmentItem/Packaging/sequenceNumber"];
			// sequenceNumber and numberOfPackages are nullable values, so the field validator
			// receives the nullable directly, empty or not.
			subpath = Validate(value.sequenceNumber, new ParentInfo(value, parent), document, validationInfo, validatedParent, index);
			if (!subpath.IsValid)
				errors.Errors.AddRange(subpath.Errors);

			validationInfo = ValidationInfoDictionary["/Consignment/HouseConsignment/ConsignmentItem/Packaging/typeOfPackages"];
			subpath = Validate(value.typeOfPackages, new ParentInfo(value, parent), document, validationInfo, validatedParent, index);
			if (!subpath.IsValid)
				errors.Errors.AddRange(subpath.Errors);

			validationInfo = ValidationInfoDictionary["/Consignment/HouseConsignment/ConsignmentItem/Packaging/numberOfPackages"];
			subpath = Validate(value.numberOfPackages, new ParentInfo(value, parent), document, validationInfo, validatedParent, index);
			if (!subpath.IsValid)
				errors.Errors.AddRange(subpath.Errors);

			validationInfo = ValidationInfoDictionary["/Consignment/HouseConsignment/ConsignmentItem/Packaging/shippingMarks"];
			subpath = Validate(value.shippingMarks, new ParentInfo(value, parent), document, validationInfo, validatedParent, index);
			if (!subpath.IsValid)
				errors.Errors.AddRange(subpath.Errors);

			return errors;
		}
		
		/// <summary>
		/// True if any entry has data. It stops at the first used entry, and an empty list gives
		/// false.
		/// </summary>
		public static bool ValidateIsUsed(this List<Packaging> value)
		{
			foreach (var item in value)
				if (item.ValidateIsUsed()) return true;
			return false;
		}
		
		/// <summary>
		/// An entry is used if either nullable number has a value or either string is non-empty. A
		/// numberOfPackages of 0 still counts, because only HasValue is tested.
		/// </summary>
		public static bool ValidateIsUsed(this Packaging value)
		{
			if (value.sequenceNumber.HasValue)
				return true;
			if (!String.IsNullOrEmpty(value.typeOfPackages))
				return true;
			if (value.numberOfPackages.HasValue)
				return true;
			if (!String.IsNullOrEmpty(value.shippingMarks))
				return true;
			return false;
		}
		#endregion
		
		#region Validate HouseConsignment/ConsignmentItem/PreviousDocument
		
		/// <summary>
		/// Validates the optional PreviousDocument list. The constraint codes C0035, G0825, RN077
		/// and RN075 apply to the list on every call, and items are validated only when at least
		/// one carries data.
		/// </summary>
		public static ValidationResult ValidateList(this List<PreviousDocument> value, ConsignmentItem parentDataType, ParentInfo parent, TETDO document, string elementName, string parentPath)
		{
			var errors = new ValidationResult();

			var hasContent = value.ValidateIsUsed();
			var validatedParent = (parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_"));

			ValidationResult subpath;
			var validationInfo = new ValidationInfo { ElementName = "PreviousDocument", ValidationType="PreviousDocument_2", Summary="PŘEDCHOZÍ DOKLAD", Required=false, Constraints ="C0035,G0825,RN077,RN075"};
			// The list is handed to CheckConstraints as the value even when it holds no data, so
			// list-level rules see it in every case.
			subpath = CheckConstraints(value, parent, document, validationInfo, parentPath);
			if (subpath != null)
				errors.Errors.AddRange(subpath.Errors);

			if (!hasContent)
				return errors;

			var index = 1;
			foreach (var item in value)
			{
				// The list's elementName and parentPath are passed on, and each item derives its
				// own child path with the index keeping occurrences apart.
				subpath = item.Validate(parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, index);
				if (!subpath.IsValid)
					errors.Errors.AddRange(subpath.Errors);

				index++;
			}
			return errors;
		}
		
		/// <summary>
		/// Validates one previous document at the given position. A blank document is skipped with
		/// no error. Otherwise all sixteen fields are validated in schema order, each under the
		/// same child path and index.
		/// </summary>
		public static ValidationResult Validate(this PreviousDocument value, ConsignmentItem parentDataType, ParentInfo parent, TETDO document, string elementName, string parentPath, int index)
		{
			var errors = new ValidationResult();
			
			var hasContent = value.ValidateIsUsed();

			// An empty optional entry is not reported, unlike a Packaging entry.
			if (!hasContent) return errors;

			ValidationResult subpath;
			ValidationInfo validationInfo;

			var validatedParent = (parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_"));
			// Each lookup uses the PreviousDocument path under ConsignmentItem. The same
			// ValidationInfo instances may differ from those used for previous documents at other
			// levels.
			validationInfo = ValidationInfoDictionary["/Consignment/HouseConsignment/ConsignmentItem/PreviousDocument/sequenceNumber"];
			subpath = Validate(value.sequenceNumber, new ParentInfo(value, parent), document, validationInfo, validatedParent, index);
			if (!subpath.IsValid)
				errors.Errors.AddRange(subpath.Errors);

			validationInfo = ValidationInfoDictionary["/Consignment/HouseConsignment/ConsignmentItem/PreviousDocument/type"];
			subpath = Validate(value.type, new ParentInfo(value, parent), document, validationInfo, validatedParent, index);
			if (!subpath.IsValid)
				errors.Errors.AddRange(subpath.Errors);

			validationInfo = ValidationInfoDictionary["/Consignment/HouseConsignment/ConsignmentItem/PreviousDocument/referenceNumber"];
			subpath = Validate(value.referenceNumber, new ParentInfo(value, parent), document, validationInfo, validatedParent, index);
			if (!subpath.IsValid)
				errors.Errors.AddRange(subpath.Errors);

			validationInfo = ValidationInfoDictionary["/Consignment/HouseConsignment/ConsignmentItem/PreviousDocument/goodsItemNumber"];
			subpath = Validate(value.goodsItemNumber, new ParentInfo(value, parent), document, validationInfo, validatedParent, index);
			if (!subpath.IsValid)
				errors.Errors.AddRange(subpath.Errors);

			validationInfo = ValidationInfoDictionary["/Consignment/HouseConsignment/ConsignmentItem/PreviousDocument/typeOfPackages"];
			subpath = Validate(value.typeOfPackages, new ParentInfo(value, parent), document, validationInfo, validatedParent, index);
			if (!subpath.IsValid)
				errors.Errors.AddRange(subpath.Errors);

			validationInfo = ValidationInfoDictionary["/Consignment/HouseConsignment/ConsignmentItem/PreviousDocument/numberOfPackages"];
			subpath = Validate(value.numberOfPackages, new ParentInfo(value, parent), document, validationInfo, validatedParent, index);
			if (!subpath.IsValid)
				errors.Errors.AddRange(subpath.Errors);

			validationInfo = ValidationInfoDictionary["/Consignment/HouseConsignment/ConsignmentItem/PreviousDocument/measurementUnitAndQualifier"];
			subpath = Validate(value.measurementUnitAndQualifier, new ParentInfo(value, parent), document, validationInfo, validatedParent, index);
			if (!subpath.IsValid)
				errors.Errors.AddRange(subpath.Errors);

			validationInfo = ValidationInfoDictionary["/Consignment/HouseConsignment/ConsignmentItem/PreviousDocument/quantity"];
			subpath = Validate(value.quantity, new ParentInfo(value, parent), document, validationInfo, validatedParent, index);
			if (!subpath.IsValid)
				errors.Errors.AddRange(subpath.Errors);

			validationInfo = ValidationInfoDictionary["/Consignment/HouseConsignment/ConsignmentItem/PreviousDocument/complementOfInformation"];
			subpath = Validate(value.complementOfInformation, new ParentInfo(value, parent), document, validationInfo, validatedParent, index);
			if (!subpath.IsValid)
				errors.Errors.AddRange(subpath.Errors);

			validationInfo = ValidationInfoDictionary["/Consignment/HouseConsignment/ConsignmentItem/PreviousDocument/depreciatedAmountOfGuarantee"];
			subpath = Validate(value.depreciatedAmountOfGuarantee, new ParentInfo(value, parent), document, validationInfo, validatedParent, index);
			if (!subpath.IsValid)
				errors.Errors.AddRange(subpath.Errors);

			validationInfo = ValidationInfoDictionary["/Consignment/HouseConsignment/ConsignmentItem/PreviousDocument/authorisationSpecialProcedure"];
			subpath = Validate(value.authorisationSpecialProcedure, new ParentInfo(value, parent), document, validationInfo, validatedParent, index);
			if (!subpath.IsValid)
				errors.Errors.AddRange(subpath.Errors);

			validationInfo = ValidationInfoDictionary["/Consignment/HouseConsignment/ConsignmentItem/PreviousDocument/commodityCodeOfEarlyExportedEqualMaterial"];
			subpath = Validate(value.commodityCodeOfEarlyExportedEqualMaterial, new ParentInfo(value, parent), document, validationInfo, validatedParent, index);
			if (!subpath.IsValid)
				errors.Errors.AddRange(subpath.Errors);

			validationInfo = ValidationInfoDictionary["/Consignment/HouseConsignment/ConsignmentItem/PreviousDocument/earlyExportOfEqualMaterial"];
			subpath = Validate(value.earlyExportOfEqualMaterial, new ParentInfo(value, parent), document, validationInfo, validatedParent, index);
			if (!subpath.IsValid)
				errors.Errors.AddRange(subpath.Errors);

			validationInfo = ValidationInfoDictionary["/Consignment/HouseConsignment/ConsignmentItem/PreviousDocument/partNumberOfPreviousDocument"];
			subpath = Validate(value.partNumberOfPreviousDocument, new ParentInfo(value, parent), document, validationInfo, validatedParent, index);
			if (!subpath.IsValid)
				errors.Errors.AddRange(subpath.Errors);

			validationInfo = ValidationInfoDictionary["/Consignment/HouseConsignment/ConsignmentItem/PreviousDocument/transportDocumentReferenceNumber"];
			// Both reference fields are checked independently; a failure in one does not suppress
			// the other.
			subpath = Validate(value.transportDocumentReferenceNumber, new ParentInfo(value, parent), document, validationInfo, validatedParent, index);
			if (!subpath.IsValid)
				errors.Errors.AddRange(subpath.Errors);

			validationInfo = ValidationInfoDictionary["/Consignment/HouseConsignment/ConsignmentItem/PreviousDocument/houseConsignmentSequenceNumber"];
			subpath = Validate(value.houseConsignmentSequenceNumber, new ParentInfo(value, parent), document, validationInfo, validatedParent, index);
			if (!subpath.IsValid)
				errors.Errors.AddRange(subpath.Errors);

			return errors;
		}
		#endregion
		
		#region Validate HouseConsignment/ConsignmentItem/SupportingDocument
		
		/// <summary>
		/// Validates the optional SupportingDocument list under constraints G0825 and G0069. It
		/// follows the same order as the other optional lists: list constraints, content check,
		/// then per-item validation with a 1-based index.
		/// </summary>
		public static ValidationResult ValidateList(this List<SupportingDocument> value, ConsignmentItem parentDataType, ParentInfo parent, TETDO document, string elementName, string parentPath)
		{
			var errors = new ValidationResult();

			var hasContent = value.ValidateIsUsed();
			var validatedParent = (parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_"));

			ValidationResult subpath;
			var validationInfo = new ValidationInfo { ElementName = "SupportingDocument", ValidationType="SupportingDocument_2", Summary="PODKLAD", Required=false, Constraints ="G0825,G0069"};
			// Runs whether or not any item has data, so rules that tie this list to other parts of
			// the document are always evaluated.
			subpath = CheckConstraints(value, parent, document, validationInfo, parentPath);
			if (subpath != null)
				errors.Errors.AddRange(subpath.Errors);

			if (!hasContent)
				return errors;

			var index = 1;
			foreach (var item in value)
			{
				// Each item receives the list wrapped around the caller's parent as its
				// ParentInfo, plus its position.
				subpath = item.Validate(parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, index);
				if (!subpath.IsValid)
					errors.Errors.AddRange(subpath.Errors);

				index++;
			}
			return errors;
		}
		
		/// <summary>
		/// Validates one supporting document. Blank entries return an empty result, and otherwise
		/// the five fields are checked in schema order.
		/// </summary>
		public static ValidationResult Validate(this SupportingDocument value, ConsignmentItem parentDataType, ParentInfo parent, TETDO document, string elementName, string parentPath, int index)
		{
			var errors = new ValidationResult();
			
			var hasContent = value.ValidateIsUsed();

			if (!hasContent) return errors;

			ValidationResult subpath;
			ValidationInfo validationInfo;

			var validatedParent = (parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_"));
			// The index is forwarded so each field error names the occurrence it belongs to.
			validationInfo = ValidationInfoDictionary["/Consignment/HouseConsignment/ConsignmentItem/SupportingDocument/sequenceNumber"];
			subpath = Validate(value.sequenceNumber, new ParentInfo(value, parent), document, validationInfo, validatedParent, index);
			if (!subpath.IsValid)
				errors.Errors.AddRange(subpath.Errors);

			validationInfo = ValidationInfoDictionary["/Consignment/HouseConsignment/ConsignmentItem/SupportingDocument/type"];
			subpath = Validate(value.type, new ParentInfo(value, parent), document, validationInfo, validatedParent, index);
			if (!subpath.IsValid)
				errors.Errors.AddRange(subpath.Errors);

			validationInfo = ValidationInfoDictionary["/Consignment/HouseConsignment/ConsignmentItem/SupportingDocument/referenceNumber"];
			subpath = Validate(value.referenceNumber, new ParentInfo(value, parent), document, validationInfo, validatedParent, index);
			if (!subpath.IsValid)
				errors.Errors.AddRange(subpath.Errors);

			validationInfo = ValidationInfoDictionary["/Consignment/HouseConsignment/ConsignmentItem/SupportingDocument/documentLineItemNumber"];
			subpath = Validate(value.documentLineItemNumber, new ParentInfo(value, parent), document, validationInfo, validatedParent, index);
			if (!subpath.IsValid)
				errors.Errors.AddRange(subpath.Errors);

			validationInfo = ValidationInfoDictionary["/Consignment/HouseConsignment/ConsignmentItem/SupportingDocument/complementOfInformation"];
			subpath = Validate(value.complementOfInformation, new ParentInfo(value, parent), document, validationInfo, validatedParent, index);
			if (!subpath.IsValid)
				errors.Errors.AddRange(subpath.Errors);

			return errors;
		}
		#endregion
		#endregion
	}
}
