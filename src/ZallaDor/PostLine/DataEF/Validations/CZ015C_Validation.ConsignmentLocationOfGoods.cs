/*
 * Validates the optional groups of a TcpV record: contact persons, addresses, the
 * location-of-goods sub-groups, the seal and goods-reference lists, and a house consignment's
 * consignor. Every problem found goes into one FluentValidation ValidationResult. Each group
 * method follows the same sequence. It asks its IsUsed predicate whether any field is filled, runs
 * the group-level constraint codes through CheckConstraints, and returns early if the group is
 * empty. Otherwise it validates each field against the ValidationInfo taken from the shared
 * ValidationInfoDictionary by schema path. List methods check the list as a whole and then call
 * the per-item Validate with a 1-based position. Field errors are appended, and checking continues
 * past them.
 */
using System;
using System.Collections.Generic;
using FluentValidation.Results;
using ZallaDor.PostLine.DataEF.Extensions;
using ZallaDor.PostLine.DataEF.Models;
using ZallaDor.PostLine.DataEF.Models.TcpV;
using ZallaDor.PostLine.DatabaseCommon.Tables;
using ZallaDor.PostLine.DatabaseCommon.Tables.Tcp;

namespace ZallaDor.PostLine.DataEF.Validations
{
	public static partial class CZ015C_Validation
    {
		/// <summary>
		/// Kontrola skupiny Consignor_ContactPerson
		/// </summary>
		/// <param name="value"></param>
		/// <param name="parent"></param>
		/// <param name="document"></param>
		/// <param name="elementName"></param>
		/// <param name="parentPath"></param>
		/// <returns></returns>
		public static ValidationResult ValidateConsignment_Consignor_ContactPerson(this TcpV value, ParentInfo parent, TcpV document, string elementName, string parentPath)
        {
	        // Accumulator for both the group constraint errors and the field errors; if nothing
	        // fails it stays empty and therefore valid.
	        var validationResult = new ValidationResult();
	        #region "Kontrola, zda se pole použije"

	        // True when at least one of name, phone number or e-mail is non-empty. It is computed
	        // here but only acted on after the constraint check, so the constraints run either
	        // way.
	        bool isUsed = value.ValidateConsignment_Consignor_ContactPersonIsUsed();

	        // Path for the field checks: parentPath, then "/", then what
	        // ExtractSubstringAfterLastDelimiter returns for elementName and "_". The group
	        // constraint check below still receives the unextended parentPath.
	        string parentPath2 = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
	        // The group's own descriptor is built inline instead of coming from
	        // ValidationInfoDictionary. Because Required is false, an empty contact person raises
	        // nothing at this level, and the listed constraint code is the only group-level rule.
	        var validationInfo = new ValidationInfo
	        {
		        ElementName = "ContactPerson",
		        ValidationType = "ContactPerson_3",
		        Summary = "KONTAKTNÍ OSOBA",

		        Required = false,
		        Constraints = "G0105"
	        };
	        // Called with a null value and a ParentInfo wrapping the whole record, so the
	        // constraint sees the record rather than a group object. It runs even when the group
	        // is empty, which lets a constraint require or forbid the group based on other data.
	        var validationResult2 = CheckConstraints(null, new ParentInfo(value), document, validationInfo, parentPath);
	        // CheckConstraints can return null, so this tests for null rather than IsValid.
	        // Merging the Errors of a valid result adds nothing.
	        if (validationResult2 != null)
		        validationResult.Errors.AddRange(validationResult2.Errors);

	        // For an empty group only constraint errors are reported. Example: name, phone and
	        // e-mail all null or "" makes isUsed false, so the method returns here and the three
	        // field rules are skipped.
	        if (!isUsed)
		        return validationResult;
	        #endregion

	        // Field rules come from the shared dictionary, keyed by schema path. The key text must
	        // match the entry registered for this field.
	        validationInfo = ValidationInfoDictionary["/Consignment/Consignor/ContactPerson/name"];
	        // The field is checked with the record as parent and the extended path. Later fields
	        // are still checked if this one fails, so a single call reports all field errors.
	        validationResult2 = Validate(value.Consignment_Consignor_ContactPerson_name, new ParentInfo(value), document, validationInfo, parentPath2);
	        if (!validationResult2.IsValid)
		        validationResult.Errors.AddRange(validationResult2.Errors);

	        validationInfo = ValidationInfoDictionary["/Consignment/Consignor/ContactPerson/phoneNumber"];
	        validationResult2 = Validate(value.Consignment_Consignor_ContactPerson_phoneNumber, new ParentInfo(value), document, validationInfo, parentPath2);
	        if (!validationResult2.IsValid)
		        validationResult.Errors.AddRange(validationResult2.Errors);

	        validationInfo = ValidationInfoDictionary["/Consignment/Consignor/ContactPerson/eMailAddress"];
	        validationResult2 = Validate(value.Consignment_Consignor_ContactPerson_eMailAddress, new ParentInfo(value), document, validationInfo, parentPath2);
	        if (!validationResult2.IsValid)
		        validationResult.Errors.AddRange(validationResult2.Errors);

	        return validationResult;
		}

