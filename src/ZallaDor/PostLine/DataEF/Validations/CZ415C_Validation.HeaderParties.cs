/*
 * Validates the header-level party and office groups of a DDovozCP declaration, plus its
 * Guarantee, DeferredPayment and GoodsShipment lists, as extension methods that each return a
 * ValidationResult of collected failures. Each group has an IsUsed predicate that reports whether
 * any of its fields is filled. The matching Validate method uses it to choose between skipping the
 * group, reporting a missing required group, or going on to field checks. Group-level rules run
 * through CheckConstraints with a ValidationInfo built inline, while field rules come from
 * ValidationInfoDictionary by path key. Errors from every step are appended rather than stopping
 * at the first, and the element path grows as groups nest so failures can be located.
 */
using System.Collections.Generic;

using static ZallaDor.PostLine.DataEF.Data.DDovozCP_Dictionaries;
using ZallaDor.PostLine.DataEF.Data;

using static ZallaDor.PostLine.DataEF.Extensions.TransformExtension;
using ZallaDor.PostLine.DataEF.Models.DDovozCP;

namespace ZallaDor.PostLine.DataEF.Validations
{
    public static partial class CZ415C_Validation
    {
        /// <summary>
        /// Reports the import office group as present only when its reference number is non-null
        /// and non-empty, so an empty string counts the same as a missing value.
        /// </summary>
        public static bool ValidateCustomsOfficeOfImportIsUsed(this DDovozCP value)
        {
            return !string.IsNullOrEmpty(value.CustomsOfficeOfImport_referenceNumber);
        }

        /* Úřad předložení */
        public static ValidationResult ValidateCustomsOfficeOfPresentation(this DDovozCP value, ParentInfo parent, ZallaDor.PostLine.DataEF.Models.DDovozCP.DDovozCP document, string elementName, string parentPath)
        {

            var result = new ValidationResult();
            // Computed first because the field check further down is skipped for a blank group,
            // while the group constraints still run either way.
            bool isUsed = value.ValidateCustomsOfficeOfPresentationIsUsed();

            ValidationResult check;
            // Constraint validation
            ValidationInfo validationInfo;
            // Path of this group, later handed to field checks as their parent path. It joins
            // parentPath with whatever ExtractSubstringAfterLastDelimiter returns for elementName
            // and the underscore delimiter.
            var curentElement = $"{parentPath}/{elementName.ExtractSubstringAfterLastDelimiter("_")}";
            // Group description for CheckConstraints. Required is false, so a blank presentation
            // office is not an error in itself. The Constraints string lists the rule codes
            // CheckConstraints is asked to evaluate.
            validationInfo = new ValidationInfo
            {
                ElementName = "CustomsOfficeOfPresentation",
                ValidationType = "CustomsOfficeOfPresentation",
                Summary = "Úřad předložení",
                Required = false,
                Constraints = "R0596,R0597"
            };

            // Runs even when the group is blank, so rules tied to this group can still report. The
            // value argument is null for single-value groups, and the ParentInfo is rooted at the
            // document-level record with a null parent.
            check = CheckConstraints(null, new ParentInfo(value, null), document, validationInfo,
                parentPath, null);

            // CheckConstraints may return null, so its result is tested for null and its errors
            // are appended without consulting IsValid.
            if (check != null)
            {
                result.Errors.AddRange(check.Errors);
            }

            // A blank group stops here, after the constraints but before the reference number is
            // checked, so field rules only ever see a filled value.
            if (!isUsed) return result;

            // The key is the field's schema path under its group; the entry carries that field's
            // own rules for Validate.
            validationInfo = ValidationInfoDictionary["/CustomsOfficeOfPresentation/referenceNumber"];
            // The field check receives the group path as its parent path, not a path ending in the
            // field name.
            check = value.CustomsOfficeOfPresentation_referenceNumber.Validate(new ParentInfo(value, null), document, validationInfo, $"{curentElement}");

            if (!check.IsValid)
            {
                result.Errors.AddRange(check.Errors);
            }



            return result;


        }

