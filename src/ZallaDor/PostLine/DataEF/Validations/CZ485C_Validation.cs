/*
 * Runs named rules against one element of a DDovozZNH document and merges their failures into a
 * single ValidationResult, or null when none fail. A Check method splits
 * validationInfo.Constraints on commas, hands each distinct name to a dispatcher switch, and
 * appends the errors of each non-null result. CheckBRADATIAConstraints and CheckConstraints read
 * the same Constraints string through separate switches, so a name runs only through the switch
 * that lists it. Rules that inspect the parent cast parent.Value to the model type they expect,
 * and each rule returns null to pass or a result holding one Error failure. Dispatchers turn any
 * exception a rule throws into one System failure, so later names in the list still run.
 */
using System;
using System.Linq;
using ZallaDor.Ncts.Klient;
using ZallaDor.PostLine.DataEF.Models.DDovozZNH;
using System.Collections.Generic;

namespace ZallaDor.PostLine.DataEF.Validations
{

    public static partial class CZ485C_Validation
    {
        /// <summary>
        /// Entry point for the BRADATIA rule set. It reads the same validationInfo.Constraints
        /// string as CheckConstraints, but only names that ValidateBRADATIAConstraint matches do
        /// anything here. A list such as "C0505, BRADATIA012" therefore runs only BRADATIA012
        /// through this method. The optional parentIndex is passed unchanged to each rule.
        /// </summary>
        public static ValidationResult CheckBRADATIAConstraints(object value, ParentInfo parent, DDovozZNH document, ValidationInfo validationInfo, string parentPath, int? parentIndex = null)
        {
            // This is one accumulator per call. Failures from every name in the list are appended
            // to it, and it is returned only when it holds errors.
            var result = new ValidationResult();
            // A null or empty Constraints string skips the loop and leaves result empty, so the
            // method returns null. A null validationInfo throws at this point, because this method
            // has no try block of its own.
            if (!String.IsNullOrEmpty(validationInfo.Constraints))
            {
                // The list is comma-separated. Each name is trimmed and duplicates are dropped, so
                // "BRADATIA012, BRADATIA012" runs the rule once. A whitespace-only entry trims to "" and
                // falls through to the default branch, where it is ignored.
                foreach (var constraint in validationInfo.Constraints.Split(new[] { "," }, StringSplitOptions.RemoveEmptyEntries).Select(constraint => constraint.Trim()).ToHashSet())
                {
                    // Each name is dispatched separately. An exception inside the rule is caught
                    // by the dispatcher and comes back as a System failure, so one throwing rule
                    // does not stop the loop.
                    var validationResult = ValidateBRADATIAConstraint(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    if (validationResult != null)
                    {
                        // Only the Errors entries are copied, in the order the rule listed them.
                        // The rule's own ValidationResult object is not kept.
                        result.Errors.AddRange(validationResult.Errors);
                    }
                }
            }

            // Callers get null rather than an empty result when nothing failed, so a null return
            // means "valid" and must be checked before use.
            if (!result.IsValid)
            {
                return result;
            }

            return null;
        }

        /// <summary>
        /// Maps one trimmed constraint name to its rule method and keeps any exception the rule
        /// throws from reaching the caller. It returns the rule's own result, null, or a one-entry
        /// System result built in the catch block.
        /// </summary>
        public static ValidationResult ValidateBRADATIAConstraint(string constraint, object value, ParentInfo parent, DDovozZNH document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            // The try spans the whole switch. Any exception raised inside the called rule, such as
            // an invalid cast of value or parent.Value, lands in the catch below.
            try
            {
                // Any name without a case here returns null and counts as passing. A rule name
                // must be added to this switch before it has any effect.
                switch (constraint)
                {
                    case "BRADATIA012":
                        // The arguments are forwarded untouched, so the rule alone decides which
                        // element name and path it reports.
                        return ValidateBRADATIA012(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    default:
                        return null;
                }
            }
            catch (Exception ex)
            {
                // Only the exception's Message is kept. The exception type and stack trace are not
                // placed in the result.
                string ErrorMsg = "";
                ErrorMsg = ex.Message;

                // The nested Errors = { ... } initializer calls Add on the Errors collection that
                // the new ValidationResult already holds. The returned result therefore carries
                // exactly this one failure.
                return new ValidationResult
                {
                    Errors =
                            {
                                new ValidationFailure
                                {
                                    // Unlike rule failures, this entry uses the bare parentPath
                                    // for both names and does not append parentIndex. Repeated
                                    // elements therefore all report the same path.
                                    ElementName = parentPath,
                                    ParentPath = parentPath,
                                    BrokenRuleName = constraint,
                                    ErrorMessage = string.Format("Při validaci došlo k následující systémové chybě:<br/><b>{0}</b>",ErrorMsg),
                                    Severity = ValidationSeverity.System
                                }
                            }
                };
            }
        }

        public static ValidationResult ValidateBRADATIA012(string constraint, object value, ParentInfo parent, DDovozZNH document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
                
            return null;
        }

        /// <summary>
        /// Extension entry point for the general rule set, callable as value.CheckConstraints(...).
        /// The receiver is what every rule sees as its value argument. The returned result covers
        /// every name in validationInfo.Constraints that ValidateConstraint recognizes.
        /// </summary>
        public static ValidationResult CheckConstraints(this object value, ParentInfo parent, DDovozZNH document, ValidationInfo validationInfo, string parentPath, int? parentIndex = null)
        {
            // A fresh accumulator is made per call, so failures from separate elements or separate
            // calls never mix.
            var result = new ValidationResult();
            // When Constraints is null or empty, no rule runs and the method returns null. A null
            // validationInfo throws here, and nothing in this method catches it.
            if (!String.IsNullOrEmpty(validationInfo.Constraints))
            {
                // Same splitting rules as the BRADATIA list: names are trimmed, duplicates are removed,
                // and blank entries reach the default branch and are ignored.
                foreach (var constraint in validationInfo.Constraints.Split(new[] { "," }, StringSplitOptions.RemoveEmptyEntries).Select(constraint => constraint.Trim()).ToHashSet())
                {
                    // Each name is dispatched on its own. Any exception a rule throws is caught
                    // inside ValidateConstraint, so a throwing rule does not end the loop.
                    var validationResult = ValidateConstraint(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    if (validationResult != null)
                    {
                        // Errors from all rules are merged. For example, with "C0505, CN0027" and
                        // both rules failing, the returned result holds two failures: one with
                        // BrokenRuleName C0505 and one with CN0027.
                        result.Errors.AddRange(validationResult.Errors);
                    }
                }
            }

            // Null means no constraint reported an error. A non-null result holds the errors
            // collected from every constraint.
            if (!result.IsValid)
            {
                return result;
            }

            return null;
        }

        /// <summary>
        /// Tvar, kde hodnotu pravidlům předává první argument (u skupin null) a příjemce volání
        /// je jen element, na kterém se kontroluje.
        /// </summary>
        public static ValidationResult CheckConstraints(this object element, object value, ParentInfo parent, DDovozZNH document, ValidationInfo validationInfo, string parentPath, int? parentIndex = null)
        {
            // Forwards value, not the receiver, to the first overload along with every other
            // argument. Its result, including null for a clean pass, comes back unchanged.
            return CheckConstraints(value, parent, document, validationInfo, parentPath, parentIndex);
        }

        /// <summary>
        /// Dispatcher for the general rule names. Each case forwards all arguments to the matching
        /// Validate method and returns its result directly. A Validate method runs only when its
        /// name appears both here and in the Constraints string.
        /// </summary>
        public static ValidationResult ValidateConstraint(string constraint, object value, ParentInfo parent, DDovozZNH document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            // As in the BRADATIA dispatcher, the try covers every case. Invalid casts and null
            // dereferences inside any rule become a single System failure for that name, and the
            // remaining names still run.
            try
            {
                // Names are matched exactly and case-sensitively after trimming. Unknown names
                // return null and are treated as passing.
                switch (constraint)
                {
                    // The cases only route. Each rule decides for itself which of value, parent
                    // and document it reads.
                    case "C0002":
                        return ValidateC0002(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "C0130":
                        return ValidateC0130(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "C0394":
                        return ValidateC0394(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "C0505":
                        return ValidateC0505(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    // Matching is on the whole string, so "C0505" and "C0505_eCeP" are separate
                    // rules. Listing one never runs the other.
                    case "C0505_eCeP":
                        return ValidateC0505_eCeP(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "C0617":
                        return ValidateC0617(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "C0628":
                        return ValidateC0628(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "CN0008":
                        return ValidateCN0008(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "CN0018":
                        return ValidateCN0018(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "CN0019":
                        return ValidateCN0019(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "CN0026":
                        return ValidateCN0026(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "CN0027":
                        return ValidateCN0027(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "CN0028":
                        return ValidateCN0028(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "CN0060":
                        return ValidateCN0060(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "CN0065":
                        return ValidateCN0065(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "CN0209":
                        return ValidateCN0209(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "CN0236_H7":
                        return ValidateCN0236_H7(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "CN0261":
                        return ValidateCN0261(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "CN0649":
                        return ValidateCN0649(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "CN0925":
                        return ValidateCN0925(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "G0007":
                        return ValidateG0007(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "G0019":
                        return ValidateG0019(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "G0021_AIS":
                        return ValidateG0021_AIS(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "G0105":
                        return ValidateG0105(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "G0642":
                        return ValidateG0642(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "G0647":
                        return ValidateG0647(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "G0907":
                        return ValidateG0907(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "G0918":
                        return ValidateG0918(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "GN0002":
                        return ValidateGN0002(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "R0007":
                        return ValidateR0007(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "R0010":
                        return ValidateR0010(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "R0520":
                        return ValidateR0520(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "R0521":
                        return ValidateR0521(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "R0928":
                        return ValidateR0928(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "R0987":
                        return ValidateR0987(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "R0995":
                        return ValidateR0995(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN0001":
                        return ValidateRN0001(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN0003":
                        return ValidateRN0003(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN0004":
                        return ValidateRN0004(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN0008":
                        return ValidateRN0008(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN0010":
                        return ValidateRN0010(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN0011":
                        return ValidateRN0011(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN0013":
                        return ValidateRN0013(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN0019":
                        return ValidateRN0019(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN0020":
                        return ValidateRN0020(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN0028":
                        return ValidateRN0028(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN0035":
                        return ValidateRN0035(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN0036":
                        return ValidateRN0036(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN0041":
                        return ValidateRN0041(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN0045":
                        return ValidateRN0045(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN0047":
                        return ValidateRN0047(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN0048":
                        return ValidateRN0048(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN0054":
                        return ValidateRN0054(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN0063":
                        return ValidateRN0063(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN0064":
                        return ValidateRN0064(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN0065":
                        return ValidateRN0065(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN0077":
                        return ValidateRN0077(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN0080":
                        return ValidateRN0080(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN0081":
                        return ValidateRN0081(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN0084":
                        return ValidateRN0084(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN0107":
                        return ValidateRN0107(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN0122":
                        return ValidateRN0122(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN0125":
                        return ValidateRN0125(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN0242":
                        return ValidateRN0242(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN0286":
                        return ValidateRN0286(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN0319":
                        return ValidateRN0319(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN0328":
                        return ValidateRN0328(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN0364":
                        return ValidateRN0364(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN0410":
                        return ValidateRN0410(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN0411":
                        return ValidateRN0411(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN0530":
                        return ValidateRN0530(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN0891":
                        return ValidateRN0891(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    default:
                        return null;
                }
            }
            catch (Exception ex)
            {
                // The exception message is the only detail carried into the failure text. It is
                // inserted in bold markup after a fixed prefix.
                string ErrorMsg = "";
                ErrorMsg = ex.Message;

                // Builds exactly one failure with System severity. This keeps it apart from the
                // Error severity that rule methods use for a broken rule.
                return new ValidationResult
                {
                    Errors =
                            {
                                new ValidationFailure
                                {
                                    // ElementName repeats parentPath here, whereas rule failures
                                    // take validationInfo.ElementName.
                                    ElementName = parentPath,
                                    ParentPath = parentPath,
                                    BrokenRuleName = constraint,
                                    ErrorMessage = string.Format("Při validaci došlo k následující systémové chybě:<br/><b>{0}</b>",ErrorMsg),
                                    Severity = ValidationSeverity.System
                                }
                            }
                };
            }
        }

        /// <summary>
        /// Checks where exporter data sits. It must be either on the goods shipment only, or on
        /// every goods shipment item and not on the shipment.
        /// </summary>
        public static ValidationResult ValidateC0002(string constraint, object value, ParentInfo parent, DDovozZNH document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            // The verdict is computed from the document argument alone. The same declaration gives
            // the same answer at whichever element the rule is attached to.
            bool isValid = true;

            // Any stops at the first item for which ValidateExporterIsUsed returns true. A null
            // item collection makes Any throw ArgumentNullException, which the dispatcher reports
            // as a System failure.
            bool anyGoodsShipmentItemHasExporter = document.GoodsShipment_GoodsShipmentItem.Any(item =>ValidateExporterIsUsed(item));
            // This is the shipment-level check. It is computed once and combined with both
            // item-level results in the condition below.
            var goodsShipmentItemExporterIsUsed = ValidateGoodsShipment_ExporterIsUsed(document);            
            // The helper can run twice for the same item, once in Any and once in All. It must
            // therefore give the same answer for an item on both calls for the two results to
            // agree.
            var allGoodsShipmentItemsHasExporter = document.GoodsShipment_GoodsShipmentItem.All(item =>ValidateExporterIsUsed(item));

            // This fails when items carry an exporter but not all of them do, when items carry one
            // and the shipment does too, or when neither does. The non-short-circuit | evaluates
            // both sides, which does not change the outcome. With no items at all, Any is false
            // and All is true, so the shipment-level exporter becomes mandatory.
            if ((anyGoodsShipmentItemHasExporter && (!allGoodsShipmentItemsHasExporter | goodsShipmentItemExporterIsUsed)) ||
                (!anyGoodsShipmentItemHasExporter && !goodsShipmentItemExporterIsUsed
               ))
            {
                // Example: with three items, two holding an exporter and none at shipment level,
                // Any is true and All is false, so the first branch holds and the rule fails. With
                // all three items holding one and the shipment none, both branches are false and
                // the rule passes.
                isValid = false;
            }

            if (!isValid)
            {
                return new ValidationResult
                {
                    Errors =
                            {
                                new ValidationFailure
                                {
                                    // Rule failures report validationInfo.ElementName and append
                                    // the index in brackets. For example, parentPath "Items" with
                                    // parentIndex 2 gives "Items[2]", and a null index leaves
                                    // "Items" unchanged.
                                    ElementName = validationInfo.ElementName,
                                    ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""),
                                    ErrorMessage = string.Format("Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{0}</a>", constraint),
                                    BrokenRuleName = constraint,
                                    Severity = ValidationSeverity.Error
                                }
                            }
                };
            }

            return null;
        }

        public static ValidationResult ValidateC0130(string constraint, object value, ParentInfo parent, DDovozZNH document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            int result = 1;
            // The value must be a string and parent.Value must be a GuaranteeReference. Otherwise
            // the cast throws, and the dispatcher reports a system error.
            string guaranteeWaiverCategory = (string)value;
            GuaranteeReference guaranteeReference = (GuaranteeReference)parent.Value;

            var isYesNoNonused = string.IsNullOrEmpty(guaranteeWaiverCategory);
            var isGuaranteReferenceForAlternate = string.IsNullOrEmpty(guaranteeReference.GRN);
            var isTextFree = guaranteeReference.Guarantee != null && !string.IsNullOrWhiteSpace(guaranteeReference.Guarantee.guaranteeType) && guaranteeReference.Guarantee.guaranteeType == "2";

            if (result == 0)
            {
                return new ValidationResult
                {
                    Errors =
                            {
                                new ValidationFailure
                                {
                                    ElementName = validationInfo.ElementName,
                                    ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""),
                                    ErrorMessage = string.Format("Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{0}</a>", constraint),
                                    BrokenRuleName = constraint,
                                    Severity = ValidationSeverity.Error
                                }
                            }
                };
            }

            return null;
        }

        public static ValidationResult ValidateC0394(string constraint, object value, ParentInfo parent, DDovozZNH document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {            
            return null;
        }

        /// <summary>
        /// The value may be empty only when the relevant address country is in the ZEMPSCBE code
        /// list. In every other case a non-empty value is required.
        /// </summary>
        public static ValidationResult ValidateC0505(string constraint, object value, ParentInfo parent, DDovozZNH document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            // Holds the CheckIsInCodelist result for whichever address country is chosen below.
            bool isFlagCode1IsUsed = false;
            // A null value casts to a null string and counts as empty. A non-string value throws,
            // and the dispatcher reports it as a System failure.
            var currentValue = (string)value;

            // For an item, the country checked is the item-level exporter country.
            if(parent.Value is GoodsShipmentItem)
            {
                // The item branch does not look at parentPath. Any element under an item is judged
                // by that item's Exporter_Address_country.
                var parentElem = (GoodsShipmentItem)parent.Value;
                // Codelists and the list name "ZEMPSCBE" are the same in every CheckIsInCodelist
                // call in this method. Only the country being tested changes.
                isFlagCode1IsUsed = parentElem.Exporter_Address_country.CheckIsInCodelist("ZEMPSCBE", Codelists);
            }
            else
            {
                if (parent.Value is DDovozZNH)
                {
                    // This branch reads addresses from parent.Value, not from the separate
                    // document argument.
                    var parentElem = (DDovozZNH)parent.Value;
                    // The path decides which address is checked, and the first match wins. A path
                    // containing both "LocationOfGoods" and "Exporter" checks the
                    // location-of-goods country. If the parent is neither type, or no path
                    // fragment matches, the flag stays false and the value becomes mandatory.
                    if (parentPath.Contains("LocationOfGoods"))
                    {
                        // Contains is an ordinal, case-sensitive match, so a path containing
                        // "locationOfGoods" in lower case would not select this branch.
                        isFlagCode1IsUsed = parentElem.GoodsShipment_Consignment_LocationOfGoods_Address_country.CheckIsInCodelist("ZEMPSCBE", Codelists);
                    }
                    else if (parentPath.Contains("Exporter"))
                    {
                        // This branch is reached only when the path lacks "LocationOfGoods". It
                        // then uses the document-level exporter country, whereas an item parent
                        // uses the item's own exporter country.
                        isFlagCode1IsUsed = parentElem.GoodsShipment_Exporter_Address_country.CheckIsInCodelist("ZEMPSCBE", Codelists);
                    }
                    else if (parentPath.Contains("Declarant"))
                    {
                        isFlagCode1IsUsed = parentElem.Declarant_Address_country.CheckIsInCodelist("ZEMPSCBE", Codelists);
                    }
                    else if (parentPath.Contains("Importer"))
                    {
                        // Importer is tested last. A path containing both "Declarant" and
                        // "Importer" therefore checks the declarant country.
                        isFlagCode1IsUsed = parentElem.Importer_Address_country.CheckIsInCodelist("ZEMPSCBE", Codelists);
                    }
                }
            }


            // Passes when the country is in the code list or the value is filled in. It fails only
            // when the value is empty and the country is not in the list.
            if (!(isFlagCode1IsUsed || !string.IsNullOrEmpty(currentValue)))
            {
                // Example: parentPath "Declarant/Address" with an empty value fails when
                // CheckIsInCodelist returns false for the declarant country. The same path passes
                // with any non-empty value, or with an empty value when the check returns true.
                return new ValidationResult
                {
                    Errors =
                            {
                                new ValidationFailure
                                {
                                    // As in the other rules, the bracketed index is appended when
                                    // parentIndex has a value, which tells repeated elements apart
                                    // in the report.
                                    ElementName = validationInfo.ElementName,
                                    ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""),
                                    ErrorMessage = string.Format("Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{0}</a>", constraint),
                                    BrokenRuleName = constraint,
                                    Severity = ValidationSeverity.Error
                                }
                            }
                };
            }

            return null;
        }

        public static ValidationResult ValidateC0505_eCeP(string constraint, object value, ParentInfo parent, DDovozZNH document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateC0617(string constraint, object value, ParentInfo parent, DDovozZNH document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateC0628(string constraint, object value, ParentInfo parent, DDovozZNH document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            // This rule must be attached to an element whose parent is the whole declaration. Any
            // other parent makes the cast throw.
            var topElement = (DDovozZNH)parent.Value;

            // Only additional declaration types "D" and "F" exempt the declaration. For all other
            // types, including a blank one, location of goods must be present.
            bool importOperation_additionalDeclarationType = !string.IsNullOrWhiteSpace(topElement.ImportOperation_additionalDeclarationType) && (topElement.ImportOperation_additionalDeclarationType == "D" || topElement.ImportOperation_additionalDeclarationType == "F");
       
            // The helper reads topElement, the declaration taken from parent.Value, rather than
            // the document argument.
            bool goodsShipment_Consigment_locationOfGoodsIsUsed = ValidateGoodsShipment_Consignment_LocationOfGoodsIsUsed(topElement);
            // Example: type "F" passes with or without location of goods, while type "A" passes
            // only when the helper returns true. The comparison is exact, so "f" or " D" does not
            // exempt the declaration.
            bool isValid = importOperation_additionalDeclarationType || goodsShipment_Consigment_locationOfGoodsIsUsed;

            if (!isValid)
            {
                return new ValidationResult
                {
                    Errors =
                            {
                                new ValidationFailure
                                {
                                    // ElementName comes from validationInfo, so the error is
                                    // recorded against the element the rule was configured for,
                                    // not against the declaration root.
                                    ElementName = validationInfo.ElementName,
                                    ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""),
                                    ErrorMessage = string.Format("Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{0}</a>", constraint),
                                    BrokenRuleName = constraint,
                                    Severity = ValidationSeverity.Error
                                }
                            }
                };
            }

            return null;
        }

        public static ValidationResult ValidateCN0008(string constraint, object value, ParentInfo parent, DDovozZNH document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;        
        }

        public static ValidationResult ValidateCN0018(string constraint, object value, ParentInfo parent, DDovozZNH document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateCN0019(string constraint, object value, ParentInfo parent, DDovozZNH document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateCN0026(string constraint, object value, ParentInfo parent, DDovozZNH document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateCN0027(string constraint, object value, ParentInfo parent, DDovozZNH document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            // The parent must be a goods shipment item. A null additional-procedure collection
            // counts as having no procedures.
            var currentValue = (string)value;
            // A parent that is not a GoodsShipmentItem throws InvalidCastException, which the
            // dispatcher turns into a System failure. A null value casts to a null string and
            // counts as blank.
            var goodsShipmentItem = (GoodsShipmentItem)parent.Value;

            // Fails only when some additional procedure is "F48" or "0D0" and the value is not
            // blank. With either code present the element must be left empty. Without them, any
            // value is accepted.
            if (!(!(goodsShipmentItem.Procedure_AdditionalProcedure != null && goodsShipmentItem.Procedure_AdditionalProcedure.Any(ap => ap.additionalProcedure == "F48" || ap.additionalProcedure == "0D0")) || string.IsNullOrWhiteSpace(currentValue)))
            {
                // Example: procedures "F48" and "X1" with value "X" fail because F48 is present.
                // The same procedures with "   " pass, since whitespace counts as blank. Procedure
                // "X1" alone with value "X" passes.
                return new ValidationResult
                {
                    Errors =
                            {
                                new ValidationFailure
                                {
                                    ElementName = validationInfo.ElementName,
                                    ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""),
                                    ErrorMessage = string.Format("Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{0}</a>", constraint),
                                    BrokenRuleName = constraint,
                                    Severity = ValidationSeverity.Error
                                }
                            }
                };
            }

            return null;
        }

        public static ValidationResult ValidateCN0028(string constraint, object value, ParentInfo parent, DDovozZNH document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateCN0060(string constraint, object value, ParentInfo parent, DDovozZNH document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateCN0065(string constraint, object value, ParentInfo parent, DDovozZNH document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateCN0209(string constraint, object value, ParentInfo parent, DDovozZNH document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            // The same guarantee-type pattern appears in CN0649, except that here type "3" is the
            // one that forbids the identifier.
            string referenceToStatementIdentifier = (string)value;
            // parent.Value must be a GuaranteeReference. Its Guarantee may be null, which both
            // flags below treat as neither kind.
            GuaranteeReference guaranteeReference = (GuaranteeReference)parent.Value;
            // Codes are compared exactly, so a type such as " 1" or "01" falls in neither group
            // and passes.
            bool isGuaranteReferenceForNotAlternate = guaranteeReference.Guarantee != null && !string.IsNullOrWhiteSpace(guaranteeReference.Guarantee.guaranteeType) && (guaranteeReference.Guarantee.guaranteeType == "0" || guaranteeReference.Guarantee.guaranteeType == "1" || guaranteeReference.Guarantee.guaranteeType == "4");
            bool isGuaranteReferenceForAlternate = guaranteeReference.Guarantee != null && !string.IsNullOrWhiteSpace(guaranteeReference.Guarantee.guaranteeType) && guaranteeReference.Guarantee.guaranteeType == "3";
            // Null, empty and whitespace-only identifiers all count as absent.
            bool isAlIdentifierUsed = !string.IsNullOrWhiteSpace(referenceToStatementIdentifier);

            // Types "0", "1" and "4" require the identifier. Type "3" requires it to be blank. A
            // missing Guarantee, a blank type, or any other type passes regardless of the value.
            // For example, type "1" with a blank identifier fails, and type "3" with "X" fails.
            if (!((isGuaranteReferenceForNotAlternate && isAlIdentifierUsed) || (isGuaranteReferenceForAlternate && !isAlIdentifierUsed) || (!isGuaranteReferenceForNotAlternate && !isGuaranteReferenceForAlternate)))
            {
                return new ValidationResult
                {
                    Errors =
                            {
                                new ValidationFailure
                                {
                                    ElementName = validationInfo.ElementName,
                                    ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""),
                                    ErrorMessage = string.Format("Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{0}</a>", constraint),
                                    BrokenRuleName = constraint,
                                    Severity = ValidationSeverity.Error
                                }
                            }
                };
            }

            return null;
        }

        public static ValidationResult ValidateCN0236_H7(string constraint, object value, ParentInfo parent, DDovozZNH document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateCN0261(string constraint, object value, ParentInfo parent, DDovozZNH document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            // The value is read as a nullable int, so the element must be numeric. A non-null
            // value of another type makes the cast throw.
            var currentValue = (int?)value;
            // The previous document comes from parent.Value, while the office of presentation is
            // read from the document argument instead.
            var previousDocument = (PreviousDocument)parent.Value;

            // A blank office of presentation is treated the same as a Czech one, so the
            // requirement also applies when no office is given.
            bool isPresentOfficeReferenceNumberInCZ = string.IsNullOrWhiteSpace(document.CustomsOfficeOfPresentation_referenceNumber) || document.CustomsOfficeOfPresentation_referenceNumber.StartsWith("CZ");
            // The previous document counts as transit when its reference matches any one of three
            // 18-character patterns. Each pattern starts with two digits, then two letters, and
            // ends in a digit or "F". The last two patterns narrow the leading year digits and the
            // seventeenth character.
            bool isPreviousDocumentNCTS = !string.IsNullOrWhiteSpace(previousDocument.referenceNumber) && (previousDocument.referenceNumber.IsValidMRN_NCTS("^[0-9]{2}[A-Z]{2}[A-Z0-9]{13}[0-9F]$")
                 || previousDocument.referenceNumber.IsValidMRN_NCTS("^([2][1-9]|[3-9][0-9])[A-Z]{2}[A-Z0-9]{12}[J-M][0-9F]$") || previousDocument.referenceNumber.IsValidMRN_NCTS("^([2][1-9]|[3-9][0-9])[A-Z]{2}[A-Z0-9]{12}[J-M][F]$")
                 );

            // The value is required only when the office is Czech or blank and the previous
            // document reference matches a transit pattern. In every other case a missing value
            // passes.
            if (!(!isPresentOfficeReferenceNumberInCZ || !isPreviousDocumentNCTS || currentValue.HasValue))
            {
                // Example: a blank office, a previous-document reference matching one of the
                // patterns and a null value together fail. Any integer, including 0, makes it
                // pass. An office not starting with "CZ" passes even with no value.
                return new ValidationResult
                {
                    Errors =
                            {
                                new ValidationFailure
                                {
                                    ElementName = validationInfo.ElementName,
                                    ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""),
                                    ErrorMessage = string.Format("Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{0}</a>", constraint),
                                    BrokenRuleName = constraint,
                                    Severity = ValidationSeverity.Error
                                }
                            }
                };
            }

            return null;
        }

        public static ValidationResult ValidateCN0375(string constraint, object value, ParentInfo parent, DDovozZNH document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateCN0649(string constraint, object value, ParentInfo parent, DDovozZNH document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            string referenceToStatementIdentifier = (string)value;
            // A parent that is not a GuaranteeReference throws here, and the dispatcher reports it
            // as a System failure.
            GuaranteeReference guaranteeReference = (GuaranteeReference)parent.Value;
            // Mirrors CN0209, except that type "2" is the one that forbids the value.
            bool isGuaranteReferenceForNotAlternate = guaranteeReference.Guarantee != null && !string.IsNullOrWhiteSpace(guaranteeReference.Guarantee.guaranteeType) && (guaranteeReference.Guarantee.guaranteeType == "0" || guaranteeReference.Guarantee.guaranteeType == "1" || guaranteeReference.Guarantee.guaranteeType == "4");
            // Example: type "2" with "A" fails, and type "4" with an empty string fails. Type "0"
            // with "A" passes, and type "3" passes with or without a value.
            bool isGuaranteReferenceForAlternate = guaranteeReference.Guarantee != null && !string.IsNullOrWhiteSpace(guaranteeReference.Guarantee.guaranteeType) && guaranteeReference.Guarantee.guaranteeType == "2";
            // Null, empty and whitespace-only values all count as absent, so "   " under type "2"
            // passes.
            bool isAlPositionUsed = !string.IsNullOrWhiteSpace(referenceToStatementIdentifier);

            // Types "0", "1" and "4" require a non-blank value. Type "2" requires it to be blank.
            // A missing Guarantee or any other type passes.
            if (!((isGuaranteReferenceForNotAlternate && isAlPositionUsed) || (isGuaranteReferenceForAlternate && !isAlPositionUsed)
                  || (!isGuaranteReferenceForNotAlternate && !isGuaranteReferenceForAlternate)))
            {
                return new ValidationResult
                {
                    Errors =
                            {
                                new ValidationFailure
                                {
                                    ElementName = validationInfo.ElementName,
                                    ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""),
                                    ErrorMessage = string.Format("Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{0}</a>", constraint),
                                    BrokenRuleName = constraint,
                                    Severity = ValidationSeverity.Error
                                }
                            }
                };
            }

            return null;
        }

        public static ValidationResult ValidateCN0697(string constraint, object value, ParentInfo parent, DDovozZNH document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }
    }

}
