/*
 * Checks a TETDU declaration group by group and gathers every failure into one ValidationResult.
 * CZ087C_Validate calls one method per top-level group in a fixed order, and each failure is added
 * to the shared result without stopping the run. Each group method first asks its IsUsed companion
 * whether any field of the group holds data. If none does, it reports the whole group as missing;
 * otherwise it runs the group's own constraint check and then each field's Validate, using an
 * entry from ValidationInfoDictionary. Nested groups such as contact persons go to their own
 * methods with a path prefix one segment longer. The static UniqueUsedRules set is reset at the
 * start of each run and listed in an informational entry when debug validation is on.
 */
namespace ZallaDor.PostLine.DataEF.Validations
{
    #region Using

    using System;
    using System.Collections.Generic;
    using System.Configuration;
    using System.Linq;
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;
    using ZallaDor.DataTypes;
    using ZallaDor.Ncts.Klient;
    using ZallaDor.PostLine.DataEF.Extensions;
    using ZallaDor.PostLine.DataEF.Models.EC001A;
    using ZallaDor.PostLine.DataEF.Models.EC001C;
    using ZallaDor.PostLine.DataEF.Models.EC002A;
    using ZallaDor.PostLine.DataEF.Models.EC015A;
    using ZallaDor.PostLine.DataEF.Models.EC017A;
    using ZallaDor.PostLine.DataEF.Models.EC141A;
    using ZallaDor.PostLine.DataEF.Models.EC150A;
    using ZallaDor.PostLine.DataEF.Models.IE07A;
    using ZallaDor.PostLine.DataEF.Models.IE170;
    using ZallaDor.PostLine.DataEF.Models.IE559;
    using ZallaDor.PostLine.DataEF.Models.IE560;
    using ZallaDor.PostLine.DataEF.Models.MOD;
    using ZallaDor.PostLine.DataEF.Models.TETDC;
    using ZallaDor.PostLine.DataEF.Models.TETDU;
    using ZallaDor.PostLine.DataEF.Models.TETNO;
    using ZallaDor.PostLine.DataEF.Models.CLE054;
    using ZallaDor.PostLine.DataEF.Models.ZPORD;
    using ZallaDor.PostLine.DataEF.Types;
    using ZallaDor.PostLine.DataEF.Data;

    #endregion

    public static partial class CZ087C_Validation
    {
        /// <summary>
        /// Each rule method in this block takes the constraint code, the value under test, its
        /// parent, the whole document, the field's ValidationInfo and its path and index, and
        /// returns null for every input.
        /// </summary>
        public static ValidationResult ValidateR0474(string constraint, object value, ParentInfo parent, TETDU document, ValidationInfo validationInfo, string parentPath, int? parentIndex) { return null; }

        public static ValidationResult ValidateR0476(string constraint, object value, ParentInfo parent, TETDU document, ValidationInfo validationInfo, string parentPath, int? parentIndex) { return null; }

        public static ValidationResult ValidateR0506(string constraint, object value, ParentInfo parent, TETDU document, ValidationInfo validationInfo, string parentPath, int? parentIndex) { return null; }

        public static ValidationResult ValidateR0507(string constraint, object value, ParentInfo parent, TETDU document, ValidationInfo validationInfo, string parentPath, int? parentIndex) { return null; }

        public static ValidationResult ValidateR0601(string constraint, object value, ParentInfo parent, TETDU document, ValidationInfo validationInfo, string parentPath, int? parentIndex) { return null; }

        public static ValidationResult ValidateR0840(string constraint, object value, ParentInfo parent, TETDU document, ValidationInfo validationInfo, string parentPath, int? parentIndex) { return null; }

        public static ValidationResult ValidateR0850(string constraint, object value, ParentInfo parent, TETDU document, ValidationInfo validationInfo, string parentPath, int? parentIndex) { return null; }

        public static ValidationResult ValidateR0851(string constraint, object value, ParentInfo parent, TETDU document, ValidationInfo validationInfo, string parentPath, int? parentIndex) { return null; }

        public static ValidationResult ValidateR0904(string constraint, object value, ParentInfo parent, TETDU document, ValidationInfo validationInfo, string parentPath, int? parentIndex) { return null; }

        public static ValidationResult ValidateR0905(string constraint, object value, ParentInfo parent, TETDU document, ValidationInfo validationInfo, string parentPath, int? parentIndex) { return null; }