		/// <summary>
		/// Kontrola zda se hodnoty pole Consignor_ContactPerson použijí k validaci 
		/// </summary>
		/// <param name="value"></param>
		/// <returns></returns>
		public static bool ValidateConsignment_Consignor_ContactPersonIsUsed(this TcpV value)
        {
			// Null and "" both count as absent. One filled field makes the whole group used, so
			// the other two fields are then also checked against their own dictionary rules.
			return 
				!string.IsNullOrEmpty(value.Consignment_Consignor_ContactPerson_name)
				|| !string.IsNullOrEmpty(value.Consignment_Consignor_ContactPerson_phoneNumber)
				|| !string.IsNullOrEmpty(value.Consignment_Consignor_ContactPerson_eMailAddress);
		}

		/// <summary>
		/// Kontrola skupiny Consignee_Address
		/// </summary>
		/// <param name="value"></param>
		/// <param name="parent"></param>
		/// <param name="document"></param>
		/// <param name="elementName"></param>
		/// <param name="parentPath"></param>
		/// <returns></returns>
		public static ValidationResult ValidateConsignment_Consignee_Address(this TcpV value, ParentInfo parent, TcpV document, string elementName, string parentPath)
        {
	        // Same accumulate-then-return pattern as the consignor contact person group.
	        var validationResult = new ValidationResult();
	        #region "Kontrola, zda se pole použije"

	        // Any filled street, postcode, city or country switches on validation of all four
	        // address fields.
	        bool isUsed = value.ValidateConsignment_Consignee_AddressIsUsed();

	        // Extended path for the four address fields; the constraint call below uses the
	        // caller's path as given.
	        string parentPath2 = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
	        var validationInfo = new ValidationInfo
	        {
		        ElementName = "Address",
		        ValidationType = "Address_2",
		        Summary = "ADRESA",

		        Required = false,
		        Constraints = "C0250"
	        };
	        // Same null-value, whole-record call as the other TcpV groups, but with this address
	        // group's own constraint code and ValidationType.
	        var validationResult2 = CheckConstraints(null, new ParentInfo(value), document, validationInfo, parentPath);
	        if (validationResult2 != null)
		        validationResult.Errors.AddRange(validationResult2.Errors);

	        // When the address is entirely empty, its field formats are never checked.
	        if (!isUsed)
		        return validationResult;
	        #endregion

	        // The order of the four calls fixes the order in which their errors appear in the
	        // result.
	        validationInfo = ValidationInfoDictionary["/Consignment/Consignee/Address/streetAndNumber"];
	        validationResult2 = Validate(value.Consignment_Consignee_Address_streetAndNumber, new ParentInfo(value), document, validationInfo, parentPath2);
	        if (!validationResult2.IsValid)
		        validationResult.Errors.AddRange(validationResult2.Errors);

	        validationInfo = ValidationInfoDictionary["/Consignment/Consignee/Address/postcode"];
	        validationResult2 = Validate(value.Consignment_Consignee_Address_postcode, new ParentInfo(value), document, validationInfo, parentPath2);
	        if (!validationResult2.IsValid)
		        validationResult.Errors.AddRange(validationResult2.Errors);

	        validationInfo = ValidationInfoDictionary["/Consignment/Consignee/Address/city"];
	        validationResult2 = Validate(value.Consignment_Consignee_Address_city, new ParentInfo(value), document, validationInfo, parentPath2);
	        if (!validationResult2.IsValid)
		        validationResult.Errors.AddRange(validationResult2.Errors);

	        validationInfo = ValidationInfoDictionary["/Consignment/Consignee/Address/country"];
	        validationResult2 = Validate(value.Consignment_Consignee_Address_country, new ParentInfo(value), document, validationInfo, parentPath2);
	        if (!validationResult2.IsValid)
		        validationResult.Errors.AddRange(validationResult2.Errors);

	        return validationResult;
		}

		/// <summary>
		/// Kontrola zda se hodnoty pole Consignee_Address použijí k validaci 
		/// </summary>
		/// <param name="value"></param>
		/// <returns></returns>
		public static bool ValidateConsignment_Consignee_AddressIsUsed(this TcpV value)
        {
			// IsNullOrEmpty does not trim, so a field holding only spaces counts as filled and
			// triggers validation of the whole address.
			return 
				!string.IsNullOrEmpty(value.Consignment_Consignee_Address_streetAndNumber)
				|| !string.IsNullOrEmpty(value.Consignment_Consignee_Address_postcode)
				|| !string.IsNullOrEmpty(value.Consignment_Consignee_Address_city)
				|| !string.IsNullOrEmpty(value.Consignment_Consignee_Address_country);
		}

