using System.Collections.Generic;
using ZallaDor.PostLine.DataEF.Models.TETDO;
using ZallaDor.PostLine.DataEF.Data;
using ZallaDor.PostLine.DataEF.Extensions;

namespace ZallaDor.PostLine.DataEF.Validations
{
    public static partial class CZ085C_Validation
    {
        //CONSIGNMENT
        public static ValidationResult ValidateConsignment(this TETDO value, ParentInfo parent, TETDO document, string elementName, string parentPath)
        {
            string elementNamePath;
            ValidationInfo validationInfo;
            // Consignment is the only group in this file built with Required = true. When nothing
            // inside it holds data, the method adds one error naming the group and returns at
            // once. In that case neither CheckConstraints nor any child validation runs, so that
            // error is the whole result.
            ValidationResult result = new ValidationResult();

            // The used check counts nested groups and lists as well as scalar fields. A
            // consignment whose only data is, for example, one house consignment item therefore
            // passes this gate and is fully validated.
            var validate = value.ValidateConsignmentIsUsed();

            if (!validate)
            {
                // The message embeds the group name between <b> tags, so whatever displays
                // ValidationFailure.ErrorMessage receives HTML markup. The name is the segment
                // after the last underscore of elementName, passed through
                // TETDO_Dictionaries.NodeTranslations with '/' as the path separator.
                result.Errors.Add(new ValidationFailure { ElementName = elementName, ParentPath = parentPath, ErrorMessage = $"Skupina <b>{elementName.ExtractSubstringAfterLastDelimiter("_").TranslateXMLPath(TETDO_Dictionaries.NodeTranslations, '/')}</b> musí být vyplněna", Severity = ValidationSeverity.Error });
                return result;
            }

            // Children receive this path as their parentPath. For example, with parentPath "R" and
            // elementName "X_Consignment", the path becomes "R/Consignment", provided the
            // extension returns the text after the last underscore.
            elementNamePath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");

            validationInfo = new ValidationInfo { ElementName = "Consignment", ValidationType = "Consignment", Summary = "ZÁSILKA", Required = true, Constraints = null };
            // The group-level check passes a null value and the incoming parentPath, not
            // elementNamePath. CheckConstraints can return null, which is why its errors are
            // copied only after a null test.
            var Consignment = CheckConstraints(null, new ParentInfo(value), document, validationInfo, parentPath);
            if (Consignment != null) { result.Errors.AddRange(Consignment.Errors); }

            if (validate)
            {
                // Each field's rules are fetched by a path-style key under /Consignment. The key
                // text must match the entry in ValidationInfoDictionary as written, or the lookup
                // does not find that field's rules.
                validationInfo = ValidationInfoDictionary["/Consignment/countryOfDestination"];
                // Every field is validated even after an earlier one has failed, so a single call
                // can report problems in several fields. Errors are copied only when IsValid is
                // false.
                var countryOfDestination = value.Consignment_countryOfDestination.Validate(new ParentInfo(value), document, validationInfo, elementNamePath);
                if (!countryOfDestination.IsValid) { result.Errors.AddRange(countryOfDestination.Errors); } 

                validationInfo = ValidationInfoDictionary["/Consignment/containerIndicator"];
                var containerIndicator = value.Consignment_containerIndicator.Validate(new ParentInfo(value), document, validationInfo, elementNamePath);
                if (!containerIndicator.IsValid) { result.Errors.AddRange(containerIndicator.Errors); } 

                validationInfo = ValidationInfoDictionary["/Consignment/grossMass"];
                var grossMass = value.Consignment_grossMass.Validate(new ParentInfo(value), document, validationInfo, elementNamePath);
                if (!grossMass.IsValid) { result.Errors.AddRange(grossMass.Errors); } 

                validationInfo = ValidationInfoDictionary["/Consignment/referenceNumberUCR"];
                var referenceNumberUCR = value.Consignment_referenceNumberUCR.Validate(new ParentInfo(value), document, validationInfo, elementNamePath);
                if (!referenceNumberUCR.IsValid) { result.Errors.AddRange(referenceNumberUCR.Errors); } 

                // Nested single groups are handed to their own validators together with
                // elementNamePath. Each nested validator applies its own IsUsed gate, so an empty
                // optional group adds only what its CheckConstraints call returns.
                var Consignment_Consignor = value.ValidateConsignment_Consignor(new ParentInfo(value), document, "Consignment_Consignor", elementNamePath);
                if (!Consignment_Consignor.IsValid) { result.Errors.AddRange(Consignment_Consignor.Errors); } 

                var Consignment_Consignee = value.ValidateConsignment_Consignee(new ParentInfo(value), document, "Consignment_Consignee", elementNamePath);
                if (!Consignment_Consignee.IsValid) { result.Errors.AddRange(Consignment_Consignee.Errors); } 

                // Repeating groups go through a ValidateList overload that takes the owning TETDO
                // as parentDataType. These lists are enumerated there without a null test, so each
                // list property must be non-null.
                var Consignment_AdditionalSupplyChainActor = value.Consignment_AdditionalSupplyChainActor.ValidateList(value, new ParentInfo(value), document, "Consignment_AdditionalSupplyChainActor", elementNamePath);
                if (!Consignment_AdditionalSupplyChainActor.IsValid) { result.Errors.AddRange(Consignment_AdditionalSupplyChainActor.Errors); } 

                var Consignment_TransportEquipment = value.Consignment_TransportEquipment.ValidateList(value, new ParentInfo(value), document, "Consignment_TransportEquipment", elementNamePath);
                if (!Consignment_TransportEquipment.IsValid) { result.Errors.AddRange(Consignment_TransportEquipment.Errors); } 

                var Consignment_DepartureTransportMeans = value.ValidateConsignment_DepartureTransportMeans(new ParentInfo(value), document, "Consignment_DepartureTransportMeans", elementNamePath);
                if (!Consignment_DepartureTransportMeans.IsValid) { result.Errors.AddRange(Consignment_DepartureTransportMeans.Errors); } 

                var Consignment_PlaceOfLoading = value.ValidateConsignment_PlaceOfLoading(new ParentInfo(value), document, "Consignment_PlaceOfLoading", elementNamePath);
                if (!Consignment_PlaceOfLoading.IsValid) { result.Errors.AddRange(Consignment_PlaceOfLoading.Errors); } 

                var Consignment_PreviousDocument = value.Consignment_PreviousDocument.ValidateList(value, new ParentInfo(value), document, "Consignment_PreviousDocument", elementNamePath);
                if (!Consignment_PreviousDocument.IsValid) { result.Errors.AddRange(Consignment_PreviousDocument.Errors); } 

                var Consignment_SupportingDocument = value.Consignment_SupportingDocument.ValidateList(value, new ParentInfo(value), document, "Consignment_SupportingDocument", elementNamePath);
                if (!Consignment_SupportingDocument.IsValid) { result.Errors.AddRange(Consignment_SupportingDocument.Errors); } 

                var Consignment_TransportDocument = value.Consignment_TransportDocument.ValidateList(value, new ParentInfo(value), document, "Consignment_TransportDocument", elementNamePath);
                if (!Consignment_TransportDocument.IsValid) { result.Errors.AddRange(Consignment_TransportDocument.Errors); } 

                var Consignment_AdditionalReference = value.Consignment_AdditionalReference.ValidateList(value, new ParentInfo(value), document, "Consignment_AdditionalReference", elementNamePath);
                if (!Consignment_AdditionalReference.IsValid) { result.Errors.AddRange(Consignment_AdditionalReference.Errors); } 

                var Consignment_AdditionalInformation = value.Consignment_AdditionalInformation.ValidateList(value, new ParentInfo(value), document, "Consignment_AdditionalInformation", elementNamePath);
                if (!Consignment_AdditionalInformation.IsValid) { result.Errors.AddRange(Consignment_AdditionalInformation.Errors); } 

                // House consignments are validated last, so their errors come after every other
                // consignment error in result.Errors.
                var Consignment_HouseConsignment = value.Consignment_HouseConsignment.ValidateList(value, new ParentInfo(value), document, "Consignment_HouseConsignment", elementNamePath);
                if (!Consignment_HouseConsignment.IsValid) { result.Errors.AddRange(Consignment_HouseConsignment.Errors); } 

            }

            // Callers in this file check IsValid on the returned result before merging its Errors
            // into their own.
            return result;
        }