        /// <summary>
        /// The presentation office counts as used only when its reference number is non-null and
        /// non-empty; this gates the field check in the method above.
        /// </summary>
        public static bool ValidateCustomsOfficeOfPresentationIsUsed(this DDovozCP value)
        {
            return !string.IsNullOrEmpty(value.CustomsOfficeOfPresentation_referenceNumber);
        }

        /* Celní úřad dohledu pro dočasné použití */
        public static ValidationResult ValidateSupervisingCustomsOffice(this DDovozCP value, ParentInfo parent, ZallaDor.PostLine.DataEF.Models.DDovozCP.DDovozCP document, string elementName, string parentPath)
        {

            var result = new ValidationResult();
            bool isUsed = value.ValidateSupervisingCustomsOfficeIsUsed();

            ValidationResult check;
            // Constraint validation
            ValidationInfo validationInfo;
            var curentElement = $"{parentPath}/{elementName.ExtractSubstringAfterLastDelimiter("_")}";
            // Same shape as the presentation office: optional, with its own pair of rule codes
            // handed to CheckConstraints.
            validationInfo = new ValidationInfo
            {
                ElementName = "SupervisingCustomsOffice",
                ValidationType = "SupervisingCustomsOffice",
                Summary = "Celní úřad dohledu pro dočasné použití",
                Required = false,
                Constraints = "CN0631,G0631"
            };

            // Constraints run first whether or not the office is filled; the reference number
            // check below runs only when the reference number is non-empty.
            check = CheckConstraints(null, new ParentInfo(value, null), document, validationInfo,
                parentPath, null);

            if (check != null)
            {
                result.Errors.AddRange(check.Errors);
            }

            if (!isUsed) return result;

            validationInfo = ValidationInfoDictionary["/SupervisingCustomsOffice/referenceNumber"];
            check = value.SupervisingCustomsOffice_referenceNumber.Validate(new ParentInfo(value, null), document, validationInfo, $"{curentElement}");

            if (!check.IsValid)
            {
                result.Errors.AddRange(check.Errors);
            }



            return result;


        }

        /// <summary>
        /// Only the reference number decides presence; this group has no other fields to test.
        /// </summary>
        public static bool ValidateSupervisingCustomsOfficeIsUsed(this DDovozCP value)
        {
            return !string.IsNullOrEmpty(value.SupervisingCustomsOffice_referenceNumber);
        }

        /* Dovozce */
        public static ValidationResult ValidateImporter(this DDovozCP value, ParentInfo parent, ZallaDor.PostLine.DataEF.Models.DDovozCP.DDovozCP document, string elementName, string parentPath)
        {

            var result = new ValidationResult();
            // Importer presence covers the identification number, the name and the whole address
            // sub-group.
            bool isUsed = value.ValidateImporterIsUsed();

            // Importer is mandatory. When nothing in it is filled, a single group-level failure is
            // recorded and the method returns at once, so CheckConstraints and the field checks
            // never run for a blank importer.
            if (!isUsed)
            {
                // The message puts the translated node name in bold HTML and says the group must
                // be filled. ElementName and ParentPath stay untranslated so the failure can be
                // matched to its place in the document.
                result.Errors.Add(new ValidationFailure
                {
                    ElementName = elementName,
                    ParentPath = parentPath,
                    ErrorMessage = $"Skupina <b>{elementName.ExtractSubstringAfterLastDelimiter("_").TranslateXMLPath(DDovozCP_Dictionaries.NodeTranslations)}</b> musí být vyplněna",
                    Severity = ValidationSeverity.Error
                });

                return result;
            }

            ValidationResult check;
            // Constraint validation
            ValidationInfo validationInfo;
            var curentElement = $"{parentPath}/{elementName.ExtractSubstringAfterLastDelimiter("_")}";
            // Required is true here, matching the mandatory check above, and one rule code is
            // passed to CheckConstraints.
            validationInfo = new ValidationInfo
            {
                ElementName = "Importer",
                ValidationType = "Importer",
                Summary = "Dovozce",
                Required = true,
                Constraints = "R0596"
            };

            check = CheckConstraints(null, new ParentInfo(value, null), document, validationInfo,
                parentPath, null);

            if (check != null)
            {
                result.Errors.AddRange(check.Errors);
            }

            if (!isUsed) return result;

            // Identification number and name are checked on their own, each appending its own
            // failures, so both can be reported in one run.
            validationInfo = ValidationInfoDictionary["/Importer/identificationNumber"];
            check = value.Importer_identificationNumber.Validate(new ParentInfo(value, null), document, validationInfo, $"{curentElement}");

            if (!check.IsValid)
            {
                result.Errors.AddRange(check.Errors);
            }

            validationInfo = ValidationInfoDictionary["/Importer/name"];
            check = value.Importer_name.Validate(new ParentInfo(value, null), document, validationInfo, $"{curentElement}");

            if (!check.IsValid)
            {
                result.Errors.AddRange(check.Errors);
            }

            // The address sub-group has its own validator, which receives "Importer_Address" as
            // element name and this group's path as parent path, so its path nests one level
            // deeper.
            check = value.ValidateImporter_Address(new ParentInfo(value, null), document, "Importer_Address", $"{curentElement}");
            if (!check.IsValid)
            {
                result.Errors.AddRange(check.Errors);
            }




            return result;


        }