        /// <summary>Kontrola seznamu Seal</summary>
        /// <param name="value">Hodnota k validaci</param>
        /// <param name="parent">Rodičovský záznam</param>
        /// <param name="document">Kontrolovaný záznam</param>
        public static ValidationResult ValidateList(this List<Seal> value, TransportEquipment parentDataType, ParentInfo parent, TcpV document, string elementName, string parentPath)
        {
	        // List-level result; it holds the list's constraint errors plus every item's field
	        // errors.
	        var validationResult = new ValidationResult();
	        #region "Kontrola, zda se pole použije"

	        // False for an empty list, so the item loop below is skipped. A null list throws in
	        // the foreach inside ValidateIsUsed before anything else runs.
	        bool isUsed = value.ValidateIsUsed();
	        string parentPath2 = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
	        var validationInfo = new ValidationInfo
	        {
		        ElementName = "Seal",
		        ValidationType = "Seal",
		        Summary = "ZÁVĚRA",

		        Required = false,
		        Constraints = "C0569"
	        };
	        // Unlike the TcpV groups, this passes the list itself and the caller's parent, so the
	        // constraint can inspect the seals and their surroundings.
	        var validationResult2 = CheckConstraints(value, parent, document, validationInfo, parentPath);
	        if (validationResult2 != null)
		        validationResult.Errors.AddRange(validationResult2.Errors);

	        // If no seal has a sequence number or an identifier, none of the items is validated.
	        if (!isUsed)
		        return validationResult;
	        #endregion
			
	        // 1-based position handed to each item. It increments for every item, including empty
	        // ones the item method skips. Example: seals [filled, empty, filled] are checked as
	        // positions 1 and 3, and position 2 returns no errors.
	        var cnt = 1;
	        foreach (var current in value)
	        {
		        // Each item receives a ParentInfo that chains the list onto the caller's parent,
		        // plus the original elementName and parentPath; the item method then builds its
		        // own extended path.
		        validationResult2 = current.Validate(parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, cnt);
		        if (!validationResult2.IsValid)
			        validationResult.Errors.AddRange(validationResult2.Errors);

		        cnt++;
			}

	        return validationResult;
        }

        /// <summary>Kontrola záznamu seznamu Seal</summary>
        /// <param name="value">Hodnota k validaci</param>
        /// <param name="document">Dokument</param>
        /// <param name="index">Index záznamu seznamu pro vyhledání v ValidationInfoDictionary</param>        
        public static ValidationResult Validate(this Seal value, TransportEquipment parentDataType, ParentInfo parent, TcpV document, string elementName, string parentPath, int index)
        {
	        // Per-item result; it stays empty for an unused seal.
	        var validationResult = new ValidationResult();
	        #region Kontrola, zda se pole použije

	        // The skip applies per item, not per list. A seal with neither field filled produces
	        // no errors even when other seals in the same list do.
	        if (!value.ValidateIsUsed())
		        return validationResult;
	        #endregion

	        // Each item repeats the path extension from the same elementName, so all seals share
	        // one path prefix.
	        string parentPath2 = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
	        // Every seal uses the same dictionary entry; what separates them is the index passed
	        // to the field check.
	        var validationInfo = ValidationInfoDictionary["/Consignment/TransportEquipment/Seal/sequenceNumber"];
	        // ParentInfo(value, parent) puts this seal in front of the list-level ParentInfo, so
	        // the field check can reach the seal, the list and the levels above.
	        var validationResult2 = Validate(value.sequenceNumber, new ParentInfo(value, parent), document, validationInfo, parentPath2, index);
	        if (!validationResult2.IsValid)
		        validationResult.Errors.AddRange(validationResult2.Errors);

	        validationInfo = ValidationInfoDictionary["/Consignment/TransportEquipment/Seal/identifier"];
	        validationResult2 = Validate(value.identifier, new ParentInfo(value, parent), document, validationInfo, parentPath2, index);
	        if (!validationResult2.IsValid)
		        validationResult.Errors.AddRange(validationResult2.Errors);

	        return validationResult;
        }