        public static bool ValidateConsignmentIsUsed(this TETDO value)
        {
            // The group counts as used as soon as any one member has data. Strings must be
            // non-empty, containerIndicator and grossMass must be non-null, and nested groups and
            // lists defer to their own IsUsed methods. The || chain stops at the first true term.
            // Any field or group added to ValidateConsignment must also be added here, or it is
            // skipped when it is the only data present.
            if (!string.IsNullOrEmpty(value.Consignment_countryOfDestination) ||
                value.Consignment_containerIndicator != null ||
                value.Consignment_grossMass != null ||
                !string.IsNullOrEmpty(value.Consignment_referenceNumberUCR) ||
                ValidateConsignment_ConsignorIsUsed(value) ||
                ValidateConsignment_ConsigneeIsUsed(value) ||
                ValidateIsUsed(value.Consignment_AdditionalSupplyChainActor) ||
                ValidateIsUsed(value.Consignment_TransportEquipment) ||
                ValidateConsignment_DepartureTransportMeansIsUsed(value) ||
                ValidateConsignment_PlaceOfLoadingIsUsed(value) ||
                ValidateIsUsed(value.Consignment_PreviousDocument) ||
                ValidateIsUsed(value.Consignment_SupportingDocument) ||
                ValidateIsUsed(value.Consignment_TransportDocument) ||
                ValidateIsUsed(value.Consignment_AdditionalReference) ||
                ValidateIsUsed(value.Consignment_AdditionalInformation) ||
                ValidateIsUsed(value.Consignment_HouseConsignment)
            ) return true;
            return false;
        }