        /// <summary>
        /// Any one filled part makes the importer count as used. For example, with only the address
        /// filled this returns true, so the required-group error is not raised and the
        /// identification number and name checks run on their empty values.
        /// </summary>
        public static bool ValidateImporterIsUsed(this DDovozCP value)
        {
            return !string.IsNullOrEmpty(value.Importer_identificationNumber)
                ||
                !string.IsNullOrEmpty(value.Importer_name)
                ||
                value.ValidateImporter_AddressIsUsed()
                ;
        }

        /* Deklarant */
        public static ValidationResult ValidateDeclarant(this DDovozCP value, ParentInfo parent, ZallaDor.PostLine.DataEF.Models.DDovozCP.DDovozCP document, string elementName, string parentPath)
        {

            var result = new ValidationResult();
            bool isUsed = value.ValidateDeclarantIsUsed();

            // Declarant is mandatory like the importer. A fully blank declarant yields only the
            // "must be filled" failure, with no constraint or field checks.
            if (!isUsed)
            {
                result.Errors.Add(new ValidationFailure
                {
                    ElementName = elementName,
                    ParentPath = parentPath,
                    ErrorMessage = $"Skupina <b>{elementName.ExtractSubstringAfterLastDelimiter("_").TranslateXMLPath(DDovozCP_Dictionaries.NodeTranslations)}</b> musí být vyplněna",
                    Severity = ValidationSeverity.Error
                });

                return result;
            }

            ValidationResult check;
            // Constraint validation
            ValidationInfo validationInfo;
            var curentElement = $"{parentPath}/{elementName.ExtractSubstringAfterLastDelimiter("_")}";
            // Required is true, and two rule codes go to CheckConstraints.
            validationInfo = new ValidationInfo
            {
                ElementName = "Declarant",
                ValidationType = "Declarant",
                Summary = "Deklarant",
                Required = true,
                Constraints = "R0596,R0597"
            };

            check = CheckConstraints(null, new ParentInfo(value, null), document, validationInfo,
                parentPath, null);

            if (check != null)
            {
                result.Errors.AddRange(check.Errors);
            }

            if (!isUsed) return result;

            validationInfo = ValidationInfoDictionary["/Declarant/identificationNumber"];
            check = value.Declarant_identificationNumber.Validate(new ParentInfo(value, null), document, validationInfo, $"{curentElement}");

            if (!check.IsValid)
            {
                result.Errors.AddRange(check.Errors);
            }

            validationInfo = ValidationInfoDictionary["/Declarant/name"];
            // Each field check is independent; a failure in the identification number does not
            // stop the name from being checked.
            check = value.Declarant_name.Validate(new ParentInfo(value, null), document, validationInfo, $"{curentElement}");

            if (!check.IsValid)
            {
                result.Errors.AddRange(check.Errors);
            }

            // The address and contact person sub-groups are validated by their own methods, in
            // that order, each receiving this group's path so their failures nest under the
            // declarant.
            check = value.ValidateDeclarant_Address(new ParentInfo(value, null), document, "Declarant_Address", $"{curentElement}");
            if (!check.IsValid)
            {
                result.Errors.AddRange(check.Errors);
            }


            check = value.ValidateDeclarant_ContactPerson(new ParentInfo(value, null), document, "Declarant_ContactPerson", $"{curentElement}");
            if (!check.IsValid)
            {
                result.Errors.AddRange(check.Errors);
            }


            return result;


        }

