/*
 * Validates the consignment and transport parts of a DDovozCP declaration as part of the partial
 * class CZ415C_Validation. Each group of fields has an IsUsed predicate that is true once any of
 * its fields holds data. Each group also has a Validate method. That method first runs
 * CheckConstraints with the group's rule codes. It returns early when the group is empty.
 * Otherwise it looks up each leaf's ValidationInfo by schema path, validates the leaf, and appends
 * every error to one ValidationResult. TransportEquipment and ArrivalTransportMeans are repeating
 * groups and add a list level that numbers items from 1. LocationOfGoods and TransportEquipment
 * descend into nested groups, and in the code shown, ValidationInfoDictionary is the only state
 * read apart from the arguments.
 */
using System.Collections.Generic;
using ZallaDor.PostLine.DataEF.Models.DDovozCP;
using ZallaDor.PostLine.DataEF.Extensions;
using ZallaDor.Ncts.Klient;
using ZallaDor.DataTypes;

namespace ZallaDor.PostLine.DataEF.Validations
{
	public static partial class CZ415C_Validation
	{
		#region Validate data structures

		#region Method Validate AdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_Address
		/// <summary>
		/// True when any of the four address strings of a PlaceOfProcessingOrUse is non-null and
		/// non-empty. IsNullOrEmpty does not trim, so a field holding only a space already counts
		/// as used.
		/// </summary>
		public static bool ValidateAddressIsUsed(this PlaceOfProcessingOrUse value)
		{
			return (!string.IsNullOrEmpty(value.Address_streetAndNumber) ||
					 !string.IsNullOrEmpty(value.Address_postcode) ||
					 !string.IsNullOrEmpty(value.Address_city) ||
					 !string.IsNullOrEmpty(value.Address_country));
		}
			
		/// <summary>
		/// Validates the records-keeping place address, which sits on the document root as four
		/// flat properties. CheckConstraints for the group runs before the emptiness check, so a
		/// group rule can still report an error when all four fields are blank. The leaf checks run
		/// only when at least one field is filled. Each leaf gets a ParentInfo pairing the document
		/// with null rather than with the incoming parent.
		/// </summary>
		public static ValidationResult ValidateAdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_Address(this DDovozCP value, ParentInfo parent, DDovozCP document, string elementName, string parentPath)
		{
			ValidationResult validationResult = new ValidationResult();

			// This is computed first but applied only after CheckConstraints, so an empty address
			// still passes through the group-level rules.
			bool isUsed = ValidateAdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_AddressIsUsed(value);

			// Leaf errors are reported under parentPath plus the segment of elementName that
			// ExtractSubstringAfterLastDelimiter takes at "_". The group check below receives the
			// unextended parentPath instead.
			var parentPath_element = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");

			// This group lists no Constraints, unlike the other addresses in this file. The value
			// argument is null, so CheckConstraints gets only the ParentInfo, the document and
			// this inline ValidationInfo. A null result means there is nothing to add.
			var elementValidationResult = CheckConstraints(null, new ParentInfo(value, null), document, new ValidationInfo { ElementName = "Address", ValidationType = "Address_3", Summary = "Adresa", Required = false, Constraints = null }, parentPath);
			// Only nullness is tested here, not IsValid, so any errors CheckConstraints returns
			// are copied even if the result reports itself valid.
			if (elementValidationResult != null)
			{
				validationResult.Errors.AddRange(elementValidationResult.Errors);
			}

			// When all four strings are empty, the leaf checks are skipped, so only group-level
			// errors can come back for an absent address.
			if (!isUsed) return validationResult;

			// Keys are fixed schema paths from the document root and do not depend on the runtime
			// parentPath. Each key must be present in ValidationInfoDictionary for the lookup to
			// succeed.
			var validationInfo = ValidationInfoDictionary["/AdHocSimplifiedAuthorisation/PlaceWhereRecordsAreKept/Address/streetAndNumber"];
			// A leaf result is appended only when invalid. The four leaf checks are independent,
			// so one failure does not stop the rest, and errors appear in street, postcode, city,
			// country order.
			elementValidationResult = Validate(value.AdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_Address_streetAndNumber, new ParentInfo(value, null), document, validationInfo, parentPath_element);
			if (!elementValidationResult.IsValid)
			{
				validationResult.Errors.AddRange(elementValidationResult.Errors);
			}

			validationInfo = ValidationInfoDictionary["/AdHocSimplifiedAuthorisation/PlaceWhereRecordsAreKept/Address/postcode"];
			elementValidationResult = Validate(value.AdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_Address_postcode, new ParentInfo(value, null), document, validationInfo, parentPath_element);
			if (!elementValidationResult.IsValid)
			{
				validationResult.Errors.AddRange(elementValidationResult.Errors);
			}

			validationInfo = ValidationInfoDictionary["/AdHocSimplifiedAuthorisation/PlaceWhereRecordsAreKept/Address/city"];
			elementValidationResult = Validate(value.AdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_Address_city, new ParentInfo(value, null), document, validationInfo, parentPath_element);
			if (!elementValidationResult.IsValid)
			{
				validationResult.Errors.AddRange(elementValidationResult.Errors);
			}

			validationInfo = ValidationInfoDictionary["/AdHocSimplifiedAuthorisation/PlaceWhereRecordsAreKept/Address/country"];
			elementValidationResult = Validate(value.AdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_Address_country, new ParentInfo(value, null), document, validationInfo, parentPath_element);
			if (!elementValidationResult.IsValid)
			{
				validationResult.Errors.AddRange(elementValidationResult.Errors);
			}



			// Holds no errors when the group rule and every filled leaf pass.
			return validationResult;
		}
		#endregion
		#region Method Validate AdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_Address
		/// <summary>
		/// Applies the same four-field rule as ValidateAddressIsUsed, but reads the flat
		/// AdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_Address properties of the document
		/// root. It drives the early return in the validator above.
		/// </summary>
		public static bool ValidateAdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_AddressIsUsed(this DDovozCP value)
		{
			return (!string.IsNullOrEmpty(value.AdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_Address_streetAndNumber) ||
					 !string.IsNullOrEmpty(value.AdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_Address_postcode) ||
					 !string.IsNullOrEmpty(value.AdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_Address_city) ||
					 !string.IsNullOrEmpty(value.AdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_Address_country));
		}
		#endregion
		#region Method Validate CustomsOfficeOfGuarantee
		/// <summary>
		/// A single field decides use: a non-empty referenceNumber.
		/// </summary>
		public static bool ValidateCustomsOfficeOfGuaranteeIsUsed(this GuaranteeReference value)
		{
			return (!string.IsNullOrEmpty(value.CustomsOfficeOfGuarantee_referenceNumber));
		}
			
