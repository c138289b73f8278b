/*
 * Nullable 64-bit integer, decimal, boolean and date-time values are validated through `Validate`
 * extension overloads that share one pattern. A missing required value yields a single error, and
 * validation stops there. Otherwise the value goes through type-specific checks. Integers and
 * decimals get `ChackRange`, decimals also get `ChackNumberFormat`, and every type then goes
 * through `CheckConstraints` with the parent data and the whole `TcpV` document. All errors are
 * gathered into one new `ValidationResult`.
 */
using System;

using ZallaDor.PostLine.DataEF.Models.TcpV;

namespace ZallaDor.PostLine.DataEF.Validations
{
    public static partial class CZ015C_Validation
    {
        /// <summary>
        /// The parent path and optional index identify where the failing element sits, and they are
        /// passed unchanged to every sub-check so their errors point at the same location.
        /// </summary>
        public static ValidationResult Validate(this Int64? value, ParentInfo parentData, TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex = null)
        {
            var retVal = new ValidationResult();

            // A null value that is not required does not return here: it still flows into the
            // range and constraint checks below, so those checks receive null.
            if (value == null && validationInfo.Required)
            {
                // The path gets the index appended only when one is given. For example, parentPath
                // "Items" with parentIndex 2 gives "Items[2]", and with no index it stays "Items".
                // The message wraps the summary in HTML bold tags.
                retVal.Errors.Add(new ValidationFailure
                {
                    ElementName = validationInfo.ElementName,
                    ParentPath = parentPath + (parentIndex != null ? $"[{parentIndex}]" : ""),
                    ErrorMessage = $"Hodnota <b>{validationInfo.Summary}</b> musí být vyplněna",
                    Severity = ValidationSeverity.Error
                });

                // Returning early keeps a missing required value from also producing range or
                // constraint errors.
                return retVal;
            }

            // Range errors are appended only when the sub-result reports itself invalid.
            var checkRangeResult = value.ChackRange(validationInfo, parentPath, parentIndex);
            if (!checkRangeResult.IsValid)
            {
                retVal.Errors.AddRange(checkRangeResult.Errors);
            }

            // Unlike the range result, this result may be null, and a null result adds no errors.
            var checkConstraintResult = CheckConstraints(value, parentData, document, validationInfo, parentPath, parentIndex);
            if (checkConstraintResult != null)
            {
                retVal.Errors.AddRange(checkConstraintResult.Errors);
            }

            return retVal;
        }

        /// <summary>
        /// This follows the same flow as the integer overload, plus a number-format check between
        /// the range and constraint steps.
        /// </summary>
        public static ValidationResult Validate(this Decimal? value, ParentInfo parentData, TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex = null)
        {
            var retVal = new ValidationResult();

            if (value == null && validationInfo.Required)
            {
                retVal.Errors.Add(new ValidationFailure
                {
                    ElementName = validationInfo.ElementName,
                    ParentPath = parentPath + (parentIndex != null ? $"[{parentIndex}]" : ""),
                    ErrorMessage = $"Hodnota <b>{validationInfo.Summary}</b> musí být vyplněna",
                    Severity = ValidationSeverity.Error
                });

                return retVal;
            }

            var checkRangeResult = value.ChackRange(validationInfo, parentPath, parentIndex);
            if (!checkRangeResult.IsValid)
            {
                retVal.Errors.AddRange(checkRangeResult.Errors);
            }

            // Checks are not short-circuited, so one decimal can report range, format and
            // constraint errors together, in that order.
            var checkNumberFormatResult = value.ChackNumberFormat(validationInfo, parentPath, parentIndex);
            if (!checkNumberFormatResult.IsValid)
            {
                retVal.Errors.AddRange(checkNumberFormatResult.Errors);
            }

            var checkConstraintResult = CheckConstraints(value, parentData, document, validationInfo, parentPath, parentIndex);
            if (checkConstraintResult != null)
            {
                retVal.Errors.AddRange(checkConstraintResult.Errors);
            }

            return retVal;
        }

        /// <summary>
        /// Booleans have no range or format, so only the required check and the constraints apply.
        /// </summary>
        public static ValidationResult Validate(this Boolean? value, ParentInfo parentData, TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex = null)
        {
            var retVal = new ValidationResult();

            if (value == null && validationInfo.Required)
            {
                retVal.Errors.Add(new ValidationFailure
                {
                    ElementName = validationInfo.ElementName,
                    ParentPath = parentPath + (parentIndex != null ? $"[{parentIndex}]" : ""),
                    ErrorMessage = $"Hodnota <b>{validationInfo.Summary}</b> musí být vyplněna",
                    Severity = ValidationSeverity.Error
                });

                return retVal;
            }

            var checkConstraintResult = CheckConstraints(value, parentData, document, validationInfo, parentPath, parentIndex);
            if (checkConstraintResult != null)
            {
                retVal.Errors.AddRange(checkConstraintResult.Errors);
            }

            return retVal;
        }

        /// <summary>
        /// Dates get no range check here. Any date limits must come from the constraints, which can
        /// consult the parent data and the document.
        /// </summary>
        public static ValidationResult Validate(this DateTime? value, ParentInfo parentData, TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex = null)
        {
            var retVal = new ValidationResult();

            if (value == null && validationInfo.Required)
            {
                retVal.Errors.Add(new ValidationFailure
                {
                    ElementName = validationInfo.ElementName,
                    ParentPath = parentPath + (parentIndex != null ? $"[{parentIndex}]" : ""),
                    ErrorMessage = $"Hodnota <b>{validationInfo.Summary}</b> musí být vyplněna",
                    Severity = ValidationSeverity.Error
                });

                return retVal;
            }

            var checkConstraintResult = CheckConstraints(value, parentData, document, validationInfo, parentPath, parentIndex);
            if (checkConstraintResult != null)
            {
                retVal.Errors.AddRange(checkConstraintResult.Errors);
            }

            return retVal;
        }
    }
}
