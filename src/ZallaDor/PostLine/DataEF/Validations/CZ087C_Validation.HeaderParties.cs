/*
 * Checks several groups of a TETDU record and collects errors, using one method pair per group. An
 * IsUsed method reports whether any field or subgroup of the group holds data. A Validate method
 * first runs the group-level CheckConstraints step, and then, only when the group holds data,
 * checks each scalar field against its ValidationInfoDictionary entry and descends into child
 * groups and lists. Each parent passes its own element path down as the child's parent path, so a
 * parent's IsUsed result depends on its children's IsUsed methods. Errors are appended in call
 * order to one fresh ValidationResult per method.
 */
using System;
using System.Collections.Generic;
using ZallaDor.PostLine.DataEF.Models.TETDU;
using ZallaDor.PostLine.DataEF.Extensions;
using ZallaDor.PostLine.DataEF.Validations;
using ZallaDor.PostLine.DataEF.Models;
using ZallaDor.PostLine.DataEF.Data;
namespace ZallaDor.PostLine.DataEF.Validations
{
    public static partial class CZ087C_Validation
	{
		/// <summary>
		/// Optional group: empty input yields only the group-level constraint errors. Field errors
		/// and ContactPerson errors are added only when at least one Representative field or its
		/// contact person is filled.
		/// </summary>
		public static ValidationResult ValidateRepresentative(this TETDU value, ParentInfo parent, TETDU document, string elementName, string parentPath)
		{
			var validationResult = new ValidationResult();	
			// Computed before any validation so that the group constraint check still runs for an
			// empty group, and the early return further down can skip the field checks.
			bool nodeIsUsed = value.ValidateRepresentativeIsUsed();
		
			ValidationResult groupValidation;
			ValidationInfo validationInfo;
			
			// Builds this group's own path from parentPath, a slash and the part of elementName
			// that ExtractSubstringAfterLastDelimiter returns for "_". Fields and child groups
			// receive this path, while the group-level check below receives parentPath.
			string elementPath = String.Concat(parentPath, "/", elementName.ExtractSubstringAfterLastDelimiter("_"));

			 	// The group's own ValidationInfo is built inline rather than read from
			 	// ValidationInfoDictionary. Required is false and the constraint code is passed
			 	// through to CheckConstraints as given.
			 	validationInfo = new ValidationInfo{
				ElementName = "Representative",
				ValidationType = "Representative",
				Summary = "ZÁSTUPCE",
				Required = false,
				Constraints = "G0850",
			};
			 	// Passes null as the value because the check concerns the group as a whole; the
			 	// data reaches it through the ParentInfo wrapping value. Its result is
			 	// null-checked, unlike the field and child results below, which are merged only
			 	// when IsValid is false.
			 	groupValidation = CheckConstraints(null, new ParentInfo(value), document, validationInfo, parentPath);
			if (groupValidation != null)
				validationResult.Errors.AddRange(groupValidation.Errors);
			// Stops here for an empty group, so an unused optional group produces no field-level
			// errors, only whatever the constraint check above reported.
			if (!nodeIsUsed)
				return validationResult;

						// Dictionary keys are absolute slash paths from the group root down to the
						// field. Each field is validated with the entry for exactly that path,
						// together with this group's elementPath.
						validationInfo = ValidationInfoDictionary["/Representative/identificationNumber"];
			groupValidation = Validate(value.Representative_identificationNumber, new ParentInfo(value), document, validationInfo, elementPath);
			if (!groupValidation.IsValid)
				validationResult.Errors.AddRange(groupValidation.Errors);

			 			validationInfo = ValidationInfoDictionary["/Representative/status"];
			groupValidation = Validate(value.Representative_status, new ParentInfo(value), document, validationInfo, elementPath);
			if (!groupValidation.IsValid)
				validationResult.Errors.AddRange(groupValidation.Errors);

			 
			// The child group computes its own IsUsed and applies its own constraint check. Its
			// errors are merged into this result after the field errors, which keeps the output in
			// document order.
			groupValidation = ValidateRepresentative_ContactPerson(value, new ParentInfo(value), document, "Representative_ContactPerson", elementPath);
			if (!groupValidation.IsValid)
				validationResult.Errors.AddRange(groupValidation.Errors);


			// An empty Errors list means the group passed; nothing here sets a separate valid
			// flag.
			return validationResult;

		}

