/*
 * These extension methods check parts of a TETDO transit document and collect the failures of the
 * checks they run into one ValidationResult instead of stopping at the first. Each group has an
 * IsUsed test that is true when at least one of its own fields or nested groups holds a value. The
 * matching Validate or ValidateList method uses that test to decide whether to descend into the
 * group. Field rules come from ValidationInfoDictionary, keyed by slash paths such as
 * "/Consignment/HouseConsignment/grossMass", and are applied by Validate overloads for single
 * values, while group-level rules are built inline as ValidationInfo objects and run through
 * CheckConstraints. Error locations are carried down as parentPath strings, extended one element
 * and one 1-based item index at a time, and ParentInfo objects chain each node to the one above
 * it.
 */
using System.Collections.Generic;
using ZallaDor.PostLine.DataEF.Data;
using ZallaDor.PostLine.DataEF.Models.Postline;
using ZallaDor.PostLine.DataEF.Extensions;
using ZallaDor.PostLine.DataEF.Models.TETDO;
using ZallaDor.Itms.ReferenceTable;

namespace ZallaDor.PostLine.DataEF.Validations
{
	public static partial class CZ085C_Validation
	{
		/// <summary>
		/// Checks one AdditionalInformation entry by running its sequenceNumber, code and text
		/// through their dictionary rules. A completely blank entry yields a result with no errors,
		/// so blank rows in a list are skipped rather than reported.
		/// </summary>
		public static ValidationResult Validate(this Models.TETDO.AdditionalInformation value, Models.TETDO.TETDO parentDataType, ParentInfo parent, Models.TETDO.TETDO document, string elementName, string parentPath, int index)
		{
			var result = new ValidationResult();

			// Blank entries stop here before any field rule runs, so a rule that would flag a
			// missing required field never fires for an entry with nothing in it.
			if (!ValidateIsUsed(value))
			{
				return result;
			}

			ValidationResult sub_result;
			ValidationInfo valInf;

			// Field errors are located under parentPath plus the part of elementName that
			// ExtractSubstringAfterLastDelimiter takes at the last underscore. The index travels
			// separately, so each error can name the list entry it belongs to.
			string subParentPath = $"{parentPath}/{elementName.ExtractSubstringAfterLastDelimiter("_")}";
			
			valInf = ValidationInfoDictionary["/Consignment/AdditionalInformation/sequenceNumber"];
			// Each field gets a fresh ParentInfo linking this entry to its parent, and only
			// failing sub-results are merged. The order of the three checks therefore decides the
			// order of errors, not whether they are reported.
			sub_result =	  Validate(value.sequenceNumber		  , new ParentInfo(value, parent), document, valInf, subParentPath,         index);
				if (!sub_result.IsValid)
				{
					result.Errors.AddRange(sub_result.Errors);
				};
				valInf = ValidationInfoDictionary["/Consignment/AdditionalInformation/code"];
			sub_result =	  Validate(value.code				  , new ParentInfo(value, parent), document, valInf, subParentPath,         index);
				if (!sub_result.IsValid)
				{
					result.Errors.AddRange(sub_result.Errors);
				};
				valInf = ValidationInfoDictionary["/Consignment/AdditionalInformation/text"];
			sub_result =	  Validate(value.text				  , new ParentInfo(value, parent), document, valInf, subParentPath,         index);
				if (!sub_result.IsValid)
				{
					result.Errors.AddRange(sub_result.Errors);
				};

			return result;
		}
		/// <summary>
		/// Returns true as soon as one entry is in use, and an empty list gives false. The list
		/// itself must not be null, because foreach over a null reference throws.
		/// </summary>
		public static bool ValidateIsUsed(this List<Models.TETDO.AdditionalInformation> value)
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
		/// An entry counts as used if sequenceNumber has a value or if code or text is non-empty.
		/// Whitespace-only strings count as filled, because IsNullOrEmpty does not trim.
		/// </summary>
		public static bool ValidateIsUsed(this Models.TETDO.AdditionalInformation value)
		{
			return value.sequenceNumber.HasValue || !string.IsNullOrEmpty(value.code)		 || !string.IsNullOrEmpty(value.text);
		}
		/// <summary>
		/// Validates the HouseConsignment list, which is mandatory. Unlike the optional lists
		/// below, a list with no used entry produces an error naming the group and returns without
		/// running constraints or per-item checks.
		/// </summary>
		public static ValidationResult ValidateList(this List<Models.TETDO.HouseConsignment> value, Models.TETDO.TETDO parentDataType, ParentInfo parent, Models.TETDO.TETDO document, string elementName, string parentPath)
		{
			var result = new ValidationResult();
			var isUsed = ValidateIsUsed(value);
			// For example, an empty list, or a list whose only entry has every field and nested
			// group blank, ends here with exactly one error.
			if (!isUsed)
			{
				result.Errors.Add(new ValidationFailure()
				{
					ElementName = elementName,
					ParentPath = parentPath,
					ErrorMessage = $"Skupina <b>{elementName.ExtractSubstringAfterLastDelimiter("_").TranslateXMLPath(TETDO_Dictionaries.NodeTranslations)}</b> musí být vyplněna",
					Severity = ValidationSeverity.Error
				});
				return result;
			}


			string subParentPath = $"{parentPath}/{elementName.ExtractSubstringAfterLastDelimiter("_")}";

			ValidationResult subResult;
			ValidationInfo valInf;
			// This group-level rule has Required set and no constraint codes, and it is handed to
			// CheckConstraints together with the whole list rather than a single item.
			valInf = new ValidationInfo()
			{
				ElementName = "HouseConsignment",
				ValidationType = "HouseConsignment",
				Summary = "DÍLČÍ ZÁSILKA",
				Required = true,
				Constraints = null,
			};
			subResult = CheckConstraints(value, parent, document, valInf, parentPath);
			// CheckConstraints may return null, which this test treats as no errors.
			if (subResult != null)
			{
				result.Errors.AddRange(subResult.Errors);
			}
			if (!isUsed)
			{
				return result;
			}

			// Indexes are 1-based: the first HouseConsignment is reported as index 1 and the third
			// as 3, because the counter is incremented after each item.
			var index = 1;
			foreach (var subvalue in value)
			{
				// Every entry is passed on, including blank ones, because Validate reports blank
				// entries itself. Each item receives the same parentPath and elementName, and only
				// the index tells them apart.
				subResult =	Validate(subvalue, parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, index);
				if (!subResult.IsValid)
				{
					result.Errors.AddRange(subResult.Errors);
				};
				index++;
			}

			return result;
		}
		/// <summary>
		/// Validates one HouseConsignment in a fixed sequence: first its four plain fields against
		/// their dictionary rules, then each nested group or list, adding up all their errors.
		/// </summary>
		public static ValidationResult Validate(this Models.TETDO.HouseConsignment value, Models.TETDO.TETDO parentDataType, ParentInfo parent, Models.TETDO.TETDO document, string elementName, string parentPath, int index)
		{
			var result = new ValidationResult();

			// A blank HouseConsignment is an error here, carrying ElementIndex so the message
			// points at the exact entry, for instance the second of three when only that one is
			// empty.
			if (!ValidateIsUsed(value))
			{
				result.Errors.Add(new ValidationFailure()
				{
					ElementName = elementName,
					ElementIndex = index,
					ParentPath = parentPath,
					ErrorMessage = $"Skupina <b>{elementName.ExtractSubstringAfterLastDelimiter("_").TranslateXMLPath(TETDO_Dictionaries.NodeTranslations)}</b> musí být vyplněna",
					Severity = ValidationSeverity.Error
				});
				return result;
			}

			ValidationResult sub_result;
			ValidationInfo valInf;

			string subParentPath = $"{parentPath}/{elementName.ExtractSubstringAfterLastDelimiter("_")}";
			
			valInf = ValidationInfoDictionary["/Consignment/HouseConsignment/sequenceNumber"];
			sub_result =	  Validate(value.sequenceNumber		  , new ParentInfo(value, parent), document, valInf, subParentPath,         index);
				if (!sub_result.IsValid)
				{
					result.Errors.AddRange(sub_result.Errors);
				};
				valInf = ValidationInfoDictionary["/Consignment/HouseConsignment/countryOfDestination"];
			sub_result =	  Validate(value.countryOfDestination		  , new ParentInfo(value, parent), document, valInf, subParentPath,         index);
				if (!sub_result.IsValid)
				{
					result.Errors.AddRange(sub_result.Errors);
				};
				valInf = ValidationInfoDictionary["/Consignment/HouseConsignment/grossMass"];
			sub_result =	  Validate(value.grossMass		  , new ParentInfo(value, parent), document, valInf, subParentPath,         index);
				if (!sub_result.IsValid)
				{
					result.Errors.AddRange(sub_result.Errors);
				};
				valInf = ValidationInfoDictionary["/Consignment/HouseConsignment/referenceNumberUCR"];
			sub_result =	  Validate(value.referenceNumberUCR		  , new ParentInfo(value, parent), document, valInf, subParentPath,         index);
				if (!sub_result.IsValid)
				{
					result.Errors.AddRange(sub_result.Errors);
				};

			// Nested groups get the item's position folded into their path instead of a separate
			// index. With subParentPath P and index 2, the Consignor check receives "P[2]" as its
			// parentPath.
			sub_result = ValidateConsignor(value, new ParentInfo(value, parent), document, "Consignor", $"{subParentPath}[{index}]");
			if (!sub_result.IsValid)
			{
				result.Errors.AddRange(sub_result.Errors);
			};
			sub_result = ValidateConsignee(value, new ParentInfo(value, parent), document, "Consignee", $"{subParentPath}[{index}]");
			if (!sub_result.IsValid)
			{
				result.Errors.AddRange(sub_result.Errors);
			};
			// Each list is passed this consignment both as parentDataType and inside a new
			// ParentInfo, so list-level checks have the owning consignment at hand.
			sub_result = ValidateList(value.AdditionalSupplyChainActor, value, new ParentInfo(value, parent), document, "AdditionalSupplyChainActor", $"{subParentPath}[{index}]");
			if (!sub_result.IsValid)
			{
				result.Errors.AddRange(sub_result.Errors);
			};
			sub_result = ValidateDepartureTransportMeans(value, new ParentInfo(value, parent), document, "DepartureTransportMeans", $"{subParentPath}[{index}]");
			if (!sub_result.IsValid)
			{
				result.Errors.AddRange(sub_result.Errors);
			};
			sub_result = ValidateList(value.PreviousDocument, value, new ParentInfo(value, parent), document, "PreviousDocument", $"{subParentPath}[{index}]");
			if (!sub_result.IsValid)
			{
				result.Errors.AddRange(sub_result.Errors);
			};
			sub_result = ValidateList(value.SupportingDocument, value, new ParentInfo(value, parent), document, "SupportingDocument", $"{subParentPath}[{index}]");
			if (!sub_result.IsValid)
			{
				result.Errors.AddRange(sub_result.Errors);
			};
			sub_result = ValidateList(value.TransportDocument, value, new ParentInfo(value, parent), document, "TransportDocument", $"{subParentPath}[{index}]");
			if (!sub_result.IsValid)
			{
				result.Errors.AddRange(sub_result.Errors);
			};
			sub_result = ValidateList(value.AdditionalReference, value, new ParentInfo(value, parent), document, "AdditionalReference", $"{subParentPath}[{index}]");
			if (!sub_result.IsValid)
			{
				result.Errors.AddRange(sub_result.Errors);
			};
			// ConsignmentItem is validated last, so its errors follow those of the documents and
			// references of the same consignment.
			sub_result = ValidateList(value.ConsignmentItem, value, new ParentInfo(value, parent), document, "ConsignmentItem", $"{subParentPath}[{index}]");
			if (!sub_result.IsValid)
			{
				result.Errors.AddRange(sub_result.Errors);
			};

			return result;
		}
		/// <summary>
		/// This is the same short-circuit scan as the other list checks: the first used consignment
		/// ends the loop.
		/// </summary>
		public static bool ValidateIsUsed(this List<Models.TETDO.HouseConsignment> value)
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