        public static ValidationResult ValidateR0909(string constraint, object value, ParentInfo parent, TETDU document, ValidationInfo validationInfo, string parentPath, int? parentIndex) { return null; }

        public static ValidationResult ValidateR0911(string constraint, object value, ParentInfo parent, TETDU document, ValidationInfo validationInfo, string parentPath, int? parentIndex) { return null; }

        public static ValidationResult ValidateR0983(string constraint, object value, ParentInfo parent, TETDU document, ValidationInfo validationInfo, string parentPath, int? parentIndex) { return null; }

        public static ValidationResult ValidateR0987(string constraint, object value, ParentInfo parent, TETDU document, ValidationInfo validationInfo, string parentPath, int? parentIndex) { return null; }

        public static ValidationResult ValidateR0988(string constraint, object value, ParentInfo parent, TETDU document, ValidationInfo validationInfo, string parentPath, int? parentIndex) { return null; }

        public static ValidationResult ValidateR0994(string constraint, object value, ParentInfo parent, TETDU document, ValidationInfo validationInfo, string parentPath, int? parentIndex) { return null; }

        public static ValidationResult ValidateR3061(string constraint, object value, ParentInfo parent, TETDU document, ValidationInfo validationInfo, string parentPath, int? parentIndex) { return null; }

        public static ValidationResult ValidateRN001(string constraint, object value, ParentInfo parent, TETDU document, ValidationInfo validationInfo, string parentPath, int? parentIndex) { return null; }

        public static ValidationResult ValidateRN003(string constraint, object value, ParentInfo parent, TETDU document, ValidationInfo validationInfo, string parentPath, int? parentIndex) { return null; }

        public static ValidationResult ValidateRN009(string constraint, object value, ParentInfo parent, TETDU document, ValidationInfo validationInfo, string parentPath, int? parentIndex) { return null; }

        public static ValidationResult ValidateRN012(string constraint, object value, ParentInfo parent, TETDU document, ValidationInfo validationInfo, string parentPath, int? parentIndex) { return null; }

        public static ValidationResult ValidateRN023(string constraint, object value, ParentInfo parent, TETDU document, ValidationInfo validationInfo, string parentPath, int? parentIndex) { return null; }

        public static ValidationResult ValidateRN027(string constraint, object value, ParentInfo parent, TETDU document, ValidationInfo validationInfo, string parentPath, int? parentIndex) { return null; }

        public static ValidationResult ValidateRN028(string constraint, object value, ParentInfo parent, TETDU document, ValidationInfo validationInfo, string parentPath, int? parentIndex) { return null; }

        public static ValidationResult ValidateRN029(string constraint, object value, ParentInfo parent, TETDU document, ValidationInfo validationInfo, string parentPath, int? parentIndex) { return null; }

        public static ValidationResult ValidateRN035(string constraint, object value, ParentInfo parent, TETDU document, ValidationInfo validationInfo, string parentPath, int? parentIndex) { return null; }

        public static ValidationResult ValidateRN037(string constraint, object value, ParentInfo parent, TETDU document, ValidationInfo validationInfo, string parentPath, int? parentIndex) { return null; }

        public static ValidationResult ValidateRN041(string constraint, object value, ParentInfo parent, TETDU document, ValidationInfo validationInfo, string parentPath, int? parentIndex) { return null; }

        public static ValidationResult ValidateRN043(string constraint, object value, ParentInfo parent, TETDU document, ValidationInfo validationInfo, string parentPath, int? parentIndex) { return null; }

        public static ValidationResult ValidateRN045(string constraint, object value, ParentInfo parent, TETDU document, ValidationInfo validationInfo, string parentPath, int? parentIndex) { return null; }

        public static ValidationResult ValidateRN053(string constraint, object value, ParentInfo parent, TETDU document, ValidationInfo validationInfo, string parentPath, int? parentIndex) { return null; }

        public static ValidationResult ValidateRN055(string constraint, object value, ParentInfo parent, TETDU document, ValidationInfo validationInfo, string parentPath, int? parentIndex) { return null; }

        public static ValidationResult ValidateRN056(string constraint, object value, ParentInfo parent, TETDU document, ValidationInfo validationInfo, string parentPath, int? parentIndex) { return null; }