        //HOLDER OF THE TRANSIT PROCEDURE_CONTACTPERSON
        public static ValidationResult ValidateHolderOfTheTransitProcedure_ContactPerson(this TETDO value, ParentInfo parent, TETDO document, string elementName, string parentPath)
        {
            string elementNamePath;
            ValidationInfo validationInfo;
            ValidationResult result = new ValidationResult();

            // Unlike the consignment, an empty contact person is not an error here. The
            // group-level CheckConstraints still runs, and only the field validation is skipped.
            var validate = value.ValidateHolderOfTheTransitProcedure_ContactPersonIsUsed();

            elementNamePath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");

            // The three ContactPerson groups in this file share ElementName, Summary, Required and
            // Constraints. ValidationType ("ContactPerson", "ContactPerson_1", "ContactPerson_2")
            // is the only ValidationInfo value that tells their group checks apart, so it must
            // stay distinct.
            validationInfo = new ValidationInfo { ElementName = "ContactPerson", ValidationType = "ContactPerson", Summary = "KONTAKTNÍ OSOBA", Required = false, Constraints = "G0105" };
            var ContactPerson = CheckConstraints(null, new ParentInfo(value), document, validationInfo, parentPath);
            if (ContactPerson != null) { result.Errors.AddRange(ContactPerson.Errors); }

            if (validate)
            {
                // Field errors are reported under elementNamePath, the ContactPerson path. The
                // group check above was given parentPath instead.
                validationInfo = ValidationInfoDictionary["/HolderOfTheTransitProcedure/ContactPerson/name"];
                var name = value.HolderOfTheTransitProcedure_ContactPerson_name.Validate(new ParentInfo(value), document, validationInfo, elementNamePath);
                if (!name.IsValid) { result.Errors.AddRange(name.Errors); } 

                validationInfo = ValidationInfoDictionary["/HolderOfTheTransitProcedure/ContactPerson/phoneNumber"];
                var phoneNumber = value.HolderOfTheTransitProcedure_ContactPerson_phoneNumber.Validate(new ParentInfo(value), document, validationInfo, elementNamePath);
                if (!phoneNumber.IsValid) { result.Errors.AddRange(phoneNumber.Errors); } 

                validationInfo = ValidationInfoDictionary["/HolderOfTheTransitProcedure/ContactPerson/eMailAddress"];
                var eMailAddress = value.HolderOfTheTransitProcedure_ContactPerson_eMailAddress.Validate(new ParentInfo(value), document, validationInfo, elementNamePath);
                if (!eMailAddress.IsValid) { result.Errors.AddRange(eMailAddress.Errors); } 

            }

            return result;
        }

        public static bool ValidateHolderOfTheTransitProcedure_ContactPersonIsUsed(this TETDO value)
        {
            // An empty string counts the same as null here. A whitespace-only value is not empty
            // to IsNullOrEmpty, so it still marks the group as used and triggers field validation.
            if (!string.IsNullOrEmpty(value.HolderOfTheTransitProcedure_ContactPerson_name) ||
                !string.IsNullOrEmpty(value.HolderOfTheTransitProcedure_ContactPerson_phoneNumber) ||
                !string.IsNullOrEmpty(value.HolderOfTheTransitProcedure_ContactPerson_eMailAddress)
            ) return true;
            return false;
        }

