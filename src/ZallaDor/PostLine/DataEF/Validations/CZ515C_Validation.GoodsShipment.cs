/*
 * Extension methods that validate groups of fields on the VVyvoz declaration model: the
 * representative, currency exchange, goods shipment, the exporter and declarant addresses, contact
 * persons, the additional supply chain actor list and delivery terms. Most groups are stored as
 * flat prefixed properties on VVyvoz, and each Validate method is paired with an IsUsed predicate
 * that says whether any of its fields is filled. A typical validator first runs CheckConstraints
 * for the group as a whole, stops if the group is unused, and otherwise checks each field using
 * metadata from ValidationInfoDictionary, keyed by the field's schema path. Nested groups and
 * lists are checked by calling their own validators with the group's path as parent path. All
 * errors are gathered into one ValidationResult in call order. GoodsShipment is the only mandatory
 * group: when it is empty it yields a single error.
 */
using ZallaDor.PostLine.DataEF.Extensions;

namespace ZallaDor.PostLine.DataEF.Validations {
    public static partial class CZ515C_Validation {
        /// <summary>
        /// Validates the Representative group, held in the flat Representative_* properties. The
        /// group constraints run before the usage test, so they are evaluated even when every
        /// representative field is blank. The identification number, the status and the nested
        /// contact person are checked only when something is filled. Every child check receives a
        /// new ParentInfo that wraps value with a null parent.
        /// </summary>
        public static ValidationResult ValidateRepresentative(this ZallaDor.PostLine.DataEF.Models.VVyvoz.VVyvoz value, ParentInfo parent, ZallaDor.PostLine.DataEF.Models.VVyvoz.VVyvoz document, string elementName, string parentPath) {
            ValidationResult result = new ValidationResult();

            // Computed once, up front, so the same answer gates all the checks below. It is true
            // when the identification number is non-empty, when the status is non-null or when any
            // Representative contact-person field is filled.
            bool isUsed = value.ValidateRepresentativeIsUsed();
            ValidationResult validateCheckConstraints;
            ValidationInfo validationInfo;
            // Fields and the nested contact person report under this path: the caller's path plus
            // the segment that ExtractSubstringAfterLastDelimiter takes from elementName. The
            // group's own constraint check below still uses parentPath.
            var representativePath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");

            // RepresentativeType - Vyvoz, MRN

            // Validate element
            validationInfo = new ValidationInfo {
                ElementName = "Representative", 
                ValidationType = "Representative",
                Summary = "ZÁSTUPCE",
                Required = false,
                Constraints = "RN042"
            };
            // Group-level rules run with a null value against parentPath. The ValidationInfo above
            // supplies the element name, the constraint codes and Required = false. The result may
            // be null, which the next line guards before merging.
            validateCheckConstraints = CheckConstraints(null, new ParentInfo(value, null), document, validationInfo, parentPath, null);
            if (validateCheckConstraints != null) result.Errors.AddRange(validateCheckConstraints.Errors);
            
            // An empty optional group stops here, returning only the group-level errors, if there
            // are any.
            if(isUsed == false)
                return result;


            // Field metadata is looked up by its absolute schema path, not by representativePath,
            // so one entry serves the field wherever the group is reported.
            validationInfo = ValidationInfoDictionary["/Representative/identificationNumber"];
            validateCheckConstraints = value.Representative_identificationNumber.Validate(new ParentInfo(value, null), document, validationInfo, representativePath);
            // Errors are copied only when the field result reports itself invalid. Earlier errors
            // are kept, so the result accumulates in call order.
            if(!validateCheckConstraints.IsValid)
                result.Errors.AddRange(validateCheckConstraints.Errors);

            validationInfo = ValidationInfoDictionary["/Representative/status"];
            validateCheckConstraints = value.Representative_status.Validate(new ParentInfo(value, null), document, validationInfo, representativePath);
            if(!validateCheckConstraints.IsValid)
                result.Errors.AddRange(validateCheckConstraints.Errors);

            // The nested contact person repeats the same pattern one level deeper, with
            // representativePath as its parent path. Its errors join this result.
            validateCheckConstraints = value.ValidateRepresentative_ContactPerson(new ParentInfo(value, null), document, "Representative_ContactPerson", representativePath??"");
            if(!validateCheckConstraints.IsValid)
                result.Errors.AddRange(validateCheckConstraints.Errors);

            return result;
        }

        /// <summary>
        /// A string counts as filled only when it is neither null nor empty, so "" is treated as
        /// absent while whitespace is present. Status is tested against null only. The contact
        /// person's own usage test is included, so a representative with nothing but a contact
        /// e-mail is still validated.
        /// </summary>
        public static bool ValidateRepresentativeIsUsed(this ZallaDor.PostLine.DataEF.Models.VVyvoz.VVyvoz value) {
            if(!string.IsNullOrEmpty(value.Representative_identificationNumber) ||
                value.Representative_status != null ||
                value.ValidateRepresentative_ContactPersonIsUsed())
                return true;

            return false;
        }