		/// <summary>
		/// Checks one GuaranteeReference. Group rule CN0925 goes through CheckConstraints whether
		/// or not the reference number is set. The reference number itself is validated only when
		/// non-empty, with its ParentInfo chained to the incoming parent.
		/// </summary>
		public static ValidationResult ValidateCustomsOfficeOfGuarantee(this GuaranteeReference value, ParentInfo parent, DDovozCP document, string elementName, string parentPath)
		{
			ValidationResult validationResult = new ValidationResult();

			bool isUsed = ValidateCustomsOfficeOfGuaranteeIsUsed(value);

			var parentPath_element = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");

			var elementValidationResult = CheckConstraints(null, new ParentInfo(value, null), document, new ValidationInfo { ElementName = "CustomsOfficeOfGuarantee", ValidationType = "CustomsOfficeOfGuarantee", Summary = "Úřad záruky", Required = false, Constraints = "CN0925" }, parentPath);
			if (elementValidationResult != null)
			{
				validationResult.Errors.AddRange(elementValidationResult.Errors);
			}

			// When referenceNumber is empty, only the CN0925 outcome can produce errors.
			if (!isUsed) return validationResult;

			var validationInfo = ValidationInfoDictionary["/Guarantee/GuaranteeReference/CustomsOfficeOfGuarantee/referenceNumber"];
			// Unlike the group check, which pairs value with null, the leaf sees the caller's
			// parent chain.
			elementValidationResult = Validate(value.CustomsOfficeOfGuarantee_referenceNumber, new ParentInfo(value, parent), document, validationInfo, parentPath_element);
			if (!elementValidationResult.IsValid)
			{
				validationResult.Errors.AddRange(elementValidationResult.Errors);
			}



			return validationResult;
		}
		#endregion
		#region Method Validate Buyer_Address
		/// <summary>
		/// The buyer address counts as used once any of its four strings is non-empty.
		/// </summary>
		public static bool ValidateBuyer_AddressIsUsed(this GoodsShipment value)
		{
			return (!string.IsNullOrEmpty(value.Buyer_Address_streetAndNumber) ||
					 !string.IsNullOrEmpty(value.Buyer_Address_postcode) ||
					 !string.IsNullOrEmpty(value.Buyer_Address_city) ||
					 !string.IsNullOrEmpty(value.Buyer_Address_country));
		}
			