        //REPRESENTATIVE_CONTACTPERSON
        public static ValidationResult ValidateRepresentative_ContactPerson(this TETDO value, ParentInfo parent, TETDO document, string elementName, string parentPath)
        {
            string elementNamePath;
            ValidationInfo validationInfo;
            ValidationResult result = new ValidationResult();

            // This validator has the same structure as the holder's, but it reads the
            // Representative_ContactPerson_* properties. Its ValidationInfo entries sit under
            // /Representative/ContactPerson, so the field rules can differ even though the group
            // setup matches.
            var validate = value.ValidateRepresentative_ContactPersonIsUsed();

            elementNamePath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");

            validationInfo = new ValidationInfo { ElementName = "ContactPerson", ValidationType = "ContactPerson_1", Summary = "KONTAKTNÍ OSOBA", Required = false, Constraints = "G0105" };
            var ContactPerson = CheckConstraints(null, new ParentInfo(value), document, validationInfo, parentPath);
            if (ContactPerson != null) { result.Errors.AddRange(ContactPerson.Errors); }

            if (validate)
            {
                validationInfo = ValidationInfoDictionary["/Representative/ContactPerson/name"];
                var name = value.Representative_ContactPerson_name.Validate(new ParentInfo(value), document, validationInfo, elementNamePath);
                if (!name.IsValid) { result.Errors.AddRange(name.Errors); } 

                validationInfo = ValidationInfoDictionary["/Representative/ContactPerson/phoneNumber"];
                var phoneNumber = value.Representative_ContactPerson_phoneNumber.Validate(new ParentInfo(value), document, validationInfo, elementNamePath);
                if (!phoneNumber.IsValid) { result.Errors.AddRange(phoneNumber.Errors); } 

                validationInfo = ValidationInfoDictionary["/Representative/ContactPerson/eMailAddress"];
                var eMailAddress = value.Representative_ContactPerson_eMailAddress.Validate(new ParentInfo(value), document, validationInfo, elementNamePath);
                if (!eMailAddress.IsValid) { result.Errors.AddRange(eMailAddress.Errors); } 

            }

            return result;
        }

        public static bool ValidateRepresentative_ContactPersonIsUsed(this TETDO value)
        {
            if (!string.IsNullOrEmpty(value.Representative_ContactPerson_name) ||
                !string.IsNullOrEmpty(value.Representative_ContactPerson_phoneNumber) ||
                !string.IsNullOrEmpty(value.Representative_ContactPerson_eMailAddress)
            ) return true;
            return false;
        }

        //REPRESENTATIVEATDESTINATION_ADDRESS
        public static ValidationResult ValidateRepresentativeAtDestination_Address(this TETDO value, ParentInfo parent, TETDO document, string elementName, string parentPath)
        {
            string elementNamePath;
            ValidationInfo validationInfo;
            ValidationResult result = new ValidationResult();

            // The address group is optional and has no constraint code (Constraints is null). When
            // all four address fields are empty, only the CheckConstraints call runs.
            var validate = value.ValidateRepresentativeAtDestination_AddressIsUsed();

            elementNamePath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");

            validationInfo = new ValidationInfo { ElementName = "Address", ValidationType = "Address", Summary = "ADRESA", Required = false, Constraints = null };
            var Address = CheckConstraints(null, new ParentInfo(value), document, validationInfo, parentPath);
            if (Address != null) { result.Errors.AddRange(Address.Errors); }

            if (validate)
            {
                // Fields are checked in street, postcode, city, country order, which is the order
                // their errors appear in the result.
                validationInfo = ValidationInfoDictionary["/RepresentativeAtDestination/Address/streetAndNumber"];
                var streetAndNumber = value.RepresentativeAtDestination_Address_streetAndNumber.Validate(new ParentInfo(value), document, validationInfo, elementNamePath);
                if (!streetAndNumber.IsValid) { result.Errors.AddRange(streetAndNumber.Errors); } 

                validationInfo = ValidationInfoDictionary["/RepresentativeAtDestination/Address/postcode"];
                var postcode = value.RepresentativeAtDestination_Address_postcode.Validate(new ParentInfo(value), document, validationInfo, elementNamePath);
                if (!postcode.IsValid) { result.Errors.AddRange(postcode.Errors); } 

                validationInfo = ValidationInfoDictionary["/RepresentativeAtDestination/Address/city"];
                var city = value.RepresentativeAtDestination_Address_city.Validate(new ParentInfo(value), document, validationInfo, elementNamePath);
                if (!city.IsValid) { result.Errors.AddRange(city.Errors); } 

                validationInfo = ValidationInfoDictionary["/RepresentativeAtDestination/Address/country"];
                var country = value.RepresentativeAtDestination_Address_country.Validate(new ParentInfo(value), document, validationInfo, elementNamePath);
                if (!country.IsValid) { result.Errors.AddRange(country.Errors); } 

            }

            return result;
        }

