/*
 * Checks a DovozDU document against its field and group rules and collects every failure into one
 * ValidationResult. CZ385C_Validate calls one method per section in a fixed order. Each section
 * method first asks its IsUsed helper whether any part of the group is filled. If nothing is
 * filled it reports a single group error; otherwise it runs the group's constraint codes, then
 * validates each field with a ValidationInfo read from ValidationInfoDictionary by path, and then
 * descends into nested groups and lists. CheckConstraints splits a comma-separated code list,
 * ValidateConstraint maps each code to its rule method, and an exception from a rule becomes a
 * System-severity failure. The static Codelists and UniqueUsedRules properties are shared by every
 * call: Codelists is passed to the integer validator's code-list check, and UniqueUsedRules is
 * reset on each run and listed when debug validation is on.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZallaDor.PostLine.DataEF.Extensions;
using ZallaDor.PostLine.DataEF.Models.DovozDU;
using ZallaDor.PostLine.DataEF.Services;

namespace ZallaDor.PostLine.DataEF.Validations // <ValidationOutputNamespace>
{
    public static partial class CZ385C_Validation // <ValidationOutputClassName>
    {
        // <ValidationInfo>
   // </ValidationInfo>

        // <CheckConstraints>
        public static ValidationResult CheckConstraints(this object value, ParentInfo parent, DovozDU document, ValidationInfo validationInfo, string parentPath, int? parentIndex = null)
        {
            // Failures from all rules for this one value collect here. The loop does not stop at
            // the first failing code, so a value that breaks two codes reports both.
            var validationResult = new ValidationResult();

            // A null or empty Constraints string runs no rule, so the method then returns null.
            if (!string.IsNullOrEmpty(validationInfo.Constraints))
            {
                // The code list is split on commas, empty pieces are dropped and each piece is
                // trimmed, and the HashSet means a repeated code runs once, so "RN001, RN001,"
                // runs RN001 a single time.
                foreach (var constraint in new HashSet<string>(validationInfo.Constraints.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(constraint => constraint.Trim())))
                {
                    // Each rule runs on its own: ValidateConstraint catches any exception itself,
                    // so one rule that throws still lets the rules after it run.
                    var result = ValidateConstraint(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    // A null from ValidateConstraint means the code passed or has no case in the
                    // switch; only a non-null result adds errors.
                    if (result != null)
                    {
                        // A rule's result is copied error by error into the shared result, and the
                        // rule's own result object is not kept.
                        validationResult.Errors.AddRange(result.Errors);
                    }
                }
            }

            // Returns null rather than an empty result when nothing failed, so callers must test
            // for null before reading Errors.
            if (validationResult.IsValid)
            {
                // The SimpleTypes Validate overloads and the group methods below each check for
                // this null before calling AddRange.
                return null;
            }
            else
            {
                // The returned result holds the errors of every rule that failed for this value.
                return validationResult;
            }
        }
        // </CheckConstraints>

        /// <summary>
        /// Tvar, kde hodnotu pravidlům předává první argument (u skupin null) a příjemce volání
        /// je jen element, na kterém se kontroluje.
        /// </summary>
        public static ValidationResult CheckConstraints(this object element, object value, ParentInfo parent, DovozDU document, ValidationInfo validationInfo, string parentPath, int? parentIndex = null)
        {
            // The element argument is not passed on; only value, parent, document, rule info, path
            // and index reach the rules, so two calls that differ only in element give the same
            // result. The group methods below call the five-argument form directly, with null as
            // the value.
            return CheckConstraints(value, parent, document, validationInfo, parentPath, parentIndex);
        }

        /// <summary>
        /// Maps one trimmed constraint code to its rule method and returns that method's result
        /// unchanged, or a single System failure if the method throws. The code itself is passed to
        /// the rule so the rule can name it in a failure.
        /// </summary>
        public static ValidationResult ValidateConstraint(string constraint, object value, ParentInfo parent, DovozDU document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            // The try covers the whole switch, so an exception thrown by any rule method becomes a
            // failure here instead of reaching CheckConstraints or CZ385C_Validate.
            try
            {
                // Codes are matched exactly and case-sensitively; a code with no case here reaches
                // the default branch and yields null, which CheckConstraints treats as passed.
                switch (constraint)
                {
                    // <ConstraintRulesTOP>
        case "C0394":
            // Every case forwards the same arguments unchanged. A new rule needs both a case here
            // and a matching method below; without the case, its code falls to default and passes
            // silently.
            return ValidateC0394(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
        case "C3035":
            return ValidateC3035(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
        case "CN001":
            return ValidateCN001(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
        case "CN002":
            return ValidateCN002(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
        case "CN003":
            return ValidateCN003(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
        case "CN004":
            return ValidateCN004(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
        case "CN005":
            return ValidateCN005(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
        case "CN006":
            return ValidateCN006(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
        case "CN007":
            return ValidateCN007(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
        case "CN008":
            return ValidateCN008(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
        case "CN009":
            return ValidateCN009(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
        case "CN011":
            return ValidateCN011(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
        case "CN014":
            return ValidateCN014(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
        case "CN015":
            return ValidateCN015(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
        case "G0001":
            return ValidateG0001(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
        case "G0002":
            return ValidateG0002(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
        case "G0003":
            return ValidateG0003(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
        case "G0004":
            return ValidateG0004(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
        case "G0008":
            return ValidateG0008(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
        case "R3006":
            return ValidateR3006(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
        case "R3017":
            return ValidateR3017(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
        case "R3020":
            return ValidateR3020(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
        case "R3033":
            return ValidateR3033(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
        case "RN001":
            return ValidateRN001(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
        case "RN002":
            return ValidateRN002(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
        case "RN003":
            return ValidateRN003(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
        case "RN004":
            return ValidateRN004(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
        case "RN005":
            return ValidateRN005(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
        case "RN006":
            return ValidateRN006(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
        case "RN007":
            return ValidateRN007(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
        case "RN008":
            return ValidateRN008(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
        case "RN009":
            return ValidateRN009(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
        case "RN010":
            return ValidateRN010(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
        case "RN011":
            return ValidateRN011(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
        // The suffix is part of the key, so a Constraints entry of "RN012" without "_TSD" has no
        // case and passes as an unknown code.
        case "RN012_TSD":
            return ValidateRN012_TSD(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
        case "RN014_Consignee":
            return ValidateRN014_Consignee(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
        // RN014 has three separate keys, one per party, and each has its own method; a bare
        // "RN014" matches none of them.
        case "RN014_Consignor":
            return ValidateRN014_Consignor(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
        case "RN014_NotifyParty":
            return ValidateRN014_NotifyParty(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
        case "RN015":
            return ValidateRN015(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
        case "RN016":
            return ValidateRN016(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
        // RN016 and RN016_Master are two different keys and call two different methods.
        case "RN016_Master":
            return ValidateRN016_Master(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
        case "RN017":
            return ValidateRN017(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
        case "RN021":
            return ValidateRN021(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
        case "RN023":
            return ValidateRN023(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
        case "RN026":
            return ValidateRN026(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
        case "RN027":
            return ValidateRN027(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
        case "RN028":
            return ValidateRN028(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
        case "RN029":
            return ValidateRN029(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
        case "RN032":
            return ValidateRN032(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
        case "RN034":
            return ValidateRN034(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
        case "RN035":
            return ValidateRN035(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
        case "RN037":
            return ValidateRN037(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
        case "RN038":
            return ValidateRN038(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
        case "RN039":
            return ValidateRN039(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
        case "RN040":
            return ValidateRN040(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
        case "RN044":
            return ValidateRN044(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
    // </ConstraintRulesTOP>
                    default:
                        return null;
                }
            }
            catch (Exception ex)
            {
                // An exception thrown inside a rule becomes a System-severity failure named after
                // the rule code and placed at parentPath. The validation goes on instead of
                // stopping.
                var translatedElementName = "";
                // Only the message text is kept; the exception type and stack trace do not appear
                // in the failure.
                translatedElementName = ex.Message;

                // Errors = { ... } is a nested collection initializer, so it calls Add on the
                // Errors collection the new ValidationResult already holds instead of assigning a
                // new list.
                var result = new ValidationResult
                {
                    Errors =
                    {
                        new ValidationFailure
                        {
                            // The exception has no element of its own, so the failure is placed at
                            // the parent path; ElementName and ParentPath therefore carry the same
                            // value.
                            ElementName = parentPath,
                            ParentPath = parentPath,
                            BrokenRuleName = constraint,
                            ErrorMessage = string.Format("Při validaci došlo k následující systémové chybě:<br/><b>{0}</b>", translatedElementName),
                            Severity = ValidationSeverity.System,
                        },
                    },
                };

                // CheckConstraints adds this failure like any rule failure and then moves on to
                // the next code in its set.
                return result;
            }
        }

        // <ValidationMethodsTOP>
        public static ValidationResult ValidateC0394(string constraint, object value, ParentInfo parent, DovozDU document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            // The C0394 method returns null, which CheckConstraints counts as passed, so listing
            // this code in Constraints adds no failure.
            return null;
        }

        /// <summary>
        /// Each rule method takes the same seven arguments. A rule can therefore read the checked
        /// value, the parent object, the whole document and the element's settings, and it can
        /// build a failure path from parentPath and parentIndex.
        /// </summary>
        public static ValidationResult ValidateC3035(string constraint, object value, ParentInfo parent, DovozDU document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        /// <summary>
        /// Returns null, so CN001 reports nothing for any value.
        /// </summary>
        public static ValidationResult ValidateCN001(string constraint, object value, ParentInfo parent, DovozDU document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateCN002(string constraint, object value, ParentInfo parent, DovozDU document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateCN003(string constraint, object value, ParentInfo parent, DovozDU document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateCN004(string constraint, object value, ParentInfo parent, DovozDU document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateCN005(string constraint, object value, ParentInfo parent, DovozDU document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateCN006(string constraint, object value, ParentInfo parent, DovozDU document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateCN007(string constraint, object value, ParentInfo parent, DovozDU document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateCN008(string constraint, object value, ParentInfo parent, DovozDU document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateCN009(string constraint, object value, ParentInfo parent, DovozDU document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateCN011(string constraint, object value, ParentInfo parent, DovozDU document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateCN014(string constraint, object value, ParentInfo parent, DovozDU document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateCN015(string constraint, object value, ParentInfo parent, DovozDU document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        /// <summary>
        /// When a group method runs its constraints, value arrives here as null, so a rule attached
        /// to a group must read its data through parent or document.
        /// </summary>
        public static ValidationResult ValidateG0001(string constraint, object value, ParentInfo parent, DovozDU document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateG0002(string constraint, object value, ParentInfo parent, DovozDU document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateG0003(string constraint, object value, ParentInfo parent, DovozDU document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateG0004(string constraint, object value, ParentInfo parent, DovozDU document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateG0008(string constraint, object value, ParentInfo parent, DovozDU document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        /// <summary>
        /// A null return here looks the same to CheckConstraints as an unknown code, so from the
        /// caller's side the two cases cannot be told apart.
        /// </summary>
        public static ValidationResult ValidateR3006(string constraint, object value, ParentInfo parent, DovozDU document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateR3017(string constraint, object value, ParentInfo parent, DovozDU document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateR3020(string constraint, object value, ParentInfo parent, DovozDU document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateR3033(string constraint, object value, ParentInfo parent, DovozDU document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        /// <summary>
        /// Returns null, so an RN001 entry in a Constraints list never adds a failure.
        /// </summary>
        public static ValidationResult ValidateRN001(string constraint, object value, ParentInfo parent, DovozDU document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateRN002(string constraint, object value, ParentInfo parent, DovozDU document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateRN003(string constraint, object value, ParentInfo parent, DovozDU document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateRN004(string constraint, object value, ParentInfo parent, DovozDU document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateRN005(string constraint, object value, ParentInfo parent, DovozDU document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateRN006(string constraint, object value, ParentInfo parent, DovozDU document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateRN007(string constraint, object value, ParentInfo parent, DovozDU document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateRN008(string constraint, object value, ParentInfo parent, DovozDU document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateRN009(string constraint, object value, ParentInfo parent, DovozDU document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateRN010(string constraint, object value, ParentInfo parent, DovozDU document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateRN011(string constraint, object value, ParentInfo parent, DovozDU document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        /// <summary>
        /// Reached only through the exact key "RN012_TSD"; it returns null.
        /// </summary>
        public static ValidationResult ValidateRN012_TSD(string constraint, object value, ParentInfo parent, DovozDU document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateRN014_Consignee(string constraint, object value, ParentInfo parent, DovozDU document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateRN014_Consignor(string constraint, object value, ParentInfo parent, DovozDU document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateRN014_NotifyParty(string constraint, object value, ParentInfo parent, DovozDU document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateRN015(string constraint, object value, ParentInfo parent, DovozDU document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateRN016(string constraint, object value, ParentInfo parent, DovozDU document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        /// <summary>
        /// Reached only through "RN016_Master", separately from RN016; it returns null.
        /// </summary>
        public static ValidationResult ValidateRN016_Master(string constraint, object value, ParentInfo parent, DovozDU document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateRN017(string constraint, object value, ParentInfo parent, DovozDU document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateRN021(string constraint, object value, ParentInfo parent, DovozDU document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateRN023(string constraint, object value, ParentInfo parent, DovozDU document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateRN026(string constraint, object value, ParentInfo parent, DovozDU document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateRN027(string constraint, object value, ParentInfo parent, DovozDU document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateRN028(string constraint, object value, ParentInfo parent, DovozDU document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateRN029(string constraint, object value, ParentInfo parent, DovozDU document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateRN032(string constraint, object value, ParentInfo parent, DovozDU document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateRN034(string constraint, object value, ParentInfo parent, DovozDU document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateRN035(string constraint, object value, ParentInfo parent, DovozDU document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateRN037(string constraint, object value, ParentInfo parent, DovozDU document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateRN038(string constraint, object value, ParentInfo parent, DovozDU document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateRN039(string constraint, object value, ParentInfo parent, DovozDU document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateRN040(string constraint, object value, ParentInfo parent, DovozDU document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateRN044(string constraint, object value, ParentInfo parent, DovozDU document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            // RN044 is the last case in the switch; it also returns null, so ValidateConstraint
            // passes that null back for this code.
            return null;
        }
    // </ValidationMethodsTOP>
        // <GeneratedValidationMethods>
        // </GeneratedValidationMethods>

        public static ZallaDor.Ncts.Klient.Ciselniky Codelists { get; set; }
        /// <summary>
        /// UniqueUsedRules is static, so one set is shared by every call in the process.
        /// CZ385C_Validate replaces it at the start of each run, and the debug summary lists
        /// whatever the set holds at the end of that run.
        /// </summary>
        public static HashSet<string> UniqueUsedRules { get; set; }

        /// <summary>
        /// Validates the whole document in one call and always returns a ValidationResult, even
        /// when a section throws. The failures in it can carry Error, System or Info severity.
        /// </summary>
        public static ValidationResult CZ385C_Validate(this DovozDU value) // <ValidationEntryPoint>
        {
            // UniqueUsedRules is static and is replaced at the start of every call, so the debug
            // list below shows only the rules from this run.
            UniqueUsedRules = new HashSet<string>();

            // Collects the failures from every section and, when the setting is on, the debug rule
            // list.
            var result = new ValidationResult();
            ValidationResult innerResult;
            // Used as the root parentPath for every section, so section failures are placed under
            // "DovozDU". It is also the location of the failure built if a section throws.
            string validatedType = "DovozDU";

            // The sections are checked one after another and every section's errors are kept, so
            // one call reports all missing groups together. If a section throws, the sections
            // after it are not checked, but the errors gathered before that point are kept.
            try
            {
                // Each section gets a new ParentInfo wrapping the document, and the document is
                // passed both as the extension receiver and as the document argument.
                innerResult = value.ValidatetemporaryStorageOperation(new ParentInfo(value), value, "temporaryStorageOperation", validatedType);
                // A section's errors are added only when its result is not valid.
                if (!innerResult.IsValid)
                {
                    result.Errors.AddRange(innerResult.Errors);
                }
                // The order of these calls is the order of failures in the result, so header
                // errors always come before declarant errors.
                innerResult = value.Validatedeclarant(new ParentInfo(value), value, "declarant", validatedType);
                if (!innerResult.IsValid)
                {
                    result.Errors.AddRange(innerResult.Errors);
                }
                // The representative section is called with the same root path and arguments as
                // the sections before it.
                innerResult = value.Validaterepresentative(new ParentInfo(value), value, "representative", validatedType);
                if (!innerResult.IsValid)
                {
                    result.Errors.AddRange(innerResult.Errors);
                }
                // The supervising customs office section is checked next, with the same root path.
                innerResult = value.ValidatesupervisingCustomsOffice(new ParentInfo(value), value, "supervisingCustomsOffice", validatedType);
                if (!innerResult.IsValid)
                {
                    result.Errors.AddRange(innerResult.Errors);
                }
                // The consignment section follows, with errors appended after those of the office.
                innerResult = value.Validateconsignment(new ParentInfo(value), value, "consignment", validatedType);
                if (!innerResult.IsValid)
                {
                    result.Errors.AddRange(innerResult.Errors);
                }
                // The guarantee section is the last one checked before the optional debug entry.
                innerResult = value.Validateguarantee(new ParentInfo(value), value, "guarantee", validatedType);
                if (!innerResult.IsValid)
                {
                    result.Errors.AddRange(innerResult.Errors);
                }

                // The rule list is added only when the setting is the exact, case-sensitive string
                // "true"; "True" or a missing key leaves it out.
                if (System.Configuration.ConfigurationSettings.AppSettings["EnableDebugValidation"] == "true")
                {
                    // The rules are copied and sorted so the message text is alphabetical, e.g.
                    // "G0001, RN001, RN044" whatever order they ran in.
                    var usedRules = new List<string>(UniqueUsedRules);
                    // Sort with no comparer uses the default string comparison for the current
                    // culture.
                    usedRules.Sort();
                    // This entry has Info severity, so it lists rules without counting as a
                    // validation error.
                    result.Errors.Add(new ValidationFailure()
                    {
                        ElementName = "Dovoz DU",
                        ErrorMessage = string.Format("<b>Implementovaná pravidla a podmínky ({0}):</b><br/><span style=\"color: black\">{1}</span>", usedRules.Count(), string.Join(", ", usedRules)),
                        Severity = ValidationSeverity.Info
                    });
                }
            }
            catch (Exception exception)
            {
                // Any exception that reaches this point ends the run. The exception's message is
                // shown inside an Error-severity failure placed at the document type.
                var translatedElementName = "";
                // Only the exception's message appears in the failure text.
                translatedElementName = exception.Message;
      
                // This failure has Error severity. A rule exception in ValidateConstraint instead
                // becomes System severity and lets validation continue.
                result.Errors.Add(new ValidationFailure()
                {
                    ElementName = validatedType,
                    ParentPath = validatedType,
                    ErrorMessage = string.Format("<b>Validace nebyla dokončena.</b> <br/><br/>Při validaci došlo k následující neošetřené výjimce:<br/><br/> {0}", translatedElementName),
                    Severity = ValidationSeverity.Error
                });

            }

            // Returned on both paths; it holds every failure gathered before any exception, plus
            // the crash failure if one occurred.
            return result;
        }
        // </ValidationEntryPoint>

        // <ObjectSVM>
        public static ValidationResult ValidatetemporaryStorageOperation(this DovozDU value, ParentInfo parent, DovozDU document, string elementName, string parentPath) // <Cardinality>
        {
            // Starts empty. It receives either the single group error or the group's rule and
            // field errors, never both.
            var result = new ValidationResult();
            // The group counts as filled when the indicator is non-empty; a string of spaces still
            // counts as filled here.
            var temporaryStorageOperationIsUsed = value.ValidatetemporaryStorageOperationIsUsed();
            // A header without a specific circumstance indicator fails here, because that field
            // alone decides whether the group counts as used.
            if (temporaryStorageOperationIsUsed == false)
            {
    // The group name shown to the user is the part of elementName after the last "_", translated
    // through NodeTranslations; for "declarant_address" the part translated is "address".
    var translatedElementName = "";
    translatedElementName = (elementName.ExtractSubstringAfterLastDelimiter("_")).TranslateXMLPath(DataEF.Data.DovozDU_Dictionaries.NodeTranslations, '/');

                // The error is placed at the caller's parentPath with the raw elementName, while
                // the message text shows the translated name.
                result.Errors.Add(new ValidationFailure()
                {
                    ElementName = elementName,
                    ParentPath = parentPath,
                    ErrorMessage = string.Format("Skupina <b>{0}</b> musí být vyplněna", translatedElementName),
                    Severity = ValidationSeverity.Error
                });
                // When the group is missing, only the single "must be filled" error is reported
                // and none of its fields are checked, so a user never sees one error for every
                // empty field.
                return result;
            }
            ValidationResult innerResult;
            ValidationInfo validationInfo;
            // Child paths extend the caller's path with the element name; with parentPath
            // "DovozDU" and elementName "temporaryStorageOperation" they become
            // "DovozDU/temporaryStorageOperation".
            string newParentPath = parentPath + "/" + (elementName.ExtractSubstringAfterLastDelimiter("_"));
            // Built inline rather than read from ValidationInfoDictionary. With Constraints null,
            // the CheckConstraints call below runs no rule and returns null, so this step adds
            // nothing unless Constraints is given codes.
            validationInfo = new ValidationInfo { ElementName = "temporaryStorageOperation", ValidationType = "temporaryStorageOperation", Summary = "HLAVIČKA PROHLÁŠENÍ O DOČASNÉM USKLADNĚNÍ", Required = true, Constraints = null };
            // The group's own rules run against parentPath, not newParentPath, so any failure from
            // them is placed at the group's parent.
            innerResult = CheckConstraints(null, new ParentInfo(value), document, validationInfo, parentPath);

            // Null here means no rule failed or no rule ran.
            if (innerResult != null)
            {
                result.Errors.AddRange(innerResult.Errors);
            }
            // </Cardinality>

            if (!temporaryStorageOperationIsUsed)
            {
                return result;
            }

            // The dictionary indexer throws KeyNotFoundException for a path that has no entry.
            // Nothing in this method catches it, so the exception is caught in CZ385C_Validate and
            // ends the whole run.
            validationInfo = ValidationInfoDictionary["/temporaryStorageOperation/specificCircumstanceIndicator"];
            // The field is validated against newParentPath, so its failures sit under the group
            // rather than at the document root. No parentIndex is passed, so no [n] suffix is
            // added.
            innerResult = value.temporaryStorageOperation_specificCircumstanceIndicator.Validate(new ParentInfo(value), document, validationInfo, newParentPath);
            if (!innerResult.IsValid)
            {
                result.Errors.AddRange(innerResult.Errors);
            }
            // Holds the group's rule failures followed by the indicator's field failures.
            return result;
        }
        /// <summary>
        /// The header counts as present only when its one field, specificCircumstanceIndicator, is
        /// non-empty.
        /// </summary>
        public static bool ValidatetemporaryStorageOperationIsUsed(this DovozDU value)
        {
            // IsNullOrEmpty treats null and "" alike, so either value leaves the header counted as
            // missing.
            return
                !string.IsNullOrEmpty(value.temporaryStorageOperation_specificCircumstanceIndicator);
        }
        // </ObjectSVM>


        // <ObjectSVM>
        public static ValidationResult Validatedeclarant(this DovozDU value, ParentInfo parent, DovozDU document, string elementName, string parentPath) // <Cardinality>
        {
            // Same layout as the header group: one group error when nothing is filled, otherwise
            // group rules and then field checks.
            var result = new ValidationResult();
            // The declarant counts as present when any single part is filled, so filling only the
            // city in the address is enough to trigger checks of every required declarant field.
            var declarantIsUsed = value.ValidatedeclarantIsUsed();
            // This branch is taken only when name and identification number are empty and both the
            // address and the communication helpers report unused.
            if (declarantIsUsed == false)
            {
    var translatedElementName = "";
    translatedElementName = (elementName.ExtractSubstringAfterLastDelimiter("_")).TranslateXMLPath(DataEF.Data.DovozDU_Dictionaries.NodeTranslations, '/');

                // The group error for a missing declarant is placed at the caller's path, which is
                // "DovozDU" when called from CZ385C_Validate.
                result.Errors.Add(new ValidationFailure()
                {
                    ElementName = elementName,
                    ParentPath = parentPath,
                    ErrorMessage = string.Format("Skupina <b>{0}</b> musí být vyplněna", translatedElementName),
                    Severity = ValidationSeverity.Error
                });
                // A missing declarant produces one group error, and the name, identification
                // number, address and communication checks are all skipped.
                return result;
            }
            ValidationResult innerResult;
            ValidationInfo validationInfo;
            // This path is shared by the field checks, the nested address and the communication
            // list, so all of them report under the declarant.
            string newParentPath = parentPath + "/" + (elementName.ExtractSubstringAfterLastDelimiter("_"));
            // As with the header, Constraints is null, so the group-level rule step that follows
            // adds no failure.
            validationInfo = new ValidationInfo { ElementName = "declarant", ValidationType = "declarant", Summary = "DEKLARANT", Required = true, Constraints = null };
            // The group's own rules are placed at parentPath, in the same way as the header
            // group's rules.
            innerResult = CheckConstraints(null, new ParentInfo(value), document, validationInfo, parentPath);

            if (innerResult != null)
            {
                result.Errors.AddRange(innerResult.Errors);
            }
            // </Cardinality>

            if (!declarantIsUsed)
            {
                return result;
            }

            // The dictionary keys are fixed slash paths, separate from newParentPath, so the same
            // settings are used wherever this group method is called from.
            validationInfo = ValidationInfoDictionary["/declarant/name"];
            innerResult = value.declarant_name.Validate(new ParentInfo(value), document, validationInfo, newParentPath);
            if (!innerResult.IsValid)
            {
                result.Errors.AddRange(innerResult.Errors);
            }
            // Each field is validated even if an earlier one failed, so a declarant can report
            // errors for name and identification number together.
            validationInfo = ValidationInfoDictionary["/declarant/identificationNumber"];
            innerResult = value.declarant_identificationNumber.Validate(new ParentInfo(value), document, validationInfo, newParentPath);
            if (!innerResult.IsValid)
            {
                result.Errors.AddRange(innerResult.Errors);
            }
            // <GroupProperty>
            innerResult = value.Validatedeclarant_address(new ParentInfo(value), document, "declarant_address", newParentPath ?? "");
            // The nested address method receives the element name "declarant_address"; the part
            // after the last "_" is what its paths and messages use.
            if (!innerResult.IsValid)
            {
                result.Errors.AddRange(innerResult.Errors);
            }
            // </GroupProperty>

            innerResult = value.declarant_communication.ValidateList(value, new ParentInfo(value), document, "declarant_communication", newParentPath ?? "");
            // The communication list is validated by its own ValidateList, which also receives the
            // whole DovozDU. Its failures come last in the declarant's result.
            if (!innerResult.IsValid)
            {
                result.Errors.AddRange(innerResult.Errors);
            }
            // Failures come in this order: group rules, name, identification number, address,
            // communication.
            return result;
        }
        /// <summary>
        /// This must cover every child of the declarant, including the nested address and
        /// communication. A child left out here would not make the group count as present, so a
        /// declarant holding only that child would be reported as missing.
        /// </summary>
        public static bool ValidatedeclarantIsUsed(this DovozDU value)
        {
            // The || chain stops at the first true part, so the address and communication helpers
            // run only when name and identification number are both empty.
            return
                !string.IsNullOrEmpty(value.declarant_name) ||
                !string.IsNullOrEmpty(value.declarant_identificationNumber) ||
                value.Validatedeclarant_addressIsUsed() ||
                value.declarant_communication.ValidateIsUsed();
        }
        // </ObjectSVM>


    }
}