        public static ValidationResult ValidateRN064(string constraint, object value, ParentInfo parent, TETDU document, ValidationInfo validationInfo, string parentPath, int? parentIndex) { return null; }

        public static ValidationResult ValidateRN065(string constraint, object value, ParentInfo parent, TETDU document, ValidationInfo validationInfo, string parentPath, int? parentIndex) { return null; }

        public static ValidationResult ValidateRN071(string constraint, object value, ParentInfo parent, TETDU document, ValidationInfo validationInfo, string parentPath, int? parentIndex) { return null; }

        public static ValidationResult ValidateRN075(string constraint, object value, ParentInfo parent, TETDU document, ValidationInfo validationInfo, string parentPath, int? parentIndex) { return null; }

        public static ValidationResult ValidateRN318(string constraint, object value, ParentInfo parent, TETDU document, ValidationInfo validationInfo, string parentPath, int? parentIndex) { return null; }

        /// <summary>
        /// Static, so one instance is shared by every caller of this class in the process and is
        /// not set anywhere in the code shown here.
        /// </summary>
        public static Ciselniky Codelists { get; set; }

        /// <summary>
        /// Static and shared across calls. CZ087C_Validate replaces it with an empty set at the
        /// start of each run, and the debug summary reads whatever the set holds when the run ends.
        /// Being a HashSet, each rule code is listed once however often it is recorded.
        /// </summary>
        public static HashSet<string> UniqueUsedRules { get; set; }