        /// <summary>
        /// Presence also takes in the contact person sub-group, so a declarant with only a contact
        /// person filled passes the mandatory test and then has its other fields checked.
        /// </summary>
        public static bool ValidateDeclarantIsUsed(this DDovozCP value)
        {
            return !string.IsNullOrEmpty(value.Declarant_identificationNumber)
                ||
                !string.IsNullOrEmpty(value.Declarant_name)
                ||
                value.ValidateDeclarant_AddressIsUsed()
                ||
                value.ValidateDeclarant_ContactPersonIsUsed()

                ;
        }

        /* Osoba poskytující jistotu */
        public static ValidationResult ValidatePersonProvidingAGuarantee(this DDovozCP value, ParentInfo parent, ZallaDor.PostLine.DataEF.Models.DDovozCP.DDovozCP document, string elementName, string parentPath)
        {
            var result = new ValidationResult();
            bool isUsed = value.ValidatePersonProvidingAGuaranteeIsUsed();

            ValidationResult check;
            // Constraint validation
            ValidationInfo validationInfo;
            var curentElement = $"{parentPath}/{elementName.ExtractSubstringAfterLastDelimiter("_")}";
            // Optional group with two rule codes; a blank guarantor is not an error here unless
            // CheckConstraints reports one.
            validationInfo = new ValidationInfo
            {
                ElementName = "PersonProvidingAGuarantee",
                ValidationType = "PersonProvidingAGuarantee",
                Summary = "Osoba poskytující jistotu",
                Required = false,
                Constraints = "CN0824,R0995"
            };

            // Constraints run before the presence test, so rules that require this person in
            // certain cases can still report when it is blank.
            check = CheckConstraints(null, new ParentInfo(value, null), document, validationInfo,
                parentPath, null);

            if (check != null)
            {
                result.Errors.AddRange(check.Errors);
            }

            // A guarantor without an identification number ends here; that number is its only
            // field.
            if (!isUsed) return result;

            validationInfo = ValidationInfoDictionary["/PersonProvidingAGuarantee/identificationNumber"];
            check = value.PersonProvidingAGuarantee_identificationNumber.Validate(new ParentInfo(value, null), document, validationInfo, $"{curentElement}");

            if (!check.IsValid)
            {
                result.Errors.AddRange(check.Errors);
            }



            return result;


        }

        public static bool ValidatePersonProvidingAGuaranteeIsUsed(this DDovozCP value)
        {
            // The identification number alone decides whether the guarantor is present.
            return !string.IsNullOrEmpty(value.PersonProvidingAGuarantee_identificationNumber);
        }