        public static bool ValidateRepresentativeAtDestination_AddressIsUsed(this TETDO value)
        {
            // This list of fields must match the fields validated above. A field validated there
            // but missing here would go unchecked whenever it is the only one filled in.
            if (!string.IsNullOrEmpty(value.RepresentativeAtDestination_Address_streetAndNumber) ||
                !string.IsNullOrEmpty(value.RepresentativeAtDestination_Address_postcode) ||
                !string.IsNullOrEmpty(value.RepresentativeAtDestination_Address_city) ||
                !string.IsNullOrEmpty(value.RepresentativeAtDestination_Address_country)
            ) return true;
            return false;
        }

        //REPRESENTATIVEATDESTINATION_CONTACTPERSON
        public static ValidationResult ValidateRepresentativeAtDestination_ContactPerson(this TETDO value, ParentInfo parent, TETDO document, string elementName, string parentPath)
        {
            string elementNamePath;
            ValidationInfo validationInfo;
            ValidationResult result = new ValidationResult();

            var validate = value.ValidateRepresentativeAtDestination_ContactPersonIsUsed();

            elementNamePath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");

            // This ValidationType is "ContactPerson_2". It keeps this group distinct from the
            // other two contact persons, which have identical Summary and Constraints.
            validationInfo = new ValidationInfo { ElementName = "ContactPerson", ValidationType = "ContactPerson_2", Summary = "KONTAKTNÍ OSOBA", Required = false, Constraints = "G0105" };
            var ContactPerson = CheckConstraints(null, new ParentInfo(value), document, validationInfo, parentPath);
            if (ContactPerson != null) { result.Errors.AddRange(ContactPerson.Errors); }

            if (validate)
            {
                // Keys under /RepresentativeAtDestination/ContactPerson select this group's own
                // field rules. The TETDO properties read here carry the matching
                // RepresentativeAtDestination_ContactPerson prefix.
                validationInfo = ValidationInfoDictionary["/RepresentativeAtDestination/ContactPerson/name"];
                var name = value.RepresentativeAtDestination_ContactPerson_name.Validate(new ParentInfo(value), document, validationInfo, elementNamePath);
                if (!name.IsValid) { result.Errors.AddRange(name.Errors); } 

                validationInfo = ValidationInfoDictionary["/RepresentativeAtDestination/ContactPerson/phoneNumber"];
                var phoneNumber = value.RepresentativeAtDestination_ContactPerson_phoneNumber.Validate(new ParentInfo(value), document, validationInfo, elementNamePath);
                if (!phoneNumber.IsValid) { result.Errors.AddRange(phoneNumber.Errors); } 

                validationInfo = ValidationInfoDictionary["/RepresentativeAtDestination/ContactPerson/eMailAddress"];
                var eMailAddress = value.RepresentativeAtDestination_ContactPerson_eMailAddress.Validate(new ParentInfo(value), document, validationInfo, elementNamePath);
                if (!eMailAddress.IsValid) { result.Errors.AddRange(eMailAddress.Errors); } 

            }

            return result;
        }

        public static bool ValidateRepresentativeAtDestination_ContactPersonIsUsed(this TETDO value)
        {
            if (!string.IsNullOrEmpty(value.RepresentativeAtDestination_ContactPerson_name) ||
                !string.IsNullOrEmpty(value.RepresentativeAtDestination_ContactPerson_phoneNumber) ||
                !string.IsNullOrEmpty(value.RepresentativeAtDestination_ContactPerson_eMailAddress)
            ) return true;
            return false;
        }