        /// <summary>
        /// Validates the currency exchange pair, the internal currency unit and the exchange rate,
        /// in the same steps as the representative group. The group constraints always run; the
        /// field checks run only when at least one of the two is set. The local variable named
        /// representativePath holds this group's path.
        /// </summary>
        public static ValidationResult ValidateCurrencyExchange(this ZallaDor.PostLine.DataEF.Models.VVyvoz.VVyvoz value, ParentInfo parent, ZallaDor.PostLine.DataEF.Models.VVyvoz.VVyvoz document, string elementName, string parentPath) {
            ValidationResult result = new ValidationResult();

            bool isUsed = value.ValidateCurrencyExchangeIsUsed();
            ValidationResult validateCheckConstraints;
            ValidationInfo validationInfo;
            var representativePath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");

            // Validate element
            validationInfo = new ValidationInfo {
                ElementName = "CurrencyExchange", 
                ValidationType = "CurrencyExchange",
                Summary = "SMĚNNÝ KURZ",
                Required = false,
                Constraints = "CN592,T0001,RN042"
            };
            // The group's constraint codes are evaluated even when both fields are empty, with
            // parentPath as the location. A null result is skipped.
            validateCheckConstraints = CheckConstraints(null, new ParentInfo(value, null), document, validationInfo, parentPath, null);
            if (validateCheckConstraints != null) result.Errors.AddRange(validateCheckConstraints.Errors);
            
            // If neither field is set, the returned result holds only the group-level errors.
            if(isUsed == false)
                return result;


            // Both field checks report under the path built above, and their metadata comes from
            // the CurrencyExchange keys.
            validationInfo = ValidationInfoDictionary["/CurrencyExchange/internalCurrencyUnit"];
            validateCheckConstraints = value.CurrencyExchange_internalCurrencyUnit.Validate(new ParentInfo(value, null), document, validationInfo, representativePath);
            if(!validateCheckConstraints.IsValid)
                result.Errors.AddRange(validateCheckConstraints.Errors);

            validationInfo = ValidationInfoDictionary["/CurrencyExchange/exchangeRate"];
            validateCheckConstraints = value.CurrencyExchange_exchangeRate.Validate(new ParentInfo(value, null), document, validationInfo, representativePath);
            if(!validateCheckConstraints.IsValid)
                result.Errors.AddRange(validateCheckConstraints.Errors);

            return result;
        }

        /// <summary>
        /// True when the currency unit is a non-empty string or the exchange rate has any value.
        /// Because only null is tested, a rate of 0 still counts as filled and goes through field
        /// validation.
        /// </summary>
        public static bool ValidateCurrencyExchangeIsUsed(this ZallaDor.PostLine.DataEF.Models.VVyvoz.VVyvoz value) {
            if(!string.IsNullOrEmpty(value.CurrencyExchange_internalCurrencyUnit) ||
                value.CurrencyExchange_exchangeRate != null)
                return true;

            return false;
        }

