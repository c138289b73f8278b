/*
 * Validates the house-consignment parts of a TETDU declaration model. These are the consignor and
 * consignee address and contact person groups stored as flat fields on TETDU, the seals of
 * transport equipment, and the consignor, consignee, departure transport means, additional supply
 * chain actors, previous documents and supporting documents of a HouseConsignment. Each group
 * validator runs CheckConstraints with an inline ValidationInfo and returns early if none of its
 * fields is filled. Otherwise it validates each field against the ValidationInfoDictionary entry
 * for that field's path and appends failures to one ValidationResult. List validators follow the
 * same pattern for the whole list, then call the item validator with a 1-based position, and the
 * IsUsed helpers decide emptiness for both.
 */
using System.Collections.Generic;
using ZallaDor.PostLine.DataEF.Validations;
using ZallaDor.PostLine.DataEF.Extensions;

using Model = ZallaDor.PostLine.DataEF.Models.TETDU;

namespace ZallaDor.PostLine.DataEF.Validations
{
	public static partial class CZ087C_Validation
	{
		/// <summary>
		/// Checks the consignor address held as flat Consignment_Consignor_Address_* fields on the
		/// TETDU root. Here value and document are both TETDU, and each field validation gets a
		/// ParentInfo built from value alone.
		/// </summary>
		public static ValidationResult ValidateConsignment_Consignor_Address(this Model.TETDU value, ParentInfo parent, Model.TETDU document, string elementName, string parentPath) {
			ValidationResult result = new ValidationResult();
			#region [Consignment_Consignor_Address - ADRESA]
			// Computed before any check so that the early return below can skip field validation
			// when all four address fields are null or empty.
			bool isParentUsed = ValidateConsignment_Consignor_AddressIsUsed(value);
			ValidationResult tempResult;
			// Path handed to the field validators: parentPath, a slash, then whatever
			// ExtractSubstringAfterLastDelimiter returns for elementName with the underscore
			// delimiter. The group's own constraint check below still receives parentPath, not
			// this path.
			var elementPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
			// Group-level rule set: this inline ValidationInfo carries the constraint code that
			// CheckConstraints evaluates for the Address element. Required is false, so the group
			// may be left empty.
			ValidationInfo info = new ValidationInfo { ElementName = "Address", ValidationType = "Address", Summary = "ADRESA", Required = false, Constraints = "C0250" };
			// Runs with a null value, so the check works from the ParentInfo and the document
			// rather than from a field value. It runs whether or not the address is filled.
			tempResult = CheckConstraints(null, new ParentInfo(value), document, info, parentPath);
			// CheckConstraints may return null when it has nothing to report, so its result is
			// tested for null here. The field-level Validate results below are read without such a
			// test.
			if(tempResult != null)
				result.Errors.AddRange(tempResult.Errors);
			// Empty group: only group-level constraint errors are returned. For example, all four
			// fields null gives isParentUsed false, so no field validator is called.
			if (!isParentUsed) return result;
			#region streetAndNumber: Consignment_Consignor_Address_streetAndNumber (an..35)
			// Per-field rules are looked up in ValidationInfoDictionary, keyed by the element's
			// slash path from the Consignment root.
			info = ValidationInfoDictionary["/Consignment/Consignor/Address/streetAndNumber"];
			tempResult = Validate(value.Consignment_Consignor_Address_streetAndNumber, new ParentInfo(value), document, info, elementPath);
			// Errors are appended only from invalid results, so the final list follows the field
			// order streetAndNumber, postcode, city, country.
			if(!tempResult.IsValid)
				result.Errors.AddRange(tempResult.Errors);
			#endregion
			#region postcode: Consignment_Consignor_Address_postcode (an..9)
			info = ValidationInfoDictionary["/Consignment/Consignor/Address/postcode"];
			tempResult = Validate(value.Consignment_Consignor_Address_postcode, new ParentInfo(value), document, info, elementPath);
			if(!tempResult.IsValid)
				result.Errors.AddRange(tempResult.Errors);
			#endregion
			#region city: Consignment_Consignor_Address_city (an..35)
			info = ValidationInfoDictionary["/Consignment/Consignor/Address/city"];
			tempResult = Validate(value.Consignment_Consignor_Address_city, new ParentInfo(value), document, info, elementPath);
			if(!tempResult.IsValid)
				result.Errors.AddRange(tempResult.Errors);
			#endregion
			#region country: Consignment_Consignor_Address_country (a2)
			info = ValidationInfoDictionary["/Consignment/Consignor/Address/country"];
			tempResult = Validate(value.Consignment_Consignor_Address_country, new ParentInfo(value), document, info, elementPath);
			if(!tempResult.IsValid)
				result.Errors.AddRange(tempResult.Errors);
			#endregion
			#endregion
			return result;
		}
		/// <summary>
		/// An address counts as used when at least one of its four string fields is non-null and
		/// non-empty. Whitespace-only text counts as used because string.IsNullOrEmpty does not
		/// trim. Example: only country set gives true, so all four fields are then validated.
		/// </summary>
		public static bool ValidateConsignment_Consignor_AddressIsUsed(this Model.TETDU value) {
			return !string.IsNullOrEmpty(value.Consignment_Consignor_Address_streetAndNumber)
				|| !string.IsNullOrEmpty(value.Consignment_Consignor_Address_postcode)
				|| !string.IsNullOrEmpty(value.Consignment_Consignor_Address_city)
				|| !string.IsNullOrEmpty(value.Consignment_Consignor_Address_country);
		}
		/// <summary>
		/// Same flow as the consignor address, applied to the three contact person fields on TETDU:
		/// name, phoneNumber and eMailAddress.
		/// </summary>
		public static ValidationResult ValidateConsignment_Consignor_ContactPerson(this Model.TETDU value, ParentInfo parent, Model.TETDU document, string elementName, string parentPath) {
			ValidationResult result = new ValidationResult();
			#region [Consignment_Consignor_ContactPerson - KONTAKTNÍ OSOBA]
			bool isParentUsed = ValidateConsignment_Consignor_ContactPersonIsUsed(value);
			ValidationResult tempResult;
			var elementPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
			// ValidationType and the constraint code differ from the Address groups; both are
			// passed unchanged to CheckConstraints.
			ValidationInfo info = new ValidationInfo { ElementName = "ContactPerson", ValidationType = "ContactPerson_4", Summary = "KONTAKTNÍ OSOBA", Required = false, Constraints = "G0105" };
			tempResult = CheckConstraints(null, new ParentInfo(value), document, info, parentPath);
			if(tempResult != null)
				result.Errors.AddRange(tempResult.Errors);
			// A contact person with name, phone and e-mail all empty skips the three field checks
			// below and returns only group-level errors.
			if (!isParentUsed) return result;
			#region name: Consignment_Consignor_ContactPerson_name (an..35)
			info = ValidationInfoDictionary["/Consignment/Consignor/ContactPerson/name"];
			tempResult = Validate(value.Consignment_Consignor_ContactPerson_name, new ParentInfo(value), document, info, elementPath);
			if(!tempResult.IsValid)
				result.Errors.AddRange(tempResult.Errors);
			#endregion
			#region phoneNumber: Consignment_Consignor_ContactPerson_phoneNumber (an..17)
			info = ValidationInfoDictionary["/Consignment/Consignor/ContactPerson/phoneNumber"];
			tempResult = Validate(value.Consignment_Consignor_ContactPerson_phoneNumber, new ParentInfo(value), document, info, elementPath);
			if(!tempResult.IsValid)
				result.Errors.AddRange(tempResult.Errors);
			#endregion
			#region eMailAddress: Consignment_Consignor_ContactPerson_eMailAddress (an..50)
			info = ValidationInfoDictionary["/Consignment/Consignor/ContactPerson/eMailAddress"];
			tempResult = Validate(value.Consignment_Consignor_ContactPerson_eMailAddress, new ParentInfo(value), document, info, elementPath);
			if(!tempResult.IsValid)
				result.Errors.AddRange(tempResult.Errors);
			#endregion
			#endregion
			return result;
		}
		/// <summary>
		/// Used when any of the three string fields is non-empty.
		/// </summary>
		public static bool ValidateConsignment_Consignor_ContactPersonIsUsed(this Model.TETDU value) {
			return !string.IsNullOrEmpty(value.Consignment_Consignor_ContactPerson_name)
				|| !string.IsNullOrEmpty(value.Consignment_Consignor_ContactPerson_phoneNumber)
				|| !string.IsNullOrEmpty(value.Consignment_Consignor_ContactPerson_eMailAddress);
		}
		/// <summary>
		/// Consignee counterpart of the consignor address validator, reading the
		/// Consignment_Consignee_Address_* fields. It uses the same constraint code but
		/// ValidationType Address_1.
		/// </summary>
		public static ValidationResult ValidateConsignment_Consignee_Address(this Model.TETDU value, ParentInfo parent, Model.TETDU document, string elementName, string parentPath) {
			ValidationResult result = new ValidationResult();
			#region [Consignment_Consignee_Address - ADRESA]
			bool isParentUsed = ValidateConsignment_Consignee_AddressIsUsed(value);
			ValidationResult tempResult;
			var elementPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
			ValidationInfo info = new ValidationInfo { ElementName = "Address", ValidationType = "Address_1", Summary = "ADRESA", Required = false, Constraints = "C0250" };
			tempResult = CheckConstraints(null, new ParentInfo(value), document, info, parentPath);
			if(tempResult != null)
				result.Errors.AddRange(tempResult.Errors);
			// Returns only group-level constraint errors when street, postcode, city and country
			// are all empty.
			if (!isParentUsed) return result;
			#region streetAndNumber: Consignment_Consignee_Address_streetAndNumber (an..35)
			info = ValidationInfoDictionary["/Consignment/Consignee/Address/streetAndNumber"];
			tempResult = Validate(value.Consignment_Consignee_Address_streetAndNumber, new ParentInfo(value), document, info, elementPath);
			if(!tempResult.IsValid)
				result.Errors.AddRange(tempResult.Errors);
			#endregion
			#region postcode: Consignment_Consignee_Address_postcode (an..9)
			info = ValidationInfoDictionary["/Consignment/Consignee/Address/postcode"];
			tempResult = Validate(value.Consignment_Consignee_Address_postcode, new ParentInfo(value), document, info, elementPath);
			if(!tempResult.IsValid)
				result.Errors.AddRange(tempResult.Errors);
			#endregion
			#region city: Consignment_Consignee_Address_city (an..35)
			info = ValidationInfoDictionary["/Consignment/Consignee/Address/city"];
			tempResult = Validate(value.Consignment_Consignee_Address_city, new ParentInfo(value), document, info, elementPath);
			if(!tempResult.IsValid)
				result.Errors.AddRange(tempResult.Errors);
			#endregion
			#region country: Consignment_Consignee_Address_country (a2)
			info = ValidationInfoDictionary["/Consignment/Consignee/Address/country"];
			tempResult = Validate(value.Consignment_Consignee_Address_country, new ParentInfo(value), document, info, elementPath);
			if(!tempResult.IsValid)
				result.Errors.AddRange(tempResult.Errors);
			#endregion
			#endregion
			return result;
		}
		/// <summary>
		/// Same four-field emptiness rule as the consignor address.
		/// </summary>
		public static bool ValidateConsignment_Consignee_AddressIsUsed(this Model.TETDU value) {
			return !string.IsNullOrEmpty(value.Consignment_Consignee_Address_streetAndNumber)
				|| !string.IsNullOrEmpty(value.Consignment_Consignee_Address_postcode)
				|| !string.IsNullOrEmpty(value.Consignment_Consignee_Address_city)
				|| !string.IsNullOrEmpty(value.Consignment_Consignee_Address_country);
		}
		/// <summary>
		/// Validates the seal list of a transport equipment: first constraints for the list as a
		/// whole, then each seal with its 1-based position. parentDataType is passed through to
		/// each item unchanged.
		/// </summary>
		public static ValidationResult ValidateList(this List<Model.Seal> value, Model.TransportEquipment parentDataType, ParentInfo parent, Model.TETDU document, string elementName, string parentPath) {
			ValidationResult result = new ValidationResult();
			#region [Consignment_TransportEquipment - DOPRAVNÍ ZAŘÍZENÍ]
			// Evaluated before the constraint check. The list must not be null, since
			// ValidateIsUsed iterates it with foreach.
			bool isUsed = value.ValidateIsUsed();
			var elementPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
			ValidationResult tempResult;
			//CONDITIONAL CHECKING FOR TYPE "Seal"
			ValidationInfo info = new ValidationInfo { ElementName = "Seal", ValidationType = "Seal", Summary = "ZÁVĚRA", Required = false, Constraints = "C0569" };
			// Unlike the group validators, this passes the list itself as value and forwards the
			// incoming parent unchanged, so the list-level constraints receive the items.
			tempResult = CheckConstraints(value, parent, document, info, parentPath);
			if (tempResult != null)
				result.Errors.AddRange(tempResult.Errors);
			//VALIDATING ONLY IF LIST IS USED
			if (!isUsed) return result;
			// The position counter starts at 1 and advances for every item, used or not, so an
			// item's index always equals its place in the list. Example: [blank seal, seal with
			// identifier] validates only the second seal, with index 2.
			int seal_Index = 1;
			foreach (var item in value) {
				// Each item gets a ParentInfo linking the list and the incoming parent, plus the
				// original elementName and parentPath, and builds its own element path from them.
				tempResult = item.Validate(parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, seal_Index);
				if (!tempResult.IsValid)
					result.Errors.AddRange(tempResult.Errors);
				seal_Index++;
			}
			#endregion
			return result;
		}
		/// <summary>
		/// Validates one seal. No item-level CheckConstraints call is made; a seal's own checks are
		/// the two field validations below.
		/// </summary>
		public static ValidationResult Validate(this Model.Seal value, Model.TransportEquipment parentDataType, ParentInfo parent, Model.TETDU document, string elementName, string parentPath, int index) {
			ValidationResult result = new ValidationResult();
			#region [Seal - ZÁVĚRA]
			// A seal with no sequence number and an empty identifier returns an empty result, so
			// blank entries in the list add no errors.
			if (!value.ValidateIsUsed()) return result;
			//REQUIRED OR CONDITIONAL FIELDS
			ValidationResult tempResult;
			ValidationInfo info;
			var elementPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
			#region sequenceNumber: Consignment_TransportEquipment_Seal_sequenceNumber (n..3)
			info = ValidationInfoDictionary["/Consignment/TransportEquipment/Seal/sequenceNumber"];
			// The index overload of Validate receives the seal's position and a ParentInfo built
			// from the seal and the ParentInfo that the list passed in.
			tempResult = Validate(value.sequenceNumber, new ParentInfo(value, parent), document, info, elementPath, index);
			if(!tempResult.IsValid)
				result.Errors.AddRange(tempResult.Errors);
			#endregion
			#region identifier: Consignment_TransportEquipment_Seal_identifier (an..35)
			info = ValidationInfoDictionary["/Consignment/TransportEquipment/Seal/identifier"];
			tempResult = Validate(value.identifier, new ParentInfo(value, parent), document, info, elementPath, index);
			if(!tempResult.IsValid)
				result.Errors.AddRange(tempResult.Errors);
			#endregion
			#endregion
			return result;
		}
		/// <summary>
		/// Returns true as soon as one seal is used. An empty list gives false, so ValidateList
		/// skips item validation and returns only list-level constraint errors.
		/// </summary>
		public static bool ValidateIsUsed(this List<Model.Seal> value) {
			foreach (var item in value)
				if (item.ValidateIsUsed()) return true;
			return false;
		}
		/// <summary>
		/// sequenceNumber is nullable, so HasValue marks it present even when the number is 0.
		/// </summary>
		public static bool ValidateIsUsed(this Model.Seal value) {
			return value.sequenceNumber.HasValue
				|| !string.IsNullOrEmpty(value.identifier);
		}
		/// <summary>
		/// Validates the consignor of a house consignment: first its own identificationNumber and
		/// name, then the Address and ContactPerson sub-groups, all nested under this consignor's
		/// element path.
		/// </summary>
		public static ValidationResult ValidateConsignor(this Model.HouseConsignment value, ParentInfo parent, Model.TETDU document, string elementName, string parentPath) {
			ValidationResult result = new ValidationResult();
			#region [Consignment_HouseConsignment_Consignor - ODESÍLATEL]
			// Includes the sub-groups (see ValidateConsignorIsUsed), so a consignor that has only
			// address or contact data still has its identificationNumber and name validated.
			bool isParentUsed = ValidateConsignorIsUsed(value);
			ValidationResult tempResult;
			var elementPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
			// Three comma-separated constraint codes are handed to CheckConstraints for the whole
			// consignor group.
			ValidationInfo info = new ValidationInfo { ElementName = "Consignor", ValidationType = "Consignor_1", Summary = "ODESÍLATEL", Required = false, Constraints = "C0349,R0506,G0123" };
			// The group check gets a ParentInfo of the house consignment alone, while the field
			// checks below pair value with the incoming parent.
			tempResult = CheckConstraints(null, new ParentInfo(value), document, info, parentPath);
			if(tempResult != null)
				result.Errors.AddRange(tempResult.Errors);
			if (!isParentUsed) return result;
			#region identificationNumber: Consignment_HouseConsignment_Consignor_identificationNumber (an..11)
			info = ValidationInfoDictionary["/Consignment/HouseConsignment/Consignor/identificationNumber"];
			// Unlike the TETDU-level address validators, which pass value alone, these field
			// checks chain value with parent in their ParentInfo.
			tempResult = Validate(value.Consignor_identificationNumber, new ParentInfo(value, parent), document, info, elementPath);
			if(!tempResult.IsValid)
				result.Errors.AddRange(tempResult.Errors);
			#endregion
			#region name: Consignment_HouseConsignment_Consignor_name (an..35)
			info = ValidationInfoDictionary["/Consignment/HouseConsignment/Consignor/name"];
			tempResult = Validate(value.Consignor_name, new ParentInfo(value, parent), document, info, elementPath);
			if(!tempResult.IsValid)
				result.Errors.AddRange(tempResult.Errors);
			#endregion
			#region Sub-Group: Consignment_HouseConsignment_Consignor_Address - ADRESA
			// Sub-group validators take this consignor's elementPath as their parentPath, so their
			// paths nest one level deeper. The sub-group name passed as elementName supplies their
			// last path segment.
			tempResult = ValidateConsignor_Address(value, new ParentInfo(value, parent), document, "Consignor_Address", elementPath ?? "");
			if (!tempResult.IsValid)
				result.Errors.AddRange(tempResult.Errors);
			#endregion
			#region Sub-Group: Consignment_HouseConsignment_Consignor_ContactPerson - KONTAKTNÍ OSOBA
			// ContactPerson is validated after Address, so its errors follow the address errors in
			// the result.
			tempResult = ValidateConsignor_ContactPerson(value, new ParentInfo(value, parent), document, "Consignor_ContactPerson", elementPath ?? "");
			if (!tempResult.IsValid)
				result.Errors.AddRange(tempResult.Errors);
			#endregion
			#endregion
			return result;
		}
		/// <summary>
		/// Used when the identification number or name is non-empty, or when
		/// ValidateConsignor_AddressIsUsed or ValidateConsignor_ContactPersonIsUsed returns true
		/// for this house consignment.
		/// </summary>
		public static bool ValidateConsignorIsUsed(this Model.HouseConsignment value) {
			return !string.IsNullOrEmpty(value.Consignor_identificationNumber)
				|| !string.IsNullOrEmpty(value.Consignor_name)
				|| value.ValidateConsignor_AddressIsUsed()
				|| value.ValidateConsignor_ContactPersonIsUsed();
		}
		/// <summary>
		/// Consignee counterpart of ValidateConsignor, with its own constraint codes and only an
		/// Address sub-group; no contact person is checked here.
		/// </summary>
		public static ValidationResult ValidateConsignee(this Model.HouseConsignment value, ParentInfo parent, Model.TETDU document, string elementName, string parentPath) {
			ValidationResult result = new ValidationResult();
			#region [Consignment_HouseConsignment_Consignee - PŘÍJEMCE]
			bool isParentUsed = ValidateConsigneeIsUsed(value);
			ValidationResult tempResult;
			var elementPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
			ValidationInfo info = new ValidationInfo { ElementName = "Consignee", ValidationType = "Consignee_1", Summary = "PŘÍJEMCE", Required = false, Constraints = "R0506,G0062,G0001" };
			tempResult = CheckConstraints(null, new ParentInfo(value), document, info, parentPath);
			if(tempResult != null)
				result.Errors.AddRange(tempResult.Errors);
			// An empty consignee skips both field checks and the Address sub-group.
			if (!isParentUsed) return result;
			#region identificationNumber: Consignment_HouseConsignment_Consignee_identificationNumber (an..20)
			info = ValidationInfoDictionary["/Consignment/HouseConsignment/Consignee/identificationNumber"];
			tempResult = Validate(value.Consignee_identificationNumber, new ParentInfo(value, parent), document, info, elementPath);
			if(!tempResult.IsValid)
				result.Errors.AddRange(tempResult.Errors);
			#endregion
			#region name: Consignment_HouseConsignment_Consignee_name (an..35)
			info = ValidationInfoDictionary["/Consignment/HouseConsignment/Consignee/name"];
			tempResult = Validate(value.Consignee_name, new ParentInfo(value, parent), document, info, elementPath);
			if(!tempResult.IsValid)
				result.Errors.AddRange(tempResult.Errors);
			#endregion
			#region Sub-Group: Consignment_HouseConsignment_Consignee_Address - ADRESA
			// The Address sub-group is checked even when identificationNumber and name are empty,
			// as long as the consignee counts as used.
			tempResult = ValidateConsignee_Address(value, new ParentInfo(value, parent), document, "Consignee_Address", elementPath ?? "");
			if (!tempResult.IsValid)
				result.Errors.AddRange(tempResult.Errors);
			#endregion
			#endregion
			return result;
		}
		/// <summary>
		/// Address use alone is enough to mark the consignee as used.
		/// </summary>
		public static bool ValidateConsigneeIsUsed(this Model.HouseConsignment value) {
			return !string.IsNullOrEmpty(value.Consignee_identificationNumber)
				|| !string.IsNullOrEmpty(value.Consignee_name)
				|| value.ValidateConsignee_AddressIsUsed();
		}
		/// <summary>
		/// Validates the additional supply chain actor list of a house consignment in the same way
		/// as the seal list: list-level constraints, an emptiness check, then every item with a
		/// 1-based index.
		/// </summary>
		public static ValidationResult ValidateList(this List<Model.AdditionalSupplyChainActor> value, Model.HouseConsignment parentDataType, ParentInfo parent, Model.TETDU document, string elementName, string parentPath) {
			ValidationResult result = new ValidationResult();
			#region [Consignment_HouseConsignment - DOMLUVA O PŘEPRAVĚ]
			bool isUsed = value.ValidateIsUsed();
			var elementPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
			ValidationResult tempResult;
			//CONDITIONAL CHECKING FOR TYPE "AdditionalSupplyChainActor"
			ValidationInfo info = new ValidationInfo { ElementName = "AdditionalSupplyChainActor", ValidationType = "AdditionalSupplyChainActor_1", Summary = "DALŠÍ ÚČASTNÍK DODAVATELSKÉHO ŘETĚZCE", Required = false, Constraints = "G0825" };
			// Receives the actor list and the incoming parent, and runs even when every actor is
			// blank.
			tempResult = CheckConstraints(value, parent, document, info, parentPath);
			if (tempResult != null)
				result.Errors.AddRange(tempResult.Errors);
			//VALIDATING ONLY IF LIST IS USED
			if (!isUsed) return result;
			// The counter increments after each item, so the third actor gets index 3 even if the
			// first two were blank and skipped inside Validate.
			int additionalSupplyChainActor_Index = 1;
			foreach (var item in value) {
				tempResult = item.Validate(parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, additionalSupplyChainActor_Index);
				if (!tempResult.IsValid)
					result.Errors.AddRange(tempResult.Errors);
				additionalSupplyChainActor_Index++;
			}
			#endregion
			return result;
		}
		/// <summary>
		/// Validates one actor's sequenceNumber, role and identificationNumber in that order. All
		/// three checks are skipped when ValidateIsUsed reports the actor as empty.
		/// </summary>
		public static ValidationResult Validate(this Model.AdditionalSupplyChainActor value, Model.HouseConsignment parentDataType, ParentInfo parent, Model.TETDU document, string elementName, string parentPath, int index) {
			ValidationResult result = new ValidationResult();
			#region [AdditionalSupplyChainActor - DALŠÍ ÚČASTNÍK DODAVATELSKÉHO ŘETĚZCE]
			if (!value.ValidateIsUsed()) return result;
			//REQUIRED OR CONDITIONAL FIELDS
			ValidationResult tempResult;
			ValidationInfo info;
			var elementPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
			#region sequenceNumber: Consignment_HouseConsignment_AdditionalSupplyChainActor_sequenceNumber (n..4)
			info = ValidationInfoDictionary["/Consignment/HouseConsignment/AdditionalSupplyChainActor/sequenceNumber"];
			// The actor's list position travels with each field check, next to a ParentInfo of the
			// actor and the list-level parent.
			tempResult = Validate(value.sequenceNumber, new ParentInfo(value, parent), document, info, elementPath, index);
			if(!tempResult.IsValid)
				result.Errors.AddRange(tempResult.Errors);
			#endregion
			#region role: Consignment_HouseConsignment_AdditionalSupplyChainActor_role (an..3)
			info = ValidationInfoDictionary["/Consignment/HouseConsignment/AdditionalSupplyChainActor/role"];
			tempResult = Validate(value.role, new ParentInfo(value, parent), document, info, elementPath, index);
			if(!tempResult.IsValid)
				result.Errors.AddRange(tempResult.Errors);
			#endregion
			#region identificationNumber: Consignment_HouseConsignment_AdditionalSupplyChainActor_identificationNumber (an..20)
			info = ValidationInfoDictionary["/Consignment/HouseConsignment/AdditionalSupplyChainActor/identificationNumber"];
			tempResult = Validate(value.identificationNumber, new ParentInfo(value, parent), document, info, elementPath, index);
			if(!tempResult.IsValid)
				result.Errors.AddRange(tempResult.Errors);
			#endregion
			#endregion
			return result;
		}
		/// <summary>
		/// Validates the departure transport means held as flat DepartureTransportMeans_* fields on
		/// the house consignment.
		/// </summary>
		public static ValidationResult ValidateDepartureTransportMeans(this Model.HouseConsignment value, ParentInfo parent, Model.TETDU document, string elementName, string parentPath) {
			ValidationResult result = new ValidationResult();
			#region [Consignment_HouseConsignment_DepartureTransportMeans - DOPRAVNÍ PROSTŘEDEK PŘI ODJEZDU]
			// Called as an extension method here, unlike the other group validators, but the call
			// resolves to the same static method.
			bool isParentUsed = value.ValidateDepartureTransportMeansIsUsed();
			ValidationResult tempResult;
			var elementPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
			ValidationInfo info = new ValidationInfo { ElementName = "DepartureTransportMeans", ValidationType = "DepartureTransportMeans_1", Summary = "DOPRAVNÍ PROSTŘEDEK PŘI ODJEZDU", Required = false, Constraints = "R0506,G0119" };
			// Constraint codes for the whole group are checked before the emptiness test, so they
			// apply even to an empty group.
			tempResult = CheckConstraints(null, new ParentInfo(value), document, info, parentPath);
			if(tempResult != null)
				result.Errors.AddRange(tempResult.Errors);
			if (!isParentUsed) return result;
			#region sequenceNumber: Consignment_HouseConsignment_DepartureTransportMeans_sequenceNumber (n2)
			info = ValidationInfoDictionary["/Consignment/HouseConsignment/DepartureTransportMeans/sequenceNumber"];
			// sequenceNumber and typeOfIdentification are nullable values rather than strings, as
			// ValidateDepartureTransportMeansIsUsed reads them through HasValue.
			tempResult = Validate(value.DepartureTransportMeans_sequenceNumber, new ParentInfo(value, parent), document, info, elementPath);
			if(!tempResult.IsValid)
				result.Errors.AddRange(tempResult.Errors);
			#endregion
			#region typeOfIdentification: Consignment_HouseConsignment_DepartureTransportMeans_typeOfIdentification (an1)
			info = ValidationInfoDictionary["/Consignment/HouseConsignment/DepartureTransportMeans/typeOfIdentification"];
			tempResult = Validate(value.DepartureTransportMeans_typeOfIdentification, new ParentInfo(value, parent), document, info, elementPath);
			if(!tempResult.IsValid)
				result.Errors.AddRange(tempResult.Errors);
			#endregion
			#region identificationNumber: Consignment_HouseConsignment_DepartureTransportMeans_identificationNumber (an..27)
			info = ValidationInfoDictionary["/Consignment/HouseConsignment/DepartureTransportMeans/identificationNumber"];
			tempResult = Validate(value.DepartureTransportMeans_identificationNumber, new ParentInfo(value, parent), document, info, elementPath);
			if(!tempResult.IsValid)
				result.Errors.AddRange(tempResult.Errors);
			#endregion
			#region nationality: Consignment_HouseConsignment_DepartureTransportMeans_nationality (an..16)
			info = ValidationInfoDictionary["/Consignment/HouseConsignment/DepartureTransportMeans/nationality"];
			tempResult = Validate(value.DepartureTransportMeans_nationality, new ParentInfo(value, parent), document, info, elementPath);
			if(!tempResult.IsValid)
				result.Errors.AddRange(tempResult.Errors);
			#endregion
			#endregion
			return result;
		}
		/// <summary>
		/// Any one of the four fields marks the group as used. A typeOfIdentification that has a
		/// value counts even when the other three are empty.
		/// </summary>
		public static bool ValidateDepartureTransportMeansIsUsed(this Model.HouseConsignment value) {
			return value.DepartureTransportMeans_sequenceNumber.HasValue
												|| value.DepartureTransportMeans_typeOfIdentification.HasValue
												|| !string.IsNullOrEmpty(value.DepartureTransportMeans_identificationNumber)
												|| !string.IsNullOrEmpty(value.DepartureTransportMeans_nationality);
		}
		/// <summary>
		/// Validates the previous document list of a house consignment. The inline ValidationInfo
		/// below lists three constraint codes for the list as a whole.
		/// </summary>
		public static ValidationResult ValidateList(this List<Model.PreviousDocument> value, Model.HouseConsignment parentDataType, ParentInfo parent, Model.TETDU document, string elementName, string parentPath) {
			ValidationResult result = new ValidationResult();
			#region [Consignment_HouseConsignment - DOMLUVA O PŘEPRAVĚ]
			bool isUsed = value.ValidateIsUsed();
			var elementPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
			ValidationResult tempResult;
			//CONDITIONAL CHECKING FOR TYPE "PreviousDocument"
			ValidationInfo info = new ValidationInfo { ElementName = "PreviousDocument", ValidationType = "PreviousDocument_1", Summary = "PŘEDCHOZÍ DOKLAD", Required = false, Constraints = "G0026,RN064,RN065" };
			tempResult = CheckConstraints(value, parent, document, info, parentPath);
			if (tempResult != null)
				result.Errors.AddRange(tempResult.Errors);
			//VALIDATING ONLY IF LIST IS USED
			if (!isUsed) return result;
			// Example: three previous documents get indices 1, 2 and 3, in list order.
			int previousDocument_Index = 1;
			foreach (var item in value) {
				tempResult = item.Validate(parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, previousDocument_Index);
				if (!tempResult.IsValid)
					result.Errors.AddRange(tempResult.Errors);
				previousDocument_Index++;
			}
			#endregion
			return result;
		}
		/// <summary>
		/// Validates sequenceNumber, type, referenceNumber and complementOfInformation of one used
		/// previous document, each with the document's list position.
		/// </summary>
		public static ValidationResult Validate(this Model.PreviousDocument value, Model.HouseConsignment parentDataType, ParentInfo parent, Model.TETDU document, string elementName, string parentPath, int index) {
			ValidationResult result = new ValidationResult();
			#region [PreviousDocument - PŘEDCHOZÍ DOKLAD]
			// A previous document whose ValidateIsUsed returns false contributes no errors.
			if (!value.ValidateIsUsed()) return result;
			//REQUIRED OR CONDITIONAL FIELDS
			ValidationResult tempResult;
			ValidationInfo info;
			var elementPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
			#region sequenceNumber: Consignment_HouseConsignment_PreviousDocument_sequenceNumber (n..3)
			info = ValidationInfoDictionary["/Consignment/HouseConsignment/PreviousDocument/sequenceNumber"];
			tempResult = Validate(value.sequenceNumber, new ParentInfo(value, parent), document, info, elementPath, index);
			if(!tempResult.IsValid)
				result.Errors.AddRange(tempResult.Errors);
			#endregion
			#region type: Consignment_HouseConsignment_PreviousDocument_type (an3)
			info = ValidationInfoDictionary["/Consignment/HouseConsignment/PreviousDocument/type"];
			tempResult = Validate(value.type, new ParentInfo(value, parent), document, info, elementPath, index);
			if(!tempResult.IsValid)
				result.Errors.AddRange(tempResult.Errors);
			#endregion
			#region referenceNumber: Consignment_HouseConsignment_PreviousDocument_referenceNumber (an..35)
			info = ValidationInfoDictionary["/Consignment/HouseConsignment/PreviousDocument/referenceNumber"];
			tempResult = Validate(value.referenceNumber, new ParentInfo(value, parent), document, info, elementPath, index);
			if(!tempResult.IsValid)
				result.Errors.AddRange(tempResult.Errors);
			#endregion
			#region complementOfInformation: Consignment_HouseConsignment_PreviousDocument_complementOfInformation (an..35)
			info = ValidationInfoDictionary["/Consignment/HouseConsignment/PreviousDocument/complementOfInformation"];
			tempResult = Validate(value.complementOfInformation, new ParentInfo(value, parent), document, info, elementPath, index);
			if(!tempResult.IsValid)
				result.Errors.AddRange(tempResult.Errors);
			#endregion
			#endregion
			return result;
		}
		/// <summary>
		/// Validates the supporting document list with the same flow as the previous document list,
		/// but with its own ValidationInfo and constraint code.
		/// </summary>
		public static ValidationResult ValidateList(this List<Model.SupportingDocument> value, Model.HouseConsignment parentDataType, ParentInfo parent, Model.TETDU document, string elementName, string parentPath) {
			ValidationResult result = new ValidationResult();
			#region [Consignment_HouseConsignment - DOMLUVA O PŘEPRAVĚ]
			bool isUsed = value.ValidateIsUsed();
			var elementPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
			ValidationResult tempResult;
			//CONDITIONAL CHECKING FOR TYPE "SupportingDocument"
			ValidationInfo info = new ValidationInfo { ElementName = "SupportingDocument", ValidationType = "SupportingDocument_1", Summary = "PODKLAD", Required = false, Constraints = "G0825" };
			tempResult = CheckConstraints(value, parent, document, info, parentPath);
			if (tempResult != null)
				result.Errors.AddRange(tempResult.Errors);
			//VALIDATING ONLY IF LIST IS USED
			if (!isUsed) return result;
			// Position starts at 1 and rises once per item, whether or not the item is used.
			int supportingDocument_Index = 1;
			foreach (var item in value) {
				tempResult = item.Validate(parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, supportingDocument_Index);
				if (!tempResult.IsValid)
					result.Errors.AddRange(tempResult.Errors);
				supportingDocument_Index++;
			}
			#endregion
			return result;
		}
		/// <summary>
		/// Same flow as the previous document item validator, plus documentLineItemNumber, which is
		/// checked between referenceNumber and complementOfInformation.
		/// </summary>
		public static ValidationResult Validate(this Model.SupportingDocument value, Model.HouseConsignment parentDataType, ParentInfo parent, Model.TETDU document, string elementName, string parentPath, int index) {
			ValidationResult result = new ValidationResult();
			#region [SupportingDocument - PODKLAD]
			if (!value.ValidateIsUsed()) return result;
			//REQUIRED OR CONDITIONAL FIELDS
			ValidationResult tempResult;
			ValidationInfo info;
			var elementPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
			#region sequenceNumber: Consignment_HouseConsignment_SupportingDocument_sequenceNumber (n..3)
			info = ValidationInfoDictionary["/Consignment/HouseConsignment/SupportingDocument/sequenceNumber"];
			tempResult = Validate(value.sequenceNumber, new ParentInfo(value, parent), document, info, elementPath, index);
			if(!tempResult.IsValid)
				result.Errors.AddRange(tempResult.Errors);
			#endregion
			#region type: Consignment_HouseConsignment_SupportingDocument_type (an3)
			info = ValidationInfoDictionary["/Consignment/HouseConsignment/SupportingDocument/type"];
			tempResult = Validate(value.type, new ParentInfo(value, parent), document, info, elementPath, index);
			if(!tempResult.IsValid)
				result.Errors.AddRange(tempResult.Errors);
			#endregion
			#region referenceNumber: Consignment_HouseConsignment_SupportingDocument_referenceNumber (an..35)
			info = ValidationInfoDictionary["/Consignment/HouseConsignment/SupportingDocument/referenceNumber"];
			tempResult = Validate(value.referenceNumber, new ParentInfo(value, parent), document, info, elementPath, index);
			if(!tempResult.IsValid)
				result.Errors.AddRange(tempResult.Errors);
			#endregion
			#region documentLineItemNumber: Consignment_HouseConsignment_SupportingDocument_documentLineItemNumber (n..11)
			info = ValidationInfoDictionary["/Consignment/HouseConsignment/SupportingDocument/documentLineItemNumber"];
			// documentLineItemNumber is checked only when the supporting document is used; like
			// the other fields, its rules come from the dictionary entry for its path.
			tempResult = Validate(value.documentLineItemNumber, new ParentInfo(value, parent), document, info, elementPath, index);
			if(!tempResult.IsValid)
				result.Errors.AddRange(tempResult.Errors);
			#endregion
			#region complementOfInformation: Consignment_HouseConsignment_SupportingDocument_complementOfInformation (an..35)
			info = ValidationInfoDictionary["/Consignment/HouseConsignment/SupportingDocument/complementOfInformation"];
			tempResult = Validate(value.complementOfInformation, new ParentInfo(value, parent), document, info, elementPath, index);
			if(!tempResult.IsValid)
				result.Errors.AddRange(tempResult.Errors);
			#endregion
			#endregion
			// Returns the combined errors of all five fields, which the list validator then
			// appends to its own result.
			return result;
		}
	}
}
