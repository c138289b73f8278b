/*
 * Rule checks for an import declaration document: each method takes the value under test, its
 * parent record, the whole document and the element's metadata, and decides from them whether one
 * rule holds. Some checks compare the value with a document-level field, some walk every goods
 * shipment item, and some choose which field to read from the parent's runtime type or from the
 * element name. Each method casts value and parent.Value to fixed types, so callers must pass
 * exactly those types or the cast throws before any rule logic runs. Every failure is built the
 * same way, so callers can treat results from all rules alike.
 */
using ZallaDor.PostLine.DataEF.Models.DDovozCP;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace ZallaDor.PostLine.DataEF.Validations
{
    /// <summary>
    /// Each method checks one named rule and returns null when it holds. When it fails, it returns
    /// a ValidationResult with a single Error failure carrying the rule name, the element name and
    /// the element's path.
    /// </summary>
    public static partial class CZ415C_Validation
    {
        public static ValidationResult ValidateG0930(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }
        public static ValidationResult ValidateG0981(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }
        public static ValidationResult ValidateG0984(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }
        public static ValidationResult ValidateG0985(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }
        public static ValidationResult ValidateG0999(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }
        public static ValidationResult ValidateGN0001(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }
        public static ValidationResult ValidateGN0002(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }
        public static ValidationResult ValidateR0007(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }
        public static ValidationResult ValidateR0010(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }
        public static ValidationResult ValidateR0012(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }
        /// <summary>
        /// Checks that the payment method given as value equals the method of payment on every item
        /// of the document's first goods shipment. If that shipment has no items, All returns true
        /// and the rule passes.
        /// </summary>
        public static ValidationResult ValidateR0014(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            // The value must be a string or null; a boxed value of any other type throws
            // InvalidCastException here.
            string valueData = (string)value;
            // parent.Value must be a GoodsShipmentItem; any other type throws InvalidCastException
            // at this cast.
            GoodsShipmentItem parentData = (GoodsShipmentItem)parent.Value;
            // @payment_method == (/document/GoodsShipment[1]/GoodsShipmentItem/Commodity/CalculationOfTaxes/DutyAndTax/methodOfPayment)
            bool condExprResult = document.GoodsShipment.FirstOrDefault()
                    .GoodsShipmentItem.All(item => item.Commodity_CalculationOfTaxes_DutyAndTax_methodOfPayment == valueData);
            // Every item of the first goods shipment must carry exactly this payment method. For
            // example, items with "A" and "A" pass for value "A", and a single "B" among them
            // fails.
            if (!condExprResult)
            {
                // All the checks below build their failure this same way: a bracketed index is
                // appended to parentPath when parentIndex has a value, so "/GoodsShipment" with
                // index 2 becomes "/GoodsShipment[2]", and a null index leaves the path as it is.
                var validationResult = new ValidationResult();
                validationResult.Errors.Add(new ValidationFailure
                {
                    ElementName = validationInfo.ElementName,
                    ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""),
                    ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
                    BrokenRuleName = constraint,
                    Severity = ValidationSeverity.Error
                });
                
                return validationResult;
            }
            return null;
        }
        public static ValidationResult ValidateR0364(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }
        /// <summary>
        /// Passes only when the value differs from the declarant's identification number, so the
        /// same party cannot appear under this element and as declarant.
        /// </summary>
        public static ValidationResult ValidateR0520(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            // The value must be a string or null; any other type throws at this cast.
            string strValidation = (string)value;
            // @identification_number != (/document/Declarant/identificationNumber/text())
            var condParam2 = document.Declarant_identificationNumber ?? "";

            // Null on either side becomes "", so a missing value against a missing declarant
            // number counts as equal and fails. Letter case is ignored, so "cz1" matches "CZ1".
            var condExprResult = !string.Equals(strValidation ?? "", condParam2, StringComparison.OrdinalIgnoreCase);

            // Example: value "CZ123" against declarant number "DE9" passes, while against "cz123"
            // it fails.
            if (!condExprResult)
            {
                var validationResult = new ValidationResult();
                validationResult.Errors.Add(new ValidationFailure
                {
                    ElementName = validationInfo.ElementName,
                    ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""),
                    ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
                    BrokenRuleName = constraint,
                    Severity = ValidationSeverity.Error
                });

                return validationResult;
            }
            return null;
        }
        /// <summary>
        /// Passes only for the value 2, whatever the document or parent hold; neither is read.
        /// </summary>
        public static ValidationResult ValidateR0521(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            // Unboxing to int? accepts a boxed int or null; a boxed long, short or string throws
            // InvalidCastException instead of failing the rule.
            int? strValidation = (int?)value;

            var condParam1 = strValidation;
            // Only the value 2 passes, and null fails.
            var condExprResult = condParam1 != null && condParam1 == 2;

            if (!condExprResult)
            {
                var validationResult = new ValidationResult();
                validationResult.Errors.Add(new ValidationFailure
                {
                    ElementName = validationInfo.ElementName,
                    ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""),
                    ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
                    BrokenRuleName = constraint,
                    Severity = ValidationSeverity.Error
                });

                return validationResult;
            }
            return null;
        }
        public static ValidationResult ValidateR0596(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }
        public static ValidationResult ValidateR0597(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }
        public static ValidationResult ValidateR0764(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }
        public static ValidationResult ValidateR0767(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }
        public static ValidationResult ValidateR0906(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }
        public static ValidationResult ValidateR0928(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            // The pattern is two uppercase letters followed by 1 to 15 printable ASCII characters
            // without spaces, 3 to 17 characters in all. For example, "CZ12345678" passes and
            // "cz123" fails.
            var pattern = "^[A-Z]{2}[\\x21-\\x7E]{1,15}$";
            // The value must be a string or null, or the cast throws.
            string strValidation = (string)value;

            // matches($identification_number, "^[A-Z]{2}[\x21-\x7E]{1,15}$")
            var condParam1 = string.IsNullOrEmpty(strValidation) || Regex.IsMatch(strValidation.TrimEnd(),pattern);
            // Null or empty passes without running the regex, and TrimEnd drops trailing
            // whitespace first, so "CZ123 " passes while "CZ 123" fails because the space lies
            // outside \x21-\x7E; leading whitespace is not trimmed and also fails.
            if (!condParam1)
            {
                var validationResult = new ValidationResult();
                validationResult.Errors.Add(new ValidationFailure
                {
                    ElementName = validationInfo.ElementName,
                    ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""),
                    ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
                    BrokenRuleName = constraint,
                    Severity = ValidationSeverity.Error
                });

                return validationResult;
            }
            return null;
        }
        public static ValidationResult ValidateR0987(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }
        /// <summary>
        /// Applies the same identification number format as R0928, but takes the number from the
        /// document instead of the value for two specific elements.
        /// </summary>
        public static ValidationResult ValidateR0995(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            // Same pattern as R0928: two uppercase ASCII letters, then 1 to 15 printable non-space
            // ASCII characters.
            var pattern = "^[A-Z]{2}[\\x21-\\x7E]{1,15}$";
            // Every branch below overwrites this, so the empty start value is never what gets
            // checked.
            var strValidation = string.Empty;
            // For these two element names, the number is read from the document-level field, and
            // the value argument is not used.
            if (validationInfo.ElementName == "PersonPayingCustomsDuty")
            {
                // The element name comparisons are exact and case-sensitive. A null document field
                // leaves strValidation null, which passes the check below.
                strValidation = document.PersonPayingCustomsDuty_identificationNumber;
            }
            else if (validationInfo.ElementName == "PersonProvidingAGuarantee")
            {
                strValidation = document.PersonProvidingAGuarantee_identificationNumber;
            }
            else
            {
                // For any other element name, the value must be a string or null, or this cast
                // throws.
                strValidation = (string)value;
            }

            // matches($identification_number, "^[A-Z]{2}[\x21-\x7E]{1,15}$")
            var condParam1 = string.IsNullOrEmpty(strValidation) || Regex.IsMatch(strValidation.TrimEnd(), pattern);
            // Example: for PersonPayingCustomsDuty with document number "cz1", the rule fails
            // because the first two letters must be uppercase, whatever the value argument holds.
            if (!condParam1)
            {
                var validationResult = new ValidationResult();
                validationResult.Errors.Add(new ValidationFailure
                {
                    ElementName = validationInfo.ElementName,
                    ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""),
                    ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
                    BrokenRuleName = constraint,
                    Severity = ValidationSeverity.Error
                });

                return validationResult;
            }
            return null;
        }
        public static ValidationResult ValidateR0995_AIS(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            // The value must be a string or null; any other type throws at this cast.
            var strValidation = (string)value;
            // The parent must hold a DDovozCP. Any other type throws InvalidCastException here
            // before the check runs.
            var parentData = (DDovozCP)parent.Value;
            // matches($identification_number, "^[A-Z]{2}[\x21-\x7E]{1,15}$")
            var pattern = "^[A-Z]{2}[\\x21-\\x7E]{1,15}$";
            // This is the same format check as R0995, always taken from the value argument. Null
            // or empty passes, and trailing whitespace is trimmed.
            var condParam1 = string.IsNullOrEmpty(strValidation) || Regex.IsMatch(strValidation.TrimEnd(), pattern);
            // Example: "CZ12345678" passes, and "C1" fails because the second character must be a
            // letter.
            if (!condParam1)
            {
                var validationResult = new ValidationResult();
                validationResult.Errors.Add(new ValidationFailure
                {
                    ElementName = validationInfo.ElementName,
                    ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""),
                    ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
                    BrokenRuleName = constraint,
                    Severity = ValidationSeverity.Error
                });

                return validationResult;
            }
            return null;
        }
        public static ValidationResult ValidateRN0001(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }
        public static ValidationResult ValidateRN0002(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }
        /// <summary>
        /// Checks that the presentation notification type given as value fits the type of location
        /// of the goods, but only when the presentation office is empty or Czech.
        /// </summary>
        public static ValidationResult ValidateRN0004(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            // Starts true; only the location-to-type mapping below can set it false.
            var validationPasses = true;
            // The notification type being checked; the cast throws for anything but a string or
            // null.
            var strValidation = (string)value;
            // One flag per location type letter, filled from whichever source the parent's type
            // selects below; all four stay false when that source is blank.
            var presentationTypes_A = false;
            var presentationTypes_B = false;
            var presentationTypes_C = false;
            var presentationTypes_D = false;

            // presentation_Notification.type=('V', 'X', 'Z')
            var condParam1_type = !String.IsNullOrWhiteSpace(strValidation) && (strValidation == "V" || strValidation == "X" || strValidation == "Z");

            // presentation_Notification.type=('Y')
            var condParam2_type = !String.IsNullOrWhiteSpace(strValidation) && strValidation == "Y";

            // presentation_Notification.type=('X', 'Z')
            var condParam3_type = !String.IsNullOrWhiteSpace(strValidation) && (strValidation == "X" || strValidation == "Z");

            // presentation_Notification.type=('Z')
            var condParam4_type = !String.IsNullOrWhiteSpace(strValidation) && strValidation == "Z";

            // ../../../../../../CustomsOfficeOfPresentation/referenceNumber
            var cond_cost = string.IsNullOrWhiteSpace(document.CustomsOfficeOfPresentation_referenceNumber) || document.CustomsOfficeOfPresentation_referenceNumber.StartsWith("CZ");

            // The location type comes from the parent's own record. A GoodsShipment uses its goods
            // location, and a PlaceOfProcessingOrUse uses its own type. Any other parent falls
            // back to the document's first place of processing or use.
            if (parent.Value is GoodsShipment gsItem)
            {
                // LocationOfGoods/typeOfLocation=('A')
                presentationTypes_A = !String.IsNullOrWhiteSpace(gsItem.Consignment_LocationOfGoods_typeOfLocation) && gsItem.Consignment_LocationOfGoods_typeOfLocation == "A";

                // LocationOfGoods/typeOfLocation=('B')
                presentationTypes_B = !String.IsNullOrWhiteSpace(gsItem.Consignment_LocationOfGoods_typeOfLocation) && gsItem.Consignment_LocationOfGoods_typeOfLocation == "B";

                // LocationOfGoods/typeOfLocation=('C')
                presentationTypes_C = !String.IsNullOrWhiteSpace(gsItem.Consignment_LocationOfGoods_typeOfLocation) && gsItem.Consignment_LocationOfGoods_typeOfLocation == "C";

                // LocationOfGoods/typeOfLocation=('D')
                presentationTypes_D = !String.IsNullOrWhiteSpace(gsItem.Consignment_LocationOfGoods_typeOfLocation) && gsItem.Consignment_LocationOfGoods_typeOfLocation == "D";
            }
            else if(parent.Value is PlaceOfProcessingOrUse gsDocument)
            {
                // PlaceOfProcessingOrUse/typeOfLocation=('A')
                presentationTypes_A = !String.IsNullOrWhiteSpace(gsDocument.typeOfLocation) && gsDocument.typeOfLocation == "A";

                // PlaceOfProcessingOrUse/typeOfLocation=('B')
                presentationTypes_B = !String.IsNullOrWhiteSpace(gsDocument.typeOfLocation) && gsDocument.typeOfLocation == "B";

                // PlaceOfProcessingOrUse/typeOfLocation=('C')
                presentationTypes_C = !String.IsNullOrWhiteSpace(gsDocument.typeOfLocation) && gsDocument.typeOfLocation == "C";

                // PlaceOfProcessingOrUse/typeOfLocation=('D')
                presentationTypes_D = !String.IsNullOrWhiteSpace(gsDocument.typeOfLocation) && gsDocument.typeOfLocation == "D";
            }
            else
            {
                // A null parent.Value also lands here, since neither type pattern matches null.
                presentationTypes_A = !string.IsNullOrWhiteSpace(document.AdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_typeOfLocation) && document.AdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_typeOfLocation == "A";

                presentationTypes_B = !string.IsNullOrWhiteSpace(document.AdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_typeOfLocation) && document.AdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_typeOfLocation == "B";

                presentationTypes_C = !string.IsNullOrWhiteSpace(document.AdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_typeOfLocation) && document.AdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_typeOfLocation == "C";

                presentationTypes_D = !String.IsNullOrWhiteSpace(document.AdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_typeOfLocation) && document.AdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_typeOfLocation == "D";
            }

            // Only checked when the presentation office is missing or starts with "CZ". The
            // allowed types are A→V/X/Z, B→Y, C→X/Z and D→Z. A location type outside A–D, or a
            // missing one, always passes.
            if (cond_cost)
            {
                // At most one of the four location flags can be true, so this else-if chain tests
                // exactly one mapping. Every value comparison is case-sensitive, so "z" fails for
                // type D.
                if (presentationTypes_A && !condParam1_type) // pokud LocationOfGoods/typeOfLocation=('A') -> = presentation_Notification.type=('V', 'X', 'Z')
                {
                    // Example: location type A with notification type "Y" fails here, and A with
                    // "X" passes. An office number such as "DE001" skips this whole block, so any
                    // combination passes.
                    validationPasses = false;
                }
                else if (presentationTypes_B && !condParam2_type ) // pokud LocationOfGoods/typeOfLocation=('B') -> = presentation_Notification.type=('Y')
                {
                    // Type B accepts only "Y", so "Z", which suits A, C and D, fails under B.
                    validationPasses = false;
                }
                else if (presentationTypes_C && !condParam3_type) // pokud LocationOfGoods/typeOfLocation=('C') -> = presentation_Notification.type=('X', 'Z')
                {
                    // Type C differs from A only in rejecting "V".
                    validationPasses = false;
                }
                else if (presentationTypes_D && !condParam4_type) // pokud LocationOfGoods/typeOfLocation=('D') -> = presentation_Notification.type=('Z')
                {
                    validationPasses = false;
                }
            }
             

            if (!validationPasses)
            {
                var validationResult = new ValidationResult();
                validationResult.Errors.Add(new ValidationFailure
                {
                    ElementName = validationInfo.ElementName,
                    ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""),
                    ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
                    BrokenRuleName = constraint,
                    Severity = ValidationSeverity.Error
                });

                return validationResult;
            }
            return null;
        }
        /// <summary>
        /// Passes unless an item carrying additional procedure F47 shares its goods shipment with
        /// other items.
        /// </summary>
        public static ValidationResult ValidateRN0005(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {

            // Only the F47 check below can set this false.
            var validationOk = true;
            // The value is the whole item list of one goods shipment, not a single item.
            List<GoodsShipmentItem> childItems = (List<GoodsShipmentItem>)value;
            // parent.Value must be a GoodsShipment, or this cast throws InvalidCastException.
            var gsParent = (GoodsShipment)parent.Value;

            // ../GoodsShipmentItem/Procedure/AdditionalProcedure/additionalProcedure=('F47')
            bool condParam1 = childItems
                .Any(item => item.Procedure_AdditionalProcedure.Any(ap => !string.IsNullOrWhiteSpace(ap.additionalProcedure) && ap.additionalProcedure == "F47"));

            // count(../GoodsShipmentItem)=1 
            bool condParam2 = childItems.Count == 1;


            // If any item carries additional procedure F47, the shipment must contain exactly one
            // item. For example, two items where either has F47 fails.
            if (condParam1 && !condParam2) // pokud ../GoodsShipmentItem/Procedure/AdditionalProcedure/additionalProcedure=('F47') -> také count(../GoodsShipmentItem)=1 
            {
                // Example: one item with F47 passes, and a list without F47 passes at any count,
                // an empty list included.
                validationOk = false; 
            }

            if (!validationOk)
            {
                var validationResult = new ValidationResult();
                validationResult.Errors.Add(new ValidationFailure
                {
                    ElementName = validationInfo.ElementName,
                    ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""),
                    ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
                    BrokenRuleName = constraint,
                    Severity = ValidationSeverity.Error
                });

                return validationResult;
            }
            return null;
        }
        /// <summary>
        /// Requires every goods shipment item in the whole document to carry the same pair of
        /// requested and previous procedure as the item under test.
        /// </summary>
        public static ValidationResult ValidateRN0006(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            // Stays true unless the loop below finds a differing item.
            bool validationPasses = true;

            // The item under test is the parent, cast to GoodsShipmentItem; any other parent type
            // throws here.
            var strValidation = (GoodsShipmentItem)parent.Value;

            // ../../GoodsShipment/GoodsShipmentItem
            List<GoodsShipmentItem> allGoodsShipmentItems = document.GoodsShipment.SelectMany(gs => gs.GoodsShipmentItem).ToList();

            // requestedProcedure
            var strConditionValue = strValidation.Procedure_requestedProcedure;

            // previousProcedure
            var strConditionPrevious = strValidation.Procedure_previousProcedure;

            // Example: items with requested and previous procedures (40, 00) and (40, 00) pass,
            // and a third item with (71, 00) fails. A document with a single item never reaches
            // the comparison and passes. If the parent item is not itself in the document, no item
            // is skipped and every item is compared.
            foreach (var item in allGoodsShipmentItems)
            {
                // Items are compared by reference, so the current item is skipped and any other
                // item is checked, even one with identical content.
                if (item != strValidation)
                {
                    var strConditionValueItem = item.Procedure_requestedProcedure;
                    var strConditionPreviousItem = item.Procedure_previousProcedure;

                    // Every other item in every goods shipment must have the same requested and
                    // previous procedure as this one. The comparison is ordinal and
                    // case-sensitive, and two nulls count as equal. The loop stops at the first
                    // mismatch, since one is enough to fail.
                    if (strConditionValue != strConditionValueItem || strConditionPrevious != strConditionPreviousItem)
                    {
                        validationPasses = false;
                        break;
                    }
                }
            }

            if (!validationPasses)
            {
                var validationResult = new ValidationResult();

                validationResult.Errors.Add(new ValidationFailure
                {
                    ElementName = validationInfo.ElementName,
                    ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""),
                    ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
                    BrokenRuleName = constraint,
                    Severity = ValidationSeverity.Error
                });

                return validationResult;
            }
            return null;
        }
        /// <summary>
        /// Ties the additional procedure code given as value to the document's declaration type.
        /// </summary>
        public static ValidationResult ValidateRN0007(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            var strValidation = (string)value;
            // parent.Value must be an AdditionalProcedure, or this cast throws
            // InvalidCastException.
            var additionalProcedureParent = (AdditionalProcedure)parent.Value;

            // ../../../../ImportOperation (Obsahuje pouze CO)
            var strConditionValue = document.ImportOperation_declarationType;
            // Only declaration type "CO" triggers the rule, and then the value must be exactly
            // "F15". For any other or missing declaration type, the rule passes.
            var condParam1 = !string.IsNullOrWhiteSpace(strConditionValue) && strConditionValue == "CO";

            // 'F15'
            var condParam2 = !string.IsNullOrWhiteSpace(strValidation) && strValidation == "F15";

            // pokud ../../../../ImportOperation (Obsahuje pouze CO) -> 'F15'
            if (condParam1 && !condParam2)
            {
                // Example: declaration type "CO" with value "F16" fails. Declaration type "co" in
                // lower case does not trigger the rule, since the comparisons are ordinal and
                // case-sensitive.
                var validationResult = new ValidationResult();
                validationResult.Errors.Add(new ValidationFailure
                {
                    ElementName = validationInfo.ElementName,
                    ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""),
                    ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
                    BrokenRuleName = constraint,
                    Severity = ValidationSeverity.Error
                });

                return validationResult;
            }
            return null;
        }
        public static ValidationResult ValidateRN0008(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }
        public static ValidationResult ValidateRN0009(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }
        /// <summary>
        /// Fails when the value, an identification number, equals the importer's identification
        /// number.
        /// </summary>
        public static ValidationResult ValidateRN0010(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            var strValue = (string)value; 
            // parent.Value must be the DDovozCP document itself; the importer number is read from
            // this object rather than from the document argument.
            var docParent = (DDovozCP)parent.Value;

            // ../../Importer/identificationNumber/text()
            string strCondition1 = !string.IsNullOrWhiteSpace(docParent.Importer_identificationNumber) ? docParent.Importer_identificationNumber : null;

            // ../../Declarant/identificationNumber
            string strCondition2 = !string.IsNullOrWhiteSpace(strValue) ? strValue : null;

            // => rovná se
            if (strCondition1 == strCondition2)
            {
                // Blank values on both sides were turned into null above, so a blank value against
                // a blank importer number counts as equal and fails. The string comparison is
                // ordinal, so "cz1" against "CZ1" passes and "CZ1" against "CZ1" fails.
                var validationResult = new ValidationResult();
                validationResult.Errors.Add(new ValidationFailure
                {
                    ElementName = validationInfo.ElementName,
                    ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""),
                    ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
                    BrokenRuleName = constraint,
                    Severity = ValidationSeverity.Error
                });

                return validationResult;
            }
            return null;
        }
        /// <summary>
        /// Rejects additional information code "00100" at item level and accepts it anywhere else.
        /// </summary>
        public static ValidationResult ValidateRN0011(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            bool validationPasses = true;

            var strValidation = (string)value;
            // parent.Value must be an AdditionalInformation, or this cast throws
            // InvalidCastException.
            var adInfoParent = (AdditionalInformation)parent.Value;

            // 00100
            var condParam2 = !string.IsNullOrWhiteSpace(strValidation) && strValidation == "00100";

            // Zjstit jestli je item v řezu GoodsShipmentItem
            if (parentPath.Contains("GoodsShipmentItem"))
            {
                // Item level is decided only from the path text. Contains is ordinal and
                // case-sensitive, so "00100" fails under a path with "GoodsShipmentItem" and
                // passes under a header-level path.
                if (condParam2)
                {
                    validationPasses = false;
                }
            }

            if (!validationPasses)
            {
                var validationResult = new ValidationResult();
                validationResult.Errors.Add(new ValidationFailure
                {
                    ElementName = validationInfo.ElementName,
                    ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""),
                    ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
                    BrokenRuleName = constraint,
                    Severity = ValidationSeverity.Error
                });

                return validationResult;
            }
            return null;
        }
        /// <summary>
        /// Requires additional procedure F16 on the parent item whenever the value starts with "4".
        /// </summary>
        public static ValidationResult ValidateRN0012(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            var strValidation = (string)value;
            // parent.Value must be a GoodsShipmentItem, or this cast throws InvalidCastException.
            var gsItemParent =  (GoodsShipmentItem)parent.Value;

            // Replaced with item (starts starts-with (., '4')
            var condParam1 = !string.IsNullOrWhiteSpace(strValidation) && strValidation.StartsWith("4");

            // Hodnota additionalProcedure = 'F16'
            bool condParam2 = gsItemParent.Procedure_AdditionalProcedure.Any(ap => !string.IsNullOrWhiteSpace(ap.additionalProcedure) && ap.additionalProcedure == "F16");
            
            // Example: "4000" with only F15 on the item fails, "4000" with F15 and F16 passes, and
            // "5100" passes whatever procedures the item holds.
            if (condParam1 && !condParam2)
            {
                var validationResult = new ValidationResult();
                validationResult.Errors.Add(new ValidationFailure
                {
                    ElementName = validationInfo.ElementName,
                    ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""),
                    ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
                    BrokenRuleName = constraint,
                    Severity = ValidationSeverity.Error
                });

                return validationResult;
            }
            return null;
        }
        public static ValidationResult ValidateRN0013(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }
        public static ValidationResult ValidateRN0014(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }
        /// <summary>
        /// Requires the unit KGM on item-level previous documents whose type needs a quantity and
        /// that actually carry one.
        /// </summary>
        public static ValidationResult ValidateRN0016(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            #region typ dokladu vyzadujici vyplneni mnozstvi
            // (not(begins-with(type, 'N8'))
            // and not(type=('N337','N355','N952'))
            // and quantity and ..//MeasurementUnitCodedQualified[1]/measurementUnit != 'KGM'
            #endregion
            bool validationPasses = true;
            // The measurement unit of the previous document; the cast throws for anything but a
            // string or null.
            var strValidation = (string)value;
            // parent.Value must be a PreviousDocument, or this cast throws InvalidCastException.
            var previousDocument = (PreviousDocument)parent.Value;
            // Zjstit jestli je item v řezu GoodsShipmentItem
            if (parentPath.Contains("GoodsShipmentItem"))
            {
                // Only at item level: previous documents of type N337, N355, N952 or any type
                // starting with N8 that carry a quantity must use the unit KGM. All other types,
                // and documents without a quantity, pass.
                var condTypeRequirigQuantity = !string.IsNullOrWhiteSpace(previousDocument.type) && (previousDocument.type == "N337" || previousDocument.type == "N355" || previousDocument.type.StartsWith("N8") || previousDocument.type == "N952");
                // Any non-null quantity, zero included, makes the rule apply.
                var condQuantityNotNull = previousDocument.quantity != null;
                var condMeasurementUnitNotKg = !string.IsNullOrWhiteSpace(strValidation) && strValidation == "KGM";

                // Any unit other than exactly "KGM" fails here, including null or blank, and the
                // comparison is case-sensitive.
                if (condTypeRequirigQuantity && condQuantityNotNull && !condMeasurementUnitNotKg)
                {
                    // Example: type "N821" with quantity 5 and unit "LTR" fails, the same with
                    // "KGM" passes, and type "N740" passes with any unit because it is outside the
                    // listed types.
                    validationPasses = false;
                }
            }

            if (!validationPasses)
            {
                var validationResult = new ValidationResult();
                validationResult.Errors.Add(new ValidationFailure
                {
                    ElementName = validationInfo.ElementName,
                    ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""),
                    ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
                    BrokenRuleName = constraint,
                    Severity = ValidationSeverity.Error
                });

                return validationResult;
            }
            return null;
        }
        /// <summary>
        /// Fails when the item's additional quota unit and qualifier, joined together, equal the
        /// combined unit field of any of its own tax bases.
        /// </summary>
        public static ValidationResult ValidateRN0017(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            #region Validation pass only when item 15b & 18 combination is a unique key
            // /AdditionalMeasurementsAndQuantities

            // (count(../../TaxBase[concat(measurementUnit, measurementUnitQualifier)= concat(/../../../AdditionalMeasurementsAndQuantities/measurementUnit,
            //  /../../../AdditionalMeasurementsAndQuantities/measurementUnitQualifier)][not(. is /../../../AdditionalMeasurementsAndQuantities)])) = 0"
            //expression for readable format:
            //(count(
            //  ../../TaxBase[
            //    concat(measurementUnit, measurementUnitQualifier) = 
            //          concat(/../../../AdditionalMeasurementsAndQuantities/measurementUnit,
            //          /../../../AdditionalMeasurementsAndQuantities/measurementUnitQualifier)
            //  ][ not(. is /../../../AdditionalMeasurementsAndQuantities)]
            //)) = 0"

            #endregion


            // Safe approach to handle possible null values:
            var validationPasses = true;
            // The item is taken from parent.Value and must be a GoodsShipmentItem, or this cast
            // throws InvalidCastException.
            var gsItem = (GoodsShipmentItem)parent.Value;

            // A null unit or qualifier counts as empty, so unit "KGM" with no qualifier becomes
            // "KGM". Because the two parts are joined without a separator, "AB"+"C" and "A"+"BC"
            // compare equal.
            string itemConcat = (gsItem.Commodity_AdditionalQuotaMU_measurementUnit ?? "") + (gsItem.Commodity_AdditionalQuotaMU_measurementUnitQualifier ?? "");

            // An item with no tax bases never enters the loop and passes.
            foreach (var taxBaseFound in gsItem.Commodity_CalculationOfTaxes_DutyAndTax_TaxBase)
            {
                // Each tax base already holds unit and qualifier in one field, so it is compared
                // as is. Example: item unit "KGM" with no qualifier becomes "KGM", which fails
                // against a tax base "KGM" and passes against "KGMA".
                string taxBaseFoundConcat = (taxBaseFound.measurementUnitAndQualifier ?? "");
                // One tax base with the same combined unit and qualifier is enough to fail, so the
                // pair must not appear among the item's tax bases.
                if (itemConcat == taxBaseFoundConcat)
                {
                    validationPasses = false; // found -> validation not pass
                    break;
                }
            }

            if (!validationPasses)
            {
                var validationResult = new ValidationResult();
                validationResult.Errors.Add(new ValidationFailure
                {
                    ElementName = validationInfo.ElementName,
                    ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""),
                    ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
                    BrokenRuleName = constraint,
                    Severity = ValidationSeverity.Error
                });

                return validationResult;
            }
            return null;
        }
        public static ValidationResult ValidateRN0018(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }
    }
}