        /// <summary>
        /// Validates the mandatory goods shipment group and, through it, every nested group and
        /// list beneath it, in a fixed order. An unfilled shipment yields exactly one error and
        /// returns before any group-level constraint is run, which the optional groups in this file
        /// do not do. When the shipment is filled, its three scalar fields are checked first, then
        /// the nested groups and lists, each with goodsShipmentPath as its parent path.
        /// </summary>
        public static ValidationResult ValidateGoodsShipment(this ZallaDor.PostLine.DataEF.Models.VVyvoz.VVyvoz value, ParentInfo parent, ZallaDor.PostLine.DataEF.Models.VVyvoz.VVyvoz document, string elementName, string parentPath) {
            ValidationResult result = new ValidationResult();

            // Usage covers the scalar fields and every nested group and list. Filling, for
            // example, only one goods item is enough to make the shipment count as present.
            bool isUsed = value.ValidateGoodsShipmentIsUsed();
            if(isUsed == false)  {
                // The Czech message puts the group's display name in bold HTML. The name is the
                // segment taken from elementName, translated through NodeTranslations with '/' as
                // the separator. ElementName and ParentPath carry the raw caller values, not the
                // derived path.
                result.Errors.Add(new ValidationFailure {
                    ElementName = elementName, 
                    ParentPath = parentPath,
                    ErrorMessage = $"Skupina <b>{elementName.ExtractSubstringAfterLastDelimiter("_").TranslateXMLPath(Data.VVyvoz_Dictionaries.NodeTranslations, '/')}</b> musí být vyplněna", 
                    Severity = ValidationSeverity.Error
                });
                // Returning here also skips CheckConstraints, so a missing shipment reports only
                // the error above.
                return result;
            }

            ValidationResult validateCheckConstraints;
            ValidationInfo validationInfo;
            // Built only after the emptiness test. Every field, group and list below reports under
            // this path.
            var goodsShipmentPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");

            // GoodsShipmentType - Vyvoz, MRN

            // Validate element
            validationInfo = new ValidationInfo {
                ElementName = "GoodsShipment", 
                ValidationType = "GoodsShipment",
                Summary = "DOPRAVA ZBOŽÍ",
                Required = true,
                Constraints = null
            };
            // This ValidationInfo has Required = true and no constraint codes. As with the
            // optional groups, CheckConstraints receives parentPath rather than goodsShipmentPath.
            validateCheckConstraints = CheckConstraints(null, new ParentInfo(value, null), document, validationInfo, parentPath, null);
            if (validateCheckConstraints != null) result.Errors.AddRange(validateCheckConstraints.Errors);
            
            if(isUsed == false)
                return result;


            // The scalar fields are validated before any nested group, so their errors come first
            // in the result.
            validationInfo = ValidationInfoDictionary["/GoodsShipment/natureOfTransaction"];
            validateCheckConstraints = value.GoodsShipment_natureOfTransaction.Validate(new ParentInfo(value, null), document, validationInfo, goodsShipmentPath);
            if(!validateCheckConstraints.IsValid)
                result.Errors.AddRange(validateCheckConstraints.Errors);

            validationInfo = ValidationInfoDictionary["/GoodsShipment/countryOfExport"];
            validateCheckConstraints = value.GoodsShipment_countryOfExport.Validate(new ParentInfo(value, null), document, validationInfo, goodsShipmentPath);
            if(!validateCheckConstraints.IsValid)
                result.Errors.AddRange(validateCheckConstraints.Errors);

            validationInfo = ValidationInfoDictionary["/GoodsShipment/countryOfDestination"];
            validateCheckConstraints = value.GoodsShipment_countryOfDestination.Validate(new ParentInfo(value, null), document, validationInfo, goodsShipmentPath);
            if(!validateCheckConstraints.IsValid)
                result.Errors.AddRange(validateCheckConstraints.Errors);

            // List validators also receive the whole declaration as parentDataType. ValidateList
            // checks the list's own constraints and then each filled item with its 1-based index.
            validateCheckConstraints = value.GoodsShipment_AdditionalSupplyChainActor.ValidateList(value, new ParentInfo(value, null), document, "GoodsShipment_AdditionalSupplyChainActor", goodsShipmentPath??"");
            if(!validateCheckConstraints.IsValid)
                result.Errors.AddRange(validateCheckConstraints.Errors);

            // Single nested groups get the same path and a fresh ParentInfo. Each one applies its
            // own IsUsed test to decide whether to check its fields.
            validateCheckConstraints = value.ValidateGoodsShipment_DeliveryTerms(new ParentInfo(value, null), document, "GoodsShipment_DeliveryTerms", goodsShipmentPath??"");
            if(!validateCheckConstraints.IsValid)
                result.Errors.AddRange(validateCheckConstraints.Errors);

            validateCheckConstraints = value.ValidateGoodsShipment_Warehouse(new ParentInfo(value, null), document, "GoodsShipment_Warehouse", goodsShipmentPath??"");
            if(!validateCheckConstraints.IsValid)
                result.Errors.AddRange(validateCheckConstraints.Errors);

            validateCheckConstraints = value.GoodsShipment_PreviousDocument.ValidateList(value, new ParentInfo(value, null), document, "GoodsShipment_PreviousDocument", goodsShipmentPath??"");
            if(!validateCheckConstraints.IsValid)
                result.Errors.AddRange(validateCheckConstraints.Errors);

            validateCheckConstraints = value.GoodsShipment_SupportingDocument.ValidateList(value, new ParentInfo(value, null), document, "GoodsShipment_SupportingDocument", goodsShipmentPath??"");
            if(!validateCheckConstraints.IsValid)
                result.Errors.AddRange(validateCheckConstraints.Errors);

            validateCheckConstraints = value.GoodsShipment_AdditionalReference.ValidateList(value, new ParentInfo(value, null), document, "GoodsShipment_AdditionalReference", goodsShipmentPath??"");
            if(!validateCheckConstraints.IsValid)
                result.Errors.AddRange(validateCheckConstraints.Errors);

            validateCheckConstraints = value.GoodsShipment_AdditionalInformation.ValidateList(value, new ParentInfo(value, null), document, "GoodsShipment_AdditionalInformation", goodsShipmentPath??"");
            if(!validateCheckConstraints.IsValid)
                result.Errors.AddRange(validateCheckConstraints.Errors);

            validateCheckConstraints = value.ValidateGoodsShipment_AdHocSimplifiedAuthorisation(new ParentInfo(value, null), document, "GoodsShipment_AdHocSimplifiedAuthorisation", goodsShipmentPath??"");
            if(!validateCheckConstraints.IsValid)
                result.Errors.AddRange(validateCheckConstraints.Errors);

            // The consignment and then the goods items are validated last, so their errors follow
            // those of the documents, references and authorisation above.
            validateCheckConstraints = value.ValidateGoodsShipment_Consignment(new ParentInfo(value, null), document, "GoodsShipment_Consignment", goodsShipmentPath??"");
            if(!validateCheckConstraints.IsValid)
                result.Errors.AddRange(validateCheckConstraints.Errors);

            validateCheckConstraints = value.GoodsShipment_GoodsItem.ValidateList(value, new ParentInfo(value, null), document, "GoodsShipment_GoodsItem", goodsShipmentPath??"");
            if(!validateCheckConstraints.IsValid)
                result.Errors.AddRange(validateCheckConstraints.Errors);

            return result;
        }