        /// <summary>
        /// Entry point for validating a whole TETDU. Every group validator gets the same shape of
        /// arguments: a fresh ParentInfo rooted at the document, the document itself, the group's
        /// element name and "TETDU" as the parent path. Errors from every group are appended to one
        /// result in call order, so a failing group never stops the later groups from being
        /// checked.
        /// </summary>
        public static ValidationResult CZ087C_Validate(this TETDU value)
        {
            // Must happen before any group is validated, so the debug listing holds only codes
            // from this run and not from an earlier one.
            UniqueUsedRules = new HashSet<string>();
            var result = new ValidationResult();
            // Any exception from any group lands in the single catch below. Failures already added
            // by earlier groups stay in the result, and the groups after the failing one are not
            // checked.
            try
            {
                // The top-level groups are passed the TETDU both as the extended value and as the
                // document, because at this level the group fields are flat properties of the
                // document itself.
                var ret = value.ValidateTransitOperation(
                    new ParentInfo(value, null),
                    value,
                    "TransitOperation",
                    nameof(TETDU));
                // Only invalid results are merged, so a group that passes adds nothing; the same
                // check follows every group call below.
                if (!ret.IsValid)
                {
                    result.Errors.AddRange(ret.Errors);
                }

                ret = value.ValidateAuthorisation(
                    new ParentInfo(value, null),
                    value,
                    "Authorisation",
                    nameof(TETDU));
                if (!ret.IsValid)
                {
                    result.Errors.AddRange(ret.Errors);
                }

                ret = value.ValidateCustomsOfficeOfDeparture(
                    new ParentInfo(value, null),
                    value,
                    "CustomsOfficeOfDeparture",
                    nameof(TETDU));
                if (!ret.IsValid)
                {
                    result.Errors.AddRange(ret.Errors);
                }

                ret = value.ValidateCustomsOfficeOfDestinationDeclared(
                    new ParentInfo(value, null),
                    value,
                    "CustomsOfficeOfDestinationDeclared",
                    nameof(TETDU));
                if (!ret.IsValid)
                {
                    result.Errors.AddRange(ret.Errors);
                }

                ret = value.ValidateCustomsOfficeOfDestinationActual(
                    new ParentInfo(value, null),
                    value,
                    "CustomsOfficeOfDestinationActual",
                    nameof(TETDU));
                if (!ret.IsValid)
                {
                    result.Errors.AddRange(ret.Errors);
                }

                ret = value.ValidateHolderOfTheTransitProcedure(
                    new ParentInfo(value, null),
                    value,
                    "HolderOfTheTransitProcedure",
                    nameof(TETDU));
                if (!ret.IsValid)
                {
                    result.Errors.AddRange(ret.Errors);
                }

                ret = value.ValidateRepresentative(
                    new ParentInfo(value, null),
                    value,
                    "Representative",
                    nameof(TETDU));
                if (!ret.IsValid)
                {
                    result.Errors.AddRange(ret.Errors);
                }

                ret = value.ValidateRepresentativeAtDestination(
                    new ParentInfo(value, null),
                    value,
                    "RepresentativeAtDestination",
                    nameof(TETDU));
                if (!ret.IsValid)
                {
                    result.Errors.AddRange(ret.Errors);
                }

                // Consignment is checked after the office, holder and representative groups; the
                // order here fixes the order in which errors appear in the combined result.
                ret = value.ValidateConsignment(
                    new ParentInfo(value, null),
                    value,
                    "Consignment",
                    nameof(TETDU));
                if (!ret.IsValid)
                {
                    result.Errors.AddRange(ret.Errors);
                }

                ret = value.ValidateTemporaryStorage(
                    new ParentInfo(value, null),
                    value,
                    "TemporaryStorage",
                    nameof(TETDU));
                if (!ret.IsValid)
                {
                    result.Errors.AddRange(ret.Errors);
                }

                ret = value.ValidateTraderAtDestination(
                    new ParentInfo(value, null),
                    value,
                    "TraderAtDestination",
                    nameof(TETDU));
                if (!ret.IsValid)
                {
                    result.Errors.AddRange(ret.Errors);
                }

                // The setting must equal the exact lowercase string "true"; "True", "1" or a
                // missing key all skip the listing.
                if (ConfigurationSettings.AppSettings["EnableDebugValidation"] == "true")
                {
                    // Copies the set into a list so it can be sorted, because a HashSet has no
                    // defined order.
                    var list = new List<string>(UniqueUsedRules);
                    // Sorting makes the listed codes appear in the same order on every run with
                    // the same rules, whatever order they were recorded in.
                    list.Sort();
                    // The listing is added to Errors with Info severity and an HTML message that
                    // holds the count and the comma-separated codes, so it appears alongside real
                    // failures in the same list.
                    result.Errors.Add(
                        new ValidationFailure
                        {
                            ElementName = "ETDU",
                            ErrorMessage =
                                $"<b>Implementovaná pravidla a podmínky ({list.Count()}):</b><br/><span style=\"color: black\">{string.Join(", ", list)}</span>",
                            Severity = ValidationSeverity.Info
                        });
                }
            }
            catch (Exception ex)
            {
                // Only the exception's message reaches the output; its type and stack trace are
                // dropped.
                string message = "";
                message = ex.Message;

                // Reported at the document root, with "TETDU" as both element name and parent
                // path, because the failing group is not known here. The HTML message says that
                // validation did not finish and embeds the exception text.
                result.Errors.Add(new ValidationFailure
                {
                    ElementName = nameof(TETDU),
                    ParentPath = nameof(TETDU),
                    ErrorMessage = $"<b>Validace nebyla dokončena.</b> <br/><br/>Při validaci došlo k následující neošetřené výjimce:<br/><br/> {message}",
                    Severity = ValidationSeverity.Error
                });
            }

            // Always returns a result object, even after an exception, so callers never receive
            // null from this method.
            return result;
        }

