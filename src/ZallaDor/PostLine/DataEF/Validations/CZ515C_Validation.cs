/*
 * Checks one field value of a VVyvoz export declaration against the rule codes listed in its
 * ValidationInfo.Constraints and reports each broken rule as a ValidationFailure. Two parallel
 * pipelines read that same comma-separated list. CheckBRADATIAConstraints and
 * ValidateBRADATIAConstraint handle the BRADATIA codes, and the CheckConstraints extension with
 * ValidateConstraint handles the B, C, G, R, S and T code families, so each pipeline skips the
 * other's codes. Control always runs from checker to dispatcher to one rule method, and a rule
 * returns null on success. The checker merges every failure it gets back and returns null when
 * nothing failed. All members are static, and BRADATIA001, BRADATIA002 and B1803 only read the
 * value and the document.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZallaDor.PostLine.DataEF.Models.Common;
using ZallaDor.PostLine.DataEF.Models.VVyvoz;
using ZallaDor.PostLine.DataEF.Helpers;

namespace ZallaDor.PostLine.DataEF.Validations
{
    public static partial class CZ515C_Validation
    {
        #region Constraints

        /// <summary>
        /// Runs every in-house BRADATIA rule listed for a field and merges their failures into one
        /// result. It returns null when nothing failed, so callers must check for null rather than
        /// for IsValid.
        /// </summary>
        public static ValidationResult CheckBRADATIAConstraints(object value, ParentInfo parent, Models.VVyvoz.VVyvoz document, ValidationInfo validationInfo, string parentPath, int? parentIndex = null)
        {
            // This is the accumulator for every rule on this field. It is handed back only if it
            // holds a failure after the loop; otherwise the caller gets null, and this object is
            // dropped.
            var result = new ValidationResult();

            // A null or empty Constraints string runs no rule at all, and the method falls through
            // to the IsValid check with nothing added. A string of only commas or spaces gets past
            // this test, but splitting and trimming then leave at most an empty entry, which
            // matches no case in the switch.
            if (!string.IsNullOrEmpty(validationInfo.Constraints))
            {
                // The list is comma-separated. Blank entries are dropped and the rest are trimmed,
                // so "BRADATIA001, ,BRADATIA002" yields two rules. The hash set runs a rule listed twice
                // only once, but it does not keep the listed order.
                var constraints = validationInfo.Constraints.Split(new[] { "," }, StringSplitOptions.RemoveEmptyEntries).Select(constraint => constraint.Trim()).ToHashSet();

                // Entries are compared with the default ordinal, case-sensitive string comparer.
                // "bradatia001" therefore counts as a separate entry from "BRADATIA001" and later
                // falls to the switch default, which passes it silently. The order of failures in
                // the merged result follows the enumeration of this set.
                foreach (var constraint in constraints)
                {
                    // Each rule either returns null or a result holding its own failures. An
                    // exception inside a rule is already turned into a failure by
                    // ValidateBRADATIAConstraint, so one failing rule does not stop the rest.
                    var constraintResult = ValidateBRADATIAConstraint(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

                    // A null result means the rule held, or the code is unknown to the switch. The
                    // two cases cannot be told apart here, and neither adds anything.
                    if (constraintResult != null)
                    {
                        // Only the failure objects are moved into the shared list, and the rule's
                        // own ValidationResult is discarded. Two rules that fail both appear, each
                        // keeping its own BrokenRuleName, so a caller can still see which code
                        // produced which message.
                        result.Errors.AddRange(constraintResult.Errors);
                    }
                }
            }

            // The merged result decides the return. If any rule added a failure, every collected
            // failure goes back together in one result. Otherwise the method returns null, so a
            // field with no constraints and a field whose rules all passed look the same to the
            // caller.
            if (!result.IsValid)
            {
                // The returned result holds failures from every BRADATIA rule that ran, whether of
                // Error or System severity.
                return result;
            }

            // Null is the success signal of this whole pipeline, so callers must test for null
            // before reading Errors.
            return null;
        }

        /// <summary>
        /// Maps an BRADATIA rule code to its check. Codes this switch does not know return null and so
        /// pass silently; a misspelt code in the configuration therefore goes unnoticed.
        /// </summary>
        public static ValidationResult ValidateBRADATIAConstraint(string constraint, object value, ParentInfo parent, Models.VVyvoz.VVyvoz document, ValidationInfo validationInfo, string parentPath, int? parentIndex = null)
        {
            // The try covers both the dispatch and the whole body of the chosen rule. Any
            // exception thrown inside a rule becomes a single failure for that rule code instead
            // of leaving the checker's loop. Examples are a failed cast of the value or a null
            // item collection on the document.
            try
            {
                // Matching is exact and case-sensitive. The checker trims entries, but a direct
                // caller passing " BRADATIA001" with a leading space reaches the default branch
                // and gets null.
                switch (constraint)
                {
                    // Each case forwards every argument unchanged, including the code itself. That
                    // lets the rule put its own code into BrokenRuleName and into the message
                    // link, so the case label and the forwarded string always agree.
                    case "BRADATIA001":
                        return ValidateBRADATIA001(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "BRADATIA002":
                        return ValidateBRADATIA002(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    // Unknown codes, including every code from the other families handled by
                    // ValidateConstraint, end here as a pass.
                    default:
                        return null;
                }
            }
            catch (Exception ex)
            {
                var errorString = "";
                // Only the message text of the exception reaches the failure. The exception type,
                // stack trace and any inner exception are not carried into the result.
                errorString = ex.Message;

                // A fresh result with exactly one failure is returned for the rule that threw. It
                // carries no partial failures the rule might have built before throwing, because
                // those were held in the rule's own local result.
                var result = new ValidationResult();
                // Unlike a rule failure, this one sets ElementName to parentPath rather than
                // validationInfo.ElementName and does not append parentIndex. A rule throwing on
                // item index 2 under "GoodsItem" reports "GoodsItem", not "GoodsItem[2]". Severity
                // System marks it as a failure of the check itself rather than a broken rule.
                result.Errors.Add(new ValidationFailure
                {
                    ElementName = parentPath,
                    ParentPath = parentPath,
                    BrokenRuleName = constraint,
                    ErrorMessage = $"Při validaci došlo k následující systémové chybě:<br/><b>{errorString}</b>",
                    Severity = ValidationSeverity.System,
                });

                // The checker merges this like any other failure, so one throwing rule does not
                // hide the results of the others.
                return result;
            }
        }

        /// <summary>
        /// In-house rule BRADATIA001: the declared value, converted with the document exchange rate,
        /// must match the sum of item prices within a tolerance tied to the item count. It returns
        /// null when the rule holds and a one-failure result when it is broken.
        /// </summary>
        public static ValidationResult ValidateBRADATIA001(string constraint, object value, ParentInfo parent, Models.VVyvoz.VVyvoz document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            // This direct cast assumes the value is a boxed decimal or null. Any other boxed type
            // throws InvalidCastException. That exception is caught by ValidateBRADATIAConstraint and
            // reported as a system-severity failure rather than a rule error.
            var currentValue = (decimal?)value;

            // Count() walks the item collection, and the int result is wrapped in int? so it can
            // be compared with the decimal difference below. With no items the tolerance is zero
            // and the two totals must match exactly. A null collection throws
            // ArgumentNullException, which the dispatcher turns into a System failure.
            int? itemsCount = document.GoodsShipment_GoodsItem.Count();
            // This is lifted arithmetic. If either the exchange rate or the declared value is
            // null, the product is null instead of throwing. Example: rate 25.00 and value 40.05
            // give 1001.25.
            var documentTotal = document.CurrencyExchange_exchangeRate * currentValue;
            // Rounding to two places uses the default MidpointRounding.ToEven for decimal, so
            // 1001.245 becomes 1001.24 and 1001.255 becomes 1001.26. A null product is left as
            // null and handled by the coalescing below.
            documentTotal = documentTotal.HasValue ? Math.Round(documentTotal.Value, 2) : documentTotal;
            // The sum runs over nullable prices. Items whose Metadata_Cena is null are skipped
            // rather than counted as zero errors, and the sum can still be null-coalesced below.
            var itemsTotal = document.GoodsShipment_GoodsItem.Sum(item => item.Metadata_Cena);

            // Both missing totals collapse to 0 before subtraction, so a null declared value or
            // null rate compares the item sum against zero. Example with 3 items summing 1000.00,
            // rate 25.00 and value 40.05: documentTotal is 1001.25 and diff is 1.25.
            var diff = Math.Abs((itemsTotal ?? 0) - (documentTotal ?? 0));
            // The tolerance is one unit per item, and the bound is inclusive. In the example, diff
            // 1.25 is at most 3, so the rule passes. With value 40.20 the converted total is
            // 1005.00, diff is 5.00 and the rule fails. A diff exactly equal to the item count
            // still passes.
            if (!(diff <= itemsCount))
            {
                // The failure result is built only when the rule is broken, and it holds exactly
                // one entry.
                var result = new ValidationResult();
                // ParentPath gets the index in brackets when one is given, for example "GoodsItem"
                // with index 2 becomes "GoodsItem[2]". ElementName comes from validationInfo
                // rather than the path. The message embeds the rule code as an anchor with class
                // "rule", so the text is meant for HTML display.
                result.Errors.Add(new ValidationFailure
                {
                    ElementName = validationInfo.ElementName,
                    ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""),
                    ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
                    BrokenRuleName = constraint,
                    Severity = ValidationSeverity.Error
                });

                // The one-failure result goes back through the dispatcher to the checker, which
                // copies its failure into the merged list.
                return result;
            }

            // Null tells the checker this rule held, and nothing is merged for it.
            return null;
        }

        /// <summary>
        /// In-house rule BRADATIA002: the value must be present and strictly positive. Zero, negative
        /// numbers and null all fail.
        /// </summary>
        public static ValidationResult ValidateBRADATIA002(string constraint, object value, ParentInfo parent, Models.VVyvoz.VVyvoz document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            // The same cast assumption as BRADATIA001 applies here. A non-decimal value surfaces as a
            // system failure through the catch in ValidateBRADATIAConstraint.
            var currentValue = (decimal?)value;

            // Examples: 0.01 passes, 0 fails, -5 fails and null fails. The explicit null test
            // makes the null case fail through the first operand before the lifted comparison is
            // reached.
            if (!(currentValue != null && currentValue > 0))
            {
                // The failure has the same shape as BRADATIA001: ElementName from validationInfo,
                // ParentPath with an optional bracketed index, Error severity and the rule code in
                // both BrokenRuleName and the message link.
                var result = new ValidationResult();
                result.Errors.Add(new ValidationFailure
                {
                    ElementName = validationInfo.ElementName,
                    ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""),
                    ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
                    BrokenRuleName = constraint,
                    Severity = ValidationSeverity.Error
                });

                // Exactly one failure is returned whenever the value is missing or not strictly
                // positive.
                return result;
            }

            // A strictly positive value yields null, which the checker treats as a pass.
            return null;
        }
        #endregion Constraints

        #region Constraints
        /// <summary>
        /// Runs every official rule code listed for a field. It follows the same contract as
        /// CheckBRADATIAConstraints: parsing is comma-separated, trimmed and de-duplicated, and null
        /// means every rule passed.
        /// </summary>
        public static ValidationResult CheckConstraints(this object value, ParentInfo parent, Models.VVyvoz.VVyvoz document, ValidationInfo validationInfo, string parentPath, int? parentIndex = null)
        {
            // Declared with "this object", so a caller can write value.CheckConstraints(...) on
            // any value. The accumulation and the null-on-success contract match the BRADATIA
            // checker, but this one dispatches through ValidateConstraint instead.
            var result = new ValidationResult();

            // This reads the same Constraints property as CheckBRADATIAConstraints. A list such as
            // "R0007,BRADATIA002" runs R0007 here and skips BRADATIA002, and the BRADATIA checker
            // does the reverse. A field needs both checkers called for all its codes to take
            // effect.
            if (!string.IsNullOrEmpty(validationInfo.Constraints))
            {
                // Splitting, trimming and de-duplication are the same as in the BRADATIA checker.
                // A code listed twice, such as "C0050,C0050", runs once and produces at most one
                // set of failures.
                var constraints = validationInfo.Constraints.Split(new[] { "," }, StringSplitOptions.RemoveEmptyEntries).Select(constraint => constraint.Trim()).ToHashSet();

                foreach (var constraint in constraints)
                {
                    // The document, parent and path are passed through untouched, so rules that
                    // look at other parts of the declaration see the same document instance that
                    // every other rule on this field sees.
                    var constraintResult = ValidateConstraint(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

                    // Null from ValidateConstraint means pass or unknown code, so a misspelt code
                    // here passes silently too.
                    if (constraintResult != null)
                    {
                        // Failures are appended in the order the hash set yields the codes.
                        result.Errors.AddRange(constraintResult.Errors);
                    }
                }
            }

            // As in the BRADATIA checker, the merged result is returned only if at least one
            // failure was added, and otherwise the caller receives null.
            if (!result.IsValid)
            {
                return result;
            }

            return null;
        }

        /// <summary>
        /// This is the dispatcher for the B, C, G, R, S and T code families. It matches codes
        /// exactly, returns null for unknown ones and turns exceptions from a rule into one System
        /// failure. BRADATIA codes are not in this switch and fall to the default.
        /// </summary>
        public static ValidationResult ValidateConstraint(string constraint, object value, ParentInfo parent, Models.VVyvoz.VVyvoz document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            try
            {
                // Each case label equals the suffix of the method it calls. A new code therefore
                // needs both a case here and a static method with the same parameter list, or the
                // code is treated as unknown and passes.
                switch (constraint)
                {
                    // B1803 dispatches to ValidateB1803, whose body returns null. Listing B1803 on
                    // a field never produces a failure, whatever the value.
                    case "B1803":
                        return ValidateB1803(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "B1808":
                        return ValidateB1808(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "B1810":
                        return ValidateB1810(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "B1816":
                        return ValidateB1816(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "B1817":
                        return ValidateB1817(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "B1818":
                        return ValidateB1818(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "B1819":
                        return ValidateB1819(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "B1837":
                        return ValidateB1837(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "B1838":
                        return ValidateB1838(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "B1844":
                        return ValidateB1844(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "B1846":
                        return ValidateB1846(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "B1855":
                        return ValidateB1855(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "B1856":
                        return ValidateB1856(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "B1857":
                        return ValidateB1857(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "B1865":
                        return ValidateB1865(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "B1866":
                        return ValidateB1866(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "B1871":
                        return ValidateB1871(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "B1872":
                        return ValidateB1872(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "B1873":
                        return ValidateB1873(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "B1878":
                        return ValidateB1878(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "B1879":
                        return ValidateB1879(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "B1884":
                        return ValidateB1884(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "B1887":
                        return ValidateB1887(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "B1971":
                        return ValidateB1971(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "B2101":
                        return ValidateB2101(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "B2400":
                        return ValidateB2400(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "BN001":
                        return ValidateBN001(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "C0050":
                        return ValidateC0050(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "C0055":
                        return ValidateC0055(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "C0060":
                        return ValidateC0060(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "C0211":
                        return ValidateC0211(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "C0259":
                        return ValidateC0259(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "C0265":
                        return ValidateC0265(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "C0273":
                        return ValidateC0273(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "C0283":
                        return ValidateC0283(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "C0298":
                        return ValidateC0298(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "C0335":
                        return ValidateC0335(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    // This code string carries a suffix, so the configuration must spell
                    // "C0335_TransportCharges" in full to reach this rule. A plain "C0335" entry
                    // dispatches to ValidateC0335 instead.
                    case "C0335_TransportCharges":
                        return ValidateC0335_TransportCharges(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "C0351":
                        return ValidateC0351(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "C0374":
                        return ValidateC0374(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "C0375":
                        return ValidateC0375(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "C0382":
                        return ValidateC0382(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "C0392":
                        return ValidateC0392(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "C0394":
                        return ValidateC0394(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "C0407":
                        return ValidateC0407(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "C0462":
                        return ValidateC0462(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "C0463":
                        return ValidateC0463(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "C0465":
                        return ValidateC0465(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "C0471":
                        return ValidateC0471(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "C0503":
                        return ValidateC0503(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "C0505":
                        return ValidateC0505(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "C0556":
                        return ValidateC0556(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "C0561":
                        return ValidateC0561(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "C0569":
                        return ValidateC0569(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "C0596":
                        return ValidateC0596(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "C0655":
                        return ValidateC0655(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "C0670":
                        return ValidateC0670(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "C0671":
                        return ValidateC0671(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "C0823":
                        return ValidateC0823(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "C0834":
                        return ValidateC0834(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "C0836":
                        return ValidateC0836(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "C0842":
                        return ValidateC0842(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "C0843":
                        return ValidateC0843(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "C0846":
                        return ValidateC0846(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "C0847":
                        return ValidateC0847(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "C0848":
                        return ValidateC0848(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "C0849":
                        return ValidateC0849(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "C0869":
                        return ValidateC0869(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "C0871":
                        return ValidateC0871(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "C0890":
                        return ValidateC0890(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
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
                    case "CN010":
                        return ValidateCN010(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "CN011":
                        return ValidateCN011(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "CN012":
                        return ValidateCN012(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "CN018":
                        return ValidateCN018(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "CN019":
                        return ValidateCN019(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "CN020":
                        return ValidateCN020(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "CN031":
                        return ValidateCN031(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "CN035":
                        return ValidateCN035(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "CN036":
                        return ValidateCN036(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "CN037":
                        return ValidateCN037(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "CN039":
                        return ValidateCN039(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "CN041":
                        return ValidateCN041(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "CN592":
                        return ValidateCN592(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "G0002":
                        return ValidateG0002(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "G0006":
                        return ValidateG0006(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "G0014":
                        return ValidateG0014(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "G0021":
                        return ValidateG0021(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "G0033":
                        return ValidateG0033(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "G0051":
                        return ValidateG0051(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "G0057":
                        return ValidateG0057(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "G0059":
                        return ValidateG0059(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "G0065":
                        return ValidateG0065(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "G0066":
                        return ValidateG0066(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "G0088":
                        return ValidateG0088(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "G0089":
                        return ValidateG0089(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "G0103":
                        return ValidateG0103(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "G0105":
                        return ValidateG0105(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "G0106":
                        return ValidateG0106(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "G0107":
                        return ValidateG0107(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "G0108":
                        return ValidateG0108(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "G0112":
                        return ValidateG0112(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "G0121":
                        return ValidateG0121(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "G0132":
                        return ValidateG0132(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "G0133":
                        return ValidateG0133(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "G0155":
                        return ValidateG0155(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "G0168":
                        return ValidateG0168(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "G0187":
                        return ValidateG0187(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "G0215":
                        return ValidateG0215(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "G0300":
                        return ValidateG0300(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "G0332":
                        return ValidateG0332(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "G0500":
                        return ValidateG0500(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "G0550":
                        return ValidateG0550(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "G0670":
                        return ValidateG0670(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "G0825":
                        return ValidateG0825(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "G0878":
                        return ValidateG0878(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "G0999":
                        return ValidateG0999(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "GN001":
                        return ValidateGN001(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "R0007":
                        return ValidateR0007(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "R0076":
                        return ValidateR0076(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "R0201":
                        return ValidateR0201(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "R0219":
                        return ValidateR0219(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "R0220":
                        return ValidateR0220(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "R0221":
                        return ValidateR0221(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "R0222":
                        return ValidateR0222(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "R0223":
                        return ValidateR0223(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "R0224":
                        return ValidateR0224(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "R0364":
                        return ValidateR0364(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "R0414":
                        return ValidateR0414(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "R0417":
                        return ValidateR0417(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "R0448":
                        return ValidateR0448(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "R0472":
                        return ValidateR0472(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "R0473":
                        return ValidateR0473(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "R0475":
                        return ValidateR0475(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "R0675":
                        return ValidateR0675(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "R0676":
                        return ValidateR0676(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "R0677":
                        return ValidateR0677(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "R0679":
                        return ValidateR0679(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "R0817":
                        return ValidateR0817(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "R0840":
                        return ValidateR0840(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "R0855":
                        return ValidateR0855(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "R0893":
                        return ValidateR0893(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "R0894":
                        return ValidateR0894(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "R0921":
                        return ValidateR0921(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "R0940":
                        return ValidateR0940(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "R0987":
                        return ValidateR0987(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "R0992":
                        return ValidateR0992(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "R0994":
                        return ValidateR0994(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "R0995":
                        return ValidateR0995(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "R0996":
                        return ValidateR0996(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "R0997":
                        return ValidateR0997(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN001":
                        return ValidateRN001(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN002":
                        return ValidateRN002(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN004":
                        return ValidateRN004(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN005":
                        return ValidateRN005(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN009":
                        return ValidateRN009(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN013":
                        return ValidateRN013(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN020":
                        return ValidateRN020(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN021":
                        return ValidateRN021(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN022":
                        return ValidateRN022(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN024":
                        return ValidateRN024(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN030":
                        return ValidateRN030(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN032":
                        return ValidateRN032(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN034":
                        return ValidateRN034(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN036":
                        return ValidateRN036(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN038":
                        return ValidateRN038(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN039":
                        return ValidateRN039(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN042":
                        return ValidateRN042(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN048":
                        return ValidateRN048(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN049":
                        return ValidateRN049(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN053":
                        return ValidateRN053(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN059":
                        return ValidateRN059(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN060":
                        return ValidateRN060(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN062":
                        return ValidateRN062(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN065":
                        return ValidateRN065(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN066":
                        return ValidateRN066(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN067":
                        return ValidateRN067(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN068":
                        return ValidateRN068(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN069":
                        return ValidateRN069(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN077":
                        return ValidateRN077(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN080":
                        return ValidateRN080(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN083":
                        return ValidateRN083(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN084":
                        return ValidateRN084(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN471":
                        return ValidateRN471(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN678":
                        return ValidateRN678(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "S0002":
                        return ValidateS0002(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "S0003":
                        return ValidateS0003(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "S0008":
                        return ValidateS0008(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "S0011":
                        return ValidateS0011(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "S0012":
                        return ValidateS0012(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "S0017":
                        return ValidateS0017(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "S0024":
                        return ValidateS0024(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "T0001":
                        return ValidateT0001(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    // Codes not listed here end as a pass, including BRADATIA codes and any case
                    // or spelling variant of a listed code.
                    default:
                        return null;
                }
            }
            catch (Exception ex)
            {
                // As in the BRADATIA dispatcher, only the exception message is shown to the user.
                var errorString = "";
                // As in the other dispatcher, inner exceptions and the stack trace are dropped.
                errorString = ex.Message;

                // A new one-failure result replaces whatever the throwing rule may have started to
                // build.
                var result = new ValidationResult();
                // ElementName is set to parentPath and parentIndex is not appended. System
                // failures from rules on repeated items all report the same unindexed path.
                result.Errors.Add(new ValidationFailure
                {
                    ElementName = parentPath,
                    ParentPath = parentPath,
                    BrokenRuleName = constraint,
                    ErrorMessage = $"Při validaci došlo k následující systémové chybě:<br/><b>{errorString}</b>",
                    Severity = ValidationSeverity.System,
                });

                // The checker merges this failure with those of the other codes, so a throwing
                // rule does not stop later codes from running.
                return result;
            }
        }
        #endregion Constraints

        /// <summary>
        /// Each read builds a new DateTime for that fixed day at midnight, with
        /// DateTimeKind.Unspecified. Comparisons with DateTime.Now or DateTime.UtcNow compare raw
        /// ticks without any time-zone conversion.
        /// </summary>
        public static DateTime TPendDate { get => new DateTime(2025, 12, 14); }

        /// <summary>
        /// All arguments are ignored, so the cast and null problems that make other rules throw
        /// cannot occur here.
        /// </summary>
        public static ValidationResult ValidateB1803(string constraint, object value, ParentInfo parent, Models.VVyvoz.VVyvoz document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            // Null is the pass signal for the dispatcher and the checker, so this rule never adds
            // a failure.
            return null;
        }
    }
}