		/// <summary>
		/// Nested ifs without braces act as one AND chain, so false is returned only when every
		/// check fails. For example, an empty identificationNumber, a null status and a contact
		/// person with only a phone number still gives true, because the contact person's IsUsed is
		/// true.
		/// </summary>
		public static bool ValidateRepresentativeIsUsed(this TETDU value)
		{
			if (String.IsNullOrEmpty(value.Representative_identificationNumber))
				if (value.Representative_status == null)
						if (value.ValidateRepresentative_ContactPersonIsUsed() == false)
							return false;
			return true;
		}
		/// <summary>
		/// Same flow as ValidateRepresentative, but over the RepresentativeAtDestination fields and
		/// its own ContactPerson group. The group-level info carries the same Summary and
		/// constraint code as Representative.
		/// </summary>
		public static ValidationResult ValidateRepresentativeAtDestination(this TETDU value, ParentInfo parent, TETDU document, string elementName, string parentPath)
		{
			var validationResult = new ValidationResult();	
			bool nodeIsUsed = value.ValidateRepresentativeAtDestinationIsUsed();
		
			ValidationResult groupValidation;
			ValidationInfo validationInfo;
			
			string elementPath = String.Concat(parentPath, "/", elementName.ExtractSubstringAfterLastDelimiter("_"));

			 	validationInfo = new ValidationInfo{
				ElementName = "RepresentativeAtDestination",
				ValidationType = "RepresentativeAtDestination",
				Summary = "ZÁSTUPCE",
				Required = false,
				Constraints = "G0850",
			};
			 	groupValidation = CheckConstraints(null, new ParentInfo(value), document, validationInfo, parentPath);
			if (groupValidation != null)
				validationResult.Errors.AddRange(groupValidation.Errors);
			if (!nodeIsUsed)
				return validationResult;

						validationInfo = ValidationInfoDictionary["/RepresentativeAtDestination/identificationNumber"];
			groupValidation = Validate(value.RepresentativeAtDestination_identificationNumber, new ParentInfo(value), document, validationInfo, elementPath);
			if (!groupValidation.IsValid)
				validationResult.Errors.AddRange(groupValidation.Errors);

			 			validationInfo = ValidationInfoDictionary["/RepresentativeAtDestination/status"];
			groupValidation = Validate(value.RepresentativeAtDestination_status, new ParentInfo(value), document, validationInfo, elementPath);
			if (!groupValidation.IsValid)
				validationResult.Errors.AddRange(groupValidation.Errors);

			 
			groupValidation = ValidateRepresentativeAtDestination_ContactPerson(value, new ParentInfo(value), document, "RepresentativeAtDestination_ContactPerson", elementPath);
			if (!groupValidation.IsValid)
				validationResult.Errors.AddRange(groupValidation.Errors);


			return validationResult;

		}