        /// <summary>
        /// The expression stops at the first filled part, so later tests, including the scans of
        /// the lists, run only when everything before them is empty. The supply chain actor list
        /// must be non-null when it is reached, because its test enumerates it with foreach.
        /// </summary>
        public static bool ValidateGoodsShipmentIsUsed(this ZallaDor.PostLine.DataEF.Models.VVyvoz.VVyvoz value) {
            if(value.GoodsShipment_natureOfTransaction != null || 
                !string.IsNullOrEmpty(value.GoodsShipment_countryOfExport) || 
                !string.IsNullOrEmpty(value.GoodsShipment_countryOfDestination) || 
                value.GoodsShipment_AdditionalSupplyChainActor.ValidateIsUsed() ||
                value.ValidateGoodsShipment_DeliveryTermsIsUsed() ||
                value.ValidateGoodsShipment_WarehouseIsUsed() ||
                value.GoodsShipment_PreviousDocument.ValidateIsUsed() ||
                value.GoodsShipment_SupportingDocument.ValidateIsUsed() ||
                value.GoodsShipment_AdditionalReference.ValidateIsUsed() ||
                value.GoodsShipment_AdditionalInformation.ValidateIsUsed() ||
                value.ValidateGoodsShipment_AdHocSimplifiedAuthorisationIsUsed() ||
                value.ValidateGoodsShipment_ConsignmentIsUsed() ||
                value.GoodsShipment_GoodsItem.ValidateIsUsed())
                return true;

            return false;
        }

        /// <summary>
        /// Validates the exporter's address, held in the four Exporter_Address_* strings. The group
        /// constraints always run; the field checks run only when one of the four strings is
        /// non-empty.
        /// </summary>
        public static ValidationResult ValidateExporter_Address(this ZallaDor.PostLine.DataEF.Models.VVyvoz.VVyvoz value, ParentInfo parent, ZallaDor.PostLine.DataEF.Models.VVyvoz.VVyvoz document, string elementName, string parentPath) {
            ValidationResult result = new ValidationResult();

            bool isUsed = value.ValidateExporter_AddressIsUsed();
            ValidationResult validateCheckConstraints;
            ValidationInfo validationInfo;
            // The address fields report under this path. The group check still uses parentPath.
            var addressPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");

            // AddressType - Vyvoz, MRN

            // Validate element
            validationInfo = new ValidationInfo {
                ElementName = "Address", 
                ValidationType = "Address",
                Summary = "ADRESA",
                Required = false,
                Constraints = "C0050,RN042"
            };
            // Within the ValidationInfo, the type string "Address" is the only difference from the
            // declarant address, which uses "Address_1" with the same element name, summary and
            // constraint codes.
            validateCheckConstraints = CheckConstraints(null, new ParentInfo(value, null), document, validationInfo, parentPath, null);
            if (validateCheckConstraints != null) result.Errors.AddRange(validateCheckConstraints.Errors);
            
            if(isUsed == false)
                return result;


            // The keys carry the Exporter prefix, so these entries are separate from the Declarant
            // address entries even though the field names match.
            validationInfo = ValidationInfoDictionary["/Exporter/Address/streetAndNumber"];
            validateCheckConstraints = value.Exporter_Address_streetAndNumber.Validate(new ParentInfo(value, null), document, validationInfo, addressPath);
            if(!validateCheckConstraints.IsValid)
                result.Errors.AddRange(validateCheckConstraints.Errors);

            validationInfo = ValidationInfoDictionary["/Exporter/Address/postcode"];
            validateCheckConstraints = value.Exporter_Address_postcode.Validate(new ParentInfo(value, null), document, validationInfo, addressPath);
            if(!validateCheckConstraints.IsValid)
                result.Errors.AddRange(validateCheckConstraints.Errors);

            validationInfo = ValidationInfoDictionary["/Exporter/Address/city"];
            validateCheckConstraints = value.Exporter_Address_city.Validate(new ParentInfo(value, null), document, validationInfo, addressPath);
            if(!validateCheckConstraints.IsValid)
                result.Errors.AddRange(validateCheckConstraints.Errors);

            validationInfo = ValidationInfoDictionary["/Exporter/Address/country"];
            validateCheckConstraints = value.Exporter_Address_country.Validate(new ParentInfo(value, null), document, validationInfo, addressPath);
            if(!validateCheckConstraints.IsValid)
                result.Errors.AddRange(validateCheckConstraints.Errors);

            return result;
        }

        /// <summary>
        /// The address counts as used as soon as any one of the four strings is non-empty. With
        /// only a postcode filled, all four fields go through field validation, including the three
        /// empty ones.
        /// </summary>
        public static bool ValidateExporter_AddressIsUsed(this ZallaDor.PostLine.DataEF.Models.VVyvoz.VVyvoz value) {
            if(!string.IsNullOrEmpty(value.Exporter_Address_streetAndNumber) ||
                !string.IsNullOrEmpty(value.Exporter_Address_postcode) ||
                !string.IsNullOrEmpty(value.Exporter_Address_city) ||
                !string.IsNullOrEmpty(value.Exporter_Address_country))
                return true;

            return false;
        }