		/// <summary>
		/// The Buyer, Seller and Exporter address validators share one shape. They differ only in
		/// property prefix, ValidationType label (Address_6, Address_7, Address_8) and schema keys,
		/// and all three carry rule C0617 at group level. Unlike the root-level address above,
		/// their leaves get ParentInfo(value, parent), which chains the GoodsShipment under the
		/// caller's parent.
		/// </summary>
		public static ValidationResult ValidateBuyer_Address(this GoodsShipment value, ParentInfo parent, DDovozCP document, string elementName, string parentPath)
		{
			ValidationResult validationResult = new ValidationResult();

			bool isUsed = ValidateBuyer_AddressIsUsed(value);

			var parentPath_element = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");

			// The group check uses ParentInfo(value, null), so only the leaves below see the
			// incoming parent.
			var elementValidationResult = CheckConstraints(null, new ParentInfo(value, null), document, new ValidationInfo { ElementName = "Address", ValidationType = "Address_6", Summary = "Adresa", Required = false, Constraints = "C0617" }, parentPath);
			if (elementValidationResult != null)
			{
				validationResult.Errors.AddRange(elementValidationResult.Errors);
			}

			// If no buyer field is filled, C0617 is the only check applied.
			if (!isUsed) return validationResult;

			// Leaves are checked in street, postcode, city, country order, which is also the order
			// of their errors in the result.
			var validationInfo = ValidationInfoDictionary["/GoodsShipment/Buyer/Address/streetAndNumber"];
			elementValidationResult = Validate(value.Buyer_Address_streetAndNumber, new ParentInfo(value, parent), document, validationInfo, parentPath_element);
			if (!elementValidationResult.IsValid)
			{
				validationResult.Errors.AddRange(elementValidationResult.Errors);
			}

			validationInfo = ValidationInfoDictionary["/GoodsShipment/Buyer/Address/postcode"];
			elementValidationResult = Validate(value.Buyer_Address_postcode, new ParentInfo(value, parent), document, validationInfo, parentPath_element);
			if (!elementValidationResult.IsValid)
			{
				validationResult.Errors.AddRange(elementValidationResult.Errors);
			}

			validationInfo = ValidationInfoDictionary["/GoodsShipment/Buyer/Address/city"];
			elementValidationResult = Validate(value.Buyer_Address_city, new ParentInfo(value, parent), document, validationInfo, parentPath_element);
			if (!elementValidationResult.IsValid)
			{
				validationResult.Errors.AddRange(elementValidationResult.Errors);
			}

			validationInfo = ValidationInfoDictionary["/GoodsShipment/Buyer/Address/country"];
			elementValidationResult = Validate(value.Buyer_Address_country, new ParentInfo(value, parent), document, validationInfo, parentPath_element);
			if (!elementValidationResult.IsValid)
			{
				validationResult.Errors.AddRange(elementValidationResult.Errors);
			}



			return validationResult;
		}
		#endregion
		#region Method Validate Seller_Address
		/// <summary>
		/// Seller counterpart of ValidateBuyer_AddressIsUsed, reading the Seller_Address
		/// properties.
		/// </summary>
		public static bool ValidateSeller_AddressIsUsed(this GoodsShipment value)
		{
			return (!string.IsNullOrEmpty(value.Seller_Address_streetAndNumber) ||
					 !string.IsNullOrEmpty(value.Seller_Address_postcode) ||
					 !string.IsNullOrEmpty(value.Seller_Address_city) ||
					 !string.IsNullOrEmpty(value.Seller_Address_country));
		}
			