		/// <summary>
		/// Returns false only when identificationNumber is null or empty, status is null and the
		/// destination contact person holds no data; any one of these being present makes the group
		/// count as used.
		/// </summary>
		public static bool ValidateRepresentativeAtDestinationIsUsed(this TETDU value)
		{
			if (String.IsNullOrEmpty(value.RepresentativeAtDestination_identificationNumber))
				if (value.RepresentativeAtDestination_status == null)
						if (value.ValidateRepresentativeAtDestination_ContactPersonIsUsed() == false)
							return false;
			return true;
		}
		/// <summary>
		/// Optional group with no group-level constraint code. When used, it checks four scalar
		/// fields and then, in a fixed order, child groups validated by dedicated methods and
		/// repeating collections validated through ValidateList.
		/// </summary>
		public static ValidationResult ValidateConsignment(this TETDU value, ParentInfo parent, TETDU document, string elementName, string parentPath)
		{
			var validationResult = new ValidationResult();	
			bool nodeIsUsed = value.ValidateConsignmentIsUsed();
		
			ValidationResult groupValidation;
			ValidationInfo validationInfo;
			
			string elementPath = String.Concat(parentPath, "/", elementName.ExtractSubstringAfterLastDelimiter("_"));

			 	validationInfo = new ValidationInfo{
				ElementName = "Consignment",
				ValidationType = "Consignment",
				Summary = "ZÁSILKA",
				Required = false,
				Constraints = null,
			};
			 	// Constraints is null for this group, yet CheckConstraints is still called, so any
			 	// rule keyed on the ValidationType or Required flag can still apply.
			 	groupValidation = CheckConstraints(null, new ParentInfo(value), document, validationInfo, parentPath);
			if (groupValidation != null)
				validationResult.Errors.AddRange(groupValidation.Errors);
			if (!nodeIsUsed)
				return validationResult;

						validationInfo = ValidationInfoDictionary["/Consignment/countryOfDestination"];
			groupValidation = Validate(value.Consignment_countryOfDestination, new ParentInfo(value), document, validationInfo, elementPath);
			if (!groupValidation.IsValid)
				validationResult.Errors.AddRange(groupValidation.Errors);

			 			validationInfo = ValidationInfoDictionary["/Consignment/containerIndicator"];
			groupValidation = Validate(value.Consignment_containerIndicator, new ParentInfo(value), document, validationInfo, elementPath);
			if (!groupValidation.IsValid)
				validationResult.Errors.AddRange(groupValidation.Errors);

			 			validationInfo = ValidationInfoDictionary["/Consignment/grossMass"];
			groupValidation = Validate(value.Consignment_grossMass, new ParentInfo(value), document, validationInfo, elementPath);
			if (!groupValidation.IsValid)
				validationResult.Errors.AddRange(groupValidation.Errors);

			 			validationInfo = ValidationInfoDictionary["/Consignment/referenceNumberUCR"];
			groupValidation = Validate(value.Consignment_referenceNumberUCR, new ParentInfo(value), document, validationInfo, elementPath);
			if (!groupValidation.IsValid)
				validationResult.Errors.AddRange(groupValidation.Errors);

			 
			// Single-occurrence subgroups have dedicated methods that take the whole TETDU,
			// because their fields are flattened onto it with prefixed names.
			groupValidation = ValidateConsignment_Consignor(value, new ParentInfo(value), document, "Consignment_Consignor", elementPath);
			if (!groupValidation.IsValid)
				validationResult.Errors.AddRange(groupValidation.Errors);

			 			groupValidation = ValidateConsignment_Consignee(value, new ParentInfo(value), document, "Consignment_Consignee", elementPath);
			if (!groupValidation.IsValid)
				validationResult.Errors.AddRange(groupValidation.Errors);

			 			// Repeating subgroups are passed as their collection, plus value as the
			 			// owner. Each list is handed to ValidateList whatever its length, so
			 			// handling of an empty or null list is left to ValidateList.
			 			groupValidation = ValidateList(value.Consignment_AdditionalSupplyChainActor, value, new ParentInfo(value), document, "Consignment_AdditionalSupplyChainActor", elementPath);
			if (!groupValidation.IsValid)
				validationResult.Errors.AddRange(groupValidation.Errors);

			 			groupValidation = ValidateList(value.Consignment_TransportEquipment, value, new ParentInfo(value), document, "Consignment_TransportEquipment", elementPath);
			if (!groupValidation.IsValid)
				validationResult.Errors.AddRange(groupValidation.Errors);

			 			groupValidation = ValidateConsignment_DepartureTransportMeans(value, new ParentInfo(value), document, "Consignment_DepartureTransportMeans", elementPath);
			if (!groupValidation.IsValid)
				validationResult.Errors.AddRange(groupValidation.Errors);

			 			groupValidation = ValidateConsignment_PlaceOfLoading(value, new ParentInfo(value), document, "Consignment_PlaceOfLoading", elementPath);
			if (!groupValidation.IsValid)
				validationResult.Errors.AddRange(groupValidation.Errors);

			 			groupValidation = ValidateList(value.Consignment_PreviousDocument, value, new ParentInfo(value), document, "Consignment_PreviousDocument", elementPath);
			if (!groupValidation.IsValid)
				validationResult.Errors.AddRange(groupValidation.Errors);

			 			groupValidation = ValidateList(value.Consignment_SupportingDocument, value, new ParentInfo(value), document, "Consignment_SupportingDocument", elementPath);
			if (!groupValidation.IsValid)
				validationResult.Errors.AddRange(groupValidation.Errors);

			 			groupValidation = ValidateList(value.Consignment_TransportDocument, value, new ParentInfo(value), document, "Consignment_TransportDocument", elementPath);
			if (!groupValidation.IsValid)
				validationResult.Errors.AddRange(groupValidation.Errors);

			 			groupValidation = ValidateList(value.Consignment_AdditionalReference, value, new ParentInfo(value), document, "Consignment_AdditionalReference", elementPath);
			if (!groupValidation.IsValid)
				validationResult.Errors.AddRange(groupValidation.Errors);

			 			groupValidation = ValidateList(value.Consignment_AdditionalInformation, value, new ParentInfo(value), document, "Consignment_AdditionalInformation", elementPath);
			if (!groupValidation.IsValid)
				validationResult.Errors.AddRange(groupValidation.Errors);

			 			groupValidation = ValidateList(value.Consignment_HouseConsignment, value, new ParentInfo(value), document, "Consignment_HouseConsignment", elementPath);
			if (!groupValidation.IsValid)
				validationResult.Errors.AddRange(groupValidation.Errors);

			 			groupValidation = ValidateConsignment_Incident(value, new ParentInfo(value), document, "Consignment_Incident", elementPath);
			if (!groupValidation.IsValid)
				validationResult.Errors.AddRange(groupValidation.Errors);


			return validationResult;

		}