        /// <summary>
        /// Kontrola zda se hodnoty pole Seal použijí k validaci 
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static bool ValidateIsUsed(this List<Seal> value)
        {
            // Returns true at the first used seal without looking further. An empty list falls
            // through to false.
            foreach (Seal current in value)
            {
                if (current.ValidateIsUsed())
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Kontrola zda se hodnoty pole Seal použijí k validaci 
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static bool ValidateIsUsed(this Seal value)
        {
            // Any non-null sequenceNumber counts as filled, whatever its value. The identifier
            // must be non-empty.
            return value.sequenceNumber != null || !string.IsNullOrEmpty(value.identifier);
        }

        /// <summary>Kontrola seznamu GoodsReference</summary>
        /// <param name="value">Hodnota k validaci</param>
        /// <param name="parent">Rodičovský záznam</param>
        /// <param name="document">Kontrolovaný záznam</param>
        public static ValidationResult ValidateList(this List<GoodsReference> value, TransportEquipment parentDataType, ParentInfo parent, TcpV document, string elementName, string parentPath)
        {
	        // Same list pattern as the seal list, applied to goods references.
	        var validationResult = new ValidationResult();
	        #region "Kontrola, zda se pole použije"

	        // False for an empty list; a null list throws while being enumerated here.
	        bool isUsed = value.ValidateIsUsed();
	        string parentPath2 = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
	        var validationInfo = new ValidationInfo
	        {
		        ElementName = "GoodsReference",
		        ValidationType = "GoodsReference",
		        Summary = "REFERENČNÍ ČÍSLO ZBOŽÍ",

		        Required = false,
		        Constraints = "C0670,G0670"
	        };
	        // Two constraint codes are passed as one comma-separated string. CheckConstraints
	        // receives the list and the caller's parent.
	        var validationResult2 = CheckConstraints(value, parent, document, validationInfo, parentPath);
	        if (validationResult2 != null)
		        validationResult.Errors.AddRange(validationResult2.Errors);

	        // A list whose items have neither number filled ends with the constraint errors only.
	        if (!isUsed)
		        return validationResult;
	        #endregion
			
	        // 1-based counter. Skipped empty items still use up a position, so later items keep
	        // their place in the list.
	        var cnt = 1;
	        foreach (var current in value)
	        {
		        // Items get the list-chained ParentInfo and the unextended path; extension happens
		        // inside the item method.
		        validationResult2 = current.Validate(parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, cnt);
		        if (!validationResult2.IsValid)
			        validationResult.Errors.AddRange(validationResult2.Errors);

		        cnt++;
			}

	        return validationResult;
        }

        /// <summary>Kontrola záznamu seznamu GoodsReference</summary>
        /// <param name="value">Hodnota k validaci</param>
        /// <param name="document">Dokument</param>
        /// <param name="index">Index záznamu seznamu pro vyhledání v ValidationInfoDictionary</param>        
        public static ValidationResult Validate(this GoodsReference value, TransportEquipment parentDataType, ParentInfo parent, TcpV document, string elementName, string parentPath, int index)
        {
	        // Per-item result for one goods reference.
	        var validationResult = new ValidationResult();
	        #region "Kontrola, zda se pole použije"

	        // An item with both numbers null is ignored here, while its neighbours are still
	        // checked.
	        if (!value.ValidateIsUsed())
		        return validationResult;
	        #endregion

	        string parentPath2 = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
	        // Both fields of every goods reference look up fixed paths; the index distinguishes
	        // the items.
	        var validationInfo = ValidationInfoDictionary["/Consignment/TransportEquipment/GoodsReference/sequenceNumber"];
	        var validationResult2 = Validate(value.sequenceNumber, new ParentInfo(value, parent), document, validationInfo, parentPath2, index);
	        if (!validationResult2.IsValid)
		        validationResult.Errors.AddRange(validationResult2.Errors);

	        // Checked even if the sequence number failed, so both field errors of one item can be
	        // reported together.
	        validationInfo = ValidationInfoDictionary["/Consignment/TransportEquipment/GoodsReference/declarationGoodsItemNumber"];
	        validationResult2 = Validate(value.declarationGoodsItemNumber, new ParentInfo(value, parent), document, validationInfo, parentPath2, index);
	        if (!validationResult2.IsValid)
		        validationResult.Errors.AddRange(validationResult2.Errors);

	        return validationResult;
        }

        /// <summary>
        /// Kontrola zda se hodnoty pole GoodsReference použijí k validaci 
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static bool ValidateIsUsed(this List<GoodsReference> value)
        {
            // Short-circuits on the first used goods reference; an empty list gives false.
            foreach (GoodsReference current in value)
            {
                if (current.ValidateIsUsed())
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Kontrola zda se hodnoty pole GoodsReference použijí k validaci 
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static bool ValidateIsUsed(this GoodsReference value)
        {
            // Both fields are tested only against null, so either number alone makes the item used
            // and causes both numbers to be validated.
            return value.sequenceNumber != null || value.declarationGoodsItemNumber != null;
        }

		/// <summary>
		/// Kontrola skupiny Consignment_LocationOfGoods_CustomsOffice
		/// </summary>
		/// <param name="value"></param>
		/// <param name="parent"></param>
		/// <param name="document"></param>
		/// <param name="elementName"></param>
		/// <param name="parentPath"></param>
		/// <returns></returns>
		public static ValidationResult ValidateConsignment_LocationOfGoods_CustomsOffice(this TcpV value, ParentInfo parent, TcpV document, string elementName, string parentPath)
        {
	        // Single-field group; a constraint check is followed by at most one field check.
	        var validationResult = new ValidationResult();
	        #region "Kontrola, zda se pole použije"

	        // With only one field, the group is used exactly when the reference number is
	        // non-empty.
	        bool isUsed = value.ValidateConsignment_LocationOfGoods_CustomsOfficeIsUsed();

	        string parentPath2 = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
	        var validationInfo = new ValidationInfo
	        {
		        ElementName = "CustomsOffice",
		        ValidationType = "CustomsOffice",
				Summary = "CELNÍ ÚŘAD",

		        Required = false,
		        Constraints = "C0394"
	        };
	        // Several LocationOfGoods groups in this file pass the same constraint code, each in
	        // its own call with its own ElementName and ValidationType.
	        var validationResult2 = CheckConstraints(null, new ParentInfo(value), document, validationInfo, parentPath);
	        if (validationResult2 != null)
		        validationResult.Errors.AddRange(validationResult2.Errors);

	        // An empty reference number leaves only the constraint result.
	        if (!isUsed)
		        return validationResult;
	        #endregion

	        // The only field rule of this group, looked up by its schema path.
	        validationInfo = ValidationInfoDictionary["/Consignment/LocationOfGoods/CustomsOffice/referenceNumber"];
	        validationResult2 = Validate(value.Consignment_LocationOfGoods_CustomsOffice_referenceNumber, new ParentInfo(value), document, validationInfo, parentPath2);
	        if (!validationResult2.IsValid)
		        validationResult.Errors.AddRange(validationResult2.Errors);

	        return validationResult;
		}

		/// <summary>
		/// Kontrola zda se hodnoty pole Consignment_LocationOfGoods_CustomsOffice použijí k validaci 
		/// </summary>
		/// <param name="value"></param>
		/// <returns></returns>
		public static bool ValidateConsignment_LocationOfGoods_CustomsOfficeIsUsed(this TcpV value)
        {
			// Null and "" both mean the customs office is absent.
			return 
				!string.IsNullOrEmpty(value.Consignment_LocationOfGoods_CustomsOffice_referenceNumber);
		}

		/// <summary>
		/// Kontrola skupiny Consignment_LocationOfGoods_GNSS
		/// </summary>
		/// <param name="value"></param>
		/// <param name="parent"></param>
		/// <param name="document"></param>
		/// <param name="elementName"></param>
		/// <param name="parentPath"></param>
		/// <returns></returns>
		public static ValidationResult ValidateConsignment_LocationOfGoods_GNSS(this TcpV value, ParentInfo parent, TcpV document, string elementName, string parentPath)
        {
	        // Two-field group holding the coordinates.
	        var validationResult = new ValidationResult();
	        #region "Kontrola, zda se pole použije"

	        // Used when either coordinate is non-empty.
	        bool isUsed = value.ValidateConsignment_LocationOfGoods_GNSSIsUsed();

	        string parentPath2 = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
	        var validationInfo = new ValidationInfo
	        {
		        ElementName = "GNSS",
		        ValidationType = "GNSS",
				Summary = "GNSS",

		        Required = false,
		        Constraints = "C0394"
	        };
	        // Same constraint code as the customs office group, evaluated again with this group's
	        // own descriptor.
	        var validationResult2 = CheckConstraints(null, new ParentInfo(value), document, validationInfo, parentPath);
	        if (validationResult2 != null)
		        validationResult.Errors.AddRange(validationResult2.Errors);

	        if (!isUsed)
		        return validationResult;
	        #endregion

	        // Coordinates are held as strings, so any range or format rule has to come from the
	        // dictionary entry, not from the type.
	        validationInfo = ValidationInfoDictionary["/Consignment/LocationOfGoods/GNSS/latitude"];
	        validationResult2 = Validate(value.Consignment_LocationOfGoods_GNSS_latitude, new ParentInfo(value), document, validationInfo, parentPath2);
	        if (!validationResult2.IsValid)
		        validationResult.Errors.AddRange(validationResult2.Errors);

	        // Longitude is checked even when latitude failed or is empty.
	        validationInfo = ValidationInfoDictionary["/Consignment/LocationOfGoods/GNSS/longitude"];
	        validationResult2 = Validate(value.Consignment_LocationOfGoods_GNSS_longitude, new ParentInfo(value), document, validationInfo, parentPath2);
	        if (!validationResult2.IsValid)
		        validationResult.Errors.AddRange(validationResult2.Errors);

	        return validationResult;
		}

		/// <summary>
		/// Kontrola zda se hodnoty pole Consignment_LocationOfGoods_GNSS použijí k validaci 
		/// </summary>
		/// <param name="value"></param>
		/// <returns></returns>
		public static bool ValidateConsignment_LocationOfGoods_GNSSIsUsed(this TcpV value)
        {
			// Either coordinate alone makes the group used, so the missing one is then validated
			// too and can fail its own rule.
			return 
				!string.IsNullOrEmpty(value.Consignment_LocationOfGoods_GNSS_latitude)
				|| !string.IsNullOrEmpty(value.Consignment_LocationOfGoods_GNSS_longitude);
		}

		/// <summary>
		/// Kontrola skupiny Consignment_LocationOfGoods_EconomicOperator
		/// </summary>
		/// <param name="value"></param>
		/// <param name="parent"></param>
		/// <param name="document"></param>
		/// <param name="elementName"></param>
		/// <param name="parentPath"></param>
		/// <returns></returns>
		public static ValidationResult ValidateConsignment_LocationOfGoods_EconomicOperator(this TcpV value, ParentInfo parent, TcpV document, string elementName, string parentPath)
        {
	        // Single-field group for the operator identification number.
	        var validationResult = new ValidationResult();
	        #region "Kontrola, zda se pole použije"

	        // Used exactly when the identification number is non-empty.
	        bool isUsed = value.ValidateConsignment_LocationOfGoods_EconomicOperatorIsUsed();

	        string parentPath2 = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
	        var validationInfo = new ValidationInfo
	        {
		        ElementName = "EconomicOperator",
		        ValidationType = "EconomicOperator",
				Summary = "HOSPODÁŘSKÝ SUBJEKT",

		        Required = false,
		        Constraints = "C0394"
	        };
	        // Runs before the emptiness test, so the constraint still applies when no
	        // identification number is given.
	        var validationResult2 = CheckConstraints(null, new ParentInfo(value), document, validationInfo, parentPath);
	        if (validationResult2 != null)
		        validationResult.Errors.AddRange(validationResult2.Errors);

	        if (!isUsed)
		        return validationResult;
	        #endregion

	        // The identification number's own rule, applied only when it is filled.
	        validationInfo = ValidationInfoDictionary["/Consignment/LocationOfGoods/EconomicOperator/identificationNumber"];
	        validationResult2 = Validate(value.Consignment_LocationOfGoods_EconomicOperator_identificationNumber, new ParentInfo(value), document, validationInfo, parentPath2);
	        if (!validationResult2.IsValid)
		        validationResult.Errors.AddRange(validationResult2.Errors);

	        return validationResult;
		}

		/// <summary>
		/// Kontrola zda se hodnoty pole Consignment_LocationOfGoods_EconomicOperator použijí k validaci 
		/// </summary>
		/// <param name="value"></param>
		/// <returns></returns>
		public static bool ValidateConsignment_LocationOfGoods_EconomicOperatorIsUsed(this TcpV value)
        {
			// Null and "" both count as absent.
			return 
				!string.IsNullOrEmpty(value.Consignment_LocationOfGoods_EconomicOperator_identificationNumber);
		}

		/// <summary>
		/// Kontrola skupiny Consignment_LocationOfGoods_Address
		/// </summary>
		/// <param name="value"></param>
		/// <param name="parent"></param>
		/// <param name="document"></param>
		/// <param name="elementName"></param>
		/// <param name="parentPath"></param>
		/// <returns></returns>
		public static ValidationResult ValidateConsignment_LocationOfGoods_Address(this TcpV value, ParentInfo parent, TcpV document, string elementName, string parentPath)
        {
	        // Four-field address under the location of goods.
	        var validationResult = new ValidationResult();
	        #region "Kontrola, zda se pole použije"

	        // Any one of street, postcode, city or country switches on all four checks.
	        bool isUsed = value.ValidateConsignment_LocationOfGoods_AddressIsUsed();

	        string parentPath2 = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
	        // Same ElementName as the consignee address but a different ValidationType, so the two
	        // groups keep separate descriptors.
	        var validationInfo = new ValidationInfo
	        {
		        ElementName = "Address",
		        ValidationType = "Address_3",
				Summary = "ADRESA",

		        Required = false,
		        Constraints = "C0394"
	        };
	        // Group constraint check; errors are merged even if the group turns out empty.
	        var validationResult2 = CheckConstraints(null, new ParentInfo(value), document, validationInfo, parentPath);
	        if (validationResult2 != null)
		        validationResult.Errors.AddRange(validationResult2.Errors);

	        if (!isUsed)
		        return validationResult;
	        #endregion

	        // Dictionary keys here follow the LocationOfGoods path, so the rules can differ from
	        // the consignee address fields of the same name.
	        validationInfo = ValidationInfoDictionary["/Consignment/LocationOfGoods/Address/streetAndNumber"];
	        validationResult2 = Validate(value.Consignment_LocationOfGoods_Address_streetAndNumber, new ParentInfo(value), document, validationInfo, parentPath2);
	        if (!validationResult2.IsValid)
		        validationResult.Errors.AddRange(validationResult2.Errors);

	        validationInfo = ValidationInfoDictionary["/Consignment/LocationOfGoods/Address/postcode"];
	        validationResult2 = Validate(value.Consignment_LocationOfGoods_Address_postcode, new ParentInfo(value), document, validationInfo, parentPath2);
	        if (!validationResult2.IsValid)
		        validationResult.Errors.AddRange(validationResult2.Errors);

	        validationInfo = ValidationInfoDictionary["/Consignment/LocationOfGoods/Address/city"];
	        validationResult2 = Validate(value.Consignment_LocationOfGoods_Address_city, new ParentInfo(value), document, validationInfo, parentPath2);
	        if (!validationResult2.IsValid)
		        validationResult.Errors.AddRange(validationResult2.Errors);

	        validationInfo = ValidationInfoDictionary["/Consignment/LocationOfGoods/Address/country"];
	        validationResult2 = Validate(value.Consignment_LocationOfGoods_Address_country, new ParentInfo(value), document, validationInfo, parentPath2);
	        if (!validationResult2.IsValid)
		        validationResult.Errors.AddRange(validationResult2.Errors);

	        return validationResult;
		}

		/// <summary>
		/// Kontrola zda se hodnoty pole Consignment_LocationOfGoods_Address použijí k validaci 
		/// </summary>
		/// <param name="value"></param>
		/// <returns></returns>
		public static bool ValidateConsignment_LocationOfGoods_AddressIsUsed(this TcpV value)
        {
			// A value of spaces only counts as filled, because IsNullOrEmpty does not trim.
			return 
				!string.IsNullOrEmpty(value.Consignment_LocationOfGoods_Address_streetAndNumber)
				|| !string.IsNullOrEmpty(value.Consignment_LocationOfGoods_Address_postcode)
				|| !string.IsNullOrEmpty(value.Consignment_LocationOfGoods_Address_city)
				|| !string.IsNullOrEmpty(value.Consignment_LocationOfGoods_Address_country);
		}

		/// <summary>
		/// Kontrola skupiny Consignment_LocationOfGoods_PostcodeAddress
		/// </summary>
		/// <param name="value"></param>
		/// <param name="parent"></param>
		/// <param name="document"></param>
		/// <param name="elementName"></param>
		/// <param name="parentPath"></param>
		/// <returns></returns>
		public static ValidationResult ValidateConsignment_LocationOfGoods_PostcodeAddress(this TcpV value, ParentInfo parent, TcpV document, string elementName, string parentPath)
        {
	        // Three-field variant of the address with house number, postcode and country.
	        var validationResult = new ValidationResult();
	        #region "Kontrola, zda se pole použije"

	        // Any of the three fields being non-empty makes the group used.
	        bool isUsed = value.ValidateConsignment_LocationOfGoods_PostcodeAddressIsUsed();

	        string parentPath2 = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
	        var validationInfo = new ValidationInfo
	        {
		        ElementName = "PostcodeAddress",
		        ValidationType = "PostcodeAddress",
				Summary = "PSČ ADRESA",

		        Required = false,
		        Constraints = "C0394"
	        };
	        // Constraint check with this group's ValidationType, run before the emptiness test.
	        var validationResult2 = CheckConstraints(null, new ParentInfo(value), document, validationInfo, parentPath);
	        if (validationResult2 != null)
		        validationResult.Errors.AddRange(validationResult2.Errors);

	        if (!isUsed)
		        return validationResult;
	        #endregion

	        // The house number is validated as its own field, separately from the street field of
	        // the full address group.
	        validationInfo = ValidationInfoDictionary["/Consignment/LocationOfGoods/PostcodeAddress/houseNumber"];
	        validationResult2 = Validate(value.Consignment_LocationOfGoods_PostcodeAddress_houseNumber, new ParentInfo(value), document, validationInfo, parentPath2);
	        if (!validationResult2.IsValid)
		        validationResult.Errors.AddRange(validationResult2.Errors);

	        validationInfo = ValidationInfoDictionary["/Consignment/LocationOfGoods/PostcodeAddress/postcode"];
	        validationResult2 = Validate(value.Consignment_LocationOfGoods_PostcodeAddress_postcode, new ParentInfo(value), document, validationInfo, parentPath2);
	        if (!validationResult2.IsValid)
		        validationResult.Errors.AddRange(validationResult2.Errors);

	        validationInfo = ValidationInfoDictionary["/Consignment/LocationOfGoods/PostcodeAddress/country"];
	        validationResult2 = Validate(value.Consignment_LocationOfGoods_PostcodeAddress_country, new ParentInfo(value), document, validationInfo, parentPath2);
	        if (!validationResult2.IsValid)
		        validationResult.Errors.AddRange(validationResult2.Errors);

	        return validationResult;
		}

		/// <summary>
		/// Kontrola zda se hodnoty pole Consignment_LocationOfGoods_PostcodeAddress použijí k validaci 
		/// </summary>
		/// <param name="value"></param>
		/// <returns></returns>
		public static bool ValidateConsignment_LocationOfGoods_PostcodeAddressIsUsed(this TcpV value)
        {
			// No city field takes part here, unlike the full address group.
			return 
				!string.IsNullOrEmpty(value.Consignment_LocationOfGoods_PostcodeAddress_houseNumber)
				|| !string.IsNullOrEmpty(value.Consignment_LocationOfGoods_PostcodeAddress_postcode)
				|| !string.IsNullOrEmpty(value.Consignment_LocationOfGoods_PostcodeAddress_country);
		}

		/// <summary>
		/// Kontrola skupiny Consignment_LocationOfGoods_ContactPerson
		/// </summary>
		/// <param name="value"></param>
		/// <param name="parent"></param>
		/// <param name="document"></param>
		/// <param name="elementName"></param>
		/// <param name="parentPath"></param>
		/// <returns></returns>
		public static ValidationResult ValidateConsignment_LocationOfGoods_ContactPerson(this TcpV value, ParentInfo parent, TcpV document, string elementName, string parentPath)
        {
	        // Contact person under the location of goods, with the same three fields as the
	        // consignor's contact person.
	        var validationResult = new ValidationResult();
	        #region "Kontrola, zda se pole použije"

	        // A single filled field makes the group used.
	        bool isUsed = value.ValidateConsignment_LocationOfGoods_ContactPersonIsUsed();

	        string parentPath2 = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
	        // Carries two constraint codes and its own ValidationType, distinct from the consignor
	        // contact person descriptor.
	        var validationInfo = new ValidationInfo
	        {
		        ElementName = "ContactPerson",
		        ValidationType = "ContactPerson_4",
				Summary = "KONTAKTNÍ OSOBA",

		        Required = false,
		        Constraints = "C0394,G0105"
	        };
	        // Both codes go through one CheckConstraints call; its errors are merged before the
	        // emptiness test.
	        var validationResult2 = CheckConstraints(null, new ParentInfo(value), document, validationInfo, parentPath);
	        if (validationResult2 != null)
		        validationResult.Errors.AddRange(validationResult2.Errors);

	        if (!isUsed)
		        return validationResult;
	        #endregion

	        // Looked up under the LocationOfGoods path, so the rule can differ from the consignor
	        // contact person's name.
	        validationInfo = ValidationInfoDictionary["/Consignment/LocationOfGoods/ContactPerson/name"];
	        validationResult2 = Validate(value.Consignment_LocationOfGoods_ContactPerson_name, new ParentInfo(value), document, validationInfo, parentPath2);
	        if (!validationResult2.IsValid)
		        validationResult.Errors.AddRange(validationResult2.Errors);

	        validationInfo = ValidationInfoDictionary["/Consignment/LocationOfGoods/ContactPerson/phoneNumber"];
	        validationResult2 = Validate(value.Consignment_LocationOfGoods_ContactPerson_phoneNumber, new ParentInfo(value), document, validationInfo, parentPath2);
	        if (!validationResult2.IsValid)
		        validationResult.Errors.AddRange(validationResult2.Errors);

	        validationInfo = ValidationInfoDictionary["/Consignment/LocationOfGoods/ContactPerson/eMailAddress"];
	        validationResult2 = Validate(value.Consignment_LocationOfGoods_ContactPerson_eMailAddress, new ParentInfo(value), document, validationInfo, parentPath2);
	        if (!validationResult2.IsValid)
		        validationResult.Errors.AddRange(validationResult2.Errors);

	        return validationResult;
		}

		/// <summary>
		/// Kontrola zda se hodnoty pole Consignment_LocationOfGoods_ContactPerson použijí k validaci 
		/// </summary>
		/// <param name="value"></param>
		/// <returns></returns>
		public static bool ValidateConsignment_LocationOfGoods_ContactPersonIsUsed(this TcpV value)
        {
			// The same emptiness test as the consignor contact person, applied to the
			// location-of-goods fields.
			return 
				!string.IsNullOrEmpty(value.Consignment_LocationOfGoods_ContactPerson_name)
				|| !string.IsNullOrEmpty(value.Consignment_LocationOfGoods_ContactPerson_phoneNumber)
				|| !string.IsNullOrEmpty(value.Consignment_LocationOfGoods_ContactPerson_eMailAddress);
		}

		/// <summary>
        /// Kontrola pole Consignor
        /// </summary>
        /// <param name="value"></param>
        /// <param name="parent"></param>
        /// <param name="document"></param>
        /// <param name="elementName"></param>
        /// <param name="parentPath"></param>
        /// <returns></returns>
        public static ValidationResult ValidateConsignor(this HouseConsignment value, ParentInfo parent, TcpV document, string elementName, string parentPath)
        {
	        // Consignor of a house consignment; unlike the TcpV groups, it also delegates to
	        // nested address and contact-person groups.
	        var validationResult = new ValidationResult();
            #region "Kontrola, zda se pole použije"

            // Also true when only the nested address or contact person is filled, so the
            // consignor's own fields are checked in that case too.
            bool isUsed = value.ValidateConsignorIsUsed();
	        // Extended path used both for the consignor's fields and as the parentPath handed to
	        // the nested groups.
	        string parentPath2 = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
	        // Three constraint codes are checked at consignor level in one call.
	        var validationInfo = new ValidationInfo
	        {
				ElementName = "Consignor",
				ValidationType = "Consignor_1",
				Summary = "ODESÍLATEL",

				Required = false,
				Constraints = "C0542,R0506,G0123"
	        };
	        // Uses ParentInfo(value) without the caller's parent, while the field checks below
	        // chain onto parent.
	        var validationResult2 = CheckConstraints(null, new ParentInfo(value), document, validationInfo, parentPath);
	        if (validationResult2 != null)
				validationResult.Errors.AddRange(validationResult2.Errors);

	        // When the consignor is entirely empty, the nested Address and ContactPerson methods
	        // are not called, so their group constraints are not evaluated from here.
	        if (!isUsed)
		        return validationResult;
	        #endregion

	        // ParentInfo(value, parent) chains the house consignment onto the caller's parent for
	        // the field check.
	        validationInfo = ValidationInfoDictionary["/Consignment/HouseConsignment/Consignor/identificationNumber"];
	        validationResult2 = Validate(value.Consignor_identificationNumber, new ParentInfo(value, parent), document, validationInfo, parentPath2);
	        if (!validationResult2.IsValid)
		        validationResult.Errors.AddRange(validationResult2.Errors);

	        validationInfo = ValidationInfoDictionary["/Consignment/HouseConsignment/Consignor/name"];
	        // The name is checked independently of the identification number's outcome.
	        validationResult2 = Validate(value.Consignor_name, new ParentInfo(value, parent), document, validationInfo, parentPath2);
	        if (!validationResult2.IsValid)
		        validationResult.Errors.AddRange(validationResult2.Errors);

	        // The nested group receives the extended path and a fixed element name, so its own
	        // fields land one path level deeper.
	        validationResult2 = value.ValidateConsignor_Address(new ParentInfo(value, parent), document, "Consignor_Address", parentPath2);
	        if (!validationResult2.IsValid)
		        validationResult.Errors.AddRange(validationResult2.Errors);

	        // Runs after the address, so contact person errors follow address errors in the
	        // result.
	        validationResult2 = value.ValidateConsignor_ContactPerson(new ParentInfo(value, parent), document, "Consignor_ContactPerson", parentPath2);
	        if (!validationResult2.IsValid)
		        validationResult.Errors.AddRange(validationResult2.Errors);

			// Holds constraint, field and nested-group errors, in call order.
			return validationResult;
        }

		/// <summary>
		/// Kontrola zda se hodnoty pole Consignor použijí k validaci 
		/// </summary>
		/// <param name="value"></param>
		/// <returns></returns>
		public static bool ValidateConsignorIsUsed(this HouseConsignment value)
        {
			// Example: only the address city is filled. ValidateConsignor_AddressIsUsed returns
			// true, so the consignor is used and identificationNumber and name are validated even
			// though both are empty.
			return 
				!string.IsNullOrEmpty(value.Consignor_identificationNumber)
				|| !string.IsNullOrEmpty(value.Consignor_name)
				|| value.ValidateConsignor_AddressIsUsed()
				|| value.ValidateConsignor_ContactPersonIsUsed();
		}
	}
}
