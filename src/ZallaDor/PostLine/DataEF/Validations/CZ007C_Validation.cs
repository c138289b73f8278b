/*
 * Validates a TcpP document, whose groups appear as prefixed properties such as
 * TransitOperation_MRN or as lists of item objects, by walking from CZ007C_Validate down through
 * group methods to single fields, collecting every failure into one result instead of stopping at
 * the first. Each group method asks its IsUsed companion whether anything in it is filled, reports
 * a missing required group, runs group-level rule codes through CheckConstraints, and then
 * validates each field with a typed Validate overload using settings from
 * ValidationInfoDictionary. Field checks run the required test first, then ChackRange,
 * number-format or codelist checks, and last the rule codes, which ValidateConstraint dispatches
 * by name to one Validate<code> method. Paths of the form parent/segment[index] are built on the
 * way down so each failure points at its element. Codelists and UniqueUsedRules are static state
 * that every run reads or resets.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel.DataAnnotations;
using ZallaDor.PostLine.DataEF.Models.TcpP;
using ZallaDor.PostLine.DataEF.Data;


namespace ZallaDor.PostLine.DataEF.Validations
{
    using ZallaDor.Ncts.Klient;
    using ZallaDor.PostLine.DataEF.Extensions;
    using System;
    using System.Collections.Generic;
    using System.Configuration;
    using System.Linq;

    /// <summary>
    /// All members are static extension methods or static state, so ValidationInfoDictionary,
    /// Codelists and UniqueUsedRules are shared by every caller in the process. The methods fall
    /// into three layers: group walkers that take the whole TcpP, IsUsed predicates that decide
    /// whether a group holds any data, and per-type field validators that apply one ValidationInfo
    /// entry. Rule methods named after codes sit beside the dispatcher and share one signature with
    /// it.
    /// </summary>
    public static class CZ007C_Validation
    {

        /// <summary>
        /// Runs every rule code listed in validationInfo.Constraints against one value and merges
        /// their failures. The string is split on commas with empty pieces dropped, each piece is
        /// trimmed, and the HashSet removes repeats, so "C0394, G0105" yields two codes and
        /// "RN001,,RN001" yields one. HashSet enumeration order is not guaranteed to follow the
        /// string, so the order of failures from different codes should not be relied on.
        /// parentIndex is forwarded so rule failures for list items carry their position.
        /// </summary>
        public static ValidationResult CheckConstraints(
            object value, ParentInfo parent, TcpP document, ValidationInfo validationInfo,
            string parentPath, int? parentIndex = null)
        {
            ValidationResult res = new ValidationResult();
            // Null or empty Constraints skips the whole loop; many group-level ValidationInfo
            // objects pass string.Empty here, so their CheckConstraints call adds nothing.
            if (!string.IsNullOrEmpty(validationInfo.Constraints))
            {
                var constraints = new HashSet<string>(validationInfo.Constraints.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(constraint => constraint.Trim()));
                ValidationResult vr;
                foreach (string constraint in constraints)
                {
                    // Each code is dispatched separately, and a null from ValidateConstraint means
                    // no failure for that code, whether it passed or falls to the default case, so
                    // only non-null results are merged. Failures from one code do not stop the
                    // remaining codes from running.
                    vr = CZ007C_Validation.ValidateConstraint(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    if (vr != null)
                        res.Errors.AddRange(vr.Errors);
                }
            }
            // Returns null instead of an empty result when IsValid holds; every caller in this
            // class therefore tests vr != null before AddRange, and any new caller has to do the
            // same to avoid a NullReferenceException.
            return res.IsValid ? null : res;
        }

        /// <summary>
        /// Maps one rule code to its Validate&lt;code&gt; method by exact, case-sensitive string
        /// comparison in the switch; a code that matches no case falls to default and returns null,
        /// which callers treat as passing. Adding a rule therefore takes three steps: the method, a
        /// case here, and the code in some Constraints string. Every rule method takes the same
        /// parameters so the dispatcher forwards its arguments unchanged.
        /// </summary>
        public static ValidationResult ValidateConstraint(string constraint, object value, ParentInfo parent, TcpP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            // The try wraps the call into the rule method, so an exception thrown inside any rule,
            // for example an InvalidCastException from casting value to the wrong type, becomes
            // one failure for that code instead of aborting the caller's walk through the
            // document.
            try
            {
                switch (constraint)
                {
                    case "C0102": return ValidateC0102(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "C0382": return ValidateC0382(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "C0394": return ValidateC0394(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "C0505": return ValidateC0505(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "C0671": return ValidateC0671(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "CN019": return ValidateCN019(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "CN037": return ValidateCN037(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "CN044": return ValidateCN044(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "CN045": return ValidateCN045(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "CN085": return ValidateCN085(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "CN086": return ValidateCN086(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "CN130": return ValidateCN130(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "G0002": return ValidateG0002(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "G0014": return ValidateG0014(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "G0033": return ValidateG0033(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "G0100": return ValidateG0100(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "G0102": return ValidateG0102(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "G0105": return ValidateG0105(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "G0117": return ValidateG0117(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "G0500": return ValidateG0500(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "GRN": return ValidateGRN(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "R0028": return ValidateR0028(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "R0850": return ValidateR0850(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "R0987": return ValidateR0987(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN001": return ValidateRN001(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN002": return ValidateRN002(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN009": return ValidateRN009(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN020": return ValidateRN020(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN022": return ValidateRN022(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN024": return ValidateRN024(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN027": return ValidateRN027(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN028": return ValidateRN028(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN029": return ValidateRN029(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN035": return ValidateRN035(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN053": return ValidateRN053(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN055": return ValidateRN055(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN056": return ValidateRN056(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN057": return ValidateRN057(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN071": return ValidateRN071(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN074": return ValidateRN074(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN078": return ValidateRN078(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN081": return ValidateRN081(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN082": return ValidateRN082(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN318": return ValidateRN318(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    default: return null;
                }
            }
            catch (Exception ex)
            {
                // Only the exception's Message is kept, without stack trace or inner exceptions;
                // it is placed inside HTML bold tags in the Czech text, which says a system error
                // occurred during validation, so the consumer is expected to render HTML.
                string exMessage = "";
                exMessage = ex.Message;
                return new ValidationResult
                {
                    Errors = {
                    new ValidationFailure
                    {
                        // System failures use parentPath for both ElementName and ParentPath and
                        // do not append parentIndex, so they point at the containing path rather
                        // than an indexed item; BrokenRuleName keeps the code that threw and
                        // Severity marks it apart from ordinary Error results.
                        ElementName = parentPath,
                        ParentPath = parentPath,
                        BrokenRuleName = constraint,
                        ErrorMessage = $"Při validaci došlo k následující systémové chybě:<br/><b>{exMessage}</b>",
                        Severity = ValidationSeverity.System
                    }
                }
                };
            }
        }
        /// <summary>
        /// Returns null, which ValidateConstraint passes on and CheckConstraints reads as a pass,
        /// so listing this code in a Constraints string adds no failure.
        /// </summary>
        public static ValidationResult ValidateC0102(string constraint, object value, ParentInfo parent, TcpP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }
        public static ValidationResult ValidateC0382(string constraint, object value, ParentInfo parent, TcpP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }
        public static ValidationResult ValidateC0394(string constraint, object value, ParentInfo parent, TcpP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }
        public static ValidationResult ValidateC0505(string constraint, object value, ParentInfo parent, TcpP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }
        public static ValidationResult ValidateC0671(string constraint, object value, ParentInfo parent, TcpP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }
        public static ValidationResult ValidateCN019(string constraint, object value, ParentInfo parent, TcpP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }
        public static ValidationResult ValidateCN037(string constraint, object value, ParentInfo parent, TcpP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }
        public static ValidationResult ValidateCN044(string constraint, object value, ParentInfo parent, TcpP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }
        public static ValidationResult ValidateCN045(string constraint, object value, ParentInfo parent, TcpP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }
        public static ValidationResult ValidateCN085(string constraint, object value, ParentInfo parent, TcpP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }
        public static ValidationResult ValidateCN086(string constraint, object value, ParentInfo parent, TcpP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }
        public static ValidationResult ValidateCN130(string constraint, object value, ParentInfo parent, TcpP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }
        public static ValidationResult ValidateG0002(string constraint, object value, ParentInfo parent, TcpP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }
        public static ValidationResult ValidateG0014(string constraint, object value, ParentInfo parent, TcpP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }
        public static ValidationResult ValidateG0033(string constraint, object value, ParentInfo parent, TcpP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }
        public static ValidationResult ValidateG0100(string constraint, object value, ParentInfo parent, TcpP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }
        public static ValidationResult ValidateG0102(string constraint, object value, ParentInfo parent, TcpP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }
        public static ValidationResult ValidateG0105(string constraint, object value, ParentInfo parent, TcpP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }
        public static ValidationResult ValidateG0117(string constraint, object value, ParentInfo parent, TcpP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }
        public static ValidationResult ValidateG0500(string constraint, object value, ParentInfo parent, TcpP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }
        public static ValidationResult ValidateGRN(string constraint, object value, ParentInfo parent, TcpP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }
        public static ValidationResult ValidateR0028(string constraint, object value, ParentInfo parent, TcpP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }
        public static ValidationResult ValidateR0850(string constraint, object value, ParentInfo parent, TcpP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }
        public static ValidationResult ValidateR0987(string constraint, object value, ParentInfo parent, TcpP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }
        public static ValidationResult ValidateRN001(string constraint, object value, ParentInfo parent, TcpP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }
        public static ValidationResult ValidateRN002(string constraint, object value, ParentInfo parent, TcpP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }
        public static ValidationResult ValidateRN009(string constraint, object value, ParentInfo parent, TcpP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }
        public static ValidationResult ValidateRN020(string constraint, object value, ParentInfo parent, TcpP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }
        public static ValidationResult ValidateRN022(string constraint, object value, ParentInfo parent, TcpP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }
        public static ValidationResult ValidateRN024(string constraint, object value, ParentInfo parent, TcpP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }
        public static ValidationResult ValidateRN027(string constraint, object value, ParentInfo parent, TcpP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }
        public static ValidationResult ValidateRN028(string constraint, object value, ParentInfo parent, TcpP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }
        public static ValidationResult ValidateRN029(string constraint, object value, ParentInfo parent, TcpP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }
        public static ValidationResult ValidateRN030(string constraint, object value, ParentInfo parent, TcpP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }
        public static ValidationResult ValidateRN032(string constraint, object value, ParentInfo parent, TcpP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }
        public static ValidationResult ValidateRN035(string constraint, object value, ParentInfo parent, TcpP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }
        public static ValidationResult ValidateRN042(string constraint, object value, ParentInfo parent, TcpP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }
        public static ValidationResult ValidateRN053(string constraint, object value, ParentInfo parent, TcpP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }
        public static ValidationResult ValidateRN055(string constraint, object value, ParentInfo parent, TcpP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }
        public static ValidationResult ValidateRN056(string constraint, object value, ParentInfo parent, TcpP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }
        public static ValidationResult ValidateRN057(string constraint, object value, ParentInfo parent, TcpP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }
        public static ValidationResult ValidateRN071(string constraint, object value, ParentInfo parent, TcpP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }
        public static ValidationResult ValidateRN074(string constraint, object value, ParentInfo parent, TcpP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }
        public static ValidationResult ValidateRN078(string constraint, object value, ParentInfo parent, TcpP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }
        /// <summary>
        /// Rule RN081, attached in ValidationInfoDictionary to /Authorisation/referenceNumber: the
        /// value must be a string that is not null, empty or whitespace-only and is at least 6
        /// characters long. Example: "AB12C" has 5 characters and fails, "AB12CD" passes, and six
        /// spaces fail on the whitespace test. The direct (string) cast throws for a non-string
        /// value, and ValidateConstraint turns that exception into a System failure.
        /// </summary>
        public static ValidationResult ValidateRN081(string constraint, object value, ParentInfo parent, TcpP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            var val = (string)value;
            // The double negation reads as: fail unless the value has visible content and Length
            // >= 6. Length counts the untrimmed string, so "  AB12" has length 6 and passes
            // because it is not whitespace-only.
            if (!(!string.IsNullOrWhiteSpace(val) && (val.Length >= 6)))
            {
                // The failure names validationInfo.ElementName and appends [parentIndex] to
                // parentPath for list items, so parentPath P with index 2 gives P[2]; the Czech
                // message says the value does not satisfy the rule, shown as an HTML anchor
                // carrying the code, and BrokenRuleName records the same code.
                return new ValidationResult
                {
                    Errors = { new ValidationFailure { ElementName = validationInfo.ElementName, ParentPath = parentPath + ( parentIndex == null ? "" : $"[{parentIndex}]" ), ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
    BrokenRuleName = constraint, Severity = ValidationSeverity.Error} }
                };
            }
            // Null signals a pass, matching the contract CheckConstraints relies on.
            return null;
        }
        /// <summary>
        /// Rule RN082, attached to /TransitOperation/arrivalNotificationDateAndTime: the value must
        /// be present and strictly earlier than document.TransitOperation_releaseDate, which is
        /// read from the whole document rather than from the current group. A missing value or a
        /// missing release date fails. Example: an arrival one hour before the release date passes;
        /// equal timestamps fail because the comparison is &lt;.
        /// </summary>
        public static ValidationResult ValidateRN082(string constraint, object value, ParentInfo parent, TcpP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            var valid = true;
            // Boxing an empty DateTime? yields null, which is how a missing value arrives here;
            // the DateTime? overload already returns early for a required field, so for a Required
            // entry this branch is reached only when constraints are run on a null by another
            // path.
            if (value == null)
            {
                valid = false;
            }
            else
            {
                if (document.TransitOperation_releaseDate != null)
                {
                    // Unboxing to DateTime works because a boxed non-empty DateTime? holds a plain
                    // DateTime. DateTime comparison uses tick counts and ignores Kind, so a UTC
                    // value and a local value are compared by their raw ticks.
                    var val = (DateTime)value;
                    valid = document.TransitOperation_releaseDate.HasValue ? val < document.TransitOperation_releaseDate.GetValueOrDefault() : false;
                }
                else
                {
                    valid = false;
                }
            }

            // Same failure shape as RN081: element name from the entry, indexed parent path, the
            // rule code as an HTML anchor, and Error severity.
            if (!valid)
            {
                return new ValidationResult
                {
                    Errors = { new ValidationFailure { ElementName = validationInfo.ElementName, ParentPath = parentPath + ( parentIndex == null ? "" : $"[{parentIndex}]" ), ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
    BrokenRuleName = constraint, Severity = ValidationSeverity.Error} }
                };
            }
            return null;
        }
        public static ValidationResult ValidateRN318(string constraint, object value, ParentInfo parent, TcpP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        /// <summary>
        /// Codelist source handed to CheckIsInCodelist by the string and int? Validate overloads
        /// whenever an entry names a Codelist. It is not assigned anywhere in this class, so
        /// callers set it before running CZ007C_Validate; being static, one value serves every
        /// concurrent validation.
        /// </summary>
        public static Ciselniky Codelists { get; set; }

        /// <summary>
        /// Recreated at the start of each CZ007C_Validate run, and its contents are sorted into the
        /// debug report at the end of that run. Being static, two overlapping runs share and
        /// replace the same set.
        /// </summary>
        public static HashSet<string> UniqueUsedRules { get; set; }

        /// <summary>
        /// Entry point: validates the root groups in a fixed order, TransitOperation, the
        /// Authorisation list, CustomsOfficeOfDestinationActual, TraderAtDestination, Consignment,
        /// TemporaryStorage and FreeZone, and gathers their failures into one result that is always
        /// returned, never null. The same TcpP is passed both as the extension target and as
        /// document, and each group gets a fresh ParentInfo rooted at it with no parent above.
        /// </summary>
        public static ValidationResult CZ007C_Validate(this TcpP value)
        {
            // Reset before any group runs so that the debug list reflects only this run.
            UniqueUsedRules = new HashSet<string>();
            var vRes = new ValidationResult();
            ValidationResult vr;
            // Root path "TcpP"; every failure's ParentPath produced below begins with it.
            var parentPath = $"{nameof(TcpP)}";
            try
            {
                // Each group result is merged only when it is non-null and reports errors; the
                // call order here fixes the order in which groups appear in the final list.
                vr = value.ValidateTransitOperation(new ParentInfo(value, null), value, "TransitOperation", parentPath);
                if (vr != null && !vr.IsValid)
                    vRes.Errors.AddRange(vr.Errors);
                // Authorisation is a List<Authorisation> and goes through the list overload of
                // ValidateList; parentDataType and document are both the root. A null list would
                // throw in the foreach of ValidateIsUsed, and the catch below then reports
                // validation as incomplete.
                vr = value.Authorisation.ValidateList(value, new ParentInfo(value, null), value, nameof(value.Authorisation), parentPath);
                if (vr != null && !vr.IsValid)
                    vRes.Errors.AddRange(vr.Errors);
                // CustomsOfficeOfDestinationActual and TraderAtDestination are required groups, so
                // an empty document always collects a must-be-filled failure for each of them as
                // well as for TransitOperation and Consignment.
                vr = value.ValidateCustomsOfficeOfDestinationActual(new ParentInfo(value, null), value, "CustomsOfficeOfDestinationActual", parentPath);
                if (vr != null && !vr.IsValid)
                    vRes.Errors.AddRange(vr.Errors);
                vr = value.ValidateTraderAtDestination(new ParentInfo(value, null), value, "TraderAtDestination", parentPath);
                if (vr != null && !vr.IsValid)
                    vRes.Errors.AddRange(vr.Errors);
                vr = value.ValidateConsignment(new ParentInfo(value, null), value, "Consignment", parentPath);
                if (vr != null && !vr.IsValid)
                    vRes.Errors.AddRange(vr.Errors);
                // TemporaryStorage and FreeZone are optional groups; they never produce a
                // missing-group failure, though TemporaryStorage still runs its group rule when
                // empty.
                vr = value.ValidateTemporaryStorage(new ParentInfo(value, null), value, "TemporaryStorage", parentPath);
                if (vr != null && !vr.IsValid)
                    vRes.Errors.AddRange(vr.Errors);
                vr = value.ValidateFreeZone(new ParentInfo(value, null), value, "FreeZone", parentPath);
                if (vr != null && !vr.IsValid)
                    vRes.Errors.AddRange(vr.Errors);
                // The debug report is added only when the app setting EnableDebugValidation equals
                // "true" exactly; the == comparison is ordinal and case-sensitive, so "True" or a
                // missing key leaves it off.
                if (ConfigurationSettings.AppSettings["EnableDebugValidation"] == "true")
                {
                    // The set is copied and sorted with the default string comparer, which is
                    // culture-sensitive. Example: a set holding RN082 and G0002 is reported as a
                    // count of 2 followed by "G0002, RN082". The entry has Info severity and no
                    // ParentPath.
                    var rulesList = new List<string>(UniqueUsedRules);
                    rulesList.Sort();
                    vRes.Errors.Add(new ValidationFailure
                    {
                        ElementName = "Tranzit přijatý",
                        ErrorMessage = $"<b>Implementovaná pravidla a podmínky ({rulesList.Count()}):</b><br/><span style=\"color: black\">{string.Join(", ", rulesList)}</span>",
                        Severity = ValidationSeverity.Info
                    });
                }
            }
            catch (Exception ex)
            {
                // Any exception that escapes a group, such as a KeyNotFoundException from a
                // missing ValidationInfoDictionary key or a NullReferenceException from a null
                // list, stops the remaining groups. Failures collected before it are kept, and one
                // Error is added whose Czech text says validation was not completed and quotes the
                // exception message.
                string exMessage = "";
                exMessage = ex.Message;
                vRes.Errors.Add(new ValidationFailure
                {
                    ElementName = parentPath,
                    ParentPath = parentPath,
                    ErrorMessage = $"<b>Validace nebyla dokončena.</b> <br/><br/>Při validaci došlo k následující neošetřené výjimce:<br/><br/> {exMessage}",
                    Severity = ValidationSeverity.Error
                });
            }
            // Returned even after an exception, so callers always receive a result object.
            return vRes;
        }
        
        /// <summary>
        /// Validates the required TransitOperation group. It counts as used when MRN is non-empty,
        /// the arrival time is set or simplifiedProcedure is set. When unused it adds one
        /// must-be-filled failure and returns at once, so the group rule and the three field checks
        /// are skipped. When used it runs group rule RN001 and then the three fields, all under
        /// newParentPath and with no index.
        /// </summary>
        public static ValidationResult ValidateTransitOperation(this TcpP value, ParentInfo parent, TcpP document, string elementName, string parentPath)
        {
            ValidationResult vRes = new ValidationResult();
            bool isUsed = value.ValidateTransitOperationIsUsed();
            // Pokud není skupina užita a je povinná, chyba
            if (!isUsed)
            {
                // The Czech message says the group must be filled in; the group name shown is the
                // part of elementName taken by ExtractSubstringAfterLastDelimiter with "_",
                // translated through TcpP_Dictionaries.NodeTranslations by TranslateXMLPath with
                // '/' as separator.
                vRes.Errors.Add(new ValidationFailure
                {
                    ElementName = elementName,
                    ParentPath = parentPath,
                    ErrorMessage = $"Skupina <b>{TransformExtension.TranslateXMLPath(TransformExtension.ExtractSubstringAfterLastDelimiter(elementName, "_"), TcpP_Dictionaries.NodeTranslations, '/')}</b> musí být vyplněna",
                    Severity = ValidationSeverity.Error
                });
                // Returning here means a missing required group yields exactly one failure instead
                // of one per required field.
                return vRes;
            }

            ValidationResult vr;
            ValidationInfo validationInfo;
            // Child path: parentPath, a slash, and the segment ExtractSubstringAfterLastDelimiter
            // takes from elementName with "_". Field failures below carry this path; group-rule
            // failures carry the shorter parentPath.
            var newParentPath = parentPath + "/" + TransformExtension.ExtractSubstringAfterLastDelimiter(elementName, "_");

            // skupinové oveření

            validationInfo = new ValidationInfo { ElementName = "TransitOperation", ValidationType = "TransitOperation", Summary = "TRANZITNÍ OPERACE", Required= true, Constraints= "RN001"};
            // Group rules receive null as value and a ParentInfo rooted at the TcpP, so a group
            // rule has to read what it needs from the parent or the document.
            vr = CheckConstraints(null, new ParentInfo(value, null), document, validationInfo, parentPath);
            if (vr != null)
                vRes.Errors.AddRange(vr.Errors);

            // Neužitou skupinu není potřeba prohledávat
            if (!isUsed)
                return vRes;
           
            // Dictionary keys are exact paths; renaming a key without changing this lookup throws
            // KeyNotFoundException, which is caught only in CZ007C_Validate and ends the whole
            // run.
            validationInfo = ValidationInfoDictionary["/TransitOperation/MRN"];
            // Field Validate overloads always return a new ValidationResult, so IsValid is read
            // here without the null test needed for CheckConstraints results.
            vr = value.TransitOperation_MRN.Validate(new ParentInfo(value, null), document, validationInfo, newParentPath);
            if (!vr.IsValid)
                vRes.Errors.AddRange(vr.Errors);
            validationInfo = ValidationInfoDictionary["/TransitOperation/arrivalNotificationDateAndTime"];
            // DateTime? overload: the required check, then rules G0002 and RN082 from its entry;
            // RN082 compares against the document's release date.
            vr = value.TransitOperation_arrivalNotificationDateAndTime.Validate(new ParentInfo(value, null), document, validationInfo, newParentPath);
            if (!vr.IsValid)
                vRes.Errors.AddRange(vr.Errors);
            validationInfo = ValidationInfoDictionary["/TransitOperation/simplifiedProcedure"];
            // bool? overload: the entry lists no Constraints, so only the required check can fail;
            // false is a value and counts as filled.
            vr = value.TransitOperation_simplifiedProcedure.Validate(new ParentInfo(value, null), document, validationInfo, newParentPath);
            if (!vr.IsValid)
                vRes.Errors.AddRange(vr.Errors);

            return vRes;
        }
        
        /// <summary>
        /// True when at least one field holds a value; an empty string MRN counts as absent, as
        /// does an empty nullable. Example: only simplifiedProcedure=false set gives HasValue true,
        /// so the group is used and MRN and the arrival time then report must-be-filled.
        /// </summary>
        public static bool ValidateTransitOperationIsUsed(this TcpP value)
        {
            return
                (!string.IsNullOrEmpty(value.TransitOperation_MRN)) ||
                (value.TransitOperation_arrivalNotificationDateAndTime.HasValue) ||
                (value.TransitOperation_simplifiedProcedure.HasValue)
                ;
        }

        /// <summary>
        /// Validates the optional Authorisation list. Group rules C0102 and G0102 run on the whole
        /// list before the usage test, so they run even for an empty list. Items are then validated
        /// in order with 1-based indexes; the index advances for every item, including unused items
        /// that return nothing, so a reported [3] is always the third element of the list.
        /// </summary>
        public static ValidationResult ValidateList(this List<Authorisation> value, TcpP parentDataType, ParentInfo parent, TcpP document, string elementName, string parentPath)
        {
            ValidationResult vRes = new ValidationResult();
            bool isUsed = value.ValidateIsUsed();
            ValidationResult vr;

            var newParentPath = parentPath + "/" + TransformExtension.ExtractSubstringAfterLastDelimiter(elementName, "_");

            // skupinové oveření
            var validationInfo = new ValidationInfo { ElementName = "Authorisation", ValidationType = "Authorisation", Summary = "POVOLENÍ", Required= false, Constraints = "C0102,G0102"};
            // Unlike the TcpP-level groups, the list itself is passed as value, so a group rule
            // can inspect every item.
            vr = CheckConstraints(value, parent, document, validationInfo, parentPath);
            if (vr != null)
                vRes.Errors.AddRange(vr.Errors);

            // Neužitou skupinu není potřeba prohledávat
            if (!isUsed)
                return vRes;

            int index = 1;
            foreach (var item in value)
            {
                // Each item gets a ParentInfo whose data is the list and whose parent is the
                // incoming ParentInfo, giving rules the chain item, list, root. elementName and
                // the unextended parentPath are passed so the item builds its own child path.
                vr = item.Validate(parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, index);
                if (!vr.IsValid)
                    vRes.Errors.AddRange(vr.Errors);
                index++;
            }
            return vRes;
        }
        
        /// <summary>
        /// Validates one Authorisation. An unused item, with all three fields empty, produces no
        /// failures even though each field is Required, so blank rows are ignored. Otherwise each
        /// field is checked against its entry with the item's index, so failures carry a ParentPath
        /// of the form path[index].
        /// </summary>
        public static ValidationResult Validate(this Authorisation value, TcpP parentDataType, ParentInfo parent, TcpP document, string elementName, string parentPath, int index)
        {
            ValidationResult vRes = new ValidationResult();

            // Neužitou skupinu není potřeba prohledávat
            if (!value.ValidateIsUsed())
                return vRes;

            ValidationResult vr;
            ValidationInfo validationInfo;
            var newParentPath = parentPath + "/" + TransformExtension.ExtractSubstringAfterLastDelimiter(elementName, "_");

            validationInfo = ValidationInfoDictionary["/Authorisation/sequenceNumber"];
            // sequenceNumber is a nullable number with rule R0987; type is a string with codelist
            // DOKTYPCUU and rules G0117 and RN024; referenceNumber carries G0033 and RN081, the
            // length-6 rule above.
            vr = value.sequenceNumber.Validate(new ParentInfo(value, parent), document, validationInfo, newParentPath, index);
            if (!vr.IsValid)
                vRes.Errors.AddRange(vr.Errors);
            validationInfo = ValidationInfoDictionary["/Authorisation/type"];
            vr = value.type.Validate(new ParentInfo(value, parent), document, validationInfo, newParentPath, index);
            if (!vr.IsValid)
                vRes.Errors.AddRange(vr.Errors);
            validationInfo = ValidationInfoDictionary["/Authorisation/referenceNumber"];
            vr = value.referenceNumber.Validate(new ParentInfo(value, parent), document, validationInfo, newParentPath, index);
            if (!vr.IsValid)
                vRes.Errors.AddRange(vr.Errors);
            return vRes;
        }
        
        /// <summary>
        /// True as soon as one item is used; an empty list gives false, which makes the caller stop
        /// after the group rules.
        /// </summary>
        public static bool ValidateIsUsed(this List<Authorisation> value)
        {
            foreach (var item in value)
            {
                if (item.ValidateIsUsed())
                    return true;
            }
            return false;
        }

        /// <summary>
        /// The ternary yields false only when all three fields are empty; any single filled field
        /// makes the item used. Example: only referenceNumber set means the item is used, and
        /// sequenceNumber and type then report must-be-filled.
        /// </summary>
        public static bool ValidateIsUsed(this Authorisation value)
        {
            return
                (!value.sequenceNumber.HasValue) &&
                (string.IsNullOrEmpty(value.type)) &&
                (string.IsNullOrEmpty(value.referenceNumber))
                ? false
                : true;
        }

        /// <summary>
        /// Required group with one field: it is used exactly when referenceNumber is non-empty, so
        /// an empty value is reported as a missing group rather than a missing field. Group
        /// Constraints is empty, so CheckConstraints returns null without running rules. The field
        /// entry adds codelist CELU_DES and a pattern of two capitals followed by six capitals or
        /// digits, so "AB12CD34" fits and "ab12cd34" does not.
        /// </summary>
        public static ValidationResult ValidateCustomsOfficeOfDestinationActual(this TcpP value, ParentInfo parent, TcpP document, string elementName, string parentPath)
        {
            ValidationResult vRes = new ValidationResult();
            bool isUsed = value.ValidateCustomsOfficeOfDestinationActualIsUsed();
            // Pokud není skupina užita a je povinná, chyba
            if (!isUsed)
            {
                vRes.Errors.Add(new ValidationFailure
                {
                    ElementName = elementName,
                    ParentPath = parentPath,
                    ErrorMessage = $"Skupina <b>{TransformExtension.TranslateXMLPath(TransformExtension.ExtractSubstringAfterLastDelimiter(elementName, "_"), TcpP_Dictionaries.NodeTranslations, '/')}</b> musí být vyplněna",
                    Severity = ValidationSeverity.Error
                });
                return vRes;
            }

            ValidationResult vr;
            ValidationInfo validationInfo;
            var newParentPath = parentPath + "/" + TransformExtension.ExtractSubstringAfterLastDelimiter(elementName, "_");

            // skupinové oveření

            validationInfo = new ValidationInfo { ElementName = "CustomsOfficeOfDestinationActual", ValidationType = "CustomsOfficeOfDestinationActual", Summary = "CÚ URČENÍ (SKUTEČNÝ)", Required= true, Constraints= string.Empty};
            vr = CheckConstraints(null, new ParentInfo(value, null), document, validationInfo, parentPath);
            if (vr != null)
                vRes.Errors.AddRange(vr.Errors);

            // Neužitou skupinu není potřeba prohledávat
            if (!isUsed)
                return vRes;
           
            // The field's own Required flag cannot fire here, because reaching this line already
            // means the value is non-empty.
            validationInfo = ValidationInfoDictionary["/CustomsOfficeOfDestinationActual/referenceNumber"];
            vr = value.CustomsOfficeOfDestinationActual_referenceNumber.Validate(new ParentInfo(value, null), document, validationInfo, newParentPath);
            if (!vr.IsValid)
                vRes.Errors.AddRange(vr.Errors);

            return vRes;
        }
        
        public static bool ValidateCustomsOfficeOfDestinationActualIsUsed(this TcpP value)
        {
            return
                (!string.IsNullOrEmpty(value.CustomsOfficeOfDestinationActual_referenceNumber))
                ;
        }

        /// <summary>
        /// Required group used when identificationNumber or communicationLanguageAtDestination is
        /// non-empty. If only the language is filled, the group counts as used and
        /// identificationNumber, which is Required with rule R0850, then reports must-be-filled.
        /// </summary>
        public static ValidationResult ValidateTraderAtDestination(this TcpP value, ParentInfo parent, TcpP document, string elementName, string parentPath)
        {
            ValidationResult vRes = new ValidationResult();
            bool isUsed = value.ValidateTraderAtDestinationIsUsed();
            // Pokud není skupina užita a je povinná, chyba
            if (!isUsed)
            {
                vRes.Errors.Add(new ValidationFailure
                {
                    ElementName = elementName,
                    ParentPath = parentPath,
                    ErrorMessage = $"Skupina <b>{TransformExtension.TranslateXMLPath(TransformExtension.ExtractSubstringAfterLastDelimiter(elementName, "_"), TcpP_Dictionaries.NodeTranslations, '/')}</b> musí být vyplněna",
                    Severity = ValidationSeverity.Error
                });
                return vRes;
            }

            ValidationResult vr;
            ValidationInfo validationInfo;
            var newParentPath = parentPath + "/" + TransformExtension.ExtractSubstringAfterLastDelimiter(elementName, "_");

            // skupinové oveření

            validationInfo = new ValidationInfo { ElementName = "TraderAtDestination", ValidationType = "TraderAtDestination", Summary = "OBCHODNÍK V MÍSTĚ URČENÍ", Required= true, Constraints= string.Empty};
            vr = CheckConstraints(null, new ParentInfo(value, null), document, validationInfo, parentPath);
            if (vr != null)
                vRes.Errors.AddRange(vr.Errors);

            // Neužitou skupinu není potřeba prohledávat
            if (!isUsed)
                return vRes;
           
            validationInfo = ValidationInfoDictionary["/TraderAtDestination/identificationNumber"];
            vr = value.TraderAtDestination_identificationNumber.Validate(new ParentInfo(value, null), document, validationInfo, newParentPath);
            if (!vr.IsValid)
                vRes.Errors.AddRange(vr.Errors);
            // Optional language field: its entry requires two letters in either case, codelist
            // JAZYKCS and rule G0100; when empty, the string overload still runs range, codelist
            // and rule checks with the empty value.
            validationInfo = ValidationInfoDictionary["/TraderAtDestination/communicationLanguageAtDestination"];
            vr = value.TraderAtDestination_communicationLanguageAtDestination.Validate(new ParentInfo(value, null), document, validationInfo, newParentPath);
            if (!vr.IsValid)
                vRes.Errors.AddRange(vr.Errors);

            return vRes;
        }
        
        /// <summary>
        /// Either field being non-empty is enough; both empty marks the required group as missing.
        /// </summary>
        public static bool ValidateTraderAtDestinationIsUsed(this TcpP value)
        {
            return
                (!string.IsNullOrEmpty(value.TraderAtDestination_identificationNumber)) ||
                (!string.IsNullOrEmpty(value.TraderAtDestination_communicationLanguageAtDestination))
                ;
        }

        /// <summary>
        /// Required group that nests further groups: it is used when modeOfTransportAtDestination
        /// has a value or the LocationOfGoods or PreviousENS subgroups are used. Children run in
        /// order: the mode field, the LocationOfGoods group, then the PreviousENS list.
        /// LocationOfGoods is itself required, so it reports missing whenever Consignment is used
        /// without any location data.
        /// </summary>
        public static ValidationResult ValidateConsignment(this TcpP value, ParentInfo parent, TcpP document, string elementName, string parentPath)
        {
            ValidationResult vRes = new ValidationResult();
            bool isUsed = value.ValidateConsignmentIsUsed();
            // Pokud není skupina užita a je povinná, chyba
            if (!isUsed)
            {
                vRes.Errors.Add(new ValidationFailure
                {
                    ElementName = elementName,
                    ParentPath = parentPath,
                    ErrorMessage = $"Skupina <b>{TransformExtension.TranslateXMLPath(TransformExtension.ExtractSubstringAfterLastDelimiter(elementName, "_"), TcpP_Dictionaries.NodeTranslations, '/')}</b> musí být vyplněna",
                    Severity = ValidationSeverity.Error
                });
                return vRes;
            }

            ValidationResult vr;
            ValidationInfo validationInfo;
            var newParentPath = parentPath + "/" + TransformExtension.ExtractSubstringAfterLastDelimiter(elementName, "_");

            // skupinové oveření

            validationInfo = new ValidationInfo { ElementName = "Consignment", ValidationType = "Consignment", Summary = "ZÁSILKA", Required= true, Constraints= string.Empty};
            vr = CheckConstraints(null, new ParentInfo(value, null), document, validationInfo, parentPath);
            if (vr != null)
                vRes.Errors.AddRange(vr.Errors);

            // Neužitou skupinu není potřeba prohledávat
            if (!isUsed)
                return vRes;
           
            validationInfo = ValidationInfoDictionary["/Consignment/modeOfTransportAtDestination"];
            // int? field with codelist DRUDO2_T; the codelist test converts the number with
            // ToString, so a mode of 3 is looked up as "3".
            vr = value.Consignment_modeOfTransportAtDestination.Validate(new ParentInfo(value, null), document, validationInfo, newParentPath);
            if (!vr.IsValid)
                vRes.Errors.AddRange(vr.Errors);

            // Child groups get newParentPath, so their failures nest one level deeper than
            // Consignment's own group failures.
            vr = value.ValidateConsignment_LocationOfGoods(new ParentInfo(value, null), document, "Consignment_LocationOfGoods", newParentPath ?? "");
            if (!vr.IsValid)
                vRes.Errors.AddRange(vr.Errors);
            // nameof gives "Consignment_PreviousENS", which the list passes on as elementName for
            // its items and uses for its path segment.
            vr = value.Consignment_PreviousENS.ValidateList(value, new ParentInfo(value, null), document, nameof(value.Consignment_PreviousENS), newParentPath ?? "");
            if (!vr.IsValid)
                vRes.Errors.AddRange(vr.Errors);

            return vRes;
        }
        
        /// <summary>
        /// Delegates to the subgroup checks, so a filled nested field such as a GNSS latitude under
        /// LocationOfGoods makes the whole Consignment used.
        /// </summary>
        public static bool ValidateConsignmentIsUsed(this TcpP value)
        {
            return
                (value.Consignment_modeOfTransportAtDestination.HasValue) ||
                (value.ValidateConsignment_LocationOfGoodsIsUsed()) ||
                (value.Consignment_PreviousENS.ValidateIsUsed())
                ;
        }

        /// <summary>
        /// Optional group: there is no missing-group failure, but group rule CN019 runs whether or
        /// not anything is filled. When used, both subgroups are validated, and each of them is
        /// required, so filling only location data yields a must-be-filled failure for Guarantee,
        /// and filling only guarantee data yields one for LocationOfGoods.
        /// </summary>
        public static ValidationResult ValidateTemporaryStorage(this TcpP value, ParentInfo parent, TcpP document, string elementName, string parentPath)
        {
            ValidationResult vRes = new ValidationResult();
            bool isUsed = value.ValidateTemporaryStorageIsUsed();

            ValidationResult vr;
            ValidationInfo validationInfo;
            var newParentPath = parentPath + "/" + TransformExtension.ExtractSubstringAfterLastDelimiter(elementName, "_");

            // skupinové oveření

            validationInfo = new ValidationInfo { ElementName = "TemporaryStorage", ValidationType = "TemporaryStorage", Summary = "DOČASNÝ SKLAD", Required= false, Constraints= "CN019"};
            vr = CheckConstraints(null, new ParentInfo(value, null), document, validationInfo, parentPath);
            if (vr != null)
                vRes.Errors.AddRange(vr.Errors);

            // Neužitou skupinu není potřeba prohledávat
            if (!isUsed)
                return vRes;

            vr = value.ValidateTemporaryStorage_Guarantee(new ParentInfo(value, null), document, "TemporaryStorage_Guarantee", newParentPath ?? "");
            if (!vr.IsValid)
                vRes.Errors.AddRange(vr.Errors);
            vr = value.ValidateTemporaryStorage_LocationOfGoods(new ParentInfo(value, null), document, "TemporaryStorage_LocationOfGoods", newParentPath ?? "");
            if (!vr.IsValid)
                vRes.Errors.AddRange(vr.Errors);

            return vRes;
        }
        
        /// <summary>
        /// TemporaryStorage has no direct fields, so usage depends only on its two subgroups.
        /// </summary>
        public static bool ValidateTemporaryStorageIsUsed(this TcpP value)
        {
            return
                (value.ValidateTemporaryStorage_GuaranteeIsUsed()) ||
                (value.ValidateTemporaryStorage_LocationOfGoodsIsUsed())
                ;
        }

        /// <summary>
        /// Optional group with empty group Constraints and two optional fields; when neither is
        /// filled nothing is reported. freeZoneID's entry holds a pattern requiring a
        /// non-whitespace first and last character.
        /// </summary>
        public static ValidationResult ValidateFreeZone(this TcpP value, ParentInfo parent, TcpP document, string elementName, string parentPath)
        {
            ValidationResult vRes = new ValidationResult();
            bool isUsed = value.ValidateFreeZoneIsUsed();

            ValidationResult vr;
            ValidationInfo validationInfo;
            var newParentPath = parentPath + "/" + TransformExtension.ExtractSubstringAfterLastDelimiter(elementName, "_");

            // skupinové oveření

            validationInfo = new ValidationInfo { ElementName = "FreeZone", ValidationType = "FreeZone", Summary = "FREE ZONE", Required= false, Constraints= string.Empty};
            vr = CheckConstraints(null, new ParentInfo(value, null), document, validationInfo, parentPath);
            if (vr != null)
                vRes.Errors.AddRange(vr.Errors);

            // Neužitou skupinu není potřeba prohledávat
            if (!isUsed)
                return vRes;
           
            validationInfo = ValidationInfoDictionary["/FreeZone/freeZoneID"];
            vr = value.FreeZone_freeZoneID.Validate(new ParentInfo(value, null), document, validationInfo, newParentPath);
            if (!vr.IsValid)
                vRes.Errors.AddRange(vr.Errors);
            validationInfo = ValidationInfoDictionary["/FreeZone/identificationNumber"];
            vr = value.FreeZone_identificationNumber.Validate(new ParentInfo(value, null), document, validationInfo, newParentPath);
            if (!vr.IsValid)
                vRes.Errors.AddRange(vr.Errors);

            return vRes;
        }
        
        /// <summary>
        /// Either field being non-empty makes the group used, after which both fields are checked
        /// against their entries.
        /// </summary>
        public static bool ValidateFreeZoneIsUsed(this TcpP value)
        {
            return
                (!string.IsNullOrEmpty(value.FreeZone_freeZoneID)) ||
                (!string.IsNullOrEmpty(value.FreeZone_identificationNumber))
                ;
        }

        /// <summary>
        /// Required subgroup of Consignment, used when any of its five direct fields or any of its
        /// six nested groups is used. Direct fields and nested groups all use this group's
        /// newParentPath. The nested groups are optional and each runs C0394 at group level;
        /// ContactPerson adds G0105.
        /// </summary>
        public static ValidationResult ValidateConsignment_LocationOfGoods(this TcpP value, ParentInfo parent, TcpP document, string elementName, string parentPath)
        {
            ValidationResult vRes = new ValidationResult();
            bool isUsed = value.ValidateConsignment_LocationOfGoodsIsUsed();
            // Pokud není skupina užita a je povinná, chyba
            if (!isUsed)
            {
                vRes.Errors.Add(new ValidationFailure
                {
                    ElementName = elementName,
                    ParentPath = parentPath,
                    ErrorMessage = $"Skupina <b>{TransformExtension.TranslateXMLPath(TransformExtension.ExtractSubstringAfterLastDelimiter(elementName, "_"), TcpP_Dictionaries.NodeTranslations, '/')}</b> musí být vyplněna",
                    Severity = ValidationSeverity.Error
                });
                return vRes;
            }

            ValidationResult vr;
            ValidationInfo validationInfo;
            var newParentPath = parentPath + "/" + TransformExtension.ExtractSubstringAfterLastDelimiter(elementName, "_");

            // skupinové oveření

            validationInfo = new ValidationInfo { ElementName = "LocationOfGoods", ValidationType = "LocationOfGoods", Summary = "UMÍSTĚNÍ ZBOŽÍ", Required= true, Constraints= string.Empty};
            vr = CheckConstraints(null, new ParentInfo(value, null), document, validationInfo, parentPath);
            if (vr != null)
                vRes.Errors.AddRange(vr.Errors);

            // Neužitou skupinu není potřeba prohledávat
            if (!isUsed)
                return vRes;
           
            // typeOfLocation and qualifierOfIdentification are required single letters with
            // codelists TYPUMIST and KVIDEN; typeOfLocation carries RN022 and the qualifier
            // carries G0500 and RN020.
            validationInfo = ValidationInfoDictionary["/Consignment/LocationOfGoods/typeOfLocation"];
            vr = value.Consignment_LocationOfGoods_typeOfLocation.Validate(new ParentInfo(value, null), document, validationInfo, newParentPath);
            if (!vr.IsValid)
                vRes.Errors.AddRange(vr.Errors);
            validationInfo = ValidationInfoDictionary["/Consignment/LocationOfGoods/qualifierOfIdentification"];
            vr = value.Consignment_LocationOfGoods_qualifierOfIdentification.Validate(new ParentInfo(value, null), document, validationInfo, newParentPath);
            if (!vr.IsValid)
                vRes.Errors.AddRange(vr.Errors);
            // authorisationNumber, additionalIdentifier and UNLocode are optional; their rules,
            // C0394, C0671 and C0394 with codelist UNLOCEXT, still run when they are empty.
            validationInfo = ValidationInfoDictionary["/Consignment/LocationOfGoods/authorisationNumber"];
            vr = value.Consignment_LocationOfGoods_authorisationNumber.Validate(new ParentInfo(value, null), document, validationInfo, newParentPath);
            if (!vr.IsValid)
                vRes.Errors.AddRange(vr.Errors);
            validationInfo = ValidationInfoDictionary["/Consignment/LocationOfGoods/additionalIdentifier"];
            vr = value.Consignment_LocationOfGoods_additionalIdentifier.Validate(new ParentInfo(value, null), document, validationInfo, newParentPath);
            if (!vr.IsValid)
                vRes.Errors.AddRange(vr.Errors);
            validationInfo = ValidationInfoDictionary["/Consignment/LocationOfGoods/UNLocode"];
            vr = value.Consignment_LocationOfGoods_UNLocode.Validate(new ParentInfo(value, null), document, validationInfo, newParentPath);
            if (!vr.IsValid)
                vRes.Errors.AddRange(vr.Errors);

            // Nested groups run in a fixed order; each is optional, so an empty one runs only its
            // group rules and adds no missing-group failure.
            vr = value.ValidateConsignment_LocationOfGoods_CustomsOffice(new ParentInfo(value, null), document, "Consignment_LocationOfGoods_CustomsOffice", newParentPath ?? "");
            if (!vr.IsValid)
                vRes.Errors.AddRange(vr.Errors);
            vr = value.ValidateConsignment_LocationOfGoods_GNSS(new ParentInfo(value, null), document, "Consignment_LocationOfGoods_GNSS", newParentPath ?? "");
            if (!vr.IsValid)
                vRes.Errors.AddRange(vr.Errors);
            vr = value.ValidateConsignment_LocationOfGoods_EconomicOperator(new ParentInfo(value, null), document, "Consignment_LocationOfGoods_EconomicOperator", newParentPath ?? "");
            if (!vr.IsValid)
                vRes.Errors.AddRange(vr.Errors);
            vr = value.ValidateConsignment_LocationOfGoods_Address(new ParentInfo(value, null), document, "Consignment_LocationOfGoods_Address", newParentPath ?? "");
            if (!vr.IsValid)
                vRes.Errors.AddRange(vr.Errors);
            vr = value.ValidateConsignment_LocationOfGoods_PostcodeAddress(new ParentInfo(value, null), document, "Consignment_LocationOfGoods_PostcodeAddress", newParentPath ?? "");
            if (!vr.IsValid)
                vRes.Errors.AddRange(vr.Errors);
            vr = value.ValidateConsignment_LocationOfGoods_ContactPerson(new ParentInfo(value, null), document, "Consignment_LocationOfGoods_ContactPerson", newParentPath ?? "");
            if (!vr.IsValid)
                vRes.Errors.AddRange(vr.Errors);

            return vRes;
        }
        
        /// <summary>
        /// An eleven-term OR that short-circuits on the first filled item, so the nested IsUsed
        /// checks run only when all earlier terms are false.
        /// </summary>
        public static bool ValidateConsignment_LocationOfGoodsIsUsed(this TcpP value)
        {
            return
                (!string.IsNullOrEmpty(value.Consignment_LocationOfGoods_typeOfLocation)) ||
                (!string.IsNullOrEmpty(value.Consignment_LocationOfGoods_qualifierOfIdentification)) ||
                (!string.IsNullOrEmpty(value.Consignment_LocationOfGoods_authorisationNumber)) ||
                (!string.IsNullOrEmpty(value.Consignment_LocationOfGoods_additionalIdentifier)) ||
                (!string.IsNullOrEmpty(value.Consignment_LocationOfGoods_UNLocode)) ||
                (value.ValidateConsignment_LocationOfGoods_CustomsOfficeIsUsed()) ||
                (value.ValidateConsignment_LocationOfGoods_GNSSIsUsed()) ||
                (value.ValidateConsignment_LocationOfGoods_EconomicOperatorIsUsed()) ||
                (value.ValidateConsignment_LocationOfGoods_AddressIsUsed()) ||
                (value.ValidateConsignment_LocationOfGoods_PostcodeAddressIsUsed()) ||
                (value.ValidateConsignment_LocationOfGoods_ContactPersonIsUsed())
                ;
        }
        /// <summary>
        /// Same pattern as the Authorisation list with group rule CN044: group rules run on the
        /// whole list first, then items are validated with 1-based indexes that advance for every
        /// element. Dictionary keys for these items sit under /Consignment/PreviousENS.
        /// </summary>
        public static ValidationResult ValidateList(this List<PreviousENS> value, TcpP parentDataType, ParentInfo parent, TcpP document, string elementName, string parentPath)
        {
            ValidationResult vRes = new ValidationResult();
            bool isUsed = value.ValidateIsUsed();
            ValidationResult vr;

            var newParentPath = parentPath + "/" + TransformExtension.ExtractSubstringAfterLastDelimiter(elementName, "_");

            // skupinové oveření
            var validationInfo = new ValidationInfo { ElementName = "PreviousENS", ValidationType = "PreviousENS", Summary = "Předchozí doklad ENS", Required= false, Constraints = "CN044"};
            vr = CheckConstraints(value, parent, document, validationInfo, parentPath);
            if (vr != null)
                vRes.Errors.AddRange(vr.Errors);

            // Neužitou skupinu není potřeba prohledávat
            if (!isUsed)
                return vRes;

            int index = 1;
            foreach (var item in value)
            {
                // Items get the list as ParentInfo data and the incoming ParentInfo as parent, so
                // item rules can reach sibling items through the chain.
                vr = item.Validate(parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, index);
                if (!vr.IsValid)
                    vRes.Errors.AddRange(vr.Errors);
                index++;
            }
            return vRes;
        }
        
        /// <summary>
        /// Validates one PreviousENS item of six fields; an item with all six empty is skipped
        /// entirely. sequenceNumber, type and referenceNumber are required;
        /// transportDocumentReferenceNumber and houseConsignmentSequenceNumber share rule RN074,
        /// and goodsItemNumber carries CN045.
        /// </summary>
        public static ValidationResult Validate(this PreviousENS value, TcpP parentDataType, ParentInfo parent, TcpP document, string elementName, string parentPath, int index)
        {
            ValidationResult vRes = new ValidationResult();

            // Neužitou skupinu není potřeba prohledávat
            if (!value.ValidateIsUsed())
                return vRes;

            ValidationResult vr;
            ValidationInfo validationInfo;
            var newParentPath = parentPath + "/" + TransformExtension.ExtractSubstringAfterLastDelimiter(elementName, "_");

            validationInfo = ValidationInfoDictionary["/Consignment/PreviousENS/sequenceNumber"];
            vr = value.sequenceNumber.Validate(new ParentInfo(value, parent), document, validationInfo, newParentPath, index);
            if (!vr.IsValid)
                vRes.Errors.AddRange(vr.Errors);
            // type uses codelist DOKPRE3_T and RN078; referenceNumber uses RN071.
            validationInfo = ValidationInfoDictionary["/Consignment/PreviousENS/type"];
            vr = value.type.Validate(new ParentInfo(value, parent), document, validationInfo, newParentPath, index);
            if (!vr.IsValid)
                vRes.Errors.AddRange(vr.Errors);
            validationInfo = ValidationInfoDictionary["/Consignment/PreviousENS/referenceNumber"];
            vr = value.referenceNumber.Validate(new ParentInfo(value, parent), document, validationInfo, newParentPath, index);
            if (!vr.IsValid)
                vRes.Errors.AddRange(vr.Errors);
            validationInfo = ValidationInfoDictionary["/Consignment/PreviousENS/transportDocumentReferenceNumber"];
            vr = value.transportDocumentReferenceNumber.Validate(new ParentInfo(value, parent), document, validationInfo, newParentPath, index);
            if (!vr.IsValid)
                vRes.Errors.AddRange(vr.Errors);
            validationInfo = ValidationInfoDictionary["/Consignment/PreviousENS/houseConsignmentSequenceNumber"];
            vr = value.houseConsignmentSequenceNumber.Validate(new ParentInfo(value, parent), document, validationInfo, newParentPath, index);
            if (!vr.IsValid)
                vRes.Errors.AddRange(vr.Errors);
            validationInfo = ValidationInfoDictionary["/Consignment/PreviousENS/goodsItemNumber"];
            vr = value.goodsItemNumber.Validate(new ParentInfo(value, parent), document, validationInfo, newParentPath, index);
            if (!vr.IsValid)
                vRes.Errors.AddRange(vr.Errors);
            return vRes;
        }
        
        public static bool ValidateIsUsed(this List<PreviousENS> value)
        {
            foreach (var item in value)
            {
                if (item.ValidateIsUsed())
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Yields false only when all six fields are empty; one filled number or string marks the
        /// item used and triggers required checks on the rest.
        /// </summary>
        public static bool ValidateIsUsed(this PreviousENS value)
        {
            return
                (!value.sequenceNumber.HasValue) &&
                (string.IsNullOrEmpty(value.type)) &&
                (string.IsNullOrEmpty(value.referenceNumber)) &&
                (string.IsNullOrEmpty(value.transportDocumentReferenceNumber)) &&
                (!value.houseConsignmentSequenceNumber.HasValue) &&
                (!value.goodsItemNumber.HasValue)
                ? false
                : true;
        }

        /// <summary>
        /// Required under TemporaryStorage; used when guaranteeType or otherGuaranteeReference is
        /// non-empty or any GuaranteeReference item is used. guaranteeType is required with
        /// codelist JISTOTA and rules RN028 and RN035; otherGuaranteeReference is optional with
        /// CN130 and RN055; the GuaranteeReference list is validated last.
        /// </summary>
        public static ValidationResult ValidateTemporaryStorage_Guarantee(this TcpP value, ParentInfo parent, TcpP document, string elementName, string parentPath)
        {
            ValidationResult vRes = new ValidationResult();
            bool isUsed = value.ValidateTemporaryStorage_GuaranteeIsUsed();
            // Pokud není skupina užita a je povinná, chyba
            if (!isUsed)
            {
                vRes.Errors.Add(new ValidationFailure
                {
                    ElementName = elementName,
                    ParentPath = parentPath,
                    ErrorMessage = $"Skupina <b>{TransformExtension.TranslateXMLPath(TransformExtension.ExtractSubstringAfterLastDelimiter(elementName, "_"), TcpP_Dictionaries.NodeTranslations, '/')}</b> musí být vyplněna",
                    Severity = ValidationSeverity.Error
                });
                return vRes;
            }

            ValidationResult vr;
            ValidationInfo validationInfo;
            var newParentPath = parentPath + "/" + TransformExtension.ExtractSubstringAfterLastDelimiter(elementName, "_");

            // skupinové oveření

            validationInfo = new ValidationInfo { ElementName = "Guarantee", ValidationType = "Guarantee", Summary = "JISTOTA", Required= true, Constraints= string.Empty};
            vr = CheckConstraints(null, new ParentInfo(value, null), document, validationInfo, parentPath);
            if (vr != null)
                vRes.Errors.AddRange(vr.Errors);

            // Neužitou skupinu není potřeba prohledávat
            if (!isUsed)
                return vRes;
           
            validationInfo = ValidationInfoDictionary["/TemporaryStorage/Guarantee/guaranteeType"];
            vr = value.TemporaryStorage_Guarantee_guaranteeType.Validate(new ParentInfo(value, null), document, validationInfo, newParentPath);
            if (!vr.IsValid)
                vRes.Errors.AddRange(vr.Errors);
            validationInfo = ValidationInfoDictionary["/TemporaryStorage/Guarantee/otherGuaranteeReference"];
            vr = value.TemporaryStorage_Guarantee_otherGuaranteeReference.Validate(new ParentInfo(value, null), document, validationInfo, newParentPath);
            if (!vr.IsValid)
                vRes.Errors.AddRange(vr.Errors);

            // The list gets newParentPath, so reference items nest under the Guarantee path with
            // their own index.
            vr = value.TemporaryStorage_Guarantee_GuaranteeReference.ValidateList(value, new ParentInfo(value, null), document, nameof(value.TemporaryStorage_Guarantee_GuaranteeReference), newParentPath ?? "");
            if (!vr.IsValid)
                vRes.Errors.AddRange(vr.Errors);

            return vRes;
        }
        
        /// <summary>
        /// A used reference item alone makes the Guarantee used, which then requires guaranteeType.
        /// </summary>
        public static bool ValidateTemporaryStorage_GuaranteeIsUsed(this TcpP value)
        {
            return
                (!string.IsNullOrEmpty(value.TemporaryStorage_Guarantee_guaranteeType)) ||
                (!string.IsNullOrEmpty(value.TemporaryStorage_Guarantee_otherGuaranteeReference)) ||
                (value.TemporaryStorage_Guarantee_GuaranteeReference.ValidateIsUsed())
                ;
        }

        /// <summary>
        /// Same structure as Consignment_LocationOfGoods, but entries live under
        /// /TemporaryStorage/LocationOfGoods and ValidationType values carry a _1 suffix to keep
        /// the two apart. The differences sit in the dictionary: typeOfLocation has no rules,
        /// qualifierOfIdentification adds RN053 and RN057, authorisationNumber carries C0394, RN027
        /// and RN029, and the nested customs office uses codelist CELU_DEP instead of CELU_DES.
        /// </summary>
        public static ValidationResult ValidateTemporaryStorage_LocationOfGoods(this TcpP value, ParentInfo parent, TcpP document, string elementName, string parentPath)
        {
            ValidationResult vRes = new ValidationResult();
            bool isUsed = value.ValidateTemporaryStorage_LocationOfGoodsIsUsed();
            // Pokud není skupina užita a je povinná, chyba
            if (!isUsed)
            {
                vRes.Errors.Add(new ValidationFailure
                {
                    ElementName = elementName,
                    ParentPath = parentPath,
                    ErrorMessage = $"Skupina <b>{TransformExtension.TranslateXMLPath(TransformExtension.ExtractSubstringAfterLastDelimiter(elementName, "_"), TcpP_Dictionaries.NodeTranslations, '/')}</b> musí být vyplněna",
                    Severity = ValidationSeverity.Error
                });
                return vRes;
            }

            ValidationResult vr;
            ValidationInfo validationInfo;
            var newParentPath = parentPath + "/" + TransformExtension.ExtractSubstringAfterLastDelimiter(elementName, "_");

            // skupinové oveření

            validationInfo = new ValidationInfo { ElementName = "LocationOfGoods", ValidationType = "LocationOfGoods_1", Summary = "UMÍSTĚNÍ ZBOŽÍ", Required= true, Constraints= string.Empty};
            vr = CheckConstraints(null, new ParentInfo(value, null), document, validationInfo, parentPath);
            if (vr != null)
                vRes.Errors.AddRange(vr.Errors);

            // Neužitou skupinu není potřeba prohledávat
            if (!isUsed)
                return vRes;
           
            validationInfo = ValidationInfoDictionary["/TemporaryStorage/LocationOfGoods/typeOfLocation"];
            vr = value.TemporaryStorage_LocationOfGoods_typeOfLocation.Validate(new ParentInfo(value, null), document, validationInfo, newParentPath);
            if (!vr.IsValid)
                vRes.Errors.AddRange(vr.Errors);
            validationInfo = ValidationInfoDictionary["/TemporaryStorage/LocationOfGoods/qualifierOfIdentification"];
            vr = value.TemporaryStorage_LocationOfGoods_qualifierOfIdentification.Validate(new ParentInfo(value, null), document, validationInfo, newParentPath);
            if (!vr.IsValid)
                vRes.Errors.AddRange(vr.Errors);
            validationInfo = ValidationInfoDictionary["/TemporaryStorage/LocationOfGoods/authorisationNumber"];
            vr = value.TemporaryStorage_LocationOfGoods_authorisationNumber.Validate(new ParentInfo(value, null), document, validationInfo, newParentPath);
            if (!vr.IsValid)
                vRes.Errors.AddRange(vr.Errors);
            validationInfo = ValidationInfoDictionary["/TemporaryStorage/LocationOfGoods/additionalIdentifier"];
            vr = value.TemporaryStorage_LocationOfGoods_additionalIdentifier.Validate(new ParentInfo(value, null), document, validationInfo, newParentPath);
            if (!vr.IsValid)
                vRes.Errors.AddRange(vr.Errors);
            validationInfo = ValidationInfoDictionary["/TemporaryStorage/LocationOfGoods/UNLocode"];
            vr = value.TemporaryStorage_LocationOfGoods_UNLocode.Validate(new ParentInfo(value, null), document, validationInfo, newParentPath);
            if (!vr.IsValid)
                vRes.Errors.AddRange(vr.Errors);

            // Nested groups use the TemporaryStorage-specific methods and keys, so a change to a
            // Consignment nested group must be repeated here to keep them alike.
            vr = value.ValidateTemporaryStorage_LocationOfGoods_CustomsOffice(new ParentInfo(value, null), document, "TemporaryStorage_LocationOfGoods_CustomsOffice", newParentPath ?? "");
            if (!vr.IsValid)
                vRes.Errors.AddRange(vr.Errors);
            vr = value.ValidateTemporaryStorage_LocationOfGoods_GNSS(new ParentInfo(value, null), document, "TemporaryStorage_LocationOfGoods_GNSS", newParentPath ?? "");
            if (!vr.IsValid)
                vRes.Errors.AddRange(vr.Errors);
            vr = value.ValidateTemporaryStorage_LocationOfGoods_EconomicOperator(new ParentInfo(value, null), document, "TemporaryStorage_LocationOfGoods_EconomicOperator", newParentPath ?? "");
            if (!vr.IsValid)
                vRes.Errors.AddRange(vr.Errors);
            vr = value.ValidateTemporaryStorage_LocationOfGoods_Address(new ParentInfo(value, null), document, "TemporaryStorage_LocationOfGoods_Address", newParentPath ?? "");
            if (!vr.IsValid)
                vRes.Errors.AddRange(vr.Errors);
            vr = value.ValidateTemporaryStorage_LocationOfGoods_PostcodeAddress(new ParentInfo(value, null), document, "TemporaryStorage_LocationOfGoods_PostcodeAddress", newParentPath ?? "");
            if (!vr.IsValid)
                vRes.Errors.AddRange(vr.Errors);
            vr = value.ValidateTemporaryStorage_LocationOfGoods_ContactPerson(new ParentInfo(value, null), document, "TemporaryStorage_LocationOfGoods_ContactPerson", newParentPath ?? "");
            if (!vr.IsValid)
                vRes.Errors.AddRange(vr.Errors);

            return vRes;
        }
        
        /// <summary>
        /// Same eleven terms as the Consignment location check, over the TemporaryStorage
        /// properties.
        /// </summary>
        public static bool ValidateTemporaryStorage_LocationOfGoodsIsUsed(this TcpP value)
        {
            return
                (!string.IsNullOrEmpty(value.TemporaryStorage_LocationOfGoods_typeOfLocation)) ||
                (!string.IsNullOrEmpty(value.TemporaryStorage_LocationOfGoods_qualifierOfIdentification)) ||
                (!string.IsNullOrEmpty(value.TemporaryStorage_LocationOfGoods_authorisationNumber)) ||
                (!string.IsNullOrEmpty(value.TemporaryStorage_LocationOfGoods_additionalIdentifier)) ||
                (!string.IsNullOrEmpty(value.TemporaryStorage_LocationOfGoods_UNLocode)) ||
                (value.ValidateTemporaryStorage_LocationOfGoods_CustomsOfficeIsUsed()) ||
                (value.ValidateTemporaryStorage_LocationOfGoods_GNSSIsUsed()) ||
                (value.ValidateTemporaryStorage_LocationOfGoods_EconomicOperatorIsUsed()) ||
                (value.ValidateTemporaryStorage_LocationOfGoods_AddressIsUsed()) ||
                (value.ValidateTemporaryStorage_LocationOfGoods_PostcodeAddressIsUsed()) ||
                (value.ValidateTemporaryStorage_LocationOfGoods_ContactPersonIsUsed())
                ;
        }

        /// <summary>
        /// Optional nested group whose only field, referenceNumber, is Required within it. Because
        /// the group has one field, being used means that field is non-empty, so its must-be-filled
        /// failure cannot appear; an empty group runs only C0394 and stays otherwise silent.
        /// </summary>
        public static ValidationResult ValidateConsignment_LocationOfGoods_CustomsOffice(this TcpP value, ParentInfo parent, TcpP document, string elementName, string parentPath)
        {
            ValidationResult vRes = new ValidationResult();
            bool isUsed = value.ValidateConsignment_LocationOfGoods_CustomsOfficeIsUsed();

            ValidationResult vr;
            ValidationInfo validationInfo;
            var newParentPath = parentPath + "/" + TransformExtension.ExtractSubstringAfterLastDelimiter(elementName, "_");

            // skupinové oveření

            validationInfo = new ValidationInfo { ElementName = "CustomsOffice", ValidationType = "CustomsOffice", Summary = "CELNÍ ÚŘAD", Required= false, Constraints= "C0394"};
            vr = CheckConstraints(null, new ParentInfo(value, null), document, validationInfo, parentPath);
            if (vr != null)
                vRes.Errors.AddRange(vr.Errors);

            // Neužitou skupinu není potřeba prohledávat
            if (!isUsed)
                return vRes;
           
            validationInfo = ValidationInfoDictionary["/Consignment/LocationOfGoods/CustomsOffice/referenceNumber"];
            vr = value.Consignment_LocationOfGoods_CustomsOffice_referenceNumber.Validate(new ParentInfo(value, null), document, validationInfo, newParentPath);
            if (!vr.IsValid)
                vRes.Errors.AddRange(vr.Errors);

            return vRes;
        }
        
        /// <summary>
        /// Used exactly when the office reference is non-empty.
        /// </summary>
        public static bool ValidateConsignment_LocationOfGoods_CustomsOfficeIsUsed(this TcpP value)
        {
            return
                (!string.IsNullOrEmpty(value.Consignment_LocationOfGoods_CustomsOffice_referenceNumber))
                ;
        }

        /// <summary>
        /// Used when latitude or longitude is non-empty; both are Required, so filling only
        /// latitude gives a must-be-filled failure for longitude. Both carry G0002 and G0014 and a
        /// decimal-degree pattern: "50.08804" fits, with up to two integer digits and five to seven
        /// decimals.
        /// </summary>
        public static ValidationResult ValidateConsignment_LocationOfGoods_GNSS(this TcpP value, ParentInfo parent, TcpP document, string elementName, string parentPath)
        {
            ValidationResult vRes = new ValidationResult();
            bool isUsed = value.ValidateConsignment_LocationOfGoods_GNSSIsUsed();

            ValidationResult vr;
            ValidationInfo validationInfo;
            var newParentPath = parentPath + "/" + TransformExtension.ExtractSubstringAfterLastDelimiter(elementName, "_");

            // skupinové oveření

            validationInfo = new ValidationInfo { ElementName = "GNSS", ValidationType = "GNSS", Summary = "GNSS", Required= false, Constraints= "C0394"};
            vr = CheckConstraints(null, new ParentInfo(value, null), document, validationInfo, parentPath);
            if (vr != null)
                vRes.Errors.AddRange(vr.Errors);

            // Neužitou skupinu není potřeba prohledávat
            if (!isUsed)
                return vRes;
           
            validationInfo = ValidationInfoDictionary["/Consignment/LocationOfGoods/GNSS/latitude"];
            vr = value.Consignment_LocationOfGoods_GNSS_latitude.Validate(new ParentInfo(value, null), document, validationInfo, newParentPath);
            if (!vr.IsValid)
                vRes.Errors.AddRange(vr.Errors);
            validationInfo = ValidationInfoDictionary["/Consignment/LocationOfGoods/GNSS/longitude"];
            vr = value.Consignment_LocationOfGoods_GNSS_longitude.Validate(new ParentInfo(value, null), document, validationInfo, newParentPath);
            if (!vr.IsValid)
                vRes.Errors.AddRange(vr.Errors);

            return vRes;
        }
        
        /// <summary>
        /// Either coordinate being non-empty makes the group used and both become mandatory.
        /// </summary>
        public static bool ValidateConsignment_LocationOfGoods_GNSSIsUsed(this TcpP value)
        {
            return
                (!string.IsNullOrEmpty(value.Consignment_LocationOfGoods_GNSS_latitude)) ||
                (!string.IsNullOrEmpty(value.Consignment_LocationOfGoods_GNSS_longitude))
                ;
        }

        /// <summary>
        /// Single-field optional group; identificationNumber carries R0850, the same rule as
        /// TraderAtDestination's identification number, and is required once the group is used,
        /// which is only when it is already non-empty.
        /// </summary>
        public static ValidationResult ValidateConsignment_LocationOfGoods_EconomicOperator(this TcpP value, ParentInfo parent, TcpP document, string elementName, string parentPath)
        {
            ValidationResult vRes = new ValidationResult();
            bool isUsed = value.ValidateConsignment_LocationOfGoods_EconomicOperatorIsUsed();

            ValidationResult vr;
            ValidationInfo validationInfo;
            var newParentPath = parentPath + "/" + TransformExtension.ExtractSubstringAfterLastDelimiter(elementName, "_");

            // skupinové oveření

            validationInfo = new ValidationInfo { ElementName = "EconomicOperator", ValidationType = "EconomicOperator", Summary = "HOSPODÁŘSKÝ SUBJEKT", Required= false, Constraints= "C0394"};
            vr = CheckConstraints(null, new ParentInfo(value, null), document, validationInfo, parentPath);
            if (vr != null)
                vRes.Errors.AddRange(vr.Errors);

            // Neužitou skupinu není potřeba prohledávat
            if (!isUsed)
                return vRes;
           
            validationInfo = ValidationInfoDictionary["/Consignment/LocationOfGoods/EconomicOperator/identificationNumber"];
            vr = value.Consignment_LocationOfGoods_EconomicOperator_identificationNumber.Validate(new ParentInfo(value, null), document, validationInfo, newParentPath);
            if (!vr.IsValid)
                vRes.Errors.AddRange(vr.Errors);

            return vRes;
        }
        
        public static bool ValidateConsignment_LocationOfGoods_EconomicOperatorIsUsed(this TcpP value)
        {
            return
                (!string.IsNullOrEmpty(value.Consignment_LocationOfGoods_EconomicOperator_identificationNumber))
                ;
        }

        /// <summary>
        /// Used if any of four fields is filled; streetAndNumber, city and country are required,
        /// postcode is optional with C0505. Country must be two capitals and appear in codelist
        /// ZEME9. Example: only city filled makes the group used, so streetAndNumber and country
        /// report must-be-filled.
        /// </summary>
        public static ValidationResult ValidateConsignment_LocationOfGoods_Address(this TcpP value, ParentInfo parent, TcpP document, string elementName, string parentPath)
        {
            ValidationResult vRes = new ValidationResult();
            bool isUsed = value.ValidateConsignment_LocationOfGoods_AddressIsUsed();

            ValidationResult vr;
            ValidationInfo validationInfo;
            var newParentPath = parentPath + "/" + TransformExtension.ExtractSubstringAfterLastDelimiter(elementName, "_");

            // skupinové oveření

            validationInfo = new ValidationInfo { ElementName = "Address", ValidationType = "Address", Summary = "ADRESA", Required= false, Constraints= "C0394"};
            vr = CheckConstraints(null, new ParentInfo(value, null), document, validationInfo, parentPath);
            if (vr != null)
                vRes.Errors.AddRange(vr.Errors);

            // Neužitou skupinu není potřeba prohledávat
            if (!isUsed)
                return vRes;
           
            validationInfo = ValidationInfoDictionary["/Consignment/LocationOfGoods/Address/streetAndNumber"];
            vr = value.Consignment_LocationOfGoods_Address_streetAndNumber.Validate(new ParentInfo(value, null), document, validationInfo, newParentPath);
            if (!vr.IsValid)
                vRes.Errors.AddRange(vr.Errors);
            validationInfo = ValidationInfoDictionary["/Consignment/LocationOfGoods/Address/postcode"];
            vr = value.Consignment_LocationOfGoods_Address_postcode.Validate(new ParentInfo(value, null), document, validationInfo, newParentPath);
            if (!vr.IsValid)
                vRes.Errors.AddRange(vr.Errors);
            validationInfo = ValidationInfoDictionary["/Consignment/LocationOfGoods/Address/city"];
            vr = value.Consignment_LocationOfGoods_Address_city.Validate(new ParentInfo(value, null), document, validationInfo, newParentPath);
            if (!vr.IsValid)
                vRes.Errors.AddRange(vr.Errors);
            validationInfo = ValidationInfoDictionary["/Consignment/LocationOfGoods/Address/country"];
            vr = value.Consignment_LocationOfGoods_Address_country.Validate(new ParentInfo(value, null), document, validationInfo, newParentPath);
            if (!vr.IsValid)
                vRes.Errors.AddRange(vr.Errors);

            return vRes;
        }
        
        /// <summary>
        /// Any one of the four address fields non-empty marks the group used.
        /// </summary>
        public static bool ValidateConsignment_LocationOfGoods_AddressIsUsed(this TcpP value)
        {
            return
                (!string.IsNullOrEmpty(value.Consignment_LocationOfGoods_Address_streetAndNumber)) ||
                (!string.IsNullOrEmpty(value.Consignment_LocationOfGoods_Address_postcode)) ||
                (!string.IsNullOrEmpty(value.Consignment_LocationOfGoods_Address_city)) ||
                (!string.IsNullOrEmpty(value.Consignment_LocationOfGoods_Address_country))
                ;
        }

        /// <summary>
        /// houseNumber is optional with rule C0382; postcode and country are required, and country
        /// uses codelist ZEMPSC instead of the ZEME9 of the plain address.
        /// </summary>
        public static ValidationResult ValidateConsignment_LocationOfGoods_PostcodeAddress(this TcpP value, ParentInfo parent, TcpP document, string elementName, string parentPath)
        {
            ValidationResult vRes = new ValidationResult();
            bool isUsed = value.ValidateConsignment_LocationOfGoods_PostcodeAddressIsUsed();

            ValidationResult vr;
            ValidationInfo validationInfo;
            var newParentPath = parentPath + "/" + TransformExtension.ExtractSubstringAfterLastDelimiter(elementName, "_");

            // skupinové oveření

            validationInfo = new ValidationInfo { ElementName = "PostcodeAddress", ValidationType = "PostcodeAddress", Summary = "PSČ ADRESA", Required= false, Constraints= "C0394"};
            vr = CheckConstraints(null, new ParentInfo(value, null), document, validationInfo, parentPath);
            if (vr != null)
                vRes.Errors.AddRange(vr.Errors);

            // Neužitou skupinu není potřeba prohledávat
            if (!isUsed)
                return vRes;
           
            validationInfo = ValidationInfoDictionary["/Consignment/LocationOfGoods/PostcodeAddress/houseNumber"];
            vr = value.Consignment_LocationOfGoods_PostcodeAddress_houseNumber.Validate(new ParentInfo(value, null), document, validationInfo, newParentPath);
            if (!vr.IsValid)
                vRes.Errors.AddRange(vr.Errors);
            validationInfo = ValidationInfoDictionary["/Consignment/LocationOfGoods/PostcodeAddress/postcode"];
            vr = value.Consignment_LocationOfGoods_PostcodeAddress_postcode.Validate(new ParentInfo(value, null), document, validationInfo, newParentPath);
            if (!vr.IsValid)
                vRes.Errors.AddRange(vr.Errors);
            validationInfo = ValidationInfoDictionary["/Consignment/LocationOfGoods/PostcodeAddress/country"];
            vr = value.Consignment_LocationOfGoods_PostcodeAddress_country.Validate(new ParentInfo(value, null), document, validationInfo, newParentPath);
            if (!vr.IsValid)
                vRes.Errors.AddRange(vr.Errors);

            return vRes;
        }
        
        /// <summary>
        /// Any of the three fields being non-empty makes the group used.
        /// </summary>
        public static bool ValidateConsignment_LocationOfGoods_PostcodeAddressIsUsed(this TcpP value)
        {
            return
                (!string.IsNullOrEmpty(value.Consignment_LocationOfGoods_PostcodeAddress_houseNumber)) ||
                (!string.IsNullOrEmpty(value.Consignment_LocationOfGoods_PostcodeAddress_postcode)) ||
                (!string.IsNullOrEmpty(value.Consignment_LocationOfGoods_PostcodeAddress_country))
                ;
        }

        public static ValidationResult ValidateConsignment_LocationOfGoods_ContactPerson(this TcpP value, ParentInfo parent, TcpP document, string elementName, string parentPath)
        {
            ValidationResult vRes = new ValidationResult();
            bool isUsed = value.ValidateConsignment_LocationOfGoods_ContactPersonIsUsed();

            ValidationResult vr;
            ValidationInfo validationInfo;
            var newParentPath = parentPath + "/" + TransformExtension.ExtractSubstringAfterLastDelimiter(elementName, "_");

            // skupinové oveření

            validationInfo = new ValidationInfo { ElementName = "ContactPerson", ValidationType = "ContactPerson", Summary = "KONTAKTNÍ OSOBA", Required= false, Constraints= "C0394,G0105"};
            vr = CheckConstraints(null, new ParentInfo(value, null), document, validationInfo, parentPath);
            if (vr != null)
                vRes.Errors.AddRange(vr.Errors);

            // Neužitou skupinu není potřeba prohledávat
            if (!isUsed)
                return vRes;
           
            validationInfo = ValidationInfoDictionary["/Consignment/LocationOfGoods/ContactPerson/name"];
            vr = value.Consignment_LocationOfGoods_ContactPerson_name.Validate(new ParentInfo(value, null), document, validationInfo, newParentPath);
            if (!vr.IsValid)
                vRes.Errors.AddRange(vr.Errors);
            validationInfo = ValidationInfoDictionary["/Consignment/LocationOfGoods/ContactPerson/phoneNumber"];
            vr = value.Consignment_LocationOfGoods_ContactPerson_phoneNumber.Validate(new ParentInfo(value, null), document, validationInfo, newParentPath);
            if (!vr.IsValid)
                vRes.Errors.AddRange(vr.Errors);
            validationInfo = ValidationInfoDictionary["/Consignment/LocationOfGoods/ContactPerson/eMailAddress"];
            vr = value.Consignment_LocationOfGoods_ContactPerson_eMailAddress.Validate(new ParentInfo(value, null), document, validationInfo, newParentPath);
            if (!vr.IsValid)
                vRes.Errors.AddRange(vr.Errors);

            return vRes;
        }
        
        /// <summary>
        /// Any filled contact field makes name and phone mandatory.
        /// </summary>
        public static bool ValidateConsignment_LocationOfGoods_ContactPersonIsUsed(this TcpP value)
        {
            return
                (!string.IsNullOrEmpty(value.Consignment_LocationOfGoods_ContactPerson_name)) ||
                (!string.IsNullOrEmpty(value.Consignment_LocationOfGoods_ContactPerson_phoneNumber)) ||
                (!string.IsNullOrEmpty(value.Consignment_LocationOfGoods_ContactPerson_eMailAddress))
                ;
        }
        /// <summary>
        /// GuaranteeReference list under TemporaryStorage_Guarantee with group rules CN085 and
        /// RN056, run on the whole list before the usage test. Items are indexed from 1 in list
        /// order, and the index advances for skipped items too.
        /// </summary>
        public static ValidationResult ValidateList(this List<GuaranteeReference> value, TcpP parentDataType, ParentInfo parent, TcpP document, string elementName, string parentPath)
        {
            ValidationResult vRes = new ValidationResult();
            bool isUsed = value.ValidateIsUsed();
            ValidationResult vr;

            var newParentPath = parentPath + "/" + TransformExtension.ExtractSubstringAfterLastDelimiter(elementName, "_");

            // skupinové oveření
            var validationInfo = new ValidationInfo { ElementName = "GuaranteeReference", ValidationType = "GuaranteeReference", Summary = "ZNAČKA JISTOTY", Required= false, Constraints = "CN085,RN056"};
            vr = CheckConstraints(value, parent, document, validationInfo, parentPath);
            if (vr != null)
                vRes.Errors.AddRange(vr.Errors);

            // Neužitou skupinu není potřeba prohledávat
            if (!isUsed)
                return vRes;

            int index = 1;
            foreach (var item in value)
            {
                // Items get the list as ParentInfo data with the Guarantee's ParentInfo above it.
                vr = item.Validate(parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, index);
                if (!vr.IsValid)
                    vRes.Errors.AddRange(vr.Errors);
                index++;
            }
            return vRes;
        }
        
        /// <summary>
        /// Validates one guarantee reference; an item with all six fields empty is skipped.
        /// sequenceNumber is required with R0987; GRN is optional with CN037, G0002, GRN and RN318,
        /// and its pattern gives 17 or 24 characters; accessCode carries CN037; amountToBeCovered
        /// is a required decimal with Precision 16 and Scale 2; currency is three letters from
        /// MENAEURO with RN009; amount is optional with CN086.
        /// </summary>
        public static ValidationResult Validate(this GuaranteeReference value, TcpP parentDataType, ParentInfo parent, TcpP document, string elementName, string parentPath, int index)
        {
            ValidationResult vRes = new ValidationResult();

            // Neužitou skupinu není potřeba prohledávat
            if (!value.ValidateIsUsed())
                return vRes;

            ValidationResult vr;
            ValidationInfo validationInfo;
            var newParentPath = parentPath + "/" + TransformExtension.ExtractSubstringAfterLastDelimiter(elementName, "_");

            validationInfo = ValidationInfoDictionary["/TemporaryStorage/Guarantee/GuaranteeReference/sequenceNumber"];
            vr = value.sequenceNumber.Validate(new ParentInfo(value, parent), document, validationInfo, newParentPath, index);
            if (!vr.IsValid)
                vRes.Errors.AddRange(vr.Errors);
            validationInfo = ValidationInfoDictionary["/TemporaryStorage/Guarantee/GuaranteeReference/GRN"];
            vr = value.GRN.Validate(new ParentInfo(value, parent), document, validationInfo, newParentPath, index);
            if (!vr.IsValid)
                vRes.Errors.AddRange(vr.Errors);
            validationInfo = ValidationInfoDictionary["/TemporaryStorage/Guarantee/GuaranteeReference/accessCode"];
            vr = value.accessCode.Validate(new ParentInfo(value, parent), document, validationInfo, newParentPath, index);
            if (!vr.IsValid)
                vRes.Errors.AddRange(vr.Errors);
            validationInfo = ValidationInfoDictionary["/TemporaryStorage/Guarantee/GuaranteeReference/amountToBeCovered"];
            // decimal? overload, so ChackNumberFormat also runs here with the entry's Precision
            // and Scale.
            vr = value.amountToBeCovered.Validate(new ParentInfo(value, parent), document, validationInfo, newParentPath, index);
            if (!vr.IsValid)
                vRes.Errors.AddRange(vr.Errors);
            validationInfo = ValidationInfoDictionary["/TemporaryStorage/Guarantee/GuaranteeReference/currency"];
            vr = value.currency.Validate(new ParentInfo(value, parent), document, validationInfo, newParentPath, index);
            if (!vr.IsValid)
                vRes.Errors.AddRange(vr.Errors);
            validationInfo = ValidationInfoDictionary["/TemporaryStorage/Guarantee/GuaranteeReference/amount"];
            vr = value.amount.Validate(new ParentInfo(value, parent), document, validationInfo, newParentPath, index);
            if (!vr.IsValid)
                vRes.Errors.AddRange(vr.Errors);
            return vRes;
        }
        
        public static bool ValidateIsUsed(this List<GuaranteeReference> value)
        {
            foreach (var item in value)
            {
                if (item.ValidateIsUsed())
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Yields false only when all six fields are empty.
        /// </summary>
        public static bool ValidateIsUsed(this GuaranteeReference value)
        {
            return
                (!value.sequenceNumber.HasValue) &&
                (string.IsNullOrEmpty(value.GRN)) &&
                (string.IsNullOrEmpty(value.accessCode)) &&
                (!value.amountToBeCovered.HasValue) &&
                (string.IsNullOrEmpty(value.currency)) &&
                (!value.amount.HasValue)
                ? false
                : true;
        }

        /// <summary>
        /// TemporaryStorage counterpart of the Consignment customs office group, with
        /// ValidationType CustomsOffice_1 and a field entry using codelist CELU_DEP.
        /// </summary>
        public static ValidationResult ValidateTemporaryStorage_LocationOfGoods_CustomsOffice(this TcpP value, ParentInfo parent, TcpP document, string elementName, string parentPath)
        {
            ValidationResult vRes = new ValidationResult();
            bool isUsed = value.ValidateTemporaryStorage_LocationOfGoods_CustomsOfficeIsUsed();

            ValidationResult vr;
            ValidationInfo validationInfo;
            var newParentPath = parentPath + "/" + TransformExtension.ExtractSubstringAfterLastDelimiter(elementName, "_");

            // skupinové oveření

            validationInfo = new ValidationInfo { ElementName = "CustomsOffice", ValidationType = "CustomsOffice_1", Summary = "CELNÍ ÚŘAD", Required= false, Constraints= "C0394"};
            vr = CheckConstraints(null, new ParentInfo(value, null), document, validationInfo, parentPath);
            if (vr != null)
                vRes.Errors.AddRange(vr.Errors);

            // Neužitou skupinu není potřeba prohledávat
            if (!isUsed)
                return vRes;
           
            validationInfo = ValidationInfoDictionary["/TemporaryStorage/LocationOfGoods/CustomsOffice/referenceNumber"];
            vr = value.TemporaryStorage_LocationOfGoods_CustomsOffice_referenceNumber.Validate(new ParentInfo(value, null), document, validationInfo, newParentPath);
            if (!vr.IsValid)
                vRes.Errors.AddRange(vr.Errors);

            return vRes;
        }
        
        public static bool ValidateTemporaryStorage_LocationOfGoods_CustomsOfficeIsUsed(this TcpP value)
        {
            return
                (!string.IsNullOrEmpty(value.TemporaryStorage_LocationOfGoods_CustomsOffice_referenceNumber))
                ;
        }

        /// <summary>
        /// TemporaryStorage counterpart of the GNSS group; same coordinate patterns and rules,
        /// ValidationType values suffixed _1.
        /// </summary>
        public static ValidationResult ValidateTemporaryStorage_LocationOfGoods_GNSS(this TcpP value, ParentInfo parent, TcpP document, string elementName, string parentPath)
        {
            ValidationResult vRes = new ValidationResult();
            bool isUsed = value.ValidateTemporaryStorage_LocationOfGoods_GNSSIsUsed();

            ValidationResult vr;
            ValidationInfo validationInfo;
            var newParentPath = parentPath + "/" + TransformExtension.ExtractSubstringAfterLastDelimiter(elementName, "_");

            // skupinové oveření

            validationInfo = new ValidationInfo { ElementName = "GNSS", ValidationType = "GNSS_1", Summary = "GNSS", Required= false, Constraints= "C0394"};
            vr = CheckConstraints(null, new ParentInfo(value, null), document, validationInfo, parentPath);
            if (vr != null)
                vRes.Errors.AddRange(vr.Errors);

            // Neužitou skupinu není potřeba prohledávat
            if (!isUsed)
                return vRes;
           
            validationInfo = ValidationInfoDictionary["/TemporaryStorage/LocationOfGoods/GNSS/latitude"];
            vr = value.TemporaryStorage_LocationOfGoods_GNSS_latitude.Validate(new ParentInfo(value, null), document, validationInfo, newParentPath);
            if (!vr.IsValid)
                vRes.Errors.AddRange(vr.Errors);
            validationInfo = ValidationInfoDictionary["/TemporaryStorage/LocationOfGoods/GNSS/longitude"];
            vr = value.TemporaryStorage_LocationOfGoods_GNSS_longitude.Validate(new ParentInfo(value, null), document, validationInfo, newParentPath);
            if (!vr.IsValid)
                vRes.Errors.AddRange(vr.Errors);

            return vRes;
        }
        
        public static bool ValidateTemporaryStorage_LocationOfGoods_GNSSIsUsed(this TcpP value)
        {
            return
                (!string.IsNullOrEmpty(value.TemporaryStorage_LocationOfGoods_GNSS_latitude)) ||
                (!string.IsNullOrEmpty(value.TemporaryStorage_LocationOfGoods_GNSS_longitude))
                ;
        }

        /// <summary>
        /// TemporaryStorage counterpart of the economic operator group; identificationNumber again
        /// carries R0850.
        /// </summary>
        public static ValidationResult ValidateTemporaryStorage_LocationOfGoods_EconomicOperator(this TcpP value, ParentInfo parent, TcpP document, string elementName, string parentPath)
        {
            ValidationResult vRes = new ValidationResult();
            bool isUsed = value.ValidateTemporaryStorage_LocationOfGoods_EconomicOperatorIsUsed();

            ValidationResult vr;
            ValidationInfo validationInfo;
            var newParentPath = parentPath + "/" + TransformExtension.ExtractSubstringAfterLastDelimiter(elementName, "_");

            // skupinové oveření

            validationInfo = new ValidationInfo { ElementName = "EconomicOperator", ValidationType = "EconomicOperator_1", Summary = "HOSPODÁŘSKÝ SUBJEKT", Required= false, Constraints= "C0394"};
            vr = CheckConstraints(null, new ParentInfo(value, null), document, validationInfo, parentPath);
            if (vr != null)
                vRes.Errors.AddRange(vr.Errors);

            // Neužitou skupinu není potřeba prohledávat
            if (!isUsed)
                return vRes;
           
            validationInfo = ValidationInfoDictionary["/TemporaryStorage/LocationOfGoods/EconomicOperator/identificationNumber"];
            vr = value.TemporaryStorage_LocationOfGoods_EconomicOperator_identificationNumber.Validate(new ParentInfo(value, null), document, validationInfo, newParentPath);
            if (!vr.IsValid)
                vRes.Errors.AddRange(vr.Errors);

            return vRes;
        }
        
        public static bool ValidateTemporaryStorage_LocationOfGoods_EconomicOperatorIsUsed(this TcpP value)
        {
            return
                (!string.IsNullOrEmpty(value.TemporaryStorage_LocationOfGoods_EconomicOperator_identificationNumber))
                ;
        }

        /// <summary>
        /// TemporaryStorage counterpart of the address group; postcode optional with C0505, the
        /// other three required, country from ZEME9.
        /// </summary>
        public static ValidationResult ValidateTemporaryStorage_LocationOfGoods_Address(this TcpP value, ParentInfo parent, TcpP document, string elementName, string parentPath)
        {
            ValidationResult vRes = new ValidationResult();
            bool isUsed = value.ValidateTemporaryStorage_LocationOfGoods_AddressIsUsed();

            ValidationResult vr;
            ValidationInfo validationInfo;
            var newParentPath = parentPath + "/" + TransformExtension.ExtractSubstringAfterLastDelimiter(elementName, "_");

            // skupinové oveření

            validationInfo = new ValidationInfo { ElementName = "Address", ValidationType = "Address_1", Summary = "ADRESA", Required= false, Constraints= "C0394"};
            vr = CheckConstraints(null, new ParentInfo(value, null), document, validationInfo, parentPath);
            if (vr != null)
                vRes.Errors.AddRange(vr.Errors);

            // Neužitou skupinu není potřeba prohledávat
            if (!isUsed)
                return vRes;
           
            validationInfo = ValidationInfoDictionary["/TemporaryStorage/LocationOfGoods/Address/streetAndNumber"];
            vr = value.TemporaryStorage_LocationOfGoods_Address_streetAndNumber.Validate(new ParentInfo(value, null), document, validationInfo, newParentPath);
            if (!vr.IsValid)
                vRes.Errors.AddRange(vr.Errors);
            validationInfo = ValidationInfoDictionary["/TemporaryStorage/LocationOfGoods/Address/postcode"];
            vr = value.TemporaryStorage_LocationOfGoods_Address_postcode.Validate(new ParentInfo(value, null), document, validationInfo, newParentPath);
            if (!vr.IsValid)
                vRes.Errors.AddRange(vr.Errors);
            validationInfo = ValidationInfoDictionary["/TemporaryStorage/LocationOfGoods/Address/city"];
            vr = value.TemporaryStorage_LocationOfGoods_Address_city.Validate(new ParentInfo(value, null), document, validationInfo, newParentPath);
            if (!vr.IsValid)
                vRes.Errors.AddRange(vr.Errors);
            validationInfo = ValidationInfoDictionary["/TemporaryStorage/LocationOfGoods/Address/country"];
            vr = value.TemporaryStorage_LocationOfGoods_Address_country.Validate(new ParentInfo(value, null), document, validationInfo, newParentPath);
            if (!vr.IsValid)
                vRes.Errors.AddRange(vr.Errors);

            return vRes;
        }
        
        public static bool ValidateTemporaryStorage_LocationOfGoods_AddressIsUsed(this TcpP value)
        {
            return
                (!string.IsNullOrEmpty(value.TemporaryStorage_LocationOfGoods_Address_streetAndNumber)) ||
                (!string.IsNullOrEmpty(value.TemporaryStorage_LocationOfGoods_Address_postcode)) ||
                (!string.IsNullOrEmpty(value.TemporaryStorage_LocationOfGoods_Address_city)) ||
                (!string.IsNullOrEmpty(value.TemporaryStorage_LocationOfGoods_Address_country))
                ;
        }

        /// <summary>
        /// TemporaryStorage counterpart of the postcode address; houseNumber optional with C0382,
        /// country from ZEMPSC.
        /// </summary>
        public static ValidationResult ValidateTemporaryStorage_LocationOfGoods_PostcodeAddress(this TcpP value, ParentInfo parent, TcpP document, string elementName, string parentPath)
        {
            ValidationResult vRes = new ValidationResult();
            bool isUsed = value.ValidateTemporaryStorage_LocationOfGoods_PostcodeAddressIsUsed();

            ValidationResult vr;
            ValidationInfo validationInfo;
            var newParentPath = parentPath + "/" + TransformExtension.ExtractSubstringAfterLastDelimiter(elementName, "_");

            // skupinové oveření

            validationInfo = new ValidationInfo { ElementName = "PostcodeAddress", ValidationType = "PostcodeAddress_1", Summary = "PSČ ADRESA", Required= false, Constraints= "C0394"};
            vr = CheckConstraints(null, new ParentInfo(value, null), document, validationInfo, parentPath);
            if (vr != null)
                vRes.Errors.AddRange(vr.Errors);

            // Neužitou skupinu není potřeba prohledávat
            if (!isUsed)
                return vRes;
           
            validationInfo = ValidationInfoDictionary["/TemporaryStorage/LocationOfGoods/PostcodeAddress/houseNumber"];
            vr = value.TemporaryStorage_LocationOfGoods_PostcodeAddress_houseNumber.Validate(new ParentInfo(value, null), document, validationInfo, newParentPath);
            if (!vr.IsValid)
                vRes.Errors.AddRange(vr.Errors);
            validationInfo = ValidationInfoDictionary["/TemporaryStorage/LocationOfGoods/PostcodeAddress/postcode"];
            vr = value.TemporaryStorage_LocationOfGoods_PostcodeAddress_postcode.Validate(new ParentInfo(value, null), document, validationInfo, newParentPath);
            if (!vr.IsValid)
                vRes.Errors.AddRange(vr.Errors);
            validationInfo = ValidationInfoDictionary["/TemporaryStorage/LocationOfGoods/PostcodeAddress/country"];
            vr = value.TemporaryStorage_LocationOfGoods_PostcodeAddress_country.Validate(new ParentInfo(value, null), document, validationInfo, newParentPath);
            if (!vr.IsValid)
                vRes.Errors.AddRange(vr.Errors);

            return vRes;
        }
        
        public static bool ValidateTemporaryStorage_LocationOfGoods_PostcodeAddressIsUsed(this TcpP value)
        {
            return
                (!string.IsNullOrEmpty(value.TemporaryStorage_LocationOfGoods_PostcodeAddress_houseNumber)) ||
                (!string.IsNullOrEmpty(value.TemporaryStorage_LocationOfGoods_PostcodeAddress_postcode)) ||
                (!string.IsNullOrEmpty(value.TemporaryStorage_LocationOfGoods_PostcodeAddress_country))
                ;
        }

        /// <summary>
        /// TemporaryStorage counterpart of the contact person group, with the same group rules
        /// C0394 and G0105 and the same email pattern.
        /// </summary>
        public static ValidationResult ValidateTemporaryStorage_LocationOfGoods_ContactPerson(this TcpP value, ParentInfo parent, TcpP document, string elementName, string parentPath)
        {
            ValidationResult vRes = new ValidationResult();
            bool isUsed = value.ValidateTemporaryStorage_LocationOfGoods_ContactPersonIsUsed();

            ValidationResult vr;
            ValidationInfo validationInfo;
            var newParentPath = parentPath + "/" + TransformExtension.ExtractSubstringAfterLastDelimiter(elementName, "_");

            // skupinové oveření

            validationInfo = new ValidationInfo { ElementName = "ContactPerson", ValidationType = "ContactPerson_1", Summary = "KONTAKTNÍ OSOBA", Required= false, Constraints= "C0394,G0105"};
            vr = CheckConstraints(null, new ParentInfo(value, null), document, validationInfo, parentPath);
            if (vr != null)
                vRes.Errors.AddRange(vr.Errors);

            // Neužitou skupinu není potřeba prohledávat
            if (!isUsed)
                return vRes;
           
            validationInfo = ValidationInfoDictionary["/TemporaryStorage/LocationOfGoods/ContactPerson/name"];
            vr = value.TemporaryStorage_LocationOfGoods_ContactPerson_name.Validate(new ParentInfo(value, null), document, validationInfo, newParentPath);
            if (!vr.IsValid)
                vRes.Errors.AddRange(vr.Errors);
            validationInfo = ValidationInfoDictionary["/TemporaryStorage/LocationOfGoods/ContactPerson/phoneNumber"];
            vr = value.TemporaryStorage_LocationOfGoods_ContactPerson_phoneNumber.Validate(new ParentInfo(value, null), document, validationInfo, newParentPath);
            if (!vr.IsValid)
                vRes.Errors.AddRange(vr.Errors);
            validationInfo = ValidationInfoDictionary["/TemporaryStorage/LocationOfGoods/ContactPerson/eMailAddress"];
            vr = value.TemporaryStorage_LocationOfGoods_ContactPerson_eMailAddress.Validate(new ParentInfo(value, null), document, validationInfo, newParentPath);
            if (!vr.IsValid)
                vRes.Errors.AddRange(vr.Errors);

            return vRes;
        }
        
        public static bool ValidateTemporaryStorage_LocationOfGoods_ContactPersonIsUsed(this TcpP value)
        {
            return
                (!string.IsNullOrEmpty(value.TemporaryStorage_LocationOfGoods_ContactPerson_name)) ||
                (!string.IsNullOrEmpty(value.TemporaryStorage_LocationOfGoods_ContactPerson_phoneNumber)) ||
                (!string.IsNullOrEmpty(value.TemporaryStorage_LocationOfGoods_ContactPerson_eMailAddress))
                ;
        }

        /// <summary>
        /// Field check for strings. A null or empty value fails at once when Required, giving one
        /// failure and skipping range, codelist and rules. An empty optional value is not
        /// short-circuited: it still passes through ChackRange, the codelist check when the entry
        /// names one, and its rule codes, so those checks receive empty input.
        /// </summary>
        public static ValidationResult Validate(this string value, ParentInfo parentData, TcpP document, ValidationInfo validationInfo, string parentPath, int? parentIndex = null)
        {
            ValidationResult vRes = new ValidationResult();

            // IsNullOrEmpty, not IsNullOrWhiteSpace: a value of " " counts as present here and
            // moves on to the range and rule checks.
            if (string.IsNullOrEmpty(value) && validationInfo.Required)
            {
                vRes.Errors.Add(new ValidationFailure
                {
                    ElementName = validationInfo.ElementName,
                    ParentPath = parentPath + ( parentIndex == null ? "" : $"[{parentIndex}]" ),
                    ErrorMessage = $"Hodnota <b>{validationInfo.Summary}</b> musí být vyplněna",
                    Severity = ValidationSeverity.Error
                });
                return vRes;
            }
            
            ValidationResult vr;
            // ChackRange gets the whole entry, from which it reads Range; failures are merged only
            // when invalid.
            vr = value.ChackRange(validationInfo, parentPath, parentIndex);
            if (!vr.IsValid)
                vRes.Errors.AddRange(vr.Errors);

            // The codelist step runs only for entries naming a non-empty Codelist, and it looks
            // values up in the static Codelists.
            if (validationInfo.Codelist != null && validationInfo.Codelist.Length > 0)
            {
                vr = value.CheckIsInCodelist(validationInfo, parentPath, parentIndex, Codelists);
                if (!vr.IsValid)
                    vRes.Errors.AddRange(vr.Errors);
            }

            // Rules run last and regardless of earlier range or codelist failures, so one value
            // can collect several failures.
            vr = CheckConstraints(value, parentData, document, validationInfo, parentPath, parentIndex);
            if (vr != null)
                vRes.Errors.AddRange(vr.Errors);

            return vRes;
        }
        /// <summary>
        /// Same order as the string overload. An optional missing number skips the codelist step,
        /// since that needs HasValue, but still reaches ChackRange and its rules with null.
        /// </summary>
        public static ValidationResult Validate(this int? value, ParentInfo parentData, TcpP document, ValidationInfo validationInfo, string parentPath, int? parentIndex = null)
        {
            ValidationResult vRes = new ValidationResult();

            if (!value.HasValue && validationInfo.Required)
            {
                vRes.Errors.Add(new ValidationFailure
                {
                    ElementName = validationInfo.ElementName,
                    ParentPath = parentPath + ( parentIndex == null ? "" : $"[{parentIndex}]" ),
                    ErrorMessage = $"Hodnota <b>{validationInfo.Summary}</b> musí být vyplněna",
                    Severity = ValidationSeverity.Error
                });
                return vRes;
            }
            
            ValidationResult vr;
            vr = value.ChackRange(validationInfo, parentPath, parentIndex);
            if (!vr.IsValid)
                vRes.Errors.AddRange(vr.Errors);

            if (value.HasValue && validationInfo.Codelist != null && validationInfo.Codelist.Length > 0)
            {
                vr = value.Value.ToString().CheckIsInCodelist(validationInfo, parentPath, parentIndex, Codelists);
                if (!vr.IsValid)
                    vRes.Errors.AddRange(vr.Errors);
            }

            // The (object) cast boxes the nullable: null when empty, otherwise a boxed int, which
            // is what rule methods receive as value.
            vr = CheckConstraints((object)value, parentData, document, validationInfo, parentPath, parentIndex);
            if (vr != null)
                vRes.Errors.AddRange(vr.Errors);

            return vRes;
        }
        /// <summary>
        /// Required check, range, then rules; this overload has no codelist step.
        /// </summary>
        public static ValidationResult Validate(this long? value, ParentInfo parentData, TcpP document, ValidationInfo validationInfo, string parentPath, int? parentIndex = null)
        {
            ValidationResult vRes = new ValidationResult();

            if (!value.HasValue && validationInfo.Required)
            {
                vRes.Errors.Add(new ValidationFailure
                {
                    ElementName = validationInfo.ElementName,
                    ParentPath = parentPath + ( parentIndex == null ? "" : $"[{parentIndex}]" ),
                    ErrorMessage = $"Hodnota <b>{validationInfo.Summary}</b> musí být vyplněna",
                    Severity = ValidationSeverity.Error
                });
                return vRes;
            }
            
            ValidationResult vr;
            vr = value.ChackRange(validationInfo, parentPath, parentIndex);
            if (!vr.IsValid)
                vRes.Errors.AddRange(vr.Errors);

            vr = CheckConstraints((object)value, parentData, document, validationInfo, parentPath, parentIndex);
            if (vr != null)
                vRes.Errors.AddRange(vr.Errors);

            return vRes;
        }
        /// <summary>
        /// Adds ChackNumberFormat between the range check and the rules; it receives the entry
        /// carrying Precision and Scale, which are 16 and 2 for the guarantee amounts.
        /// </summary>
        public static ValidationResult Validate(this decimal? value, ParentInfo parentData, TcpP document, ValidationInfo validationInfo, string parentPath, int? parentIndex = null)
        {
            ValidationResult vRes = new ValidationResult();

            if (!value.HasValue && validationInfo.Required)
            {
                vRes.Errors.Add(new ValidationFailure
                {
                    ElementName = validationInfo.ElementName,
                    ParentPath = parentPath + ( parentIndex == null ? "" : $"[{parentIndex}]" ),
                    ErrorMessage = $"Hodnota <b>{validationInfo.Summary}</b> musí být vyplněna",
                    Severity = ValidationSeverity.Error
                });
                return vRes;
            }
            
            ValidationResult vr;
            vr = value.ChackRange(validationInfo, parentPath, parentIndex);
            if (!vr.IsValid)
                vRes.Errors.AddRange(vr.Errors);

            vr = value.ChackNumberFormat(validationInfo, parentPath, parentIndex);
            if (!vr.IsValid)
                vRes.Errors.AddRange(vr.Errors);

            vr = CheckConstraints((object)value, parentData, document, validationInfo, parentPath, parentIndex);
            if (vr != null)
                vRes.Errors.AddRange(vr.Errors);

            return vRes;
        }
        /// <summary>
        /// Only the required check and the rules; the entry's Range is not read by this overload.
        /// </summary>
        public static ValidationResult Validate(this bool? value, ParentInfo parentData, TcpP document, ValidationInfo validationInfo, string parentPath, int? parentIndex = null)
        {
            ValidationResult vRes = new ValidationResult();

            if (!value.HasValue && validationInfo.Required)
            {
                vRes.Errors.Add(new ValidationFailure
                {
                    ElementName = validationInfo.ElementName,
                    ParentPath = parentPath + ( parentIndex == null ? "" : $"[{parentIndex}]" ),
                    ErrorMessage = $"Hodnota <b>{validationInfo.Summary}</b> musí být vyplněna",
                    Severity = ValidationSeverity.Error
                });
                return vRes;
            }
            
            ValidationResult vr;
            vr = CheckConstraints((object)value, parentData, document, validationInfo, parentPath, parentIndex);
            if (vr != null)
                vRes.Errors.AddRange(vr.Errors);

            return vRes;
        }
        /// <summary>
        /// Only the required check and the rules; a present value reaches rules such as RN082 as a
        /// boxed DateTime.
        /// </summary>
        public static ValidationResult Validate(this DateTime? value, ParentInfo parentData, TcpP document, ValidationInfo validationInfo, string parentPath, int? parentIndex = null)
        {
            ValidationResult vRes = new ValidationResult();

            if (!value.HasValue && validationInfo.Required)
            {
                vRes.Errors.Add(new ValidationFailure
                {
                    ElementName = validationInfo.ElementName,
                    ParentPath = parentPath + ( parentIndex == null ? "" : $"[{parentIndex}]" ),
                    ErrorMessage = $"Hodnota <b>{validationInfo.Summary}</b> musí být vyplněna",
                    Severity = ValidationSeverity.Error
                });
                return vRes;
            }
            
            ValidationResult vr;
            vr = CheckConstraints((object)value, parentData, document, validationInfo, parentPath, parentIndex);
            if (vr != null)
                vRes.Errors.AddRange(vr.Errors);

            return vRes;
        }

        /// <summary>
        /// Per-field settings keyed by slash paths without the TcpP root, looked up by exact key in
        /// the group methods above. ValidationType gets suffixes _1 to _4 where the same element
        /// appears under several groups. Constraints are comma-separated codes for
        /// CheckConstraints, Codelist names feed CheckIsInCodelist, Range feeds ChackRange, and
        /// Precision and Scale feed ChackNumberFormat. MRN's pattern, for example, allows 2 digits,
        /// 2 capitals, 13 capitals or digits, then a digit or F: 18 characters. As a public static
        /// field, any change affects every later run.
        /// </summary>
        public static Dictionary<string,ValidationInfo> ValidationInfoDictionary = new Dictionary<string,ValidationInfo>
        {
            {"/TransitOperation/MRN", new ValidationInfo { ElementName="MRN", ValidationType="MRN", Summary="MRN", Required=true, Range=(-1m, 18m), DataType="string", ValidationFormat="xs:string", RegEx="^[0-9]{2}[A-Z]{2}[A-Z0-9]{13}[0-9F]$", Constraints="G0002,R0028,RN002"} },
            {"/TransitOperation/arrivalNotificationDateAndTime", new ValidationInfo { ElementName="arrivalNotificationDateAndTime", ValidationType="arrivalNotificationDateAndTime", Summary="Datum a čas oznámení o příjezdu", Required=true, Range=(-1m, -1m), DataType="DateTime", ValidationFormat="xs:dateTime", Constraints="G0002,RN082"} },
            {"/TransitOperation/simplifiedProcedure", new ValidationInfo { ElementName="simplifiedProcedure", ValidationType="simplifiedProcedure", Summary="Zjednodušený postup", Required=true, Range=(-1m, -1m), DataType="bool", ValidationFormat="xs:boolean"} },
            {"/Authorisation/sequenceNumber", new ValidationInfo { ElementName="sequenceNumber", ValidationType="sequenceNumber", Summary="Pořadové číslo", Required=true, Range=(1m, 99999m), DataType="int", ValidationFormat="xs:unsignedInt", Constraints="R0987"} },
            {"/Authorisation/type", new ValidationInfo { ElementName="type", ValidationType="type", Summary="Druh", Required=true, Range=(1m, 4m), DataType="string", ValidationFormat="xs:token", Codelist="DOKTYPCUU", Constraints="G0117,RN024"} },
            {"/Authorisation/referenceNumber", new ValidationInfo { ElementName="referenceNumber", ValidationType="referenceNumber", Summary="Referenční číslo", Required=true, Range=(1m, 35m), DataType="string", ValidationFormat="xs:token", RegEx="^\\P{Z}(.*\\P{Z})?$", Constraints="G0033,RN081"} },
            {"/CustomsOfficeOfDestinationActual/referenceNumber", new ValidationInfo { ElementName="referenceNumber", ValidationType="referenceNumber_1", Summary="Referenční číslo", Required=true, Range=(-1m, 8m), DataType="string", ValidationFormat="xs:token", RegEx="^[A-Z]{2}[A-Z0-9]{6}$", Codelist="CELU_DES"} },
            {"/TraderAtDestination/identificationNumber", new ValidationInfo { ElementName="identificationNumber", ValidationType="identificationNumber", Summary="Identifikační číslo", Required=true, Range=(1m, 17m), DataType="string", ValidationFormat="xs:token", Constraints="R0850"} },
            {"/TraderAtDestination/communicationLanguageAtDestination", new ValidationInfo { ElementName="communicationLanguageAtDestination", ValidationType="communicationLanguageAtDestination", Summary="Komunikační jazyk v zemi určení", Required=false, Range=(-1m, 2m), DataType="string", ValidationFormat="xs:token", RegEx="^[A-Za-z]{2}$", Codelist="JAZYKCS", Constraints="G0100"} },
            {"/Consignment/modeOfTransportAtDestination", new ValidationInfo { ElementName="modeOfTransportAtDestination", ValidationType="modeOfTransportAtDestination", Summary="Druh dopravy v místě určení", Required=true, Range=(0m, 9m), DataType="int", ValidationFormat="xs:unsignedByte", Codelist="DRUDO2_T"} },
            {"/Consignment/LocationOfGoods/typeOfLocation", new ValidationInfo { ElementName="typeOfLocation", ValidationType="typeOfLocation", Summary="Typ umístění", Required=true, Range=(-1m, 1m), DataType="string", ValidationFormat="xs:token", RegEx="^[A-Za-z]$", Codelist="TYPUMIST", Constraints="RN022"} },
            {"/Consignment/LocationOfGoods/qualifierOfIdentification", new ValidationInfo { ElementName="qualifierOfIdentification", ValidationType="qualifierOfIdentification", Summary="Kvalifikátor identifikace", Required=true, Range=(-1m, 1m), DataType="string", ValidationFormat="xs:token", RegEx="^[A-Za-z]$", Codelist="KVIDEN", Constraints="G0500,RN020"} },
            {"/Consignment/LocationOfGoods/authorisationNumber", new ValidationInfo { ElementName="authorisationNumber", ValidationType="authorisationNumber", Summary="Číslo povolení", Required=false, Range=(1m, 35m), DataType="string", ValidationFormat="xs:token", Constraints="C0394"} },
            {"/Consignment/LocationOfGoods/additionalIdentifier", new ValidationInfo { ElementName="additionalIdentifier", ValidationType="additionalIdentifier", Summary="Další identifikátor", Required=false, Range=(1m, 4m), DataType="string", ValidationFormat="xs:token", Constraints="C0671"} },
            {"/Consignment/LocationOfGoods/UNLocode", new ValidationInfo { ElementName="UNLocode", ValidationType="UNLocode", Summary="Kód UN/LOCODE", Required=false, Range=(1m, 17m), DataType="string", ValidationFormat="xs:token", Codelist="UNLOCEXT", Constraints="C0394"} },
            {"/Consignment/LocationOfGoods/CustomsOffice/referenceNumber", new ValidationInfo { ElementName="referenceNumber", ValidationType="referenceNumber_2", Summary="Referenční číslo", Required=true, Range=(-1m, 8m), DataType="string", ValidationFormat="xs:token", RegEx="^[A-Z]{2}[A-Z0-9]{6}$", Codelist="CELU_DES"} },
            {"/Consignment/LocationOfGoods/GNSS/latitude", new ValidationInfo { ElementName="latitude", ValidationType="latitude", Summary="Zeměpisná šířka", Required=true, Range=(0m, 17m), DataType="string", ValidationFormat="xs:token", RegEx="^[+-]?([0-8]?[0-9]\\.[0-9]{5,7}|90.000000?0?)$", Constraints="G0002,G0014"} },
            {"/Consignment/LocationOfGoods/GNSS/longitude", new ValidationInfo { ElementName="longitude", ValidationType="longitude", Summary="Zeměpisná délka", Required=true, Range=(0m, 17m), DataType="string", ValidationFormat="xs:token", RegEx="^[+-]?((0?[0-9]?|1[0-7])[0-9]\\.[0-9]{5,7}|180.000000?0?)$", Constraints="G0002,G0014"} },
            {"/Consignment/LocationOfGoods/EconomicOperator/identificationNumber", new ValidationInfo { ElementName="identificationNumber", ValidationType="identificationNumber_1", Summary="Identifikační číslo", Required=true, Range=(1m, 17m), DataType="string", ValidationFormat="xs:token", Constraints="R0850"} },
            {"/Consignment/LocationOfGoods/Address/streetAndNumber", new ValidationInfo { ElementName="streetAndNumber", ValidationType="streetAndNumber", Summary="Ulice a číslo", Required=true, Range=(1m, 70m), DataType="string", ValidationFormat="xs:token" } },
            {"/Consignment/LocationOfGoods/Address/postcode", new ValidationInfo { ElementName="postcode", ValidationType="postcode", Summary="PSČ", Required=false, Range=(1m, 17m), DataType="string", ValidationFormat="xs:token", Constraints="C0505"} },
            {"/Consignment/LocationOfGoods/Address/city", new ValidationInfo { ElementName="city", ValidationType="city", Summary="Město", Required=true, Range=(1m, 35m), DataType="string", ValidationFormat="xs:token" } },
            {"/Consignment/LocationOfGoods/Address/country", new ValidationInfo { ElementName="country", ValidationType="country", Summary="Země", Required=true, Range=(-1m, 2m), DataType="string", ValidationFormat="xs:token", RegEx="^[A-Z]{2}$", Codelist="ZEME9"} },
            {"/Consignment/LocationOfGoods/PostcodeAddress/houseNumber", new ValidationInfo { ElementName="houseNumber", ValidationType="houseNumber", Summary="Číslo domu", Required=false, Range=(1m, 17m), DataType="string", ValidationFormat="xs:token", Constraints="C0382"} },
            {"/Consignment/LocationOfGoods/PostcodeAddress/postcode", new ValidationInfo { ElementName="postcode", ValidationType="postcode_1", Summary="PSČ", Required=true, Range=(1m, 17m), DataType="string", ValidationFormat="xs:token" } },
            {"/Consignment/LocationOfGoods/PostcodeAddress/country", new ValidationInfo { ElementName="country", ValidationType="country_1", Summary="Země", Required=true, Range=(-1m, 2m), DataType="string", ValidationFormat="xs:token", RegEx="^[A-Z]{2}$", Codelist="ZEMPSC"} },
            {"/Consignment/LocationOfGoods/ContactPerson/name", new ValidationInfo { ElementName="name", ValidationType="name", Summary="Jméno", Required=true, Range=(1m, 70m), DataType="string", ValidationFormat="xs:token" } },
            {"/Consignment/LocationOfGoods/ContactPerson/phoneNumber", new ValidationInfo { ElementName="phoneNumber", ValidationType="phoneNumber", Summary="Telefon", Required=true, Range=(1m, 35m), DataType="string", ValidationFormat="xs:token" } },
            {"/Consignment/LocationOfGoods/ContactPerson/eMailAddress", new ValidationInfo { ElementName="eMailAddress", ValidationType="eMailAddress", Summary="E-mail", Required=false, Range=(0m, 256m), DataType="string", ValidationFormat="xs:string", RegEx="^[^@]+@[^\\.]+\\..+$", Constraints="G0002"} },
            {"/Consignment/PreviousENS/sequenceNumber", new ValidationInfo { ElementName="sequenceNumber", ValidationType="sequenceNumber_1", Summary="Pořadové číslo", Required=true, Range=(1m, 99999m), DataType="int", ValidationFormat="xs:unsignedInt" } },
            {"/Consignment/PreviousENS/type", new ValidationInfo { ElementName="type", ValidationType="type_1", Summary="Druh", Required=true, Range=(-1m, 4m), DataType="string", ValidationFormat="xs:token", Codelist="DOKPRE3_T", Constraints="RN078"} },
            {"/Consignment/PreviousENS/referenceNumber", new ValidationInfo { ElementName="referenceNumber", ValidationType="referenceNumber_3", Summary="Referenční číslo", Required=true, Range=(1m, 70m), DataType="string", ValidationFormat="xs:token", Constraints="RN071"} },
            {"/Consignment/PreviousENS/transportDocumentReferenceNumber", new ValidationInfo { ElementName="transportDocumentReferenceNumber", ValidationType="transportDocumentReferenceNumber", Summary="Referenční číslo přepravního dokladu", Required=false, Range=(1m, 70m), DataType="string", ValidationFormat="xs:token", Constraints="RN074"} },
            {"/Consignment/PreviousENS/houseConsignmentSequenceNumber", new ValidationInfo { ElementName="houseConsignmentSequenceNumber", ValidationType="houseConsignmentSequenceNumber", Summary="Pořadové číslo zásilky", Required=false, Range=(1m, 99999m), DataType="int", ValidationFormat="xs:unsignedInt", Constraints="RN074"} },
            {"/Consignment/PreviousENS/goodsItemNumber", new ValidationInfo { ElementName="goodsItemNumber", ValidationType="goodsItemNumber", Summary="Číslo zbožové položky", Required=false, Range=(1m, 99999m), DataType="int", ValidationFormat="xs:unsignedInt", Constraints="CN045"} },
            {"/TemporaryStorage/Guarantee/guaranteeType", new ValidationInfo { ElementName="guaranteeType", ValidationType="guaranteeType", Summary="Druh jistoty", Required=true, Range=(1m, 4m), DataType="string", ValidationFormat="xs:string", Codelist="JISTOTA", Constraints="RN028,RN035"} },
            {"/TemporaryStorage/Guarantee/otherGuaranteeReference", new ValidationInfo { ElementName="otherGuaranteeReference", ValidationType="otherGuaranteeReference", Summary="Značka jiné jistoty", Required=false, Range=(1m, 35m), DataType="string", ValidationFormat="xs:token", Constraints="CN130,RN055"} },
            {"/TemporaryStorage/Guarantee/GuaranteeReference/sequenceNumber", new ValidationInfo { ElementName="sequenceNumber", ValidationType="sequenceNumber_2", Summary="Pořadové číslo", Required=true, Range=(1m, 99999m), DataType="int", ValidationFormat="xs:unsignedInt", Constraints="R0987"} },
            {"/TemporaryStorage/Guarantee/GuaranteeReference/GRN", new ValidationInfo { ElementName="GRN", ValidationType="GRN", Summary="Referenční číslo jistoty (GRN)", Required=false, Range=(1m, 24m), DataType="string", ValidationFormat="xs:token", RegEx="^[0-9]{2}[A-Z]{2}[A-Z0-9]{12}[0-9]([A-Z0-9]{7})?$", Constraints="CN037,G0002,GRN,RN318"} },
            {"/TemporaryStorage/Guarantee/GuaranteeReference/accessCode", new ValidationInfo { ElementName="accessCode", ValidationType="accessCode", Summary="Přístupový kód", Required=false, Range=(1m, 4m), DataType="string", ValidationFormat="xs:token", Constraints="CN037" } },
            {"/TemporaryStorage/Guarantee/GuaranteeReference/amountToBeCovered", new ValidationInfo { ElementName="amountToBeCovered", ValidationType="amountToBeCovered", Summary="Částka, která má být zajištěna", Required=true, Range=(0.01m, 99999999999999.99m), Precision=16, Scale=2, DataType="decimal", ValidationFormat="xs:decimal", RegEx="^[0-9\\-\\+\\.]+$" } },
            {"/TemporaryStorage/Guarantee/GuaranteeReference/currency", new ValidationInfo { ElementName="currency", ValidationType="currency", Summary="Měna", Required=true, Range=(-1m, 3m), DataType="string", ValidationFormat="xs:token", RegEx="^[A-Za-z]{3}$", Codelist="MENAEURO", Constraints="RN009"} },
            {"/TemporaryStorage/Guarantee/GuaranteeReference/amount", new ValidationInfo { ElementName="amount", ValidationType="amount", Summary="Hodnota záručního dokladu", Required=false, Range=(0.01m, 99999999999999.99m), Precision=16, Scale=2, DataType="decimal", ValidationFormat="xs:decimal", RegEx="^[0-9\\-\\+\\.]+$", Constraints="CN086"} },
            {"/TemporaryStorage/LocationOfGoods/typeOfLocation", new ValidationInfo { ElementName="typeOfLocation", ValidationType="typeOfLocation_1", Summary="Typ umístění", Required=true, Range=(-1m, 1m), DataType="string", ValidationFormat="xs:token", RegEx="^[A-Za-z]$", Codelist="TYPUMIST" } },
            {"/TemporaryStorage/LocationOfGoods/qualifierOfIdentification", new ValidationInfo { ElementName="qualifierOfIdentification", ValidationType="qualifierOfIdentification_1", Summary="Kvalifikátor identifikace", Required=true, Range=(-1m, 1m), DataType="string", ValidationFormat="xs:token", RegEx="^[A-Za-z]$", Codelist="KVIDEN", Constraints="G0500,RN053,RN057"} },
            {"/TemporaryStorage/LocationOfGoods/authorisationNumber", new ValidationInfo { ElementName="authorisationNumber", ValidationType="authorisationNumber_1", Summary="Číslo povolení", Required=false, Range=(6m, 35m), DataType="string", ValidationFormat="xs:token", Constraints="C0394,RN027,RN029"} },
            {"/TemporaryStorage/LocationOfGoods/additionalIdentifier", new ValidationInfo { ElementName="additionalIdentifier", ValidationType="additionalIdentifier_1", Summary="Další identifikátor", Required=false, Range=(1m, 4m), DataType="string", ValidationFormat="xs:token", Constraints="C0671"} },
            {"/TemporaryStorage/LocationOfGoods/UNLocode", new ValidationInfo { ElementName="UNLocode", ValidationType="UNLocode_1", Summary="Kód UN/LOCODE", Required=false, Range=(1m, 17m), DataType="string", ValidationFormat="xs:token", Codelist="UNLOCEXT", Constraints="C0394"} },
            {"/TemporaryStorage/LocationOfGoods/CustomsOffice/referenceNumber", new ValidationInfo { ElementName="referenceNumber", ValidationType="referenceNumber_4", Summary="Referenční číslo", Required=true, Range=(-1m, 8m), DataType="string", ValidationFormat="xs:token", RegEx="^[A-Z]{2}[A-Z0-9]{6}$", Codelist="CELU_DEP"} },
            {"/TemporaryStorage/LocationOfGoods/GNSS/latitude", new ValidationInfo { ElementName="latitude", ValidationType="latitude_1", Summary="Zeměpisná šířka", Required=true, Range=(0m, 17m), DataType="string", ValidationFormat="xs:token", RegEx="^[+-]?([0-8]?[0-9]\\.[0-9]{5,7}|90.000000?0?)$", Constraints="G0002,G0014"} },
            {"/TemporaryStorage/LocationOfGoods/GNSS/longitude", new ValidationInfo { ElementName="longitude", ValidationType="longitude_1", Summary="Zeměpisná délka", Required=true, Range=(0m, 17m), DataType="string", ValidationFormat="xs:token", RegEx="^[+-]?((0?[0-9]?|1[0-7])[0-9]\\.[0-9]{5,7}|180.000000?0?)$", Constraints="G0002,G0014"} },
            {"/TemporaryStorage/LocationOfGoods/EconomicOperator/identificationNumber", new ValidationInfo { ElementName="identificationNumber", ValidationType="identificationNumber_2", Summary="Identifikační číslo", Required=true, Range=(1m, 17m), DataType="string", ValidationFormat="xs:token", Constraints="R0850"} },
            {"/TemporaryStorage/LocationOfGoods/Address/streetAndNumber", new ValidationInfo { ElementName="streetAndNumber", ValidationType="streetAndNumber_1", Summary="Ulice a číslo", Required=true, Range=(1m, 70m), DataType="string", ValidationFormat="xs:token" } },
            {"/TemporaryStorage/LocationOfGoods/Address/postcode", new ValidationInfo { ElementName="postcode", ValidationType="postcode_2", Summary="PSČ", Required=false, Range=(1m, 17m), DataType="string", ValidationFormat="xs:token", Constraints="C0505"} },
            {"/TemporaryStorage/LocationOfGoods/Address/city", new ValidationInfo { ElementName="city", ValidationType="city_1", Summary="Město", Required=true, Range=(1m, 35m), DataType="string", ValidationFormat="xs:token" } },
            {"/TemporaryStorage/LocationOfGoods/Address/country", new ValidationInfo { ElementName="country", ValidationType="country_2", Summary="Země", Required=true, Range=(-1m, 2m), DataType="string", ValidationFormat="xs:token", RegEx="^[A-Z]{2}$", Codelist="ZEME9"} },
            {"/TemporaryStorage/LocationOfGoods/PostcodeAddress/houseNumber", new ValidationInfo { ElementName="houseNumber", ValidationType="houseNumber_1", Summary="Číslo domu", Required=false, Range=(1m, 17m), DataType="string", ValidationFormat="xs:token", Constraints="C0382"} },
            {"/TemporaryStorage/LocationOfGoods/PostcodeAddress/postcode", new ValidationInfo { ElementName="postcode", ValidationType="postcode_3", Summary="PSČ", Required=true, Range=(1m, 17m), DataType="string", ValidationFormat="xs:token" } },
            {"/TemporaryStorage/LocationOfGoods/PostcodeAddress/country", new ValidationInfo { ElementName="country", ValidationType="country_3", Summary="Země", Required=true, Range=(-1m, 2m), DataType="string", ValidationFormat="xs:token", RegEx="^[A-Z]{2}$", Codelist="ZEMPSC"} },
            {"/TemporaryStorage/LocationOfGoods/ContactPerson/name", new ValidationInfo { ElementName="name", ValidationType="name_1", Summary="Jméno", Required=true, Range=(1m, 70m), DataType="string", ValidationFormat="xs:token" } },
            {"/TemporaryStorage/LocationOfGoods/ContactPerson/phoneNumber", new ValidationInfo { ElementName="phoneNumber", ValidationType="phoneNumber_1", Summary="Telefon", Required=true, Range=(1m, 35m), DataType="string", ValidationFormat="xs:token" } },
            {"/TemporaryStorage/LocationOfGoods/ContactPerson/eMailAddress", new ValidationInfo { ElementName="eMailAddress", ValidationType="eMailAddress_1", Summary="E-mail", Required=false, Range=(0m, 256m), DataType="string", ValidationFormat="xs:string", RegEx="^[^@]+@[^\\.]+\\..+$", Constraints="G0002"} },
            {"/FreeZone/freeZoneID", new ValidationInfo { ElementName="freeZoneID", ValidationType="freeZoneID", Summary="Číslo povolení svobodného pásma", Required=false, Range=(6m, 35m), DataType="string", ValidationFormat="xs:token", RegEx="^(?s)^\\S(.*\\S)?$" } },
            {"/FreeZone/identificationNumber", new ValidationInfo { ElementName="identificationNumber", ValidationType="identificationNumber_3", Summary="Identifikační číslo", Required=false, Range=(1m, 17m), DataType="string", ValidationFormat="xs:token" } }
        };
    }
}