        /// <summary>
        /// Validates the transit operation group. The parent argument is not read; each check
        /// builds its own ParentInfo rooted at value.
        /// </summary>
        public static ValidationResult ValidateTransitOperation(
            this TETDU value,
            ParentInfo parent,
            TETDU document,
            string elementName,
            string parentPath)
        {
            // Collects failures only for this group; CZ087C_Validate merges them into the overall
            // result.
            var result = new ValidationResult();

            // When all three fields are empty the group is absent, and checking each field would
            // only repeat that.
            var isUsed = value.ValidateTransitOperationIsUsed();
            if (!isUsed)
            {
                // A missing group gives exactly one failure, naming the group after
                // ExtractSubstringAfterLastDelimiter("_") and TranslateXMLPath with the node
                // translation table turn the element name into the displayed label.
                result.Errors.Add(
                    new ValidationFailure
                    {
                        ElementName = elementName,
                        ParentPath = parentPath,
                        ErrorMessage =
                            $"Skupina <b>{elementName.ExtractSubstringAfterLastDelimiter("_").TranslateXMLPath(TETDU_Dictionaries.NodeTranslations)}</b> musí být vyplněna",
                        Severity = ValidationSeverity.Error
                    });

                // Returning here skips the group constraint and all field checks, so an absent
                // group never also reports its individual fields.
                return result;
            }

            ValidationInfo validationInfo;
            ValidationResult ret;

            // Path under which this group's fields report their failures. For example, parentPath
            // "TETDU" and elementName "TransitOperation" give "TETDU/" followed by what
            // ExtractSubstringAfterLastDelimiter returns for "TransitOperation".
            string prefix = $"{parentPath}/{elementName.ExtractSubstringAfterLastDelimiter("_")}";

            // The group-level description is built inline rather than taken from
            // ValidationInfoDictionary; Constraints holds the rule code "RN001" that the group
            // check is run against.
            validationInfo = new ValidationInfo()
            {
                ElementName = "TransitOperation",
                ValidationType = "TransitOperation",
                Summary = "TRANZITNÍ OPERACE",
                Required = true,
                Constraints = "RN001",
            };

            // The value passed is null because a group has no single value; the check works from
            // the parent and the document. It gets parentPath rather than prefix, so group-level
            // failures are reported at the parent's level.
            ret = CheckConstraints(
                null,
                new ParentInfo(value, null),
                document,
                validationInfo,
                parentPath);
            // CheckConstraints may return null, which is why this line tests for null while the
            // field checks below test IsValid.
            if (ret != null) result.Errors.AddRange(ret.Errors);

            // The key must match a dictionary entry exactly, including the leading slash and the
            // casing of the field name.
            validationInfo = ValidationInfoDictionary[$"/TransitOperation/declarationType"];
            // The field checks dereference the returned result directly, so Validate must return
            // an object even when the field is null or empty.
            ret = value.TransitOperation_declarationType.Validate(
                new ParentInfo(value, null),
                document,
                validationInfo,
                prefix);
            // Each field check is independent, so one bad field does not stop the next field from
            // being checked.
            if (!ret.IsValid) result.Errors.AddRange(ret.Errors);

            validationInfo = ValidationInfoDictionary[$"/TransitOperation/additionalDeclarationType"];
            ret = value.TransitOperation_additionalDeclarationType.Validate(
                new ParentInfo(value, null),
                document,
                validationInfo,
                prefix);
            if (!ret.IsValid) result.Errors.AddRange(ret.Errors);

            validationInfo = ValidationInfoDictionary[$"/TransitOperation/releaseDate"];
            ret = value.TransitOperation_releaseDate.Validate(
                new ParentInfo(value, null),
                document,
                validationInfo,
                prefix);
            if (!ret.IsValid) result.Errors.AddRange(ret.Errors);

            // Holds the group's constraint failures followed by field failures in the order the
            // fields were checked.
            return result;
        }

        /// <summary>
        /// Decides whether the transit operation group was filled in at all.
        /// </summary>
        public static bool ValidateTransitOperationIsUsed(this TETDU value)
        {
            // A string counts as present when it is neither null nor empty, so a value of only
            // spaces counts as filled in. The release date counts as present whenever it is not
            // null.
            return
                !string.IsNullOrEmpty(value.TransitOperation_declarationType) ||
                !string.IsNullOrEmpty(value.TransitOperation_additionalDeclarationType) ||
                value.TransitOperation_releaseDate != null;
        }

        /// <summary>
        /// Validates the authorisation group in the same pattern as the transit operation group,
        /// with one field.
        /// </summary>
        public static ValidationResult ValidateAuthorisation(
            this TETDU value,
            ParentInfo parent,
            TETDU document,
            string elementName,
            string parentPath)
        {
            var result = new ValidationResult();

            // With only one field, the group counts as used exactly when its reference number is
            // present.
            var isUsed = value.ValidateAuthorisationIsUsed();
            if (!isUsed)
            {
                result.Errors.Add(
                    new ValidationFailure
                    {
                        ElementName = elementName,
                        ParentPath = parentPath,
                        ErrorMessage =
                            $"Skupina <b>{elementName.ExtractSubstringAfterLastDelimiter("_").TranslateXMLPath(TETDU_Dictionaries.NodeTranslations)}</b> musí být vyplněna",
                        Severity = ValidationSeverity.Error
                    });

                return result;
            }

            ValidationInfo validationInfo;
            ValidationResult ret;

            string prefix = $"{parentPath}/{elementName.ExtractSubstringAfterLastDelimiter("_")}";

            // The group check here runs against the rule code "G0102" rather than an RN code.
            validationInfo = new ValidationInfo()
            {
                ElementName = "Authorisation",
                ValidationType = "Authorisation",
                Summary = "POVOLENÍ",
                Required = true,
                Constraints = "G0102",
            };

            // Group-level failures again go under parentPath, while the field below reports under
            // prefix.
            ret = CheckConstraints(
                null,
                new ParentInfo(value, null),
                document,
                validationInfo,
                parentPath);
            if (ret != null) result.Errors.AddRange(ret.Errors);

            // Authorisation has a single field, so after its check the method returns the combined
            // result.
            validationInfo = ValidationInfoDictionary[$"/Authorisation/referenceNumber"];
            ret = value.Authorisation_referenceNumber.Validate(
                new ParentInfo(value, null),
                document,
                validationInfo,
                prefix);
            if (!ret.IsValid) result.Errors.AddRange(ret.Errors);

            return result;
        }