        /* Osoba platící clo */
        public static ValidationResult ValidatePersonPayingCustomsDuty(this DDovozCP value, ParentInfo parent, ZallaDor.PostLine.DataEF.Models.DDovozCP.DDovozCP document, string elementName, string parentPath)
        {

            var result = new ValidationResult();
            bool isUsed = value.ValidatePersonPayingCustomsDutyIsUsed();

            ValidationResult check;
            // Constraint validation
            ValidationInfo validationInfo;
            var curentElement = $"{parentPath}/{elementName.ExtractSubstringAfterLastDelimiter("_")}";
            // Optional, with three rule codes for CheckConstraints; the field check below runs
            // only when the identification number is filled.
            validationInfo = new ValidationInfo
            {
                ElementName = "PersonPayingCustomsDuty",
                ValidationType = "PersonPayingCustomsDuty",
                Summary = "Osoba platící clo",
                Required = false,
                Constraints = "CN0809,R0995,R0596"
            };

            check = CheckConstraints(null, new ParentInfo(value, null), document, validationInfo,
                parentPath, null);

            if (check != null)
            {
                result.Errors.AddRange(check.Errors);
            }

            if (!isUsed) return result;

            validationInfo = ValidationInfoDictionary["/PersonPayingCustomsDuty/identificationNumber"];
            check = value.PersonPayingCustomsDuty_identificationNumber.Validate(new ParentInfo(value, null), document, validationInfo, $"{curentElement}");

            if (!check.IsValid)
            {
                result.Errors.AddRange(check.Errors);
            }



            return result;


        }

        public static bool ValidatePersonPayingCustomsDutyIsUsed(this DDovozCP value)
        {
            // Presence rests on the identification number alone, which is non-null and non-empty.
            return !string.IsNullOrEmpty(value.PersonPayingCustomsDuty_identificationNumber);
        }

        /* Zástupce */
        public static ValidationResult ValidateRepresentative(this DDovozCP value, ParentInfo parent, ZallaDor.PostLine.DataEF.Models.DDovozCP.DDovozCP document, string elementName, string parentPath)
        {

            var result = new ValidationResult();
            bool isUsed = value.ValidateRepresentativeIsUsed();

            ValidationResult check;
            // Constraint validation
            ValidationInfo validationInfo;
            var curentElement = $"{parentPath}/{elementName.ExtractSubstringAfterLastDelimiter("_")}";
            // Optional, with one rule code for CheckConstraints.
            validationInfo = new ValidationInfo
            {
                ElementName = "Representative",
                ValidationType = "Representative",
                Summary = "Zástupce",
                Required = false,
                Constraints = "CN0066"
            };

            check = CheckConstraints(null, new ParentInfo(value, null), document, validationInfo,
                parentPath, null);

            if (check != null)
            {
                result.Errors.AddRange(check.Errors);
            }

            if (!isUsed) return result;

            validationInfo = ValidationInfoDictionary["/Representative/identificationNumber"];
            check = value.Representative_identificationNumber.Validate(new ParentInfo(value, null), document, validationInfo, $"{curentElement}");

            if (!check.IsValid)
            {
                result.Errors.AddRange(check.Errors);
            }

            // Status goes through the same dictionary-driven field check as the identification
            // number, under the representative path.
            validationInfo = ValidationInfoDictionary["/Representative/status"];
            check = value.Representative_status.Validate(new ParentInfo(value, null), document, validationInfo, $"{curentElement}");

            if (!check.IsValid)
            {
                result.Errors.AddRange(check.Errors);
            }





            // The contact person sub-group has its own validator and receives
            // "Representative_ContactPerson" as element name.
            check = value.ValidateRepresentative_ContactPerson(new ParentInfo(value, null), document, "Representative_ContactPerson", $"{curentElement}");
            if (!check.IsValid)
            {
                result.Errors.AddRange(check.Errors);
            }


            return result;


        }

        /// <summary>
        /// Status is tested only against null, not for emptiness like the string fields, so any
        /// non-null status marks the representative as used and triggers all of its field checks.
        /// </summary>
        public static bool ValidateRepresentativeIsUsed(this DDovozCP value)
        {
            return !string.IsNullOrEmpty(value.Representative_identificationNumber)
                ||
                value.Representative_status != null
                ||
                value.ValidateRepresentative_ContactPersonIsUsed()
                ;
        }