        //CONSIGNMENT_CONSIGNOR
        public static ValidationResult ValidateConsignment_Consignor(this TETDO value, ParentInfo parent, TETDO document, string elementName, string parentPath)
        {
            string elementNamePath;
            ValidationInfo validationInfo;
            ValidationResult result = new ValidationResult();

            // The consignor is used when its identification number or name is filled, or when its
            // nested address or contact person is used. A consignor holding only a contact person
            // therefore still has its identification number and name judged by their
            // ValidationInfo entries.
            var validate = value.ValidateConsignment_ConsignorIsUsed();

            elementNamePath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");

            // The constraint code is passed unchanged to CheckConstraints, which runs whether or
            // not the consignor holds any data.
            validationInfo = new ValidationInfo { ElementName = "Consignor", ValidationType = "Consignor", Summary = "ODESÍLATEL", Required = false, Constraints = "G0123" };
            var Consignor = CheckConstraints(null, new ParentInfo(value), document, validationInfo, parentPath);
            if (Consignor != null) { result.Errors.AddRange(Consignor.Errors); }

            if (validate)
            {
                validationInfo = ValidationInfoDictionary["/Consignment/Consignor/identificationNumber"];
                var identificationNumber = value.Consignment_Consignor_identificationNumber.Validate(new ParentInfo(value), document, validationInfo, elementNamePath);
                if (!identificationNumber.IsValid) { result.Errors.AddRange(identificationNumber.Errors); } 

                validationInfo = ValidationInfoDictionary["/Consignment/Consignor/name"];
                var name = value.Consignment_Consignor_name.Validate(new ParentInfo(value), document, validationInfo, elementNamePath);
                if (!name.IsValid) { result.Errors.AddRange(name.Errors); } 

                // The nested Address and ContactPerson validators receive elementNamePath as their
                // parentPath, so their own paths extend the consignor's path. Each applies its own
                // used check again.
                var Consignment_Consignor_Address = value.ValidateConsignment_Consignor_Address(new ParentInfo(value), document, "Consignment_Consignor_Address", elementNamePath);
                if (!Consignment_Consignor_Address.IsValid) { result.Errors.AddRange(Consignment_Consignor_Address.Errors); } 

                var Consignment_Consignor_ContactPerson = value.ValidateConsignment_Consignor_ContactPerson(new ParentInfo(value), document, "Consignment_Consignor_ContactPerson", elementNamePath);
                if (!Consignment_Consignor_ContactPerson.IsValid) { result.Errors.AddRange(Consignment_Consignor_ContactPerson.Errors); } 

            }

            return result;
        }

        public static bool ValidateConsignment_ConsignorIsUsed(this TETDO value)
        {
            // This check delegates to the address and contact person checks, so it stays
            // consistent with the nested validators called above.
            if (!string.IsNullOrEmpty(value.Consignment_Consignor_identificationNumber) ||
                !string.IsNullOrEmpty(value.Consignment_Consignor_name) ||
                ValidateConsignment_Consignor_AddressIsUsed(value) ||
                ValidateConsignment_Consignor_ContactPersonIsUsed(value)
            ) return true;
            return false;
        }

        //CONSIGNMENT_CONSIGNEE
        public static ValidationResult ValidateConsignment_Consignee(this TETDO value, ParentInfo parent, TETDO document, string elementName, string parentPath)
        {
            string elementNamePath;
            ValidationInfo validationInfo;
            ValidationResult result = new ValidationResult();

            var validate = value.ValidateConsignment_ConsigneeIsUsed();

            elementNamePath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");

            // The consignee validates identification number, name and address, with no contact
            // person. ValidateConsignment_ConsigneeIsUsed checks exactly that set.
            validationInfo = new ValidationInfo { ElementName = "Consignee", ValidationType = "Consignee", Summary = "PŘÍJEMCE", Required = false, Constraints = "G0001" };
            var Consignee = CheckConstraints(null, new ParentInfo(value), document, validationInfo, parentPath);
            if (Consignee != null) { result.Errors.AddRange(Consignee.Errors); }

            if (validate)
            {
                validationInfo = ValidationInfoDictionary["/Consignment/Consignee/identificationNumber"];
                var identificationNumber = value.Consignment_Consignee_identificationNumber.Validate(new ParentInfo(value), document, validationInfo, elementNamePath);
                if (!identificationNumber.IsValid) { result.Errors.AddRange(identificationNumber.Errors); } 

                validationInfo = ValidationInfoDictionary["/Consignment/Consignee/name"];
                var name = value.Consignment_Consignee_name.Validate(new ParentInfo(value), document, validationInfo, elementNamePath);
                if (!name.IsValid) { result.Errors.AddRange(name.Errors); } 

                var Consignment_Consignee_Address = value.ValidateConsignment_Consignee_Address(new ParentInfo(value), document, "Consignment_Consignee_Address", elementNamePath);
                if (!Consignment_Consignee_Address.IsValid) { result.Errors.AddRange(Consignment_Consignee_Address.Errors); } 

            }

            return result;
        }