        /// <summary>
        /// True only when the authorisation reference number is neither null nor empty.
        /// </summary>
        public static bool ValidateAuthorisationIsUsed(this TETDU value)
        {
            return
                !string.IsNullOrEmpty(value.Authorisation_referenceNumber);
        }

        /// <summary>
        /// Validates the customs office of departure, which has one field and a nested contact
        /// person group.
        /// </summary>
        public static ValidationResult ValidateCustomsOfficeOfDeparture(
            this TETDU value,
            ParentInfo parent,
            TETDU document,
            string elementName,
            string parentPath)
        {
            var result = new ValidationResult();

            // A filled contact person alone makes the group count as used, so the missing-group
            // failure is skipped and the reference number is then checked on its own.
            var isUsed = value.ValidateCustomsOfficeOfDepartureIsUsed();
            if (!isUsed)
            {
                result.Errors.Add(
                    new ValidationFailure
                    {
                        ElementName = elementName,
                        ParentPath = parentPath,
                        ErrorMessage =
                            $"Skupina <b>{elementName.ExtractSubstringAfterLastDelimiter("_").TranslateXMLPath(TETDU_Dictionaries.NodeTranslations)}</b> musí být vyplněna",
                        Severity = ValidationSeverity.Error
                    });

                return result;
            }

            ValidationInfo validationInfo;
            ValidationResult ret;

            string prefix = $"{parentPath}/{elementName.ExtractSubstringAfterLastDelimiter("_")}";

            // Constraints is null here, so the group-level check receives no rule code for this
            // group; the departure and destination offices and the holder are all set up the same
            // way.
            validationInfo = new ValidationInfo()
            {
                ElementName = "CustomsOfficeOfDeparture",
                ValidationType = "CustomsOfficeOfDeparture",
                Summary = "CÚ ODESLÁNÍ",
                Required = true,
                Constraints = null,
            };

            ret = CheckConstraints(
                null,
                new ParentInfo(value, null),
                document,
                validationInfo,
                parentPath);
            if (ret != null) result.Errors.AddRange(ret.Errors);

            // Checked before the contact person, so its failures come first in this group's
            // result.
            validationInfo = ValidationInfoDictionary[$"/CustomsOfficeOfDeparture/referenceNumber"];
            ret = value.CustomsOfficeOfDeparture_referenceNumber.Validate(
                new ParentInfo(value, null),
                document,
                validationInfo,
                prefix);
            if (!ret.IsValid) result.Errors.AddRange(ret.Errors);

            // The nested group gets prefix as its parent path, so its failures sit one path
            // segment below this group. The element name keeps the "CustomsOfficeOfDeparture_"
            // part, which ExtractSubstringAfterLastDelimiter("_") strips when the nested method
            // builds its own label and prefix.
            ret = value.ValidateCustomsOfficeOfDeparture_ContactPerson(new ParentInfo(value, null), document, "CustomsOfficeOfDeparture_ContactPerson", prefix ?? "");
            if (!ret.IsValid) result.Errors.AddRange(ret.Errors);

            return result;
        }

        /// <summary>
        /// Combines this group's own field with the nested group's IsUsed, so the test looks one
        /// level down the tree.
        /// </summary>
        public static bool ValidateCustomsOfficeOfDepartureIsUsed(this TETDU value)
        {
            return
                !string.IsNullOrEmpty(value.CustomsOfficeOfDeparture_referenceNumber) ||
                value.ValidateCustomsOfficeOfDeparture_ContactPersonIsUsed();
        }