        /// <summary>
        /// Runs the same steps as the exporter address, but over the Declarant_Address_* properties
        /// and the Declarant metadata keys.
        /// </summary>
        public static ValidationResult ValidateDeclarant_Address(this ZallaDor.PostLine.DataEF.Models.VVyvoz.VVyvoz value, ParentInfo parent, ZallaDor.PostLine.DataEF.Models.VVyvoz.VVyvoz document, string elementName, string parentPath) {
            ValidationResult result = new ValidationResult();

            bool isUsed = value.ValidateDeclarant_AddressIsUsed();
            ValidationResult validateCheckConstraints;
            ValidationInfo validationInfo;
            var addressPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");

            // AddressType - Vyvoz, MRN

            // Validate element
            validationInfo = new ValidationInfo {
                ElementName = "Address", 
                ValidationType = "Address_1",
                Summary = "ADRESA",
                Required = false,
                Constraints = "C0050,RN042"
            };
            // ValidationType "Address_1" keeps these group rules apart from the exporter's
            // address, whose ValidationInfo is otherwise the same.
            validateCheckConstraints = CheckConstraints(null, new ParentInfo(value, null), document, validationInfo, parentPath, null);
            if (validateCheckConstraints != null) result.Errors.AddRange(validateCheckConstraints.Errors);
            
            // A declarant with no address field set gets only the group-level errors.
            if(isUsed == false)
                return result;


            validationInfo = ValidationInfoDictionary["/Declarant/Address/streetAndNumber"];
            validateCheckConstraints = value.Declarant_Address_streetAndNumber.Validate(new ParentInfo(value, null), document, validationInfo, addressPath);
            if(!validateCheckConstraints.IsValid)
                result.Errors.AddRange(validateCheckConstraints.Errors);

            validationInfo = ValidationInfoDictionary["/Declarant/Address/postcode"];
            validateCheckConstraints = value.Declarant_Address_postcode.Validate(new ParentInfo(value, null), document, validationInfo, addressPath);
            if(!validateCheckConstraints.IsValid)
                result.Errors.AddRange(validateCheckConstraints.Errors);

            validationInfo = ValidationInfoDictionary["/Declarant/Address/city"];
            validateCheckConstraints = value.Declarant_Address_city.Validate(new ParentInfo(value, null), document, validationInfo, addressPath);
            if(!validateCheckConstraints.IsValid)
                result.Errors.AddRange(validateCheckConstraints.Errors);

            validationInfo = ValidationInfoDictionary["/Declarant/Address/country"];
            validateCheckConstraints = value.Declarant_Address_country.Validate(new ParentInfo(value, null), document, validationInfo, addressPath);
            if(!validateCheckConstraints.IsValid)
                result.Errors.AddRange(validateCheckConstraints.Errors);

            return result;
        }

        /// <summary>
        /// True when at least one of the four declarant address strings is non-empty. Null and ""
        /// both count as absent.
        /// </summary>
        public static bool ValidateDeclarant_AddressIsUsed(this ZallaDor.PostLine.DataEF.Models.VVyvoz.VVyvoz value) {
            if(!string.IsNullOrEmpty(value.Declarant_Address_streetAndNumber) ||
                !string.IsNullOrEmpty(value.Declarant_Address_postcode) ||
                !string.IsNullOrEmpty(value.Declarant_Address_city) ||
                !string.IsNullOrEmpty(value.Declarant_Address_country))
                return true;

            return false;
        }

        /// <summary>
        /// Validates the name, phone number and e-mail of the declarant's contact person. The group
        /// constraints run first, whether or not any field is filled.
        /// </summary>
        public static ValidationResult ValidateDeclarant_ContactPerson(this ZallaDor.PostLine.DataEF.Models.VVyvoz.VVyvoz value, ParentInfo parent, ZallaDor.PostLine.DataEF.Models.VVyvoz.VVyvoz document, string elementName, string parentPath) {
            ValidationResult result = new ValidationResult();

            bool isUsed = value.ValidateDeclarant_ContactPersonIsUsed();
            ValidationResult validateCheckConstraints;
            ValidationInfo validationInfo;
            var contactPersonPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");

            // Validate element
            validationInfo = new ValidationInfo {
                ElementName = "ContactPerson", 
                ValidationType = "ContactPerson",
                Summary = "KONTAKTNÍ OSOBA",
                Required = false,
                Constraints = "G0105,RN042"
            };
            // The group check uses parentPath, the declarant's path, while the three field checks
            // below use contactPersonPath.
            validateCheckConstraints = CheckConstraints(null, new ParentInfo(value, null), document, validationInfo, parentPath, null);
            if (validateCheckConstraints != null) result.Errors.AddRange(validateCheckConstraints.Errors);
            
            if(isUsed == false)
                return result;


            // The field metadata comes from the Declarant contact-person keys, so these rules are
            // separate from the representative's contact person.
            validationInfo = ValidationInfoDictionary["/Declarant/ContactPerson/name"];
            validateCheckConstraints = value.Declarant_ContactPerson_name.Validate(new ParentInfo(value, null), document, validationInfo, contactPersonPath);
            if(!validateCheckConstraints.IsValid)
                result.Errors.AddRange(validateCheckConstraints.Errors);

            validationInfo = ValidationInfoDictionary["/Declarant/ContactPerson/phoneNumber"];
            validateCheckConstraints = value.Declarant_ContactPerson_phoneNumber.Validate(new ParentInfo(value, null), document, validationInfo, contactPersonPath);
            if(!validateCheckConstraints.IsValid)
                result.Errors.AddRange(validateCheckConstraints.Errors);

            validationInfo = ValidationInfoDictionary["/Declarant/ContactPerson/eMailAddress"];
            validateCheckConstraints = value.Declarant_ContactPerson_eMailAddress.Validate(new ParentInfo(value, null), document, validationInfo, contactPersonPath);
            if(!validateCheckConstraints.IsValid)
                result.Errors.AddRange(validateCheckConstraints.Errors);

            return result;
        }

