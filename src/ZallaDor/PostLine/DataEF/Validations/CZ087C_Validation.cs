/*
 * Checks one field value of a TETDU document against a comma-separated list of rule codes and
 * reports the failures it finds. CheckConstraints, an extension method on any object, parses
 * validationInfo.Constraints into distinct trimmed codes and calls ValidateConstraint once for
 * each code. ValidateConstraint matches the code to the rule method of the same name through a
 * string switch and wraps that call in a try/catch. The switch passes the same seven arguments to
 * each rule method, so the value, its ParentInfo, the whole document, the field's ValidationInfo,
 * the parent path and the optional index reach the rule unchanged from the caller.
 * CheckConstraints and ValidateConstraint keep no state between calls, so the same value can be
 * checked repeatedly or concurrently without any setup order.
 */
using ZallaDor.PostLine.DataEF.Contexts;
using ZallaDor.PostLine.DataEF.Extensions;
using ZallaDor.PostLine.DataEF.Models.TETDU;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ZallaDor.PostLine.DataEF.Validations
{
    public static partial class CZ087C_Validation
    {
        /// <summary>
        /// Runs every rule code listed in validationInfo.Constraints against one field value and
        /// merges all failures into one result. It returns null, not an empty result, when
        /// Constraints is null or empty or when no rule reports a failure, so callers must treat
        /// null as "passed". parentIndex defaults to null for fields that are not inside a repeated
        /// element.
        /// </summary>
        public static ValidationResult CheckConstraints(this object value, ParentInfo parent, TETDU document, ValidationInfo validationInfo, string parentPath, int? parentIndex = default)
        {
            // The result object is created before anything is checked, so the IsValid test at the
            // end always has an object to inspect. When there are no codes it simply holds no
            // errors.
            var result = new ValidationResult();
            // validationInfo itself must not be null, because its Constraints property is read
            // here before anything else. A Constraints value made only of spaces, such as "   ",
            // is not empty, so it enters the block, splits into one piece, trims to "" and falls
            // through to the default case in ValidateConstraint.
            if (!string.IsNullOrEmpty(validationInfo.Constraints))
            {
                // Codes are split on commas, empty pieces are dropped, and each code is trimmed
                // before it goes into the HashSet, so repeated codes run only once. For example, "
                // G0001,,R0004 ,G0001" yields {"G0001", "R0004"}. A whitespace-only piece such as
                // " " passes RemoveEmptyEntries, becomes "" after trimming, and then matches no
                // rule.
                var constraintsArray = new HashSet<string>(validationInfo.Constraints.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries)
                    .Select(constraint => constraint.Trim()));
                // A HashSet does not define its enumeration order, so no rule may depend on
                // another rule having run first.
                foreach (var constraint in constraintsArray)
                {
                    // ValidateConstraint catches exceptions from the rule it calls. A rule that
                    // crashes adds one system-level failure, and the remaining codes still run.
                    var validationResult = ValidateConstraint(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    // A null result from a rule means it found nothing. Any non-null result has
                    // its errors copied into the combined result.
                    if (validationResult != null)
                        result.Errors.AddRange(validationResult.Errors);
                }
            }
            // When the merged result reports itself valid, it is thrown away and null is returned
            // instead.
            if (!result.IsValid)
                return result;
            // A list with no codes, a list of unknown codes and a list whose rules all passed all
            // end here. A null result therefore does not tell the caller whether any rule actually
            // ran.
            return null;
        }

        /// <summary>
        /// Sends one trimmed rule code to its rule method and turns any exception from that method
        /// into a single System-severity failure. The code is matched exactly and case-sensitively
        /// against the case labels.
        /// </summary>
        public static ValidationResult ValidateConstraint(string constraint, object value, ParentInfo parent, TETDU document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            // The try covers the whole rule call, including anything the rule method itself calls.
            // An exception from deep inside a rule is turned into a failure here and does not
            // reach CheckConstraints.
            try
            {
                // Matching is an ordinal string comparison, so "g0001" or "G0001 " do not match
                // "G0001". Any code added to the configured constraint lists needs its own case
                // label here, or it will be silently skipped.
                switch (constraint)
                {
                    // Every case hands over the same arguments, with the matched code passed
                    // through as constraint. This lets a rule method put its own code into any
                    // failure it reports.
                    case "B1821":
                        // Each case returns at once, so there is no fall-through and exactly one
                        // rule method runs per call. Its result, null or not, goes back to
                        // CheckConstraints as it is.
                        return ValidateB1821(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

                    case "B1903":
                        return ValidateB1903(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

                    case "B2400":
                        return ValidateB2400(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

                    case "C0015":
                        // C# rejects two case labels with the same string, so each code can be
                        // wired to only one rule method. Adding a label for a code that is already
                        // listed fails to compile.
                        return ValidateC0015(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

                    case "C0035":
                        return ValidateC0035(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

                    case "C0045":
                        return ValidateC0045(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

                    case "C0055":
                        return ValidateC0055(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

                    case "C0060":
                        return ValidateC0060(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

                    case "C0250":
                        return ValidateC0250(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

                    case "C0343":
                        return ValidateC0343(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

                    case "C0349":
                        return ValidateC0349(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

                    case "C0382":
                        return ValidateC0382(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

                    case "C0387":
                        return ValidateC0387(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

                    case "C0394":
                        return ValidateC0394(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

                    case "C0502":
                        return ValidateC0502(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

                    case "C0505":
                        return ValidateC0505(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

                    case "C0569":
                        return ValidateC0569(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

                    case "C0671":
                        return ValidateC0671(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

                    case "C0822":
                        return ValidateC0822(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

                    case "C0823":
                        return ValidateC0823(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

                    case "CN037":
                        return ValidateCN037(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

                    case "CN085":
                        return ValidateCN085(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

                    case "CN086":
                        return ValidateCN086(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

                    case "CN130":
                        return ValidateCN130(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

                    case "G0001":
                        // Only an exact match reaches a label, so the constraint argument each
                        // rule receives from here is its own code, for example "G0001" for this
                        // case.
                        return ValidateG0001(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

                    case "G0002":
                        return ValidateG0002(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

                    case "G0005":
                        return ValidateG0005(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

                    case "G0014":
                        return ValidateG0014(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

                    case "G0021":
                        return ValidateG0021(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

                    case "G0024":
                        return ValidateG0024(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

                    case "G0026":
                        return ValidateG0026(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

                    case "G0033":
                        return ValidateG0033(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

                    case "G0050":
                        return ValidateG0050(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

                    case "G0057":
                        return ValidateG0057(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

                    case "G0062":
                        return ValidateG0062(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

                    case "G0068":
                        return ValidateG0068(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

                    case "G0069":
                        return ValidateG0069(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

                    case "G0071":
                        return ValidateG0071(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

                    case "G0072":
                        return ValidateG0072(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

                    case "G0100":
                        return ValidateG0100(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

                    case "G0102":
                        return ValidateG0102(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

                    case "G0103":
                        return ValidateG0103(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

                    case "G0105":
                        return ValidateG0105(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

                    case "G0113":
                        return ValidateG0113(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

                    case "G0119":
                        return ValidateG0119(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

                    case "G0120":
                        return ValidateG0120(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

                    case "G0123":
                        return ValidateG0123(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

                    case "G0201":
                        return ValidateG0201(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

                    case "G0301":
                        return ValidateG0301(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

                    case "G0321":
                        return ValidateG0321(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

                    case "G0332":
                        return ValidateG0332(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

                    case "G0414":
                        return ValidateG0414(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

                    case "G0424":
                        return ValidateG0424(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

                    case "G0500":
                        return ValidateG0500(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

                    case "G0825":
                        return ValidateG0825(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

                    case "G0850":
                        return ValidateG0850(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

                    // "GRN" is three characters, unlike the five-character codes around it. It is
                    // still matched the same way, by exact string comparison.
                    case "GRN":
                        return ValidateGRN(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

                    case "R0004":
                        return ValidateR0004(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

                    case "R0007":
                        return ValidateR0007(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

                    case "R0023":
                        return ValidateR0023(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

                    case "R0060":
                        return ValidateR0060(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

                    case "R0107":
                        return ValidateR0107(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

                    case "R0165":
                        return ValidateR0165(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

                    case "R0221":
                        return ValidateR0221(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

                    case "R0364":
                        return ValidateR0364(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

                    case "R0416":
                        return ValidateR0416(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

                    case "R0448":
                        return ValidateR0448(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

                    case "R0472":
                        return ValidateR0472(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

                    case "R0473":
                        return ValidateR0473(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

                    case "R0474":
                        return ValidateR0474(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

                    case "R0476":
                        return ValidateR0476(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

                    case "R0506":
                        return ValidateR0506(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

                    case "R0507":
                        return ValidateR0507(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

                    case "R0601":
                        return ValidateR0601(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

                    case "R0840":
                        return ValidateR0840(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

                    case "R0850":
                        return ValidateR0850(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

                    case "R0851":
                        return ValidateR0851(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

                    case "R0904":
                        return ValidateR0904(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

                    case "R0905":
                        return ValidateR0905(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

                    case "R0909":
                        return ValidateR0909(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

                    case "R0911":
                        return ValidateR0911(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

                    case "R0983":
                        return ValidateR0983(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

                    case "R0987":
                        return ValidateR0987(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

                    case "R0988":
                        return ValidateR0988(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

                    case "R0994":
                        return ValidateR0994(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

                    case "R3061":
                        return ValidateR3061(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

                    case "RN001":
                        return ValidateRN001(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

                    case "RN003":
                        return ValidateRN003(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

                    case "RN009":
                        return ValidateRN009(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

                    case "RN012":
                        return ValidateRN012(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

                    case "RN023":
                        return ValidateRN023(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

                    case "RN027":
                        return ValidateRN027(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

                    case "RN028":
                        return ValidateRN028(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

                    case "RN029":
                        return ValidateRN029(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

                    case "RN035":
                        return ValidateRN035(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

                    case "RN037":
                        return ValidateRN037(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

                    case "RN041":
                        return ValidateRN041(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

                    case "RN043":
                        return ValidateRN043(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

                    case "RN045":
                        return ValidateRN045(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

                    case "RN053":
                        return ValidateRN053(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

                    case "RN055":
                        return ValidateRN055(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

                    case "RN056":
                        return ValidateRN056(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

                    case "RN064":
                        return ValidateRN064(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

                    case "RN065":
                        return ValidateRN065(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

                    case "RN071":
                        return ValidateRN071(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

                    case "RN075":
                        return ValidateRN075(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

                    case "RN318":
                        return ValidateRN318(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

                    // An unknown code gives null, which the caller counts as a pass. A misspelled
                    // code in the configuration therefore never produces an error.
                    default:
                        // A null constraint from a direct caller also lands here, because a switch
                        // on a null string matches no case label. CheckConstraints itself never
                        // passes null, since each code comes out of Trim.
                        return null;
                }
            }
            catch (Exception ex)
            {
                // Only the exception's Message is kept. The exception type and the stack trace do
                // not reach the failure that is reported.
                string exm = "";
                // If Message returned null, the interpolation below would leave the bold part
                // empty and would not throw a second time.
                exm = ex.Message;
                // This builds a fresh result holding exactly one failure, whichever rule threw. A
                // failure thrown by a rule is reported in place of that rule's own result, so
                // nothing that rule might have collected appears.
                return new ValidationResult()
                {
                    Errors =
                    {
                        new ValidationFailure()
                        {
                            // The exact element is not known at this point, so both ElementName
                            // and ParentPath receive the parent path. BrokenRuleName holds the
                            // code that was being run. The message contains HTML markup, so
                            // whatever displays it has to render HTML. Severity System marks this
                            // as a failure of the check itself rather than a breach of the rule.
                            ElementName = parentPath,
                            ParentPath = parentPath,
                            BrokenRuleName = constraint,
                            ErrorMessage = $"Při validaci došlo k následující systémové chybě:<br/><b>{exm}</b>",
                            Severity = ValidationSeverity.System
                        }
                    }
                };
            }
        }

        /// <summary>
        /// Every rule method shares this signature so the switch can call each one the same way.
        /// Returning null means the rule adds no failures for this value.
        /// </summary>
        public static ValidationResult ValidateB1821(string constraint, object value, ParentInfo parent, TETDU document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            // Every argument is ignored and null is returned. Listing B1821 in Constraints
            // therefore never adds a failure, and CheckConstraints treats it as a pass.
            return null;
        }

        /// <summary>
        /// This method is reached only when the code is exactly "B1903". Like B1821 it ignores its
        /// arguments and returns null.
        /// </summary>
        public static ValidationResult ValidateB1903(string constraint, object value, ParentInfo parent, TETDU document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateB2400(string constraint, object value, ParentInfo parent, TETDU document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        /// <summary>
        /// The C-prefixed codes from C0015 to C0823 follow the same pattern. Each ignores the
        /// value, parent, document and paths and returns null, so none of them can make
        /// CheckConstraints return a result.
        /// </summary>
        public static ValidationResult ValidateC0015(string constraint, object value, ParentInfo parent, TETDU document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateC0035(string constraint, object value, ParentInfo parent, TETDU document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateC0045(string constraint, object value, ParentInfo parent, TETDU document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateC0055(string constraint, object value, ParentInfo parent, TETDU document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateC0060(string constraint, object value, ParentInfo parent, TETDU document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateC0250(string constraint, object value, ParentInfo parent, TETDU document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateC0343(string constraint, object value, ParentInfo parent, TETDU document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateC0349(string constraint, object value, ParentInfo parent, TETDU document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateC0382(string constraint, object value, ParentInfo parent, TETDU document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateC0387(string constraint, object value, ParentInfo parent, TETDU document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateC0394(string constraint, object value, ParentInfo parent, TETDU document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateC0502(string constraint, object value, ParentInfo parent, TETDU document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateC0505(string constraint, object value, ParentInfo parent, TETDU document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateC0569(string constraint, object value, ParentInfo parent, TETDU document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateC0671(string constraint, object value, ParentInfo parent, TETDU document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateC0822(string constraint, object value, ParentInfo parent, TETDU document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateC0823(string constraint, object value, ParentInfo parent, TETDU document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        /// <summary>
        /// The CN-prefixed codes behave the same way here. A document checked only against CN037,
        /// CN085, CN086 or CN130 always gets null back from CheckConstraints.
        /// </summary>
        public static ValidationResult ValidateCN037(string constraint, object value, ParentInfo parent, TETDU document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateCN085(string constraint, object value, ParentInfo parent, TETDU document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateCN086(string constraint, object value, ParentInfo parent, TETDU document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateCN130(string constraint, object value, ParentInfo parent, TETDU document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        /// <summary>
        /// The G-prefixed codes from G0001 to G0850 take the same seven arguments. Each shown here
        /// returns null without reading the document.
        /// </summary>
        public static ValidationResult ValidateG0001(string constraint, object value, ParentInfo parent, TETDU document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateG0002(string constraint, object value, ParentInfo parent, TETDU document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateG0005(string constraint, object value, ParentInfo parent, TETDU document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateG0014(string constraint, object value, ParentInfo parent, TETDU document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateG0021(string constraint, object value, ParentInfo parent, TETDU document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateG0024(string constraint, object value, ParentInfo parent, TETDU document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateG0026(string constraint, object value, ParentInfo parent, TETDU document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateG0033(string constraint, object value, ParentInfo parent, TETDU document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateG0050(string constraint, object value, ParentInfo parent, TETDU document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateG0057(string constraint, object value, ParentInfo parent, TETDU document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateG0062(string constraint, object value, ParentInfo parent, TETDU document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateG0068(string constraint, object value, ParentInfo parent, TETDU document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateG0069(string constraint, object value, ParentInfo parent, TETDU document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateG0071(string constraint, object value, ParentInfo parent, TETDU document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateG0072(string constraint, object value, ParentInfo parent, TETDU document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateG0100(string constraint, object value, ParentInfo parent, TETDU document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateG0102(string constraint, object value, ParentInfo parent, TETDU document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateG0103(string constraint, object value, ParentInfo parent, TETDU document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateG0105(string constraint, object value, ParentInfo parent, TETDU document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateG0113(string constraint, object value, ParentInfo parent, TETDU document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateG0119(string constraint, object value, ParentInfo parent, TETDU document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateG0120(string constraint, object value, ParentInfo parent, TETDU document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateG0123(string constraint, object value, ParentInfo parent, TETDU document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateG0201(string constraint, object value, ParentInfo parent, TETDU document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateG0301(string constraint, object value, ParentInfo parent, TETDU document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateG0321(string constraint, object value, ParentInfo parent, TETDU document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateG0332(string constraint, object value, ParentInfo parent, TETDU document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateG0414(string constraint, object value, ParentInfo parent, TETDU document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateG0424(string constraint, object value, ParentInfo parent, TETDU document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateG0500(string constraint, object value, ParentInfo parent, TETDU document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateG0825(string constraint, object value, ParentInfo parent, TETDU document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateG0850(string constraint, object value, ParentInfo parent, TETDU document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        /// <summary>
        /// This method is reached through the three-character "GRN" label. Apart from the shorter
        /// code it is handled exactly like the others, and it returns null for every input.
        /// </summary>
        public static ValidationResult ValidateGRN(string constraint, object value, ParentInfo parent, TETDU document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        /// <summary>
        /// The R-prefixed codes begin here. As with the other groups, the methods shown return null
        /// whatever value, parent or index they receive.
        /// </summary>
        public static ValidationResult ValidateR0004(string constraint, object value, ParentInfo parent, TETDU document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateR0007(string constraint, object value, ParentInfo parent, TETDU document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateR0023(string constraint, object value, ParentInfo parent, TETDU document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateR0060(string constraint, object value, ParentInfo parent, TETDU document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateR0107(string constraint, object value, ParentInfo parent, TETDU document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateR0165(string constraint, object value, ParentInfo parent, TETDU document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateR0221(string constraint, object value, ParentInfo parent, TETDU document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateR0364(string constraint, object value, ParentInfo parent, TETDU document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateR0416(string constraint, object value, ParentInfo parent, TETDU document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateR0448(string constraint, object value, ParentInfo parent, TETDU document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateR0472(string constraint, object value, ParentInfo parent, TETDU document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        /// <summary>
        /// This is the last rule method shown, for code R0473. Like the methods above it, it
        /// returns null, so on its own it never contributes an entry to the merged Errors list.
        /// </summary>
        public static ValidationResult ValidateR0473(string constraint, object value, ParentInfo parent, TETDU document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }
    }
}
