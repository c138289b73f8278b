/*
 * Checks a VExs export document group by group and gathers every finding into one
 * ValidationResult. CZ615C_Validate calls one Validate method per top-level group, and each group
 * is rooted at the path "VExs". Each group method first asks its matching IsUsed method whether
 * any of its fields, subgroups or lists hold data. It then hands the group's own settings to
 * CheckConstraints and validates each field through Validate, using settings looked up in
 * ValidationInfoDictionary; each subgroup goes through its own method or through ValidateList.
 * Required groups with no data give one "must be filled in" error and are not examined further,
 * while optional groups with no data add only what CheckConstraints returns.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Microsoft.EntityFrameworkCore;
using ZallaDor.PostLine.DataEF.Models.VExs;
using ZallaDor.PostLine.DataEF.Extensions;
using ZallaDor.PostLine.DataEF.Data;
using ZallaDor.Ncts.Klient;

#pragma warning disable CS0612, CS1573

namespace ZallaDor.PostLine.DataEF.Validations
{
    public static partial class CZ615C_Validation
    {
        /// <summary>
        /// Číselníky pro kontrolu hodnot polí (CheckIsInCodelist), jako u ostatních zpráv.
        /// </summary>
        public static Ciselniky Codelists { get; set; }

        /// <summary>
        /// Vstupní bod: kontrola celého dokladu VExs po skupinách v pořadí zprávy. Chyby všech
        /// skupin se sbírají do jednoho výsledku; výjimka (např. chybějící klíč slovníku) ukončí
        /// kontrolu jednou chybou "Validace nebyla dokončena", jako u ostatních zpráv.
        /// </summary>
        public static ValidationResult CZ615C_Validate(this VExs value)
        {
            // Starts with no errors and collects the failures of all groups, so a document with
            // faults in several groups reports all of them in one pass instead of stopping at the
            // first faulty group.
            ValidationResult result = new ValidationResult();
            // Root of every path: each group receives it as parentPath, and the failure built in
            // the catch block uses it as both element name and path.
            string documentType = "VExs";
            // All groups run inside a single try. An exception in one group skips every later
            // group, but the errors already merged from earlier groups stay in result, and the
            // catch appends its failure after them.
            try
            {
                // One variable is reused for every group. Its errors are copied into result right
                // after each call, so overwriting it with the next group's result loses nothing.
                ValidationResult groupResult;
                // Each group gets a fresh ParentInfo over the whole document with a null second
                // argument. It also gets the document as both value and document, the group name
                // as elementName, and "VExs" as parentPath.
                groupResult = value.ValidateExportOperation(new ParentInfo(value, null), value, "ExportOperation", documentType);
                // Only results whose IsValid is false are merged, so a group that passes adds
                // nothing.
                if (!groupResult.IsValid)
                    result.Errors.AddRange(groupResult.Errors);
                // This customs office group is required. A null or empty
                // CustomsOfficeOfExitDeclared_referenceNumber therefore gives one error for the
                // whole group rather than an error for the field.
                groupResult = value.ValidateCustomsOfficeOfExitDeclared(new ParentInfo(value, null), value, "CustomsOfficeOfExitDeclared", documentType);
                if (!groupResult.IsValid)
                    result.Errors.AddRange(groupResult.Errors);
                // Same as the exit office: the lodgement office is required and depends on its
                // single reference-number field.
                groupResult = value.ValidateCustomsOfficeOfLodgement(new ParentInfo(value, null), value, "CustomsOfficeOfLodgement", documentType);
                if (!groupResult.IsValid)
                    result.Errors.AddRange(groupResult.Errors);
                // Declarant counts as filled when its identification number or any contact-person
                // field holds text. A document with only a contact-person e-mail therefore passes
                // the required-group check, and Validate alone then judges the missing
                // identification number.
                groupResult = value.ValidateDeclarant(new ParentInfo(value, null), value, "Declarant", documentType);
                if (!groupResult.IsValid)
                    result.Errors.AddRange(groupResult.Errors);
                // Representative is optional. When none of its fields or contact-person fields
                // hold data, it adds no errors beyond what CheckConstraints returns.
                groupResult = value.ValidateRepresentative(new ParentInfo(value, null), value, "Representative", documentType);
                if (!groupResult.IsValid)
                    result.Errors.AddRange(groupResult.Errors);
                // Checked independently of Representative, with its own fields and dictionary
                // keys, so both representatives can be present in the same document.
                groupResult = value.ValidateRepresentativeAtLodgement(new ParentInfo(value, null), value, "RepresentativeAtLodgement", documentType);
                if (!groupResult.IsValid)
                    result.Errors.AddRange(groupResult.Errors);
                // Consignment's used-check ORs every scalar, every subgroup and every list. Data
                // in any one of them, for example a single consignment item, makes the whole group
                // count as present.
                groupResult = value.ValidateConsignment(new ParentInfo(value, null), value, "Consignment", documentType);
                if (!groupResult.IsValid)
                    result.Errors.AddRange(groupResult.Errors);
            }
            catch (Exception ex)
            {
                // Reached only when a group throws. The message contains HTML tags, so it must be
                // rendered as HTML. string.Format inserts ex.Message into it unchanged.
                result.Errors.Add(new ValidationFailure()
                {
                    ElementName = documentType,
                    ParentPath = documentType,
                    ErrorMessage = string.Format("<b>Validace nebyla dokončena.</b> <br/><br/>Při validaci došlo k následující neošetřené výjimce:<br/><br/> {0}", ex.Message),
                    Severity = ValidationSeverity.Error
                });
            }
            // The same object is returned whether the run completed or was cut short. A cut-short
            // run is marked by a failure whose ElementName and ParentPath are both "VExs".
            return result;
        }

        /// <summary>
        /// Pravidla a podmínky z validationInfo.Constraints. Pro zprávu CZ615C strom žádné
        /// pravidlo neprogramuje; jako u ostatních zpráv, kde kód bez svého pravidla projde, se
        /// nic nehlásí a výsledek je null (bez chyb).
        /// </summary>
        public static ValidationResult CheckConstraints(this object value, ParentInfo parent, VExs document, ValidationInfo validationInfo, string parentPath, int? parentIndex = null)
        {
            // Every caller compares this result with default before merging, because reading
            // Errors on the null result would throw. The arguments, including the Constraints
            // string held in validationInfo, are accepted but not read.
            return null;
        }

        // Validation - CZ615C (Vývozní operace)
        #region ExportOperation Validations
        public static ValidationResult ValidateExportOperation(this VExs value, ParentInfo parent, VExs document, string elementName, string parentPath)
        {
            // Fresh result for this group. It receives, in order, the errors of the constraint
            // check, the indicator and the flag.
            ValidationResult result = new ValidationResult();

            // Check if element must be processed
            var isValueUsed = ValidateExportOperationIsUsed(value);

            // Required
            if (!isValueUsed)
            {
                // Raised when ExportOperation_specificCircumstanceIndicator is null or empty and
                // storingFlag has no value. The group name comes from elementName through
                // ExtractSubstringAfterLastDelimiter("_") and is turned into display text with
                // VExs_Dictionaries.NodeTranslations. The error is filed under the group at
                // parentPath, not under a field.
                result.Errors.Add(new ValidationFailure { ElementName = elementName, ParentPath = parentPath, ErrorMessage = string.Format("Skupina <b>{0}</b> musí být vyplněna", elementName.ExtractSubstringAfterLastDelimiter("_").TranslateXMLPath(VExs_Dictionaries.NodeTranslations)), Severity = ValidationSeverity.Error });

                // Returning here skips CheckConstraints and every field check. An empty required
                // group therefore gives exactly one error instead of one per missing field.
                return result;
            }

            ValidationResult validationResult;
            ValidationInfo validationInfo;
            // Fields are reported one level below parentPath. The path is parentPath, a '/', and
            // the part of elementName returned for "_". If that part is the text after the last
            // underscore, then "Declarant_ContactPerson" under "VExs/Declarant" gives
            // "VExs/Declarant/ContactPerson", and "ExportOperation" under "VExs" gives
            // "VExs/ExportOperation".
            var validationPath = parentPath + '/' + elementName.ExtractSubstringAfterLastDelimiter("_");

            // Validate constraints for parent element itself
            validationInfo = new ValidationInfo { ElementName = "ExportOperation", ValidationType = "ExportOperation", Summary = "VÝVOZNÍ OPERACE", Required = true, Constraints = "G0144,RN001I" };
            // The group's rule codes travel in the Constraints string. They go to CheckConstraints
            // with a null value and with parentPath rather than validationPath. With the
            // CheckConstraints in this class the result is null and nothing is added.
            validationResult = CheckConstraints(null, new ParentInfo(value, default), document, validationInfo, parentPath, default);
            // For a reference type, default is null, so this skips the merge when CheckConstraints
            // has nothing to report.
            if (validationResult != default)
            {
                result.Errors.AddRange(validationResult.Errors);
            }

            // USE ExportOperation.specificCircumstanceIndicator.
            validationInfo = ValidationInfoDictionary["/ExportOperation/specificCircumstanceIndicator"];
            // Dictionary keys are absolute element paths that begin with "/" and the group name,
            // independent of the parentPath passed in. The settings found there drive what
            // Validate checks on the string.
            validationResult = Validate(value.ExportOperation_specificCircumstanceIndicator, new ParentInfo(value, default), document, validationInfo, validationPath, default);
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }

            // USE ExportOperation.storingFlag.
            validationInfo = ValidationInfoDictionary["/ExportOperation/storingFlag"];
            // storingFlag is nullable and goes to Validate even without a value whenever the
            // indicator made the group count as used. A missing flag is then judged only by the
            // flag's own settings.
            validationResult = Validate(value.ExportOperation_storingFlag, new ParentInfo(value, default), document, validationInfo, validationPath, default);
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }

            // Holds no errors when the constraint check and both fields passed.
            return result;
        }

        // Check if element is used
        public static bool ValidateExportOperationIsUsed(this VExs value)
        {
            // A string counts as present when it is not null and not empty, so a value of only
            // spaces still marks the group as used. For the nullable flag, any value counts, false
            // included. Example: indicator null and storingFlag false gives true, so the group is
            // validated and the required-group error is not raised.
            return
                (!String.IsNullOrEmpty(value.ExportOperation_specificCircumstanceIndicator)) ||
                value.ExportOperation_storingFlag.HasValue
                ;
        }
        #endregion

        // Validation - CZ615C (Celní úřad výstupu)
        #region CustomsOfficeOfExitDeclared Validations
        public static ValidationResult ValidateCustomsOfficeOfExitDeclared(this VExs value, ParentInfo parent, VExs document, string elementName, string parentPath)
        {
            // Same steps as ExportOperation, but with a single field.
            ValidationResult result = new ValidationResult();

            // Check if element must be processed
            var isValueUsed = ValidateCustomsOfficeOfExitDeclaredIsUsed(value);

            // Required
            if (!isValueUsed)
            {
                // Raised exactly when CustomsOfficeOfExitDeclared_referenceNumber is null or
                // empty, since that string is the group's only member.
                result.Errors.Add(new ValidationFailure { ElementName = elementName, ParentPath = parentPath, ErrorMessage = string.Format("Skupina <b>{0}</b> musí být vyplněna", elementName.ExtractSubstringAfterLastDelimiter("_").TranslateXMLPath(VExs_Dictionaries.NodeTranslations)), Severity = ValidationSeverity.Error });

                return result;
            }

            ValidationResult validationResult;
            ValidationInfo validationInfo;
            // Built after the required-group return, so an empty group never computes a path.
            var validationPath = parentPath + '/' + elementName.ExtractSubstringAfterLastDelimiter("_");

            // Validate constraints for parent element itself
            validationInfo = new ValidationInfo { ElementName = "CustomsOfficeOfExitDeclared", ValidationType = "CustomsOfficeOfExitDeclared", Summary = "CELNÍ ÚŘAD VÝSTUPU (DEKLAROVANÝ)", Required = true };
            // No Constraints string is set here. CheckConstraints receives settings that carry
            // only the name, the type, the summary and Required.
            validationResult = CheckConstraints(null, new ParentInfo(value, default), document, validationInfo, parentPath, default);
            if (validationResult != default)
            {
                result.Errors.AddRange(validationResult.Errors);
            }

            // USE CustomsOfficeOfExitDeclared.referenceNumber.
            validationInfo = ValidationInfoDictionary["/CustomsOfficeOfExitDeclared/referenceNumber"];
            // Reached only when the reference number is non-empty. Validate therefore checks the
            // number's contents here, never its absence.
            validationResult = Validate(value.CustomsOfficeOfExitDeclared_referenceNumber, new ParentInfo(value, default), document, validationInfo, validationPath, default);
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }

            return result;
        }

        // Check if element is used
        public static bool ValidateCustomsOfficeOfExitDeclaredIsUsed(this VExs value)
        {
            // With a single member, the group is used exactly when the reference number is
            // present.
            return
                (!String.IsNullOrEmpty(value.CustomsOfficeOfExitDeclared_referenceNumber))
                ;
        }
        #endregion

        // Validation - CZ615C (Celní úřad podání)
        #region CustomsOfficeOfLodgement Validations
        public static ValidationResult ValidateCustomsOfficeOfLodgement(this VExs value, ParentInfo parent, VExs document, string elementName, string parentPath)
        {
            // Mirrors the exit-office group, reading CustomsOfficeOfLodgement_referenceNumber
            // instead.
            ValidationResult result = new ValidationResult();

            // Check if element must be processed
            var isValueUsed = ValidateCustomsOfficeOfLodgementIsUsed(value);

            // Required
            if (!isValueUsed)
            {
                // Raised exactly when the lodgement reference number is null or empty; the error
                // is reported against the group.
                result.Errors.Add(new ValidationFailure { ElementName = elementName, ParentPath = parentPath, ErrorMessage = string.Format("Skupina <b>{0}</b> musí být vyplněna", elementName.ExtractSubstringAfterLastDelimiter("_").TranslateXMLPath(VExs_Dictionaries.NodeTranslations)), Severity = ValidationSeverity.Error });

                return result;
            }

            ValidationResult validationResult;
            ValidationInfo validationInfo;
            var validationPath = parentPath + '/' + elementName.ExtractSubstringAfterLastDelimiter("_");

            // Validate constraints for parent element itself
            validationInfo = new ValidationInfo { ElementName = "CustomsOfficeOfLodgement", ValidationType = "CustomsOfficeOfLodgement", Summary = "CELNÍ ÚŘAD PODÁNÍ", Required = true };
            // No Constraints string is set, so CheckConstraints gets only the group's name, type,
            // summary and Required flag.
            validationResult = CheckConstraints(null, new ParentInfo(value, default), document, validationInfo, parentPath, default);
            if (validationResult != default)
            {
                result.Errors.AddRange(validationResult.Errors);
            }

            // USE CustomsOfficeOfLodgement.referenceNumber.
            validationInfo = ValidationInfoDictionary["/CustomsOfficeOfLodgement/referenceNumber"];
            // Reached only with a non-empty reference number, so only its value is judged, not its
            // presence.
            validationResult = Validate(value.CustomsOfficeOfLodgement_referenceNumber, new ParentInfo(value, default), document, validationInfo, validationPath, default);
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }

            return result;
        }

        // Check if element is used
        public static bool ValidateCustomsOfficeOfLodgementIsUsed(this VExs value)
        {
            // The group is used exactly when the lodgement reference number holds text.
            return
                (!String.IsNullOrEmpty(value.CustomsOfficeOfLodgement_referenceNumber))
                ;
        }
        #endregion

        // Validation - CZ615C (Deklarant)
        #region Declarant Validations
        public static ValidationResult ValidateDeclarant(this VExs value, ParentInfo parent, VExs document, string elementName, string parentPath)
        {
            // Required group that has a scalar field and a nested contact person.
            ValidationResult result = new ValidationResult();

            // Check if element must be processed
            var isValueUsed = ValidateDeclarantIsUsed(value);

            // Required
            if (!isValueUsed)
            {
                // Raised only when the identification number and all three contact-person strings
                // are null or empty.
                result.Errors.Add(new ValidationFailure { ElementName = elementName, ParentPath = parentPath, ErrorMessage = string.Format("Skupina <b>{0}</b> musí být vyplněna", elementName.ExtractSubstringAfterLastDelimiter("_").TranslateXMLPath(VExs_Dictionaries.NodeTranslations)), Severity = ValidationSeverity.Error });

                return result;
            }

            ValidationResult validationResult;
            ValidationInfo validationInfo;
            // Also passed as parentPath to the contact-person call below, which nests that
            // subgroup's paths under the Declarant path.
            var validationPath = parentPath + '/' + elementName.ExtractSubstringAfterLastDelimiter("_");

            // Validate constraints for parent element itself
            validationInfo = new ValidationInfo { ElementName = "Declarant", ValidationType = "Declarant", Summary = "DEKLARANT", Required = true };
            // The Declarant has no Constraints string; nothing comes back from the
            // CheckConstraints in this class.
            validationResult = CheckConstraints(null, new ParentInfo(value, default), document, validationInfo, parentPath, default);
            if (validationResult != default)
            {
                result.Errors.AddRange(validationResult.Errors);
            }

            // USE Declarant.identificationNumber.
            validationInfo = ValidationInfoDictionary["/Declarant/identificationNumber"];
            // Unlike the customs offices, this field may be empty here, because contact-person
            // data alone makes the group count as used. Validate, with the dictionary settings,
            // then decides whether a missing number is an error.
            validationResult = Validate(value.Declarant_identificationNumber, new ParentInfo(value, default), document, validationInfo, validationPath, default);
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }

            // USE Declarant_ContactPerson
            validationResult = ValidateDeclarant_ContactPerson(value, new ParentInfo(value, default), document, "Declarant_ContactPerson", validationPath);
            // The contact-person method runs its own used-check. With no contact data it adds only
            // what its CheckConstraints returns, and its result is merged only when IsValid is
            // false.
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }

            return result;
        }

        // Check if element is used
        public static bool ValidateDeclarantIsUsed(this VExs value)
        {
            // Because of the nested call, Declarant counts as used whenever its contact person
            // does. The || chain stops at the first true, so the contact fields are not read when
            // the identification number is filled.
            return
                (!String.IsNullOrEmpty(value.Declarant_identificationNumber)) ||
                ValidateDeclarant_ContactPersonIsUsed(value)
                ;
        }
        #endregion

        // Validation - CZ615C (Zástupce)
        #region Representative Validations
        public static ValidationResult ValidateRepresentative(this VExs value, ParentInfo parent, VExs document, string elementName, string parentPath)
        {
            // No required-group error exists for Representative; its emptiness only stops the
            // field checks further down.
            ValidationResult result = new ValidationResult();

            // Check if element must be processed
            var isValueUsed = ValidateRepresentativeIsUsed(value);

            ValidationResult validationResult;
            ValidationInfo validationInfo;
            // Computed before the used-check, since CheckConstraints runs whether or not the group
            // holds data.
            var validationPath = parentPath + '/' + elementName.ExtractSubstringAfterLastDelimiter("_");

            // Validate constraints for parent element itself
            validationInfo = new ValidationInfo { ElementName = "Representative", ValidationType = "Representative", Summary = "ZÁSTUPCE", Required = false };
            // Runs before the used-check, unlike in the required groups, so rules attached to an
            // optional group still reach CheckConstraints when the group is empty.
            validationResult = CheckConstraints(null, new ParentInfo(value, default), document, validationInfo, parentPath, default);
            if (validationResult != default)
            {
                result.Errors.AddRange(validationResult.Errors);
            }

            // Optional
            if (!isValueUsed) { return result; }

            // USE Representative.identificationNumber.
            validationInfo = ValidationInfoDictionary["/Representative/identificationNumber"];
            // Reached only when at least one representative field or contact field holds data.
            // Every field is then validated, even empty ones. For example, a status without an
            // identification number lets Validate judge the missing number.
            validationResult = Validate(value.Representative_identificationNumber, new ParentInfo(value, default), document, validationInfo, validationPath, default);
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }

            // USE Representative.status.
            validationInfo = ValidationInfoDictionary["/Representative/status"];
            // status is nullable and is passed with or without a value; the key
            // "/Representative/status" selects its settings.
            validationResult = Validate(value.Representative_status, new ParentInfo(value, default), document, validationInfo, validationPath, default);
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }

            // USE Representative_ContactPerson
            validationResult = ValidateRepresentative_ContactPerson(value, new ParentInfo(value, default), document, "Representative_ContactPerson", validationPath);
            // The representative's contact person is validated only when the representative is
            // used at all. An empty representative never reaches this call, even though the
            // contact-person method has its own used-check.
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }

            return result;
        }

        // Check if element is used
        public static bool ValidateRepresentativeIsUsed(this VExs value)
        {
            // status counts as present for any value, including its type's default. Contact-person
            // data alone also marks the whole Representative as used.
            return
                (!String.IsNullOrEmpty(value.Representative_identificationNumber)) ||
                value.Representative_status.HasValue ||
                ValidateRepresentative_ContactPersonIsUsed(value)
                ;
        }
        #endregion

        // Validation - CZ615C (Zástupce na CÚ podání)
        #region RepresentativeAtLodgement Validations
        public static ValidationResult ValidateRepresentativeAtLodgement(this VExs value, ParentInfo parent, VExs document, string elementName, string parentPath)
        {
            // Same shape as Representative, but it reads the RepresentativeAtLodgement fields and
            // keys.
            ValidationResult result = new ValidationResult();

            // Check if element must be processed
            var isValueUsed = ValidateRepresentativeAtLodgementIsUsed(value);

            ValidationResult validationResult;
            ValidationInfo validationInfo;
            var validationPath = parentPath + '/' + elementName.ExtractSubstringAfterLastDelimiter("_");

            // Validate constraints for parent element itself
            validationInfo = new ValidationInfo { ElementName = "RepresentativeAtLodgement", ValidationType = "RepresentativeAtLodgement", Summary = "ZÁSTUPCE NA CÚ PODÁNÍ", Required = false };
            // Called with Required false and no Constraints string before the used-check, so an
            // empty group still passes through here.
            validationResult = CheckConstraints(null, new ParentInfo(value, default), document, validationInfo, parentPath, default);
            if (validationResult != default)
            {
                result.Errors.AddRange(validationResult.Errors);
            }

            // Optional
            if (!isValueUsed) { return result; }

            // USE RepresentativeAtLodgement.identificationNumber.
            validationInfo = ValidationInfoDictionary["/RepresentativeAtLodgement/identificationNumber"];
            // Reached only when some field of this representative or of its contact person holds
            // data; the key "/RepresentativeAtLodgement/identificationNumber" supplies the
            // settings.
            validationResult = Validate(value.RepresentativeAtLodgement_identificationNumber, new ParentInfo(value, default), document, validationInfo, validationPath, default);
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }

            // USE RepresentativeAtLodgement.status.
            validationInfo = ValidationInfoDictionary["/RepresentativeAtLodgement/status"];
            // Passed whether or not the nullable status has a value; its own settings decide
            // whether absence is an error.
            validationResult = Validate(value.RepresentativeAtLodgement_status, new ParentInfo(value, default), document, validationInfo, validationPath, default);
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }

            // USE RepresentativeAtLodgement_ContactPerson
            validationResult = ValidateRepresentativeAtLodgement_ContactPerson(value, new ParentInfo(value, default), document, "RepresentativeAtLodgement_ContactPerson", validationPath);
            // The call is skipped entirely when the group is empty, because of the early return
            // above.
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }

            return result;
        }

        // Check if element is used
        public static bool ValidateRepresentativeAtLodgementIsUsed(this VExs value)
        {
            // Identification number, status and contact-person data each make the group count as
            // used on their own.
            return
                (!String.IsNullOrEmpty(value.RepresentativeAtLodgement_identificationNumber)) ||
                value.RepresentativeAtLodgement_status.HasValue ||
                ValidateRepresentativeAtLodgement_ContactPersonIsUsed(value)
                ;
        }
        #endregion

        // Validation - CZ615C (Zásilka)
        #region Consignment Validations
        public static ValidationResult ValidateConsignment(this VExs value, ParentInfo parent, VExs document, string elementName, string parentPath)
        {
            // Required group holding three scalars, five single subgroups and eight lists.
            ValidationResult result = new ValidationResult();

            // Check if element must be processed
            var isValueUsed = ValidateConsignmentIsUsed(value);

            // Required
            if (!isValueUsed)
            {
                // Raised only when containerIndicator and grossMass have no value,
                // referenceNumberUCR is null or empty, and every subgroup and list reports as
                // unused.
                result.Errors.Add(new ValidationFailure { ElementName = elementName, ParentPath = parentPath, ErrorMessage = string.Format("Skupina <b>{0}</b> musí být vyplněna", elementName.ExtractSubstringAfterLastDelimiter("_").TranslateXMLPath(VExs_Dictionaries.NodeTranslations)), Severity = ValidationSeverity.Error });

                return result;
            }

            ValidationResult validationResult;
            ValidationInfo validationInfo;
            var validationPath = parentPath + '/' + elementName.ExtractSubstringAfterLastDelimiter("_");

            // Validate constraints for parent element itself
            validationInfo = new ValidationInfo { ElementName = "Consignment", ValidationType = "Consignment", Summary = "ZÁSILKA", Required = true };
            // No Constraints string is set, so only the name, type, summary and Required flag
            // reach CheckConstraints.
            validationResult = CheckConstraints(null, new ParentInfo(value, default), document, validationInfo, parentPath, default);
            if (validationResult != default)
            {
                result.Errors.AddRange(validationResult.Errors);
            }

            // USE Consignment.containerIndicator.
            validationInfo = ValidationInfoDictionary["/Consignment/containerIndicator"];
            // containerIndicator and grossMass are nullable and reach Validate with or without a
            // value once anything in Consignment is present.
            validationResult = Validate(value.Consignment_containerIndicator, new ParentInfo(value, default), document, validationInfo, validationPath, default);
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }

            // USE Consignment.grossMass.
            validationInfo = ValidationInfoDictionary["/Consignment/grossMass"];
            validationResult = Validate(value.Consignment_grossMass, new ParentInfo(value, default), document, validationInfo, validationPath, default);
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }

            // USE Consignment.referenceNumberUCR.
            validationInfo = ValidationInfoDictionary["/Consignment/referenceNumberUCR"];
            // Validated even when empty, as long as some other Consignment member made the group
            // count as used.
            validationResult = Validate(value.Consignment_referenceNumberUCR, new ParentInfo(value, default), document, validationInfo, validationPath, default);
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }

            // USE Consignment_Carrier
            validationResult = ValidateConsignment_Carrier(value, new ParentInfo(value, default), document, "Consignment_Carrier", validationPath);
            // The single subgroups Carrier, Consignor, Consignee, LocationOfGoods and
            // TransportCharges use their own methods. Each receives the flat VExs and its full
            // underscore name, with validationPath as its parent path.
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }

            // USE Consignment_Consignor
            validationResult = ValidateConsignment_Consignor(value, new ParentInfo(value, default), document, "Consignment_Consignor", validationPath);
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }

            // USE Consignment_Consignee
            validationResult = ValidateConsignment_Consignee(value, new ParentInfo(value, default), document, "Consignment_Consignee", validationPath);
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }

            // USE LIST Consignment_AdditionalSupplyChainActor
            validationResult = ValidateList(value.Consignment_AdditionalSupplyChainActor, value, new ParentInfo(value, default), document, "Consignment_AdditionalSupplyChainActor", validationPath);
            // Lists go through ValidateList, which receives the collection, the owning VExs and
            // the element name. Every list is passed, whether it holds entries or not.
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }

            // USE LIST Consignment_TransportEquipment
            validationResult = ValidateList(value.Consignment_TransportEquipment, value, new ParentInfo(value, default), document, "Consignment_TransportEquipment", validationPath);
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }

            // USE Consignment_LocationOfGoods
            validationResult = ValidateConsignment_LocationOfGoods(value, new ParentInfo(value, default), document, "Consignment_LocationOfGoods", validationPath);
            // LocationOfGoods is a single subgroup placed between the lists, so its errors appear
            // after those of TransportEquipment.
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }

            // USE LIST Consignment_CountryOfRoutingOfConsignment
            validationResult = ValidateList(value.Consignment_CountryOfRoutingOfConsignment, value, new ParentInfo(value, default), document, "Consignment_CountryOfRoutingOfConsignment", validationPath);
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }

            // USE LIST Consignment_PreviousDocument
            validationResult = ValidateList(value.Consignment_PreviousDocument, value, new ParentInfo(value, default), document, "Consignment_PreviousDocument", validationPath);
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }

            // USE LIST Consignment_SupportingDocument
            validationResult = ValidateList(value.Consignment_SupportingDocument, value, new ParentInfo(value, default), document, "Consignment_SupportingDocument", validationPath);
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }

            // USE LIST Consignment_TransportDocument
            validationResult = ValidateList(value.Consignment_TransportDocument, value, new ParentInfo(value, default), document, "Consignment_TransportDocument", validationPath);
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }

            // USE LIST Consignment_AdditionalReference
            validationResult = ValidateList(value.Consignment_AdditionalReference, value, new ParentInfo(value, default), document, "Consignment_AdditionalReference", validationPath);
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }

            // USE LIST Consignment_AdditionalInformation
            validationResult = ValidateList(value.Consignment_AdditionalInformation, value, new ParentInfo(value, default), document, "Consignment_AdditionalInformation", validationPath);
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }

            // USE Consignment_TransportCharges
            validationResult = ValidateConsignment_TransportCharges(value, new ParentInfo(value, default), document, "Consignment_TransportCharges", validationPath);
            // TransportCharges is checked just before the consignment items; its errors precede
            // those of the item list.
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }

            // USE LIST Consignment_ConsignmentItem
            validationResult = ValidateList(value.Consignment_ConsignmentItem, value, new ParentInfo(value, default), document, "Consignment_ConsignmentItem", validationPath);
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }

            // Errors arrive in call order: constraint check, scalars, subgroups and lists. This
            // lets a reader match messages to the order of the form.
            return result;
        }

        // Check if element is used
        public static bool ValidateConsignmentIsUsed(this VExs value)
        {
            // The chain stops at the first member found, so the later subgroup and list checks run
            // only while everything before them is empty. A list counts as present according to
            // ValidateIsUsed.
            return
                value.Consignment_containerIndicator.HasValue ||
                value.Consignment_grossMass.HasValue ||
                (!String.IsNullOrEmpty(value.Consignment_referenceNumberUCR)) ||
                ValidateConsignment_CarrierIsUsed(value) ||
                ValidateConsignment_ConsignorIsUsed(value) ||
                ValidateConsignment_ConsigneeIsUsed(value) ||
                ValidateIsUsed(value.Consignment_AdditionalSupplyChainActor) ||
                ValidateIsUsed(value.Consignment_TransportEquipment) ||
                ValidateConsignment_LocationOfGoodsIsUsed(value) ||
                ValidateIsUsed(value.Consignment_CountryOfRoutingOfConsignment) ||
                ValidateIsUsed(value.Consignment_PreviousDocument) ||
                ValidateIsUsed(value.Consignment_SupportingDocument) ||
                ValidateIsUsed(value.Consignment_TransportDocument) ||
                ValidateIsUsed(value.Consignment_AdditionalReference) ||
                ValidateIsUsed(value.Consignment_AdditionalInformation) ||
                ValidateConsignment_TransportChargesIsUsed(value) ||
                ValidateIsUsed(value.Consignment_ConsignmentItem)
                ;
        }
        #endregion

        // Validation - CZ615C (Deklarant - kontaktní osoba)
        #region Declarant_ContactPerson Validations
        public static ValidationResult ValidateDeclarant_ContactPerson(this VExs value, ParentInfo parent, VExs document, string elementName, string parentPath)
        {
            // Optional subgroup. Its fields live flat on VExs with the prefix
            // Declarant_ContactPerson_.
            ValidationResult result = new ValidationResult();

            // Check if element must be processed
            var isValueUsed = ValidateDeclarant_ContactPersonIsUsed(value);

            ValidationResult validationResult;
            ValidationInfo validationInfo;
            // Given parentPath "VExs/Declarant" and elementName "Declarant_ContactPerson", this is
            // where the contact fields get their path segment.
            var validationPath = parentPath + '/' + elementName.ExtractSubstringAfterLastDelimiter("_");

            // Validate constraints for parent element itself
            validationInfo = new ValidationInfo { ElementName = "ContactPerson", ValidationType = "ContactPerson", Summary = "KONTAKTNÍ OSOBA", Required = false, Constraints = "G0105" };
            // ElementName and ValidationType are both "ContactPerson". The rule code G0105 is
            // handed over before the used-check, so it reaches CheckConstraints even when no
            // contact data exists.
            validationResult = CheckConstraints(null, new ParentInfo(value, default), document, validationInfo, parentPath, default);
            if (validationResult != default)
            {
                result.Errors.AddRange(validationResult.Errors);
            }

            // Optional
            if (!isValueUsed) { return result; }

            // USE Declarant_ContactPerson_name.
            validationInfo = ValidationInfoDictionary["/Declarant/ContactPerson/name"];
            // Reached only when at least one of the three strings is non-empty. The others are
            // still validated, so a name alone sends the empty phone and e-mail to Validate.
            validationResult = Validate(value.Declarant_ContactPerson_name, new ParentInfo(value, default), document, validationInfo, validationPath, default);
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }

            // USE Declarant_ContactPerson_phoneNumber.
            validationInfo = ValidationInfoDictionary["/Declarant/ContactPerson/phoneNumber"];
            // The key spells out the full path "/Declarant/ContactPerson/phoneNumber", which
            // separates it from the two other contact persons' phone numbers.
            validationResult = Validate(value.Declarant_ContactPerson_phoneNumber, new ParentInfo(value, default), document, validationInfo, validationPath, default);
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }

            // USE Declarant_ContactPerson_eMailAddress.
            validationInfo = ValidationInfoDictionary["/Declarant/ContactPerson/eMailAddress"];
            validationResult = Validate(value.Declarant_ContactPerson_eMailAddress, new ParentInfo(value, default), document, validationInfo, validationPath, default);
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }

            // Holds no field errors when the contact person is empty, because of the early return.
            return result;
        }

        // Check if element is used
        public static bool ValidateDeclarant_ContactPersonIsUsed(this VExs value)
        {
            // Any one of name, phone or e-mail holding text makes the contact person, and
            // therefore the Declarant, count as used.
            return
                (!String.IsNullOrEmpty(value.Declarant_ContactPerson_name)) ||
                (!String.IsNullOrEmpty(value.Declarant_ContactPerson_phoneNumber)) ||
                (!String.IsNullOrEmpty(value.Declarant_ContactPerson_eMailAddress))
                ;
        }
        #endregion

        // Validation - CZ615C (Zástupce - kontaktní osoba)
        #region Representative_ContactPerson Validations
        public static ValidationResult ValidateRepresentative_ContactPerson(this VExs value, ParentInfo parent, VExs document, string elementName, string parentPath)
        {
            // Same steps as the Declarant's contact person, but reading the
            // Representative_ContactPerson_ fields.
            ValidationResult result = new ValidationResult();

            // Check if element must be processed
            var isValueUsed = ValidateRepresentative_ContactPersonIsUsed(value);

            ValidationResult validationResult;
            ValidationInfo validationInfo;
            var validationPath = parentPath + '/' + elementName.ExtractSubstringAfterLastDelimiter("_");

            // Validate constraints for parent element itself
            validationInfo = new ValidationInfo { ElementName = "ContactPerson", ValidationType = "ContactPerson_1", Summary = "KONTAKTNÍ OSOBA", Required = false, Constraints = "G0105" };
            // Its settings share ElementName "ContactPerson", Summary and G0105 with the other
            // contact persons. ValidationType "ContactPerson_1" is the only value that tells this
            // group apart.
            validationResult = CheckConstraints(null, new ParentInfo(value, default), document, validationInfo, parentPath, default);
            if (validationResult != default)
            {
                result.Errors.AddRange(validationResult.Errors);
            }

            // Optional
            if (!isValueUsed) { return result; }

            // USE Representative_ContactPerson_name.
            validationInfo = ValidationInfoDictionary["/Representative/ContactPerson/name"];
            // Reached only when one of the three representative contact strings is non-empty; then
            // all three are validated.
            validationResult = Validate(value.Representative_ContactPerson_name, new ParentInfo(value, default), document, validationInfo, validationPath, default);
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }

            // USE Representative_ContactPerson_phoneNumber.
            validationInfo = ValidationInfoDictionary["/Representative/ContactPerson/phoneNumber"];
            validationResult = Validate(value.Representative_ContactPerson_phoneNumber, new ParentInfo(value, default), document, validationInfo, validationPath, default);
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }

            // USE Representative_ContactPerson_eMailAddress.
            validationInfo = ValidationInfoDictionary["/Representative/ContactPerson/eMailAddress"];
            validationResult = Validate(value.Representative_ContactPerson_eMailAddress, new ParentInfo(value, default), document, validationInfo, validationPath, default);
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }

            // Merged into the Representative result only when IsValid is false.
            return result;
        }

        // Check if element is used
        public static bool ValidateRepresentative_ContactPersonIsUsed(this VExs value)
        {
            // Also feeds ValidateRepresentativeIsUsed, so a contact person alone makes the
            // Representative count as present.
            return
                (!String.IsNullOrEmpty(value.Representative_ContactPerson_name)) ||
                (!String.IsNullOrEmpty(value.Representative_ContactPerson_phoneNumber)) ||
                (!String.IsNullOrEmpty(value.Representative_ContactPerson_eMailAddress))
                ;
        }
        #endregion

        // Validation - CZ615C (Zástupce na CÚ podání - kontaktní osoba)
        #region RepresentativeAtLodgement_ContactPerson Validations
        public static ValidationResult ValidateRepresentativeAtLodgement_ContactPerson(this VExs value, ParentInfo parent, VExs document, string elementName, string parentPath)
        {
            // Mirrors the other contact persons, reading the
            // RepresentativeAtLodgement_ContactPerson_ fields.
            ValidationResult result = new ValidationResult();

            // Check if element must be processed
            var isValueUsed = ValidateRepresentativeAtLodgement_ContactPersonIsUsed(value);

            ValidationResult validationResult;
            ValidationInfo validationInfo;
            var validationPath = parentPath + '/' + elementName.ExtractSubstringAfterLastDelimiter("_");

            // Validate constraints for parent element itself
            validationInfo = new ValidationInfo { ElementName = "ContactPerson", ValidationType = "ContactPerson_2", Summary = "KONTAKTNÍ OSOBA", Required = false, Constraints = "G0105" };
            // ValidationType "ContactPerson_2" distinguishes these settings from the Declarant's
            // "ContactPerson" and the Representative's "ContactPerson_1"; G0105 is handed over
            // again.
            validationResult = CheckConstraints(null, new ParentInfo(value, default), document, validationInfo, parentPath, default);
            if (validationResult != default)
            {
                result.Errors.AddRange(validationResult.Errors);
            }

            // Optional
            if (!isValueUsed) { return result; }

            // USE RepresentativeAtLodgement_ContactPerson_name.
            validationInfo = ValidationInfoDictionary["/RepresentativeAtLodgement/ContactPerson/name"];
            // Keys under "/RepresentativeAtLodgement/ContactPerson/" select this contact person's
            // own settings. Reached only when at least one of its strings holds text.
            validationResult = Validate(value.RepresentativeAtLodgement_ContactPerson_name, new ParentInfo(value, default), document, validationInfo, validationPath, default);
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }

            // USE RepresentativeAtLodgement_ContactPerson_phoneNumber.
            validationInfo = ValidationInfoDictionary["/RepresentativeAtLodgement/ContactPerson/phoneNumber"];
            validationResult = Validate(value.RepresentativeAtLodgement_ContactPerson_phoneNumber, new ParentInfo(value, default), document, validationInfo, validationPath, default);
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }

            // USE RepresentativeAtLodgement_ContactPerson_eMailAddress.
            validationInfo = ValidationInfoDictionary["/RepresentativeAtLodgement/ContactPerson/eMailAddress"];
            validationResult = Validate(value.RepresentativeAtLodgement_ContactPerson_eMailAddress, new ParentInfo(value, default), document, validationInfo, validationPath, default);
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }

            // When no contact field holds data, this result holds only what CheckConstraints
            // returned, and with the method in this class that is nothing.
            return result;
        }

        // Check if element is used
        public static bool ValidateRepresentativeAtLodgement_ContactPersonIsUsed(this VExs value)
        {
            // A whitespace-only value still counts as filled, because only null and empty strings
            // are treated as absent.
            return
                (!String.IsNullOrEmpty(value.RepresentativeAtLodgement_ContactPerson_name)) ||
                (!String.IsNullOrEmpty(value.RepresentativeAtLodgement_ContactPerson_phoneNumber)) ||
                (!String.IsNullOrEmpty(value.RepresentativeAtLodgement_ContactPerson_eMailAddress))
                ;
        }
        #endregion
    }
}