		/// <summary>
		/// A chain of 17 nested ifs, four over scalar fields and thirteen over subgroups and lists,
		/// that acts as one AND. Consignment counts as unused only when all are empty. For example,
		/// a record whose only data is one PreviousDocument entry returns true through the
		/// ValidateIsUsed check on that list.
		/// </summary>
		public static bool ValidateConsignmentIsUsed(this TETDU value)
		{
			if (String.IsNullOrEmpty(value.Consignment_countryOfDestination))
				if (value.Consignment_containerIndicator == null)
						if (value.Consignment_grossMass == null)
							if (String.IsNullOrEmpty(value.Consignment_referenceNumberUCR))
				if (value.ValidateConsignment_ConsignorIsUsed() == false)
							if (value.ValidateConsignment_ConsigneeIsUsed() == false)
							if (ValidateIsUsed(value.Consignment_AdditionalSupplyChainActor) == false)
							if (ValidateIsUsed(value.Consignment_TransportEquipment) == false)
				if (value.ValidateConsignment_DepartureTransportMeansIsUsed() == false)
				if (value.ValidateConsignment_PlaceOfLoadingIsUsed() == false)
							if (ValidateIsUsed(value.Consignment_PreviousDocument) == false)
							if (ValidateIsUsed(value.Consignment_SupportingDocument) == false)
							if (ValidateIsUsed(value.Consignment_TransportDocument) == false)
							if (ValidateIsUsed(value.Consignment_AdditionalReference) == false)
							if (ValidateIsUsed(value.Consignment_AdditionalInformation) == false)
							if (ValidateIsUsed(value.Consignment_HouseConsignment) == false)
				if (value.ValidateConsignment_IncidentIsUsed() == false)
							return false;
			return true;
		}
		/// <summary>
		/// Required group: unlike the optional groups, an empty TemporaryStorage is itself reported
		/// as an error, and validation of the group stops there.
		/// </summary>
		public static ValidationResult ValidateTemporaryStorage(this TETDU value, ParentInfo parent, TETDU document, string elementName, string parentPath)
		{
			var validationResult = new ValidationResult();
			var nodeIsUsed = value.ValidateTemporaryStorageIsUsed();
			// The group is considered filled when Guarantee or LocationOfGoods holds data, as
			// decided by ValidateTemporaryStorageIsUsed.
			if (nodeIsUsed == false)
			{
				// The Czech message says the group must be filled in. The group name in bold comes
				// from translating the trailing segment of elementName through
				// TETDU_Dictionaries.NodeTranslations with '/' as the path separator, and the
				// error is tied to parentPath because the group itself is absent.
				validationResult.Errors.Add(new ValidationFailure {
					ElementName = elementName,
					ParentPath = parentPath,
					ErrorMessage = $"Skupina <b>{TransformExtension.TranslateXMLPath(elementName.ExtractSubstringAfterLastDelimiter("_"), TETDU_Dictionaries.NodeTranslations, '/')}</b> musí být vyplněna",
					Severity = ValidationSeverity.Error
				});

				// Returning here means CheckConstraints is never called for an empty required
				// group; the missing-group error is the only result.
				return validationResult;
			}

			ValidationResult groupValidation;
			ValidationInfo validationInfo;
			
			string elementPath = String.Concat(parentPath, "/", elementName.ExtractSubstringAfterLastDelimiter("_"));

			 
					// základní atributy pro minVyplňované prvky nebo informace k vyplňovaným prvkům uvnitř skupiny
			
			validationInfo = new ValidationInfo
			{
				ElementName = "TemporaryStorage",
				ValidationType = "TemporaryStorage",
				Summary = "DOČASNÝ SKLAD",
				Required = true,
				Constraints = null,
			};

			// Reached only for a filled group. Required is true here, and the result is merged
			// only when CheckConstraints returns non-null.
			groupValidation = CheckConstraints(null, new ParentInfo(value), document, validationInfo, parentPath);

			if (groupValidation != null)
				validationResult.Errors.AddRange(groupValidation.Errors);

			if (!nodeIsUsed)
				return validationResult;

						// Both child groups are validated whenever TemporaryStorage is used, even
						// if only one of them holds data. The unused one then contributes only its
						// own constraint check results.
						groupValidation = ValidateTemporaryStorage_Guarantee(value, new ParentInfo(value), document, "TemporaryStorage_Guarantee", elementPath);
			if (!groupValidation.IsValid)
				validationResult.Errors.AddRange(groupValidation.Errors);

			 			groupValidation = ValidateTemporaryStorage_LocationOfGoods(value, new ParentInfo(value), document, "TemporaryStorage_LocationOfGoods", elementPath);
			if (!groupValidation.IsValid)
				validationResult.Errors.AddRange(groupValidation.Errors);


			return validationResult;

		}