        /// <summary>
        /// Any one non-empty string among the three marks the contact person as used, which
        /// triggers validation of all three.
        /// </summary>
        public static bool ValidateDeclarant_ContactPersonIsUsed(this ZallaDor.PostLine.DataEF.Models.VVyvoz.VVyvoz value) {
            if(!string.IsNullOrEmpty(value.Declarant_ContactPerson_name) ||
                !string.IsNullOrEmpty(value.Declarant_ContactPerson_phoneNumber) ||
                !string.IsNullOrEmpty(value.Declarant_ContactPerson_eMailAddress))
                return true;

            return false;
        }

        /// <summary>
        /// Called from ValidateRepresentative with its representativePath as parentPath.
        /// ValidationType "ContactPerson_1" separates these group rules from the declarant's
        /// contact person, whose ValidationInfo is otherwise the same.
        /// </summary>
        public static ValidationResult ValidateRepresentative_ContactPerson(this ZallaDor.PostLine.DataEF.Models.VVyvoz.VVyvoz value, ParentInfo parent, ZallaDor.PostLine.DataEF.Models.VVyvoz.VVyvoz document, string elementName, string parentPath) {
            ValidationResult result = new ValidationResult();

            bool isUsed = value.ValidateRepresentative_ContactPersonIsUsed();
            ValidationResult validateCheckConstraints;
            ValidationInfo validationInfo;
            var contactPersonPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");

            // Validate element
            validationInfo = new ValidationInfo {
                ElementName = "ContactPerson", 
                ValidationType = "ContactPerson_1",
                Summary = "KONTAKTNÍ OSOBA",
                Required = false,
                Constraints = "G0105,RN042"
            };
            validateCheckConstraints = CheckConstraints(null, new ParentInfo(value, null), document, validationInfo, parentPath, null);
            if (validateCheckConstraints != null) result.Errors.AddRange(validateCheckConstraints.Errors);
            
            // Only the group-level errors are returned when none of the three representative
            // contact fields is filled.
            if(isUsed == false)
                return result;


            validationInfo = ValidationInfoDictionary["/Representative/ContactPerson/name"];
            validateCheckConstraints = value.Representative_ContactPerson_name.Validate(new ParentInfo(value, null), document, validationInfo, contactPersonPath);
            if(!validateCheckConstraints.IsValid)
                result.Errors.AddRange(validateCheckConstraints.Errors);

            validationInfo = ValidationInfoDictionary["/Representative/ContactPerson/phoneNumber"];
            validateCheckConstraints = value.Representative_ContactPerson_phoneNumber.Validate(new ParentInfo(value, null), document, validationInfo, contactPersonPath);
            if(!validateCheckConstraints.IsValid)
                result.Errors.AddRange(validateCheckConstraints.Errors);

            validationInfo = ValidationInfoDictionary["/Representative/ContactPerson/eMailAddress"];
            validateCheckConstraints = value.Representative_ContactPerson_eMailAddress.Validate(new ParentInfo(value, null), document, validationInfo, contactPersonPath);
            if(!validateCheckConstraints.IsValid)
                result.Errors.AddRange(validateCheckConstraints.Errors);

            return result;
        }

        /// <summary>
        /// This test is also part of ValidateRepresentativeIsUsed, so a filled contact person makes
        /// the whole representative group count as used.
        /// </summary>
        public static bool ValidateRepresentative_ContactPersonIsUsed(this ZallaDor.PostLine.DataEF.Models.VVyvoz.VVyvoz value) {
            if(!string.IsNullOrEmpty(value.Representative_ContactPerson_name) ||
                !string.IsNullOrEmpty(value.Representative_ContactPerson_phoneNumber) ||
                !string.IsNullOrEmpty(value.Representative_ContactPerson_eMailAddress))
                return true;

            return false;
        }