        /// <summary>
        /// Validates the guarantee list as a whole and then each entry in order. parentDataType is
        /// the declaration that holds the list and is passed on to each entry.
        /// </summary>
        public static ValidationResult ValidateList(this List<ZallaDor.PostLine.DataEF.Models.DDovozCP.Guarantee> value, ZallaDor.PostLine.DataEF.Models.DDovozCP.DDovozCP parentDataType, ParentInfo parent, ZallaDor.PostLine.DataEF.Models.DDovozCP.DDovozCP document, string elementName, string parentPath)
        {

            var result = new ValidationResult();
            // True when at least one entry has any content; an empty list gives false.
            bool isUsed = value.ValidateIsUsed();

            var curentElement = $"{parentPath}/{elementName.ExtractSubstringAfterLastDelimiter("_")}";

            ValidationResult check;
            // Constraint validation
            ValidationInfo validationInfo;
            validationInfo = new ValidationInfo
            {
                ElementName = "Guarantee",
                ValidationType = "Guarantee",
                Summary = "Jistota",
                Required = false,
                Constraints = "CN0697,CN0060"
            };

            // Unlike the single groups, the list itself and the caller's parent go to
            // CheckConstraints, so list-level rules see the actual entries.
            check = CheckConstraints(value, parent, document, validationInfo,
                parentPath, null);

            if (check != null)
            {
                result.Errors.AddRange(check.Errors);
            }

            // With no filled entry the method stops after the constraints. Required is false, so
            // an empty guarantee list is not itself an error.
            if (!isUsed)
            {
                return result;
            }

            // Numbering is 1-based and counts every entry, blank ones included. If the second of
            // three guarantees is blank, the third is still reported as index 3.
            int index = 1;
            foreach (var item in value)
            {

                // Each entry gets a ParentInfo that chains the list to the caller's parent, plus
                // the list's element name and path, from which it builds its own path.
                check = item.Validate(parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, index);

                if (!check.IsValid)
                {
                    result.Errors.AddRange(check.Errors);
                }

                index++;
            }

            return result;
        }

        public static ValidationResult Validate(this ZallaDor.PostLine.DataEF.Models.DDovozCP.Guarantee value, ZallaDor.PostLine.DataEF.Models.DDovozCP.DDovozCP parentDataType, ParentInfo parent, ZallaDor.PostLine.DataEF.Models.DDovozCP.DDovozCP document, string elementName, string parentPath, int index)
        {
            //Guarantee
            var result = new ValidationResult();

            // A blank entry adds no errors. This is how empty items in a partly filled list are
            // passed over while their index is still used up.
            if (!value.ValidateIsUsed()) return result;

            ValidationResult check;
            // Constraint validation
            ValidationInfo validationInfo;
            var curentElement = $"{parentPath}/{elementName.ExtractSubstringAfterLastDelimiter("_")}";

            validationInfo = ValidationInfoDictionary["/Guarantee/sequenceNumber"];
            // The index goes with every field check so failures can say which guarantee they
            // belong to.
            check = value.sequenceNumber.Validate(new ParentInfo(value, parent), document, validationInfo, $"{curentElement}", index);

            if (!check.IsValid)
            {
                result.Errors.AddRange(check.Errors);
            }


            validationInfo = ValidationInfoDictionary["/Guarantee/guaranteeType"];
            check = value.guaranteeType.Validate(new ParentInfo(value, parent), document, validationInfo, $"{curentElement}", index);

            if (!check.IsValid)
            {
                result.Errors.AddRange(check.Errors);
            }

            // GuaranteeReference is a nested list validated by its own ValidateList. Its parent
            // path gets the entry index appended, so for the second guarantee it ends in "[2]",
            // and this guarantee is passed as its parent data type.
            check = value.GuaranteeReference.ValidateList(value, new ParentInfo(value, parent), document, "GuaranteeReference", $"{curentElement}[{index}]");

            if (!check.IsValid)
            {
                result.Errors.AddRange(check.Errors);
            }


            return result;
        }