		/// <summary>
		/// Short-circuit OR: LocationOfGoods is not inspected when Guarantee already holds data.
		/// </summary>
		public static bool ValidateTemporaryStorageIsUsed(this TETDU value)
		{
			return value.ValidateTemporaryStorage_GuaranteeIsUsed() || value.ValidateTemporaryStorage_LocationOfGoodsIsUsed();
		}
		/// <summary>
		/// Required group with the same missing-group error as TemporaryStorage. When filled, it
		/// checks three scalar fields and then the Address subgroup.
		/// </summary>
		public static ValidationResult ValidateTraderAtDestination(this TETDU value, ParentInfo parent, TETDU document, string elementName, string parentPath)
		{
			var validationResult = new ValidationResult();
			var nodeIsUsed = value.ValidateTraderAtDestinationIsUsed();
			if (nodeIsUsed == false)
			{
				validationResult.Errors.Add(new ValidationFailure {
					ElementName = elementName,
					ParentPath = parentPath,
					ErrorMessage = $"Skupina <b>{TransformExtension.TranslateXMLPath(elementName.ExtractSubstringAfterLastDelimiter("_"), TETDU_Dictionaries.NodeTranslations, '/')}</b> musí být vyplněna",
					Severity = ValidationSeverity.Error
				});

				return validationResult;
			}

			ValidationResult groupValidation;
			ValidationInfo validationInfo;
			
			string elementPath = String.Concat(parentPath, "/", elementName.ExtractSubstringAfterLastDelimiter("_"));

			 
					// základní atributy pro minVyplňované prvky nebo informace k vyplňovaným prvkům uvnitř skupiny
			
			validationInfo = new ValidationInfo
			{
				ElementName = "TraderAtDestination",
				ValidationType = "TraderAtDestination",
				Summary = "OBCHODNÍK V MÍSTĚ URČENÍ",
				Required = true,
				Constraints = null,
			};

			groupValidation = CheckConstraints(null, new ParentInfo(value), document, validationInfo, parentPath);

			if (groupValidation != null)
				validationResult.Errors.AddRange(groupValidation.Errors);

			if (!nodeIsUsed)
				return validationResult;

						// Each key mirrors the TETDU property name with underscores replaced by
						// slashes and a leading slash.
						validationInfo = ValidationInfoDictionary["/TraderAtDestination/identificationNumber"];
			groupValidation = Validate(value.TraderAtDestination_identificationNumber, new ParentInfo(value), document, validationInfo, elementPath);
			if (!groupValidation.IsValid)
				validationResult.Errors.AddRange(groupValidation.Errors);

			 			validationInfo = ValidationInfoDictionary["/TraderAtDestination/communicationLanguageAtDestination"];
			groupValidation = Validate(value.TraderAtDestination_communicationLanguageAtDestination, new ParentInfo(value), document, validationInfo, elementPath);
			if (!groupValidation.IsValid)
				validationResult.Errors.AddRange(groupValidation.Errors);

			 			validationInfo = ValidationInfoDictionary["/TraderAtDestination/name"];
			groupValidation = Validate(value.TraderAtDestination_name, new ParentInfo(value), document, validationInfo, elementPath);
			if (!groupValidation.IsValid)
				validationResult.Errors.AddRange(groupValidation.Errors);

			 
			groupValidation = ValidateTraderAtDestination_Address(value, new ParentInfo(value), document, "TraderAtDestination_Address", elementPath);
			if (!groupValidation.IsValid)
				validationResult.Errors.AddRange(groupValidation.Errors);


			return validationResult;

		}