		/// <summary>
		/// Same flow as ValidateBuyer_Address, using the Seller_Address properties, the Seller
		/// schema keys and ValidationType Address_7.
		/// </summary>
		public static ValidationResult ValidateSeller_Address(this GoodsShipment value, ParentInfo parent, DDovozCP document, string elementName, string parentPath)
		{
			ValidationResult validationResult = new ValidationResult();

			bool isUsed = ValidateSeller_AddressIsUsed(value);

			var parentPath_element = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");

			var elementValidationResult = CheckConstraints(null, new ParentInfo(value, null), document, new ValidationInfo { ElementName = "Address", ValidationType = "Address_7", Summary = "Adresa", Required = false, Constraints = "C0617" }, parentPath);
			if (elementValidationResult != null)
			{
				validationResult.Errors.AddRange(elementValidationResult.Errors);
			}

			if (!isUsed) return validationResult;

			var validationInfo = ValidationInfoDictionary["/GoodsShipment/Seller/Address/streetAndNumber"];
			elementValidationResult = Validate(value.Seller_Address_streetAndNumber, new ParentInfo(value, parent), document, validationInfo, parentPath_element);
			if (!elementValidationResult.IsValid)
			{
				validationResult.Errors.AddRange(elementValidationResult.Errors);
			}

			validationInfo = ValidationInfoDictionary["/GoodsShipment/Seller/Address/postcode"];
			elementValidationResult = Validate(value.Seller_Address_postcode, new ParentInfo(value, parent), document, validationInfo, parentPath_element);
			if (!elementValidationResult.IsValid)
			{
				validationResult.Errors.AddRange(elementValidationResult.Errors);
			}

			validationInfo = ValidationInfoDictionary["/GoodsShipment/Seller/Address/city"];
			elementValidationResult = Validate(value.Seller_Address_city, new ParentInfo(value, parent), document, validationInfo, parentPath_element);
			if (!elementValidationResult.IsValid)
			{
				validationResult.Errors.AddRange(elementValidationResult.Errors);
			}

			validationInfo = ValidationInfoDictionary["/GoodsShipment/Seller/Address/country"];
			elementValidationResult = Validate(value.Seller_Address_country, new ParentInfo(value, parent), document, validationInfo, parentPath_element);
			if (!elementValidationResult.IsValid)
			{
				validationResult.Errors.AddRange(elementValidationResult.Errors);
			}



			return validationResult;
		}
		#endregion
		#region Method Validate Exporter_Address
		/// <summary>
		/// Exporter counterpart of ValidateBuyer_AddressIsUsed, reading the Exporter_Address
		/// properties.
		/// </summary>
		public static bool ValidateExporter_AddressIsUsed(this GoodsShipment value)
		{
			return (!string.IsNullOrEmpty(value.Exporter_Address_streetAndNumber) ||
					 !string.IsNullOrEmpty(value.Exporter_Address_postcode) ||
					 !string.IsNullOrEmpty(value.Exporter_Address_city) ||
					 !string.IsNullOrEmpty(value.Exporter_Address_country));
		}
			