        public static bool ValidateIsUsed(this List<ZallaDor.PostLine.DataEF.Models.DDovozCP.Guarantee> value)
        {
            // Stops at the first used entry. A null list makes foreach throw
            // NullReferenceException rather than return false.
            foreach (var item in value)
            {
                if (item.ValidateIsUsed())
                {
                    return true; // Vráťte true, ak aspoň jedno overenie uspelo
                }
            }

            return false; // Vráťte false, ak všetky overenia neuspeli
        }

        public static bool ValidateIsUsed(this ZallaDor.PostLine.DataEF.Models.DDovozCP.Guarantee value)
        {
            // sequenceNumber counts when non-null, guaranteeType when non-empty, and the
            // references when any nested reference is used.
            return
                value.sequenceNumber != null
                ||
                !string.IsNullOrEmpty(value.guaranteeType)
                ||
                value.GuaranteeReference.ValidateIsUsed()
                ;
        }

        public static ValidationResult ValidateList(this List<ZallaDor.PostLine.DataEF.Models.DDovozCP.DeferredPayment> value, ZallaDor.PostLine.DataEF.Models.DDovozCP.DDovozCP parentDataType, ParentInfo parent, ZallaDor.PostLine.DataEF.Models.DDovozCP.DDovozCP document, string elementName, string parentPath)
        {

            var result = new ValidationResult();
            // Works like the guarantee list: the constraints always run, and entries are visited
            // only when at least one of them has content.
            bool isUsed = value.ValidateIsUsed();

            var curentElement = $"{parentPath}/{elementName.ExtractSubstringAfterLastDelimiter("_")}";

            
            ValidationResult check;
            // Constraint validation
            ValidationInfo validationInfo;
            // Optional list with two rule codes, so an empty deferred payment list produces no
            // "must be filled" failure.
            validationInfo = new ValidationInfo
            {
                ElementName = "DeferredPayment",
                ValidationType = "DeferredPayment",
                Summary = "Odklad platby",
                Required = false,
                Constraints = "C0697,RN0053"
            };

            check = CheckConstraints(value, parent, document, validationInfo,
                parentPath, null);

            if (check != null)
            {
                result.Errors.AddRange(check.Errors);
            }

            if (!isUsed)
            {
                return result;
            }

            // 1-based index that counts blank entries too, so reported positions match the
            // entries' order in the list.
            int index = 1;
            foreach (var item in value)
            {

                // Each entry builds its own path from the list's element name and parent path, and
                // gets a ParentInfo chaining the list to the caller's parent.
                check = item.Validate(parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, index);

                if (!check.IsValid)
                {
                    result.Errors.AddRange(check.Errors);
                }

                index++;
            }

            return result;
        }

        public static ValidationResult Validate(this ZallaDor.PostLine.DataEF.Models.DDovozCP.DeferredPayment value, ZallaDor.PostLine.DataEF.Models.DDovozCP.DDovozCP parentDataType, ParentInfo parent, ZallaDor.PostLine.DataEF.Models.DDovozCP.DDovozCP document, string elementName, string parentPath, int index)
        {
            //DeferredPayment
            var result = new ValidationResult();

            // Blank deferred payment entries are skipped without any errors.
            if (!value.ValidateIsUsed()) return result;

            ValidationResult check;
            // Constraint validation
            ValidationInfo validationInfo;
            var curentElement = $"{parentPath}/{elementName.ExtractSubstringAfterLastDelimiter("_")}";

            validationInfo = ValidationInfoDictionary["/DeferredPayment/sequenceNumber"];
            // All three fields are checked in turn with the same index, so one entry can report
            // several failures.
            check = value.sequenceNumber.Validate(new ParentInfo(value, parent), document, validationInfo, $"{curentElement}", index);

            if (!check.IsValid)
            {
                result.Errors.AddRange(check.Errors);
            }


            validationInfo = ValidationInfoDictionary["/DeferredPayment/deferredPayment"];
            check = value.deferredPayment.Validate(new ParentInfo(value, parent), document, validationInfo, $"{curentElement}", index);

            if (!check.IsValid)
            {
                result.Errors.AddRange(check.Errors);
            }


            validationInfo = ValidationInfoDictionary["/DeferredPayment/ccQualifier"];
            check = value.ccQualifier.Validate(new ParentInfo(value, parent), document, validationInfo, $"{curentElement}", index);

            if (!check.IsValid)
            {
                result.Errors.AddRange(check.Errors);
            }



            return result;
        }