		/// <summary>
		/// True when any of the three string fields is non-empty or the address holds data. Empty
		/// strings count as absent, so a name of "" with no other data leaves the group unused and
		/// triggers the missing-group error.
		/// </summary>
		public static bool ValidateTraderAtDestinationIsUsed(this TETDU value)
		{
			return !String.IsNullOrEmpty(value.TraderAtDestination_identificationNumber) || !String.IsNullOrEmpty(value.TraderAtDestination_communicationLanguageAtDestination) || !String.IsNullOrEmpty(value.TraderAtDestination_name) || value.ValidateTraderAtDestination_AddressIsUsed();
		}
		/// <summary>
		/// Smallest pattern in the group family: three string fields, no nested groups, and no
		/// group-level constraint code.
		/// </summary>
		public static ValidationResult ValidateCustomsOfficeOfDeparture_ContactPerson(this TETDU value, ParentInfo parent, TETDU document, string elementName, string parentPath)
		{
			var validationResult = new ValidationResult();	
			bool nodeIsUsed = value.ValidateCustomsOfficeOfDeparture_ContactPersonIsUsed();
		
			ValidationResult groupValidation;
			ValidationInfo validationInfo;
			
			string elementPath = String.Concat(parentPath, "/", elementName.ExtractSubstringAfterLastDelimiter("_"));

			 	// Unlike the other ContactPerson group infos in this group, Constraints is null
			 	// here, so this contact person gets no group-level rule code.
			 	validationInfo = new ValidationInfo{
				ElementName = "ContactPerson",
				ValidationType = "ContactPerson",
				Summary = "KONTAKTNÍ OSOBA",
				Required = false,
				Constraints = null,
			};
			 	groupValidation = CheckConstraints(null, new ParentInfo(value), document, validationInfo, parentPath);
			if (groupValidation != null)
				validationResult.Errors.AddRange(groupValidation.Errors);
			if (!nodeIsUsed)
				return validationResult;

						validationInfo = ValidationInfoDictionary["/CustomsOfficeOfDeparture/ContactPerson/name"];
			groupValidation = Validate(value.CustomsOfficeOfDeparture_ContactPerson_name, new ParentInfo(value), document, validationInfo, elementPath);
			if (!groupValidation.IsValid)
				validationResult.Errors.AddRange(groupValidation.Errors);

			 			validationInfo = ValidationInfoDictionary["/CustomsOfficeOfDeparture/ContactPerson/phoneNumber"];
			groupValidation = Validate(value.CustomsOfficeOfDeparture_ContactPerson_phoneNumber, new ParentInfo(value), document, validationInfo, elementPath);
			if (!groupValidation.IsValid)
				validationResult.Errors.AddRange(groupValidation.Errors);

			 			validationInfo = ValidationInfoDictionary["/CustomsOfficeOfDeparture/ContactPerson/eMailAddress"];
			groupValidation = Validate(value.CustomsOfficeOfDeparture_ContactPerson_eMailAddress, new ParentInfo(value), document, validationInfo, elementPath);
			if (!groupValidation.IsValid)
				validationResult.Errors.AddRange(groupValidation.Errors);


			return validationResult;

		}

		/// <summary>
		/// Uses IsNullOrEmpty for all three fields, so whitespace-only values such as " " still
		/// make the group count as used.
		/// </summary>
		public static bool ValidateCustomsOfficeOfDeparture_ContactPersonIsUsed(this TETDU value)
		{
			return !String.IsNullOrEmpty(value.CustomsOfficeOfDeparture_ContactPerson_name) || !String.IsNullOrEmpty(value.CustomsOfficeOfDeparture_ContactPerson_phoneNumber) || !String.IsNullOrEmpty(value.CustomsOfficeOfDeparture_ContactPerson_eMailAddress);
		}
		/// <summary>
		/// Same three-field structure as the customs office contact person, but it carries a
		/// group-level constraint code.
		/// </summary>
		public static ValidationResult ValidateHolderOfTheTransitProcedure_ContactPerson(this TETDU value, ParentInfo parent, TETDU document, string elementName, string parentPath)
		{
			var validationResult = new ValidationResult();	
			bool nodeIsUsed = value.ValidateHolderOfTheTransitProcedure_ContactPersonIsUsed();
		
			ValidationResult groupValidation;
			ValidationInfo validationInfo;
			
			string elementPath = String.Concat(parentPath, "/", elementName.ExtractSubstringAfterLastDelimiter("_"));

			 	// ElementName is shared by every ContactPerson group, while ValidationType gets a
			 	// numeric suffix. The suffix is what tells CheckConstraints which contact person
			 	// group it is checking.
			 	validationInfo = new ValidationInfo{
				ElementName = "ContactPerson",
				ValidationType = "ContactPerson_1",
				Summary = "KONTAKTNÍ OSOBA",
				Required = false,
				Constraints = "G0105",
			};
			 	groupValidation = CheckConstraints(null, new ParentInfo(value), document, validationInfo, parentPath);
			if (groupValidation != null)
				validationResult.Errors.AddRange(groupValidation.Errors);
			if (!nodeIsUsed)
				return validationResult;

						validationInfo = ValidationInfoDictionary["/HolderOfTheTransitProcedure/ContactPerson/name"];
			groupValidation = Validate(value.HolderOfTheTransitProcedure_ContactPerson_name, new ParentInfo(value), document, validationInfo, elementPath);
			if (!groupValidation.IsValid)
				validationResult.Errors.AddRange(groupValidation.Errors);

			 			validationInfo = ValidationInfoDictionary["/HolderOfTheTransitProcedure/ContactPerson/phoneNumber"];
			groupValidation = Validate(value.HolderOfTheTransitProcedure_ContactPerson_phoneNumber, new ParentInfo(value), document, validationInfo, elementPath);
			if (!groupValidation.IsValid)
				validationResult.Errors.AddRange(groupValidation.Errors);

			 			validationInfo = ValidationInfoDictionary["/HolderOfTheTransitProcedure/ContactPerson/eMailAddress"];
			groupValidation = Validate(value.HolderOfTheTransitProcedure_ContactPerson_eMailAddress, new ParentInfo(value), document, validationInfo, elementPath);
			if (!groupValidation.IsValid)
				validationResult.Errors.AddRange(groupValidation.Errors);


			return validationResult;

		}