        /// <summary>
        /// Validates the declared customs office of destination: a reference number and an
        /// estimated arrival date and time.
        /// </summary>
        public static ValidationResult ValidateCustomsOfficeOfDestinationDeclared(
            this TETDU value,
            ParentInfo parent,
            TETDU document,
            string elementName,
            string parentPath)
        {
            var result = new ValidationResult();

            var isUsed = value.ValidateCustomsOfficeOfDestinationDeclaredIsUsed();
            if (!isUsed)
            {
                result.Errors.Add(
                    new ValidationFailure
                    {
                        ElementName = elementName,
                        ParentPath = parentPath,
                        ErrorMessage =
                            $"Skupina <b>{elementName.ExtractSubstringAfterLastDelimiter("_").TranslateXMLPath(TETDU_Dictionaries.NodeTranslations)}</b> musí být vyplněna",
                        Severity = ValidationSeverity.Error
                    });

                return result;
            }

            ValidationInfo validationInfo;
            ValidationResult ret;

            string prefix = $"{parentPath}/{elementName.ExtractSubstringAfterLastDelimiter("_")}";

            // Like the departure office, this group has no group-level rule code.
            validationInfo = new ValidationInfo()
            {
                ElementName = "CustomsOfficeOfDestinationDeclared",
                ValidationType = "CustomsOfficeOfDestinationDeclared",
                Summary = "CÚ URČENÍ (DEKLAROVANÝ)",
                Required = true,
                Constraints = null,
            };

            ret = CheckConstraints(
                null,
                new ParentInfo(value, null),
                document,
                validationInfo,
                parentPath);
            if (ret != null) result.Errors.AddRange(ret.Errors);

            validationInfo = ValidationInfoDictionary[$"/CustomsOfficeOfDestinationDeclared/referenceNumber"];
            ret = value.CustomsOfficeOfDestinationDeclared_referenceNumber.Validate(
                new ParentInfo(value, null),
                document,
                validationInfo,
                prefix);
            if (!ret.IsValid) result.Errors.AddRange(ret.Errors);

            // The arrival date is checked even when the reference number failed, because field
            // results are only merged and never stop the sequence.
            validationInfo = ValidationInfoDictionary[$"/CustomsOfficeOfDestinationDeclared/arrivalDateAndTimeEstimated"];
            ret = value.CustomsOfficeOfDestinationDeclared_arrivalDateAndTimeEstimated.Validate(
                new ParentInfo(value, null),
                document,
                validationInfo,
                prefix);
            if (!ret.IsValid) result.Errors.AddRange(ret.Errors);

            return result;
        }

        /// <summary>
        /// Either the reference number or a non-null estimated arrival makes the group count as
        /// used.
        /// </summary>
        public static bool ValidateCustomsOfficeOfDestinationDeclaredIsUsed(this TETDU value)
        {
            return
                !string.IsNullOrEmpty(value.CustomsOfficeOfDestinationDeclared_referenceNumber) ||
                value.CustomsOfficeOfDestinationDeclared_arrivalDateAndTimeEstimated != null;
        }