		/// <summary>
		/// Same flow as ValidateBuyer_Address, using the Exporter_Address properties, the Exporter
		/// schema keys and ValidationType Address_8.
		/// </summary>
		public static ValidationResult ValidateExporter_Address(this GoodsShipment value, ParentInfo parent, DDovozCP document, string elementName, string parentPath)
		{
			ValidationResult validationResult = new ValidationResult();

			bool isUsed = ValidateExporter_AddressIsUsed(value);

			var parentPath_element = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");

			var elementValidationResult = CheckConstraints(null, new ParentInfo(value, null), document, new ValidationInfo { ElementName = "Address", ValidationType = "Address_8", Summary = "Adresa", Required = false, Constraints = "C0617" }, parentPath);
			if (elementValidationResult != null)
			{
				validationResult.Errors.AddRange(elementValidationResult.Errors);
			}

			if (!isUsed) return validationResult;

			var validationInfo = ValidationInfoDictionary["/GoodsShipment/Exporter/Address/streetAndNumber"];
			elementValidationResult = Validate(value.Exporter_Address_streetAndNumber, new ParentInfo(value, parent), document, validationInfo, parentPath_element);
			if (!elementValidationResult.IsValid)
			{
				validationResult.Errors.AddRange(elementValidationResult.Errors);
			}

			validationInfo = ValidationInfoDictionary["/GoodsShipment/Exporter/Address/postcode"];
			elementValidationResult = Validate(value.Exporter_Address_postcode, new ParentInfo(value, parent), document, validationInfo, parentPath_element);
			if (!elementValidationResult.IsValid)
			{
				validationResult.Errors.AddRange(elementValidationResult.Errors);
			}

			validationInfo = ValidationInfoDictionary["/GoodsShipment/Exporter/Address/city"];
			elementValidationResult = Validate(value.Exporter_Address_city, new ParentInfo(value, parent), document, validationInfo, parentPath_element);
			if (!elementValidationResult.IsValid)
			{
				validationResult.Errors.AddRange(elementValidationResult.Errors);
			}

			validationInfo = ValidationInfoDictionary["/GoodsShipment/Exporter/Address/country"];
			elementValidationResult = Validate(value.Exporter_Address_country, new ParentInfo(value, parent), document, validationInfo, parentPath_element);
			if (!elementValidationResult.IsValid)
			{
				validationResult.Errors.AddRange(elementValidationResult.Errors);
			}



			return validationResult;
		}
		#endregion
		#region Method Validate TransportEquipment
		/// <summary>
		/// Returns true at the first used item. An empty list gives false, and a null list throws
		/// at the foreach.
		/// </summary>
		public static bool ValidateIsUsed(this List<TransportEquipment> value)
		{
			foreach (var item in value)
			{
				if (ValidateIsUsed(item))
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// An item is used if sequenceNumber is set, containerIdentificationNumber is non-empty, or
		/// its nested GoodsReference list reports use. An item carrying only goods references is
		/// therefore still validated.
		/// </summary>
		public static bool ValidateIsUsed(this TransportEquipment value) => (value.sequenceNumber != null || !string.IsNullOrEmpty(value.containerIdentificationNumber) || value.GoodsReference.ValidateIsUsed());
			
		/// <summary>
		/// Validates the TransportEquipment list of a GoodsShipment. Unlike the single groups,
		/// CheckConstraints gets the list itself and the incoming parent, with rules CN0446 and
		/// G0922. It still runs before the emptiness test, so an empty list is checked against
		/// those rules too.
		/// </summary>
		public static ValidationResult ValidateList(this List<TransportEquipment> value, GoodsShipment parentDataType, ParentInfo parent, DDovozCP document, string elementName, string parentPath)
		{
			ValidationResult validationResult = new ValidationResult();

			bool isUsed = ValidateIsUsed(value);

			var parentPath_element = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");

			var elementValidationResult = CheckConstraints(value, parent, document, new ValidationInfo { ElementName = "TransportEquipment", ValidationType = "TransportEquipment", Summary = "Přepravní zařízení", Required = false, Constraints = "CN0446,G0922" }, parentPath);
			if (elementValidationResult != null)
			{
				validationResult.Errors.AddRange(elementValidationResult.Errors);
			}

			// If no item is used, no item is visited.
			if (!isUsed) return validationResult;

			// Positions are 1-based and advance for every item, used or not, so reported indexes
			// match list positions. In [blank, filled], the filled item is validated as index 2,
			// and the blank one returns an empty result.
			int i = 1;
			foreach (var dataType in value)
			{
				// Each item receives the raw elementName and parentPath and builds its own element
				// path. Its ParentInfo wraps the list, not the GoodsShipment.
				elementValidationResult = Validate(dataType, parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, index: i);
				if (!elementValidationResult.IsValid)
				{
					validationResult.Errors.AddRange(elementValidationResult.Errors);
				}
				i++;
			}
			return validationResult;
		}

		/// <summary>
		/// Validates one TransportEquipment at 1-based position index. An unused item returns no
		/// errors. Otherwise sequenceNumber and containerIdentificationNumber are validated with
		/// parentIndex set, and the GoodsReference list goes to its own list validator.
		/// </summary>
		public static ValidationResult Validate(this TransportEquipment value, GoodsShipment parentDataType, ParentInfo parent, DDovozCP document, string elementName, string parentPath, int index)
		{
			ValidationResult validationResult = new ValidationResult();
			if (!ValidateIsUsed(value)) return validationResult;
			
			var parentPath_element = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");

			var validationInfo = ValidationInfoDictionary["/GoodsShipment/Consignment/TransportEquipment/sequenceNumber"];
			// The position travels as parentIndex and is not written into the leaf path.
			var elementValidationResult = Validate(value.sequenceNumber, new ParentInfo(value, parent), document, validationInfo, parentPath_element, parentIndex: index);
			if (!elementValidationResult.IsValid)
			{
				validationResult.Errors.AddRange(elementValidationResult.Errors);
			}

			validationInfo = ValidationInfoDictionary["/GoodsShipment/Consignment/TransportEquipment/containerIdentificationNumber"];
			elementValidationResult = Validate(value.containerIdentificationNumber, new ParentInfo(value, parent), document, validationInfo, parentPath_element, parentIndex: index);
			if (!elementValidationResult.IsValid)
			{
				validationResult.Errors.AddRange(elementValidationResult.Errors);
			}

			// Nested GoodsReference entries get an indexed path: if parentPath_element is P and
			// index is 3, their parentPath is P[3]. The equipment item is passed as the nested
			// list's parent data type, so those checks can look at the equipment they belong to.
			elementValidationResult = value.GoodsReference.ValidateList(value, new ParentInfo(value, parent), document, "GoodsReference", $"{parentPath_element}[{index}]");
			if (!elementValidationResult.IsValid)
			{
				validationResult.Errors.AddRange(elementValidationResult.Errors);
			}

			return validationResult;
		}
		#endregion
		#region Method Validate Consignment_LocationOfGoods
		/// <summary>
		/// LocationOfGoods is used when any of its five own strings is non-empty or any of its five
		/// sub-groups reports use. The predicates are evaluated left to right, and evaluation stops
		/// at the first true.
		/// </summary>
		public static bool ValidateConsignment_LocationOfGoodsIsUsed(this GoodsShipment value)
		{
			return (!string.IsNullOrEmpty(value.Consignment_LocationOfGoods_typeOfLocation) ||
					 !string.IsNullOrEmpty(value.Consignment_LocationOfGoods_qualifierOfIdentification) ||
					 !string.IsNullOrEmpty(value.Consignment_LocationOfGoods_authorisationNumber) ||
					 !string.IsNullOrEmpty(value.Consignment_LocationOfGoods_additionalIdentifier) ||
					 !string.IsNullOrEmpty(value.Consignment_LocationOfGoods_UNLOCODE) ||
					 value.ValidateConsignment_LocationOfGoods_CustomsOfficeIsUsed() ||
					 value.ValidateConsignment_LocationOfGoods_GNSSIsUsed() ||
					 value.ValidateConsignment_LocationOfGoods_EconomicOperatorIsUsed() ||
					 value.ValidateConsignment_LocationOfGoods_AddressIsUsed() ||
					 value.ValidateConsignment_LocationOfGoods_PostcodeAddressIsUsed());
		}
			
		/// <summary>
		/// Validates LocationOfGoods against group rules C0628, C0810, S0024 and R0597, then checks
		/// its five own strings, then its five sub-groups. The sub-groups are reached only when
		/// LocationOfGoods as a whole is used, and each sub-group then runs its own group check and
		/// its own emptiness test.
		/// </summary>
		public static ValidationResult ValidateConsignment_LocationOfGoods(this GoodsShipment value, ParentInfo parent, DDovozCP document, string elementName, string parentPath)
		{
			ValidationResult validationResult = new ValidationResult();

			bool isUsed = ValidateConsignment_LocationOfGoodsIsUsed(value);

			var parentPath_element = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");

			// The group check comes before the early return, so these four rules are applied to an
			// empty LocationOfGoods as well.
			var elementValidationResult = CheckConstraints(null, new ParentInfo(value, null), document, new ValidationInfo { ElementName = "LocationOfGoods", ValidationType = "LocationOfGoods", Summary = "Umístění zboží", Required = false, Constraints = "C0628,C0810,S0024,R0597" }, parentPath);
			if (elementValidationResult != null)
			{
				validationResult.Errors.AddRange(elementValidationResult.Errors);
			}

			// The sub-group predicates already fed isUsed, so a location filled only inside, say,
			// its GNSS part still reaches the leaf and sub-group checks.
			if (!isUsed) return validationResult;

			// The five own leaves share parentPath_element and have no index, because
			// LocationOfGoods is a single group.
			var validationInfo = ValidationInfoDictionary["/GoodsShipment/Consignment/LocationOfGoods/typeOfLocation"];
			elementValidationResult = Validate(value.Consignment_LocationOfGoods_typeOfLocation, new ParentInfo(value, parent), document, validationInfo, parentPath_element);
			if (!elementValidationResult.IsValid)
			{
				validationResult.Errors.AddRange(elementValidationResult.Errors);
			}

			validationInfo = ValidationInfoDictionary["/GoodsShipment/Consignment/LocationOfGoods/qualifierOfIdentification"];
			elementValidationResult = Validate(value.Consignment_LocationOfGoods_qualifierOfIdentification, new ParentInfo(value, parent), document, validationInfo, parentPath_element);
			if (!elementValidationResult.IsValid)
			{
				validationResult.Errors.AddRange(elementValidationResult.Errors);
			}

			validationInfo = ValidationInfoDictionary["/GoodsShipment/Consignment/LocationOfGoods/authorisationNumber"];
			elementValidationResult = Validate(value.Consignment_LocationOfGoods_authorisationNumber, new ParentInfo(value, parent), document, validationInfo, parentPath_element);
			if (!elementValidationResult.IsValid)
			{
				validationResult.Errors.AddRange(elementValidationResult.Errors);
			}

			validationInfo = ValidationInfoDictionary["/GoodsShipment/Consignment/LocationOfGoods/additionalIdentifier"];
			elementValidationResult = Validate(value.Consignment_LocationOfGoods_additionalIdentifier, new ParentInfo(value, parent), document, validationInfo, parentPath_element);
			if (!elementValidationResult.IsValid)
			{
				validationResult.Errors.AddRange(elementValidationResult.Errors);
			}

			validationInfo = ValidationInfoDictionary["/GoodsShipment/Consignment/LocationOfGoods/UNLOCODE"];
			elementValidationResult = Validate(value.Consignment_LocationOfGoods_UNLOCODE, new ParentInfo(value, parent), document, validationInfo, parentPath_element);
			if (!elementValidationResult.IsValid)
			{
				validationResult.Errors.AddRange(elementValidationResult.Errors);
			}

			// Each sub-group receives its full flattened name and this group's element path, and
			// builds its own path from that name the same way parentPath_element is built here.
			// Its errors therefore sit one level below LocationOfGoods.
			elementValidationResult = ValidateConsignment_LocationOfGoods_CustomsOffice(value, new ParentInfo(value, parent), document, "Consignment_LocationOfGoods_CustomsOffice", parentPath_element);
			if (!elementValidationResult.IsValid)
			{
				validationResult.Errors.AddRange(elementValidationResult.Errors);
			}

			elementValidationResult = ValidateConsignment_LocationOfGoods_GNSS(value, new ParentInfo(value, parent), document, "Consignment_LocationOfGoods_GNSS", parentPath_element);
			if (!elementValidationResult.IsValid)
			{
				validationResult.Errors.AddRange(elementValidationResult.Errors);
			}

			elementValidationResult = ValidateConsignment_LocationOfGoods_EconomicOperator(value, new ParentInfo(value, parent), document, "Consignment_LocationOfGoods_EconomicOperator", parentPath_element);
			if (!elementValidationResult.IsValid)
			{
				validationResult.Errors.AddRange(elementValidationResult.Errors);
			}

			elementValidationResult = ValidateConsignment_LocationOfGoods_Address(value, new ParentInfo(value, parent), document, "Consignment_LocationOfGoods_Address", parentPath_element);
			if (!elementValidationResult.IsValid)
			{
				validationResult.Errors.AddRange(elementValidationResult.Errors);
			}

			elementValidationResult = ValidateConsignment_LocationOfGoods_PostcodeAddress(value, new ParentInfo(value, parent), document, "Consignment_LocationOfGoods_PostcodeAddress", parentPath_element);
			if (!elementValidationResult.IsValid)
			{
				validationResult.Errors.AddRange(elementValidationResult.Errors);
			}



			return validationResult;
		}
		#endregion
		#region Method Validate ArrivalTransportMeans
		/// <summary>
		/// Returns true at the first used arrival means. An empty list gives false, and a null list
		/// throws at the foreach.
		/// </summary>
		public static bool ValidateIsUsed(this List<ArrivalTransportMeans> value)
		{
			foreach (var item in value)
			{
				if (ValidateIsUsed(item))
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// typeOfIdentification is compared with null, not tested for emptiness, so any assigned
		/// value counts as use.
		/// </summary>
		public static bool ValidateIsUsed(this ArrivalTransportMeans value) => (value.sequenceNumber != null || value.typeOfIdentification != null || !string.IsNullOrEmpty(value.identificationNumber));
			
		/// <summary>
		/// Follows the same list flow as the TransportEquipment list. Group rules C0623, C0646,
		/// SN0009, G0925 and GN0001 get the list and the incoming parent, and are checked before
		/// the emptiness test.
		/// </summary>
		public static ValidationResult ValidateList(this List<ArrivalTransportMeans> value, GoodsShipment parentDataType, ParentInfo parent, DDovozCP document, string elementName, string parentPath)
		{
			ValidationResult validationResult = new ValidationResult();

			bool isUsed = ValidateIsUsed(value);

			var parentPath_element = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");

			var elementValidationResult = CheckConstraints(value, parent, document, new ValidationInfo { ElementName = "ArrivalTransportMeans", ValidationType = "ArrivalTransportMeans", Summary = "Dopravní prostředek při příjezdu", Required = false, Constraints = "C0623,C0646,SN0009,G0925,GN0001" }, parentPath);
			if (elementValidationResult != null)
			{
				validationResult.Errors.AddRange(elementValidationResult.Errors);
			}

			if (!isUsed) return validationResult;

			// The index is 1-based and advances for every item, so positions stay aligned with the
			// list even when blank entries return nothing.
			int i = 1;
			foreach (var dataType in value)
			{
				elementValidationResult = Validate(dataType, parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, index: i);
				if (!elementValidationResult.IsValid)
				{
					validationResult.Errors.AddRange(elementValidationResult.Errors);
				}
				i++;
			}
			return validationResult;
		}

		/// <summary>
		/// Validates one arrival means at 1-based position index. An unused item returns an empty
		/// result. Otherwise its three leaves are validated with parentIndex, and there are no
		/// nested groups.
		/// </summary>
		public static ValidationResult Validate(this ArrivalTransportMeans value, GoodsShipment parentDataType, ParentInfo parent, DDovozCP document, string elementName, string parentPath, int index)
		{
			ValidationResult validationResult = new ValidationResult();
			if (!ValidateIsUsed(value)) return validationResult;

			var parentPath_element = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");

			var validationInfo = ValidationInfoDictionary["/GoodsShipment/Consignment/ArrivalTransportMeans/sequenceNumber"];
			var elementValidationResult = Validate(value.sequenceNumber, new ParentInfo(value, parent), document, validationInfo, parentPath_element, parentIndex: index);
			if (!elementValidationResult.IsValid)
			{
				validationResult.Errors.AddRange(elementValidationResult.Errors);
			}

			validationInfo = ValidationInfoDictionary["/GoodsShipment/Consignment/ArrivalTransportMeans/typeOfIdentification"];
			elementValidationResult = Validate(value.typeOfIdentification, new ParentInfo(value, parent), document, validationInfo, parentPath_element, parentIndex: index);
			if (!elementValidationResult.IsValid)
			{
				validationResult.Errors.AddRange(elementValidationResult.Errors);
			}

			validationInfo = ValidationInfoDictionary["/GoodsShipment/Consignment/ArrivalTransportMeans/identificationNumber"];
			elementValidationResult = Validate(value.identificationNumber, new ParentInfo(value, parent), document, validationInfo, parentPath_element, parentIndex: index);
			if (!elementValidationResult.IsValid)
			{
				validationResult.Errors.AddRange(elementValidationResult.Errors);
			}

			return validationResult;
		}
		#endregion
		#region Method Validate Consignment_ActiveBorderTransportMeans
		/// <summary>
		/// Only nationality decides whether the active border means is used.
		/// </summary>
		public static bool ValidateConsignment_ActiveBorderTransportMeansIsUsed(this GoodsShipment value)
		{
			return (!string.IsNullOrEmpty(value.Consignment_ActiveBorderTransportMeans_nationality));
		}
			
		/// <summary>
		/// Group rules C0810, C0931 and S0020 run even when nationality is empty. Nationality
		/// itself is validated only when present, with its ParentInfo chained to the caller's
		/// parent.
		/// </summary>
		public static ValidationResult ValidateConsignment_ActiveBorderTransportMeans(this GoodsShipment value, ParentInfo parent, DDovozCP document, string elementName, string parentPath)
		{
			ValidationResult validationResult = new ValidationResult();

			bool isUsed = ValidateConsignment_ActiveBorderTransportMeansIsUsed(value);

			var parentPath_element = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");

			var elementValidationResult = CheckConstraints(null, new ParentInfo(value, null), document, new ValidationInfo { ElementName = "ActiveBorderTransportMeans", ValidationType = "ActiveBorderTransportMeans", Summary = "Aktivní dopravní prostředek překračující hranici", Required = false, Constraints = "C0810,C0931,S0020" }, parentPath);
			if (elementValidationResult != null)
			{
				validationResult.Errors.AddRange(elementValidationResult.Errors);
			}

			if (!isUsed) return validationResult;

			var validationInfo = ValidationInfoDictionary["/GoodsShipment/Consignment/ActiveBorderTransportMeans/nationality"];
			elementValidationResult = Validate(value.Consignment_ActiveBorderTransportMeans_nationality, new ParentInfo(value, parent), document, validationInfo, parentPath_element);
			if (!elementValidationResult.IsValid)
			{
				validationResult.Errors.AddRange(elementValidationResult.Errors);
			}



			return validationResult;
		}
		#endregion

		#endregion
	}
}