		/// <summary>
		/// A single non-empty field among name, phoneNumber and eMailAddress is enough for this
		/// contact person to count as used and have all three validated.
		/// </summary>
		public static bool ValidateHolderOfTheTransitProcedure_ContactPersonIsUsed(this TETDU value)
		{
			return !String.IsNullOrEmpty(value.HolderOfTheTransitProcedure_ContactPerson_name) || !String.IsNullOrEmpty(value.HolderOfTheTransitProcedure_ContactPerson_phoneNumber) || !String.IsNullOrEmpty(value.HolderOfTheTransitProcedure_ContactPerson_eMailAddress);
		}
		/// <summary>
		/// Called from ValidateRepresentative with the Representative element path. Its IsUsed
		/// result also feeds ValidateRepresentativeIsUsed, so a filled contact person alone makes
		/// the parent Representative group count as used.
		/// </summary>
		public static ValidationResult ValidateRepresentative_ContactPerson(this TETDU value, ParentInfo parent, TETDU document, string elementName, string parentPath)
		{
			var validationResult = new ValidationResult();	
			bool nodeIsUsed = value.ValidateRepresentative_ContactPersonIsUsed();
		
			ValidationResult groupValidation;
			ValidationInfo validationInfo;
			
			string elementPath = String.Concat(parentPath, "/", elementName.ExtractSubstringAfterLastDelimiter("_"));

			 	// Uses the ContactPerson_2 validation type with the same constraint code as the
			 	// other suffixed contact person groups.
			 	validationInfo = new ValidationInfo{
				ElementName = "ContactPerson",
				ValidationType = "ContactPerson_2",
				Summary = "KONTAKTNÍ OSOBA",
				Required = false,
				Constraints = "G0105",
			};
			 	groupValidation = CheckConstraints(null, new ParentInfo(value), document, validationInfo, parentPath);
			if (groupValidation != null)
				validationResult.Errors.AddRange(groupValidation.Errors);
			if (!nodeIsUsed)
				return validationResult;

						validationInfo = ValidationInfoDictionary["/Representative/ContactPerson/name"];
			groupValidation = Validate(value.Representative_ContactPerson_name, new ParentInfo(value), document, validationInfo, elementPath);
			if (!groupValidation.IsValid)
				validationResult.Errors.AddRange(groupValidation.Errors);

			 			validationInfo = ValidationInfoDictionary["/Representative/ContactPerson/phoneNumber"];
			groupValidation = Validate(value.Representative_ContactPerson_phoneNumber, new ParentInfo(value), document, validationInfo, elementPath);
			if (!groupValidation.IsValid)
				validationResult.Errors.AddRange(groupValidation.Errors);

			 			validationInfo = ValidationInfoDictionary["/Representative/ContactPerson/eMailAddress"];
			groupValidation = Validate(value.Representative_ContactPerson_eMailAddress, new ParentInfo(value), document, validationInfo, elementPath);
			if (!groupValidation.IsValid)
				validationResult.Errors.AddRange(groupValidation.Errors);


			return validationResult;

		}