        public static bool ValidateConsignment_ConsigneeIsUsed(this TETDO value)
        {
            // This check mirrors the consignee validator: two string fields plus the nested
            // address check, evaluated left to right with short-circuiting.
            if (!string.IsNullOrEmpty(value.Consignment_Consignee_identificationNumber) ||
                !string.IsNullOrEmpty(value.Consignment_Consignee_name) ||
                ValidateConsignment_Consignee_AddressIsUsed(value)
            ) return true;
            return false;
        }

        //CONSIGNMENT_ADDITIONALSUPPLYCHAINACTOR
        public static ValidationResult ValidateList(this List<AdditionalSupplyChainActor> value, TETDO parentDataType, ParentInfo parent, TETDO document, string elementName, string parentPath)
        {
            // At list level, CheckConstraints runs on the list itself with the caller's
            // ParentInfo, before the used check. Constraints therefore apply even when no item has
            // data. Items are validated only when at least one item is used.
            ValidationResult result = new ValidationResult();

            // The used check enumerates the list, so a null list throws NullReferenceException
            // here. An empty list returns false.
            var validate = value.ValidateIsUsed();

            string elementNamePath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");

            var validationInfo = new ValidationInfo { ElementName = "AdditionalSupplyChainActor", ValidationType = "AdditionalSupplyChainActor_2", Summary = "DALŠÍ ÚČASTNÍK DODAVATELSKÉHO ŘETĚZCE", Required = false, Constraints = "G0825" };
            var ListContainer = CheckConstraints(value, parent, document, validationInfo, parentPath);
            if (ListContainer != null) { result.Errors.AddRange(ListContainer.Errors); }

            if (!validate) return result;

            // The order counter is one-based and advances for every item, including empty items
            // that Validate skips. With items [filled, empty, filled], the filled items are
            // validated as 1 and 3, so the indexes match list positions.
            int order = 1;
            foreach (var valueItem in value)
            {
                // Each item receives a ParentInfo that links the list to the caller's parent. It
                // also receives the list's elementName and parentPath unchanged and builds its
                // item path from them.
                var Consignment_AdditionalSupplyChainActor = valueItem.Validate(parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, order);
                if (!Consignment_AdditionalSupplyChainActor.IsValid) { result.Errors.AddRange(Consignment_AdditionalSupplyChainActor.Errors); }
                order++;
            }

            return result;
        }

        public static ValidationResult Validate(this AdditionalSupplyChainActor value, TETDO parentDataType, ParentInfo parent, TETDO document, string elementName, string parentPath, int index)
        {
            ValidationResult result = new ValidationResult();
            // An empty item produces no errors and no field validation. The item path has no index
            // suffix; the index reaches each field only as the last argument to Validate.
            if (!value.ValidateIsUsed()) return result;

            var elementNamePath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
            // Fields use keys under /Consignment/AdditionalSupplyChainActor. Each field gets a
            // ParentInfo holding both the item and its list context.
            var validationInfo = ValidationInfoDictionary["/Consignment/AdditionalSupplyChainActor/sequenceNumber"];
            var sequenceNumber = value.sequenceNumber.Validate(new ParentInfo(value, parent), document, validationInfo, elementNamePath,index);
            if (!sequenceNumber.IsValid) { result.Errors.AddRange(sequenceNumber.Errors); } 

            validationInfo = ValidationInfoDictionary["/Consignment/AdditionalSupplyChainActor/role"];
            var role = value.role.Validate(new ParentInfo(value, parent), document, validationInfo, elementNamePath,index);
            if (!role.IsValid) { result.Errors.AddRange(role.Errors); } 

            validationInfo = ValidationInfoDictionary["/Consignment/AdditionalSupplyChainActor/identificationNumber"];
            var identificationNumber = value.identificationNumber.Validate(new ParentInfo(value, parent), document, validationInfo, elementNamePath,index);
            if (!identificationNumber.IsValid) { result.Errors.AddRange(identificationNumber.Errors); } 

            return result;
        }