        /// <summary>
        /// Validates the list of additional supply chain actors. The list element's constraints run
        /// on the list itself; if no item has any field filled, the method stops there. Otherwise
        /// each item is validated together with its position in the list.
        /// </summary>
        public static ValidationResult ValidateList(this System.Collections.Generic.List<ZallaDor.PostLine.DataEF.Models.VVyvoz.AdditionalSupplyChainActor> value, ZallaDor.PostLine.DataEF.Models.VVyvoz.VVyvoz parentDataType, ParentInfo parent, ZallaDor.PostLine.DataEF.Models.VVyvoz.VVyvoz document, string elementName, string parentPath) {
            ValidationResult result = new ValidationResult();

            // The list must be non-null, because the usage test enumerates it with foreach. An
            // empty list, or one holding only blank items, counts as unused.
            bool isUsed = value.ValidateIsUsed();
            ValidationResult validateCheckConstraints;
            ValidationInfo validationInfo;
            var additionalSupplyChainActorPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");

            // Validate element
            validationInfo = new ValidationInfo {
                ElementName = "AdditionalSupplyChainActor", 
                ValidationType = "AdditionalSupplyChainActor_1",
                Summary = "DALŠÍ ÚČASTNÍK DODAVATELSKÉHO ŘETĚZCE",
                Required = false,
                Constraints = "G0825,RN042"
            };
            // Here CheckConstraints is called on the list, with the caller's ParentInfo. The flat
            // groups above instead pass a fresh ParentInfo around value.
            validateCheckConstraints = value.CheckConstraints(parent, document, validationInfo, parentPath, null);
            if (validateCheckConstraints != null) result.Errors.AddRange(validateCheckConstraints.Errors);
            
            if(isUsed == false)
                return result;

            // The index starts at 1 and advances for every item, including blank ones that the
            // item validator skips, so it always equals the item's 1-based position. For a list of
            // [blank, filled, filled], the filled items are validated as 2 and 3.
            int index = 1;
            foreach (var item in value)
            {
                // Each item gets a ParentInfo chaining the list to the caller's parent. It also
                // gets the same elementName and parentPath as the list, so it derives the same
                // path segment and is told apart only by its index.
                validateCheckConstraints = item.Validate(parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, index);
                if(!validateCheckConstraints.IsValid)
                    result.Errors.AddRange(validateCheckConstraints.Errors);

                index++;
            }

            return result;
        }

        /// <summary>
        /// Validates one supply chain actor. A blank item, meaning a null sequence number and an
        /// empty role and identification number, returns an empty result, so unused rows never
        /// produce errors.
        /// </summary>
        public static ValidationResult Validate(this ZallaDor.PostLine.DataEF.Models.VVyvoz.AdditionalSupplyChainActor value, ZallaDor.PostLine.DataEF.Models.VVyvoz.VVyvoz parentDataType, ParentInfo parent, ZallaDor.PostLine.DataEF.Models.VVyvoz.VVyvoz document, string elementName, string parentPath, int index) {
            ValidationResult result = new ValidationResult();
            if(value.ValidateIsUsed() == false)
                return result;

            ValidationResult validateCheckConstraints;
            ValidationInfo validationInfo;
            // The path is derived the same way as in the list validator, because the list passes
            // its own elementName and parentPath through.
            var additionalSupplyChainActorPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");

            // AdditionalSupplyChainActorType - Vyvoz, MRN

            validationInfo = ValidationInfoDictionary["/GoodsShipment/AdditionalSupplyChainActor/sequenceNumber"];
            // Each field check receives the index so that its errors can point at this item. The
            // ParentInfo wraps the item and links to the list's ParentInfo as its parent.
            validateCheckConstraints = value.sequenceNumber.Validate(new ParentInfo(value, parent), document, validationInfo, additionalSupplyChainActorPath, index);
            if(!validateCheckConstraints.IsValid)
                result.Errors.AddRange(validateCheckConstraints.Errors);

            validationInfo = ValidationInfoDictionary["/GoodsShipment/AdditionalSupplyChainActor/role"];
            validateCheckConstraints = value.role.Validate(new ParentInfo(value, parent), document, validationInfo, additionalSupplyChainActorPath, index);
            if(!validateCheckConstraints.IsValid)
                result.Errors.AddRange(validateCheckConstraints.Errors);

            validationInfo = ValidationInfoDictionary["/GoodsShipment/AdditionalSupplyChainActor/identificationNumber"];
            validateCheckConstraints = value.identificationNumber.Validate(new ParentInfo(value, parent), document, validationInfo, additionalSupplyChainActorPath, index);
            if(!validateCheckConstraints.IsValid)
                result.Errors.AddRange(validateCheckConstraints.Errors);

            return result;
        }

        /// <summary>
        /// Returns true at the first item that has any field filled and false after scanning every
        /// item without finding one.
        /// </summary>
        public static bool ValidateIsUsed(this System.Collections.Generic.List<ZallaDor.PostLine.DataEF.Models.VVyvoz.AdditionalSupplyChainActor> value) {
            foreach (var item in value)
            {
                if(item.ValidateIsUsed())
                    return true;
            }

            return false;
        }