		public static bool ValidateRepresentative_ContactPersonIsUsed(this TETDU value)
		{
			return !String.IsNullOrEmpty(value.Representative_ContactPerson_name) || !String.IsNullOrEmpty(value.Representative_ContactPerson_phoneNumber) || !String.IsNullOrEmpty(value.Representative_ContactPerson_eMailAddress);
		}
		/// <summary>
		/// Called from ValidateRepresentativeAtDestination. Its three fields are validated under
		/// the RepresentativeAtDestination path, and its IsUsed result can by itself make that
		/// parent count as used.
		/// </summary>
		public static ValidationResult ValidateRepresentativeAtDestination_ContactPerson(this TETDU value, ParentInfo parent, TETDU document, string elementName, string parentPath)
		{
			var validationResult = new ValidationResult();	
			bool nodeIsUsed = value.ValidateRepresentativeAtDestination_ContactPersonIsUsed();
		
			ValidationResult groupValidation;
			ValidationInfo validationInfo;
			
			string elementPath = String.Concat(parentPath, "/", elementName.ExtractSubstringAfterLastDelimiter("_"));

			 	validationInfo = new ValidationInfo{
				ElementName = "ContactPerson",
				ValidationType = "ContactPerson_3",
				Summary = "KONTAKTNÍ OSOBA",
				Required = false,
				Constraints = "G0105",
			};
			 	groupValidation = CheckConstraints(null, new ParentInfo(value), document, validationInfo, parentPath);
			if (groupValidation != null)
				validationResult.Errors.AddRange(groupValidation.Errors);
			if (!nodeIsUsed)
				return validationResult;

						validationInfo = ValidationInfoDictionary["/RepresentativeAtDestination/ContactPerson/name"];
			groupValidation = Validate(value.RepresentativeAtDestination_ContactPerson_name, new ParentInfo(value), document, validationInfo, elementPath);
			if (!groupValidation.IsValid)
				validationResult.Errors.AddRange(groupValidation.Errors);

			 			validationInfo = ValidationInfoDictionary["/RepresentativeAtDestination/ContactPerson/phoneNumber"];
			groupValidation = Validate(value.RepresentativeAtDestination_ContactPerson_phoneNumber, new ParentInfo(value), document, validationInfo, elementPath);
			if (!groupValidation.IsValid)
				validationResult.Errors.AddRange(groupValidation.Errors);

			 			validationInfo = ValidationInfoDictionary["/RepresentativeAtDestination/ContactPerson/eMailAddress"];
			groupValidation = Validate(value.RepresentativeAtDestination_ContactPerson_eMailAddress, new ParentInfo(value), document, validationInfo, elementPath);
			if (!groupValidation.IsValid)
				validationResult.Errors.AddRange(groupValidation.Errors);


			return validationResult;

		}

		/// <summary>
		/// Feeds ValidateRepresentativeAtDestinationIsUsed, which returns true whenever this
		/// returns true.
		/// </summary>
		public static bool ValidateRepresentativeAtDestination_ContactPersonIsUsed(this TETDU value)
		{
			return !String.IsNullOrEmpty(value.RepresentativeAtDestination_ContactPerson_name) || !String.IsNullOrEmpty(value.RepresentativeAtDestination_ContactPerson_phoneNumber) || !String.IsNullOrEmpty(value.RepresentativeAtDestination_ContactPerson_eMailAddress);
		}
		/// <summary>
		/// Validates the consignor as a child of Consignment. Its used check and its Address and
		/// ContactPerson child methods come from other parts of this partial class.
		/// </summary>
		public static ValidationResult ValidateConsignment_Consignor(this TETDU value, ParentInfo parent, TETDU document, string elementName, string parentPath)
		{
			var validationResult = new ValidationResult();	
			bool nodeIsUsed = value.ValidateConsignment_ConsignorIsUsed();
		
			ValidationResult groupValidation;
			ValidationInfo validationInfo;
			
			string elementPath = String.Concat(parentPath, "/", elementName.ExtractSubstringAfterLastDelimiter("_"));

			 	// The group info carries its own constraint code, applied through CheckConstraints
			 	// even when the consignor is empty.
			 	validationInfo = new ValidationInfo{
				ElementName = "Consignor",
				ValidationType = "Consignor",
				Summary = "ODESÍLATEL",
				Required = false,
				Constraints = "G0123",
			};
			 	groupValidation = CheckConstraints(null, new ParentInfo(value), document, validationInfo, parentPath);
			if (groupValidation != null)
				validationResult.Errors.AddRange(groupValidation.Errors);
			if (!nodeIsUsed)
				return validationResult;

						validationInfo = ValidationInfoDictionary["/Consignment/Consignor/identificationNumber"];
			groupValidation = Validate(value.Consignment_Consignor_identificationNumber, new ParentInfo(value), document, validationInfo, elementPath);
			if (!groupValidation.IsValid)
				validationResult.Errors.AddRange(groupValidation.Errors);

			 			validationInfo = ValidationInfoDictionary["/Consignment/Consignor/name"];
			groupValidation = Validate(value.Consignment_Consignor_name, new ParentInfo(value), document, validationInfo, elementPath);
			if (!groupValidation.IsValid)
				validationResult.Errors.AddRange(groupValidation.Errors);

			 
			// The address and contact person are validated under the consignor's element path, so
			// their field errors are reported beneath Consignor within Consignment.
			groupValidation = ValidateConsignment_Consignor_Address(value, new ParentInfo(value), document, "Consignment_Consignor_Address", elementPath);
			if (!groupValidation.IsValid)
				validationResult.Errors.AddRange(groupValidation.Errors);

			 			groupValidation = ValidateConsignment_Consignor_ContactPerson(value, new ParentInfo(value), document, "Consignment_Consignor_ContactPerson", elementPath);
			if (!groupValidation.IsValid)
				validationResult.Errors.AddRange(groupValidation.Errors);


			// Returns the combined result: group constraint errors first, then the
			// identificationNumber and name field errors, then the Address and ContactPerson
			// errors.
			return validationResult;

		}
	}
}