        public static bool ValidateIsUsed(this List<AdditionalSupplyChainActor> value)
        {
            // Returns true at the first item with data and false for an empty list. A null list
            // throws on enumeration.
            foreach (var valueItem in value)
            {
                if (valueItem.ValidateIsUsed()) return true;
            }
            return false;
        }

        public static bool ValidateIsUsed(this AdditionalSupplyChainActor value)
        {
            // sequenceNumber is compared with null, while role and identificationNumber count only
            // when they are non-empty strings.
            if (value.sequenceNumber != null ||
                !string.IsNullOrEmpty(value.role) ||
                !string.IsNullOrEmpty(value.identificationNumber)
            ) return true;
            return false;
        }

        //CONSIGNMENT_TRANSPORTEQUIPMENT
        public static ValidationResult ValidateList(this List<TransportEquipment> value, TETDO parentDataType, ParentInfo parent, TETDO document, string elementName, string parentPath)
        {
            ValidationResult result = new ValidationResult();

            // As with the supply chain actors, this enumerates the list, so
            // Consignment_TransportEquipment must not be null.
            var validate = value.ValidateIsUsed();

            string elementNamePath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");

            // Constraints carries two codes in one comma-separated string, which is passed to
            // CheckConstraints as is. This check runs before items are examined, so an empty list
            // is still subject to it.
            var validationInfo = new ValidationInfo { ElementName = "TransportEquipment", ValidationType = "TransportEquipment", Summary = "PŘEPRAVNÍ ZAŘÍZENÍ", Required = false, Constraints = "C0823,G0103" };
            var ListContainer = CheckConstraints(value, parent, document, validationInfo, parentPath);
            if (ListContainer != null) { result.Errors.AddRange(ListContainer.Errors); }

            if (!validate) return result;

            // The same one-based counting applies here. Empty equipment items use up an index, and
            // that index later appears in the bracketed path of their seals.
            int order = 1;
            foreach (var valueItem in value)
            {
                var Consignment_TransportEquipment = valueItem.Validate(parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, order);
                if (!Consignment_TransportEquipment.IsValid) { result.Errors.AddRange(Consignment_TransportEquipment.Errors); }
                order++;
            }

            return result;
        }

        public static ValidationResult Validate(this TransportEquipment value, TETDO parentDataType, ParentInfo parent, TETDO document, string elementName, string parentPath, int index)
        {
            ValidationResult result = new ValidationResult();
            // An equipment item counts as used according to its own IsUsed overload. When that
            // returns false, neither its fields nor its Seal list are validated.
            if (!value.ValidateIsUsed()) return result;

            var elementNamePath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
            var validationInfo = ValidationInfoDictionary["/Consignment/TransportEquipment/sequenceNumber"];
            var sequenceNumber = value.sequenceNumber.Validate(new ParentInfo(value, parent), document, validationInfo, elementNamePath,index);
            if (!sequenceNumber.IsValid) { result.Errors.AddRange(sequenceNumber.Errors); } 

            validationInfo = ValidationInfoDictionary["/Consignment/TransportEquipment/containerIdentificationNumber"];
            var containerIdentificationNumber = value.containerIdentificationNumber.Validate(new ParentInfo(value, parent), document, validationInfo, elementNamePath,index);
            if (!containerIdentificationNumber.IsValid) { result.Errors.AddRange(containerIdentificationNumber.Errors); } 

            // numberOfSeals is validated before the Seal list, so its errors come before any seal
            // errors.
            validationInfo = ValidationInfoDictionary["/Consignment/TransportEquipment/numberOfSeals"];
            var numberOfSeals = value.numberOfSeals.Validate(new ParentInfo(value, parent), document, validationInfo, elementNamePath,index);
            if (!numberOfSeals.IsValid) { result.Errors.AddRange(numberOfSeals.Errors); } 

            // The seal list path includes the item's index in brackets. With elementNamePath
            // "P/TransportEquipment" and index 2, seals are validated under
            // "P/TransportEquipment[2]", so seal errors from different equipment items stay
            // distinguishable. The equipment item itself is passed as the Seal list's
            // parentDataType.
            var TransportEquipment_Seal = value.Seal.ValidateList(value, new ParentInfo(value, parent), document, "Seal", $"{elementNamePath}[{index}]");
            if (!TransportEquipment_Seal.IsValid) { result.Errors.AddRange(TransportEquipment_Seal.Errors); } 

            // The item's errors flow back to ValidateList, which appends them in item order.
            return result;
        }

    }
}