        /// <summary>
        /// The sequence number is tested for null only, so a value of 0 counts as filled. The role
        /// and the identification number count only when they are non-empty.
        /// </summary>
        public static bool ValidateIsUsed(this ZallaDor.PostLine.DataEF.Models.VVyvoz.AdditionalSupplyChainActor value) {
            if(value.sequenceNumber != null ||
                !string.IsNullOrEmpty(value.role) ||
                !string.IsNullOrEmpty(value.identificationNumber))
                return true;

            return false;
        }

        /// <summary>
        /// Validates the delivery terms group: the incoterm code, UNLocode, location, country and
        /// free text. The group constraints run even when all five are empty; the field checks run
        /// only once at least one is filled.
        /// </summary>
        public static ValidationResult ValidateGoodsShipment_DeliveryTerms(this ZallaDor.PostLine.DataEF.Models.VVyvoz.VVyvoz value, ParentInfo parent, ZallaDor.PostLine.DataEF.Models.VVyvoz.VVyvoz document, string elementName, string parentPath) {
            ValidationResult result = new ValidationResult();

            bool isUsed = value.ValidateGoodsShipment_DeliveryTermsIsUsed();
            ValidationResult validateCheckConstraints;
            ValidationInfo validationInfo;
            var deliveryTermsPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");

            // DeliveryTermsType - Vyvoz, MRN

            // Validate element
            validationInfo = new ValidationInfo {
                ElementName = "DeliveryTerms", 
                ValidationType = "DeliveryTerms",
                Summary = "DODACÍ PODMÍNKY",
                Required = false,
                Constraints = "C0462"
            };
            // The group rules run at parentPath, the goods shipment path, with a null value and a
            // fresh ParentInfo around the declaration.
            validateCheckConstraints = CheckConstraints(null, new ParentInfo(value, null), document, validationInfo, parentPath, null);
            if (validateCheckConstraints != null) result.Errors.AddRange(validateCheckConstraints.Errors);
            
            if(isUsed == false)
                return result;


            // Each of the five fields is checked under deliveryTermsPath using its own
            // GoodsShipment/DeliveryTerms metadata entry, and the errors accumulate in this order.
            validationInfo = ValidationInfoDictionary["/GoodsShipment/DeliveryTerms/incotermCode"];
            validateCheckConstraints = value.GoodsShipment_DeliveryTerms_incotermCode.Validate(new ParentInfo(value, null), document, validationInfo, deliveryTermsPath);
            if(!validateCheckConstraints.IsValid)
                result.Errors.AddRange(validateCheckConstraints.Errors);

            validationInfo = ValidationInfoDictionary["/GoodsShipment/DeliveryTerms/UNLocode"];
            validateCheckConstraints = value.GoodsShipment_DeliveryTerms_UNLocode.Validate(new ParentInfo(value, null), document, validationInfo, deliveryTermsPath);
            if(!validateCheckConstraints.IsValid)
                result.Errors.AddRange(validateCheckConstraints.Errors);

            validationInfo = ValidationInfoDictionary["/GoodsShipment/DeliveryTerms/location"];
            validateCheckConstraints = value.GoodsShipment_DeliveryTerms_location.Validate(new ParentInfo(value, null), document, validationInfo, deliveryTermsPath);
            if(!validateCheckConstraints.IsValid)
                result.Errors.AddRange(validateCheckConstraints.Errors);

            validationInfo = ValidationInfoDictionary["/GoodsShipment/DeliveryTerms/country"];
            validateCheckConstraints = value.GoodsShipment_DeliveryTerms_country.Validate(new ParentInfo(value, null), document, validationInfo, deliveryTermsPath);
            if(!validateCheckConstraints.IsValid)
                result.Errors.AddRange(validateCheckConstraints.Errors);

            validationInfo = ValidationInfoDictionary["/GoodsShipment/DeliveryTerms/text"];
            validateCheckConstraints = value.GoodsShipment_DeliveryTerms_text.Validate(new ParentInfo(value, null), document, validationInfo, deliveryTermsPath);
            if(!validateCheckConstraints.IsValid)
                result.Errors.AddRange(validateCheckConstraints.Errors);

            return result;
        }

        /// <summary>
        /// Any one of the five strings being non-empty makes the group count as used. The goods
        /// shipment usage test calls this method, so filled delivery terms alone make the mandatory
        /// shipment count as present.
        /// </summary>
        public static bool ValidateGoodsShipment_DeliveryTermsIsUsed(this ZallaDor.PostLine.DataEF.Models.VVyvoz.VVyvoz value) {
            if(!string.IsNullOrEmpty(value.GoodsShipment_DeliveryTerms_incotermCode) ||
                !string.IsNullOrEmpty(value.GoodsShipment_DeliveryTerms_UNLocode) ||
                !string.IsNullOrEmpty(value.GoodsShipment_DeliveryTerms_location) ||
                !string.IsNullOrEmpty(value.GoodsShipment_DeliveryTerms_country) ||
                !string.IsNullOrEmpty(value.GoodsShipment_DeliveryTerms_text))
                return true;

            return false;
        }
    }
}