        /// <summary>
        /// Validates the actual customs office of destination, which has only a reference number.
        /// </summary>
        public static ValidationResult ValidateCustomsOfficeOfDestinationActual(
            this TETDU value,
            ParentInfo parent,
            TETDU document,
            string elementName,
            string parentPath)
        {
            var result = new ValidationResult();

            var isUsed = value.ValidateCustomsOfficeOfDestinationActualIsUsed();
            if (!isUsed)
            {
                result.Errors.Add(
                    new ValidationFailure
                    {
                        ElementName = elementName,
                        ParentPath = parentPath,
                        ErrorMessage =
                            $"Skupina <b>{elementName.ExtractSubstringAfterLastDelimiter("_").TranslateXMLPath(TETDU_Dictionaries.NodeTranslations)}</b> musí být vyplněna",
                        Severity = ValidationSeverity.Error
                    });

                return result;
            }

            ValidationInfo validationInfo;
            ValidationResult ret;

            string prefix = $"{parentPath}/{elementName.ExtractSubstringAfterLastDelimiter("_")}";

            // Same setup as the declared office, but with its own summary label.
            validationInfo = new ValidationInfo()
            {
                ElementName = "CustomsOfficeOfDestinationActual",
                ValidationType = "CustomsOfficeOfDestinationActual",
                Summary = "CÚ URČENÍ (SKUTEČNÝ)",
                Required = true,
                Constraints = null,
            };

            ret = CheckConstraints(
                null,
                new ParentInfo(value, null),
                document,
                validationInfo,
                parentPath);
            if (ret != null) result.Errors.AddRange(ret.Errors);

            // The dictionary key uses the Actual group's path, so this field has its own
            // ValidationInfo separate from the declared office's reference number.
            validationInfo = ValidationInfoDictionary[$"/CustomsOfficeOfDestinationActual/referenceNumber"];
            ret = value.CustomsOfficeOfDestinationActual_referenceNumber.Validate(
                new ParentInfo(value, null),
                document,
                validationInfo,
                prefix);
            if (!ret.IsValid) result.Errors.AddRange(ret.Errors);

            return result;
        }

        /// <summary>
        /// True only when the actual office's reference number is neither null nor empty.
        /// </summary>
        public static bool ValidateCustomsOfficeOfDestinationActualIsUsed(this TETDU value)
        {
            return
                !string.IsNullOrEmpty(value.CustomsOfficeOfDestinationActual_referenceNumber);
        }

        /// <summary>
        /// Validates the holder of the transit procedure: an identification number and a nested
        /// contact person group.
        /// </summary>
        public static ValidationResult ValidateHolderOfTheTransitProcedure(
            this TETDU value,
            ParentInfo parent,
            TETDU document,
            string elementName,
            string parentPath)
        {
            var result = new ValidationResult();

            var isUsed = value.ValidateHolderOfTheTransitProcedureIsUsed();
            if (!isUsed)
            {
                result.Errors.Add(
                    new ValidationFailure
                    {
                        ElementName = elementName,
                        ParentPath = parentPath,
                        ErrorMessage =
                            $"Skupina <b>{elementName.ExtractSubstringAfterLastDelimiter("_").TranslateXMLPath(TETDU_Dictionaries.NodeTranslations)}</b> musí být vyplněna",
                        Severity = ValidationSeverity.Error
                    });

                return result;
            }

            ValidationInfo validationInfo;
            ValidationResult ret;

            string prefix = $"{parentPath}/{elementName.ExtractSubstringAfterLastDelimiter("_")}";

            // This group has no group-level rule code, like the customs office groups above.
            validationInfo = new ValidationInfo()
            {
                ElementName = "HolderOfTheTransitProcedure",
                ValidationType = "HolderOfTheTransitProcedure",
                Summary = "DRŽITEL REŽIMU TRANZITU",
                Required = true,
                Constraints = null,
            };

            ret = CheckConstraints(
                null,
                new ParentInfo(value, null),
                document,
                validationInfo,
                parentPath);
            if (ret != null) result.Errors.AddRange(ret.Errors);

            // The identification number is checked before the contact person, so its failures come
            // first in this group's result.
            validationInfo = ValidationInfoDictionary[$"/HolderOfTheTransitProcedure/identificationNumber"];
            ret = value.HolderOfTheTransitProcedure_identificationNumber.Validate(
                new ParentInfo(value, null),
                document,
                validationInfo,
                prefix);
            if (!ret.IsValid) result.Errors.AddRange(ret.Errors);

            // As with the departure office, the nested contact person reports under this group's
            // prefix, one segment deeper than the holder itself.
            ret = value.ValidateHolderOfTheTransitProcedure_ContactPerson(new ParentInfo(value, null), document, "HolderOfTheTransitProcedure_ContactPerson", prefix ?? "");
            if (!ret.IsValid) result.Errors.AddRange(ret.Errors);

            return result;
        }

        /// <summary>
        /// A filled contact person alone is enough to count the holder group as used, even when the
        /// identification number is empty.
        /// </summary>
        public static bool ValidateHolderOfTheTransitProcedureIsUsed(this TETDU value)
        {
            return
                !string.IsNullOrEmpty(value.HolderOfTheTransitProcedure_identificationNumber) ||
                value.ValidateHolderOfTheTransitProcedure_ContactPersonIsUsed();
        }
    }
}
