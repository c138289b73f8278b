/*
 * Validates nullable bool and DateTime values as extension methods, each producing a
 * ValidationResult that collects failures. A missing required value yields one error and stops
 * there; otherwise CheckConstraints runs and any errors it returns are merged into the result.
 * Both overloads follow the same steps and differ only in value type.
 */
using ZallaDor.Ncts.Klient;
using ZallaDor.PostLine.DataEF.Models.ODAV;
using ZallaDor.PostLine.DataEF.Models.TETDU;
using System;
using System.Collections.Generic;

namespace ZallaDor.PostLine.DataEF.Validations
{
    public static partial class CZ087C_Validation
    {
        public static ValidationResult Validate(this bool? value, ParentInfo parentData, TETDU document, ValidationInfo validationInfo, string parentPath, int? parentIndex = null)
        {
            var validationResult = new ValidationResult();

            // A null value that is not required still goes on to CheckConstraints, so null
            // handling beyond the Required flag rests there.
            if (value == null && validationInfo.Required)
            {
                // ParentPath gains an index suffix only when parentIndex is set, so parentIndex 3
                // on path "Items" gives "Items[3]".
                validationResult.Errors.Add(new ValidationFailure { ElementName = validationInfo.ElementName, ParentPath = parentPath + (parentIndex != null ? String.Format("[{0}]", parentIndex) : ""), ErrorMessage = String.Format("Hodnota <b>{0}</b> musí být vyplněna", validationInfo.Summary), Severity = ValidationSeverity.Error });
                return validationResult;
            }

            var constraintResult = CheckConstraints(value, parentData, document, validationInfo, parentPath, parentIndex);

            // A null constraint result counts as no failures.
            if (constraintResult != null)
                validationResult.Errors.AddRange(constraintResult.Errors);

            return validationResult;
        }

        public static ValidationResult Validate(this DateTime? value, ParentInfo parentData, TETDU document, ValidationInfo validationInfo, string parentPath, int? parentIndex = null)
        {
            var validationResult = new ValidationResult();

            // The early return below skips CheckConstraints, so a missing required date reports
            // only this error.
            if (value == null && validationInfo.Required)
            {
                validationResult.Errors.Add(new ValidationFailure { ElementName = validationInfo.ElementName, ParentPath = parentPath + (parentIndex != null ? String.Format("[{0}]", parentIndex) : ""), ErrorMessage = String.Format("Hodnota <b>{0}</b> musí být vyplněna", validationInfo.Summary), Severity = ValidationSeverity.Error });
                return validationResult;
            }

            var constraintResult = CheckConstraints(value, parentData, document, validationInfo, parentPath, parentIndex);

            if (constraintResult != null)
                validationResult.Errors.AddRange(constraintResult.Errors);

            return validationResult;
        }
    }
}