		public static bool ValidateIsUsed(this Models.TETDO.HouseConsignment value)
		{
			// Written as the negation of "all empty": the consignment is used if any scalar field
			// has a value or any of the nine nested groups and lists is used. Because &&
			// short-circuits, later nested checks run only while everything before them is empty,
			// and each list reached must be non-null.
			return !(
				   !value.sequenceNumber.HasValue
				&& string.IsNullOrEmpty(value.countryOfDestination)
				&& !value.grossMass.HasValue
				&& string.IsNullOrEmpty(value.referenceNumberUCR)
				&& !ValidateConsignorIsUsed(value)
				&& !ValidateConsigneeIsUsed(value)
				&& !ValidateIsUsed(value.AdditionalSupplyChainActor)
				&& !ValidateDepartureTransportMeansIsUsed(value)
				&& !ValidateIsUsed(value.PreviousDocument)
				&& !ValidateIsUsed(value.SupportingDocument)
				&& !ValidateIsUsed(value.TransportDocument)
				&& !ValidateIsUsed(value.AdditionalReference)
				&& !ValidateIsUsed(value.ConsignmentItem)
			);
		}
		/// <summary>
		/// Validates the consignor address stored as flat Consignment_Consignor_Address_* fields on
		/// the document itself rather than in a nested object. ParentInfo therefore starts a new
		/// chain with the document and a null parent.
		/// </summary>
		public static ValidationResult ValidateConsignment_Consignor_Address(this Models.TETDO.TETDO value, ParentInfo parent, Models.TETDO.TETDO document, string elementName, string parentPath)
		{
			var result = new ValidationResult();
			// Usage is measured up front but acted on only after the constraint check, so the
			// group's constraints are evaluated even when every address field is empty.
			var isUsed = ValidateConsignment_Consignor_AddressIsUsed(value);

			ValidationResult subResult;
			ValidationInfo valInf;

			string subParentPath = $"{parentPath}/{elementName.ExtractSubstringAfterLastDelimiter("_")}";

			valInf = new ValidationInfo()
			{
				ElementName = "Address",
				ValidationType = "Address_1",
				Summary = "ADRESA",
				Required = false,
				Constraints = "C0250",
			};
			// The value passed is null because the address has no object of its own, and the
			// document is wrapped in the ParentInfo instead. parentPath, not subParentPath, is
			// given, so group-level errors sit at the parent's level.
			subResult = CheckConstraints(null, new ParentInfo(value, null), document, valInf, parentPath);
			if (subResult != null)
			{
				result.Errors.AddRange(subResult.Errors);
			}

			// With nothing filled in, only constraint errors are returned and the four field rules
			// are skipped.
			if (!isUsed)
			{
				return result;
			}

			// Field rules here use the overload without an index, since the document holds one
			// consignor address.
			valInf = ValidationInfoDictionary["/Consignment/Consignor/Address/streetAndNumber"];
			subResult =	  Validate(value.Consignment_Consignor_Address_streetAndNumber		  , new ParentInfo(value, null), document, valInf, subParentPath         );
				if (!subResult.IsValid)
				{
					result.Errors.AddRange(subResult.Errors);
				};
				valInf = ValidationInfoDictionary["/Consignment/Consignor/Address/postcode"];
			subResult =	  Validate(value.Consignment_Consignor_Address_postcode		  , new ParentInfo(value, null), document, valInf, subParentPath         );
				if (!subResult.IsValid)
				{
					result.Errors.AddRange(subResult.Errors);
				};
				valInf = ValidationInfoDictionary["/Consignment/Consignor/Address/city"];
			subResult =	  Validate(value.Consignment_Consignor_Address_city		  , new ParentInfo(value, null), document, valInf, subParentPath         );
				if (!subResult.IsValid)
				{
					result.Errors.AddRange(subResult.Errors);
				};
				valInf = ValidationInfoDictionary["/Consignment/Consignor/Address/country"];
			subResult =	  Validate(value.Consignment_Consignor_Address_country		  , new ParentInfo(value, null), document, valInf, subParentPath         );
				if (!subResult.IsValid)
				{
					result.Errors.AddRange(subResult.Errors);
				};

			return result;
		}
		/// <summary>
		/// Returns true when any of the four flat address fields is non-empty. For example, a
		/// postcode alone is enough to make the street, city and country rules run as well.
		/// </summary>
		public static bool ValidateConsignment_Consignor_AddressIsUsed(this Models.TETDO.TETDO value)
		{
			return !(
				   string.IsNullOrEmpty(value.Consignment_Consignor_Address_streetAndNumber)
				&& string.IsNullOrEmpty(value.Consignment_Consignor_Address_postcode)
				&& string.IsNullOrEmpty(value.Consignment_Consignor_Address_city)
				&& string.IsNullOrEmpty(value.Consignment_Consignor_Address_country)
			);
		}
		/// <summary>
		/// Follows the same layout as the address method, for the document-level consignor contact
		/// person: constraints first, then name, phone number and e-mail only when at least one of
		/// them is filled.
		/// </summary>
		public static ValidationResult ValidateConsignment_Consignor_ContactPerson(this Models.TETDO.TETDO value, ParentInfo parent, Models.TETDO.TETDO document, string elementName, string parentPath)
		{
			var result = new ValidationResult();
			var isUsed = ValidateConsignment_Consignor_ContactPersonIsUsed(value);

			ValidationResult subResult;
			ValidationInfo valInf;

			string subParentPath = $"{parentPath}/{elementName.ExtractSubstringAfterLastDelimiter("_")}";

			valInf = new ValidationInfo()
			{
				ElementName = "ContactPerson",
				ValidationType = "ContactPerson_3",
				Summary = "KONTAKTNÍ OSOBA",
				Required = false,
				Constraints = "G0105",
			};
			// The constraint check runs regardless of usage, so the constraint listed in valInf is
			// still evaluated when all three fields are empty.
			subResult = CheckConstraints(null, new ParentInfo(value, null), document, valInf, parentPath);
			if (subResult != null)
			{
				result.Errors.AddRange(subResult.Errors);
			}

			if (!isUsed)
			{
				return result;
			}

			valInf = ValidationInfoDictionary["/Consignment/Consignor/ContactPerson/name"];
			subResult =	  Validate(value.Consignment_Consignor_ContactPerson_name		  , new ParentInfo(value, null), document, valInf, subParentPath         );
				if (!subResult.IsValid)
				{
					result.Errors.AddRange(subResult.Errors);
				};
				valInf = ValidationInfoDictionary["/Consignment/Consignor/ContactPerson/phoneNumber"];
			subResult =	  Validate(value.Consignment_Consignor_ContactPerson_phoneNumber		  , new ParentInfo(value, null), document, valInf, subParentPath         );
				if (!subResult.IsValid)
				{
					result.Errors.AddRange(subResult.Errors);
				};
				valInf = ValidationInfoDictionary["/Consignment/Consignor/ContactPerson/eMailAddress"];
			subResult =	  Validate(value.Consignment_Consignor_ContactPerson_eMailAddress		  , new ParentInfo(value, null), document, valInf, subParentPath         );
				if (!subResult.IsValid)
				{
					result.Errors.AddRange(subResult.Errors);
				};

			return result;
		}
		/// <summary>
		/// Returns true when name, phone number or e-mail address is non-empty; a single e-mail
		/// address is enough to make all three field rules run.
		/// </summary>
		public static bool ValidateConsignment_Consignor_ContactPersonIsUsed(this Models.TETDO.TETDO value)
		{
			return !(
				   string.IsNullOrEmpty(value.Consignment_Consignor_ContactPerson_name)
				&& string.IsNullOrEmpty(value.Consignment_Consignor_ContactPerson_phoneNumber)
				&& string.IsNullOrEmpty(value.Consignment_Consignor_ContactPerson_eMailAddress)
			);
		}
		/// <summary>
		/// Mirrors the consignor address method for the document-level consignee fields. Only the
		/// ValidationType on the group rule differs, alongside the field names and dictionary keys.
		/// </summary>
		public static ValidationResult ValidateConsignment_Consignee_Address(this Models.TETDO.TETDO value, ParentInfo parent, Models.TETDO.TETDO document, string elementName, string parentPath)
		{
			var result = new ValidationResult();
			var isUsed = ValidateConsignment_Consignee_AddressIsUsed(value);

			ValidationResult subResult;
			ValidationInfo valInf;

			string subParentPath = $"{parentPath}/{elementName.ExtractSubstringAfterLastDelimiter("_")}";

			valInf = new ValidationInfo()
			{
				ElementName = "Address",
				ValidationType = "Address_2",
				Summary = "ADRESA",
				Required = false,
				Constraints = "C0250",
			};
			subResult = CheckConstraints(null, new ParentInfo(value, null), document, valInf, parentPath);
			if (subResult != null)
			{
				result.Errors.AddRange(subResult.Errors);
			}

			if (!isUsed)
			{
				return result;
			}

			valInf = ValidationInfoDictionary["/Consignment/Consignee/Address/streetAndNumber"];
			subResult =	  Validate(value.Consignment_Consignee_Address_streetAndNumber		  , new ParentInfo(value, null), document, valInf, subParentPath         );
				if (!subResult.IsValid)
				{
					result.Errors.AddRange(subResult.Errors);
				};
				valInf = ValidationInfoDictionary["/Consignment/Consignee/Address/postcode"];
			subResult =	  Validate(value.Consignment_Consignee_Address_postcode		  , new ParentInfo(value, null), document, valInf, subParentPath         );
				if (!subResult.IsValid)
				{
					result.Errors.AddRange(subResult.Errors);
				};
				valInf = ValidationInfoDictionary["/Consignment/Consignee/Address/city"];
			subResult =	  Validate(value.Consignment_Consignee_Address_city		  , new ParentInfo(value, null), document, valInf, subParentPath         );
				if (!subResult.IsValid)
				{
					result.Errors.AddRange(subResult.Errors);
				};
				valInf = ValidationInfoDictionary["/Consignment/Consignee/Address/country"];
			subResult =	  Validate(value.Consignment_Consignee_Address_country		  , new ParentInfo(value, null), document, valInf, subParentPath         );
				if (!subResult.IsValid)
				{
					result.Errors.AddRange(subResult.Errors);
				};

			return result;
		}
		/// <summary>
		/// Applies the same four-field test as the consignor address to the
		/// Consignment_Consignee_Address_* fields.
		/// </summary>
		public static bool ValidateConsignment_Consignee_AddressIsUsed(this Models.TETDO.TETDO value)
		{
			return !(
				   string.IsNullOrEmpty(value.Consignment_Consignee_Address_streetAndNumber)
				&& string.IsNullOrEmpty(value.Consignment_Consignee_Address_postcode)
				&& string.IsNullOrEmpty(value.Consignment_Consignee_Address_city)
				&& string.IsNullOrEmpty(value.Consignment_Consignee_Address_country)
			);
		}
		/// <summary>
		/// Validates the optional Seal list of a TransportEquipment. Constraints run on the list as
		/// a whole first, and entries are checked one by one only if at least one entry is used.
		/// </summary>
		public static ValidationResult ValidateList(this List<Models.TETDO.Seal> value, Models.TETDO.TransportEquipment parentDataType, ParentInfo parent, Models.TETDO.TETDO document, string elementName, string parentPath)
		{
			var result = new ValidationResult();
			var isUsed = ValidateIsUsed(value);


			string subParentPath = $"{parentPath}/{elementName.ExtractSubstringAfterLastDelimiter("_")}";

			ValidationResult subResult;
			ValidationInfo valInf;
			valInf = new ValidationInfo()
			{
				ElementName = "Seal",
				ValidationType = "Seal",
				Summary = "ZÁVĚRA",
				Required = false,
				Constraints = "C0569",
			};
			subResult = CheckConstraints(value, parent, document, valInf, parentPath);
			if (subResult != null)
			{
				result.Errors.AddRange(subResult.Errors);
			}
			// An empty list, or one whose seals are all blank, returns just the constraint errors.
			// Unlike the HouseConsignment list, no missing-group error is built here.
			if (!isUsed)
			{
				return result;
			}

			// Seals are numbered from 1 in the order they appear in the list.
			var index = 1;
			foreach (var subvalue in value)
			{
				subResult =	Validate(subvalue, parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, index);
				if (!subResult.IsValid)
				{
					result.Errors.AddRange(subResult.Errors);
				};
				index++;
			}

			return result;
		}
		/// <summary>
		/// Checks one seal's sequenceNumber and identifier; a blank seal returns an empty result
		/// without error.
		/// </summary>
		public static ValidationResult Validate(this Models.TETDO.Seal value, Models.TETDO.TransportEquipment parentDataType, ParentInfo parent, Models.TETDO.TETDO document, string elementName, string parentPath, int index)
		{
			var result = new ValidationResult();

			if (!ValidateIsUsed(value))
			{
				return result;
			}

			ValidationResult sub_result;
			ValidationInfo valInf;

			string subParentPath = $"{parentPath}/{elementName.ExtractSubstringAfterLastDelimiter("_")}";
			
			valInf = ValidationInfoDictionary["/Consignment/TransportEquipment/Seal/sequenceNumber"];
			sub_result =	  Validate(value.sequenceNumber		  , new ParentInfo(value, parent), document, valInf, subParentPath,         index);
				if (!sub_result.IsValid)
				{
					result.Errors.AddRange(sub_result.Errors);
				};
				valInf = ValidationInfoDictionary["/Consignment/TransportEquipment/Seal/identifier"];
			sub_result =	  Validate(value.identifier		  , new ParentInfo(value, parent), document, valInf, subParentPath,         index);
				if (!sub_result.IsValid)
				{
					result.Errors.AddRange(sub_result.Errors);
				};

			return result;
		}
		public static bool ValidateIsUsed(this List<Models.TETDO.Seal> value)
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
		/// A seal is used if it has a sequenceNumber or a non-empty identifier.
		/// </summary>
		public static bool ValidateIsUsed(this Models.TETDO.Seal value)
		{
			return value.sequenceNumber.HasValue  || !string.IsNullOrEmpty(value.identifier);
		}
		/// <summary>
		/// Validates the consignor nested inside a HouseConsignment, whose data lives in
		/// Consignor_* fields on the consignment itself. Group constraints run first; then, if the
		/// consignor is used, come identification number and name, followed by the nested address
		/// and contact person groups.
		/// </summary>
		public static ValidationResult ValidateConsignor(this Models.TETDO.HouseConsignment value, ParentInfo parent, Models.TETDO.TETDO document, string elementName, string parentPath)
		{
			var result = new ValidationResult();
			var isUsed = ValidateConsignorIsUsed(value);

			ValidationResult subResult;
			ValidationInfo valInf;

			string subParentPath = $"{parentPath}/{elementName.ExtractSubstringAfterLastDelimiter("_")}";

			valInf = new ValidationInfo()
			{
				ElementName = "Consignor",
				ValidationType = "Consignor_1",
				Summary = "ODESÍLATEL",
				Required = false,
				Constraints = "C0349,R0506,G0123",
			};
			// The constraint check gets a ParentInfo whose parent is null, while the field checks
			// below chain to the passed parent. The group's ValidationInfo lists three constraint
			// codes for CheckConstraints to evaluate.
			subResult = CheckConstraints(null, new ParentInfo(value, null), document, valInf, parentPath);
			if (subResult != null)
			{
				result.Errors.AddRange(subResult.Errors);
			}

			if (!isUsed)
			{
				return result;
			}

			valInf = ValidationInfoDictionary["/Consignment/HouseConsignment/Consignor/identificationNumber"];
			// parentPath already ends in the consignment's "[index]" segment, so these field
			// checks use the overload without a separate index.
			subResult =	  Validate(value.Consignor_identificationNumber		  , new ParentInfo(value, parent), document, valInf, subParentPath         );
				if (!subResult.IsValid)
				{
					result.Errors.AddRange(subResult.Errors);
				};
				valInf = ValidationInfoDictionary["/Consignment/HouseConsignment/Consignor/name"];
			subResult =	  Validate(value.Consignor_name		  , new ParentInfo(value, parent), document, valInf, subParentPath         );
				if (!subResult.IsValid)
				{
					result.Errors.AddRange(subResult.Errors);
				};
			// Nested groups receive this method's subParentPath, which already includes the
			// consignment index from the caller. An address error under the second consignment is
			// therefore located beneath its "[2]" segment.
			subResult = ValidateConsignor_Address(value, new ParentInfo(value, parent), document, "Consignor_Address", subParentPath);
				if (!subResult.IsValid)
				{
					result.Errors.AddRange(subResult.Errors);
				};
			subResult = ValidateConsignor_ContactPerson(value, new ParentInfo(value, parent), document, "Consignor_ContactPerson", subParentPath);
				if (!subResult.IsValid)
				{
					result.Errors.AddRange(subResult.Errors);
				};

			return result;
		}
		/// <summary>
		/// Returns true when identification number or name is filled or the nested address or
		/// contact person is used, so a contact person alone makes the whole consignor subject to
		/// validation.
		/// </summary>
		public static bool ValidateConsignorIsUsed(this Models.TETDO.HouseConsignment value)
		{
			return !(
				   string.IsNullOrEmpty(value.Consignor_identificationNumber)
				&& string.IsNullOrEmpty(value.Consignor_name)
				&& !ValidateConsignor_AddressIsUsed(value)
				&& !ValidateConsignor_ContactPersonIsUsed(value)
			);
		}
		/// <summary>
		/// This is the consignee counterpart of ValidateConsignor, with a different constraint set
		/// and no contact person group: identification number, then name, then address.
		/// </summary>
		public static ValidationResult ValidateConsignee(this Models.TETDO.HouseConsignment value, ParentInfo parent, Models.TETDO.TETDO document, string elementName, string parentPath)
		{
			var result = new ValidationResult();
			var isUsed = ValidateConsigneeIsUsed(value);

			ValidationResult subResult;
			ValidationInfo valInf;

			string subParentPath = $"{parentPath}/{elementName.ExtractSubstringAfterLastDelimiter("_")}";

			valInf = new ValidationInfo()
			{
				ElementName = "Consignee",
				ValidationType = "Consignee_1",
				Summary = "PŘÍJEMCE",
				Required = false,
				Constraints = "R0506,G0062,G0001",
			};
			subResult = CheckConstraints(null, new ParentInfo(value, null), document, valInf, parentPath);
			if (subResult != null)
			{
				result.Errors.AddRange(subResult.Errors);
			}

			if (!isUsed)
			{
				return result;
			}

			valInf = ValidationInfoDictionary["/Consignment/HouseConsignment/Consignee/identificationNumber"];
			subResult =	  Validate(value.Consignee_identificationNumber		  , new ParentInfo(value, parent), document, valInf, subParentPath         );
				if (!subResult.IsValid)
				{
					result.Errors.AddRange(subResult.Errors);
				};
				valInf = ValidationInfoDictionary["/Consignment/HouseConsignment/Consignee/name"];
			subResult =	  Validate(value.Consignee_name		  , new ParentInfo(value, parent), document, valInf, subParentPath         );
				if (!subResult.IsValid)
				{
					result.Errors.AddRange(subResult.Errors);
				};
			subResult = ValidateConsignee_Address(value, new ParentInfo(value, parent), document, "Consignee_Address", subParentPath);
				if (!subResult.IsValid)
				{
					result.Errors.AddRange(subResult.Errors);
				};

			return result;
		}
		/// <summary>
		/// Consignee usage depends only on identification number, name and the nested address.
		/// </summary>
		public static bool ValidateConsigneeIsUsed(this Models.TETDO.HouseConsignment value)
		{
			return !(
				   string.IsNullOrEmpty(value.Consignee_identificationNumber)
				&& string.IsNullOrEmpty(value.Consignee_name)
				&& !ValidateConsignee_AddressIsUsed(value)
			);
		}
		/// <summary>
		/// Validates the optional AdditionalSupplyChainActor list of a consignment, evaluating its
		/// constraint on the whole list before, and independently of, whether any actor is filled
		/// in.
		/// </summary>
		public static ValidationResult ValidateList(this List<Models.TETDO.AdditionalSupplyChainActor> value, Models.TETDO.HouseConsignment parentDataType, ParentInfo parent, Models.TETDO.TETDO document, string elementName, string parentPath)
		{
			var result = new ValidationResult();
			var isUsed = ValidateIsUsed(value);


			string subParentPath = $"{parentPath}/{elementName.ExtractSubstringAfterLastDelimiter("_")}";

			ValidationResult subResult;
			ValidationInfo valInf;
			valInf = new ValidationInfo()
			{
				ElementName = "AdditionalSupplyChainActor",
				ValidationType = "AdditionalSupplyChainActor_1",
				Summary = "DALŠÍ ÚČASTNÍK DODAVATELSKÉHO ŘETĚZCE",
				Required = false,
				Constraints = "G0825",
			};
			subResult = CheckConstraints(value, parent, document, valInf, parentPath);
			if (subResult != null)
			{
				result.Errors.AddRange(subResult.Errors);
			}
			if (!isUsed)
			{
				return result;
			}

			// Actors are numbered from 1, and the index is passed to each actor and on to its
			// field checks so errors name the right row.
			var index = 1;
			foreach (var subvalue in value)
			{
				subResult =	Validate(subvalue, parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, index);
				if (!subResult.IsValid)
				{
					result.Errors.AddRange(subResult.Errors);
				};
				index++;
			}

			return result;
		}
		/// <summary>
		/// Checks one actor's sequenceNumber, role and identificationNumber. A blank actor is
		/// skipped with an empty result, as decided by the ValidateIsUsed overload for
		/// AdditionalSupplyChainActor.
		/// </summary>
		public static ValidationResult Validate(this Models.TETDO.AdditionalSupplyChainActor value, Models.TETDO.HouseConsignment parentDataType, ParentInfo parent, Models.TETDO.TETDO document, string elementName, string parentPath, int index)
		{
			var result = new ValidationResult();

			if (!ValidateIsUsed(value))
			{
				return result;
			}

			ValidationResult sub_result;
			ValidationInfo valInf;

			string subParentPath = $"{parentPath}/{elementName.ExtractSubstringAfterLastDelimiter("_")}";
			
			// Dictionary keys follow the document's element nesting, and each key must exist in
			// ValidationInfoDictionary exactly as written here.
			valInf = ValidationInfoDictionary["/Consignment/HouseConsignment/AdditionalSupplyChainActor/sequenceNumber"];
			sub_result =	  Validate(value.sequenceNumber		  , new ParentInfo(value, parent), document, valInf, subParentPath,         index);
				if (!sub_result.IsValid)
				{
					result.Errors.AddRange(sub_result.Errors);
				};
				valInf = ValidationInfoDictionary["/Consignment/HouseConsignment/AdditionalSupplyChainActor/role"];
			sub_result =	  Validate(value.role		  , new ParentInfo(value, parent), document, valInf, subParentPath,         index);
				if (!sub_result.IsValid)
				{
					result.Errors.AddRange(sub_result.Errors);
				};
				valInf = ValidationInfoDictionary["/Consignment/HouseConsignment/AdditionalSupplyChainActor/identificationNumber"];
			sub_result =	  Validate(value.identificationNumber		  , new ParentInfo(value, parent), document, valInf, subParentPath,         index);
				if (!sub_result.IsValid)
				{
					result.Errors.AddRange(sub_result.Errors);
				};

			return result;
		}
	}
}