        public static bool ValidateIsUsed(this List<ZallaDor.PostLine.DataEF.Models.DDovozCP.DeferredPayment> value)
        {
            // Returns true as soon as any entry has content. An empty list gives false, and a null
            // list throws NullReferenceException in foreach.
            foreach (var item in value)
            {
                if (item.ValidateIsUsed())
                {
                    return true; // Vráťte true, ak aspoň jedno overenie uspelo
                }
            }

            return false; // Vráťte false, ak všetky overenia neuspeli
        }

        public static bool ValidateIsUsed(this ZallaDor.PostLine.DataEF.Models.DDovozCP.DeferredPayment value)
        {
            // A deferred payment counts as used if it has a sequence number or either text field
            // is non-empty. For example, with only ccQualifier set, all three field checks still
            // run.
            return
                value.sequenceNumber != null
                ||
                !string.IsNullOrEmpty(value.deferredPayment)
                ||
                !string.IsNullOrEmpty(value.ccQualifier)
                ;
        }

        /// <summary>
        /// At least one goods shipment with content is mandatory for the declaration.
        /// </summary>
        public static ValidationResult ValidateList(this List<ZallaDor.PostLine.DataEF.Models.DDovozCP.GoodsShipment> value, ZallaDor.PostLine.DataEF.Models.DDovozCP.DDovozCP parentDataType, ParentInfo parent, ZallaDor.PostLine.DataEF.Models.DDovozCP.DDovozCP document, string elementName, string parentPath)
        {

            var result = new ValidationResult();
            bool isUsed = value.ValidateIsUsed();

            // An empty list and a list whose entries are all blank both get the "must be filled"
            // failure and return before CheckConstraints runs.
            if (!isUsed)
            {
                result.Errors.Add(new ValidationFailure
                {
                    ElementName = elementName,
                    ParentPath = parentPath,
                    ErrorMessage = $"Skupina <b>{elementName.ExtractSubstringAfterLastDelimiter("_").TranslateXMLPath(DDovozCP_Dictionaries.NodeTranslations)}</b> musí být vyplněna",
                    Severity = ValidationSeverity.Error
                });

                return result;
            }

            var curentElement = $"{parentPath}/{elementName.ExtractSubstringAfterLastDelimiter("_")}";
            ValidationResult check;
            // Constraint validation
            ValidationInfo validationInfo;
            // Required is true, and eight rule codes are passed to CheckConstraints for the
            // shipment list.
            validationInfo = new ValidationInfo
            {
                ElementName = "GoodsShipment",
                ValidationType = "GoodsShipment",
                Summary = "Zásilka zboží",
                Required = true,
                Constraints = "R0764,RN0393,RN0527,RN0530,RN0079,RN0335,RN0113,RN0117"
            };

            // The list and the caller's parent are passed so shipment-level rules can look at
            // every entry.
            check = CheckConstraints(value, parent, document, validationInfo,
                parentPath, null);

            if (check != null)
            {
                result.Errors.AddRange(check.Errors);
            }

            if (!isUsed)
            {
                return result;
            }

            // Same 1-based numbering as the other lists, with blank entries counted.
            int index = 1;
            foreach (var item in value)
            {

                // The GoodsShipment overload of Validate receives the declaration, the chained
                // ParentInfo and the index, and adds its errors here when its result is not valid.
                check = item.Validate(parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, index);

                if (!check.IsValid)
                {
                    result.Errors.AddRange(check.Errors);
                }

                index++;
            }

            return result;
        }
    }
}
