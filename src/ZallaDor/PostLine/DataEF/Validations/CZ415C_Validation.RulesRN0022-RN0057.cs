/*
 * Implements a group of checks on a DDovozCP declaration, each as a static method with the same
 * signature so a caller can run any rule against one element value. Each method casts the untyped
 * value and parent.Value to the type the rule expects. It then reads sibling fields, the parent or
 * the whole document, and decides pass or fail. A pass returns null. A failure returns a
 * ValidationResult with one Error-severity failure that carries the element name, the indexed
 * parent path and the rule code inside the message. Some rules read data outside the element being
 * checked, so their outcome can change with other parts of the document.
 */
using ZallaDor.PostLine.DataEF.Models.DDovozCP;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace ZallaDor.PostLine.DataEF.Validations
{
    public static partial class CZ415C_Validation
    {
        /// <summary>
        /// Checks a goods item's requested procedure code against the authorisation types on that
        /// same item. Code 51 or 54 needs C601, 53 needs C516, and 71 needs any of C517, C518 or
        /// C519. Any other code, or a blank value, passes. For example, value 53 on an item whose
        /// only authorisation is C601 fails, because only C516 satisfies that branch. Only the
        /// item's own Authorisation list is read, not the document-level one.
        /// </summary>
        public static ValidationResult ValidateRN0022(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            bool isValid = true;
            // value and parent.Value are cast directly, so a call made with a different element
            // type throws InvalidCastException instead of returning a failure.
            var valueData = (string)value;
            var gsData = (GoodsShipmentItem)parent.Value;

            // The three flags are computed on every call, even when the value does not need them.
            // The comparisons are exact and case-sensitive, so c601 would not count.
            bool hasAuthorisation_C601 = gsData.Authorisation.Any(a => !string.IsNullOrWhiteSpace(a.type) && a.type == "C601");
            bool hasAuthorisation_C516 = gsData.Authorisation.Any(a => !string.IsNullOrWhiteSpace(a.type) && a.type == "C516");
            bool hasAuthorisation_C51789 = gsData.Authorisation.Any(a => !string.IsNullOrWhiteSpace(a.type) && (a.type == "C517" || a.type == "C518" || a.type == "C519"));

            // The value codes exclude one another, so at most one branch can apply and the order
            // of the else-if chain does not change the outcome.
            if (!string.IsNullOrWhiteSpace(valueData) && (valueData == "51" || valueData == "54") && !hasAuthorisation_C601)
            {
                isValid = false;
            }
            else if (!string.IsNullOrWhiteSpace(valueData) && valueData == "53" && !hasAuthorisation_C516)
            {
                isValid = false;
            }
            else if (!string.IsNullOrWhiteSpace(valueData) && valueData == "71" && !hasAuthorisation_C51789)
            {
                isValid = false;
            }

            if (!isValid)
            {
                var result = new ValidationResult();
                // ParentPath gets the index appended in brackets when one is given, so
                // GoodsShipmentItem with index 3 becomes GoodsShipmentItem[3]. The path stays
                // unchanged when parentIndex is null.
                result.Errors.Add(new ValidationFailure
                {
                    ElementName = validationInfo.ElementName,
                    ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""),
                    ErrorMessage = $@"Hodnota neodpovídá pravidlu nebo podmínce <a href=""#"" class=""rule"">{constraint}</a>",
                    BrokenRuleName = constraint,
                    Severity = ValidationSeverity.Error
                });
                return result;
            }

            // A valid value yields null rather than an empty ValidationResult.
            return null;
        }

        /// <summary>
        /// Applies only when at least one goods item of the parent shipment requests procedure 71.
        /// The value must then match the authorisations found on the declaration or on any item of
        /// that shipment: C517 requires U, C518 requires R and C519 requires S. With none of those
        /// authorisations present, any value passes.
        /// </summary>
        public static ValidationResult ValidateRN0023(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            bool isValid = true;
            var valueData = (string)value;
            var gsData = (GoodsShipment)parent.Value;


            // Set when any item of this shipment requests procedure 71; a single such item makes
            // the rule apply to the whole shipment.
            bool hasItemC707 = gsData.GoodsShipmentItem.Any(item => !string.IsNullOrWhiteSpace(item.Procedure_requestedProcedure) && item.Procedure_requestedProcedure == "71");

            // An authorisation counts whether it sits on the declaration itself or on any item of
            // the shipment, so a C517 on one item affects the required value for the shipment as a
            // whole.
            bool hasDocAuthC517 = document.Authorisation.Any(a => !string.IsNullOrWhiteSpace(a.type) && a.type == "C517");
            bool hasItemAuthC517 = gsData.GoodsShipmentItem.Any(item => item.Authorisation.Any(a => !string.IsNullOrWhiteSpace(a.type) && a.type == "C517"));
            bool hasAuthorisation_C517 = hasDocAuthC517 || hasItemAuthC517;

            bool hasDocC518 = document.Authorisation.Any(a => !string.IsNullOrWhiteSpace(a.type) && a.type == "C518");
            bool hasItemC518 = gsData.GoodsShipmentItem.Any(item => item.Authorisation.Any(a => !string.IsNullOrWhiteSpace(a.type) && a.type == "C518"));
            bool hasAuthorisation_C518 = hasDocC518 || hasItemC518;

            bool hasDocC519 = document.Authorisation.Any(a => !string.IsNullOrWhiteSpace(a.type) && a.type == "C519");
            bool hasItemC519 = gsData.GoodsShipmentItem.Any(item => item.Authorisation.Any(a => !string.IsNullOrWhiteSpace(a.type) && a.type == "C519"));
            bool hasAuthorisation_C519 = hasDocC519 || hasItemC519;

            bool valueEquals_U = !string.IsNullOrWhiteSpace(valueData) && valueData == "U";
            bool valueEquals_R = !string.IsNullOrWhiteSpace(valueData) && valueData == "R";
            bool valueEquals_S = !string.IsNullOrWhiteSpace(valueData) && valueData == "S";

            if (hasItemC707)
            {
                // The checks stop at the first failing branch, but a passing branch does not stop
                // later ones. With both C517 and C518 present, value U clears the first test and
                // then fails the second because it is not R.
                if (hasAuthorisation_C517 && !valueEquals_U)
                {
                    isValid = false;
                }
                else if (hasAuthorisation_C518 && !valueEquals_R)
                {
                    isValid = false;
                }
                else if (hasAuthorisation_C519 && !valueEquals_S)
                {
                    isValid = false;
                }
            }

            if (!isValid)
            {
                var result = new ValidationResult();
                result.Errors.Add(new ValidationFailure
                {
                    ElementName = validationInfo.ElementName,
                    ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""),
                    ErrorMessage = $@"Hodnota neodpovídá pravidlu nebo podmínce <a href=""#"" class=""rule"">{constraint}</a>",
                    BrokenRuleName = constraint,
                    Severity = ValidationSeverity.Error
                });
                return result;
            }

            return null;
        }

        public static ValidationResult ValidateRN0026(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;

        }

        /// <summary>
        /// RN0027: Dvoumístný kód země musí existovat v číselníku ZEME_A
        /// </summary>
        public static ValidationResult ValidateRN0027(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            var valueData = (string)value;
            var gsData = (GoodsShipmentItem)parent.Value;

            // Only a non-blank value of exactly two characters is looked up. A blank value, or one
            // of any other length such as ABC, passes this rule without a lookup.
            bool a = !string.IsNullOrWhiteSpace(valueData) && valueData.Length == 2;
            // The lookup runs CheckIsInCodelist against the class's Codelists under the list name
            // ZEME_A, and only when the length test passed.
            bool b = a ? valueData.CheckIsInCodelist("ZEME_A", Codelists) : false;

            if (a)
                if (!b)
                    return new ValidationResult()
                    {
                        Errors = new List<ValidationFailure>() {
                            new ValidationFailure {
                                ElementName = validationInfo.ElementName,
                                ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""),
                                ErrorMessage = $@"Hodnota neodpovídá pravidlu nebo podmínce <a href=""#"" class=""rule"">{constraint}</a>",
                                BrokenRuleName = constraint,
                                Severity = ValidationSeverity.Error
                            }
                            }
                    };
                else
                    return null;
            else
                return null;
        }

        /// <summary>
        /// When the value is F48, the document's first goods shipment must carry an additional
        /// fiscal reference with role FR5; any other value, or a blank one, passes. Only the first
        /// shipment is examined, so an FR5 reference on a later shipment does not satisfy the rule.
        /// </summary>
        public static ValidationResult ValidateRN0028(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            var valueData = (string)value;
            var gsData = (AdditionalProcedure)parent.Value;

            bool a = !string.IsNullOrWhiteSpace(valueData) && valueData == "F48";
            bool b = document.GoodsShipment.FirstOrDefault().AdditionalFiscalReference.Any(afr => !string.IsNullOrWhiteSpace(afr.role) && afr.role == "FR5");
            if (!a)
                return null;

            if (a && !b)
                return new ValidationResult()
                {
                    Errors = new List<ValidationFailure>() {
                        new ValidationFailure {
                            ElementName = validationInfo.ElementName,
                            ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""),
                            ErrorMessage = $@"Hodnota neodpovídá pravidlu nebo podmínce <a href=""#"" class=""rule"">{constraint}</a>",
                            BrokenRuleName = constraint,
                            Severity = ValidationSeverity.Error
                        }
                        }
                };
            else
                return null;
        }

        public static ValidationResult ValidateRN0029(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateRN0030(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        /// <summary>  
        /// RN0031 - Postal elementy musí být vyplněny buď u všech položek, nebo u žádné  
        /// </summary>  
        public static ValidationResult ValidateRN0031(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            // The rule ignores value and scans every goods item of every shipment.
            // validationInfo.ElementName selects which of four postal fields is tested: the two
            // amounts are compared with null and the two currencies are tested for blank. allValid
            // is true when every item has the field filled.
            var allValid = document.GoodsShipment.SelectMany(gs => gs.GoodsShipmentItem).All(gsi =>
            {
                if (validationInfo.ElementName == "postalValueAmount")
                    return gsi.postalValueAmount != null;

                if (validationInfo.ElementName == "postalChargesAmount")
                    return gsi.CustomsValuation_postalChargesAmount != null;

                if (validationInfo.ElementName == "postalValueCurrency")
                    return !string.IsNullOrWhiteSpace(gsi.postalValueCurrency);

                if (validationInfo.ElementName == "postalChargesCurrency")
                    return !string.IsNullOrWhiteSpace(gsi.CustomsValuation_postalChargesCurrency);

                // An element name outside the four listed makes both checks true, so the rule
                // passes. An empty item list also makes All return true, and the rule passes.
                return true;
            });

            // allInvalid mirrors the check above and is true when every item lacks the field. A
            // failure is reported only for a mix; for example, three items where two have
            // postalValueAmount and one does not make both flags false.
            var allInvalid = document.GoodsShipment.SelectMany(gs => gs.GoodsShipmentItem).All(gsi =>
            {
                if (validationInfo.ElementName == "postalValueAmount")
                    return gsi.postalValueAmount == null;

                if (validationInfo.ElementName == "postalChargesAmount")
                    return gsi.CustomsValuation_postalChargesAmount == null;

                if (validationInfo.ElementName == "postalValueCurrency")
                    return string.IsNullOrWhiteSpace(gsi.postalValueCurrency);

                if (validationInfo.ElementName == "postalChargesCurrency")
                    return string.IsNullOrWhiteSpace(gsi.CustomsValuation_postalChargesCurrency);

                return true;
            });

            // The outcome depends only on the document and the element name, so every call for the
            // same element returns the same result, differing only in the reported ParentPath.
            if (!(allValid || allInvalid))
                return new ValidationResult()
                {
                    Errors = new List<ValidationFailure>() {
                            new ValidationFailure {
                                ElementName = validationInfo.ElementName,
                                ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""),
                                ErrorMessage = $@"Hodnota neodpovídá pravidlu nebo podmínce <a href=""#"" class=""rule"">{constraint}</a>",
                                BrokenRuleName = constraint,
                                Severity = ValidationSeverity.Error
                            }
                            }
                };
            else
                return null;
        }

        /// <summary>  
        /// RN0036  
        /// </summary>  
        public static ValidationResult ValidateRN0036(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            // Fails when the value's guarantee type occurs more than once among the document's
            // guarantees; blank types are dropped before counting. For example, guarantee types A,
            // A and B give a count of 2 for value A, so each guarantee of type A fails while B
            // passes.
            bool x = true;
            var valueData = (string)value;
            var gData = (Guarantee)parent.Value;

            // A blank value leaves x true, so it passes. The match is exact and case-sensitive.
            if (!string.IsNullOrWhiteSpace(valueData))
                x = document.Guarantee.Select(g => g.guaranteeType).Where(gt => !string.IsNullOrWhiteSpace(gt)).ToList().Where(gt => gt == valueData).Count() <= 1;

            if (!x)
                return new ValidationResult()
                {
                    Errors = new List<ValidationFailure>() {
                        new ValidationFailure {
                            ElementName = validationInfo.ElementName,
                            ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""),
                            ErrorMessage = $@"Hodnota neodpovídá pravidlu nebo podmínce <a href=""#"" class=""rule"">{constraint}</a>",
                            BrokenRuleName = constraint,
                            Severity = ValidationSeverity.Error
                        }
                        }
                };
            else
                return null;
        }

        /// <summary>  
        /// RN0040  
        /// </summary>  
        public static ValidationResult ValidateRN0040(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            // value is the list of additional references being checked. The rule fails when some
            // goods item anywhere in the document requests procedure 44 with a quota order number,
            // yet this list holds no type 5002 reference with a non-blank reference number.
            var valueData = (List<AdditionalReference>)value;
            // is44 is computed across all shipments and items, not only the parent, so one
            // qualifying item makes every checked list need a 5002 entry.
            bool is44 = document.GoodsShipment.SelectMany(gs => gs.GoodsShipmentItem).Any(gsi => !string.IsNullOrWhiteSpace(gsi.Procedure_requestedProcedure) && gsi.Procedure_requestedProcedure == "44" && !string.IsNullOrWhiteSpace(gsi.Commodity_quotaOrderNumber));
            bool is5002 = valueData.Any(ar => !string.IsNullOrWhiteSpace(ar.type) && ar.type == "5002" && !string.IsNullOrWhiteSpace(ar.referenceNumber));
            var x = false;

            // x is true unless is44 holds and is5002 does not. A list therefore passes when the
            // condition does not apply or when the 5002 reference is present.
            if (!(is44 && !is5002)) x = true;

            if (!x)
                return new ValidationResult()
                {
                    Errors = new List<ValidationFailure>() {
                        new ValidationFailure {
                            ElementName = validationInfo.ElementName,
                            ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""),
                            ErrorMessage = $@"Hodnota neodpovídá pravidlu nebo podmínce <a href=""#"" class=""rule"">{constraint}</a>",
                            BrokenRuleName = constraint,
                            Severity = ValidationSeverity.Error
                        }
                        }
                };
            else
                return null;
        }

        /// <summary>  
        /// RN0041  
        /// </summary>  
        public static ValidationResult ValidateRN0041(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        /// <summary>  
        /// RN0043  
        /// </summary>  
        public static ValidationResult ValidateRN0043(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            // Requires the value to be at least the parent item's net mass, and equal values pass.
            // If either side is null, the comparison is skipped and the value passes. For example,
            // 10.5 against a net mass of 12 fails, and 12 against 12 passes.
            bool isValid = true;
            var valueData = (decimal?)value;
            var gsItem = (GoodsShipmentItem)parent.Value;

            if (valueData != null)
                if (gsItem.Commodity_GoodsMeasure_netMass != null)
                    isValid = valueData.Value >= gsItem.Commodity_GoodsMeasure_netMass.Value;

            if (!isValid)
                return new ValidationResult()
                {
                    Errors = new List<ValidationFailure>() {
                        new ValidationFailure {
                            ElementName = validationInfo.ElementName,
                            ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""),
                            ErrorMessage = $@"Hodnota neodpovídá pravidlu nebo podmínce <a href=""#"" class=""rule"">{constraint}</a>",
                            BrokenRuleName = constraint,
                            Severity = ValidationSeverity.Error
                        }
                        }
                };
            else
                return null;
        }

        /// <summary>
        /// For the eight listed reference types, the parent path must contain the text
        /// GoodsShipmentItem, matched as a case-sensitive substring. Any other type passes wherever
        /// it appears, including null or blank.
        /// </summary>
        public static ValidationResult ValidateRN0045(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            var valueData = (string)value;
            var arData = (AdditionalReference)parent.Value;

            bool isAlwaysOnGSI = new HashSet<string> { "5001", "5002", "5003", "5221", "5223", "5810", "5820", "5881" }.Contains(valueData);

            // The test looks only at the path string, before any index is appended. Type 5001
            // passes under any path containing GoodsShipmentItem and fails under one that lacks
            // it.
            var x = isAlwaysOnGSI ? parentPath.Contains("GoodsShipmentItem") : true;

            if (!x)
                return new ValidationResult()
                {
                    Errors = new List<ValidationFailure>() {
                        new ValidationFailure {
                            ElementName = validationInfo.ElementName,
                            ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""),
                            ErrorMessage = $@"Hodnota neodpovídá pravidlu nebo podmínce <a href=""#"" class=""rule"">{constraint}</a>",
                            BrokenRuleName = constraint,
                            Severity = ValidationSeverity.Error
                        }
                        }
                };
            else
                return null;
        }

        public static ValidationResult ValidateRN0046(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        /// <summary>
        /// Fails when the value is 5004 or 5005 and the parent path contains GoodsShipmentItem. The
        /// same types on other paths pass, and so does every other type. For example, 5004 under a
        /// path containing GoodsShipmentItem fails, while 5004 under a path without it passes.
        /// </summary>
        public static ValidationResult ValidateRN0047(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            var isValid = true;
            var valueData = (string)value;
            var ar = (AdditionalReference)parent.Value;

            var isAlwaysOnlyOnGSI = new HashSet<string> { "5004","5005" }.Contains(valueData);

            if (parentPath.Contains("GoodsShipmentItem") & isAlwaysOnlyOnGSI) isValid = false;

            if (!isValid)
                return new ValidationResult()
                {
                    Errors = new List<ValidationFailure>() {
                        new ValidationFailure {
                            ElementName = validationInfo.ElementName,
                            ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""),
                            ErrorMessage = $@"Hodnota neodpovídá pravidlu nebo podmínce <a href=""#"" class=""rule"">{constraint}</a>",
                            BrokenRuleName = constraint,
                            Severity = ValidationSeverity.Error
                        }
                        }
                };
            else
                return null;

        }

        /// <summary>  
        /// RN0048 - Typ a hodnota reference číslo  
        /// </summary>  
        public static ValidationResult ValidateRN0048(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            // The check depends on the parent reference's type, not on the value alone. Types
            // 5003, 5881, 5810 and 5820 need a positive whole number, and types 5001 and 5002 need
            // a value found in the KODPREF codelist. Any other type passes.
            bool isValid = true;
            var valueData = (string)value;
            var arData = (AdditionalReference)parent.Value;

            bool isSadzba = !string.IsNullOrWhiteSpace(arData.type) && (arData.type == "5003" || arData.type == "5881" || arData.type == "5810" || arData.type == "5820");
            bool isKodPref = !string.IsNullOrWhiteSpace(arData.type) && (arData.type == "5001" || arData.type == "5002");
            // int.TryParse rejects decimals, blanks and numbers beyond Int32 range, and x > 0
            // rejects zero and negatives. So 12 passes, while 0, -3 and 1.5 fail. With default
            // settings, surrounding spaces and a leading plus sign are accepted.
            bool isSadzbaValueOK = isSadzba && !string.IsNullOrWhiteSpace(valueData) && int.TryParse(valueData, out var x) && x > 0;
            bool isKodPrefValueOK = isKodPref && !string.IsNullOrWhiteSpace(valueData) && valueData.CheckIsInCodelist("KODPREF", Codelists);

            // The two type groups do not overlap, so at most one branch applies.
            if (isSadzba && !isSadzbaValueOK)
            {
                isValid = false;
            }
            else if (isKodPref && !isKodPrefValueOK)
            {
                isValid = false;
            }

            if (!isValid)
                return new ValidationResult()
                {
                    Errors = new List<ValidationFailure>() {
                        new ValidationFailure {
                            ElementName = validationInfo.ElementName,
                            ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""),
                            ErrorMessage = $@"Hodnota neodpovídá pravidlu nebo podmínce <a href=""#"" class=""rule"">{constraint}</a>",
                            BrokenRuleName = constraint,
                            Severity = ValidationSeverity.Error
                        }
                        }
                };
            else
                return null;
        }

        /// <summary>  
        /// RN0049  
        /// </summary>  
        public static ValidationResult ValidateRN0049(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        /// <summary>  
        /// RN0050  
        /// </summary>  
        public static ValidationResult ValidateRN0050(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateRN0053(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;

        }

        /// <summary>  
        /// RN0054  
        /// </summary>  
        public static ValidationResult ValidateRN0054(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            // Checks a previous document's reference number by its type. Types NMRN, N337, N355,
            // N952 and any type starting with N8 need a value matching one of three MRN patterns.
            // Type NCLE accepts either such a value or one in the dated form below. Other types
            // pass.
            var isValid = true;
            var valueData = (string)value;
            var pdData = (PreviousDocument)parent.Value;

            bool isMRN = !string.IsNullOrWhiteSpace(pdData.type) && (pdData.type == "NMRN" || pdData.type == "N337" || pdData.type == "N355" || pdData.type.StartsWith("N8") || pdData.type == "N952");
            bool isNCLE = !string.IsNullOrWhiteSpace(pdData.type) && pdData.type == "NCLE";

            // The patterns go through IsValidMRN_NCTS. By their text, the first asks for two
            // digits, two letters, thirteen letters or digits and a final digit or F. The other
            // two start with a number from 21 to 99 and put a letter from J to M just before the
            // last character.
            bool isMRNValueOK = !string.IsNullOrWhiteSpace(valueData) && (valueData.IsValidMRN_NCTS("^[0-9]{2}[A-Z]{2}[A-Z0-9]{13}[0-9F]$")
                                                                  || valueData.IsValidMRN_NCTS("^([2][1-9]|[3-9][0-9])[A-Z]{2}[A-Z0-9]{12}[J-M][0-9F]$")
                                                                  || valueData.IsValidMRN_NCTS("^([2][1-9]|[3-9][0-9])[A-Z]{2}[A-Z0-9]{12}[J-M][F]$"));
            // The NCLE form is eight digits read as year, month and day, then a hyphen and five
            // digits. The year starts with 19 or 20, the month runs from 01 to 12 and the day from
            // 01 to 31. The pattern does not relate day to month, so day 31 is accepted in any
            // month.
            bool isNCLEValueOK = !string.IsNullOrWhiteSpace(valueData) && Regex.IsMatch(valueData, @"^(?:19|20)\d{2}(?:0[1-9]|1[0-2])(?:0[1-9]|[12]\d|3[01])-\d{5}$");     //yyyyMMdd-XXXXX

            if (isMRN)
                if (!isMRNValueOK)
                    isValid = false;

            // An NCLE value passes if it fits either the dated form or an MRN pattern. The two
            // type tests exclude one another, so at most one of these blocks can clear isValid.
            if (isNCLE)
                if (!isMRNValueOK && !isNCLEValueOK)
                    isValid = false;

            if (!isValid)
                return new ValidationResult()
                {
                    Errors = new List<ValidationFailure>() {
                        new ValidationFailure {
                            ElementName = validationInfo.ElementName,
                            ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""),
                            ErrorMessage = $@"Hodnota neodpovídá pravidlu nebo podmínce <a href=""#"" class=""rule"">{constraint}</a>",
                            BrokenRuleName = constraint,
                            Severity = ValidationSeverity.Error
                        }
                        }
                };
            else
                return null;

        }

        /// <summary>  
        /// RN0057  
        /// </summary>  
        public static ValidationResult ValidateRN0057(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

    }
}
